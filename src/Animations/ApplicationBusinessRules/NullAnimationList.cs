/*
 * Wraps a native animation list class and forwards SubscribeAnimation to the native method,
 * passing the AnimationData's native pointer as the single argument. The static constructor finds
 * the class and its method handles by metadata token before any call is made.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Animations.ApplicationBusinessRules;

public class NullAnimationList : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_TrySearchAnimation_Public_Virtual_Final_New_Boolean_Int32_byref_AnimationData_0;

	private static readonly nint NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899922, XrefRangeEnd = 899928, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void SubscribeAnimation(AnimationData animationData)
	{
		// Checks that this wrapper has a native object before the call goes ahead.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(animationData);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0, this.Pointer, (void**)ptr, ref exc);
		// Native exceptions from the subscribe call come back as managed exceptions here.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1864)]
	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe NullAnimationList()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr))
	{
		IntPtr exc = default;
		// Runs the native constructor on the newly allocated native object.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native list without constructing it again.
	/// </summary>
	public NullAnimationList(IntPtr pointer)
		: base(pointer)
	{
	}

	static NullAnimationList()
	{
		Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "NullAnimationList");
		// The class must be initialized before its method handles are looked up below.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr);
		NativeMethodInfoPtr_TrySearchAnimation_Public_Virtual_Final_New_Boolean_Int32_byref_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr, 100663375);
		NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr, 100663376);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationList>.NativeClassPtr, 100663377);
	}
}
