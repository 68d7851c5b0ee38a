// Plain stand-ins for Unity, BepInEx and Atlas, which run only inside the game, and for HarmonyX's
// CreateAndPatchAll, which hands on to Lib.Harmony.
extern alias LibHarmony;
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// BepInEx keeps these three values as GUID, Name and Version properties, but this stub
        /// drops them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency,
            SoftDependency
        }

        public BepInDependency(string guid, string minimumVersion)
        {
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace Atlas
{
    public static class AtlasPlugin
    {
        public static void RegisterScene(string path)
        {
            Console.WriteLine("Registered scene " + path);
        }
    }
}

namespace HarmonyLib
{
    public static class Harmony
    {
        /// <summary>
        /// Returns nothing here, unlike HarmonyX, which returns the Harmony instance it creates.
        /// </summary>
        public static void CreateAndPatchAll(Assembly assembly, string id)
        {
            new LibHarmony::HarmonyLib.Harmony(id).PatchAll(assembly);
        }
    }
}
