// Stand-in for the game's event packages: the event classes that the plug-in patches, each with
// its own handler. An option handler returns the id of the event shown next; these lead nowhere.
namespace ConchShip.EventConfig.Taiwu
{
	// TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c
	public class TaiwuEvent_e0c68df999df4308bc7bd9b16bf90a5c
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_5e37867cf725454382b7d7f43da3e98f
	public class TaiwuEvent_5e37867cf725454382b7d7f43da3e98f
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_78dd2fb39443482aa114fdb2f920dc59
	public class TaiwuEvent_78dd2fb39443482aa114fdb2f920dc59
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_207a1d9c40874872812823e39b6bcb88
	public class TaiwuEvent_207a1d9c40874872812823e39b6bcb88
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_fc7a9145c1764a5ba0300312957baebc
	public class TaiwuEvent_fc7a9145c1764a5ba0300312957baebc
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_d6797b52725c4fbcbc2f05e8d5caff2c
	public class TaiwuEvent_d6797b52725c4fbcbc2f05e8d5caff2c
	{
		public void OnEventEnter()
		{
		}
	}

	// TaiwuEvent_dc8d1d05cb3848a0852e292acc6322d1
	public class TaiwuEvent_dc8d1d05cb3848a0852e292acc6322d1
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_e575d05cadc4496c9075fd95f3964898
	public class TaiwuEvent_e575d05cadc4496c9075fd95f3964898
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_d9d83e016d264fbd9f285e45fecad783
	public class TaiwuEvent_d9d83e016d264fbd9f285e45fecad783
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_c13ad364e77b4e768742218d3231af21
	public class TaiwuEvent_c13ad364e77b4e768742218d3231af21
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_6cc0f841371e490cb61ce9d257a6264d
	public class TaiwuEvent_6cc0f841371e490cb61ce9d257a6264d
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_2a3513408920425195a256407f92d54d
	public class TaiwuEvent_2a3513408920425195a256407f92d54d
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_e99e645eaeca4503ba38283bd98d56b2
	public class TaiwuEvent_e99e645eaeca4503ba38283bd98d56b2
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_77578fba74bf409f8acc25cbfef2f3b0
	public class TaiwuEvent_77578fba74bf409f8acc25cbfef2f3b0
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_04d44869ac5c4927b41f7e6635fc9820
	public class TaiwuEvent_04d44869ac5c4927b41f7e6635fc9820
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_2cc3ae0382c24a88b628ac62ae533dce
	public class TaiwuEvent_2cc3ae0382c24a88b628ac62ae533dce
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_1bffcb5f7c9f44bf83328b91e07b93a8
	public class TaiwuEvent_1bffcb5f7c9f44bf83328b91e07b93a8
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1
	public class TaiwuEvent_0f101e73986d4d1a8f2c45ebf34a3cb1
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_d944505d10b5450fa7c1a854caa17949
	public class TaiwuEvent_d944505d10b5450fa7c1a854caa17949
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_f943e03f02c245dba5ac0988b6058d45
	public class TaiwuEvent_f943e03f02c245dba5ac0988b6058d45
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_7183650b056a4dc7b980bf3afbe9a094
	public class TaiwuEvent_7183650b056a4dc7b980bf3afbe9a094
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_3abddbc2218549828a585d815a118844
	public class TaiwuEvent_3abddbc2218549828a585d815a118844
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_9b6ba5cd662b4f61a37da8d4671430ec
	public class TaiwuEvent_9b6ba5cd662b4f61a37da8d4671430ec
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_0e8205f06be64c7fa2c6c5f1a4846c09
	public class TaiwuEvent_0e8205f06be64c7fa2c6c5f1a4846c09
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_ed953a154e8342f588b84635c8bcd621
	public class TaiwuEvent_ed953a154e8342f588b84635c8bcd621
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_8700d8379c3b4ead8871bf68a67c07ed
	public class TaiwuEvent_8700d8379c3b4ead8871bf68a67c07ed
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_137191a07a534ce39285cd73c10233d0
	public class TaiwuEvent_137191a07a534ce39285cd73c10233d0
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_bfa8bd980c0e44f3a6778b04af895c13
	public class TaiwuEvent_bfa8bd980c0e44f3a6778b04af895c13
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_77218701d69b45fa99d2729441773dd9
	public class TaiwuEvent_77218701d69b45fa99d2729441773dd9
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_fa86099d919843fc98fc9d499853c1fa
	public class TaiwuEvent_fa86099d919843fc98fc9d499853c1fa
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_684ed4befef346fa8399b0f68d529d28
	public class TaiwuEvent_684ed4befef346fa8399b0f68d529d28
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_bd1c760f7d1e40d687595f72c083feba
	public class TaiwuEvent_bd1c760f7d1e40d687595f72c083feba
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_2ed5796cd79449a9b02eeec6e75b8c36
	public class TaiwuEvent_2ed5796cd79449a9b02eeec6e75b8c36
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}

	// TaiwuEvent_d105760379134167aa27a2d761fa0a93
	public class TaiwuEvent_d105760379134167aa27a2d761fa0a93
	{
		public string OnOption1Select()
		{
			return string.Empty;
		}
	}
}
