/*
 * Wraps a native clip repository that supplies an AnimationClip and a flip flag. The static
 * constructor looks up the native class and three method handles by metadata token. Initialize,
 * GetAnimation and GetFlip each dispatch through the wrapped object's own override and rethrow any
 * native exception as a managed one. GetAnimation wraps the returned object pointer, and GetFlip
 * unboxes a bool.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animation.Domain;

public class IAnimationClipRepository : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetAnimation_Public_Abstract_Virtual_New_AnimationClip_0;

	private static readonly nint NativeMethodInfoPtr_GetFlip_Public_Abstract_Virtual_New_Boolean_0;

	static IAnimationClipRepository()
	{
		// The class pointer has to be stored before the token lookups, which search inside it.
		Il2CppClassPointerStore<IAnimationClipRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IAnimationClipRepository");
		NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipRepository>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_GetAnimation_Public_Abstract_Virtual_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipRepository>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_GetFlip_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipRepository>.NativeClassPtr, 100663299);
	}

	[CallerCount(0)]
	public unsafe virtual void Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// This is a void call: the return pointer is ignored, so the only outcome checked is a
		// native exception.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe virtual AnimationClip GetAnimation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetAnimation_Public_Abstract_Virtual_New_AnimationClip_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer means the native method returned null and maps to null. Otherwise a new
		// AnimationClip wrapper is created on each call, so two calls give distinct managed
		// objects even for the same native clip.
		return (intPtr == IntPtr.Zero) ? null : new AnimationClip(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual bool GetFlip()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetFlip_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The flag comes back boxed and is unboxed as a bool.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	public IAnimationClipRepository(IntPtr pointer)
		: base(pointer)
	{
	}
}
