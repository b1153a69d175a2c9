// Stand-ins for Unity, BepInEx (Main starts each plug-in as the game does), HarmonyX, OtherLoader.
using System;
using System.Reflection;

namespace UnityEngine {
    public class MonoBehaviour {}
}

namespace BepInEx.Logging {
    public class ManualLogSource {}
}

namespace BepInEx {
    public class BepInPlugin : Attribute {
        public BepInPlugin(string guid, string name, string version) {}
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        protected Logging.ManualLogSource Logger { get; } = new();

        private static void Main() {
            foreach (var type in typeof(BaseUnityPlugin).Assembly.GetTypes()) {
                if (type.IsDefined(typeof(BepInPlugin))) {
                    // BepInEx adds plug-ins as Unity components; here Activator builds them and
                    // Awake is called directly.
                    type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
                }
            }
        }
    }
}

namespace HarmonyLib {
    public static class HarmonyExtensions {
        extension(Harmony) {
            public static void CreateAndPatchAll(Assembly assembly, string id) {
                new Harmony(id).PatchAll(assembly);
            }
        }
    }
}

namespace OtherLoader {
    public static class OtherLoader {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependency, string loadFirst, string loadAny, string loadLast) {
            foreach (var name in new[] { loadFirst, loadAny, loadLast }) {
                if (name != "") {
                    // Only prints each path, unlike OtherLoader, which loads them.
                    Console.WriteLine(System.IO.Path.Combine(folderPath, name));
                }
            }
        }
    }
}
