// Stand-in for the game's backend: its domains, with the settings, the Taiwu character and the
// event helpers that the plug-in reads and patches.
using System.Collections.Generic;
using GameData.Domains.Mod;
using GameData.Domains.Taiwu;

namespace GameData.Domains
{
	// DomainManager
	public static class DomainManager
	{
		public static readonly ModDomain Mod = new ModDomain();
		public static readonly TaiwuDomain Taiwu = new TaiwuDomain();
	}
}

namespace GameData.Domains.Mod
{
	// ModDomain
	public class ModDomain
	{
		private readonly Dictionary<(string, string), bool> _settings = new Dictionary<(string, string), bool>();

		public void SetSetting(string modIdStr, string settingName, bool value)
		{
			_settings[(modIdStr, settingName)] = value;
		}

		/// <summary>
		/// Leaves value as it was where that mod has no such setting.
		/// </summary>
		public void GetSetting(string modIdStr, string settingName, ref bool value)
		{
			if (_settings.TryGetValue((modIdStr, settingName), out bool stored))
			{
				value = stored;
			}
		}

		/// <summary>
		/// The event packages are the event classes of this assembly, loaded with it; the game
		/// calls this once they are in place, and the plug-in's postfix runs after it.
		/// </summary>
		public void LoadAllEventPackages()
		{
		}
	}
}

namespace GameData.Domains.Taiwu
{
	// TaiwuDomain
	public class TaiwuDomain
	{
		private int _taiwuCharId;

		public void SetTaiwuCharId(int charId)
		{
			_taiwuCharId = charId;
		}

		public int GetTaiwuCharId()
		{
			return _taiwuCharId;
		}
	}
}

namespace GameData.Domains.TaiwuEvent.EventHelper
{
	// EventHelper
	public static class EventHelper
	{
		public static readonly Dictionary<string, int> AdventureParameters = new Dictionary<string, int>();
		private static readonly HashSet<int> _married = new HashSet<int>();

		public static string SelectedAdventureBranch { get; private set; }
		public static bool AdventureFinished { get; private set; }
		public static string NextEvent { get; private set; }

		public static void SetAdventureParameter(string parameterName, int val)
		{
			AdventureParameters[parameterName] = val;
		}

		public static void RecordMarriage(int charId, int spouseId)
		{
			_married.Add(charId);
			_married.Add(spouseId);
		}

		public static bool RoleHasAliveSpouse(int charId)
		{
			return _married.Contains(charId);
		}

		public static void SelectAdventureBranch(string branchKey)
		{
			SelectedAdventureBranch = branchKey;
		}

		public static void FinishAdventureEvent()
		{
			AdventureFinished = true;
		}

		public static void ToEvent(string eventGuid)
		{
			NextEvent = eventGuid;
		}
	}
}
