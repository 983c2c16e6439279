/*
 * Wraps a native clip player object for managed callers. The static constructor resolves the
 * native class and caches method handles by metadata token. IsFinished dispatches through the
 * object's own override and returns the unboxed bool.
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

public class IAnimationClipPlayer : Il2CppObjectBase
{
	/// <summary>
	/// Each handle names the abstract declaration and is matched to the object's implementation at
	/// call time.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_PlayClip_Public_Abstract_Virtual_New_Void_AnimationClip_Double_Boolean_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0;

	static IAnimationClipPlayer()
	{
		Il2CppClassPointerStore<IAnimationClipPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IAnimationClipPlayer");
		NativeMethodInfoPtr_PlayClip_Public_Abstract_Virtual_New_Void_AnimationClip_Double_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipPlayer>.NativeClassPtr, 100663307);
		NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipPlayer>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipPlayer>.NativeClassPtr, 100663309);
	}

	[CallerCount(0)]
	public unsafe virtual bool IsFinished()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Dispatch resolves the implementation on the object's runtime class, and any native
		// exception is rethrown before the boxed bool is read.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Wraps an existing native pointer; no native object is created.
	/// </summary>
	public IAnimationClipPlayer(IntPtr pointer)
		: base(pointer)
	{
	}
}
