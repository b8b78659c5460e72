// The library's example. The game side (GameAssembly.Host, the stand-in runtime in stubs/) makes
// its objects as the game would; a mod then reaches each of them through the wrappers.
using System;
using System.Globalization;
using System.Linq;
using Game;
using GameAssembly;
using GameFramework;
using GameFramework.DataTable;
using GameFramework.Fsm;
using GameFramework.Localization;
using GameFramework.Network;
using GameFramework.Resource;
using GameFramework.Sound;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Object = Il2CppSystem.Object;

const string GameImage = "Assembly-CSharp.dll", LibraryImage = "GameFrameworkLibrary.dll";
// Names the native class of the object behind a wrapper, not the wrapper's C# type, together with
// its address; a null wrapper gives null.
string Native(Il2CppObjectBase wrapper) => wrapper == null ? "null" : $"{Host.ClassName(wrapper.Pointer)} at 0x{wrapper.Pointer:X}";
string Names(Il2CppObjectBase[] wrappers) => string.Join(", ", wrappers.Select(w => Host.ClassName(w.Pointer)));

Console.WriteLine("1. Drive a game FSM");
var owner = Host.New("mscorlib.dll", "System.Object");
var heroPtr = Host.CreateFsm("Hero", owner, Host.New(GameImage, "Game.IdleState"), Host.New(GameImage, "Game.MoveState"));
var hero = new IFsm<Object>(heroPtr);
// Makes IdleState current with a state time of 0 and runs its OnEnter, which the game's IdleState
// logs; calling Start on an FSM that is already running fails.
hero.Start<IdleState>();
Host.UpdateFsm(heroPtr, 0.5f, 0.5f);
Console.WriteLine($"   name {hero.Name}, full name {hero.FullName}, owner {Native(hero.Owner)} (the game's: {hero.Owner.Pointer == owner})");
Console.WriteLine($"   states {hero.FsmStateCount}, running {hero.IsRunning}, destroyed {hero.IsDestroyed}, current {Native(hero.CurrentState)}, state time {hero.CurrentStateTime}");
// The Type overloads also require a type that derives from FsmState of Object; any other type
// fails rather than answering false.
Console.WriteLine($"   HasState<MoveState> {hero.HasState<MoveState>()}, HasState(IdleState type) {hero.HasState(Il2CppType.Of<IdleState>())}");
Console.WriteLine($"   GetState<MoveState> {Native(hero.GetState<MoveState>())}, GetState(IdleState type) {Native(hero.GetState(Il2CppType.Of<IdleState>()))}");
// The array form returns a new array; the list form clears the given list first and then fills it.
var allStates = hero.GetAllStates();
var stateList = new Il2CppSystem.Collections.Generic.List<FsmState<Object>>();
hero.GetAllStates(stateList);
Console.WriteLine($"   GetAllStates(): {allStates.Length} [{Names(Enumerable.Range(0, allStates.Length).Select(i => allStates[i]).ToArray())}], " +
    $"GetAllStates(list): {stateList.Count} [{Names(Enumerable.Range(0, stateList.Count).Select(i => stateList[i]).ToArray())}]");
var villainPtr = Host.CreateFsm("Villain", owner, Host.New(GameImage, "Game.IdleState"), Host.New(GameImage, "Game.MoveState"));
var villain = new IFsm<Object>(villainPtr);
villain.Start(Il2CppType.Of<MoveState>());
Console.WriteLine($"   Villain started by Type: current {Native(villain.CurrentState)}");

Console.WriteLine("2. FSM data");
// Both SetData forms share one body, and setting a name that already exists replaces its value.
hero.SetData("speed", new Variable(Host.New(GameImage, "Game.StringVariable", "fast")));
hero.SetData<Variable>("target", new Variable(Host.New(GameImage, "Game.StringVariable", "castle")));
Console.WriteLine($"   HasData(speed) {hero.HasData("speed")}, GetData(speed) {Host.Get(hero.GetData("speed").Pointer, "Value")}, " +
    $"GetData<Variable>(target) {Host.Get(hero.GetData<Variable>("target").Pointer, "Value")}");
