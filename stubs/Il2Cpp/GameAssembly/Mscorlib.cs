// Stand-in for the game's loaded images: mscorlib.dll here; GameFrameworkLibrary.dll and
// Assembly-CSharp.dll in the files beside it. The first use of any class loads all three.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameAssembly
{
    internal static unsafe partial class Classes
    {
        public static readonly IntPtr Domain;
        public static NativeClass Object, String, Int32, Single, Boolean, Exception, Type, RuntimeTypeHandle, MethodInfo, List;
        public static NativeField ExceptionMessage, TypeHandle, MethodHandle;
        /// <summary>A list's items, by the list's pointer.</summary>
        private static readonly Dictionary<IntPtr, List<IntPtr>> Lists = new();

        static Classes()
        {
            LoadMscorlib();
            LoadGameFrameworkLibrary();
            LoadAssemblyCSharp();
            Domain = Runtime.Handle(Runtime.Images);
        }

        private static void LoadMscorlib()
        {
            const string image = "mscorlib.dll";
            Object = Runtime.Define(image, "System", "Object", null).Method(".ctor", 0, 0, c => IntPtr.Zero);
            String = Runtime.Define(image, "System", "String", Object);
            Int32 = Runtime.Define(image, "System", "Int32", Object);
            Single = Runtime.Define(image, "System", "Single", Object);
            Boolean = Runtime.Define(image, "System", "Boolean", Object);
            Exception = Runtime.Define(image, "System", "Exception", Object);
            ExceptionMessage = Exception.AddField("_message");
            RuntimeTypeHandle = Runtime.Define(image, "System", "RuntimeTypeHandle", Object);
            Type = Runtime.Define(image, "System", "Type", Object);
            TypeHandle = Type.AddField("_impl");
            // internal_from_handle here reads its argument as a class handle and stores that
            // handle in _impl, whereas IL2CPP's Type.internal_from_handle takes an Il2CppType
            // pointer.
            Type.Method("internal_from_handle", 100670001, 1, c => TypeObject(Runtime.Record<NativeClass>(c.Value<IntPtr>(0))), isStatic: true)
                .Method("MakeGenericType", 100670002, 1, c => TypeObject(Runtime.Close(ClassOfType(c.Self), Runtime.ArrayItems(c.Ref(0)).Select(ClassOfType).ToArray())))
                .Method("get_TypeHandle", 100670003, 0, c => Runtime.Box(RuntimeTypeHandle, Runtime.At<IntPtr>(c.Self, TypeHandle)));
            MethodInfo = Runtime.Define(image, "System.Reflection", "MethodInfo", Object);
            MethodHandle = MethodInfo.AddField("mhandle");
            MethodInfo.Method("MakeGenericMethod", 100670004, 1, c => MethodObject(Runtime.Close(Runtime.Record<NativeMethod>(Runtime.At<IntPtr>(c.Self, MethodHandle)),
                Runtime.ArrayItems(c.Ref(0)).Select(ClassOfType).ToArray())));
            // Only the constructor, Count and the indexer getter exist here, and a list's items
            // sit in a side table keyed by the list pointer instead of in the object's own fields.
            List = Runtime.Define(image, "System.Collections.Generic", "List`1", Object, 1)
                .Method(".ctor", 100670005, 0, c => { Items(c.Self).Clear(); return IntPtr.Zero; })
                .Method("get_Count", 100670006, 0, c => Runtime.Box(Int32, Items(c.Self).Count))
                .Method("get_Item", 100670007, 1, c => Items(c.Self)[c.Value<int>(0)]);
        }

        public static IntPtr TypeObject(NativeClass clazz)
        {
            var type = Runtime.New(Type);
            Runtime.At<IntPtr>(type, TypeHandle) = clazz.Handle;
            return type;
        }

        public static NativeClass ClassOfType(IntPtr type) => Runtime.Record<NativeClass>(Runtime.At<IntPtr>(type, TypeHandle));

        public static IntPtr MethodObject(NativeMethod method)
        {
            var info = Runtime.New(MethodInfo);
            Runtime.At<IntPtr>(info, MethodHandle) = method.Handle;
            return info;
        }

        public static List<IntPtr> Items(IntPtr list) => Lists.TryGetValue(list, out var items) ? items : Lists[list] = new List<IntPtr>();
    }
}
