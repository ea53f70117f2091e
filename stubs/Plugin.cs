// Stand-in for the game's backend: the plug-in base that the game loads.
using System;
using HarmonyLib;

namespace TaiwuModdingLib.Core.Plugin
{
	// PluginConfig
	[AttributeUsage(AttributeTargets.Class)]
	public class PluginConfig : Attribute
	{
		public PluginConfig(string pluginName, string creatorId, string version)
		{
		}
	}

	// TaiwuRemakeHarmonyPlugin
	public abstract class TaiwuRemakeHarmonyPlugin
	{
		public string ModIdStr { get; set; }
		public Harmony HarmonyInstance { get; set; }

		public abstract void Initialize();

		public abstract void OnModSettingUpdate();
	}
}