// Removing twice gives true, then false; GetData then finds nothing, which Native prints as null.
Console.WriteLine($"   RemoveData(target) {hero.RemoveData("target")}, again {hero.RemoveData("target")}, HasData(target) {hero.HasData("target")}, " +
    $"GetData(target) {Native(hero.GetData("target"))}");
try
{
    // An empty data name fails natively; the native exception is passed back through the invoke
    // call and surfaces here as an Il2CppException.
    hero.HasData("");
}
catch (Il2CppException e)
{
    Console.WriteLine($"   HasData(\"\") fails: {e.Message}");
}

Console.WriteLine("3. A state's steps");
// ChangeState checks that hero is a running Fsm of Object. It then runs IdleState.OnLeave, resets
// the state time to 0 and runs MoveState.OnEnter, in that order.
hero.CurrentState.ChangeState<MoveState>(hero);
Console.WriteLine($"   ChangeState<MoveState>: current {Native(hero.CurrentState)}, state time {hero.CurrentStateTime}");
hero.CurrentState.ChangeState(hero, Il2CppType.Of<IdleState>());
Console.WriteLine($"   ChangeState(IdleState type): current {Native(hero.CurrentState)}");
var idle = hero.GetState<IdleState>();
// Calling steps directly only runs their bodies; the FSM's current state and time do not change.
idle.OnUpdate(hero, 0.25f, 0.25f);
idle.OnLeave(hero, false);
// The library's base step bodies do nothing, so these five calls add nothing to the game log.
var plain = new FsmState<Object>();
plain.OnInit(hero);
plain.OnEnter(hero);
plain.OnUpdate(hero, 1f, 1f);
plain.OnLeave(hero, false);
plain.OnDestroy(hero);
Console.WriteLine($"   new FsmState<Object>(): {Native(plain)}, its five steps ran");
Host.ShutdownFsm(heroPtr);
Console.WriteLine($"   shut down: destroyed {hero.IsDestroyed}, running {hero.IsRunning}");
Console.WriteLine($"   game log: {string.Join(", ", Host.Log)}");

Console.WriteLine("4. Data provider cache and Create");
// The cache is kept per type argument: asking for 1000 bytes for Object allocates exactly 1000
// here and leaves Variable at 0, and a later, smaller request keeps the larger buffer.
DataProviderCreator.EnsureCachedBytesSize<Object>(1000);
Console.WriteLine($"   ensured 1000 for Object: Object {DataProviderCreator.GetCachedBytesSize<Object>()}, Variable {DataProviderCreator.GetCachedBytesSize<Variable>()}");
DataProviderCreator.FreeCachedBytes<Object>();
Console.WriteLine($"   freed Object: Object {DataProviderCreator.GetCachedBytesSize<Object>()}");
var resourceManager = new IResourceManager(Host.New(LibraryImage, "GameFramework.Resource.ResourceManager"));
var providerHelper = new IDataProviderHelper<Object>(Host.New(GameImage, "Game.DataProviderHelper"));
Console.WriteLine($"   Create: {Native(DataProviderCreator.Create(new Object(owner), resourceManager, providerHelper))}");
try
{
    // The owner is checked first, so this call fails with the owner message even though the other
    // arguments are valid.
    DataProviderCreator.Create<Object>(null, resourceManager, providerHelper);
}
catch (Il2CppException e)
{
    Console.WriteLine($"   Create with a null owner fails: {e.Message}");
}

Console.WriteLine("5. System language");
// The invariant culture has an empty name, which the game's helper maps to Unspecified.
var culture = CultureInfo.CurrentCulture.Name;
var localizationHelper = new ILocalizationHelper(Host.New(GameImage, "Game.LocalizationHelper", culture));
Console.WriteLine($"   culture '{(culture == "" ? "invariant" : culture)}': {localizationHelper.SystemLanguage}");

