// Stands in for the game, BepInEx and UnityEngine, with only what the plug-in uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}

	public class BaseUnityPlugin : UnityEngine.MonoBehaviour
	{
		protected Log Logger = new();
	}

	public class Log
	{
		public void LogError(object value) => Console.Error.WriteLine(value);
	}
}

public class RainWorld
{
	// Does what the loader and the game do.
	static void Main(string[] args)
	{
		new DisableMonkStyleGates.Plugin().OnEnable();
		new RainWorld().OnModsInit();
		foreach (var name in args)
			Console.WriteLine($"{name}: {new DeathPersistentSaveData().CanUseUnlockedGates(new SlugcatStats.Name(name))}");
	}

	// The game's own part does nothing here.
	public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(self => { }, this);
}

public class DeathPersistentSaveData
{
	public bool CanUseUnlockedGates(SlugcatStats.Name slugcat)
	{
		// The game's own answer: a slugcat may use the gates it has opened.
		return On.DeathPersistentSaveData.CanUseUnlockedGates?.Invoke((self, s) => true, this, slugcat) ?? true;
	}
}

public class SlugcatStats
{
	public record Name(string value);
}

// The game's generated hooks.
namespace On
{
	public class RainWorld
	{
		public delegate void orig_OnModsInit(global::RainWorld self);
		public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
	}

	public class DeathPersistentSaveData
	{
		public delegate bool orig_CanUseUnlockedGates(global::DeathPersistentSaveData self, SlugcatStats.Name slugcat);
		public static Func<orig_CanUseUnlockedGates, global::DeathPersistentSaveData, SlugcatStats.Name, bool> CanUseUnlockedGates;
	}
}
