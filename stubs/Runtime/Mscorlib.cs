// Stand-in for the native mscorlib (and UniTask's value types) that the game's runtime holds: boxes of the
// primitives, strings, exceptions, reflection objects, reference arrays, the generic Dictionary, and the
// value types that the async player passes on.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace Il2CppInterop.Runtime.Runtime;

[NativeDeclarations]
public static unsafe class Mscorlib
{
    private const string Corlib = "mscorlib.dll";

    public static readonly NativeClass Object = new(Corlib, "System", "Object");
    public static readonly NativeClass Int32 = new NativeClass(Corlib, "System", "Int32") { IsValueType = true }.Field("m_value", 4);
    public static readonly NativeClass Single = new NativeClass(Corlib, "System", "Single") { IsValueType = true }.Field("m_value", 4);
    public static readonly NativeClass Double = new NativeClass(Corlib, "System", "Double") { IsValueType = true }.Field("m_value", 8);
    public static readonly NativeClass Boolean = new NativeClass(Corlib, "System", "Boolean") { IsValueType = true }.Field("m_value", 1);

    /// <summary>Length at 16, then the characters in UTF-16; equal when the characters are.</summary>
    public static readonly NativeClass String = new NativeClass(Corlib, "System", "String").Field("_length", 4)
        .Method(0, "Equals", 1, c => Box(c.Arg(0) != IntPtr.Zero && ClassOf(c.Arg(0)) == String && ReadString(c.Self) == ReadString(c.Arg(0))));

    public static readonly NativeClass Exception = new NativeClass(Corlib, "System", "Exception").Field("_message", NativeClass.Ref);

    /// <summary>The stand-in's type handle is the class pointer itself.</summary>
    public static readonly NativeClass Type = new NativeClass(Corlib, "System", "Type").Field("_impl", NativeClass.Ref);

    public static readonly NativeClass MethodInfo = new NativeClass(Corlib, "System.Reflection", "MethodInfo").Field("_method", NativeClass.Ref);

    /// <summary>Every reference array: its length, then the element pointers from 24 on.</summary>
    public static readonly NativeClass ObjectArray = new NativeClass(Corlib, "System", "Object[]").Field("max_length", 8);

    /// <summary>
    /// Dictionary`2, closed over its key and value classes. Keys and values are kept as objects (a value
    /// of a value type boxed) in two arrays; a key is found as its class defines equality.
    /// </summary>
    public static readonly NativeClass Dictionary = new NativeClass(Corlib, "System.Collections.Generic", "Dictionary`2")
        .Field("_keys", NativeClass.Ref).Field("_values", NativeClass.Ref).Field("_count", 4)
        .Method(1, ".ctor", 0, c => IntPtr.Zero)
        .Method(2, "Add", 2, c => { DictionaryAdd(c.Self, Stored(c, 0), Stored(c, 1)); return IntPtr.Zero; })
        .Method(3, "get_Item", 1, c =>
        {
            int index = DictionaryFind(c.Self, Stored(c, 0));
            return index < 0 ? throw new NativeException("KeyNotFoundException: The given key was not present in the dictionary.") : ArrayItem(Field<IntPtr>(c.Self, "_values"), index);
        });

    public static readonly NativeClass CancellationTokenSource = new(Corlib, "System.Threading", "CancellationTokenSource");
    public static readonly NativeClass CancellationToken = new NativeClass(Corlib, "System.Threading", "CancellationToken") { IsValueType = true }.Field("_source", NativeClass.Ref);

    public static readonly NativeClass UniTask = new NativeClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask") { IsValueType = true }.Field("source", NativeClass.Ref);
    public static readonly NativeClass AsyncUniTaskMethodBuilder = new NativeClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder") { IsValueType = true }.Field("runnerPromise", NativeClass.Ref);

    public static NativeClass Primitive(Type type) => Classes.Find(c => c.Assembly == Corlib && c.Namespace == "System" && c.Name == type.Name);

    /// <summary>An argument of a dictionary method as the dictionary keeps it: an object, or a value boxed in its class.</summary>
    private static IntPtr Stored(NativeCall call, int index)
    {
        NativeClass argumentClass = ClassOf(call.Self).GenericArguments[index];
        return argumentClass.IsValueType ? Box(argumentClass, (void*)call.Arg(index)) : call.Arg(index);
    }

    public static IntPtr NewDictionary(NativeClass keyClass, NativeClass valueClass) => New(Dictionary.MakeGeneric(keyClass, valueClass));

    public static int DictionaryFind(IntPtr dictionary, IntPtr key)
    {
        IntPtr keys = Field<IntPtr>(dictionary, "_keys");
        for (int i = 0; i < Field<int>(dictionary, "_count"); i++)
            if (KeyEquals(ArrayItem(keys, i), key))
                return i;
        return -1;
    }

    public static void DictionaryAdd(IntPtr dictionary, IntPtr key, IntPtr value)
    {
        if (DictionaryFind(dictionary, key) >= 0)
            throw new NativeException("ArgumentException: An item with the same key has already been added.");
        ref int count = ref Field<int>(dictionary, "_count");
        ref IntPtr keys = ref Field<IntPtr>(dictionary, "_keys");
        ref IntPtr values = ref Field<IntPtr>(dictionary, "_values");
        if (keys == IntPtr.Zero || count == ArrayLength(keys))
        {
            IntPtr newKeys = NewArray(Math.Max(4, count * 2)), newValues = NewArray(Math.Max(4, count * 2));
            for (int i = 0; i < count; i++)
            {
                ArrayItem(newKeys, i) = ArrayItem(keys, i);
                ArrayItem(newValues, i) = ArrayItem(values, i);
            }
            keys = newKeys;
            values = newValues;
        }
        ArrayItem(keys, count) = key;
        ArrayItem(values, count++) = value;
    }

    public static IntPtr DictionaryGet(IntPtr dictionary, IntPtr key)
    {
        int index = DictionaryFind(dictionary, key);
        return index < 0 ? IntPtr.Zero : ArrayItem(Field<IntPtr>(dictionary, "_values"), index);
    }

    public static IEnumerable<IntPtr> DictionaryValues(IntPtr dictionary)
    {
        for (int i = 0; i < Field<int>(dictionary, "_count"); i++)
            yield return ArrayItem(Field<IntPtr>(dictionary, "_values"), i);
    }

    private static bool KeyEquals(IntPtr a, IntPtr b)
    {
        if (a == b || a == IntPtr.Zero || b == IntPtr.Zero)
            return a == b;
        NativeClass keyClass = ClassOf(a);
        if (keyClass.IsValueType)
            return new ReadOnlySpan<byte>((void*)(a + 16), keyClass.Size).SequenceEqual(new ReadOnlySpan<byte>((void*)(b + 16), keyClass.Size));
        return keyClass.FindVirtual("Equals", 1) != null && Unbox<bool>(Call(a, "Equals", b));
    }
}
