/*
 * Gives native IL2CPP ISoundClipUseCase objects a managed type: the static constructor finds the
 * native class in ST.Animations.ABR.dll and resolves the SetSounds and Update method handles by
 * metadata token, and the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.ApplicationBusinessRules;

public class ISoundClipUseCase : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_SetSounds_Public_Abstract_Virtual_New_Void_Il2CppReferenceArray_1_AnimationSound_Single_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0;

	static ISoundClipUseCase()
	{
		// Storing the class pointer in Il2CppClassPointerStore lets the interop runtime map this
		// managed type to its native class.
		Il2CppClassPointerStore<ISoundClipUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "ISoundClipUseCase");
		NativeMethodInfoPtr_SetSounds_Public_Abstract_Virtual_New_Void_Il2CppReferenceArray_1_AnimationSound_Single_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundClipUseCase>.NativeClassPtr, 100663362);
		NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundClipUseCase>.NativeClassPtr, 100663363);
	}

	public ISoundClipUseCase(IntPtr pointer)
		: base(pointer)
	{
	}
}
