// Stand-in for the game's backend: the plug-in base that the game loads, and the PatchAll(Type)
// member that the game's Harmony offers, handed on to Lib.Harmony.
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

namespace HarmonyLib
{
	// HarmonyExtensions
	public static class HarmonyExtensions
	{
		/// <summary>
		/// Applies the patches of one class: its class-level [HarmonyPatch], or the [HarmonyPatch]
		/// of each of its methods.
		/// </summary>
		public static void PatchAll(this Harmony harmony, Type type)
		{
			harmony.CreateClassProcessor(type).Patch();
		}
	}
}
