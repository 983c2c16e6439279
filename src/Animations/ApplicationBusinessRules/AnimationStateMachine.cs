/*
 * Wraps a native runtime object of class AnimationStateMachine so managed code can create it, read
 * and write its six reference fields, and call its Start and End methods. The static constructor
 * resolves the class, initialises it and caches field and method handles, and every accessor and
 * call below relies on those cached handles. Field getters read the reference stored at the
 * field's offset inside the native object and wrap it, giving null for a zero pointer, while
 * setters store through the GC write barrier. Each method call packs its arguments into a stack
 * array of native pointers, invokes through the runtime and rethrows any native exception as a
 * managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace ST.Animations.ApplicationBusinessRules;

public unsafe class AnimationStateMachine : Il2CppSystem.Object
{
    static AnimationStateMachine()
    {
        // Finds the class by assembly, namespace and type name; the pointer stored here feeds
        // il2cpp_object_new in the four-argument constructor and every field and method lookup
        // that follows.
        Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AnimationStateMachine");
        // Runs the native class initialiser before any offset is read or method invoked, so native
        // static state is ready first.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr);
        // Field handles are found by native field name; each getter and setter later turns its
        // handle into a byte offset from the object start with il2cpp_field_get_offset.
        NativeFieldInfoPtr__animationUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_animationUseCase");
        NativeFieldInfoPtr__animationClipClock = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_animationClipClock");
        NativeFieldInfoPtr__animationClipUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_animationClipUseCase");
        NativeFieldInfoPtr__animationTransitionList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_animationTransitionList");
        NativeFieldInfoPtr__curAnimationData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_curAnimationData");
        NativeFieldInfoPtr__preAnimationSequenceData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, "_preAnimationSequenceData");
        // Method handles are looked up by token rather than by name, which keeps same-named
        // overloads such as the two IsTiming variants apart.
        NativeMethodInfoPtr_Start_Public_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663330);
        NativeMethodInfoPtr_Update_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663331);
        NativeMethodInfoPtr__ctor_Public_Void_IAnimationUseCase_IAnimationClipClock_IAnimationClipUseCase_AnimationTransitionList_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663332);
        NativeMethodInfoPtr_RequestAnimationTransition_Public_Boolean_AnimationData_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663333);
        NativeMethodInfoPtr_IsTiming_Private_Boolean_AnimationSequenceData_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663334);
        NativeMethodInfoPtr_IsTiming_Public_Boolean_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663335);
        NativeMethodInfoPtr_End_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr, 100663336);
    }

    /// <summary>
    /// Wraps an existing native object at the given address without allocating or running any
    /// constructor; the four-argument constructor chains here after allocating.
    /// </summary>
    public AnimationStateMachine(IntPtr pointer) : base(pointer)
    {
    }

    private static readonly IntPtr NativeFieldInfoPtr__animationUseCase;

    public IAnimationUseCase _animationUseCase
    {
        get
        {
            // Object start plus field offset gives the address of the reference slot; the NotNull
            // conversion rejects a wrapper that has no native object before any pointer arithmetic
            // happens.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationUseCase));
            // Dereferencing the slot yields the address of the referenced native object, or zero
            // when the field is unset.
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            // A new wrapper is made on every read, so two reads return distinct managed objects
            // around the same native object.
            return (intPtr2 == IntPtr.Zero) ? null : new IAnimationUseCase(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field instead of a raw write so the
            // garbage collector sees the new reference; Il2CppObjectBaseToPtr without NotNull
            // turns a null value into zero, which clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__animationClipClock;

    public Animation.Domain.IAnimationClipClock _animationClipClock
    {
        get
        {
            // Same offset-and-dereference read as _animationUseCase; the wrapper type here comes
            // from the ST.Animation.Domain namespace, not this class's own namespace.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipClock));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new ST.Animation.Domain.IAnimationClipClock(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipClock)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__animationClipUseCase;

    public IAnimationClipUseCase _animationClipUseCase
    {
        get
        {
            // Same read pattern as the other reference fields, so an unset native field comes back
            // as null.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipUseCase));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new IAnimationClipUseCase(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__animationTransitionList;

    public AnimationTransitionList _animationTransitionList
    {
        get
        {
            // Returns a wrapper around the transition list this object holds, not a copy; calls on
            // it act on the shared native object.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationTransitionList));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new AnimationTransitionList(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationTransitionList)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__curAnimationData;

    public AnimationData _curAnimationData
    {
        get
        {
            // Reads the reference slot of _curAnimationData; a zero slot maps to null rather than
            // an empty AnimationData.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__curAnimationData));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new AnimationData(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__curAnimationData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__preAnimationSequenceData;

    public AnimationSequenceData _preAnimationSequenceData
    {
        get
        {
            // Same pattern for _preAnimationSequenceData, wrapping the stored
            // AnimationSequenceData or returning null.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__preAnimationSequenceData));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new AnimationSequenceData(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__preAnimationSequenceData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(1)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 899742, RefRangeStart = 899741, XrefRangeEnd = 899741, XrefRangeStart = 899735, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Start(AnimationData animationData)
    {
        // The result is discarded; this call only checks that this wraps a native object before
        // the argument array is built.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        // One pointer slot per native parameter; a null animationData is passed as a zero pointer
        // rather than rejected here.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationData);
        // exc starts at zero and is filled in by the runtime only if the native Start throws.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Void_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        // Turns a non-zero exc into a managed exception, so a native failure surfaces at this
        // call.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Void_AnimationData_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Void_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IAnimationUseCase_IAnimationClipClock_IAnimationClipUseCase_AnimationTransitionList_0;

    private static readonly IntPtr NativeMethodInfoPtr_RequestAnimationTransition_Public_Boolean_AnimationData_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsTiming_Private_Boolean_AnimationSequenceData_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsTiming_Public_Boolean_Single_Single_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_End_Public_Void_0;

    /// <summary>
    /// Allocates a fresh native object through the this(IntPtr) chain, then runs the native
    /// four-parameter constructor on it; allocation alone would leave every field unset.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(7)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 76551, RefRangeStart = 76544, XrefRangeEnd = 76551, XrefRangeStart = 76544, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AnimationStateMachine(IAnimationUseCase animationUseCase, Animation.Domain.IAnimationClipClock animationClipClock, IAnimationClipUseCase animationClipUseCase, AnimationTransitionList animationTransitionList) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationStateMachine>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        // Four slots filled in the declared parameter order, which must match the native
        // constructor's signature: use case, clip clock, clip use case, transition list.
        void** ptr = stackalloc void*[4];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationUseCase);
        ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationClipClock);
        ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationClipUseCase);
        ptr[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationTransitionList);
        // The constructor is invoked on the newly allocated object; any of the four arguments may
        // be null and is then passed as zero.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IAnimationUseCase_IAnimationClipClock_IAnimationClipUseCase_AnimationTransitionList_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(11418)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 16597, RefRangeStart = 5179, XrefRangeEnd = 16597, XrefRangeStart = 5179, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void End()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        // End takes no parameters, so null is passed in place of an argument array.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
