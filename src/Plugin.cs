using BepInEx;
using BepInEx.Logging;
using ModelReplacement;
using UnityEngine;

namespace AliceModel
{
    // Main entry point, BepInEx calls this on startup
    // Hard depends on the Model Replacement API
    // Soft depends on More_Suits
    [BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("x753.More_Suits", BepInDependency.DependencyFlags.SoftDependency)]
    public class Plugin : BaseUnityPlugin
    {
        // Static logger so every file can write to the BepInEx console
        internal static ManualLogSource Log;

        // Loads the bundle and registers the three bodies against their suit names
        private void Awake()
        {
            // Log must be assigned before Assets.Load, which reports failures through it.
            Log = Logger;
            Assets.Load();

            // Each string must match the suit name exactly for its body to be applied.
            ModelReplacementAPI.RegisterSuitModelReplacement("AliceSister", typeof(MRAliceSister));
            ModelReplacementAPI.RegisterSuitModelReplacement("AliceMother", typeof(MRAliceMother));
            ModelReplacementAPI.RegisterSuitModelReplacement("AliceDaughter", typeof(MRAliceDaughter));

            Log.LogInfo(PluginInfo.NAME + " " + PluginInfo.VERSION
                + " loaded, suits AliceSister AliceMother AliceDaughter");
        }
    }
}
