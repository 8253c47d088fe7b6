// Stand-in for Unity's UnityEngine: only the members the plug-in calls. A GameObject is its name,
// and an asset bundle is a plain file that names its prefabs, one a line.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public class AssetBundle : Object
    {
        private string[] prefabs;

        // Returns null, as Unity does, for a file that is no bundle: here one that names no prefab
        public static AssetBundle LoadFromFile(string path)
        {
            string[] prefabs = File.ReadAllLines(path).Where(line => line.Trim() != "").ToArray();
            return prefabs.Length == 0 ? null : new AssetBundle { prefabs = prefabs };
        }

        // Returns null when the bundle has no asset of that name
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return Array.IndexOf(prefabs, name) < 0 ? null : new T { name = name };
        }
    }
}
