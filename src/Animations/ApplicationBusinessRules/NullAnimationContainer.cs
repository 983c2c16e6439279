/*
 * Wraps a native container class and forwards its two generic lookups, one with no argument and
 * one keyed by a string id, to the matching native methods. A native generic method has to be
 * built for each type argument before it can be invoked. So each lookup has a nested store class,
 * and the store's static field builds and keeps that method the first time a given T is used.
 * Those stores read the outer class's static fields, which makes the outer static constructor run
 * first. This fills the open method handles they depend on.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Animations.ApplicationBusinessRules;

public class NullAnimationContainer : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0;

	private static readonly nint NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899919, XrefRangeEnd = 899920, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe T Resolve<T>() where T : class
	{
		// Checks that this wrapper has a native object and discards the result.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		// The method for this particular T comes from the per-type store; the lookup takes no
		// arguments, so the argument array is null.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Resolve_Public_Virtual_Final_New_T_0<T>.Pointer, this.Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native return value is turned back into a T.
		return IL2CPP.PointerToValueGeneric<T>(intPtr, false, true);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899920, XrefRangeEnd = 899921, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe T ResolveId<T>(string id) where T : class
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		// A one-slot stack buffer holds the single argument, the id converted to a native string
		// pointer.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(id);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_ResolveId_Public_Virtual_Final_New_T_String_0<T>.Pointer, this.Pointer, (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Whatever the native lookup returns for this id is converted to T just as in Resolve.
		return IL2CPP.PointerToValueGeneric<T>(intPtr2, false, true);
	}

	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1864)]
	public unsafe NullAnimationContainer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr))
	{
		// Runs the native constructor on the object that the chained constructor allocated.
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public NullAnimationContainer(IntPtr pointer)
		: base(pointer)
	{
	}

	static NullAnimationContainer()
	{
		Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "NullAnimationContainer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr);
		// The generic lookups are found as open methods by metadata token and only receive their
		// type argument later in the nested stores.
		NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr, 100663372);
		NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr, 100663373);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr, 100663374);
	}

	/// <summary>
	/// Gets the reflection object for the open native method, builds the native Type for T from T's
	/// registered class pointer, and closes the method over that one type. It then converts the
	/// result back into a raw method handle for the invoke call. T must therefore have a native
	/// class pointer before this runs.
	/// </summary>
	private static IntPtr MakeGenericMethodPointer<T>(IntPtr genericMethodInfo)
	{
		Il2CppSystem.Reflection.MethodInfo methodInfo = new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(genericMethodInfo, Il2CppClassPointerStore<NullAnimationContainer>.NativeClassPtr));
		Il2CppSystem.Type typeArgument = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
		Il2CppSystem.Reflection.MethodInfo constructed = methodInfo.MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { typeArgument }));
		return IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(constructed));
	}

	/// <summary>
	/// Each closed T gets its own static field, so the reflection work in MakeGenericMethodPointer
	/// runs once per type argument and later calls reuse the handle.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_Resolve_Public_Virtual_Final_New_T_0<T>
	{
		internal static IntPtr Pointer = MakeGenericMethodPointer<T>(NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0);
	}

	private sealed class MethodInfoStoreGeneric_ResolveId_Public_Virtual_Final_New_T_String_0<T>
	{
		internal static IntPtr Pointer = MakeGenericMethodPointer<T>(NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0);
	}
}
