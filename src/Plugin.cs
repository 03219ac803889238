/*
 * Makes the game's check for using unlocked gates always report false, while still calling the
 * original check. OnEnable hooks mod initialization, and that handler registers the gate hook
 * once, guarded by isInit; any error there is logged and rethrown.
 */
using System;
using UnityEngine;
using BepInEx;
using System.Security.Permissions;

namespace DisableMonkStyleGates
{
	[BepInPlugin("belvilor.disablemonkstylegates", "Disable Monk-style Gates", "0.1.2")]
	class Plugin : BaseUnityPlugin
	{
		// Add hooks
		public void OnEnable()
		{
			On.RainWorld.OnModsInit += RainWorld_OnModsInit;
		}

		
		private bool isInit = false;
		private void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
		{
			orig(self);
			try
			{
				// Without this flag, a repeated init would add the gate hook a second time.
				if (isInit) return;

				isInit = true;
				On.DeathPersistentSaveData.CanUseUnlockedGates += DeathPersistentSaveData_CanUseUnlockedGates;

			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				throw;
			}
		}
		public bool DeathPersistentSaveData_CanUseUnlockedGates(On.DeathPersistentSaveData.orig_CanUseUnlockedGates orig, DeathPersistentSaveData self, SlugcatStats.Name slugcat)
		{
			// The original check is still called, but its result is ignored.
			orig(self, slugcat);

			return false;
		}

	}
}
