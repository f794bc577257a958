// Stand-in for HarmonyX: its static Harmony.CreateAndPatchAll, handing on to Lib.Harmony.
using System;
using System.Reflection;

namespace HarmonyLib
{
    /// <summary>
    /// Declared as a C# extension on Lib.Harmony's Harmony; in HarmonyX these methods are members
    /// of Harmony itself.
    /// </summary>
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId = null)
            {
                Harmony harmony = new Harmony(harmonyInstanceId ?? Guid.NewGuid().ToString());
                harmony.PatchAll(assembly);
                return harmony;
            }

            public static Harmony CreateAndPatchAll(Type type, string harmonyInstanceId = null)
            {
                Harmony harmony = new Harmony(harmonyInstanceId ?? Guid.NewGuid().ToString());
                harmony.CreateClassProcessor(type).Patch();
                return harmony;
            }
        }
    }
}
