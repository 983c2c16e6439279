/*
 * Wraps a native SimpleAnimationUseCase object, letting managed code construct it around a clip
 * player, ask whether it has finished, and read or write its two reference fields. It works like
 * FlipAnimationUseCase. The static constructor resolves the handles once, construction allocates
 * and then runs the native constructor, and fields are read and written in place at runtime
 * offsets.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Animation.Main;

public class SimpleAnimationUseCase : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr__animationClipPlayer;

    private static readonly IntPtr NativeFieldInfoPtr__currentAnimationClipRepository;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipPlayer_0;

    private static readonly IntPtr NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;

    /// <summary>
    /// Allocates the native object, wraps it through the pointer constructor, then runs the native
    /// constructor on it with the single clip player argument.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(152)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe SimpleAnimationUseCase(ST.Animation.Domain.IAnimationClipPlayer animationClipPlayer)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr))
    {
        IntPtr exception = default(IntPtr);
        // A one-slot argument array; a null player is passed as a zero pointer.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(animationClipPlayer);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
        // Converts an exception reported by the native constructor into a managed throw.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Invokes the native IsFinished and reads the bool out of the boxed result the runtime
    /// returns.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899705, XrefRangeEnd = 899709, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual unsafe bool IsFinished()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The unboxed pointer addresses the bool payload inside the returned box.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(value);
    }

    /// <summary>
    /// Wraps an already existing native object; nothing is constructed here.
    /// </summary>
    public SimpleAnimationUseCase(IntPtr pointer)
        : base(pointer) { }

    /// <summary>
    /// Field address is the object's base pointer plus the runtime offset; each read that finds a
    /// non-zero pointer creates a fresh wrapper.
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
            // Goes through the GC write barrier so the stored reference stays visible to the
            // collector.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reads return null while the native field holds a zero pointer; writes of null store zero.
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
    /// Finds and initializes the native class first, because every field and method lookup below
    /// takes that class pointer.
    /// </summary>
    static SimpleAnimationUseCase()
    {
        Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ALDETIX.dll", "ST.Animation.Main", "SimpleAnimationUseCase");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr);
        // Field handles resolved by name; the property accessors use them to get offsets on each
        // access.
        NativeFieldInfoPtr__animationClipPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, "_animationClipPlayer");
        NativeFieldInfoPtr__currentAnimationClipRepository = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, "_currentAnimationClipRepository");
        // Method handles resolved by metadata token against the same class, in the order of the
        // class's native methods.
        NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipPlayer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, 100663319);
        NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, 100663320);
        NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, 100663321);
        NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationUseCase>.NativeClassPtr, 100663322);
    }
}
