/*
 * Drives game FSMs, built by Host.CreateFsm from native IdleState and MoveState objects, through
 * the IFsm<Object> wrapper. The tests cover starting, state queries by generic argument and by
 * Il2CppType, named data, state callbacks and state changes, and failures raised as
 * Il2CppException. The assembly attribute turns off parallel runs for every test in the assembly,
 * since all of them share one native game. Each test instance makes its own owner and two state
 * objects.
 */
using System;
using System.Linq;
using Game;
using GameAssembly;
using GameFramework.Fsm;
using Il2CppInterop.Runtime;
using Xunit;
using Object = Il2CppSystem.Object;

// The stand-in runtime is one process-wide game: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameFrameworkLibrary.Tests;

public class FsmTests
{
    private readonly IntPtr owner = Host.New("mscorlib.dll", "System.Object");
    private readonly IntPtr idle = Host.New("Assembly-CSharp.dll", "Game.IdleState");
    private readonly IntPtr move = Host.New("Assembly-CSharp.dll", "Game.MoveState");

    /// <summary>
    /// With no states given, the FSM gets idle then move in that order, which the count and order
    /// checks rely on. The name becomes Name, and FullName puts the owner's type in front, as in
    /// System.Object.Hero.
    /// </summary>
    private IFsm<Object> Fsm(string name, params IntPtr[] states) => new(Host.CreateFsm(name, owner, states.Length == 0 ? new[] { idle, move } : states));

    /// <summary>
    /// Makes a native Game.StringVariable holding value; its Value is what Host.Get reads back.
    /// </summary>
    private static IntPtr Variable(string value) => Host.New("Assembly-CSharp.dll", "Game.StringVariable", value);

    [Fact]
    public void DrivesGameFsm()
    {
        var fsm = Fsm("Hero");
        fsm.Start<IdleState>();
        // One update after Start leaves CurrentStateTime at 0.5.
        Host.UpdateFsm(fsm.Pointer, 0.5f, 0.5f);

        Assert.Equal("Hero", fsm.Name);
        Assert.Equal("System.Object.Hero", fsm.FullName);
        Assert.Equal(owner, fsm.Owner.Pointer);
        Assert.Equal(2, fsm.FsmStateCount);
        Assert.True(fsm.IsRunning);
        Assert.False(fsm.IsDestroyed);
        Assert.Equal(idle, fsm.CurrentState.Pointer);
        Assert.Equal(0.5f, fsm.CurrentStateTime);
        Assert.True(fsm.HasState<MoveState>());
        Assert.True(fsm.HasState(Il2CppType.Of<IdleState>()));
        Assert.Equal(move, fsm.GetState<MoveState>().Pointer);
        Assert.Equal(idle, fsm.GetState(Il2CppType.Of<IdleState>()).Pointer);
        var states = fsm.GetAllStates();
        Assert.Equal(new[] { idle, move }, new[] { states[0].Pointer, states[1].Pointer });
        var list = new Il2CppSystem.Collections.Generic.List<FsmState<Object>>();
        fsm.GetAllStates(list);
        // Filling the same list twice still gives two entries, so each call replaces the list's
        // contents.
        fsm.GetAllStates(list);
        Assert.Equal(new[] { idle, move }, new[] { list[0].Pointer, list[1].Pointer });
        Assert.Equal(2, list.Count);

        // Fresh state objects go into a second FSM, which is started by Il2CppType; their pointers
        // aren't kept, so the check goes by class name.
        var byType = Fsm("ByType", Host.New("Assembly-CSharp.dll", "Game.IdleState"), Host.New("Assembly-CSharp.dll", "Game.MoveState"));
        byType.Start(Il2CppType.Of<MoveState>());
        Assert.Equal("Game.MoveState", Host.ClassName(byType.CurrentState.Pointer));
    }

    [Fact]
    public void StoresFsmData()
    {
        var fsm = Fsm("Data");
        var speed = Variable("fast");
        var target = Variable("castle");
        fsm.SetData("speed", new Variable(speed));
        fsm.SetData<Variable>("target", new Variable(target));

        Assert.True(fsm.HasData("speed"));
        Assert.Equal(speed, fsm.GetData("speed").Pointer);
        Assert.Equal("castle", Host.Get(fsm.GetData<Variable>("target").Pointer, "Value"));
        // RemoveData returns true when the name was there and false once it is gone.
        Assert.True(fsm.RemoveData("target"));
        Assert.False(fsm.RemoveData("target"));
        Assert.False(fsm.HasData("target"));
    }

