/*
 * Wraps the native IResourceManager interface: its class pointer is stored once, and each wrapper
 * holds a pointer to an object implementing it.
 */
using Il2CppInterop.Runtime.InteropTypes;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
namespace GameFramework.Resource;

public class IResourceManager : Il2CppObjectBase
{
    static IResourceManager()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IResourceManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Resource", "IResourceManager");
    }
    
    public IResourceManager(System.IntPtr pointer) : base(pointer) { }
}
