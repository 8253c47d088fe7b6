/*
 * Each test loads the plug-in DLL the way the game's start-up does, then checks both what it
 * writes to the console and what ModelReplacementAPI hands back. The first test expects a load
 * message and, for each Alice suit, a model named after that suit. The second test takes the
 * bundle away, then swaps in an empty file, then restores the real bundle, checking that each
 * Assets.Load call reports its failure or succeeds.
 */
using System;
using System.IO;
using BepInEx;
using ModelReplacement;
using Xunit;

namespace AliceModel.Tests
{
    // One class, so that its tests, which share the console, the bundle and static state, run one at a time
    public class PluginTests
    {
        private static readonly string PluginDll = Path.Combine(AppContext.BaseDirectory, "AliceBS.dll");
        private static readonly string BundlePath = Path.Combine(AppContext.BaseDirectory, Assets.BundleName);

        private readonly StringWriter console = new StringWriter();

        public PluginTests()
        {
            // Console output is global, so each instance redirects it into its own writer.
            Console.SetOut(console);
        }

        [Fact]
        public void PluginGivesEachAliceSuitTheModelOfItsName()
        {
            PluginLoader.Load(PluginDll);
            Assert.Contains("AliceBS 1.0.1 loaded, suits AliceSister AliceMother AliceDaughter", console.ToString());
            foreach (string suit in new[] { "AliceSister", "AliceMother", "AliceDaughter" })
            {
                Assert.Equal(suit, ModelReplacementAPI.PutOnSuit(suit).replacementModel.name);
            }
            Assert.Null(ModelReplacementAPI.PutOnSuit("Default"));
        }

        [Fact]
        public void BundleLoadReportsAMissingOrBrokenBundleAndRetriesLater()
        {
            string moved = BundlePath + ".moved";
            Assets.MainAssetBundle = null;
            File.Move(BundlePath, moved);
            try
            {
                PluginLoader.Load(PluginDll);
                Assert.Contains("Asset bundle not found at " + BundlePath, console.ToString());

                // An empty file names no prefab, so AssetBundle.LoadFromFile returns null for it.
                File.WriteAllText(BundlePath, "");
                Assets.Load();
                Assert.Contains("Failed to load the Alice asset bundle", console.ToString());
                Assert.Null(Assets.MainAssetBundle);

                File.Copy(moved, BundlePath, true);
                Assets.Load();
                Assert.NotNull(Assets.MainAssetBundle);
            }
            finally
            {
                // Overwrites the restored copy, so the bundle is back even when an assertion
                // failed.
                File.Move(moved, BundlePath, true);
            }
        }
    }
}
