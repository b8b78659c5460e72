/*
 * Wraps the native GameFrameworkEventArgs so managed code can call its abstract Clear. The static
 * constructor stores the class pointer and resolves Clear by metadata token. Clear then goes
 * through virtual dispatch on the wrapped object and raises any exception the native call
 * reported.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace GameFramework
{
	public class GameFrameworkEventArgs : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Abstract_Virtual_New_Void_0;

		[CallerCount(0)]
		public virtual unsafe void Clear()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			// The native Clear is abstract, so the override on the object's own class is invoked.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), GameFrameworkEventArgs.NativeMethodInfoPtr_Clear_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		public GameFrameworkEventArgs(IntPtr pointer) : base(pointer)
		{
		}

		static GameFrameworkEventArgs()
		{
			Il2CppClassPointerStore<GameFrameworkEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework", "GameFrameworkEventArgs");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GameFrameworkEventArgs>.NativeClassPtr);
			// The token names Clear in the library's metadata; Clear reads this field, which stays
			// zero until this line runs.
			GameFrameworkEventArgs.NativeMethodInfoPtr_Clear_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameFrameworkEventArgs>.NativeClassPtr, 100663297);
		}
	}
}
