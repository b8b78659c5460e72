// Stand-in host API: what the game itself does around the library, for the example and the tests.
// It creates native objects, drives an FSM, and reads the game's log and objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GameAssembly
{
    public static unsafe class Host
    {
        static Host()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
        }

        /// <summary>A new object of a loaded class ("Game.IdleState", "GameFramework.Sound.SoundManager/SoundGroup"), its .ctor run with the strings given.</summary>
        public static IntPtr New(string image, string fullName, params string[] args)
        {
            var path = fullName.Split('/');
            var dot = path[0].LastIndexOf('.');
            var clazz = Runtime.Images[image].Classes.First(c => c.Namespace == path[0][..dot] && c.Name == path[0][(dot + 1)..]);
            foreach (var nested in path.Skip(1))
                clazz = clazz.Nested.First(c => c.Name == nested);
            var obj = Runtime.New(clazz);
            Runtime.CallVirtual(obj, ".ctor", args.Select(a => (object)Runtime.Str(a)).ToArray());
            return obj;
        }

        /// <summary>Fsm`1.Create: an FSM over the states' T, each state's OnInit run.</summary>
        public static IntPtr CreateFsm(string name, IntPtr owner, params IntPtr[] states)
        {
            if (owner == IntPtr.Zero)
                throw Classes.Fail("FSM owner is invalid.");
            if (states.Length == 0 || states.Contains(IntPtr.Zero))
                throw Classes.Fail("FSM states are invalid.");
            if (states.Select(Runtime.ClassOf).Distinct().Count() != states.Length)
                throw Classes.Fail($"FSM '{name}' has two states of one class.");
            var stateBase = Runtime.ClassOf(states[0]);
            while (stateBase.Definition != Classes.FsmState)
                stateBase = stateBase.Parent;
            var fsm = Runtime.New(Runtime.Close(Classes.Fsm, stateBase.GenericArgs));
            Classes.Fsms[fsm] = new Classes.FsmRecord { Name = name, Owner = owner, States = states.ToList() };
            foreach (var state in states)
                Runtime.CallVirtual(state, "OnInit", fsm);
            return fsm;
        }

        /// <summary>Fsm`1.Update: the state time grows and the current state's OnUpdate runs.</summary>
        public static void UpdateFsm(IntPtr fsm, float elapseSeconds, float realElapseSeconds)
        {
            var record = Classes.Fsms[fsm];
            if (record.Current == IntPtr.Zero)
                return;
            record.Time += elapseSeconds;
            Runtime.CallVirtual(record.Current, "OnUpdate", fsm, elapseSeconds, realElapseSeconds);
        }

        /// <summary>Fsm`1.Shutdown: the current state leaves, every state is destroyed, the FSM with them.</summary>
        public static void ShutdownFsm(IntPtr fsm)
        {
            var record = Classes.Fsms[fsm];
            if (record.Current != IntPtr.Zero)
                Runtime.CallVirtual(record.Current, "OnLeave", fsm, true);
            foreach (var state in record.States)
                Runtime.CallVirtual(state, "OnDestroy", fsm);
            record.States.Clear();
            record.Data.Clear();
            record.Current = IntPtr.Zero;
            record.Time = 0;
            record.Destroyed = true;
        }

        /// <summary>The steps the game's states ran, in order.</summary>
        public static IReadOnlyList<string> Log => Classes.Log;

        public static IReadOnlyList<IntPtr> ReleasedSoundAssets(IntPtr soundHelper) =>
            Classes.ReleasedAssets.TryGetValue(soundHelper, out var released) ? released : Array.Empty<IntPtr>();

        /// <summary>What the object's native getter get_{property} returns: a string, bool, float or int, else the object pointer.</summary>
        public static object Get(IntPtr obj, string property)
        {
            var value = Runtime.CallVirtual(obj, "get_" + property);
            if (value == IntPtr.Zero)
                return null;
            var clazz = Runtime.ClassOf(value);
            var unboxed = (byte*)value + Runtime.FieldsOffset;
            return clazz == Classes.String ? Runtime.Str(value)
                : clazz == Classes.Boolean ? *(bool*)unboxed
                : clazz == Classes.Single ? *(float*)unboxed
                : clazz == Classes.Int32 ? *(int*)unboxed
                : value;
        }

        /// <summary>The full name of the object's native class, with its type arguments.</summary>
        public static string ClassName(IntPtr obj) => Runtime.ClassOf(obj).FullName;
    }
}
