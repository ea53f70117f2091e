/*
 * Harmony patches that change parts of the game's event scripts, switched by three static flags on
 * Main that are refreshed from mod settings. Initialize patches the spouse check, the adventure
 * parameter setter and the ModDomain event loader. After event packages load, the ModDomain
 * postfix patches the FemaleTaiwu event prefixes. Every patch reads its flag each time it is
 * called, so with the flag off the game method runs unchanged. With a flag on, an event option's
 * result is replaced by a fixed string, adventure parameters are forced to set values, or the
 * Taiwu character is reported as having no living spouse.
 */
using ConchShip.EventConfig.Taiwu;
using GameData.Domains.Mod;
using GameData.Domains.TaiwuEvent.EventHelper;
using GameData.Domains;
using HarmonyLib;
using System.Text.Json;
using TaiwuModdingLib.Core.Plugin;


namespace QiYu
{
	// FemaleTaiwu
	public class FemaleTaiwu
	{
		/// <summary>
		/// Nearly every prefix in this class has one shape. When Main.femaleTaiwu is false it
		/// returns true, so Harmony runs the original OnOption1Select. Otherwise it writes a fixed
		/// string into __result and returns false, which makes Harmony skip the original and hand
		/// that string back to the caller instead.
		/// </summary>
		[HarmonyPatch(typeof(TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool ChengDu_Prefix1(ref string __result)
		{
			// The flag is checked on every call rather than at patch time, so turning the setting
			// off restores the original option behaviour without unpatching.
			if (!Main.femaleTaiwu) { return true; }
			__result = "b14cde62-2ae0-49c7-a356-9bacdfdfb319";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_5e37867cf725454382b7d7f43da3e98f), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool ChengDu_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "488ca8df-d02f-40c7-9ecb-36af88a5fb23";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_78dd2fb39443482aa114fdb2f920dc59), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool DaLi_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "050a383c-e4b4-47ee-aaf5-b56e601ed339";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_207a1d9c40874872812823e39b6bcb88), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool DaLi_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "5fa7a020-4046-4c8e-b715-aceb929f07ac";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_fc7a9145c1764a5ba0300312957baebc), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool FuZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			// Instead of returning a string to move on, this variant picks adventure branch "1"
			// and closes the adventure event itself. It then returns an empty string as the
			// option's result.
			EventHelper.SelectAdventureBranch("1");
			EventHelper.FinishAdventureEvent();
			__result = string.Empty;
			return false;
		}

