// Stand-in for BepInEx: the plug-in attributes, BaseUnityPlugin with its logger, and the loader's
// part at the game's start-up: load a plug-in's DLL, create its plug-in class and call its Awake.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency,
            SoftDependency
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; }

        protected BaseUnityPlugin()
        {
            Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }
    }

    public static class PluginLoader
    {
        public static void Load(string dllPath)
        {
            Type type = Assembly.LoadFrom(dllPath).GetTypes().Single(t => t.GetCustomAttribute<BepInPlugin>() != null);
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace BepInEx.Logging
{
    // Writes each entry to the console as one line with its level and the source's name
    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName)
        {
            this.sourceName = sourceName;
        }

        public void LogInfo(object data) => Console.WriteLine("[Info:" + sourceName + "] " + data);

        public void LogError(object data) => Console.WriteLine("[Error:" + sourceName + "] " + data);
    }
}
