/*
 * Wraps a native IL2CPP spine clip use case: SetSpineClip passes it an ISpineClipRepository as the
 * only argument, and IsFinished reads back a boolean. The static constructor resolves the method
 * handles once, including one for Update, from metadata tokens. Each call resolves the override on
 * the wrapped object, invokes it through il2cpp_runtime_invoke, and raises any native exception as
 * a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.ApplicationBusinessRules;

public class ISpineClipUseCase : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_SetSpineClip_Public_Abstract_Virtual_New_Void_ISpineClipRepository_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual void SetSpineClip(ISpineClipRepository spineClipRepository)
	{
		// This call is made only for its check on the wrapped pointer; its return value is
		// discarded, and the pointer is fetched again for the invoke below.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// A single argument slot holds the repository's native pointer for il2cpp_runtime_invoke
		// to read.
		IntPtr* arguments = stackalloc IntPtr[1];
		*arguments = IL2CPP.Il2CppObjectBaseToPtr(spineClipRepository);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetSpineClip_Public_Abstract_Virtual_New_Void_ISpineClipRepository_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual bool IsFinished()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The boxed boolean result is unboxed, and its value is read as bool.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Runs once before the type is first used; the handles it fills are what every wrapper method
	/// passes to il2cpp_object_get_virtual_method.
	/// </summary>
	static ISpineClipUseCase()
	{
		Il2CppClassPointerStore<ISpineClipUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "ISpineClipUseCase");
		NativeMethodInfoPtr_SetSpineClip_Public_Abstract_Virtual_New_Void_ISpineClipRepository_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISpineClipUseCase>.NativeClassPtr, 100663367);
		NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISpineClipUseCase>.NativeClassPtr, 100663368);
		NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISpineClipUseCase>.NativeClassPtr, 100663369);
	}

	public ISpineClipUseCase(IntPtr pointer)
		: base(pointer)
	{
	}
}
