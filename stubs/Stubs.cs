// Plain stand-ins for the plugin's host: Unity, BepInEx with its HarmonyX, and the OtherLoader and Sodalite mods.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Unity sends a new component its Awake when it creates it.
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
}

namespace HarmonyLib
{
    /// <summary>
    /// Patches nothing, unlike HarmonyX, whose CreateAndPatchAll applies every Harmony patch class
    /// in the given assembly under that id.
    /// </summary>
    public class Harmony { public static void CreateAndPatchAll(Assembly assembly, string id) { } }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute { public BepInDependency(string guid, string version) { } }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace OtherLoader
{
    public static class MyPluginInfo { public const string PLUGIN_GUID = "OtherLoader", PLUGIN_VERSION = "1.0.0"; }

    public static class OtherLoader
    {
        /// <summary>
        /// Only prints a line, unlike OtherLoader, which registers the bundles at the path for
        /// loading.
        /// </summary>
        public static void RegisterDirectLoad(string path, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine($"OtherLoader: {guid} loads {loadAny} from {path}");
        }
    }
}

namespace Sodalite
{
    public static class MyPluginInfo { public const string PLUGIN_GUID = "Sodalite", PLUGIN_VERSION = "1.0.0"; }
}

namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static void PreloadAllAssets(string assetBundle)
        {
            Console.WriteLine($"Sodalite: preloaded {assetBundle}, {File.ReadAllBytes(assetBundle).Length} bytes");
        }
    }
}