		/// <summary>
		/// This patches OnEventEnter rather than an option, so there is no __result to replace.
		/// </summary>
		[HarmonyPatch(typeof(TaiwuEvent_d6797b52725c4fbcbc2f05e8d5caff2c), "OnEventEnter")]
		[HarmonyPrefix]
		public static bool FuZhou_Prefix2()
		{
			if (!Main.femaleTaiwu) { return true; }
			// The prefix jumps to another event directly with EventHelper.ToEvent. Returning false
			// then stops the original enter logic from running at all.
			EventHelper.ToEvent("39645c71-0d13-4184-922e-ee2b697897e4");
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_dc8d1d05cb3848a0852e292acc6322d1), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuangZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "4300df02-7a77-4970-a185-e4ff007c08fe";
			return false;
		}

		/// <summary>
		/// GuiZhou_Prefix1 through GuiZhou_Prefix5 patch five different events but all return the
		/// same string, so each of those options leads to one shared result. GuiZhou_Prefix6
		/// returns a different one.
		/// </summary>
		[HarmonyPatch(typeof(TaiwuEvent_e575d05cadc4496c9075fd95f3964898), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b7f15b23-39bf-4966-89c8-1c7ca0e06a02";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_d9d83e016d264fbd9f285e45fecad783), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b7f15b23-39bf-4966-89c8-1c7ca0e06a02";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_c13ad364e77b4e768742218d3231af21), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix3(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b7f15b23-39bf-4966-89c8-1c7ca0e06a02";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_6cc0f841371e490cb61ce9d257a6264d), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix4(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b7f15b23-39bf-4966-89c8-1c7ca0e06a02";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_2a3513408920425195a256407f92d54d), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix5(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b7f15b23-39bf-4966-89c8-1c7ca0e06a02";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_e99e645eaeca4503ba38283bd98d56b2), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool GuiZhou_Prefix6(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "9693dc1d-8117-498a-9f0f-7971acee80d7";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_77578fba74bf409f8acc25cbfef2f3b0), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool HangZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "f83680db-d392-4b11-946a-db6d0e41886c";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_04d44869ac5c4927b41f7e6635fc9820), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool HangZhou_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "317d057e-796d-4e61-a11c-a5ac91c7147e";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_2cc3ae0382c24a88b628ac62ae533dce), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool JiangLing_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "a6031685-72c9-4c8b-a958-bddcb5fea2da";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_1bffcb5f7c9f44bf83328b91e07b93a8), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool JiangLing_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "40f6bd27-fcae-47cf-9a0d-0e4c28f7340e";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool JiangLing_Prefix3(ref string __result)
		{
			// This one prefix is gated by Main.qiYu rather than Main.femaleTaiwu, so it takes
			// effect only when the qiYu setting is on, whatever femaleTaiwu holds.
			if (!Main.qiYu) { return true; }
			__result = "e97189e7-8a2d-42db-88e6-b7cbe0b3ddd9";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_d944505d10b5450fa7c1a854caa17949), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool JingCheng_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "7778ebee-5a59-4bf3-acd2-26669ada7936";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_f943e03f02c245dba5ac0988b6058d45), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool JingCheng_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "38bb4940-7070-4460-98c9-16a75f0d9d66";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_7183650b056a4dc7b980bf3afbe9a094), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool LiaoYang_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "c3f1bd68-d6c7-4837-98fc-f036c396a40d";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_3abddbc2218549828a585d815a118844), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool LiaoYang_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "b9555076-578d-42bb-b6d5-fde808aa9c5c";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_9b6ba5cd662b4f61a37da8d4671430ec), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool QingZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "90df6d51-fd70-4f08-afae-311c0d500af7";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_0e8205f06be64c7fa2c6c5f1a4846c09), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool QingZhou_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "9e41183e-3271-4eb1-a79e-d641230c0f8d";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_ed953a154e8342f588b84635c8bcd621), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool QinZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "85812b1e-ae01-4253-8662-6bf38f906c71";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_8700d8379c3b4ead8871bf68a67c07ed), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool QinZhou_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "861963b3-f6f9-4cd7-a988-6672a0749562";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_137191a07a534ce39285cd73c10233d0), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool ShouChun_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "602c18a0-81df-4f04-9f2d-c912657b4463";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_bfa8bd980c0e44f3a6778b04af895c13), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool ShouChun_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "e92dd80c-9f14-495f-a73c-86875d4100d6";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_77218701d69b45fa99d2729441773dd9), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool TaiYuan_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "508507a9-72cd-4681-8aec-8930e62f4eb8";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_fa86099d919843fc98fc9d499853c1fa), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool TaiYuan_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "f5a41fb3-ee88-40e1-bec1-fcc29372a8c8";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_684ed4befef346fa8399b0f68d529d28), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool XiangYang_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "303ef577-b60e-4c11-b98c-738d922661c9";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_bd1c760f7d1e40d687595f72c083feba), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool XiangYang_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "fc7ce259-bc70-417d-bf8f-ee9a8b25ceb9";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_2ed5796cd79449a9b02eeec6e75b8c36), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool YangZhou_Prefix1(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "e813882d-3f24-4980-8eb7-9eb74b766204";
			return false;
		}

		[HarmonyPatch(typeof(TaiwuEvent_d105760379134167aa27a2d761fa0a93), "OnOption1Select")]
		[HarmonyPrefix]
		public static bool YangZhou_Prefix2(ref string __result)
		{
			if (!Main.femaleTaiwu) { return true; }
			__result = "068f219e-df1d-4bb6-9c90-3ec8e4a14e82";
			return false;
		}
	}

	// Main
	[PluginConfig("QiYu", "DalbeVo", "0.0.0.2")]
	public class Main : TaiwuRemakeHarmonyPlugin
	{
        /// <summary>
        /// Like the other two flags, this holds false until OnModSettingUpdate first reads the
        /// settings, and every patch passes through while its flag is false. qiYu gates the
        /// SetAdventureParameter prefix and JiangLing_Prefix3.
        /// </summary>
        public static bool qiYu;
        /// <summary>
        /// Gates only the RoleHasAliveSpouse postfix.
        /// </summary>
        public static bool taiwuSpouse;
        /// <summary>
        /// Gates every FemaleTaiwu prefix except JiangLing_Prefix3.
        /// </summary>
        public static bool femaleTaiwu;

        public override void Initialize()
        {
            // Applies three patch classes through the plugin's own HarmonyInstance. FemaleTaiwu is
            // not patched here; ModDomain_Patch applies it later. So the ModDomain postfix must be
            // in place before LoadAllEventPackages runs, or those event prefixes are never
            // installed.
            HarmonyInstance.CreateClassProcessor(typeof(EventHelper_RoleHasAliveSpouse_Patch)).Patch();
			HarmonyInstance.CreateClassProcessor(typeof(EventHelper_SetAdventureParameter_Patch)).Patch();
			HarmonyInstance.CreateClassProcessor(typeof(ModDomain_Patch)).Patch();
		}

        public override void OnModSettingUpdate()
        {
            // Each GetSetting call copies the stored value for that key into the static field by
            // ref. Patches read these fields on every call, so a changed setting applies
            // immediately without re-patching anything.
            DomainManager.Mod.GetSetting(ModIdStr, "qiYu", ref qiYu);
            DomainManager.Mod.GetSetting(ModIdStr, "taiwuSpouse", ref taiwuSpouse);
            DomainManager.Mod.GetSetting(ModIdStr, "femaleTaiwu", ref femaleTaiwu);
        }
    }

	// Patch to add event
	[HarmonyPatch(typeof(ModDomain), "LoadAllEventPackages")]
	public class ModDomain_Patch
	{
		/// <summary>
		/// Runs after each completed LoadAllEventPackages call and only then patches the
		/// FemaleTaiwu class. It uses a separate Harmony instance with the id "QiYu event" rather
		/// than the plugin's HarmonyInstance.
		/// </summary>
		public static void Postfix()
		{
			new Harmony("QiYu event").CreateClassProcessor(typeof(FemaleTaiwu)).Patch();
		}
	}

	// EventHelper_SetAdventureParameter_Patch
	[HarmonyPatch(typeof(EventHelper), "SetAdventureParameter")]
	public class EventHelper_SetAdventureParameter_Patch
	{
		/// <summary>
		/// Runs before the original setter and rewrites val by ref, so the original receives and
		/// stores the substituted value. For example, SetAdventureParameter("distance", 7) stores 0
		/// and ("light", 2) stores 10000. A name that is not listed keeps whatever value the caller
		/// passed. When qiYu is off, nothing is changed.
		/// </summary>
		public static void Prefix(string parameterName, ref int val)
		{
			if (!Main.qiYu) return;
			// Names match as exact, case-sensitive strings, so "Water" or "zoon10" falls through
			// unchanged. "water" and the long list below both become 10000; only "distance" is set
			// to 0.
			switch (parameterName)
			{
				case "water":
					val = 10000;
					break;
				case "distance":
					val = 0;
					break;
				case "zoon1":
				case "zoon2":
				case "zoon3":
				case "zoon4":
				case "zoon5":
				case "zoon6":
				case "zoon7":
				case "zoon8":
				case "zoon9":
				case "light":
				case "drink":
				case "acceptance":
				case "morality1":
				case "morality2":
				case "morality3":
				case "morality4":
				case "morality5":
				case "morality6":
				case "morality7":
				case "flowerPerceptive":
				case "flowerFirm":
				case "flowerEnthusiastic":
				case "flowerBrave":
				case "flowerClever":
				case "flowerCalm":
				case "flowerLucky":
				case "singJust":
				case "singKind":
				case "singEven":
				case "singRebel":
				case "singEgoistic":
				case "line":
				case "brightness":
				case "quality":
				case "support":
					val = 10000;
					break;
			}
		}
	}

	// EventHelper_RoleHasAliveSpouse_Patch
	[HarmonyPatch(typeof(EventHelper), "RoleHasAliveSpouse")]
	public class EventHelper_RoleHasAliveSpouse_Patch
	{
		/// <summary>
		/// As a postfix this runs after the original has computed __result. It can only clear the
		/// answer to false, never set it to true.
		/// </summary>
		public static void Postfix(int charId, ref bool __result)
		{
			if (!Main.taiwuSpouse) return;
			// The Taiwu id is looked up on every call, so only whichever character is currently
			// the Taiwu is affected. For any other charId the original answer stands, even when
			// taiwuSpouse is on.
			if (charId == DomainManager.Taiwu.GetTaiwuCharId())
			{
				__result = false;
			}
		}
	}
}
