/*
 * Exposes four static generic methods of a native IL2CPP class to managed code by forwarding each
 * call through the IL2CPP runtime. The static constructor resolves the native class and the open
 * generic method handles once. The first call for a given T runs a nested store class that closes
 * the matching handle over T. Each public method packs its arguments into a native pointer array,
 * invokes the closed method with no instance, turns any native exception into a managed throw, and
 * converts the result back.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Reflection;

namespace GameFramework
{
    /// <summary>
    /// Instances only wrap an existing native object pointer. All the useful members are static and
    /// work through the handles resolved below.
    /// </summary>
    public abstract class DataProviderCreator : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle to the open generic method definition. The nested store class reads it to build
        /// the closed method for each T, so it must be set before any store class runs.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetCachedBytesSize_Public_Static_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_EnsureCachedBytesSize_Public_Static_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_FreeCachedBytes_Public_Static_Void_0;

        /// <summary>
        /// Open handle for the generic factory method; its closed form per T is kept in the
        /// matching nested store.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0;

        /// <summary>
        /// The class pointer is stored first because every later lookup passes it. The native class
        /// is initialized before any of its methods is resolved or invoked.
        /// </summary>
        static DataProviderCreator()
        {
            Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework", "DataProviderCreator");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr);
            // Each constant picks one method of the native class by its metadata token. The four
            // values must match the loaded assembly, or these fields point at the wrong methods.
            NativeMethodInfoPtr_GetCachedBytesSize_Public_Static_Int32_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr, 100663328);
            NativeMethodInfoPtr_EnsureCachedBytesSize_Public_Static_Void_Int32_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr, 100663329);
            NativeMethodInfoPtr_FreeCachedBytes_Public_Static_Void_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr, 100663330);
            NativeMethodInfoPtr_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr, 100663331);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1236785, XrefRangeEnd = 1236786,
            MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe int GetCachedBytesSize<T>()
        {
            var il2cppException = IntPtr.Zero;
            // The method takes no parameters, so a null argument array is passed.
            var arguments = (IntPtr*)null;
            // The instance pointer is zero because the native method is static. The runtime
            // returns the int result boxed.
            var ret = IL2CPP.il2cpp_runtime_invoke(
                DataProviderCreator.MethodInfoStoreGeneric_GetCachedBytesSize_Public_Static_Int32_0<T>.Pointer,
                IntPtr.Zero, (void**)arguments,
                ref il2cppException);
            // A native exception is rethrown here, before the return value is read.
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // Unboxing yields a pointer to the raw value inside the box, which is read as a 32-bit
            // int.
            return *(int*)IL2CPP.il2cpp_object_unbox(ret);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1236787, XrefRangeEnd = 1236788,
            MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe void FreeCachedBytes<T>()
        {
            var il2cppException = IntPtr.Zero;
            var arguments = (IntPtr*)null;
            // Invoked only for its side effect, so the returned pointer is discarded.
            IL2CPP.il2cpp_runtime_invoke(
                DataProviderCreator.MethodInfoStoreGeneric_FreeCachedBytes_Public_Static_Void_0<T>.Pointer,
                IntPtr.Zero, (void**)arguments,
                ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0,
            MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe void EnsureCachedBytesSize<T>(int ensureSize)
        {
            var il2cppException = IntPtr.Zero;
            // One slot holds the address of ensureSize, because the runtime reads value-type
            // arguments through pointers. The address stays valid because the call is synchronous
            // and the parameter lives on this frame.
            var arguments = stackalloc IntPtr[1];
            arguments[0] = (IntPtr)(&ensureSize);
            IL2CPP.il2cpp_runtime_invoke(
                DataProviderCreator.MethodInfoStoreGeneric_EnsureCachedBytesSize_Public_Static_Void_Int32_0<T>.Pointer,
                IntPtr.Zero, (void**)arguments,
                ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0,
            MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe IDataProvider<T> Create<T>(T owner, global::GameFramework.Resource.IResourceManager resourceManager,
            IDataProviderHelper<T> dataProviderHelper) where T : class
        {
            var il2cppException = IntPtr.Zero;
            // Reference-type arguments are passed as the native object pointers the wrappers hold,
            // not by address.
            var arguments = stackalloc IntPtr[3];
            // The `as` cast yields null for an owner that is not an Il2CppObjectBase.
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(owner as Il2CppObjectBase);
            arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(resourceManager);
            arguments[2] = IL2CPP.Il2CppObjectBaseToPtr(dataProviderHelper);
            var ret = IL2CPP.il2cpp_runtime_invoke(
                DataProviderCreator.MethodInfoStoreGeneric_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0<T>.Pointer,
                IntPtr.Zero, (void**)arguments,
                ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // A zero pointer becomes null; any other pointer is wrapped as the managed
            // IDataProvider<T> interface.
            return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<IDataProvider<T>>(ret);
        }

        /// <summary>
        /// As a generic static class, it holds a separate Pointer for each T. Its static
        /// constructor runs once per closed type on first access, so reflection is only paid the
        /// first time each T is used.
        /// </summary>
        private static class MethodInfoStoreGeneric_GetCachedBytesSize_Public_Static_Int32_0<T>
        {
            public static IntPtr Pointer;

            static MethodInfoStoreGeneric_GetCachedBytesSize_Public_Static_Int32_0()
            {
                // The open native method is turned into a reflection MethodInfo, closed with
                // MakeGenericMethod over the single type T, and converted back to a native method
                // pointer. The NotNull conversion rejects a null MethodInfo instead of passing
                // zero on.
                Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(
                    new MethodInfo(
                        IL2CPP.il2cpp_method_get_object(
                            DataProviderCreator.NativeMethodInfoPtr_GetCachedBytesSize_Public_Static_Int32_0,
                            Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr)).MakeGenericMethod(
                        new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
                        {
                            Il2CppType.Of<T>()
                        }))));
            }
        }

        /// <summary>
        /// Same per-T caching as the store above, closing the method that takes the int argument.
        /// </summary>
        private static class MethodInfoStoreGeneric_EnsureCachedBytesSize_Public_Static_Void_Int32_0<T>
        {
            public static IntPtr Pointer;

            static MethodInfoStoreGeneric_EnsureCachedBytesSize_Public_Static_Void_Int32_0()
            {
                Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(
                    new MethodInfo(
                        IL2CPP.il2cpp_method_get_object(
                            DataProviderCreator.NativeMethodInfoPtr_EnsureCachedBytesSize_Public_Static_Void_Int32_0,
                            Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr)).MakeGenericMethod(
                        new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
                        {
                            Il2CppType.Of<T>()
                        }))));
            }
        }

        /// <summary>
        /// Same per-T caching, for the parameterless void method.
        /// </summary>
        private static class MethodInfoStoreGeneric_FreeCachedBytes_Public_Static_Void_0<T>
        {
            public static IntPtr Pointer;

            static MethodInfoStoreGeneric_FreeCachedBytes_Public_Static_Void_0()
            {
                Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(
                    new MethodInfo(
                        IL2CPP.il2cpp_method_get_object(
                            DataProviderCreator.NativeMethodInfoPtr_FreeCachedBytes_Public_Static_Void_0,
                            Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr)).MakeGenericMethod(
                        new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
                        {
                            Il2CppType.Of<T>()
                        }))));
            }
        }

        /// <summary>
        /// Same per-T caching for the three-argument factory. T here is the class-constrained owner
        /// type of Create.
        /// </summary>
        private static class MethodInfoStoreGeneric_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0<T>
        {
            public static IntPtr Pointer;

            static MethodInfoStoreGeneric_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0()
            {
                Pointer = IL2CPP.il2cpp_method_get_from_reflection(
                                    IL2CPP.Il2CppObjectBaseToPtrNotNull(
                                        new MethodInfo(IL2CPP.il2cpp_method_get_object(
                                            DataProviderCreator.NativeMethodInfoPtr_Create_Public_Static_IDataProvider_1_T_T_IResourceManager_IDataProviderHelper_1_T_0,
                                            Il2CppClassPointerStore<DataProviderCreator>.NativeClassPtr)).MakeGenericMethod(
                                            new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
                                            {
                                                Il2CppType.Of<T>()
                                            }))));
            }
        }

        /// <summary>
        /// Wraps an already existing native object; it creates nothing on the native side.
        /// </summary>
        public DataProviderCreator(IntPtr pointer) : base(pointer)
        {
        }
    }
}
