/*
 * Wraps a native interface type for animation-clip use cases. Its calls resolve the override for
 * the object's actual native class through il2cpp_object_get_virtual_method before invoking it, so
 * whatever class implements the interface runs its own code. The static constructor resolves the
 * class and four method handles by metadata token. The pointer constructor only wraps an existing
 * native object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Animations.ApplicationBusinessRules;

public class IAnimationClipUseCase : Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_Begin_Public_Abstract_Virtual_New_Void_IAnimationClipRepository_Single_0;

    private static readonly nint NativeMethodInfoPtr_Begin_Public_Virtual_New_Void_IAnimationClipRepository_0;

    private static readonly nint NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0;

    private static readonly nint NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899893, XrefRangeEnd = 899896, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Begin(ST.Animation.Domain.IAnimationClipRepository animationClipRepository)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        // Begin takes one argument, so there is a single slot holding the repository's native
        // pointer.
        nint* ptr = stackalloc nint[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(animationClipRepository);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Begin_Public_Virtual_New_Void_IAnimationClipRepository_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
        // Rethrows a native exception reported through exc.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Dispatches virtually like Begin, then unboxes the returned bool in the same way as the
    /// concrete class does.
    /// </summary>
    [CallerCount(0)]
    public virtual unsafe bool IsFinished()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        nint value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(value);
    }

    /// <summary>
    /// Class and method handles are resolved here by token. These tokens differ from the concrete
    /// class's tokens because they identify the interface's own method definitions.
    /// </summary>
    static IAnimationClipUseCase()
    {
        Il2CppClassPointerStore<IAnimationClipUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "IAnimationClipUseCase");
        NativeMethodInfoPtr_Begin_Public_Abstract_Virtual_New_Void_IAnimationClipRepository_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipUseCase>.NativeClassPtr, 100663350);
        NativeMethodInfoPtr_Begin_Public_Virtual_New_Void_IAnimationClipRepository_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipUseCase>.NativeClassPtr, 100663351);
        NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipUseCase>.NativeClassPtr, 100663352);
        NativeMethodInfoPtr_IsFinished_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationClipUseCase>.NativeClassPtr, 100663353);
    }

    /// <summary>
    /// Wraps an existing native object that implements the interface. No native allocation happens
    /// here.
    /// </summary>
    public IAnimationClipUseCase(IntPtr pointer)
        : base(pointer)
    {
    }
}
