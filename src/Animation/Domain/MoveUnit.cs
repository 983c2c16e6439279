/*
 * Mirrors a native two-float value type so it can be passed by value between managed and native
 * code. The explicit offsets pin DeltaX and DeltaY to the native layout. The static constructor
 * resolves the native class, runs its class initialisation, and looks up the two field handles by
 * name.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animation.Domain;

[Serializable]
[StructLayout(LayoutKind.Explicit)]
public struct MoveUnit
{
	private static readonly nint NativeFieldInfoPtr_DeltaX;

	private static readonly nint NativeFieldInfoPtr_DeltaY;

	/// <summary>
	/// Offsets 0 and 4 give an 8-byte struct with DeltaX first, matching the native layout so
	/// values can be copied as raw memory.
	/// </summary>
	[FieldOffset(0)]
	public float DeltaX;

	[FieldOffset(4)]
	public float DeltaY;

	static MoveUnit()
	{
		Il2CppClassPointerStore<MoveUnit>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animation.Domain", "MoveUnit");
		// Runs the native class's static initialisation before its fields are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MoveUnit>.NativeClassPtr);
		// Field handles are found by name rather than by token.
		NativeFieldInfoPtr_DeltaX = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MoveUnit>.NativeClassPtr, "DeltaX");
		NativeFieldInfoPtr_DeltaY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MoveUnit>.NativeClassPtr, "DeltaY");
	}
}
