// Stand-in for the game's interop wrappers of its own state classes (Assembly-CSharp.dll), in the
// generated form, as a mod references them beside this library.
using System;
using GameFramework.Fsm;
using Il2CppInterop.Runtime;

namespace Game
{
    public class IdleState : FsmState<Il2CppSystem.Object>
    {
        static IdleState()
        {
            Il2CppClassPointerStore<IdleState>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "Game", "IdleState");
        }

        public IdleState(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class MoveState : FsmState<Il2CppSystem.Object>
    {
        static MoveState()
        {
            Il2CppClassPointerStore<MoveState>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "Game", "MoveState");
        }

        public MoveState(IntPtr pointer) : base(pointer)
        {
        }
    }
}
