using System.IO;
using System.Reflection;
using UnityEngine;

namespace AliceModel
{
    // Loads the single Alice asset bundle once per game session
    public static class Assets
    {
        // Exact bundle file name
        public const string BundleName = "alicebundle";

        // Cached bundle so it is only loaded once
        public static AssetBundle MainAssetBundle;

        // Finds the bundle file next to this DLL and loads it into memory once
        public static void Load()
        {
            // Skip if it is already loaded
            if (MainAssetBundle != null)
            {
                return;
            }

            // The path resolves beside this DLL, so the bundle must sit in the plugin's own
            // folder.
            string path = Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                BundleName);

            if (!File.Exists(path))
            {
                Plugin.Log.LogError("Asset bundle not found at " + path);
                return;
            }

            // LoadFromFile returns null on failure instead of throwing. MainAssetBundle then stays
            // null, so a later Load call tries again.
            MainAssetBundle = AssetBundle.LoadFromFile(path);

            if (MainAssetBundle == null)
            {
                Plugin.Log.LogError("Failed to load the Alice asset bundle");
            }
        }
    }
}
