/*
 * Wraps a native IL2CPP clip repository so managed code can read its clip data and its length.
 * Both calls resolve the override on the actual object from an abstract method handle set up once
 * in the static constructor. They invoke it and rethrow any native exception before touching the
 * result. GetClipData then wraps the returned object as SpineClipData, and GetLength unboxes a
 * float.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.ApplicationBusinessRules;

public class ISpineClipRepository : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_GetClipData_Public_Abstract_Virtual_New_SpineClipData_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetLength_Public_Abstract_Virtual_New_Single_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual SpineClipData GetClipData()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetClipData_Public_Abstract_Virtual_New_SpineClipData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// SpineClipData is a value type, so the runtime returns it boxed, and the wrapper keeps
		// the pointer to that boxed object.
		return new SpineClipData(result);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe virtual float GetLength()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetLength_Public_Abstract_Virtual_New_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The boxed float is unboxed the same way as other value results: its raw value is read
		// through the unboxed pointer.
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	static ISpineClipRepository()
	{
		Il2CppClassPointerStore<ISpineClipRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "ISpineClipRepository");
		NativeMethodInfoPtr_GetClipData_Public_Abstract_Virtual_New_SpineClipData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISpineClipRepository>.NativeClassPtr, 100663364);
		NativeMethodInfoPtr_GetLength_Public_Abstract_Virtual_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISpineClipRepository>.NativeClassPtr, 100663365);
	}

	public ISpineClipRepository(IntPtr pointer)
		: base(pointer)
	{
	}
}
