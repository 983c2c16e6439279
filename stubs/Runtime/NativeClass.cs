// Stand-in for the game's native IL2CPP metadata: the classes, fields and methods that the stand-in
// runtime serves. A native class is declared in a few lines: its names, its fields (laid out after the
// 16-byte object header) and its methods by token, each with its body (none for an abstract method).
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.Injection;

/// <summary>The body of a native method: what it does with its instance and arguments.</summary>
public delegate IntPtr NativeBody(NativeCall call);

public sealed class NativeClass
{
    /// <summary>Size of a reference field.</summary>
    public const int Ref = 8;

    public readonly string Assembly, Namespace, Name;
    public readonly NativeClass Parent;
    public readonly NativeClass[] Interfaces;
    public readonly IntPtr Pointer;
    public bool IsValueType;
    public NativeClass DeclaringType, GenericDefinition;
    public NativeClass[] GenericArguments;
    /// <summary>Bytes of instance data after the object header.</summary>
    public int Size;
    public List<NativeField> Fields = new();
    public List<NativeMethod> Methods = new();

    public NativeClass(string assembly, string ns, string name, NativeClass parent = null, params NativeClass[] interfaces)
    {
        Assembly = assembly;
        Namespace = ns;
        Name = name;
        Parent = parent;
        Interfaces = interfaces;
        Size = parent?.Size ?? 0;
        Pointer = NativeRuntime.Handle(this);
        NativeRuntime.Classes.Add(this);
    }

    public static NativeClass From(IntPtr pointer) => NativeRuntime.FromHandle<NativeClass>(pointer);

    public NativeClass Field(string name, int size)
    {
        int offset = (Size + Math.Min(size, 8) - 1) / Math.Min(size, 8) * Math.Min(size, 8);
        Fields.Add(new NativeField(name, 16 + offset));
        Size = offset + size;
        return this;
    }

    public NativeClass Method(int token, string name, int parameterCount, NativeBody body)
    {
        Methods.Add(new NativeMethod(this, token, name, parameterCount, body));
        return this;
    }

    /// <summary>The method of this token, in this class or its bases.</summary>
    public NativeMethod FindMethod(int token)
    {
        for (NativeClass c = this; c != null; c = c.Parent)
        {
            NativeMethod method = c.Methods.Find(m => m.Token == token);
            if (method != null)
                return method;
        }
        return null;
    }

    public NativeField FindField(string name)
    {
        for (NativeClass c = this; c != null; c = c.Parent)
        {
            NativeField field = c.Fields.Find(f => f.Name == name);
            if (field != null)
                return field;
        }
        return null;
    }

    /// <summary>
    /// The implementation of a virtual or interface method with this name and parameter count: a body
    /// in this class or its bases, else an interface's own body; null where there is none.
    /// </summary>
    public NativeMethod FindVirtual(string name, int parameterCount)
    {
        for (NativeClass c = this; c != null; c = c.Parent)
            foreach (NativeMethod m in c.Methods)
                if (m.Name == name && m.ParameterCount == parameterCount && m.Body != null)
                    return m;
        for (NativeClass c = this; c != null; c = c.Parent)
            foreach (NativeClass i in c.Interfaces)
            {
                NativeMethod m = i.FindVirtual(name, parameterCount);
                if (m != null)
                    return m;
            }
        return null;
    }

    /// <summary>Whether an object of this class is a <paramref name="target"/>.</summary>
    public bool Is(NativeClass target)
    {
        for (NativeClass c = this; c != null; c = c.Parent)
            if (c == target || Array.Exists(c.Interfaces, i => i.Is(target)))
                return true;
        return false;
    }

    /// <summary>This generic class closed over the given classes (one class for each set of arguments).</summary>
    public NativeClass MakeGeneric(params NativeClass[] arguments)
    {
        NativeClass made = NativeRuntime.Classes.Find(c => c.GenericDefinition == this && c.GenericArguments.SequenceEqual(arguments));
        return made ?? new NativeClass(Assembly, Namespace, Name, Parent, Interfaces)
        {
            GenericDefinition = this, GenericArguments = arguments, Size = Size, Fields = Fields, Methods = Methods,
        };
    }
}

public sealed class NativeField
{
    public readonly string Name;
    /// <summary>Counted from the object's start, so the first field is at 16.</summary>
    public readonly int Offset;
    public readonly IntPtr Pointer;

    public NativeField(string name, int offset)
    {
        Name = name;
        Offset = offset;
        Pointer = NativeRuntime.Handle(this);
    }
}

public sealed class NativeMethod
{
    public readonly NativeClass Class;
    public readonly int Token;
    public readonly string Name;
    public readonly int ParameterCount;
    public readonly NativeBody Body;
    public NativeClass[] GenericArguments;
    public readonly IntPtr Pointer;

    public NativeMethod(NativeClass declaringClass, int token, string name, int parameterCount, NativeBody body)
    {
        Class = declaringClass;
        Token = token;
        Name = name;
        ParameterCount = parameterCount;
        Body = body;
        Pointer = NativeRuntime.Handle(this);
    }

    public static NativeMethod From(IntPtr pointer) => NativeRuntime.FromHandle<NativeMethod>(pointer);

    /// <summary>This generic method closed over the given classes; its body reads them from its call.</summary>
    public NativeMethod MakeGeneric(NativeClass[] arguments) =>
        new(Class, Token, Name, ParameterCount, Body) { GenericArguments = arguments };
}
