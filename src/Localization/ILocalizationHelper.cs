/*
 * Wraps a native IL2CPP object and exposes its SystemLanguage property by calling the native
 * virtual getter. The static constructor resolves the class and getter pointers once, and each
 * read of the property dispatches through them on this object's pointer.
 */
using System;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace GameFramework.Localization;

public class ILocalizationHelper : Il2CppObjectBase
{
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual Language SystemLanguage
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr exception = default(IntPtr);
			unsafe
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Resolves the override on the object's runtime class, so a subclass
				// implementation is called, and invokes it with no arguments.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_SystemLanguage_Public_Abstract_Virtual_New_get_Language_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				// A native exception becomes a managed throw before the result is read.
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The result is a boxed enum; unboxing yields a pointer to its raw value.
				return *(Language*)IL2CPP.il2cpp_object_unbox(result);
			}
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_SystemLanguage_Public_Abstract_Virtual_New_get_Language_0;

	static ILocalizationHelper()
	{
		Il2CppClassPointerStore<ILocalizationHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Localization", "ILocalizationHelper");
		NativeMethodInfoPtr_get_SystemLanguage_Public_Abstract_Virtual_New_get_Language_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILocalizationHelper>.NativeClassPtr, 100666570);
	}

	/// <summary>
	/// Wraps an existing native object pointer; no native object is created.
	/// </summary>
	public ILocalizationHelper(IntPtr pointer) : base(pointer)
	{
	}
}
