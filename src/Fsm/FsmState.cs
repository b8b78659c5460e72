/*
 * Exposes a generic state class that lives in the IL2CPP runtime to managed code, with each public
 * member forwarding its call to the matching native method through Il2CppInterop. The static
 * constructor runs first for each T: it builds the closed native class FsmState<T> and stores the
 * native method pointers that every other member reads. The lifecycle hooks OnInit, OnEnter,
 * OnUpdate, OnLeave and OnDestroy use virtual dispatch, so an override on the native object's real
 * class runs. ChangeState is called on this exact method instead, and its generic form closes the
 * native method over TState once per state type and caches the result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace GameFramework.Fsm;

public class FsmState<T> : global::Il2CppSystem.Object where T : class
{
    [CallerCount(5836)]
    [CachedScanResults(RefRangeStart = 21269, RefRangeEnd = 27105, XrefRangeStart = 21269, XrefRangeEnd = 27105, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe FsmState() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr))
    {
        var ex = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Filled by the static constructor; read only by the managed parameterless constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(20244)]
    [CachedScanResults(RefRangeStart = 91, RefRangeEnd = 20335, XrefRangeStart = 91, XrefRangeEnd = 20335, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void OnInit(global::GameFramework.Fsm.IFsm<T> fsm)
    {
        // The converted pointer is discarded; the conversion only makes a wrapper with no native
        // object fail before any argument is marshalled.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[1];
        // Reference-type arguments go into the argument array as raw native object pointers, one
        // slot per parameter in declaration order.
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // Resolves the override on the object's actual native class before invoking, so a native
        // subclass's OnInit runs instead of the base one.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnInit_FamOrAssem_Virtual_New_Void_IFsm_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr_OnInit_FamOrAssem_Virtual_New_Void_IFsm_1_T_0;

    [CallerCount(20244)]
    [CachedScanResults(RefRangeStart = 91, RefRangeEnd = 20335, XrefRangeStart = 91, XrefRangeEnd = 20335, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void OnEnter(global::GameFramework.Fsm.IFsm<T> fsm)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[1];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // Dispatch works the same as in OnInit, but through the OnEnter method pointer.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnter_FamOrAssem_Virtual_New_Void_IFsm_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr_OnEnter_FamOrAssem_Virtual_New_Void_IFsm_1_T_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void OnUpdate(global::GameFramework.Fsm.IFsm<T> fsm, float elapseSeconds, float realElapseSeconds)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[3];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // Value-type arguments are passed by address, so the native method reads elapseSeconds
        // from this stack slot; it stays valid because the invoke completes before the method
        // returns.
        __args[1] = &elapseSeconds;
        __args[2] = &realElapseSeconds;
        // The slot order must match the native signature of (fsm, float, float); swapping the two
        // floats would hand the native method the wrong elapsed time without raising any error.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnUpdate_FamOrAssem_Virtual_New_Void_IFsm_1_T_Single_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr_OnUpdate_FamOrAssem_Virtual_New_Void_IFsm_1_T_Single_Single_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void OnLeave(global::GameFramework.Fsm.IFsm<T> fsm, bool isShutdown)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[2];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // Like the floats in OnUpdate, the bool is passed by address rather than by value.
        __args[1] = &isShutdown;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnLeave_FamOrAssem_Virtual_New_Void_IFsm_1_T_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr_OnLeave_FamOrAssem_Virtual_New_Void_IFsm_1_T_Boolean_0;

    [CallerCount(20244)]
    [CachedScanResults(RefRangeStart = 91, RefRangeEnd = 20335, XrefRangeStart = 91, XrefRangeEnd = 20335, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void OnDestroy(global::GameFramework.Fsm.IFsm<T> fsm)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[1];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // Dispatch works the same as in OnInit, but through the OnDestroy method pointer.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDestroy_FamOrAssem_Virtual_New_Void_IFsm_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_FamOrAssem_Virtual_New_Void_IFsm_1_T_0;

    [CallerCount(15)]
    [CachedScanResults(RefRangeStart = 1258309, RefRangeEnd = 1258324, XrefRangeStart = 1258295, XrefRangeEnd = 1258309, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void ChangeState<TState>(global::GameFramework.Fsm.IFsm<T> fsm) where TState : global::GameFramework.Fsm.FsmState<T>
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[1];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        // No virtual lookup happens here: the cached closed method for this TState is invoked
        // directly on this object.
        IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_ChangeState_Protected_Void_IFsm_1_T_0<TState>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Holds the open generic definition, which cannot be invoked as is; only the nested cache
    /// class reads it, to build one closed method per TState.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_0;

    /// <summary>
    /// Each distinct TState gets its own copy of this class, so its static Pointer works as a
    /// per-type cache that is built on first use.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_ChangeState_Protected_Void_IFsm_1_T_0<TState>
    {
        /// <summary>
        /// Turns the open native method into a reflection MethodInfo, closes it with TState's
        /// native type via MakeGenericMethod, and converts it back into a method pointer. It can
        /// only run from inside ChangeState, after an FsmState&lt;T&gt; instance exists, so the
        /// outer static constructor has already set the open-method pointer read here.
        /// </summary>
        internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_0, Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TState>.NativeClassPtr))
		}))));
    }

    /// <summary>
    /// Used by the non-generic ChangeState, which names the target state through a runtime Type
    /// argument instead of a type parameter.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_Type_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1258324, XrefRangeEnd = 1258354, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void ChangeState(global::GameFramework.Fsm.IFsm<T> fsm, global::Il2CppSystem.Type stateType)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = default(IntPtr);
        var __args = stackalloc void*[2];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fsm);
        __args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateType);
        // Unlike the generic overload, no per-type method needs to be built, because the state
        // type travels as the second argument.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor; the managed
    /// parameterless constructor also goes through here after it allocates.
    /// </summary>
    public FsmState(IntPtr pointer) : base(pointer)
    {
    }

    static FsmState()
    {
        // Finds the open class FsmState`1 in GameFrameworkLibrary.dll, closes it over T's native
        // type, and stores the resulting class pointer. This needs T's own native class pointer to
        // be registered already.
        Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Fsm", "FsmState`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
        })).TypeHandle.value);
        // Runs the native class's static initialisation before any method pointer is looked up or
        // any instance is made.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr);
        // Each method pointer is found by a fixed metadata token on the closed class; the field
        // names tie each token to the member that uses it.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666726);
        NativeMethodInfoPtr_OnInit_FamOrAssem_Virtual_New_Void_IFsm_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666727);
        NativeMethodInfoPtr_OnEnter_FamOrAssem_Virtual_New_Void_IFsm_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666728);
        NativeMethodInfoPtr_OnUpdate_FamOrAssem_Virtual_New_Void_IFsm_1_T_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666729);
        NativeMethodInfoPtr_OnLeave_FamOrAssem_Virtual_New_Void_IFsm_1_T_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666730);
        NativeMethodInfoPtr_OnDestroy_FamOrAssem_Virtual_New_Void_IFsm_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666731);
        NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666732);
        NativeMethodInfoPtr_ChangeState_Protected_Void_IFsm_1_T_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FsmState<T>>.NativeClassPtr, 100666733);
    }
}
