/*
 * Stores, on first use of each closed wrapper, the class pointer of the native
 * IDataProviderHelper`1 made over T, and wraps objects implementing it, such as the helper passed
 * to DataProviderCreator.Create.
 */
namespace GameFramework
{
    /// <summary>
    /// Managed view of the native IDataProviderHelper`1, closed over T like IFsm&lt;T&gt;.
    /// </summary>
    public class IDataProviderHelper<T> : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase where T : class
    {
        static IDataProviderHelper()
        {
            // T's class pointer must already be known here, because its Type is the generic
            // argument; the closed class is then reached through its type handle.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.IDataProviderHelper<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework", "IDataProviderHelper`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))
            }
            )).TypeHandle.value);
        }

        public IDataProviderHelper(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
