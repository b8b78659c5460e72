/*
 * Wraps a native finite-state-machine object that lives in the IL2CPP runtime, so managed code can
 * read its name, owner, state count, running and destroyed flags, current state and time in that
 * state, start it, look up its states, and read, write or remove its named data. The static
 * constructor first resolves the native class for the closed type IFsm<T>, then a native method
 * handle for each member. Each member turns its arguments into native pointers, dispatches through
 * the object's own class with il2cpp_runtime_invoke, rethrows any native exception as a managed
 * one, and converts the result back. Generic members close their native method over their type
 * argument lazily, in nested cache classes, once per type argument.
 */
namespace GameFramework.Fsm
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Il2CppInterop.Runtime;
    using Il2CppInterop.Runtime.Runtime;
    using Il2CppInterop.Runtime.InteropTypes;
    using Il2CppInterop.Runtime.InteropTypes.Arrays;
    /// <summary>
    /// Managed proxy over a native object; this class adds no instance fields, so the only shared
    /// state is the static method handles below, which every instance with the same T reuses.
    /// </summary>
    public class IFsm<T> : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase where T : class
    {
        /// <summary>
        /// Runs once per closed T before any member is used. The class pointer must be stored
        /// first, because every method lookup that follows reads it back from
        /// Il2CppClassPointerStore.
        /// </summary>
        static unsafe IFsm()
        {
            // Finds the open generic class by assembly, namespace and the CLR name with one type
            // parameter, then closes it over T's native type with MakeGenericType and stores the
            // resulting class pointer. T's own class pointer must already be registered in
            // Il2CppClassPointerStore<T>, since it supplies the type argument.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Fsm", "IFsm`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))
            }
            )).TypeHandle.value);
            // Each handle is looked up by its metadata token on the closed class, so each member
            // binds to the method instantiated for this T rather than to the open definition.
            NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666734);
            NativeMethodInfoPtr_get_FullName_Public_Abstract_Virtual_New_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666735);
            NativeMethodInfoPtr_get_Owner_Public_Abstract_Virtual_New_get_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666736);
            NativeMethodInfoPtr_get_FsmStateCount_Public_Abstract_Virtual_New_get_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666737);
            NativeMethodInfoPtr_get_IsRunning_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666738);
            NativeMethodInfoPtr_get_IsDestroyed_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666739);
            NativeMethodInfoPtr_get_CurrentState_Public_Abstract_Virtual_New_get_FsmState_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666740);
            NativeMethodInfoPtr_get_CurrentStateTime_Public_Abstract_Virtual_New_get_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666741);
            NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666742);
            NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666743);
            NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666744);
            NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666745);
            NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_TState_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666746);
            NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_FsmState_1_T_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666747);
            NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_FsmState_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666748);
            NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Void_List_1_FsmState_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666749);
            NativeMethodInfoPtr_HasData_Public_Abstract_Virtual_New_Boolean_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666750);
            NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_TData_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666751);
            NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_Variable_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666752);
            NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_TData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666753);
            NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_Variable_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666754);
            NativeMethodInfoPtr_RemoveData_Public_Abstract_Virtual_New_Boolean_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr, 100666755);
        }

        /// <summary>
        /// Native handle for the Name getter; assigned once in the static constructor and read-only
        /// afterwards, like every handle field below.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0;

        /// <summary>
        /// Getter pattern shared by all members: get this object's native pointer, pick the
        /// implementation for its runtime class, invoke it, rethrow a native exception, convert the
        /// result.
        /// </summary>
        public virtual unsafe string Name
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                // Fails early if this wrapper has no native object behind it, before any native
                // call is attempted.
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Receives a native exception object from the invoke; it stays zero when the call
                // returns normally.
                System.IntPtr __exception = default;
                // The getter takes no arguments, so a null argument array is passed.
                void** __args = null;
                // il2cpp_object_get_virtual_method maps the declared handle to the override on the
                // object's actual class, so the call reaches the concrete implementation rather
                // than the declaration.
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0), __this, __args, ref __exception);
                // Turns a non-zero native exception into a managed exception, so the conversion
                // below only runs after a successful call.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // Copies the native string into a managed string; each call makes a fresh copy
                // rather than caching it.
                var __result = Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__returnValue);
                return __result;
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr_get_FullName_Public_Abstract_Virtual_New_get_String_0;

        public virtual unsafe string FullName
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_FullName_Public_Abstract_Virtual_New_get_String_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                var __result = Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__returnValue);
                return __result;
            }
        }

        /// <summary>
        /// Handle for the Owner getter, whose return type is the class type parameter T.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Owner_Public_Abstract_Virtual_New_get_T_0;

        /// <summary>
        /// Returns the object that owns this machine, typed as T.
        /// </summary>
        public virtual unsafe T Owner
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_Owner_Public_Abstract_Virtual_New_get_T_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // Because T can be any class type, the generic converter picks the right wrapper
                // for the pointer at run time instead of a fixed pool lookup.
                var __result = Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(__returnValue, false, true);
                return __result;
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr_get_FsmStateCount_Public_Abstract_Virtual_New_get_Int32_0;

        /// <summary>
        /// Number of states the native machine reports.
        /// </summary>
        public virtual unsafe int FsmStateCount
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_FsmStateCount_Public_Abstract_Virtual_New_get_Int32_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // il2cpp_runtime_invoke returns value-type results boxed, so the box is unwrapped
                // and the int read from its payload; the same unboxing is used for the bool and
                // float getters below.
                var __result = *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
                return __result;
            }
        }

        /// <summary>
        /// Handle for the IsRunning getter; its result is unboxed as a bool.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_IsRunning_Public_Abstract_Virtual_New_get_Boolean_0;

        public virtual unsafe bool IsRunning
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_IsRunning_Public_Abstract_Virtual_New_get_Boolean_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
                return __result;
            }
        }

        /// <summary>
        /// Handle for the IsDestroyed getter; its result is unboxed as a bool like IsRunning.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_IsDestroyed_Public_Abstract_Virtual_New_get_Boolean_0;

        public virtual unsafe bool IsDestroyed
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_IsDestroyed_Public_Abstract_Virtual_New_get_Boolean_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
                return __result;
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr_get_CurrentState_Public_Abstract_Virtual_New_get_FsmState_1_T_0;

        /// <summary>
        /// The state the machine is in now, wrapped as FsmState&lt;T&gt;.
        /// </summary>
        public virtual unsafe GameFramework.Fsm.FsmState<T> CurrentState
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_CurrentState_Public_Abstract_Virtual_New_get_FsmState_1_T_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // A zero pointer, meaning no current state, becomes null; otherwise the object
                // pool returns a wrapper for the native object, so callers must check for null.
                var __result = __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<GameFramework.Fsm.FsmState<T>>(__returnValue);
                return __result;
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr_get_CurrentStateTime_Public_Abstract_Virtual_New_get_Single_0;

        /// <summary>
        /// Time value kept by the native machine for the current state, returned as a float.
        /// </summary>
        public virtual unsafe float CurrentStateTime
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr __exception = default;
                void** __args = null;
                var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_get_CurrentStateTime_Public_Abstract_Virtual_New_get_Single_0), __this, __args, ref __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // Read from the boxed float returned by the invoke, the same unboxing as for the
                // int and bool getters.
                var __result = *(float*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
                return __result;
            }
        }

        /// <summary>
        /// Per-type-argument cache: the CLR gives each closed TState its own copy of Pointer,
        /// initialised on first use, so the generic method is instantiated natively only once per
        /// state type.
        /// </summary>
        private static class MethodInfoStoreGeneric_Start_Public_Abstract_Virtual_New_Void_0<TState>
        {
            /// <summary>
            /// Wraps the open generic method as a reflection MethodInfo, closes it over TState's
            /// native type with MakeGenericMethod, and converts the result back into a native
            /// method handle. Reading the outer handle here forces IFsm&lt;T&gt;'s static
            /// constructor to have run first.
            /// </summary>
            public static readonly System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TState>.NativeClassPtr))
            }
            ))));
        }

        /// <summary>
        /// Starts the machine in the state of type TState, selected by the closed method handle
        /// rather than by a passed argument.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void Start<TState>() where TState : FsmState<T>
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            void** __args = null;
            // The closed handle comes from the cache class, so the first call for a given TState
            // pays for the reflection work and later calls do not.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_Start_Public_Abstract_Virtual_New_Void_0<TState>.Pointer), __this, __args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Open generic Start handle, used only as the source for the per-TState closed handles.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0;

        /// <summary>
        /// Non-generic form of Start: the state type is passed as a runtime Type object instead of
        /// a type argument.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void Start(Il2CppSystem.Type stateType)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            // One native pointer slot per parameter, allocated on the stack so the array lives
            // only for this call.
            var __args = stackalloc System.IntPtr[1];
            // Unlike the NotNull conversion used for this, this one lets a null argument through
            // as a zero pointer, leaving the native method to decide what a null type means.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateType);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_Type_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Handle for Start taking a Type argument.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_Type_0;

        /// <summary>
        /// Same per-type cache as for Start, here for the generic HasState.
        /// </summary>
        private static class MethodInfoStoreGeneric_HasState_Public_Abstract_Virtual_New_Boolean_0<TState>
        {
            public static readonly System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TState>.NativeClassPtr))
            }
            ))));
        }

        /// <summary>
        /// Asks whether the machine has a state of type TState; the answer comes back boxed and is
        /// unboxed as a bool.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe bool HasState<TState>() where TState : FsmState<T>
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            void** __args = null;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_HasState_Public_Abstract_Virtual_New_Boolean_0<TState>.Pointer), __this, __args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
            return __result;
        }

        /// <summary>
        /// Open generic HasState handle, the source for the closed handles built in the cache
        /// class.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_0;

        /// <summary>
        /// Runtime-type form of HasState; the Type wrapper is converted to its native pointer, with
        /// null passing through as zero.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe bool HasState(Il2CppSystem.Type stateType)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateType);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_Type_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for HasState taking a Type argument.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_HasState_Public_Abstract_Virtual_New_Boolean_Type_0;

        /// <summary>
        /// Per-type cache for the generic GetState, built the same way as the Start and HasState
        /// caches.
        /// </summary>
        private static class MethodInfoStoreGeneric_GetState_Public_Abstract_Virtual_New_TState_0<TState>
        {
            public static readonly System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_TState_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TState>.NativeClassPtr))
            }
            ))));
        }

        /// <summary>
        /// Returns the state of type TState, typed as the caller asked.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe TState GetState<TState>() where TState : FsmState<T>
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            void** __args = null;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_GetState_Public_Abstract_Virtual_New_TState_0<TState>.Pointer), __this, __args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The generic converter builds the TState wrapper from the returned pointer, so the
            // result is typed as the caller's state class, not the base FsmState<T>.
            var __result = Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TState>(__returnValue, false, true);
            return __result;
        }

        /// <summary>
        /// Open generic GetState handle, the source for the per-TState closed handles.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_TState_0;

        /// <summary>
        /// Runtime-type lookup; the result is typed only as the base FsmState&lt;T&gt;, so callers
        /// cast if they need the concrete state class.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe GameFramework.Fsm.FsmState<T> GetState(Il2CppSystem.Type stateType)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateType);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_FsmState_1_T_Type_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // A zero result becomes null, so a missing state shows up as null and not as an
            // exception from this wrapper.
            var __result = __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<GameFramework.Fsm.FsmState<T>>(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for GetState taking a Type argument.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetState_Public_Abstract_Virtual_New_FsmState_1_T_Type_0;

        /// <summary>
        /// Returns the states as a native array wrapper rather than a managed array; elements are
        /// read through the wrapper.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<FsmState<T>> GetAllStates()
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            void** __args = null;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_FsmState_1_T_0), __this, __args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // Null when the native call returns no array, otherwise the pooled array wrapper.
            var __result = __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<FsmState<T>>>(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for the array-returning GetAllStates overload.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_FsmState_1_T_0;

        /// <summary>
        /// List overload: returns nothing and hands the native method the caller's list.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void GetAllStates(Il2CppSystem.Collections.Generic.List<FsmState<T>> results)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            // The list is passed by its native pointer, so whatever the native method does to it
            // is visible through the caller's list wrapper after the call.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(results);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Void_List_1_FsmState_1_T_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Handle for the list-filling GetAllStates overload.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetAllStates_Public_Abstract_Virtual_New_Void_List_1_FsmState_1_T_0;

        /// <summary>
        /// Asks whether a data entry exists under the given name; the boxed result is unboxed as a
        /// bool.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe bool HasData(string name)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            // The managed name is copied into a new native string for this call; a null name is
            // passed on as a zero pointer.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HasData_Public_Abstract_Virtual_New_Boolean_String_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for HasData.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_HasData_Public_Abstract_Virtual_New_Boolean_String_0;

        /// <summary>
        /// Per-type cache for the generic GetData, closing the native method over TData.
        /// </summary>
        private static class MethodInfoStoreGeneric_GetData_Public_Abstract_Virtual_New_TData_String_0<TData>
        {
            public static readonly System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_TData_String_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TData>.NativeClassPtr))
            }
            ))));
        }

        /// <summary>
        /// Reads the named data entry typed as TData, a Variable subtype.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe TData GetData<TData>(string name) where TData : Variable
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_GetData_Public_Abstract_Virtual_New_TData_String_0<TData>.Pointer), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // Converted with the generic converter so the wrapper matches TData rather than the
            // base Variable class.
            var __result = Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TData>(__returnValue, false, true);
            return __result;
        }

        /// <summary>
        /// Open generic GetData handle, the source for the closed handles in its cache class.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_TData_String_0;

        /// <summary>
        /// Untyped read of a named data entry, returned as the base Variable type.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe GameFramework.Fsm.Variable GetData(string name)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_Variable_String_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // A zero pointer becomes null, so callers should treat null as a missing or empty
            // entry.
            var __result = __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<GameFramework.Fsm.Variable>(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for the non-generic GetData.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_GetData_Public_Abstract_Virtual_New_Variable_String_0;

        /// <summary>
        /// Per-type cache for the generic SetData, closing the native method over TData.
        /// </summary>
        private static class MethodInfoStoreGeneric_SetData_Public_Abstract_Virtual_New_Void_String_TData_0<TData>
        {
            public static readonly System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(GameFramework.Fsm.IFsm<T>.NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_TData_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<GameFramework.Fsm.IFsm<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TData>.NativeClassPtr))
            }
            ))));
        }

        /// <summary>
        /// Stores data under a name through the method closed over TData; argument order is name,
        /// then value.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void SetData<TData>(string name, TData data) where TData : Variable
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            // Two slots, filled in the native parameter order: the name string first, then the
            // data object.
            var __args = stackalloc System.IntPtr[2];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            // A null data value is passed as a zero pointer; what storing null means is left to
            // the native method.
            __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(data);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_SetData_Public_Abstract_Virtual_New_Void_String_TData_0<TData>.Pointer), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Open generic SetData handle, the source for the closed handles in its cache class.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_TData_0;

        /// <summary>
        /// Non-generic SetData, taking the value as the base Variable type; its arguments are
        /// marshalled in the same order as the generic form.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe void SetData(string name, GameFramework.Fsm.Variable data)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[2];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(data);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_Variable_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Handle for the non-generic SetData.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_SetData_Public_Abstract_Virtual_New_Void_String_Variable_0;

        /// <summary>
        /// Removes the named data entry and returns the native method's boolean result, unboxed
        /// from the invoke.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual unsafe bool RemoveData(string name)
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception = default;
            var __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RemoveData_Public_Abstract_Virtual_New_Boolean_String_0), __this, (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
            return __result;
        }

        /// <summary>
        /// Handle for RemoveData, the last of the handles assigned in the static constructor.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_RemoveData_Public_Abstract_Virtual_New_Boolean_String_0;
        /// <summary>
        /// Wraps an existing native object given by its pointer; no native object is created here,
        /// and the static constructor must already have bound the method handles.
        /// </summary>
        public IFsm(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
