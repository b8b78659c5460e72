// Stand-in for the game's IL2CPP runtime (GameAssembly): a plain replacement, not the engine.
// Classes, methods and fields are managed records behind stable handles; objects are zeroed
// unmanaged memory (class handle at 0, fields from 16); generics, virtual dispatch and invoke with
// boxed results and native exceptions. No GC: nothing is freed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GameAssembly
{
    internal delegate IntPtr NativeBody(Call call);

    /// <summary>One invocation: the method run (closed, so its class and method arguments are known), the instance and the argument slots.</summary>
    internal sealed unsafe class Call
    {
        public NativeMethod Method;
        public IntPtr Self;
        public void** Args;

        public IntPtr Ref(int i) => (IntPtr)Args[i];
        public V Value<V>(int i) where V : unmanaged => *(V*)Args[i];
        /// <summary>T of the declaring generic class.</summary>
        public NativeClass T => Method.DeclaringClass.GenericArgs[0];
        /// <summary>The method's own type argument (TState, TData, T).</summary>
        public NativeClass MethodArg => Method.GenericArgs[0];
    }

    internal sealed class NativeImage
    {
        public string Name;
        public readonly List<NativeClass> Classes = new();
        public IntPtr Handle;
    }

    internal sealed class NativeField
    {
        public string Name;
        public uint Offset;
        public IntPtr Handle;
    }

    internal sealed class NativeMethod
    {
        public string Name;
        public int Token, ParamCount, Arity;
        public bool IsStatic;
        public NativeBody Body;
        public NativeClass DeclaringClass;
        public NativeClass[] GenericArgs = [];
        public readonly Dictionary<string, NativeMethod> Closed = new();
        public IntPtr Handle;
    }

    internal sealed class NativeClass
    {
        public NativeImage Image;
        public string Namespace, Name;
        public NativeClass Parent, Definition;
        public List<NativeClass> Interfaces = new(), Nested = new();
        public List<NativeField> Fields = new();
        public List<NativeMethod> Methods = new();
        public NativeClass[] GenericArgs = [];
        public int Arity;
        public uint Size = Runtime.FieldsOffset;
        public readonly Dictionary<string, NativeClass> Closed = new();
        public IntPtr Handle;

        public bool IsOpen => Arity > 0 && GenericArgs.Length == 0;

        public string FullName => (Namespace == "" ? Name : Namespace + "." + Name) +
            (GenericArgs.Length == 0 ? "" : "[" + string.Join(",", GenericArgs.Select(a => a.FullName)) + "]");

        public NativeField AddField(string name)
        {
            var field = new NativeField { Name = name, Offset = Size };
            field.Handle = Runtime.Handle(field);
            Fields.Add(field);
            Size += 8;
            return field;
        }

        public NativeClass Method(string name, int token, int paramCount, NativeBody body, int arity = 0, bool isStatic = false)
        {
            var method = new NativeMethod { Name = name, Token = token, ParamCount = paramCount, Arity = arity, IsStatic = isStatic, Body = body, DeclaringClass = this };
            method.Handle = Runtime.Handle(method);
            Methods.Add(method);
            return this;
        }
    }

    /// <summary>A throw inside a native body; the invoke boundary turns it into a native exception object.</summary>
    internal sealed class NativeException : Exception
    {
        public readonly NativeClass Class;

        public NativeException(NativeClass clazz, string message) : base(message)
        {
            Class = clazz;
        }
    }

    internal static unsafe class Runtime
    {
        public const uint FieldsOffset = 16;
        public const int ArrayLengthOffset = 24, ArrayElementsOffset = 32, StringCharsOffset = 20;

        public static readonly Dictionary<string, NativeImage> Images = new();
        private static readonly Dictionary<NativeClass, NativeClass> Arrays = new();

        /// <summary>
        /// Handles for images, classes, fields and methods here are GCHandle values, not pointers
        /// to native IL2CPP structures, so no name, size or parent can be read through them; only
        /// Record turns one back into its managed record.
        /// </summary>
        public static IntPtr Handle(object record) => GCHandle.ToIntPtr(GCHandle.Alloc(record));

        public static T Record<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        public static NativeClass ClassOf(IntPtr obj) => Record<NativeClass>(*(IntPtr*)obj);

        public static NativeClass Define(string image, string ns, string name, NativeClass parent, int arity = 0, params NativeClass[] interfaces)
        {
            if (!Images.TryGetValue(image, out var img))
            {
                Images[image] = img = new NativeImage { Name = image };
                img.Handle = Handle(img);
            }
            var clazz = new NativeClass { Image = img, Namespace = ns, Name = name, Parent = parent, Arity = arity, Interfaces = interfaces.ToList(), Size = parent?.Size ?? FieldsOffset };
            clazz.Handle = Handle(clazz);
            img.Classes.Add(clazz);
            return clazz;
        }

        public static NativeClass Find(string ns, string name) =>
            Images.Values.SelectMany(i => i.Classes).First(c => c.Namespace == ns && c.Name == name);

        public static IntPtr Alloc(NativeClass clazz, uint size)
        {
            var obj = Marshal.AllocHGlobal((int)size);
            new Span<byte>((void*)obj, (int)size).Clear();
            *(IntPtr*)obj = clazz.Handle;
            return obj;
        }

        public static IntPtr New(NativeClass clazz) => Alloc(clazz, clazz.Size);

        public static ref V At<V>(IntPtr obj, NativeField field) where V : unmanaged => ref *(V*)((byte*)obj + field.Offset);

        /// <summary>
        /// Every box here takes FieldsOffset plus 8 bytes whatever the class, whereas IL2CPP sizes
        /// a box from the value class's own instance size.
        /// </summary>
        public static IntPtr Box<V>(NativeClass clazz, V value) where V : unmanaged
        {
            var box = Alloc(clazz, FieldsOffset + 8);
            *(V*)((byte*)box + FieldsOffset) = value;
            return box;
        }

        public static IntPtr Str(string text)
        {
            if (text == null)
                return IntPtr.Zero;
            var str = Alloc(Classes.String, (uint)(StringCharsOffset + 2 * text.Length));
            *(int*)((byte*)str + FieldsOffset) = text.Length;
            text.AsSpan().CopyTo(new Span<char>((byte*)str + StringCharsOffset, text.Length));
            return str;
        }

        public static string Str(IntPtr str) =>
            str == IntPtr.Zero ? null : new string((char*)((byte*)str + StringCharsOffset), 0, *(int*)((byte*)str + FieldsOffset));

        public static NativeClass ArrayOf(NativeClass element)
        {
            if (!Arrays.TryGetValue(element, out var array))
            {
                Arrays[element] = array = new NativeClass { Image = element.Image, Namespace = element.Namespace, Name = element.Name + "[]", Parent = Classes.Object };
                array.Handle = Handle(array);
            }
            return array;
        }

        public static IntPtr NewArray(NativeClass element, IReadOnlyList<IntPtr> items)
        {
            var array = Alloc(ArrayOf(element), (uint)(ArrayElementsOffset + 8 * items.Count));
            *(long*)((byte*)array + ArrayLengthOffset) = items.Count;
            for (var i = 0; i < items.Count; i++)
                ((IntPtr*)((byte*)array + ArrayElementsOffset))[i] = items[i];
            return array;
        }

        public static IntPtr[] ArrayItems(IntPtr array) =>
            new Span<IntPtr>((byte*)array + ArrayElementsOffset, (int)*(long*)((byte*)array + ArrayLengthOffset)).ToArray();

        private static string Key(NativeClass[] args) => string.Join(",", args.Select(a => a.Handle));

        /// <summary>The one class of a generic definition closed over args; an open parent or interface is closed over the same args.</summary>
        public static NativeClass Close(NativeClass definition, NativeClass[] args)
        {
            if (definition.Closed.TryGetValue(Key(args), out var closed))
                return closed;
            NativeClass Same(NativeClass c) => c != null && c.IsOpen ? Close(c, args) : c;
            closed = new NativeClass
            {
                Image = definition.Image, Namespace = definition.Namespace, Name = definition.Name, Definition = definition, GenericArgs = args,
                Arity = definition.Arity, Parent = Same(definition.Parent), Interfaces = definition.Interfaces.Select(Same).ToList(),
                Nested = definition.Nested, Fields = definition.Fields, Size = definition.Size,
            };
            closed.Handle = Handle(closed);
            definition.Closed[Key(args)] = closed;
            foreach (var m in definition.Methods)
                closed.Method(m.Name, m.Token, m.ParamCount, m.Body, m.Arity, m.IsStatic);
            return closed;
        }

        /// <summary>The one method of a generic method closed over args.</summary>
        public static NativeMethod Close(NativeMethod method, NativeClass[] args)
        {
            if (!method.Closed.TryGetValue(Key(args), out var closed))
            {
                closed = new NativeMethod
                {
                    Name = method.Name, Token = method.Token, ParamCount = method.ParamCount, Arity = method.Arity, IsStatic = method.IsStatic,
                    Body = method.Body, DeclaringClass = method.DeclaringClass, GenericArgs = args,
                };
                closed.Handle = Handle(closed);
                method.Closed[Key(args)] = closed;
            }
            return closed;
        }

        public static bool IsA(NativeClass clazz, NativeClass target)
        {
            for (var c = clazz; c != null; c = c.Parent)
                if (c == target || c.Interfaces.Any(i => IsA(i, target)))
                    return true;
            return false;
        }

        /// <summary>From the object's class up, the first method with a body and the name, parameter count and arity of the one asked for.</summary>
        public static NativeMethod Virtual(NativeClass clazz, NativeMethod method)
        {
            // Dispatch here walks up the parents and matches by name, parameter count and arity,
            // with parameter types playing no part, whereas IL2CPP resolves a virtual call through
            // the slot in the object's class vtable.
            for (var c = clazz; c != null; c = c.Parent)
                foreach (var m in c.Methods)
                    if (m.Body != null && m.Name == method.Name && m.ParamCount == method.ParamCount && m.Arity == method.Arity)
                        return method.GenericArgs.Length > 0 ? Close(m, method.GenericArgs) : m;
            return method;
        }

        public static IntPtr Invoke(NativeMethod method, IntPtr self, void** args)
        {
            if (method.Body == null)
                throw Throw("System", "Exception", $"{method.Name} has no body");
            return method.Body(new Call { Method = method, Self = self, Args = args });
        }

        /// <summary>A call from native code: reference arguments as object pointers, value ones placed in their own slot.</summary>
        public static IntPtr CallVirtual(IntPtr obj, string name, params object[] args)
        {
            var slots = (void**)Marshal.AllocHGlobal(8 * Math.Max(args.Length, 1));
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] is IntPtr p)
                {
                    slots[i] = (void*)p;
                    continue;
                }
                var slot = (void*)Marshal.AllocHGlobal(8);
                switch (args[i])
                {
                    case int v: *(int*)slot = v; break;
                    case float v: *(float*)slot = v; break;
                    case bool v: *(bool*)slot = v; break;
                }
                slots[i] = slot;
            }
            var method = Virtual(ClassOf(obj), new NativeMethod { Name = name, ParamCount = args.Length });
            return Invoke(method, obj, slots);
        }

        public static NativeException Throw(string ns, string name, string message) => new(Find(ns, name), message);
    }
}
