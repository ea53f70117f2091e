// The start: does the game's part. It loads the plug-in from QiYu.dll, stores the settings named on
// the command line as on and the others as off, loads the event packages and plays each job.
using System;
using System.Linq;
using System.Reflection;
using ConchShip.EventConfig.Taiwu;
using GameData.Domains;
using GameData.Domains.TaiwuEvent.EventHelper;
using HarmonyLib;
using TaiwuModdingLib.Core.Plugin;

namespace Example
{
	// Program
	public static class Program
	{
		/// <summary>
		/// Loads the QiYu assembly and picks the one type that carries PluginConfig; Single throws
		/// if there are none or more than one. ModIdStr and HarmonyInstance are set before
		/// Initialize, so they are in place when it runs.
		/// </summary>
		public static void Main(string[] args)
		{
			const string modIdStr = "QiYu";
			Type pluginType = Assembly.Load("QiYu").GetTypes().Single(type => type.GetCustomAttribute<PluginConfig>() != null);
			TaiwuRemakeHarmonyPlugin plugin = (TaiwuRemakeHarmonyPlugin)Activator.CreateInstance(pluginType);
			plugin.ModIdStr = modIdStr;
			plugin.HarmonyInstance = new Harmony(modIdStr);
			plugin.Initialize();

			string[] settings = { "qiYu", "taiwuSpouse", "femaleTaiwu" };
			// Union keeps the three fixed settings plus any extra arguments, without duplicates.
			// Each one is stored as on only if it was named. For example, the arguments qiYu and x
			// give qiYu on, taiwuSpouse off, femaleTaiwu off and x on.
			foreach (string name in settings.Union(args))
			{
				DomainManager.Mod.SetSetting(modIdStr, name, args.Contains(name));
			}
			// Runs after every setting is stored, so the plug-in reads the new values.
			plugin.OnModSettingUpdate();
			foreach (string name in settings)
			{
				// Reads a static field of the plug-in type named after each setting. Each setting
				// therefore needs a public static field of that name.
				Console.WriteLine($"{name}: {pluginType.GetField(name).GetValue(null)}");
			}

			// Comes after Initialize, the same order the tests' Load keeps.
			DomainManager.Mod.LoadAllEventPackages();

			foreach (string name in new[] { "water", "distance", "zoon1", "gold" })
			{
				EventHelper.SetAdventureParameter(name, 50);
				// The stub stores the value unchanged, so any number other than 50 here comes from
				// the plug-in.
				Console.WriteLine($"SetAdventureParameter(\"{name}\", 50) stored {EventHelper.AdventureParameters[name]}");
			}

			DomainManager.Taiwu.SetTaiwuCharId(1);
			EventHelper.RecordMarriage(1, 2);
			Console.WriteLine($"RoleHasAliveSpouse(1, Taiwu): {EventHelper.RoleHasAliveSpouse(1)}");
			// The stub marks both partners as married, so without the plug-in both lines print
			// true.
			Console.WriteLine($"RoleHasAliveSpouse(2, Taiwu's spouse): {EventHelper.RoleHasAliveSpouse(2)}");

			// Event stubs return an empty id, so a non-empty id printed here comes from the
			// plug-in.
			Console.WriteLine($"ChengDu option 1 leads to \"{new TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c().OnOption1Select()}\"");
			Console.WriteLine($"GuiZhou option 1 leads to \"{new TaiwuEvent_e575d05cadc4496c9075fd95f3964898().OnOption1Select()}\"");
			Console.WriteLine($"JiangLing option 1 leads to \"{new TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1().OnOption1Select()}\"");

			Console.WriteLine($"FuZhou option 1 leads to \"{new TaiwuEvent_fc7a9145c1764a5ba0300312957baebc().OnOption1Select()}\"");
			new TaiwuEvent_d6797b52725c4fbcbc2f05e8d5caff2c().OnEventEnter();
			// These are static EventHelper values, so they show what both the FuZhou option and
			// this event entry did. They stay null or false if neither set them.
			Console.WriteLine($"branch chosen: \"{EventHelper.SelectedAdventureBranch}\", adventure ended: {EventHelper.AdventureFinished}, next event: \"{EventHelper.NextEvent}\"");
		}
	}
}