Console.WriteLine("6. Missed-heartbeat event");
var channel = new INetworkChannel(Host.New(LibraryImage, "GameFramework.Network.NetworkChannel", "Lobby"));
// The native constructor runs the same body as Clear, so a fresh object shows no channel and a
// miss count of 0.
var missed = new NetworkMissHeartBeatEventArgs();
Console.WriteLine($"   new: {Native(missed)}, channel {Native(missed.NetworkChannel)}, miss count {missed.MissCount}");
missed.NetworkChannel = channel;
missed.MissCount = 2;
Console.WriteLine($"   set: channel {Host.Get(missed.NetworkChannel.Pointer, "Name")}, miss count {missed.MissCount}");
var created = NetworkMissHeartBeatEventArgs.Create(channel, 3);
Console.WriteLine($"   Create(channel, 3): channel {Host.Get(created.NetworkChannel.Pointer, "Name")}, miss count {created.MissCount}");
// These writes skip the setters, but the getters read the same fields, so they report 5 and null.
created._MissCount_k__BackingField = 5;
created._NetworkChannel_k__BackingField = null;
Console.WriteLine($"   backing fields written: miss count {created.MissCount}, channel {Native(created.NetworkChannel)}");
missed.Clear();
Console.WriteLine($"   Clear: channel {Native(missed._NetworkChannel_k__BackingField)}, miss count {missed._MissCount_k__BackingField}");

Console.WriteLine("7. A network packet");
Console.WriteLine($"   new Packet(): {Native(new Packet())}");

Console.WriteLine("8. Reset-sound-agent event");
var reset = new ResetSoundAgentEventArgs();
var resetCreated = ResetSoundAgentEventArgs.Create();
reset.Clear();
resetCreated.Clear();
Console.WriteLine($"   new: {Native(reset)}, Create(): {Native(resetCreated)}, both cleared");

Console.WriteLine("9. Release a sound asset");
var soundHelper = new ISoundHelper(Host.New(GameImage, "Game.SoundHelper"));
// The asset is a native string; the game records each released pointer under the helper's pointer,
// and the next line reads those pointers back as text.
soundHelper.ReleaseSoundAsset(new Object(IL2CPP.ManagedStringToIl2Cpp("hero_theme.ogg")));
Console.WriteLine($"   the game released: {string.Join(", ", Host.ReleasedSoundAssets(soundHelper.Pointer).Select(IL2CPP.Il2CppStringToManaged))}");
try
{
    soundHelper.ReleaseSoundAsset(null);
}
catch (Il2CppException e)
{
    Console.WriteLine($"   releasing null fails: {e.Message}");
}

Console.WriteLine("10. A sound group's fields");
// The native constructor stores the name and sets the volume to 1.
var group = new SoundManager.SoundGroup(Host.New(LibraryImage, "GameFramework.Sound.SoundManager/SoundGroup", "Music"));
Console.WriteLine($"   {Host.Get(group.Pointer, "Name")}: mute {group.m_Mute}, volume {group.m_Volume}");
// The wrapper's fields write the object's native memory, so the game's getters then report True
// and 0.25.
group.m_Volume = 0.25f;
group.m_Mute = true;
Console.WriteLine($"   written through the wrapper; the game's getters: mute {Host.Get(group.Pointer, "Mute")}, volume {Host.Get(group.Pointer, "Volume")}");

Console.WriteLine("11. The game's helpers");
// The pool returns a wrapper of the interface that was asked for, while Native still names the
// game's class behind it.
Console.WriteLine($"   data table helper: {Native(Il2CppObjectPool.Get<IDataTableHelper>(Host.New(GameImage, "Game.DataTableHelper")))}");
Console.WriteLine($"   sound group helper: {Native(Il2CppObjectPool.Get<ISoundGroupHelper>(Host.New(GameImage, "Game.SoundGroupHelper")))}");
