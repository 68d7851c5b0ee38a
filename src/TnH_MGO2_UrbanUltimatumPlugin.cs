/*
 * Loads a Take and Hold scene for the game when BepInEx starts the plugin, by applying this
 * assembly's Harmony patches and then registering a scene file with Atlas. The static constructor
 * records the DLL's folder before Awake runs, and LoadAssets uses that folder to find the scene.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;
using UnityEngine;
using Atlas;

namespace quaternion.TnH_MGO2_UrbanUltimatum
{
    [BepInDependency("nrgill28.Sodalite", "1.1.1")]
    [BepInDependency("h3vr.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("ameliorsb.tnhframework", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("mirabilis.authoring", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInPlugin("quaternion.TnH_MGO2_UrbanUltimatum", "TNH_MGO2_UrbanUltimatum", "0.1.0")]
    public partial class TnH_MGO2_UrbanUltimatumPlugin : BaseUnityPlugin
    {
        public static string BasePath;

        internal static new ManualLogSource Logger;

        static TnH_MGO2_UrbanUltimatumPlugin()
        {
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Copies the instance logger into a static field so static code can log.
            Logger = base.Logger;

            LoadAssets();
        }        

        private void LoadAssets()
        {
            // Applies every Harmony patch class in this assembly, under the plugin's ID.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "quaternion.TnH_MGO2_UrbanUltimatum");

            // The scene file is expected beside the plugin DLL.
            AtlasPlugin.RegisterScene(Path.Combine(BasePath, "urbanultimatum_tnhtemplate"));
        }
    }
}
