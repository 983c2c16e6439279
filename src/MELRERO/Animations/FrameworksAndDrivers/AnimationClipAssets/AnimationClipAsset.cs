/*
 * Wraps a native asset type so managed code can create instances and have one build an animation
 * clip repository from a container. The static constructor resolves the native class and method
 * handles once. The instance members then pass object pointers through the runtime invoke and wrap
 * any pointer that comes back.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Animation.Domain;
using UnityEngine;
#nullable disable
namespace MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets;

public class AnimationClipAsset : ScriptableObject
{
    /// <summary>
    /// Set only by the static constructor and read by the calls below.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Abstract_Virtual_New_IAnimationClipRepository_IAnimationContainer_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    [CallerCount(0)]
    public unsafe virtual ST.Animation.Domain.IAnimationClipRepository CreateAnimationClipRepository(
      ST.Animations.FrameworksAndDrivers.IAnimationContainer container)
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exc = new IntPtr();
      // One-slot argument array that holds the container pointer for the native call.
      IntPtr* ptr = stackalloc IntPtr[1];
      *ptr = IL2CPP.Il2CppObjectBaseToPtr(container);
      // The method is resolved against the runtime object's own class, so an override in a native
      // subclass is the one that runs.
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Abstract_Virtual_New_IAnimationClipRepository_IAnimationContainer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
      // A native exception recorded in exc is rethrown here, before the result is used.
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // A zero pointer becomes null, and any other pointer gets a new wrapper.
      return result == IntPtr.Zero ? null : new IAnimationClipRepository(result);
    }

    [CallerCount(56)]
    [CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AnimationClipAsset()
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr))
    {
      IntPtr exc = new IntPtr();
      IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The class pointer must be stored and initialized before the method handles are looked up
    /// from it.
    /// </summary>
    static AnimationClipAsset()
    {
      Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Animations.ABR.dll", "MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets", nameof(AnimationClipAsset));
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr);
      NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Abstract_Virtual_New_IAnimationClipRepository_IAnimationContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr, 100663384);
      NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr, 100663385);
    }

    /// <summary>
    /// Wraps an existing native object at the pointer without running the native constructor.
    /// </summary>
    public AnimationClipAsset(IntPtr pointer)
      : base(pointer)
    {
    }
  }
