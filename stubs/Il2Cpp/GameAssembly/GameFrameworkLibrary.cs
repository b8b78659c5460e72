// Stand-in for GameFrameworkLibrary.dll as the game loaded it: the native side of every wrapper in
// src (tokens as there) and the library's own concrete classes. The bodies are this stand-in's.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameAssembly
{
    internal static unsafe partial class Classes
    {
        public static NativeClass GameFrameworkException, FsmState, Fsm, Variable, Language, IDataProviderHelper;

        public static readonly string[] LanguageNames =
        {
            "Unspecified", "Afrikaans", "Albanian", "Arabic", "Basque", "Belarusian", "Bulgarian", "Catalan", "ChineseSimplified", "ChineseTraditional",
            "Croatian", "Czech", "Danish", "Dutch", "English", "Estonian", "Faroese", "Finnish", "French", "Georgian", "German", "Greek", "Hebrew",
            "Hungarian", "Icelandic", "Indonesian", "Italian", "Japanese", "Korean", "Latvian", "Lithuanian", "Macedonian", "Malayalam", "Norwegian",
            "Persian", "Polish", "PortugueseBrazil", "PortuguesePortugal", "Romanian", "Russian", "SerboCroatian", "SerbianCyrillic", "SerbianLatin",
            "Slovak", "Slovenian", "Spanish", "Swedish", "Thai", "Turkish", "Ukrainian", "Vietnamese",
        };

        /// <summary>A running FSM's state beside its native object.</summary>
        public sealed class FsmRecord
        {
            public string Name;
            public IntPtr Owner, Current;
            public List<IntPtr> States;
            public float Time;
            public bool Destroyed;
            public readonly Dictionary<string, IntPtr> Data = new();
        }

        public static readonly Dictionary<IntPtr, FsmRecord> Fsms = new();
        private static readonly Dictionary<NativeClass, byte[]> CachedBytes = new();

        public static NativeException Fail(string message) => new(GameFrameworkException, message);

        private static IntPtr None(Call call) => IntPtr.Zero;

        private static IntPtr Set(IntPtr obj, NativeField field, IntPtr value)
        {
            Runtime.At<IntPtr>(obj, field) = value;
            return IntPtr.Zero;
        }

        private static void LoadGameFrameworkLibrary()
        {
            const string image = "GameFrameworkLibrary.dll";
            GameFrameworkException = Runtime.Define(image, "GameFramework", "GameFrameworkException", Exception);
            var eventArgs = Runtime.Define(image, "GameFramework", "GameFrameworkEventArgs", Object).Method("Clear", 100663297, 0, null);
            var baseEventArgs = Runtime.Define(image, "GameFramework", "BaseEventArgs", eventArgs);
            Runtime.Define(image, "GameFramework.Network", "Packet", baseEventArgs).Method(".ctor", 100666569, 0, None);

            var networkChannel = Runtime.Define(image, "GameFramework.Network", "INetworkChannel", null);
            var channel = Runtime.Define(image, "GameFramework.Network", "NetworkChannel", Object, 0, networkChannel);
            var channelName = channel.AddField("m_Name");
            channel.Method(".ctor", 0, 1, c => Set(c.Self, channelName, c.Ref(0))).Method("get_Name", 0, 0, c => Runtime.At<IntPtr>(c.Self, channelName));

            var missHeartBeat = Runtime.Define(image, "GameFramework.Network", "NetworkMissHeartBeatEventArgs", eventArgs);
            var missChannel = missHeartBeat.AddField("<NetworkChannel>k__BackingField");
            var missCount = missHeartBeat.AddField("<MissCount>k__BackingField");
            NativeBody clear = c =>
            {
                Runtime.At<IntPtr>(c.Self, missChannel) = IntPtr.Zero;
                Runtime.At<int>(c.Self, missCount) = 0;
                return IntPtr.Zero;
            };
            missHeartBeat.Method(".ctor", 100666562, 0, clear)
                .Method("get_NetworkChannel", 100666563, 0, c => Runtime.At<IntPtr>(c.Self, missChannel))
                .Method("set_NetworkChannel", 100666564, 1, c => Set(c.Self, missChannel, c.Ref(0)))
                .Method("get_MissCount", 100666565, 0, c => Runtime.Box(Int32, Runtime.At<int>(c.Self, missCount)))
                .Method("set_MissCount", 100666566, 1, c =>
                {
                    Runtime.At<int>(c.Self, missCount) = c.Value<int>(0);
                    return IntPtr.Zero;
                })
                .Method("Create", 100666567, 2, c =>
                {
                    // In this stub, Create allocates a new object on each call, where the
                    // library's Create takes one from its reference pool.
                    var created = Runtime.New(missHeartBeat);
                    Set(created, missChannel, c.Ref(0));
                    Runtime.At<int>(created, missCount) = c.Value<int>(1);
                    return created;
                }, isStatic: true)
                .Method("Clear", 100666568, 0, clear);

            var resetSoundAgent = Runtime.Define(image, "GameFramework.Sound", "ResetSoundAgentEventArgs", eventArgs);
            // As with the missed-heartbeat event, Create here makes a new object rather than
            // acquiring one from the library's reference pool.
            resetSoundAgent.Method(".ctor", 100664672, 0, None)
                .Method("Create", 100664673, 0, c => Runtime.New(resetSoundAgent), isStatic: true)
                .Method("Clear", 100664674, 0, None);
            Runtime.Define(image, "GameFramework.Sound", "ISoundHelper", null).Method("ReleaseSoundAsset", 100664543, 1, null);
            Runtime.Define(image, "GameFramework.Sound", "ISoundGroupHelper", null);
            var module = Runtime.Define(image, "GameFramework", "GameFrameworkModule", Object);
            var soundManager = Runtime.Define(image, "GameFramework.Sound", "SoundManager", module);
            var soundGroup = Runtime.Define(image, "GameFramework.Sound", "SoundGroup", Object);
            soundGroup.Image.Classes.Remove(soundGroup);
            soundManager.Nested.Add(soundGroup);
            var groupName = soundGroup.AddField("m_Name");
            var mute = soundGroup.AddField("m_Mute");
            var volume = soundGroup.AddField("m_Volume");
            soundGroup.Method(".ctor", 0, 1, c =>
                {
                    Runtime.At<float>(c.Self, volume) = 1f;
                    return Set(c.Self, groupName, c.Ref(0));
                })
                .Method("get_Name", 0, 0, c => Runtime.At<IntPtr>(c.Self, groupName))
                .Method("get_Mute", 0, 0, c => Runtime.Box(Boolean, Runtime.At<bool>(c.Self, mute)))
                .Method("get_Volume", 0, 0, c => Runtime.Box(Single, Runtime.At<float>(c.Self, volume)));

            Runtime.Define(image, "GameFramework.Localization", "ILocalizationHelper", null).Method("get_SystemLanguage", 100666570, 0, null);
            Language = Runtime.Define(image, "GameFramework.Localization", "Language", Object);
            Runtime.Define(image, "GameFramework.DataTable", "IDataTableHelper", null);
            var resourceManager = Runtime.Define(image, "GameFramework.Resource", "IResourceManager", null);
            Runtime.Define(image, "GameFramework.Resource", "ResourceManager", module, 0, resourceManager);

            var dataProvider = Runtime.Define(image, "GameFramework", "IDataProvider`1", null, 1);
            IDataProviderHelper = Runtime.Define(image, "GameFramework", "IDataProviderHelper`1", null, 1);
            var provider = Runtime.Define(image, "GameFramework", "DataProvider`1", Object, 1, dataProvider);
            var owner = provider.AddField("m_Owner");
            var resources = provider.AddField("m_ResourceManager");
            var helper = provider.AddField("m_DataProviderHelper");
            Runtime.Define(image, "GameFramework", "DataProviderCreator", Object)
                .Method("GetCachedBytesSize", 100663328, 0, c => Runtime.Box(Int32, CachedBytes.TryGetValue(c.MethodArg, out var bytes) ? bytes.Length : 0), 1, true)
                .Method("EnsureCachedBytesSize", 100663329, 1, c =>
                {
                    var size = c.Value<int>(0);
                    if (size < 0)
                        throw Fail($"Ensure size {size} is negative.");
                    if (!CachedBytes.TryGetValue(c.MethodArg, out var bytes) || bytes.Length < size)
                        CachedBytes[c.MethodArg] = new byte[size];
                    return IntPtr.Zero;
                }, 1, true)
                .Method("FreeCachedBytes", 100663330, 0, c =>
                {
                    CachedBytes.Remove(c.MethodArg);
                    return IntPtr.Zero;
                }, 1, true)
                .Method("Create", 100663331, 3, c =>
                {
                    if (c.Ref(0) == IntPtr.Zero || c.Ref(1) == IntPtr.Zero || c.Ref(2) == IntPtr.Zero)
                        throw Fail(c.Ref(0) == IntPtr.Zero ? "Owner is invalid." : c.Ref(1) == IntPtr.Zero ? "Resource manager is invalid." : "Data provider helper is invalid.");
                    var created = Runtime.New(Runtime.Close(provider, [c.MethodArg]));
                    Set(created, owner, c.Ref(0));
                    Set(created, resources, c.Ref(1));
                    Set(created, helper, c.Ref(2));
                    return created;
                }, 1, true);

            LoadFsm(image);
        }

        private static void LoadFsm(string image)
        {
            Variable = Runtime.Define(image, "GameFramework.Fsm", "Variable", Object);
            FsmState = Runtime.Define(image, "GameFramework.Fsm", "FsmState`1", Object, 1)
                .Method(".ctor", 100666726, 0, None)
                .Method("OnInit", 100666727, 1, None)
                .Method("OnEnter", 100666728, 1, None)
                .Method("OnUpdate", 100666729, 3, None)
                .Method("OnLeave", 100666730, 2, None)
                .Method("OnDestroy", 100666731, 1, None)
                .Method("ChangeState", 100666732, 1, c => Change(FsmOf(c, c.Ref(0)), c.MethodArg), 1)
                .Method("ChangeState", 100666733, 2, c => Change(FsmOf(c, c.Ref(0)), StateType(c, c.Ref(1))));

            // IFsm`1's members, in token order from 100666734, and the library's Fsm`1 bodies for them.
            NativeBody getData = c => F(c).Data.GetValueOrDefault(DataName(c));
            NativeBody setData = c =>
            {
                F(c).Data[DataName(c)] = c.Ref(1);
                return IntPtr.Zero;
            };
            var members = new (string Name, int Params, int Arity, NativeBody Body)[]
            {
                ("get_Name", 0, 0, c => Runtime.Str(F(c).Name)),
                ("get_FullName", 0, 0, c => Runtime.Str(c.T.FullName + "." + F(c).Name)),
                ("get_Owner", 0, 0, c => F(c).Owner),
                ("get_FsmStateCount", 0, 0, c => Runtime.Box(Int32, F(c).States.Count)),
                ("get_IsRunning", 0, 0, c => Runtime.Box(Boolean, F(c).Current != IntPtr.Zero)),
                ("get_IsDestroyed", 0, 0, c => Runtime.Box(Boolean, F(c).Destroyed)),
                ("get_CurrentState", 0, 0, c => F(c).Current),
                ("get_CurrentStateTime", 0, 0, c => Runtime.Box(Single, F(c).Time)),
                ("Start", 0, 1, c => Start(c.Self, c.MethodArg)),
                ("Start", 1, 0, c => Start(c.Self, StateType(c, c.Ref(0)))),
                ("HasState", 0, 1, c => Runtime.Box(Boolean, State(F(c), c.MethodArg) != IntPtr.Zero)),
                ("HasState", 1, 0, c => Runtime.Box(Boolean, State(F(c), StateType(c, c.Ref(0))) != IntPtr.Zero)),
                ("GetState", 0, 1, c => State(F(c), c.MethodArg)),
                ("GetState", 1, 0, c => State(F(c), StateType(c, c.Ref(0)))),
                ("GetAllStates", 0, 0, c => Runtime.NewArray(Runtime.Close(FsmState, [c.T]), F(c).States)),
                ("GetAllStates", 1, 0, c =>
                {
                    var results = Items(c.Ref(0));
                    results.Clear();
                    results.AddRange(F(c).States);
                    return IntPtr.Zero;
                }),
                ("HasData", 1, 0, c => Runtime.Box(Boolean, F(c).Data.ContainsKey(DataName(c)))),
                ("GetData", 1, 1, getData),
                ("GetData", 1, 0, getData),
                ("SetData", 2, 1, setData),
                ("SetData", 2, 0, setData),
                ("RemoveData", 1, 0, c => Runtime.Box(Boolean, F(c).Data.Remove(DataName(c)))),
            };
            var fsmInterface = Runtime.Define(image, "GameFramework.Fsm", "IFsm`1", null, 1);
            Fsm = Runtime.Define(image, "GameFramework.Fsm", "Fsm`1", Object, 1, fsmInterface);
            for (var i = 0; i < members.Length; i++)
            {
                fsmInterface.Method(members[i].Name, 100666734 + i, members[i].Params, null, members[i].Arity);
                Fsm.Method(members[i].Name, 0, members[i].Params, members[i].Body, members[i].Arity);
            }
        }

        private static FsmRecord F(Call call) => Fsms[call.Self];

        private static IntPtr State(FsmRecord fsm, NativeClass stateType) => fsm.States.FirstOrDefault(s => Runtime.ClassOf(s) == stateType);

        private static string DataName(Call call)
        {
            var name = Runtime.Str(call.Ref(0));
            if (string.IsNullOrEmpty(name))
                throw Fail("Data name is invalid.");
            return name;
        }

        /// <summary>The state class a Type object names; it must derive from FsmState`1 of the caller's T.</summary>
        private static NativeClass StateType(Call call, IntPtr type)
        {
            if (type == IntPtr.Zero)
                throw Fail("State type is invalid.");
            var stateType = ClassOfType(type);
            if (!Runtime.IsA(stateType, Runtime.Close(FsmState, [call.T])))
                throw Fail($"'{stateType.FullName}' is not a state type of FsmState`1[{call.T.FullName}].");
            return stateType;
        }

        private static IntPtr FsmOf(Call call, IntPtr fsm)
        {
            if (fsm == IntPtr.Zero || Runtime.ClassOf(fsm) != Runtime.Close(Fsm, [call.T]))
                throw Fail("FSM is invalid.");
            return fsm;
        }

        private static IntPtr Start(IntPtr fsm, NativeClass stateType)
        {
            var record = Fsms[fsm];
            if (record.Current != IntPtr.Zero)
                throw Fail($"FSM '{record.Name}' is already running.");
            return Enter(fsm, record, stateType);
        }

        private static IntPtr Change(IntPtr fsm, NativeClass stateType)
        {
            var record = Fsms[fsm];
            if (record.Current == IntPtr.Zero)
                throw Fail($"FSM '{record.Name}' is not running.");
            return Enter(fsm, record, stateType);
        }

        private static IntPtr Enter(IntPtr fsm, FsmRecord record, NativeClass stateType)
        {
            var state = State(record, stateType);
            if (state == IntPtr.Zero)
                throw Fail($"FSM '{record.Name}' has no state '{stateType.FullName}'.");
            if (record.Current != IntPtr.Zero)
                Runtime.CallVirtual(record.Current, "OnLeave", fsm, false);
            record.Time = 0;
            record.Current = state;
            return Runtime.CallVirtual(state, "OnEnter", fsm);
        }
    }
}
