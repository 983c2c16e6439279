/*
 * Lets managed code drive a native IL2CPP animation use case: Begin hands it an AnimationData, and
 * IsFinished asks whether it has completed. The static constructor resolves the native class and
 * the method handles once, by metadata token, and keeps them in static fields. Every wrapper call
 * then takes the same path: it checks the wrapped pointer, resolves the override on the actual
 * object, invokes it through il2cpp_runtime_invoke, and rethrows any native exception.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.ApplicationBusinessRules;

public class IAnimationUseCase : Il2CppObjectBase
{
	/// <summary>
	/// These are handles to abstract native methods; they name the declaration rather than an
	/// implementation, so each call resolves the override first.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Begin_Public_Abstract_Virtual_New_Void_AnimationData_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual void Begin(AnimationData animationData)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// There is one slot per parameter, and il2cpp_runtime_invoke reads the argument pointers
		// from this block in order.
		IntPtr* arguments = stackalloc IntPtr[1];
		*arguments = IL2CPP.Il2CppObjectBaseToPtr(animationData);
		// Dispatch goes to the concrete class of the wrapped object, because the stored handle is
		// for an abstract method with no body.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Begin_Public_Abstract_Virtual_New_Void_AnimationData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual bool IsFinished()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The runtime returns the boolean boxed as an object; unboxing gives a pointer to its raw
		// value, which is read as bool.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	static IAnimationUseCase()
	{
		Il2CppClassPointerStore<IAnimationUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "IAnimationUseCase");
		NativeMethodInfoPtr_Begin_Public_Abstract_Virtual_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationUseCase>.NativeClassPtr, 100663359);
		NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationUseCase>.NativeClassPtr, 100663360);
		NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationUseCase>.NativeClassPtr, 100663361);
	}

	public IAnimationUseCase(IntPtr pointer)
		: base(pointer)
	{
	}
}
