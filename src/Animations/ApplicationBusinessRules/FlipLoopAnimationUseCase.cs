/*
 * Wraps a native IL2CPP object so managed code can build it, ask whether it has finished, and read
 * or replace its four object-reference fields. The static constructor runs before any member is
 * used: it resolves the native class, then looks up field handles by name and method handles by
 * metadata token. The public constructor allocates the native object, passes it to the pointer
 * constructor, and then runs the native constructor with the three dependencies. Each property
 * accessor finds its field's offset from its field handle, and each method call reports native
 * exceptions through an out slot that is then rethrown.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ST.Animations.ApplicationBusinessRules;

public class FlipLoopAnimationUseCase : Il2CppSystem.Object
{
    /// <summary>
    /// Field handles are filled in by the static constructor. Each property asks the runtime for
    /// its field's byte offset on every access rather than caching it.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__flippable;

    private static readonly nint NativeFieldInfoPtr__animationClipPlayer;

    private static readonly nint NativeFieldInfoPtr__animationClipClock;

    private static readonly nint NativeFieldInfoPtr__currentAnimationClipRepository;

    /// <summary>
    /// Method handles are looked up by metadata token in the static constructor and passed to
    /// il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_IAnimationClipClock_0;

    private static readonly nint NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0;

    private static readonly nint NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;

    /// <summary>
    /// The chained this(...) call allocates an uninitialised native object and wraps it first, so
    /// this refers to a real native instance before the native constructor is invoked on it.
    /// </summary>
    [CallerCount(16)]
    [CachedScanResults(RefRangeStart = 370465, RefRangeEnd = 370481, XrefRangeStart = 370465, XrefRangeEnd = 370481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe FlipLoopAnimationUseCase(ST.Animation.Domain.IFlippable flippable, ST.Animation.Domain.IAnimationClipPlayer animationClipPlayer, ST.Animation.Domain.IAnimationClipClock animationClipClock)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr))
    {
        nint exc = default(nint);
        // The slots must match the native parameter order, which is flippable, then player, then
        // clock. Swapping two of them would pass objects of the wrong type to the native
        // constructor.
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(flippable);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClipPlayer);
        ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(animationClipClock);
        // A native exception comes back through exc instead of unwinding, so the check on the
        // next line is what surfaces it in managed code.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_IAnimationClipClock_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Calls the resolved method directly on this object with no argument array, instead of looking
    /// up a virtual override.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899873, XrefRangeEnd = 899879, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe bool IsFinished()
    {
        // The result of this conversion is thrown away, and the same conversion is done again
        // inside the invoke call below.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        nint value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native call returns a boxed bool. il2cpp_object_unbox yields a pointer to its
        // payload, which is read as a managed bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(value);
    }

    /// <summary>
    /// CLR type-initialisation rules run this before the first constructor call or static access,
    /// so every handle is set before any member uses it.
    /// </summary>
    static FlipLoopAnimationUseCase()
    {
        Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "FlipLoopAnimationUseCase");
        // The class is initialised before the fields and methods are looked up on it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr);
        NativeFieldInfoPtr__flippable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, "_flippable");
        NativeFieldInfoPtr__animationClipPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, "_animationClipPlayer");
        NativeFieldInfoPtr__animationClipClock = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, "_animationClipClock");
        NativeFieldInfoPtr__currentAnimationClipRepository = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, "_currentAnimationClipRepository");
        // The tokens must match the metadata of the loaded native assembly. A token that points
        // elsewhere would bind a wrong or missing method.
        NativeMethodInfoPtr__ctor_Public_Void_IFlippable_IAnimationClipPlayer_IAnimationClipClock_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, 100663346);
        NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_IAnimationClipRepository_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, 100663347);
        NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, 100663348);
        NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlipLoopAnimationUseCase>.NativeClassPtr, 100663349);
    }

    /// <summary>
    /// Wraps a native object that already exists. The allocating constructor above also goes
    /// through here.
    /// </summary>
    public FlipLoopAnimationUseCase(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// The getter adds the field offset to the object's address and reads the pointer stored there.
    /// Zero gives null. Any other value gets a new wrapper, so two reads of the same field return
    /// different managed instances.
    /// </summary>
    public unsafe ST.Animation.Domain.IFlippable _flippable
    {
        get
        {
            nint pointer = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flippable));
            nint intPtr = *(nint*)(void*)pointer;
            ST.Animation.Domain.IFlippable result;
            if (intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new ST.Animation.Domain.IFlippable(intPtr);
            }
            return result;
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier, so the native collector sees the new
            // reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flippable), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reads and writes the player field the same way, using its own offset handle.
    /// </summary>
    public unsafe ST.Animation.Domain.IAnimationClipPlayer _animationClipPlayer
    {
        get
        {
            nint pointer = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipPlayer));
            nint intPtr = *(nint*)(void*)pointer;
            ST.Animation.Domain.IAnimationClipPlayer result;
            if (intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new ST.Animation.Domain.IAnimationClipPlayer(intPtr);
            }
            return result;
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipPlayer), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reads and writes the clock field the same way, using its own offset handle.
    /// </summary>
    public unsafe ST.Animation.Domain.IAnimationClipClock _animationClipClock
    {
        get
        {
            nint pointer = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipClock));
            nint intPtr = *(nint*)(void*)pointer;
            ST.Animation.Domain.IAnimationClipClock result;
            if (intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new ST.Animation.Domain.IAnimationClipClock(intPtr);
            }
            return result;
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipClock), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Unlike the other three fields, this one has no constructor parameter, so its value depends
    /// only on what the native code stores there.
    /// </summary>
    public unsafe ST.Animation.Domain.IAnimationClipRepository _currentAnimationClipRepository
    {
        get
        {
            nint pointer = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentAnimationClipRepository));
            nint intPtr = *(nint*)(void*)pointer;
            ST.Animation.Domain.IAnimationClipRepository result;
            if (intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new ST.Animation.Domain.IAnimationClipRepository(intPtr);
            }
            return result;
        }
        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentAnimationClipRepository), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
