/*
 * Wraps a native animation-list interface. SubscribeAnimation looks up the override for the
 * object's actual native class and invokes it with one AnimationData pointer, rethrowing any
 * native exception. The static constructor resolves the class and two method handles by token.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Animations.ApplicationBusinessRules;

public class IAnimationList : Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_TrySearchAnimation_Public_Abstract_Virtual_New_Boolean_Int32_byref_AnimationData_0;

    private static readonly nint NativeMethodInfoPtr_SubscribeAnimation_Public_Abstract_Virtual_New_Void_AnimationData_0;

    [CallerCount(0)]
    public virtual unsafe void SubscribeAnimation(AnimationData animationData)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        nint* ptr = stackalloc nint[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(animationData);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SubscribeAnimation_Public_Abstract_Virtual_New_Void_AnimationData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
        // Native exceptions are reported through exc and are rethrown here.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Both handles come from tokens in the same assembly and namespace as the other use-case
    /// types.
    /// </summary>
    static IAnimationList()
    {
        Il2CppClassPointerStore<IAnimationList>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "IAnimationList");
        NativeMethodInfoPtr_TrySearchAnimation_Public_Abstract_Virtual_New_Boolean_Int32_byref_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationList>.NativeClassPtr, 100663354);
        NativeMethodInfoPtr_SubscribeAnimation_Public_Abstract_Virtual_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationList>.NativeClassPtr, 100663355);
    }

    /// <summary>
    /// Wraps an existing native list object without allocating one.
    /// </summary>
    public IAnimationList(IntPtr pointer)
        : base(pointer)
    {
    }
}
