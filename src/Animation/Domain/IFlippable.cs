/*
 * Binds a managed type to the native IFlippable class and caches, by metadata token, the handle of
 * its FlipX setter; instances carry only the native object pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animation.Domain;

public class IFlippable : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_set_FlipX_Public_Abstract_Virtual_New_set_Void_Boolean_0;

	static IFlippable()
	{
		Il2CppClassPointerStore<IFlippable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "IFlippable");
		NativeMethodInfoPtr_set_FlipX_Public_Abstract_Virtual_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IFlippable>.NativeClassPtr, 100663300);
	}

	/// <summary>
	/// Wraps an existing native pointer; nothing is allocated natively.
	/// </summary>
	public IFlippable(IntPtr pointer)
		: base(pointer)
	{
	}
}
