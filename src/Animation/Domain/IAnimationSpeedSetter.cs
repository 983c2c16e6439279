/*
 * Binds a managed type to the native speed-setter class. Its static constructor finds the class by
 * assembly, namespace and name and caches the handle of the speed-setting method by metadata
 * token; instances carry only the native object pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animation.Domain;

public class IAnimationSpeedSetter : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_SetAnimationSpeed_Public_Abstract_Virtual_New_Void_Single_0;

	static IAnimationSpeedSetter()
	{
		Il2CppClassPointerStore<IAnimationSpeedSetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IAnimationSpeedSetter");
		NativeMethodInfoPtr_SetAnimationSpeed_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationSpeedSetter>.NativeClassPtr, 100663311);
	}

	/// <summary>
	/// Wraps an existing native pointer without creating a native object.
	/// </summary>
	public IAnimationSpeedSetter(IntPtr pointer)
		: base(pointer)
	{
	}
}
