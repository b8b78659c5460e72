/*
 * Exposes a native sound event-argument type to managed code as a thin wrapper around the native
 * object. The static constructor resolves the native class and one method pointer per member. Each
 * public member then forwards to the native method through `il2cpp_runtime_invoke` and rethrows
 * any native exception as a managed one.
 */
using Il2CppInterop.Runtime;
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace GameFramework.Sound
{
	public sealed class ResetSoundAgentEventArgs : GameFrameworkEventArgs
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Allocates a bare native object from the stored class pointer and wraps it through the
		/// pointer constructor, then runs the native parameterless constructor on it.
		/// </summary>
		[CallerCount(37)]
		[CachedScanResults(RefRangeStart = 1236973, RefRangeEnd = 1237010, XrefRangeStart = 1236973, XrefRangeEnd = 1237010, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe ResetSoundAgentEventArgs() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(ResetSoundAgentEventArgs.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Static_ResetSoundAgentEventArgs_0;

		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 1245670, RefRangeEnd = 1245673, XrefRangeStart = 1245664, XrefRangeEnd = 1245670, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public static unsafe ResetSoundAgentEventArgs Create()
		{
			IntPtr exception = IntPtr.Zero;
			// The instance pointer is `IntPtr.Zero` because the native method is static, so no
			// wrapper object is needed to call it.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(ResetSoundAgentEventArgs.NativeMethodInfoPtr_Create_Public_Static_ResetSoundAgentEventArgs_0, IntPtr.Zero, null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A null native result becomes null; any other pointer is mapped to a managed wrapper
			// through the object pool.
			return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<ResetSoundAgentEventArgs>(result);
		}

		private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Virtual_Void_0;

		[CallerCount(20244)]
		[CachedScanResults(RefRangeStart = 91, RefRangeEnd = 20335, XrefRangeStart = 91, XrefRangeEnd = 20335, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public override unsafe void Clear()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			// Forwards to the native virtual `Clear` on the object this wrapper points to.
			IL2CPP.il2cpp_runtime_invoke(ResetSoundAgentEventArgs.NativeMethodInfoPtr_Clear_Public_Virtual_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor, so the caller
		/// supplies an already-initialised pointer.
		/// </summary>
		public ResetSoundAgentEventArgs(IntPtr pointer) : base(pointer)
		{
		}

		static ResetSoundAgentEventArgs()
		{
			// The class is looked up by assembly, namespace and type name, then initialised before
			// any method lookup, since every later lookup takes this pointer.
			Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Sound", "ResetSoundAgentEventArgs");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr);
			// Each method pointer is found by its metadata token on the resolved class.
			ResetSoundAgentEventArgs.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr, 100664672);
			ResetSoundAgentEventArgs.NativeMethodInfoPtr_Create_Public_Static_ResetSoundAgentEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr, 100664673);
			ResetSoundAgentEventArgs.NativeMethodInfoPtr_Clear_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetSoundAgentEventArgs>.NativeClassPtr, 100664674);
		}
	}
}