    [Fact]
    public void StateStepsReachGameOverridesAndChangeState()
    {
        var fsm = Fsm("Steps");
        fsm.Start<IdleState>();
        var state = fsm.GetState<IdleState>();
        // Host.Log holds calls from every test, so only entries added after this point are
        // compared.
        var before = Host.Log.Count;
        state.OnInit(fsm);
        state.OnEnter(fsm);
        state.OnUpdate(fsm, 1f, 1f);
        state.OnLeave(fsm, false);
        state.OnDestroy(fsm);
        fsm.CurrentState.ChangeState<MoveState>(fsm);
        Assert.Equal(move, fsm.CurrentState.Pointer);
        fsm.CurrentState.ChangeState(fsm, Il2CppType.Of<IdleState>());
        Assert.Equal(idle, fsm.CurrentState.Pointer);
        Host.ShutdownFsm(fsm.Pointer);

        Assert.True(fsm.IsDestroyed);
        // The first five entries come from the direct calls. ChangeState to MoveState gives
        // IdleState.OnLeave then MoveState.OnEnter, and the change back gives MoveState.OnLeave
        // then IdleState.OnEnter. Shutdown leaves the current state, IdleState, then destroys
        // IdleState and MoveState.
        Assert.Equal(new[]
        {
            "IdleState.OnInit", "IdleState.OnEnter", "IdleState.OnUpdate", "IdleState.OnLeave", "IdleState.OnDestroy",
            "IdleState.OnLeave", "MoveState.OnEnter", "MoveState.OnLeave", "IdleState.OnEnter",
            "IdleState.OnLeave", "IdleState.OnDestroy", "MoveState.OnDestroy",
        }, Host.Log.Skip(before));

        // A plain FsmState<Object> made by the wrapper constructor has no game override to log;
        // only its native class is checked.
        var plain = new FsmState<Object>();
        plain.OnEnter(fsm);
        Assert.Equal("GameFramework.Fsm.FsmState`1[System.Object]", Host.ClassName(plain.Pointer));
    }

    [Fact]
    public void StartWhileRunningFails()
    {
        var fsm = Fsm("Twice");
        fsm.Start<IdleState>();

        Assert.Contains("already running", Assert.Throws<Il2CppException>(() => fsm.Start<MoveState>()).Message);
        Assert.Equal(idle, fsm.CurrentState.Pointer);
    }

    [Fact]
    public void StartOrChangeToMissingStateFails()
    {
        var fsm = Fsm("IdleOnly", idle);

        // The message names the missing class, and the FSM stays stopped.
        Assert.Contains("has no state 'Game.MoveState'", Assert.Throws<Il2CppException>(() => fsm.Start<MoveState>()).Message);
        Assert.False(fsm.IsRunning);
        fsm.Start<IdleState>();
        // Changing to a state the FSM lacks fails too, and the current state stays idle.
        Assert.Throws<Il2CppException>(() => fsm.CurrentState.ChangeState<MoveState>(fsm));
        Assert.Equal(idle, fsm.CurrentState.Pointer);
    }

    [Fact]
    public void ByTypeFormsRefuseTypesThatAreNoStateOfT()
    {
        var fsm = Fsm("Types");

        // Object and Variable are not states, and a null type fails as well.
        Assert.Contains("is not a state type", Assert.Throws<Il2CppException>(() => fsm.Start(Il2CppType.Of<Object>())).Message);
        Assert.Throws<Il2CppException>(() => fsm.HasState(Il2CppType.Of<Variable>()));
        Assert.Throws<Il2CppException>(() => fsm.GetState(null));
        fsm.Start<IdleState>();
        Assert.Throws<Il2CppException>(() => fsm.CurrentState.ChangeState(fsm, Il2CppType.Of<Object>()));
        Assert.Contains("FSM is invalid", Assert.Throws<Il2CppException>(() => fsm.CurrentState.ChangeState<MoveState>(null)).Message);
    }

    [Fact]
    public void DataNamesMustNotBeEmptyAndMissingDataIsNull()
    {
        var fsm = Fsm("Names");

        // Empty or null data names fail, while a name that was never set gives null from both
        // GetData forms.
        Assert.Contains("Data name is invalid", Assert.Throws<Il2CppException>(() => fsm.HasData("")).Message);
        Assert.Throws<Il2CppException>(() => fsm.SetData(null, new Variable(Variable("x"))));
        Assert.Throws<Il2CppException>(() => fsm.RemoveData(""));
        Assert.Null(fsm.GetData("missing"));
        Assert.Null(fsm.GetData<Variable>("missing"));
    }
}
