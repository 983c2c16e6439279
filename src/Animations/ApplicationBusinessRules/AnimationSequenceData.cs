/*
 * Gives managed code access to a native IL2CPP object that holds two AnimationData references and
 * a float transition timing. The static constructor looks up the native class once, runs its class
 * initialisation, and resolves handles for three fields and four methods. The public properties
 * call the native getter methods through il2cpp_runtime_invoke. The underscore-prefixed properties
 * skip those getters and read or write the field memory directly at the offsets the runtime
 * reports.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Threading;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;

namespace ST.Animations.ApplicationBusinessRules
{
    /// <summary>
    /// All state lives in the native object whose pointer is passed to the base constructor; this
    /// class holds no managed copies of the values.
    /// </summary>
    public class AnimationSequenceData : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handle passed to il2cpp_field_get_offset, which gives the byte position of the
        /// PreAnimation value inside the native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__PreAnimation_k__BackingField;
        
        private static readonly IntPtr NativeFieldInfoPtr__NextAnimation_k__BackingField;
        
        private static readonly IntPtr NativeFieldInfoPtr__TransitionTiming_k__BackingField;
        
        /// <summary>
        /// Native constructor handle for the overload taking a Single and two AnimationData, looked
        /// up by metadata token in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Single_AnimationData_AnimationData_0;
        
        /// <summary>
        /// Method handle invoked by the PreAnimation getter; it must be resolved before any
        /// property is read.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_PreAnimation_Public_get_AnimationData_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_NextAnimation_Public_get_AnimationData_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_TransitionTiming_Public_get_Single_0;
        
        public unsafe AnimationData PreAnimation
        {
            [CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(47)]
            get
            {
                // The runtime writes a native exception pointer into exc when the getter throws,
                // and RaiseExceptionIfNecessary then throws it as a managed exception. It must run
                // before intPtr is used.
                IntPtr exc = IntPtr.Zero;
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PreAnimation_Public_get_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero result becomes null. Otherwise each read builds a new wrapper, so two
                // reads give different managed objects for the same native object.
                return (intPtr == IntPtr.Zero) ? null : new AnimationData(intPtr);
            }
        }
        
        public unsafe AnimationData NextAnimation
        {
            [CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(10)]
            get
            {
                IntPtr exc = IntPtr.Zero;
                // Uses the same invoke-and-check pattern as PreAnimation, but with the
                // NextAnimation getter handle.
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NextAnimation_Public_get_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (intPtr == IntPtr.Zero) ? null : new AnimationData(intPtr);
            }
        }
        
        public unsafe float TransitionTiming
        {
            [CallerCount(0)]
            get
            {
                IntPtr exc = IntPtr.Zero;
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TransitionTiming_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The invoke returns the float as a boxed native object, so unbox yields a pointer
                // to its four-byte payload, which is read as a float.
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
            }
        }
        
        static AnimationSequenceData()
        {
            // The class is found by assembly, namespace and type name, and class_init runs native
            // static initialisation before any field or method lookup on it.
            Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AnimationSequenceData");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr);
            // These names follow the auto-property backing-field form, so these fields hold the
            // values that the three getters return.
            NativeFieldInfoPtr__PreAnimation_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, "<PreAnimation>k__BackingField");
            NativeFieldInfoPtr__NextAnimation_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, "<NextAnimation>k__BackingField");
            NativeFieldInfoPtr__TransitionTiming_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, "<TransitionTiming>k__BackingField");
            // Method handles are resolved by metadata token rather than by name.
            NativeMethodInfoPtr__ctor_Public_Void_Single_AnimationData_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, 100663339);
            NativeMethodInfoPtr_get_PreAnimation_Public_get_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, 100663340);
            NativeMethodInfoPtr_get_NextAnimation_Public_get_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, 100663341);
            NativeMethodInfoPtr_get_TransitionTiming_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSequenceData>.NativeClassPtr, 100663342);
        }
        
        /// <summary>
        /// Wraps an existing native object and does not create one.
        /// </summary>
        public AnimationSequenceData(IntPtr pointer) : base(pointer)
        {
        }
        
        public unsafe AnimationData _PreAnimation_k__BackingField
        {
            get
            {
                // The field address is the object base plus the field offset, and dereferencing it
                // gives the stored native reference.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PreAnimation_k__BackingField));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                return (intPtr2 == IntPtr.Zero) ? null : new AnimationData(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The reference is stored through the GC write barrier so the collector sees the
                // new pointer. A plain memory write would bypass it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PreAnimation_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe AnimationData _NextAnimation_k__BackingField
        {
            get
            {
                // Reads the NextAnimation reference the same way as the PreAnimation backing
                // field.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NextAnimation_k__BackingField));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                return (intPtr2 == IntPtr.Zero) ? null : new AnimationData(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Also goes through the write barrier, for the same reason as the PreAnimation
                // setter.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NextAnimation_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe float _TransitionTiming_k__BackingField
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TransitionTiming_k__BackingField));
                // The float is stored inline in the object, so it is read in place without
                // unboxing.
                return *(float*)(void*)intPtr;
            }
            // A float is a value and not a reference, so it is written straight into the object
            // memory without a write barrier.
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TransitionTiming_k__BackingField)) = value;
            }
        }
    }
}
