/*
 * Wraps a native AnimationList object so managed code can read or replace its id-keyed dictionary
 * of AnimationData and call its native SubscribeAnimation method. The static constructor resolves
 * the native class, field and method handles once, and every member later uses them. Property
 * accessors read and write the field straight from object memory at the field's offset. Method
 * calls go through il2cpp_runtime_invoke, and any native exception is rethrown in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using ST.Animations.ApplicationBusinessRules;

#nullable disable

namespace MELRERO.Animations.ApplicationBusinessRules;

public class AnimationList : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handle; its runtime offset locates the dictionary inside each instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__animationDataDictionary;

    private static readonly IntPtr NativeMethodInfoPtr_TrySearchAnimation_Public_Virtual_Final_New_Boolean_Int32_byref_AnimationData_0;

    private static readonly IntPtr NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe Il2CppSystem.Collections.Generic.Dictionary<int, AnimationData> _animationDataDictionary
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Adds the field offset to the object's base address and reads the stored reference
            // pointer.
            IntPtr intPtr2 = *(IntPtr*)(void*)(intPtr + (nint)(uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationDataDictionary));
            // A zero pointer means the native field is empty, so null is returned. Otherwise each
            // read builds a fresh wrapper around the same native dictionary.
            return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.Dictionary<int, AnimationData>(intPtr2);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector records the new
            // reference, instead of being written as a raw pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)(uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationDataDictionary)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899903, XrefRangeEnd = 899906, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual unsafe void SubscribeAnimation(AnimationData animationData)
    {
        // Checks that this wrapper is not null before the argument buffer is built.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // A one-slot argument array matching the single native parameter. It uses the nullable
        // conversion, so a null animationData is passed as-is.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(animationData);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
        // Turns a native exception reported through exc into a managed throw.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899906, XrefRangeEnd = 899915, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe AnimationList()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationList>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // A null argument array, because the native constructor takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public AnimationList(IntPtr pointer)
        : base(pointer)
    {
    }

    static AnimationList()
    {
        // The class pointer must be resolved first, because class init and every field and method
        // lookup below take it as input.
        Il2CppClassPointerStore<AnimationList>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Animations.ABR.dll", "MELRERO.Animations.ApplicationBusinessRules", "AnimationList");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationList>.NativeClassPtr);
        NativeFieldInfoPtr__animationDataDictionary = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationList>.NativeClassPtr, "_animationDataDictionary");
        NativeMethodInfoPtr_TrySearchAnimation_Public_Virtual_Final_New_Boolean_Int32_byref_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationList>.NativeClassPtr, 100663356);
        NativeMethodInfoPtr_SubscribeAnimation_Public_Virtual_Final_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationList>.NativeClassPtr, 100663357);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationList>.NativeClassPtr, 100663358);
    }
}
