/*
 * Exposes the fields of a native IL2CPP SpineClipData value, an animation name plus flip and loop
 * flags, as managed properties. The static constructor finds the class, runs its native class
 * initializer and resolves the field handles. Each property access then adds the field's offset,
 * taken from il2cpp_field_get_offset, to the wrapped object's address and reads or writes memory
 * there. Instances wrap an existing native object pointer, such as the one
 * ISpineClipRepository.GetClipData returns.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Animations.ApplicationBusinessRules;

public sealed class SpineClipData : Il2CppSystem.ValueType
{
	private static readonly IntPtr NativeFieldInfoPtr_AnimationName;

	private static readonly IntPtr NativeFieldInfoPtr_UseFlip;

	private static readonly IntPtr NativeFieldInfoPtr_UseLoop;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_Boolean_0;

	public unsafe string AnimationName
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AnimationName));
			// The field holds a pointer to a native string, which is converted to a new managed
			// string on every read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)fieldAddress);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is first converted to a native string and then stored through the
			// GC write barrier rather than a raw write, so the native collector sees the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((nint)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AnimationName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe bool UseFlip
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseFlip));
			// Each flag occupies one byte; the setter writes 1 for true and 0 for false.
			return *(bool*)(void*)fieldAddress;
		}
		set
		{
			*(byte*)(nint)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseFlip)) = (byte)(value ? 1u : 0u);
		}
	}

	public unsafe bool UseLoop
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseLoop));
			return *(bool*)(void*)fieldAddress;
		}
		set
		{
			*(byte*)(nint)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseLoop)) = (byte)(value ? 1u : 0u);
		}
	}

	static SpineClipData()
	{
		Il2CppClassPointerStore<SpineClipData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "SpineClipData");
		// Runs the native class's static initialization so the class is set up before its fields
		// are looked up and used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpineClipData>.NativeClassPtr);
		NativeFieldInfoPtr_AnimationName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipData>.NativeClassPtr, "AnimationName");
		NativeFieldInfoPtr_UseFlip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipData>.NativeClassPtr, "UseFlip");
		NativeFieldInfoPtr_UseLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipData>.NativeClassPtr, "UseLoop");
		NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipData>.NativeClassPtr, 100663366);
	}

	public SpineClipData(IntPtr pointer)
		: base(pointer)
	{
	}
}
