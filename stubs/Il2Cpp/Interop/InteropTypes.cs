// Stand-in for Il2CppInterop.Runtime's interop types: the base of every wrapper, reference arrays
// and the object pool.
using System;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer)
        {
            if (pointer == IntPtr.Zero)
                throw new NullReferenceException("A wrapper needs a native object");
            Pointer = pointer;
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public unsafe class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        // Native array layout: length at 24, element pointers from 32.
        private const int ElementsOffset = 32;

        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] arr) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)arr.Length))
        {
            for (var i = 0; i < arr.Length; i++)
                Elements[i] = IL2CPP.Il2CppObjectBaseToPtr(arr[i]);
        }

        public int Length => (int)IL2CPP.il2cpp_array_length(Pointer);

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)Length)
                    throw new IndexOutOfRangeException();
                return Elements[index] == IntPtr.Zero ? null : Runtime.Il2CppObjectPool.Get<T>(Elements[index]);
            }
        }

        private IntPtr* Elements => (IntPtr*)((byte*)Pointer + ElementsOffset);
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>
        /// Builds a new wrapper on every call; Il2CppInterop's pool hands back a cached wrapper for
        /// a known pointer and null for a zero one.
        /// </summary>
        public static T Get<T>(IntPtr ptr) => (T)Activator.CreateInstance(typeof(T), ptr);
    }
}
