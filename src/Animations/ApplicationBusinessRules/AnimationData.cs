/*
 * Wraps a native runtime object so managed code can call its methods and read or write its fields.
 * The static constructor runs once and resolves the native class, its three fields and its methods
 * into handles. Each method wrapper passes this instance's native pointer to
 * il2cpp_runtime_invoke, turns any native exception into a managed one, then unboxes a value
 * result or wraps a reference result. The field properties skip method calls and read or write
 * memory directly at each field's offset inside the native object.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;

namespace ST.Animations.ApplicationBusinessRules;

/// <summary>
/// Holds no data of its own beyond the native pointer kept by the base class, so every read and
/// write goes to the native object.
/// </summary>
public class AnimationData : Il2CppSystem.Object
{
    /// <summary>
    /// Field handles are filled in by the static constructor, and the properties ask for their byte
    /// offset on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__id;

    private static readonly IntPtr NativeFieldInfoPtr__animationData;

    private static readonly IntPtr NativeFieldInfoPtr__animationSounds;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipRepository_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ISpineClipRepository_Il2CppReferenceArray_1_AnimationSound_Int32_0;

    /// <summary>
    /// Method handles are resolved by metadata token in the static constructor and passed straight
    /// to the runtime when invoking.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetAnimationData_Public_Object_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetId_Public_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetSoundData_Public_Il2CppReferenceArray_1_AnimationSound_0;

    [CallerCount(10)]
    [CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Il2CppSystem.Object GetAnimationData()
    {
        // This first call throws when the wrapper's native pointer is zero, so a dead wrapper
        // fails before any native call is made.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // No parameters are passed, so the argument pointer is null, and exc receives a native
        // exception pointer if the call throws.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimationData_Public_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // A nonzero exc becomes a managed exception here, so intPtr is only read after a
        // successful call.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result becomes null rather than a wrapper around a zero pointer.
        return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Object(intPtr);
    }

    [CallerCount(0)]
    public unsafe int GetId()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetId_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The int result comes back boxed; unboxing yields a pointer to the payload, which is read
        // as an int.
        return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CallerCount(0)]
    public override unsafe int GetHashCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The override is looked up on the runtime class of this object, so a native subclass's
        // GetHashCode runs instead of always the base method.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899733, XrefRangeEnd = 899735, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool Equals(Il2CppSystem.Object obj)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // A one-slot argument array lives on the stack; it uses the non-throwing pointer
        // conversion, so a null obj is passed as a zero pointer instead of throwing.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(obj);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The boxed boolean result is unboxed and read directly.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CallerCount(8)]
    [CachedScanResults(RefRangeStart = 25516, RefRangeEnd = 25524, XrefRangeStart = 25516, XrefRangeEnd = 25524, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Il2CppReferenceArray<AnimationSound> GetSoundData()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetSoundData_Public_Il2CppReferenceArray_1_AnimationSound_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result maps to null; otherwise the array pointer is wrapped for typed element
        // access.
        return (intPtr == IntPtr.Zero) ? null : new Il2CppReferenceArray<AnimationSound>(intPtr);
    }

    /// <summary>
    /// Order matters here: the class pointer must be stored first, because the class initialization
    /// and every field and method lookup below use it.
    /// </summary>
    static AnimationData()
    {
        Il2CppClassPointerStore<AnimationData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AnimationData");
        // Runs the native class's static initialization before any of its fields or methods are
        // touched.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationData>.NativeClassPtr);
        NativeFieldInfoPtr__id = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, "_id");
        NativeFieldInfoPtr__animationData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, "_animationData");
        NativeFieldInfoPtr__animationSounds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, "_animationSounds");
        // Methods are found by metadata token, so these numbers must match the loaded assembly.
        NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipRepository_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663323);
        NativeMethodInfoPtr__ctor_Public_Void_ISpineClipRepository_Il2CppReferenceArray_1_AnimationSound_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663324);
        NativeMethodInfoPtr_GetAnimationData_Public_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663325);
        NativeMethodInfoPtr_GetId_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663326);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663327);
        NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663328);
        NativeMethodInfoPtr_GetSoundData_Public_Il2CppReferenceArray_1_AnimationSound_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, 100663329);
    }

    /// <summary>
    /// Wraps an already existing native object; no native constructor runs.
    /// </summary>
    public AnimationData(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe int _id
    {
        get
        {
            // Reads the int at the object base plus the field offset, so a base of 0x1000 and an
            // offset of 0x10 reads address 0x1010.
            return *(int*)((IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__id)));
        }
        set
        {
            *(int*)((IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__id))) = value;
        }
    }

    public unsafe Il2CppSystem.Object _animationData
    {
        get
        {
            // Reads the raw reference stored in the field; zero maps to null.
            IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationData));
            return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Object(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the GC write barrier so the collector sees the new reference; a null
            // value stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Il2CppReferenceArray<AnimationSound> _animationSounds
    {
        get
        {
            IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationSounds));
            // Same raw read as _animationData, wrapped as a typed array when nonzero.
            return (intPtr == IntPtr.Zero) ? null : new Il2CppReferenceArray<AnimationSound>(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the write barrier like _animationData for the same reason.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationSounds)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
