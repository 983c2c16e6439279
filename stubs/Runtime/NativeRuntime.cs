// Stand-in for the game's native IL2CPP runtime, in managed code: objects are real zeroed native memory
// (a 16-byte header holding the class pointer, then the fields), native methods run their declared
// bodies, and a failing body becomes a native exception object. One runtime per process, as in the game.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>A native method's failure; il2cpp_runtime_invoke hands it on as a native exception object.</summary>
public sealed class NativeException(string message) : Exception(message);

/// <summary>One call of a native method: its instance and its arguments, as il2cpp_runtime_invoke passes them.</summary>
public readonly unsafe struct NativeCall
{
    public readonly NativeMethod Method;
    /// <summary>The instance; for a method of a value type, its data pointer less the header, so fields read as in a box.</summary>
    public readonly IntPtr Self;
    private readonly void** arguments;

    internal NativeCall(NativeMethod method, IntPtr self, void** arguments)
    {
        Method = method;
        Self = self;
        this.arguments = arguments;
    }

    /// <summary>A reference argument's object, or a value argument's address.</summary>
    public IntPtr Arg(int index) => (IntPtr)arguments[index];

    public T Value<T>(int index) where T : unmanaged => *(T*)arguments[index];

    public ref T Field<T>(string name) where T : unmanaged => ref NativeRuntime.Field<T>(Self, Method.Class, name);
}

public static unsafe class NativeRuntime
{
    public static readonly List<NativeClass> Classes = new();
    private static bool declared;

    public static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    public static T FromHandle<T>(IntPtr pointer) where T : class =>
        pointer == IntPtr.Zero ? throw new ArgumentNullException(nameof(pointer), $"zero {typeof(T).Name} handle") : (T)GCHandle.FromIntPtr(pointer).Target;

    /// <summary>Every native class, once the host's declarations have run.</summary>
    public static List<NativeClass> Declared()
    {
        if (!declared)
        {
            declared = true;
            foreach (Type type in typeof(NativeRuntime).Assembly.GetTypes())
                if (type.IsDefined(typeof(NativeDeclarationsAttribute)))
                    RuntimeHelpers.RunClassConstructor(type.TypeHandle);
        }
        return Classes;
    }

    public static IntPtr New(NativeClass nativeClass, int extraBytes = 0)
    {
        IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(16 + nativeClass.Size + extraBytes));
        *(IntPtr*)obj = nativeClass.Pointer;
        return obj;
    }

    /// <summary>An object's class; a zero object fails as the game's null dereference does.</summary>
    public static NativeClass ClassOf(IntPtr obj) => obj == IntPtr.Zero
        ? throw new NativeException("NullReferenceException: Object reference not set to an instance of an object.")
        : NativeClass.From(*(IntPtr*)obj);

    public static ref T Field<T>(IntPtr obj, string name) where T : unmanaged => ref Field<T>(obj, ClassOf(obj), name);

    public static ref T Field<T>(IntPtr obj, NativeClass nativeClass, string name) where T : unmanaged =>
        ref *(T*)(obj + (nativeClass.FindField(name) ?? throw new MissingFieldException(nativeClass.Name, name)).Offset);

    public static IntPtr Box(NativeClass valueClass, void* data)
    {
        IntPtr box = New(valueClass);
        Buffer.MemoryCopy(data, (void*)(box + 16), valueClass.Size, valueClass.Size);
        return box;
    }

    /// <summary>A primitive value boxed in its mscorlib class, as a native method returns it.</summary>
    public static IntPtr Box<T>(T value) where T : unmanaged => Box(Mscorlib.Primitive(typeof(T)), &value);

    public static T Unbox<T>(IntPtr box) where T : unmanaged => *(T*)(box + 16);

    public static IntPtr NewString(string value)
    {
        if (value == null)
            return IntPtr.Zero;
        IntPtr str = New(Mscorlib.String, value.Length * 2);
        Field<int>(str, "_length") = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(str + 20), value.Length));
        return str;
    }

    public static string ReadString(IntPtr str) => str == IntPtr.Zero ? null : new string((char*)(str + 20), 0, *(int*)(str + 16));

    public static IntPtr NewArray(int length)
    {
        IntPtr array = New(Mscorlib.ObjectArray, length * NativeClass.Ref);
        Field<long>(array, "max_length") = length;
        return array;
    }

    public static int ArrayLength(IntPtr array) => (int)Field<long>(array, "max_length");

    public static ref IntPtr ArrayItem(IntPtr array, int index) => ref ((IntPtr*)(array + 24))[index];

    /// <summary>Runs a native method as il2cpp_runtime_invoke does, but lets a failure through as NativeException.</summary>
    public static IntPtr Invoke(NativeMethod method, IntPtr obj, void** arguments)
    {
        if (method.Body == null)
            throw new NativeException($"EntryPointNotFoundException: {method.Class.Name}.{method.Name} is abstract");
        return method.Body(new NativeCall(method, method.Class.IsValueType && obj != IntPtr.Zero ? obj - 16 : obj, arguments));
    }

    /// <summary>Runs a native method with managed arguments: an IntPtr is an object, any other value is passed by address.</summary>
    public static IntPtr Invoke(NativeMethod method, IntPtr obj, params object[] arguments)
    {
        void** slots = stackalloc void*[arguments.Length];
        long* values = stackalloc long[arguments.Length];
        for (int i = 0; i < arguments.Length; i++)
        {
            switch (arguments[i])
            {
                case IntPtr p: slots[i] = (void*)p; continue;
                case float f: *(float*)(values + i) = f; break;
                case double d: *(double*)(values + i) = d; break;
                case bool b: *(bool*)(values + i) = b; break;
                case int n: *(int*)(values + i) = n; break;
            }
            slots[i] = values + i;
        }
        return Invoke(method, obj, slots);
    }

    /// <summary>Calls the named virtual or interface method on a native object, as the game's compiled code does.</summary>
    public static IntPtr Call(IntPtr obj, string name, params object[] arguments)
    {
        NativeMethod method = ClassOf(obj).FindVirtual(name, arguments.Length)
            ?? throw new NativeException($"MissingMethodException: {ClassOf(obj).Name}.{name}");
        return Invoke(method, obj, arguments);
    }

    public static IntPtr NewException(string message)
    {
        IntPtr exception = New(Mscorlib.Exception);
        Field<IntPtr>(exception, "_message") = NewString(message);
        return exception;
    }
}
