/*
 * Exposes the native Packet class, which derives from BaseEventArgs, to managed code. The static
 * constructor resolves the class and its protected native constructor. The parameterless
 * constructor allocates a native object and runs that constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace GameFramework.Network
{
	public class Packet : BaseEventArgs
	{
		static Packet()
		{
			Il2CppClassPointerStore<Packet>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Network", "Packet");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Packet>.NativeClassPtr);
			// Only the protected native constructor is resolved, found by metadata token.
			Packet.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Packet>.NativeClassPtr, 100666569);
		}

		[CallerCount(72)]
		[CachedScanResults(RefRangeStart = 1254402, RefRangeEnd = 1254474, XrefRangeStart = 1254402, XrefRangeEnd = 1254474, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Packet() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Packet>.NativeClassPtr))
		{
			// Allocation alone does not construct the object, so the native constructor is invoked
			// on the new pointer.
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(Packet.NativeMethodInfoPtr__ctor_Protected_Void_0, this.Pointer, null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Wraps an existing native Packet without allocating or running its constructor.
		/// </summary>
		public Packet(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
	}
}
