/*
 * Wraps a native FlipAnimationUseCase object in the IL2CPP runtime so managed code can construct
 * it, ask whether it has finished, and read or write its three reference fields. The static
 * constructor resolves the native class, field and method handles once, and every other member
 * relies on them. Construction first allocates the native object and wraps its pointer, then runs
 * the native constructor on it. Field access goes straight to the object's memory, at offsets the
 * runtime reports.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Animation.Main;

public class FlipAnimationUseCase : Il2CppSystem.Object
{
    /// <summary>
    /// Runtime handle for the _flippable field; its offset is asked for on every property access
    /// rather than cached.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__flippable;

    private static readonly IntPtr NativeFieldInfoPtr__animationClipPlayer;

    private static readonly IntPtr NativeFieldInfoPtr__currentAnimationClipRepository;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_0;

    private static readonly IntPtr NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;

    /// <summary>
    /// Chains to the pointer constructor with a freshly allocated but not yet constructed native
    /// object, so the wrapper exists before the native constructor runs on it.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(93)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe FlipAnimationUseCase(ST.Animation.Domain.IFlippable flippable, ST.Animation.Domain.IAnimationClipPlayer animationClipPlayer)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr))
    {
        IntPtr exception = default(IntPtr);
        // One pointer slot per parameter, in the native signature's order (flippable, then
        // player); a null argument goes in as a zero pointer.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(flippable);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClipPlayer);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
        // A non-zero exception pointer left by the native call is rethrown here as a managed
        // exception, so a failing native constructor surfaces to the caller.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Runs the native IsFinished with no argument array; the runtime returns the bool boxed inside
    /// a native object.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899678, XrefRangeEnd = 899682, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual unsafe bool IsFinished()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Unboxing yields a pointer to the value stored in the box, which is read directly as a
        // bool.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(value);
    }

    /// <summary>
    /// Wraps an existing native object without constructing it; the allocating constructor chains
    /// here.
    /// </summary>
    public FlipAnimationUseCase(IntPtr pointer)
        : base(pointer) { }

    /// <summary>
    /// Reads and writes the native field in place: its address is the object's base pointer plus
    /// the offset the runtime reports for the field handle.
    /// </summary>
    public unsafe ST.Animation.Domain.IFlippable _flippable
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flippable));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // A zero pointer means the field is unset and maps to null; otherwise each read builds
            // a new wrapper, so two reads give distinct managed objects over one native object.
            return (intPtr2 == IntPtr.Zero) ? null : new ST.Animation.Domain.IFlippable(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the GC write barrier so the collector sees the new reference; a null
            // value stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flippable)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same in-place read and write scheme as _flippable, for the clip player field.
    /// </summary>
    public unsafe ST.Animation.Domain.IAnimationClipPlayer _animationClipPlayer
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipPlayer));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new ST.Animation.Domain.IAnimationClipPlayer(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same scheme again; a read returns null while the native field holds a zero pointer.
    /// </summary>
    public unsafe ST.Animation.Domain.IAnimationClipRepository _currentAnimationClipRepository
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentAnimationClipRepository));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : new ST.Animation.Domain.IAnimationClipRepository(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentAnimationClipRepository)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Resolves the native class by assembly, namespace and name, then initializes it so its static
    /// state is ready before any lookup or instance use.
    /// </summary>
    static FlipAnimationUseCase()
    {
        Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ALDETIX.dll", "ST.Animation.Main", "FlipAnimationUseCase");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr);
        // Fields are found by name and methods by metadata token, and both lookups need the class
        // pointer set above, so these lines must stay after it.
        NativeFieldInfoPtr__flippable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, "_flippable");
        NativeFieldInfoPtr__animationClipPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, "_animationClipPlayer");
        NativeFieldInfoPtr__currentAnimationClipRepository = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, "_currentAnimationClipRepository");
        NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, 100663315);
        NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, 100663316);
        NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, 100663317);
        NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipAnimationUseCase>.NativeClassPtr, 100663318);
    }
}
