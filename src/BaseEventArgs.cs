/*
 * Wraps the native GameFramework.BaseEventArgs; its static constructor finds that class in
 * GameFrameworkLibrary.dll, stores the pointer and runs the class's initialiser.
 */
using System;
using Il2CppInterop.Runtime;

namespace GameFramework
{
	public class BaseEventArgs : GameFrameworkEventArgs
	{
		public BaseEventArgs(IntPtr pointer) : base(pointer)
		{
		}

		static BaseEventArgs()
		{
			Il2CppClassPointerStore<BaseEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework", "BaseEventArgs");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BaseEventArgs>.NativeClassPtr);
		}
	}
}
