/*
 * Wraps the native INetworkChannel interface; the static constructor only stores its class
 * pointer, and each instance wraps an existing native object.
 */
using Il2CppInterop.Runtime.InteropTypes;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
namespace GameFramework.Network;

public class INetworkChannel : Il2CppObjectBase
{
    static INetworkChannel()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<INetworkChannel>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Network", "INetworkChannel");
    }
    
    public INetworkChannel(System.IntPtr pointer) : base(pointer) { }
}
