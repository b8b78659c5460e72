/*
 * Wraps a native IL2CPP IDataTableHelper object, registering its native class pointer once before
 * the managed type is first used.
 */
using System;

namespace GameFramework.DataTable;

public class IDataTableHelper : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    static IDataTableHelper()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IDataTableHelper>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.DataTable", "IDataTableHelper");
    }

    /// <summary>
    /// Wraps an existing native object by passing its pointer to the base class.
    /// </summary>
    public IDataTableHelper(IntPtr pointer) : base(pointer)
    {
    }
}
