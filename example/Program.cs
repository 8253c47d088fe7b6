// Does the game's part: starts the plug-in, then puts on each suit named on the command line.
using System;
using System.IO;
using BepInEx;
using ModelReplacement;

PluginLoader.Load(Path.Combine(AppContext.BaseDirectory, "AliceBS.dll"));

foreach (string suit in args)
{
    BodyReplacementBase body = ModelReplacementAPI.PutOnSuit(suit);
    Console.WriteLine(body == null
        ? suit + ": no body replaced it"
        : suit + ": model " + body.replacementModel.name);
}
