/*
 * Binds a managed type to the native timeline direction setter class and caches, by metadata
 * token, the handle of its method that takes a Vector2 direction. Instances carry only the native
 * object pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animation.Domain;

public class ITimelineDirectionSetter : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_SetDirection_Public_Abstract_Virtual_New_Void_Vector2_0;

	static ITimelineDirectionSetter()
	{
		Il2CppClassPointerStore<ITimelineDirectionSetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "ITimelineDirectionSetter");
		NativeMethodInfoPtr_SetDirection_Public_Abstract_Virtual_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITimelineDirectionSetter>.NativeClassPtr, 100663314);
	}

	/// <summary>
	/// Wraps an existing native pointer without allocating a native object.
	/// </summary>
	public ITimelineDirectionSetter(IntPtr pointer)
		: base(pointer)
	{
	}
}
