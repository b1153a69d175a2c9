/*
 * BepInEx plugin that, on Awake, publishes its logger statically, applies all Harmony patches in
 * this assembly, then registers the "toz34" bundle with OtherLoader from the plugin's folder.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using BepInEx;
using BepInEx.Logging;
using OtherLoader;
using HarmonyLib;

namespace Dorlaren.TOZ34 {
    [BepInPlugin("Dorlaren.TOZ34", "better sound for TOZ-34", "0.0.0")]
    public class TOZ34Plugin : BaseUnityPlugin {
        internal static new ManualLogSource Logger;

        private void Awake() {
            Logger = base.Logger;
            LoadAssets();
        }
       
        private void LoadAssets() {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Dorlaren.TOZ34");
            OtherLoader.OtherLoader.RegisterDirectLoad( BasePath, "Dorlaren.TOZ34", "", "", "toz34", "");
        }
        /// <summary>
        /// Set during static initialization, before Awake runs, so LoadAssets already has this
        /// DLL's folder to pass to OtherLoader.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
}
