/*
 * Gives managed code a typed handle to a native clip clock object. The static constructor finds
 * the native class in the ST.Animations.ABR.dll assembly and caches one method handle per
 * operation by metadata token. Each wrapper method looks up that handle's override on the wrapped
 * object's runtime class and invokes it. Results come back as boxed native values that are unboxed
 * to double, float or bool. Native exceptions are rethrown as managed ones before any result is
 * read.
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

/// <summary>
/// Derives from Il2CppObjectBase, so each instance carries only a pointer to a native object and
/// has no managed state of its own.
/// </summary>
public class IAnimationClipClock : Il2CppObjectBase
{
	/// <summary>
	/// Native method handles are resolved once in the static constructor and are read-only
	/// afterwards; each names the abstract declaration, not an implementation.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_GetTime_Public_Abstract_Virtual_New_Double_0;

	private static readonly nint NativeMethodInfoPtr_GetNormalizedTime_Public_Abstract_Virtual_New_Double_0;

	private static readonly nint NativeMethodInfoPtr_SetTime_Public_Abstract_Virtual_New_Void_Double_0;

	private static readonly nint NativeMethodInfoPtr_IsPlaying_Public_Abstract_Virtual_New_Boolean_AnimationClip_0;

	private static readonly nint NativeMethodInfoPtr_GetCurrentClipLength_Public_Abstract_Virtual_New_Single_0;

	private static readonly nint NativeMethodInfoPtr_IsCurrentClipLooping_Public_Abstract_Virtual_New_Boolean_0;

	static IAnimationClipClock()
	{
		// The class pointer goes into the shared per-type store and has to be set first, because
		// every method lookup below searches inside this class.
		Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IAnimationClipClock");
		// Each handle is looked up by metadata token within the class pointer set just above.
		NativeMethodInfoPtr_GetTime_Public_Abstract_Virtual_New_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_GetNormalizedTime_Public_Abstract_Virtual_New_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663302);
		NativeMethodInfoPtr_SetTime_Public_Abstract_Virtual_New_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_IsPlaying_Public_Abstract_Virtual_New_Boolean_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663304);
		NativeMethodInfoPtr_GetCurrentClipLength_Public_Abstract_Virtual_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663305);
		NativeMethodInfoPtr_IsCurrentClipLooping_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipClock>.NativeClassPtr, 100663306);
	}

	[CallerCount(0)]
	public unsafe virtual double GetTime()
	{
		// The result is discarded; the call is made only for its check that this wrapper has a
		// native object, so a null wrapper fails here instead of inside the native invoke.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The abstract handle is resolved against the object's runtime class, so the call reaches
		// whichever implementation the native object has; there are no arguments, hence the null
		// argument array.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetTime_Public_Abstract_Virtual_New_Double_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		// This must run before unboxing, because when the native call throws, exc is set and the
		// returned pointer is not a boxed double.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The value arrives boxed; unboxing yields a pointer to its payload, which is read as a
		// double.
		return *(double*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual double GetNormalizedTime()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Same dispatch, exception check and double unboxing as GetTime, aimed at the
		// normalized-time handle.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetNormalizedTime_Public_Abstract_Virtual_New_Double_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(double*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual bool IsPlaying(AnimationClip animationClip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The arguments form a one-slot native array; the clip, being a reference type, is passed
		// as its object pointer directly.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsPlaying_Public_Abstract_Virtual_New_Boolean_AnimationClip_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The boolean result is unboxed and read as a bool.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual float GetCurrentClipLength()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetCurrentClipLength_Public_Abstract_Virtual_New_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The clip length is read as a 4-byte float, unlike the double-valued time getters.
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual bool IsCurrentClipLooping()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsCurrentClipLooping_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object pointer; no native object is created.
	/// </summary>
	public IAnimationClipClock(IntPtr pointer)
		: base(pointer)
	{
	}
}
