/*
 * Wraps a native object that stores a sound cue name, a cue sheet name and a float time, and reads
 * and writes those fields directly in the object's native memory. The static constructor finds the
 * native class, the three field handles and the constructor handle once, before any instance
 * member can run. Each property locates its field by adding the offset the runtime reports for the
 * field to the object's native address. Strings are converted between managed and native form on
 * every get and set, while the time is copied as raw bits.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace ST.Animations.ApplicationBusinessRules;

public class AnimationSound : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_CueName;

	private static readonly nint NativeFieldInfoPtr_CueSheetName;

	private static readonly nint NativeFieldInfoPtr_Time;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1864)]
	public unsafe AnimationSound()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr))
	{
		// The chained constructor has already allocated the native object, so this step only runs
		// the native constructor on it; any native exception is caught into exc and rethrown as a
		// managed one.
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe string CueName
	{
		get
		{
			// The field address is the object's native address plus the field offset, and the
			// stored value there is a native string pointer.
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueName));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
		}
		set
		{
			IntPtr nativeValue = IL2CPP.ManagedStringToIl2Cpp(value);
			// A reference is being stored inside a managed heap object, so it goes through the
			// write barrier to let the garbage collector see the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(Pointer, (IntPtr)((byte*)(void*)Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueName)), nativeValue);
		}
	}

	public unsafe string CueSheetName
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueSheetName));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
		}
		set
		{
			IntPtr nativeValue = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_gc_wbarrier_set_field(Pointer, (IntPtr)((byte*)(void*)Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueSheetName)), nativeValue);
		}
	}

	public unsafe float Time
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Time));
			// The time sits inline in the object as a plain float, so it is read with no
			// conversion.
			return *(float*)fieldPtr;
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Time)) = value;
		}
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor again.
	/// </summary>
	public AnimationSound(IntPtr pointer)
		: base(pointer)
	{
	}

	static AnimationSound()
	{
		Il2CppClassPointerStore<AnimationSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AnimationSound");
		// The class must be found and initialized before its fields and methods can be looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr);
		NativeFieldInfoPtr_CueName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr, "CueName");
		NativeFieldInfoPtr_CueSheetName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr, "CueSheetName");
		NativeFieldInfoPtr_Time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr, "Time");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSound>.NativeClassPtr, 100663371);
	}
}
