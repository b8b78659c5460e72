// Stand-in for Il2CppInterop.Runtime: the managed half of IL2CPP (lookups and marshalling built on
// the il2cpp_* exports, which GameAssembly/Exports.cs provides), the class pointer store, native
// exceptions and Il2CppType.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime
{
    public static unsafe partial class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            var image = il2cpp_assembly_get_image(il2cpp_domain_assembly_open(il2cpp_domain_get(), assemblyName));
            return il2cpp_class_from_name(image, namespaze, className);
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            var iter = IntPtr.Zero;
            IntPtr nested;
            while ((nested = il2cpp_class_get_nested_types(enclosingType, ref iter)) != IntPtr.Zero)
                if (il2cpp_class_get_name(nested) == nestedTypeName)
                    return nested;
            return IntPtr.Zero;
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            var iter = IntPtr.Zero;
            IntPtr method;
            while ((method = il2cpp_class_get_methods(clazz, ref iter)) != IntPtr.Zero)
                if (il2cpp_method_get_token(method) == token)
                    return method;
            return IntPtr.Zero;
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => il2cpp_class_get_field_from_name(clazz, fieldName);

        public static IntPtr Il2CppObjectBaseToPtr(InteropTypes.Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(InteropTypes.Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return IntPtr.Zero;
            fixed (char* chars = str)
                return il2cpp_string_new_utf16(chars, str.Length);
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString) =>
            il2CppString == IntPtr.Zero ? null : new string(il2cpp_string_chars(il2CppString), 0, il2cpp_string_length(il2CppString));

        /// <summary>
        /// valueTypeWouldBeBoxed is ignored, and every non-null pointer becomes a new wrapper
        /// through Activator. Il2CppInterop's version also boxes or unboxes value types, turns
        /// strings into managed strings and reuses pooled wrappers.
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer)
                objectPointer = *(IntPtr*)objectPointer;
            return objectPointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), objectPointer);
        }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            // A wrapper binds its native class in its own static constructor.
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Describe(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }

        /// <summary>
        /// Only the class name and the _message field make up the text; Il2CppInterop's message
        /// also carries the native stack trace.
        /// </summary>
        private static unsafe string Describe(IntPtr exception)
        {
            var clazz = IL2CPP.il2cpp_object_get_class(exception);
            var message = IL2CPP.il2cpp_class_get_field_from_name(clazz, "_message");
            var text = IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)exception + IL2CPP.il2cpp_field_get_offset(message)));
            return $"{IL2CPP.il2cpp_class_get_namespace(clazz)}.{IL2CPP.il2cpp_class_get_name(clazz)}: {text}";
        }
    }

    public static class Il2CppType
    {
        public static Il2CppSystem.Type Of<T>()
        {
            var clazz = Il2CppClassPointerStore<T>.NativeClassPtr;
            if (clazz == IntPtr.Zero)
                throw new ArgumentException($"{typeof(T)} has no native class");
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(clazz));
        }
    }
}
