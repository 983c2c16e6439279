/*
 * Wraps a native IL2CPP object so that managed code can call its two generic resolve methods: one
 * takes no arguments and the other takes a string id. The static constructor looks up the native
 * class and both open method definitions once. Each call then gets a closed generic method pointer
 * for its T from a nested per-T cache and finds the override for the object's runtime class. It
 * invokes that override natively, rethrows any native exception and converts the returned pointer
 * to T.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace ST.Animations.FrameworksAndDrivers;

public class IAnimationContainer : Il2CppObjectBase
{
    /// <summary>
    /// These hold open generic method definitions, which cannot be invoked directly; they only seed
    /// the per-T caches in the nested classes.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0;
    private static readonly IntPtr NativeMethodInfoPtr_ResolveId_Public_Abstract_Virtual_New_T_String_0;

    static IAnimationContainer()
    {
        // The class pointer must be set before the method lookups below, since both of them read
        // it.
        Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ALDETIX.dll", "ST.Animations.FrameworksAndDrivers", "IAnimationContainer");
        NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr, 100663382);
        NativeMethodInfoPtr_ResolveId_Public_Abstract_Virtual_New_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr, 100663383);
    }

    /// <summary>
    /// Wraps an existing native object pointer, which the base class keeps for every later call.
    /// </summary>
    public IAnimationContainer(IntPtr pointer) : base(pointer)
    {
    }

    [CallerCount(0)]
    public unsafe virtual T Resolve<T>() where T : class
    {
        // Fails early if the wrapper's native pointer is null, before any method lookup or invoke
        // is attempted.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // Null argument array is passed because Resolve takes no parameters.
        // Looks up the override for this object's runtime class, since the method is abstract and
        // calling the interface slot directly would have no body to run.
        IntPtr virtualMethodPointer = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_Resolve_Public_Abstract_Virtual_New_T_0<T>.Pointer);
        var result = IL2CPP.il2cpp_runtime_invoke(virtualMethodPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // Turns a native exception captured in exc into a managed one before the result is read,
        // so a failed call never returns a half-valid pointer.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    [CallerCount(0)]
    public unsafe virtual T ResolveId<T>(string id) where T : class
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // There is one slot for the single string argument; stack memory is enough because the
        // native invoke finishes before this method returns.
        void** args = stackalloc void*[1];
        // The native method cannot take a managed string, so id is converted to a native string
        // pointer first.
        args[0] = (void*)IL2CPP.ManagedStringToIl2Cpp(id);
        IntPtr virtualMethodPointer = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_ResolveId_Public_Abstract_Virtual_New_T_String_0<T>.Pointer);
        var result = IL2CPP.il2cpp_runtime_invoke(virtualMethodPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    /// <summary>
    /// A static field initializer runs once per closed T, so this reflection path runs on the first
    /// call for each type and later calls reuse the pointer. T must already have a native class
    /// pointer registered.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_Resolve_Public_Abstract_Virtual_New_T_0<T>
    {
        internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
            IL2CPP.Il2CppObjectBaseToPtrNotNull(
                new Il2CppSystem.Reflection.MethodInfo(
                    IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0, Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr))
                .MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                {
                    Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
                }))));
    }

    /// <summary>
    /// This mirrors the cache above, but closes ResolveId over T, so each type argument gets its
    /// own cached method pointer.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_ResolveId_Public_Abstract_Virtual_New_T_String_0<T>
    {
        internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
            IL2CPP.Il2CppObjectBaseToPtrNotNull(
                new Il2CppSystem.Reflection.MethodInfo(
                    IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_ResolveId_Public_Abstract_Virtual_New_T_String_0, Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr))
                .MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                {
                    Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
                }))));
    }
}
