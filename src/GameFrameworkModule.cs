/*
 * Wraps the native GameFrameworkModule class: the static constructor stores its pointer from
 * GameFrameworkLibrary.dll and initialises the class; instances are built from a pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace GameFramework
{
	public class GameFrameworkModule : Il2CppSystem.Object
	{
		public GameFrameworkModule(IntPtr pointer) : base(pointer)
		{
		}

		static GameFrameworkModule()
		{
			Il2CppClassPointerStore<GameFrameworkModule>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework", "GameFrameworkModule");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GameFrameworkModule>.NativeClassPtr);
		}
	}
}
