// Stand-in for GameAssembly's il2cpp_* exports that the wrappers and the interop replacement call,
// answered from the stand-in runtime's records.
using System;
using System.Linq;
using GameAssembly;
using Native = GameAssembly.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe partial class IL2CPP
    {
        public static IntPtr il2cpp_domain_get() => Classes.Domain;

        public static IntPtr il2cpp_domain_assembly_open(IntPtr domain, string name) =>
            Native.Images.TryGetValue(name, out var image) ? image.Handle : IntPtr.Zero;

        // An assembly and its image are one record here.
        public static IntPtr il2cpp_assembly_get_image(IntPtr assembly) => assembly;

        public static IntPtr il2cpp_class_from_name(IntPtr image, string namespaze, string name) =>
            Native.Record<NativeImage>(image).Classes.FirstOrDefault(c => c.Namespace == namespaze && c.Name == name)?.Handle ?? IntPtr.Zero;

        public static string il2cpp_class_get_name(IntPtr klass) => Native.Record<NativeClass>(klass).Name;

        public static string il2cpp_class_get_namespace(IntPtr klass) => Native.Record<NativeClass>(klass).Namespace;

        public static IntPtr il2cpp_class_get_nested_types(IntPtr klass, ref IntPtr iter) => Next(Native.Record<NativeClass>(klass).Nested.Select(c => c.Handle).ToList(), ref iter);

        public static IntPtr il2cpp_class_get_methods(IntPtr klass, ref IntPtr iter) => Next(Native.Record<NativeClass>(klass).Methods.Select(m => m.Handle).ToList(), ref iter);

        /// <summary>
        /// Next treats the iterator as a plain index into the list and advances it on each call;
        /// IL2CPP keeps an opaque pointer there, so callers only start it at zero and pass it back.
        /// </summary>
        private static IntPtr Next(System.Collections.Generic.List<IntPtr> items, ref IntPtr iter) => (int)iter < items.Count ? items[(int)iter++] : IntPtr.Zero;

        public static int il2cpp_method_get_token(IntPtr method) => Native.Record<NativeMethod>(method).Token;

        public static IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name)
        {
            for (var c = Native.Record<NativeClass>(klass); c != null; c = c.Parent)
                foreach (var field in c.Fields)
                    if (field.Name == name)
                        return field.Handle;
            return IntPtr.Zero;
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => Native.Record<NativeField>(field).Offset;

        // The type handle of a class is the class handle itself.
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        // No class of the stand-in has a static constructor to run.
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => Native.New(Native.Record<NativeClass>(klass));

        public static IntPtr il2cpp_object_get_class(IntPtr obj) => *(IntPtr*)obj;

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + (int)Native.FieldsOffset;

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
            Native.Virtual(Native.ClassOf(obj), Native.Record<NativeMethod>(method)).Handle;

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                return Native.Invoke(Native.Record<NativeMethod>(method), obj, param);
            }
            catch (NativeException e)
            {
                exc = Native.New(e.Class);
                Native.At<IntPtr>(exc, Classes.ExceptionMessage) = Native.Str(e.Message);
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// The refclass argument is ignored in this stub; IL2CPP uses it as the reflected class of
        /// the returned method object.
        /// </summary>
        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Classes.MethodObject(Native.Record<NativeMethod>(method));

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Native.At<IntPtr>(method, Classes.MethodHandle);

        public static IntPtr il2cpp_string_new_utf16(char* text, int len) => Native.Str(new string(text, 0, len));

        public static int il2cpp_string_length(IntPtr str) => *(int*)(str + (int)Native.FieldsOffset);

        public static char* il2cpp_string_chars(IntPtr str) => (char*)(str + Native.StringCharsOffset);

        public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) =>
            Native.NewArray(Native.Record<NativeClass>(elementTypeInfo), new IntPtr[length]);

        public static uint il2cpp_array_length(IntPtr array) => (uint)*(long*)(array + Native.ArrayLengthOffset);

        // No GC: a reference store is a plain write.
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
        {
            *(IntPtr*)targetAddress = gcObj;
        }
    }
}
