// Stand-in for Il2CppInterop's interop types: the base of every proxy, the per-type class pointer store,
// the managed exception for a native one, and reference arrays over native arrays.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        static Il2CppReferenceArray() =>
            Il2CppClassPointerStore<Il2CppReferenceArray<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object[]");

        public Il2CppReferenceArray(IntPtr pointer)
            : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] elements)
            : base(NativeRuntime.NewArray(elements.Length))
        {
            for (int i = 0; i < elements.Length; i++)
                NativeRuntime.ArrayItem(Pointer, i) = IL2CPP.Il2CppObjectBaseToPtr(elements[i]);
        }

        public int Length => NativeRuntime.ArrayLength(Pointer);

        public T this[int index] => IL2CPP.PointerToValueGeneric<T>(NativeRuntime.ArrayItem(Pointer, index), false, true);
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            // A primitive's class is mscorlib's; any other T binds its class in its own static constructor.
            if (typeof(T).IsPrimitive)
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
            else
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException(IntPtr exception)
        : Exception(NativeRuntime.ReadString(NativeRuntime.Field<IntPtr>(exception, "_message")))
    {
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}
