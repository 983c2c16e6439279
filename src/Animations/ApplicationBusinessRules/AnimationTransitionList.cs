/*
 * Wraps a native AnimationTransitionList, which holds a dictionary mapping an AnimationData to an
 * array of AnimationSequenceData. The static constructor resolves and initialises the class and
 * caches one field handle and two method handles, which the field accessor, the constructor and
 * GetAnimationSequenceData use. Constructing from a dictionary allocates a native object and runs
 * the native constructor with it, and GetAnimationSequenceData passes two AnimationData values and
 * wraps the returned object or returns null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.ApplicationBusinessRules;

public unsafe class AnimationTransitionList : Il2CppSystem.Object
{
    static AnimationTransitionList()
    {
        Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AnimationTransitionList");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr);
        NativeFieldInfoPtr__transitionList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr, "_transitionList");
        // Both method handles are resolved by token, matching how the state machine class finds
        // its methods.
        NativeMethodInfoPtr__ctor_Public_Void_Dictionary_2_AnimationData_Il2CppReferenceArray_1_AnimationSequenceData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr, 100663337);
        NativeMethodInfoPtr_GetAnimationSequenceData_Public_AnimationSequenceData_AnimationData_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr, 100663338);
    }

    public AnimationTransitionList(IntPtr pointer) : base(pointer)
    {
    }

    private static readonly IntPtr NativeFieldInfoPtr__transitionList;

    public Il2CppSystem.Collections.Generic.Dictionary<AnimationData, Il2CppReferenceArray<AnimationSequenceData>> _transitionList
    {
        get
        {
            // Object start plus the cached field offset locates the dictionary reference inside
            // the native object.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transitionList));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            // Returns a fresh wrapper around the native dictionary on each read, or null when the
            // field is zero.
            return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.Dictionary<AnimationData, Il2CppReferenceArray<AnimationSequenceData>>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier store keeps the garbage collector aware of the newly assigned
            // dictionary; a null value clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transitionList)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Allocates a native object, then runs the native one-parameter constructor with the given
    /// dictionary passed as a pointer.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(152)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 37732, RefRangeStart = 37580, XrefRangeEnd = 37732, XrefRangeStart = 37580, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AnimationTransitionList(Il2CppSystem.Collections.Generic.Dictionary<AnimationData, Il2CppReferenceArray<AnimationSequenceData>> transitionList) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationTransitionList>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(transitionList);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Dictionary_2_AnimationData_Il2CppReferenceArray_1_AnimationSequenceData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Dictionary_2_AnimationData_Il2CppReferenceArray_1_AnimationSequenceData_0;

    /// <summary>
    /// Arguments are packed as curAnimation then nextAnimation; swapping them changes what the
    /// native method receives.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 899795, XrefRangeStart = 899787, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AnimationSequenceData GetAnimationSequenceData(AnimationData curAnimation, AnimationData nextAnimation)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        void** ptr = stackalloc void*[2];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(curAnimation);
        ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(nextAnimation);
        // For a reference return type the runtime call yields the result object's pointer
        // directly.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimationSequenceData_Public_AnimationSequenceData_AnimationData_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result becomes null, so callers must handle a missing sequence.
        return (intPtr == IntPtr.Zero) ? null : new AnimationSequenceData(intPtr);
    }

    private static readonly IntPtr NativeMethodInfoPtr_GetAnimationSequenceData_Public_AnimationSequenceData_AnimationData_AnimationData_0;
}
