// Stand-in for Il2CppInterop's IL2CPP class: the il2cpp_* runtime API and the helpers that the proxies in
// src/ call, served by the stand-in runtime (stubs/Runtime) in place of the game's native one.
using System;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    /// <summary>The class's pointer, or zero where the runtime serves no such class.</summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) =>
        NativeRuntime.Declared().Find(c => c.DeclaringType == null && c.GenericDefinition == null && c.Assembly == assemblyName && c.Namespace == namespaceName && c.Name == className)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        NativeRuntime.Declared().Find(c => c.DeclaringType?.Pointer == enclosingType && c.Name == nestedTypeName)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
        clazz == IntPtr.Zero ? IntPtr.Zero : NativeClass.From(clazz).FindField(fieldName)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
        clazz == IntPtr.Zero ? IntPtr.Zero : NativeClass.From(clazz).FindMethod(token)?.Pointer ?? IntPtr.Zero;

    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
        // The stand-in's native classes have no static state to set up.
    }

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeClass.From(klass));

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.FromHandle<NativeField>(field).Offset;

    /// <summary>
    /// Stores the pointer directly, with no garbage collector write barrier such as il2cpp runs.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + 16;

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(NativeClass.From(klass), (void*)data);

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        try
        {
            return NativeRuntime.Invoke(NativeMethod.From(method), obj, param);
        }
        catch (NativeException e)
        {
            exc = NativeRuntime.NewException(e.Message);
            return IntPtr.Zero;
        }
    }

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        NativeMethod declared = NativeMethod.From(method);
        NativeMethod implementation = NativeRuntime.ClassOf(obj).FindVirtual(declared.Name, declared.ParameterCount);
        if (implementation == null || implementation == declared)
            return method;
        return (declared.GenericArguments == null ? implementation : implementation.MakeGeneric(declared.GenericArguments)).Pointer;
    }

    /// <summary>
    /// Gives the class pointer itself as its type, where il2cpp returns a separate type structure
    /// held by the class.
    /// </summary>
    public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

    public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass)
    {
        IntPtr methodInfo = NativeRuntime.New(Mscorlib.MethodInfo);
        NativeRuntime.Field<IntPtr>(methodInfo, "_method") = method;
        return methodInfo;
    }

    public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => NativeRuntime.Field<IntPtr>(method, "_method");

    public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

    public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj == null || obj.Pointer == IntPtr.Zero ? throw new NullReferenceException("The wrapper is null or holds no native object.") : obj.Pointer;

    /// <summary>Null for a zero pointer, else a T over the native object.</summary>
    public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed) =>
        objectPointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), objectPointer);
}
