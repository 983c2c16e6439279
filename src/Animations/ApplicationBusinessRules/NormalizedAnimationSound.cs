/*
 * Wraps a native animation-sound record so managed code can read and write its cue name, cue sheet
 * name and normalized time in place. The static constructor resolves the native class, its field
 * handles and its constructor once. Each property then finds its field at the object's base
 * pointer plus that field's offset. Strings are converted between managed and native forms on
 * every access, while the float is read and written directly.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Animations.ApplicationBusinessRules
{
    public class NormalizedAnimationSound : Il2CppSystem.Object
    {
        /// <summary>
        /// Allocates a new native object, hands its pointer to the wrapping constructor, then runs
        /// the native parameterless constructor on it.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(1864)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NormalizedAnimationSound() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // No arguments are passed, so the argument array is null; a native exception comes
            // back through exc rather than being thrown.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A non-zero exception pointer becomes a managed exception, so a failed native
            // constructor is not silently ignored.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        public NormalizedAnimationSound(IntPtr pointer) : base(pointer) { }

        private unsafe static readonly IntPtr NativeFieldInfoPtr_CueName;
        
        private unsafe static readonly IntPtr NativeFieldInfoPtr_CueSheetName;
        
        private unsafe static readonly IntPtr NativeFieldInfoPtr_NormalizedTime;
        
        private unsafe static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// Runs before any member is used, so every property and constructor can rely on the
        /// resolved class, field and method handles.
        /// </summary>
        static NormalizedAnimationSound()
        {
            Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "NormalizedAnimationSound");
            // The native class is initialized before its fields and methods are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr);
			NativeFieldInfoPtr_CueName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, "CueName");
			NativeFieldInfoPtr_CueSheetName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, "CueSheetName");
			NativeFieldInfoPtr_NormalizedTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, "NormalizedTime");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, 100663370);
        }
        
        public unsafe string CueName
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueName));
                // The native string reference stored in the field is converted to a managed string
                // on each read.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The converted native string is stored through the garbage collector's write
                // barrier so the collector sees the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueName)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe string CueSheetName
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueSheetName));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CueSheetName)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe float NormalizedTime
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NormalizedTime));
                return *(float*)intPtr;
            }
            // The float sits inline in the object, so it is written directly without a write
            // barrier; with a field offset of 16 it occupies the four bytes at the object pointer
            // plus 16.
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NormalizedTime)) = value;
            }
        }
    }
}
