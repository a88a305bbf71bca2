/*
 * A BepInEx plugin that, on Awake, keeps its logger, applies every Harmony patch in this assembly,
 * registers its own folder with OtherLoader and preloads the mw_barrett_m82 bundle through
 * Sodalite.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
using Sodalite.Api;

namespace TordaLio.Barrett_M82
{
    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    [BepInDependency(OtherLoader.MyPluginInfo.PLUGIN_GUID, OtherLoader.MyPluginInfo.PLUGIN_VERSION)]
    [BepInDependency(Sodalite.MyPluginInfo.PLUGIN_GUID, Sodalite.MyPluginInfo.PLUGIN_VERSION)]
    public partial class Barrett_M82Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// The folder holding this plugin's DLL, from which the OtherLoader registration and the
        /// bundle path are both resolved.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// A static copy of the instance logger, so static code in the plugin can log.
        /// </summary>
        internal new static BepInEx.Logging.ManualLogSource Logger;

        void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        void LoadAssets()
        {
            // The patches are grouped under the plugin GUID as their Harmony id.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), MyPluginInfo.PLUGIN_GUID);
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, MyPluginInfo.PLUGIN_GUID, "", "", "coldwarm82", "");
            GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_barrett_m82"));
        }
    }

    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "TordaLio.Barrett_M82";
        public const string PLUGIN_NAME = "Barrett_M82";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
