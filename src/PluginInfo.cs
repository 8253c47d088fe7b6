namespace AliceModel
{
    // Central place for the mod's identity values so nothing is hardcoded twice
    public static class PluginInfo
    {
        /// <summary>
        /// BepInEx identifies the plugin by this GUID, so changing it makes a different plugin.
        /// </summary>
        public const string GUID = "zaldanix.AliceBS";
        public const string NAME = "AliceBS";
        public const string VERSION = "1.0.1";
    }
}
