/*
 * Exposes a native IL2CPP network event-argument object to managed code. That object carries a
 * channel and a missed-heartbeat count. The static constructor resolves the native class once,
 * along with every field and method pointer the other members use. Property accessors, Create and
 * Clear pass their arguments as an array of pointers to il2cpp_runtime_invoke, then turn any
 * native exception into a managed one. Reference results come back through Il2CppObjectPool, and a
 * zero pointer becomes null. The backing-field properties bypass the native accessors and touch
 * the object's memory directly at runtime-reported field offsets.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace GameFramework.Network
{
	/// <summary>
	/// The managed object holds only a pointer to the native instance, so all state lives on the
	/// native side.
	/// </summary>
	public sealed class NetworkMissHeartBeatEventArgs : GameFrameworkEventArgs
	{
		/// <summary>
		/// Runs once before any member is used, so every cached pointer below is set before an
		/// accessor or Create can read it.
		/// </summary>
		static NetworkMissHeartBeatEventArgs()
		{
			Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Network", "NetworkMissHeartBeatEventArgs");
			// Initializes the native class before its methods are looked up or invoked, so native
			// static state is ready for the first call.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr);
			NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__NetworkChannel_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, "<NetworkChannel>k__BackingField");
			NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__MissCount_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, "<MissCount>k__BackingField");
			// Methods are found by metadata token, not by name, so each token must stay paired
			// with the field it fills.
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666562);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_get_NetworkChannel_Public_get_INetworkChannel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666563);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_set_NetworkChannel_Private_set_Void_INetworkChannel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666564);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_get_MissCount_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666565);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_set_MissCount_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666566);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_Create_Public_Static_NetworkMissHeartBeatEventArgs_INetworkChannel_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666567);
			NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_Clear_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr, 100666568);
		}

		/// <summary>
		/// Allocating with il2cpp_object_new does not run the native constructor, so the body
		/// invokes it explicitly on the fresh object.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe NetworkMissHeartBeatEventArgs() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkMissHeartBeatEventArgs>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, ref exception);
			// Throws a managed exception when the native call reported one; otherwise execution
			// continues.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		public unsafe INetworkChannel NetworkChannel
		{
			[CallerCount(18)]
			[CachedScanResults(RefRangeStart = 20958, RefRangeEnd = 20976, XrefRangeStart = 20958, XrefRangeEnd = 20976, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				// Fails early if this wrapper has no native object, before any native call is
				// attempted.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_get_NetworkChannel_Public_get_INetworkChannel_0, this.Pointer, null, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// A zero result maps to null; any other pointer is wrapped through the pool.
				return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<INetworkChannel>(result);
			}
			[Il2CppInterop.Common.Attributes.CallerCount(2)]
			[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 20977, RefRangeEnd = 20979, XrefRangeStart = 20977, XrefRangeEnd = 20979, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				// The setter is private on the native side but is still invoked through its method
				// pointer here.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				// One slot holds the channel's native pointer as the single argument.
				IntPtr* arguments = stackalloc IntPtr[1];
				*arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_set_NetworkChannel_Private_set_Void_INetworkChannel_0, this.Pointer, (void**)arguments, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		public unsafe int MissCount
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_get_MissCount_Public_get_Int32_0, this.Pointer, null, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The runtime returns the int boxed, so the value is read from the unboxed payload
				// address.
				return *(int*)IL2CPP.il2cpp_object_unbox(result);
			}
			[CallerCount(0)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				IntPtr* arguments = stackalloc IntPtr[1];
				*arguments = (IntPtr)(&value);
				IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_set_MissCount_Private_set_Void_Int32_0, this.Pointer, (void**)arguments, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		[CallerCount(0)]
		public static unsafe NetworkMissHeartBeatEventArgs Create(INetworkChannel networkChannel, int missCount)
		{
			IntPtr exception = IntPtr.Zero;
			IntPtr* arguments = stackalloc IntPtr[2];
			*arguments = IL2CPP.Il2CppObjectBaseToPtr(networkChannel);
			arguments[1] = (IntPtr)(&missCount);
			// Static method, so IntPtr.Zero is passed as the instance.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_Create_Public_Static_NetworkMissHeartBeatEventArgs_INetworkChannel_Int32_0, IntPtr.Zero, (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero result maps to null, as in the NetworkChannel getter.
			return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<NetworkMissHeartBeatEventArgs>(result);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void Clear()
		{
			// Forwards to the native Clear through the cached pointer after checking this wrapper
			// has a native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NetworkMissHeartBeatEventArgs.NativeMethodInfoPtr_Clear_Public_Virtual_Void_0, this.Pointer, null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or running its constructor; the
		/// parameterless constructor chains here after allocating.
		/// </summary>
		public NetworkMissHeartBeatEventArgs(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe INetworkChannel _NetworkChannel_k__BackingField
		{
			get
			{
				// Address is object base plus the runtime field offset; for example, with offset
				// 16 the pointer is read from base + 16.
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__NetworkChannel_k__BackingField));
				return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<INetworkChannel>(value);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// A reference is stored through the GC write barrier so the collector sees the new
				// reference; a plain memory write could bypass that tracking.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__NetworkChannel_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int _MissCount_k__BackingField
		{
			get
			{
				// Reads the int straight from object memory at the field offset, without calling
				// the native getter.
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__MissCount_k__BackingField));
			}
			// An int holds no reference, so a direct write with no write barrier is enough.
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NetworkMissHeartBeatEventArgs.NativeFieldInfoPtr__MissCount_k__BackingField)) = value;
			}
		}

		/// <summary>
		/// Field handles resolved in the static constructor; the backing-field properties turn them
		/// into byte offsets on each access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__NetworkChannel_k__BackingField;

		private static readonly IntPtr NativeFieldInfoPtr__MissCount_k__BackingField;

		/// <summary>
		/// Method handles passed to il2cpp_runtime_invoke by the constructor, accessors, Create and
		/// Clear.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_NetworkChannel_Public_get_INetworkChannel_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_NetworkChannel_Private_set_Void_INetworkChannel_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_MissCount_Public_get_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_MissCount_Private_set_Void_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Static_NetworkMissHeartBeatEventArgs_INetworkChannel_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Virtual_Void_0;
	}
}
