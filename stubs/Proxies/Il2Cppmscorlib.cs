// Stand-ins for the game's generated Il2Cppmscorlib proxies: only the members that src/ (and, for setup,
// the tests and the example) call, each over a native object of the stand-in runtime.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        /// <summary>
        /// Compares pointers only, where the generated proxy calls the native Equals, which a class
        /// may override.
        /// </summary>
        public virtual bool Equals(Object obj) => obj != null && obj.Pointer == Pointer;
    }

    public class ValueType(IntPtr pointer) : Object(pointer);

    public class Type(IntPtr pointer) : Object(pointer)
    {
        static Type() => Il2CppClassPointerStore<Type>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");

        /// <summary>The Type object for a native type handle.</summary>
        public static Type internal_from_handle(IntPtr handle)
        {
            // Builds a new Type object on each call, so two calls for one handle give two objects,
            // while il2cpp hands back one cached type object per type.
            IntPtr type = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Type>.NativeClassPtr);
            NativeRuntime.Field<IntPtr>(type, "_impl") = handle;
            return new Type(type);
        }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo(IntPtr pointer) : Object(pointer)
    {
        /// <summary>This generic method closed over the given types, as a new MethodInfo.</summary>
        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            var classes = new NativeClass[typeArguments.Length];
            for (int i = 0; i < classes.Length; i++)
                classes[i] = NativeClass.From(NativeRuntime.Field<IntPtr>(typeArguments[i].Pointer, "_impl"));
            NativeMethod closed = NativeMethod.From(IL2CPP.il2cpp_method_get_from_reflection(Pointer)).MakeGeneric(classes);
            return new MethodInfo(IL2CPP.il2cpp_method_get_object(closed.Pointer, closed.Class.Pointer));
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class Dictionary<TKey, TValue> : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor;
        private static readonly IntPtr NativeMethodInfoPtr_Add;
        private static readonly IntPtr NativeMethodInfoPtr_get_Item;

        static Dictionary()
        {
            IntPtr definition = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2");
            Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = NativeClass.From(definition)
                .MakeGeneric(NativeClass.From(Il2CppClassPointerStore<TKey>.NativeClassPtr), NativeClass.From(Il2CppClassPointerStore<TValue>.NativeClassPtr)).Pointer;
            NativeMethodInfoPtr__ctor = IL2CPP.GetIl2CppMethodByToken(definition, 1);
            NativeMethodInfoPtr_Add = IL2CPP.GetIl2CppMethodByToken(definition, 2);
            NativeMethodInfoPtr_get_Item = IL2CPP.GetIl2CppMethodByToken(definition, 3);
        }

        public Dictionary(IntPtr pointer)
            : base(pointer)
        {
        }

        public unsafe Dictionary()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr))
        {
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor, Pointer, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe void Add(TKey key, TValue value)
        {
            long keyValue, valueValue;
            void** args = stackalloc void*[] { Argument(key, &keyValue), Argument(value, &valueValue) };
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Add, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe TValue this[TKey key]
        {
            get
            {
                long keyValue;
                void** args = stackalloc void*[] { Argument(key, &keyValue) };
                IntPtr exc = default;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Item, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.PointerToValueGeneric<TValue>(result, false, true);
            }
        }

        /// <summary>A proxy passes its object; a value is written to <paramref name="slot"/> and passed by address.</summary>
        private static unsafe void* Argument<T>(T value, long* slot)
        {
            if (value is null or Il2CppObjectBase)
                return (void*)IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppObjectBase);
            Unsafe.Write(slot, value);
            return slot;
        }
    }
}

namespace Il2CppSystem.Threading
{
    public class CancellationToken(IntPtr pointer) : ValueType(pointer)
    {
        static CancellationToken() =>
            Il2CppClassPointerStore<CancellationToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationToken");
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine(IntPtr pointer) : Il2CppObjectBase(pointer);
}
