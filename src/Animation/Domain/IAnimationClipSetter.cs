/*
 * Wraps a native clip setter. SetClip resolves the implementation of the cached handle on the
 * wrapped object, passes it the clip's native pointer as the single argument, and rethrows any
 * native exception.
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

public class IAnimationClipSetter : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_SetClip_Public_Abstract_Virtual_New_Void_AnimationClip_0;

	static IAnimationClipSetter()
	{
		Il2CppClassPointerStore<IAnimationClipSetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IAnimationClipSetter");
		NativeMethodInfoPtr_SetClip_Public_Abstract_Virtual_New_Void_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipSetter>.NativeClassPtr, 100663310);
	}

	[CallerCount(0)]
	public unsafe virtual void SetClip(AnimationClip animationClip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The one-slot argument array lives on the stack only for this call, which is long enough
		// because the invoke completes before the method returns.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
		// Nothing is returned, so the result pointer is dropped and only the exception slot is
		// examined.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetClip_Public_Abstract_Virtual_New_Void_AnimationClip_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public IAnimationClipSetter(IntPtr pointer)
		: base(pointer)
	{
	}
}
