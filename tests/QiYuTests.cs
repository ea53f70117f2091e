// Tests of the plug-in's jobs, with QiYu loaded once the way the game loads it. Harmony's patches
// are process-wide, so the tests don't run in parallel.
using System;
using System.Linq;
using System.Reflection;
using ConchShip.EventConfig.Taiwu;
using GameData.Domains;
using GameData.Domains.TaiwuEvent.EventHelper;
using HarmonyLib;
using TaiwuModdingLib.Core.Plugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QiYu.Tests
{
	// QiYuTests
	public class QiYuTests
	{
		private const string ModIdStr = "QiYu";
		/// <summary>
		/// The static initializer runs Load once for the class, so every test shares one plug-in
		/// and one set of process-wide patches.
		/// </summary>
		private static readonly TaiwuRemakeHarmonyPlugin Plugin = Load();

		private static TaiwuRemakeHarmonyPlugin Load()
		{
			// Main is the plug-in's class, whose static fields the tests read. Single throws
			// unless exactly one type carries PluginConfig.
			Type pluginType = typeof(Main).Assembly.GetTypes().Single(type => type.GetCustomAttribute<PluginConfig>() != null);
			TaiwuRemakeHarmonyPlugin plugin = (TaiwuRemakeHarmonyPlugin)Activator.CreateInstance(pluginType);
			plugin.ModIdStr = ModIdStr;
			plugin.HarmonyInstance = new Harmony(ModIdStr);
			plugin.Initialize();
			// Event packages load only after Initialize, as in the game.
			DomainManager.Mod.LoadAllEventPackages();
			return plugin;
		}

		/// <summary>
		/// Writes all three settings before notifying the plug-in. This matters because settings
		/// are static and outlive each test, so each test states its full setting state.
		/// </summary>
		private static void Settings(string modIdStr, bool qiYu, bool taiwuSpouse, bool femaleTaiwu)
		{
			DomainManager.Mod.SetSetting(modIdStr, "qiYu", qiYu);
			DomainManager.Mod.SetSetting(modIdStr, "taiwuSpouse", taiwuSpouse);
			DomainManager.Mod.SetSetting(modIdStr, "femaleTaiwu", femaleTaiwu);
			Plugin.OnModSettingUpdate();
		}

		/// <summary>
		/// Returns what was actually stored, which the stub leaves unchanged, so a different value
		/// shows the plug-in at work.
		/// </summary>
		private static int Stored(string parameterName, int val)
		{
			EventHelper.SetAdventureParameter(parameterName, val);
			return EventHelper.AdventureParameters[parameterName];
		}

		[Fact]
		public void SettingsAreReadUnderTheOwnModIdOnly()
		{
			Settings(ModIdStr, true, false, true);
			// These values are stored under a different mod id, so the plug-in's fields keep true,
			// false and true from the line above.
			Settings("AnotherMod", false, true, false);
			Assert.Equal((true, false, true), (Main.qiYu, Main.taiwuSpouse, Main.femaleTaiwu));
		}

		[Fact]
		public void QiYuForcesAdventureParametersAndJiangLingOption()
		{
			Settings(ModIdStr, true, false, false);
			// With qiYu on, water 50 becomes 10000, distance becomes 0 and support becomes 10000,
			// while gold stays 50.
			Assert.Equal((10000, 0, 10000, 50), (Stored("water", 50), Stored("distance", 50), Stored("support", 50), Stored("gold", 50)));
			Assert.Equal("e97189e7-8a2d-42db-88e6-b7cbe0b3ddd9", new TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1().OnOption1Select());

			Settings(ModIdStr, false, false, true);
			// With qiYu off, each value passes through as given.
			Assert.Equal((50, 50, 50), (Stored("water", 50), Stored("distance", 50), Stored("support", 50)));
			Assert.Equal(string.Empty, new TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1().OnOption1Select());
		}

		[Fact]
		public void TaiwuSpouseHidesOnlyTheTaiwusSpouse()
		{
			DomainManager.Taiwu.SetTaiwuCharId(1);
			// The marriage set is static and a HashSet, so recording the same pair again in
			// another test changes nothing.
			EventHelper.RecordMarriage(1, 2);
			Settings(ModIdStr, false, true, false);
			// With taiwuSpouse on, only character 1, the Taiwu, reports no spouse; the spouse
			// still reports one.
			Assert.Equal((false, true), (EventHelper.RoleHasAliveSpouse(1), EventHelper.RoleHasAliveSpouse(2)));

			Settings(ModIdStr, false, false, false);
			Assert.Equal((true, true), (EventHelper.RoleHasAliveSpouse(1), EventHelper.RoleHasAliveSpouse(2)));
		}

		[Fact]
		public void FemaleTaiwuRedirectsEventsAfterTheEventPackagesLoad()
		{
			Settings(ModIdStr, false, false, false);
			Assert.Equal(string.Empty, new TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c().OnOption1Select());

			Settings(ModIdStr, false, false, true);
			// Only with femaleTaiwu on does this option lead to a fixed event id instead of an
			// empty one.
			Assert.Equal("b14cde62-2ae0-49c7-a356-9bacdfdfb319", new TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c().OnOption1Select());
			Assert.Equal(string.Empty, new TaiwuEvent_fc7a9145c1764a5ba0300312957baebc().OnOption1Select());
			// The FuZhou option still returns an empty id, but it has selected branch "1" and
			// finished the adventure.
			Assert.Equal(("1", true), (EventHelper.SelectedAdventureBranch, EventHelper.AdventureFinished));
			new TaiwuEvent_d6797b52725c4fbcbc2f05e8d5caff2c().OnEventEnter();
			Assert.Equal("39645c71-0d13-4184-922e-ee2b697897e4", EventHelper.NextEvent);
		}
	}
}
