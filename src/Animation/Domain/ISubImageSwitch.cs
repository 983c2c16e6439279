/*
 * Wraps a native sub-image switch with two parameterless commands, SwitchOn and SwitchOff. Both
 * follow the same path: a null check of the wrapper, dispatch of the cached abstract handle to the
 * object's own override, then rethrowing any native exception. Neither returns a value. The
 * handles come from the static constructor by metadata token.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animation.Domain;

public class ISubImageSwitch : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_SwitchOn_Public_Abstract_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_SwitchOff_Public_Abstract_Virtual_New_Void_0;

	static ISubImageSwitch()
	{
		Il2CppClassPointerStore<ISubImageSwitch>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "ISubImageSwitch");
		NativeMethodInfoPtr_SwitchOn_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISubImageSwitch>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr_SwitchOff_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISubImageSwitch>.NativeClassPtr, 100663313);
	}

	[CallerCount(0)]
	public unsafe virtual void SwitchOn()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The return pointer is ignored; only the exception slot is inspected.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SwitchOn_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe virtual void SwitchOff()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Same path as SwitchOn, aimed at the switch-off handle.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SwitchOff_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object pointer; no native object is created.
	/// </summary>
	public ISubImageSwitch(IntPtr pointer)
		: base(pointer)
	{
	}
}
