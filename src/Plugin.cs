/*
 * Registers a BepInEx plugin that binds a boolean setting and applies its Harmony patches when
 * loaded, then removes them when destroyed; the nested patch makes WearNTear.HaveSupport report
 * support whenever that setting is on.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace InifinityBuild
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class Plugin : BaseUnityPlugin
    {
        public const string PluginGUID = "valtedor.inifinitybuild";
        public const string PluginName = "InifinityBuild";
        public const string PluginVersion = "1.0.0";

        public static ConfigEntry<bool> DisableStructintegrity;

        private Harmony harmony = new Harmony(PluginGUID);

        public void Awake()
        {
            Config.SaveOnConfigSet = true;
            // Bound before PatchAll, so the static field is set before any patched call can read
            // it.
            DisableStructintegrity = Config.Bind(
                "Enable infinity building", // Config Section
                "Enable infinity building", // key of this config
                true, // Default Value
                "Enable infinity building" // description
                );
            harmony.PatchAll();
        }

        public void OnDestroy()
        {
            // Removes only the patches registered under this plugin's GUID as the Harmony id.
            harmony?.UnpatchSelf();
        }

        [HarmonyPatch(typeof(WearNTear), "HaveSupport")]
        public static class WearNTearHaveSupportPatch
        {
            static void Postfix(ref bool __result)
            {
                if (DisableStructintegrity.Value)
                {
                    // The postfix runs after the original method and replaces its result; when the
                    // setting is off, the original result is kept.
                    __result = true;
                }
            }

        }

    }
}
