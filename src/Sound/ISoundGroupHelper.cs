/*
 * Managed wrapper for the IL2CPP type GameFramework.Sound.ISoundGroupHelper in
 * GameFrameworkLibrary.dll, exposing no members of its own. The static constructor looks up the
 * native class once, and instances only wrap an existing native object pointer.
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

public class ISoundGroupHelper : Il2CppObjectBase
{
    static ISoundGroupHelper()
    {
        // Registers the native class pointer for this wrapper type so that the interop layer can
        // map between managed and native objects.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ISoundGroupHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Sound", "ISoundGroupHelper");
    }
    
    /// <summary>
    /// Wraps an existing native object and does not create one.
    /// </summary>
    public ISoundGroupHelper(System.IntPtr pointer) : base(pointer) { }
}
