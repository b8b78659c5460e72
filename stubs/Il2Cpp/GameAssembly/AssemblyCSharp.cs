// Stand-in for the game's own Assembly-CSharp.dll: two FSM states that log their steps, and the
// helpers the game hands the library. A plain stand-in that lets the wrappers run.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GameAssembly
{
    internal static partial class Classes
    {
        public static readonly List<string> Log = new();
        /// <summary>The assets each sound helper released, by the helper's pointer.</summary>
        public static readonly Dictionary<IntPtr, List<IntPtr>> ReleasedAssets = new();

        private static void LoadAssemblyCSharp()
        {
            const string image = "Assembly-CSharp.dll";
            var objectState = Runtime.Close(FsmState, [Object]);
            foreach (var name in new[] { "IdleState", "MoveState" })
            {
                var state = Runtime.Define(image, "Game", name, objectState);
                foreach (var (step, paramCount) in new[] { ("OnInit", 1), ("OnEnter", 1), ("OnUpdate", 3), ("OnLeave", 2), ("OnDestroy", 1) })
                    state.Method(step, 0, paramCount, c =>
                    {
                        Log.Add($"{name}.{step}");
                        return IntPtr.Zero;
                    });
            }

            var localization = Runtime.Define(image, "Game", "LocalizationHelper", Object, 0, Runtime.Find("GameFramework.Localization", "ILocalizationHelper"));
            var culture = localization.AddField("m_CultureName");
            localization.Method(".ctor", 0, 1, c => Set(c.Self, culture, c.Ref(0)))
                .Method("get_SystemLanguage", 0, 0, c => Runtime.Box(Language, LanguageOf(CultureInfo.GetCultureInfo(Runtime.Str(Runtime.At<IntPtr>(c.Self, culture))))));

            Runtime.Define(image, "Game", "SoundHelper", Object, 0, Runtime.Find("GameFramework.Sound", "ISoundHelper"))
                .Method("ReleaseSoundAsset", 0, 1, c =>
                {
                    if (c.Ref(0) == IntPtr.Zero)
                        throw Fail("Sound asset is invalid.");
                    if (!ReleasedAssets.TryGetValue(c.Self, out var released))
                        ReleasedAssets[c.Self] = released = new List<IntPtr>();
                    released.Add(c.Ref(0));
                    return IntPtr.Zero;
                });
            Runtime.Define(image, "Game", "SoundGroupHelper", Object, 0, Runtime.Find("GameFramework.Sound", "ISoundGroupHelper"));
            Runtime.Define(image, "Game", "DataTableHelper", Object, 0, Runtime.Find("GameFramework.DataTable", "IDataTableHelper"));
            Runtime.Define(image, "Game", "DataProviderHelper", Object, 0, Runtime.Close(IDataProviderHelper, [Object]));

            var variable = Runtime.Define(image, "Game", "StringVariable", Variable);
            var value = variable.AddField("m_Value");
            variable.Method(".ctor", 0, 1, c => Set(c.Self, value, c.Ref(0))).Method("get_Value", 0, 0, c => Runtime.At<IntPtr>(c.Self, value));
        }

        /// <summary>The Language named by the culture's language; Chinese by script, Portuguese by region.</summary>
        private static int LanguageOf(CultureInfo culture)
        {
            if (culture.Name == "")
                return 0;
            switch (culture.TwoLetterISOLanguageName)
            {
                case "zh":
                    for (var c = culture; c.Name != ""; c = c.Parent)
                        if (c.Name.EndsWith("-Hant"))
                            return Array.IndexOf(LanguageNames, "ChineseTraditional");
                    return Array.IndexOf(LanguageNames, "ChineseSimplified");
                case "pt":
                    return Array.IndexOf(LanguageNames, culture.Name.EndsWith("-BR") ? "PortugueseBrazil" : "PortuguesePortugal");
            }
            return Math.Max(0, Array.IndexOf(LanguageNames, CultureInfo.GetCultureInfo(culture.TwoLetterISOLanguageName).EnglishName));
        }
    }
}
