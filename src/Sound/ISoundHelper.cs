/*
 * Managed wrapper for the IL2CPP type GameFramework.Sound.ISoundHelper whose single method
 * forwards calls into native code. The static constructor resolves the class pointer first and
 * then, using that pointer, the method's native handle. ReleaseSoundAsset reads that handle, so it
 * relies on the static constructor having run. Each call resolves the override on the actual
 * runtime object, invokes it with the marshalled argument, and turns any native exception into a
 * managed one.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using CallerCountAttribute = Il2CppInterop.Common.Attributes.CallerCountAttribute;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
namespace GameFramework.Sound;

public class ISoundHelper : Il2CppObjectBase
{
    /// <summary>
    /// Native method handle set once in the static constructor and shared by all instances.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_ReleaseSoundAsset_Public_Abstract_Virtual_New_Void_Object_0;

    static ISoundHelper()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ISoundHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Sound", "ISoundHelper");
        // Resolved by metadata token within the class found just above, so the class pointer must
        // be stored first.
        NativeMethodInfoPtr_ReleaseSoundAsset_Public_Abstract_Virtual_New_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ISoundHelper>.NativeClassPtr, 100664543);
    }
    
    [CallerCount(0)]
    public unsafe virtual void ReleaseSoundAsset(Il2CppSystem.Object soundAsset)
    {
        System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr* arguments = stackalloc System.IntPtr[1];
        // Argument array for the native invoke, holding the native pointer of the sound asset.
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(soundAsset);
        System.IntPtr exception = default;
        // Looks up the override on the concrete runtime object, because the declared method is
        // abstract and has no body of its own.
        System.IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReleaseSoundAsset_Public_Abstract_Virtual_New_Void_Object_0);
        IL2CPP.il2cpp_runtime_invoke(method, self, (void**)arguments, ref exception);
        // Any exception thrown natively is only captured during the invoke and is raised here as a
        // managed exception.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    public ISoundHelper(System.IntPtr pointer) : base(pointer) { }
}
