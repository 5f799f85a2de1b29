/*
 * Client-side holders for king candidate, official position, country war, country melee,
 * cross-server arena and group data. Each is filled by copying fields out of a native protocol
 * message handle (IntPtr) through the Proto accessor functions. Most types offer a static Read or
 * Create that builds a new instance, while some overwrite the instance they are called on. List
 * types walk a repeated field by size and index and hand each element to that element type's own
 * Read. Derived properties work out war phase, results, remaining cooldowns and award eligibility
 * on each access from stored fields, XYTime.RealServerTick and MainPlayer.Instance, so their
 * answers change over time without another Read.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Being a struct, Read and Update change only the instance they are called on, so calling them on
/// a value copied out of a collection or property leaves the stored original unchanged.
/// </summary>
public struct KingCandidate
{
	public string name;
	public int player_sn;
	public int op_id;
	public int occupation;
	public int level;
	public int fightval;
	public int score;
	public ClientItem[] Equip;

	/// <summary>
	/// Overwrites the basic fields, then rebuilds Equip from the repeated equip appearances,
	/// placing each item at the slot index it carries rather than in arrival order.
	/// </summary>
	public void Read(IntPtr obj)
	{
		player_sn = Proto.KingCandidate.get_player_sn(obj);
		name = Proto.KingCandidate.get_name(obj);
		level = Proto.KingCandidate.get_level(obj);
		occupation = Proto.KingCandidate.get_occupation(obj);
		fightval = Proto.KingCandidate.get_fightval(obj);
		score = Proto.KingCandidate.get_score(obj);
		// A fresh 11-slot array on every Read drops equipment from any earlier read, and slots
		// with no appearance stay null. A slot index outside 0..10 would throw
		// IndexOutOfRangeException at the store below.
		Equip = new ClientItem[11];
		int equip_size = Proto.KingCandidate.equip_size(obj);
		for (int i = 0; i < equip_size; ++i)
		{
			IntPtr appear = Proto.KingCandidate.get_equip(obj, i);
			
			int refId = Proto.EquipAppear.get_refid(appear);
			int index = Proto.EquipAppear.get_index(appear);
			// Star and quality are optional in the appearance, so they default to 0 when absent
			// rather than reading an unset field.
			int star = 0;
			int quality = 0;
			if (Proto.EquipAppear.has_star(appear))
			{
				star = Proto.EquipAppear.get_star(appear);
			}
			if(Proto.EquipAppear.has_quality(appear))
			{
				quality = Proto.EquipAppear.get_quality(appear);
			}
			ClientItem item = new ClientItem();
			item.refid = refId;
			item.stars = star;
			// Quality arrives as int and is narrowed to short when stored.
			item.quality = (short)quality;
			item.reference = Global.item_mgr.GetReference(item.refid);
			// On an unknown reference id the loop stops at once: items already placed are kept,
			// and this and all later slots stay null.
			if(item.reference == null){
				LOG.Debug("Exception: reference not found:{0} at ReadAppearEquip",item.refid);
				return;
			}
			Equip[index] = item;
		}
	}

	/// <summary>
	/// Replaces only the score, leaving the equipment and other fields untouched.
	/// </summary>
	public void Update(int score)
	{
		this.score = score;
	}
}

public class CandidateScore
	{
		public int player_sn = 1;
		public int score = 2;
	}

public class OfficialPosition
	{

		public string name;
		public int player_sn;
		public int op_id;
		public int occupation;
		public int level;
		public int fightval;
		public int reputation;

		/// <summary>
		/// Copies all seven fields from the message, overwriting this instance in place.
		/// </summary>
		public void Read(IntPtr obj)
		{
			name = Proto.OfficialPosition.get_name(obj);
			player_sn = Proto.OfficialPosition.get_player_sn(obj);
			op_id = Proto.OfficialPosition.get_op_id(obj);
			occupation = Proto.OfficialPosition.get_occupation(obj);
			level = Proto.OfficialPosition.get_level(obj);
			fightval = Proto.OfficialPosition.get_fightval(obj);
			reputation = Proto.OfficialPosition.get_reputation(obj);
		}
	}

public class CountryCountID
{
	public const int COMMON_VOTE = 1; // 普通历殿
	public const int DISABLE_CHAT = 2; // 国家禁言
	public const int KING_GIFTBAG = 3; // 国王礼包
	public const int DELCARE_WAR = 4; // 宣战
	public const int DALIY_PAY = 5; // 日程RMB
	public const int PUBLISH_QUEST = 6; // 发布通缉令
}

/// <summary>
/// One country war record. Its properties decode fight_result, which is 0 while unfinished, winner
/// camp + 1 on a win, and camp1 + camp2 + 2 on a draw. For example, with camp1 = 1 and camp2 = 2, a
/// camp1 win is 2, a camp2 win is 3 and a draw is 5.
/// </summary>
public class CountryWarLogInfo
  	{
  		private const bool DEBUG_LOG = true;
  		
  		/// <summary>
  		/// Phases returned by warState, decided from begin_time, end_time, is_end and the current
  		/// server tick.
  		/// </summary>
  		public enum WarState:int
  		{
  			None = 0,
  			WarPre,
  			Waring,
  			WarEnd,
  		}
  		
  		// fight_result 的特殊值：国战还没有结果
  		public static class FightResult { public const int NOT_FINISHED = 0; }

  		public enum WarResult:int
  		{
  			None = 0,
  			Camp1,
  			Camp2,
  			Draw,
  		}
  		
  		/// <summary>
  		/// The result from the main player's point of view, not from either camp's.
  		/// </summary>
  		public enum MyWarResult:int
  		{
  			None = 0,
  			Win,
  			Lose,
  			Draw,
  		}
  		public int camp1; //军营1
  		public int camp2; //军营2
  		public int fight_result; //战斗胜利方,为胜方阵营+1,平票为camp1+camp2+2
  		public int record; //战斗连胜场次
  		public string camp1_first; //军营1的玩家领诛
  		public string camp2_first; //军营2的玩家领诛
  		public uint begin_time; //国战开始时间
  		public uint end_time; //本场国战结束时间
  		public uint next_begin_time; //下场国战开始时间
  		public bool is_end; //是否已结束
  		public int server_tick; //服务器时间
  		public int war_count; //国战场次，用来判断领取国战奖励
  		
  		/// <summary>
  		/// Created in Read from the message's cooldown seconds, and backs the cd property. It stays
  		/// null until the first Read.
  		/// </summary>
  		private CDObject cdObject;
  		
  		/// <summary>
  		/// Picks a text template by winner and streak. A record of 0 uses the first-win template
  		/// with the winner's first player, a positive record uses the streak template with that
  		/// count, and a negative record uses the lose template with the sign removed, so -3 is
  		/// shown as 3. When fight_result matches neither win code nor the draw code, such as 0
  		/// while unfinished, an empty string is returned.
  		/// </summary>
  		public string log
  		{
  			get 
  			{
  				string n1 = GlobalFun.GetCampColorName(camp1);
  				string n2 = GlobalFun.GetCampColorName(camp2);
  				string text = string.Empty;
  				if (fight_result == camp1+1)
  				{
  					if (record == 0)//1
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_WIN1, n1, n2, camp1_first);
  					}
  					else if (record > 0)//2
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_WIN, n1, n2, record, camp1_first);
  					}
  					else if (record < 0)//3
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_LOSE, n1, n2, -record);
  					}
  				}
  				else if (fight_result == camp2+1)
  				{
  					if (record == 0)//4
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_WIN1, n2, n1, camp2_first);
  					}
  					else if (record > 0)//5
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_WIN, n2, n1, record, camp2_first);
  					}
  					else if (record < 0)//6
  					{
  						text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_LOSE, n1, n2, -record);
  					}
  				}
  				else if (fight_result == camp1 + camp2 + 2)
  				{
  					text = ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_LOG_DES_DRAW, n1, n2); 
  				}

  				return text;
  			}
  		}
  		
  		/// <summary>
  		/// True only when the server tick lies in [begin_time, end_time) and is_end is already set,
  		/// that is, the war was closed before its scheduled end.
  		/// </summary>
  		public bool IsBeforeEnd
  		{
  			get
  			{
  				return XYTime.RealServerTick >= begin_time && XYTime.RealServerTick < end_time && is_end;
  			}
  		}
  		
  		/// <summary>
  		/// The order of checks matters. A begin_time of 0 means nothing is scheduled. A tick before
  		/// begin_time gives WarPre even if is_end is set. After that, is_end overrides the time
  		/// window. Example: begin 1000, end 2000, tick 1500 gives Waring, but WarEnd once is_end is
  		/// true.
  		/// </summary>
  		public WarState warState
  		{
  			get
  			{
  				if (begin_time == 0)//1
  				{
  					return WarState.None;
  				}
  				
  				if (XYTime.RealServerTick < begin_time)//2
  				{
  					return WarState.WarPre;
  				}
  				
  				if (is_end)//3
  				{
					return WarState.WarEnd;
				}
				
				if (XYTime.RealServerTick >= begin_time && XYTime.RealServerTick < end_time)//4
				{
  					return WarState.Waring;
  				}
  				
  				if (XYTime.RealServerTick >= end_time)//5
  				{
  					return WarState.WarEnd;
  				}
  				return WarState.WarEnd;
  			}
  		}
  		
  		/// <summary>
  		/// Checks 0 first, then each camp's win code. Any other nonzero value counts as Draw, not
  		/// only camp1 + camp2 + 2.
  		/// </summary>
  		public WarResult warResult
  		{
  			get
  			{
  				if(fight_result == 0)
  				{
  					return WarResult.None;
  				}
  				if (fight_result == camp1+1)
  				{
  					return WarResult.Camp1;
  				}
  				if (fight_result == camp2+1)
  				{
  					return WarResult.Camp2;
  				}
  				return WarResult.Draw;
  			}
  		}
  		
  		/// <summary>
  		/// The win check compares against the main player's own camp, so a player in neither camp
  		/// sees any camp's win as Lose. The draw code is checked only after the win code.
  		/// </summary>
  		public MyWarResult myWarResult
  		{
  			get
  			{
  				if(fight_result == 0)
  				{
  					return MyWarResult.None;
  				}
  				if (fight_result == MainPlayer.Instance.Camp+1)
  				{
  					return MyWarResult.Win;
  				}
  				if (fight_result == camp1 + camp2 + 2)
  				{
  					return MyWarResult.Draw;
  				}
  				return MyWarResult.Lose;
  			}
  		}
  		
  		/// <summary>
  		/// Remaining cooldown seconds counted down by the CDObject built in Read, or 0 before any
  		/// Read.
  		/// </summary>
  		public uint cd
  		{
  			get
  			{
  				if (cdObject == null)
  				{
  					return 0;
  				}
  				return (uint)cdObject.remainSecond;
  			}
  		}
  		
  		/// <summary>
  		/// Offers the award only for a finished or running war with both times set, only to a
  		/// player in camp1 or camp2, and only while their award count differs from war_count.
  		/// Example: war_count 7 and award count 6 gives true, while 7 and 7 gives false.
  		/// </summary>
  		public bool hasCountryWarAward
  		{
  			get
  			{
  				if (end_time == 0 || begin_time == 0)
  				{
  					return false;
  				}

  				if (MainPlayer.Instance.Camp != camp1 && MainPlayer.Instance.Camp != camp2)
  				{
  					return false;
  				}
  				
  				if (MainPlayer.Instance.country_war_award_count == war_count)
  				{
  					return false;
  				}
  				
  				return true;
  			}
  		}
  		
  		/// <summary>
  		/// Overwrites every field from the message. The generic param holds the cooldown seconds
  		/// and param2 holds the war count.
  		/// </summary>
  		public void Read(System.IntPtr ptr)
  		{
  			camp1 = Proto.CountryWarLogInfo.get_camp1(ptr);
  			camp2 = Proto.CountryWarLogInfo.get_camp2(ptr);
  			fight_result = Proto.CountryWarLogInfo.get_fight_result(ptr);
  			record = Proto.CountryWarLogInfo.get_record(ptr);
  			camp1_first = Proto.CountryWarLogInfo.get_camp1_first(ptr);
  			camp2_first = Proto.CountryWarLogInfo.get_camp2_first(ptr);
  			begin_time = Proto.CountryWarLogInfo.get_begin_time(ptr);
  			end_time = Proto.CountryWarLogInfo.get_end_time(ptr);
  			next_begin_time = Proto.CountryWarLogInfo.get_next_begin_time(ptr);
  			int cdSecond = Proto.CountryWarLogInfo.get_param(ptr);
  			is_end = Proto.CountryWarLogInfo.get_is_end(ptr);
			war_count = Proto.CountryWarLogInfo.get_param2(ptr);
			
			// A negative cooldown is clamped to 0 so the CDObject never starts from a negative
			// count. Each Read starts a fresh countdown from the value just received.
			if (cdSecond < 0) 
			{
				cdSecond = 0;
			}
			cdObject = new CDObject(cdSecond);
  			LOG.Trace("国战日志数据");
  			LOG.Trace("camp1={0}", camp1);//1
			LOG.Trace("camp2={0}", camp2);//2
			LOG.Trace("fight_result={0}", fight_result);//3
			LOG.Trace("record={0}", record);//4
			LOG.Trace("begin_time={0}", begin_time);//5
			LOG.Trace("end_time={0}", end_time);//6
			LOG.Trace("next_begin_time={0}", next_begin_time);//7
			LOG.Trace("XYTime.ServerTick={0}", XYTime.ServerTick);//8
			LOG.Trace("is_end={0}", is_end);//9
			LOG.Trace("param-cd={0}", cdSecond);//10
			LOG.Trace("XYTime.RealServerTick={0}", XYTime.RealServerTick);//11
			LOG.Trace("war_count={0}", war_count);//12
			LOG.Trace("country_war_award_count={0}",MainPlayer.Instance.country_war_award_count);//13
			// warState is computed from the fields set above, so this trace has to stay after all
			// of the assignments.
			LOG.Trace("WarState={0}", warState);//14
  		}
  	}
  	
  	
  	/// <summary>
  	/// The field initializers only supply the values a new instance holds until Read replaces every
  	/// field.
  	/// </summary>
  	public class CountryWarRankInfo
  	{
  		public int player_sn = 1;
  		public string player_name;
  		public int player_lv = 3;
  		public int fight_value = 4;
  		public int score = 5;
  		public int camp = 6;
  		public string group_name;//军团名称，为空字符串时表示没有军团
  		public int occupation;
  		
  		/// <summary>
  		/// A null or empty group_name means no group, and the localized text for ErrorCodes.NONE is
  		/// shown instead.
  		/// </summary>
  		public string GetGroupName()
  		{
  			if (string.IsNullOrEmpty(group_name))
  			{
  				return ErrorCodes.GetText(ErrorCodes.NONE);
  			}
  			return group_name;
  		}
  		
  		public static CountryWarRankInfo Read(System.IntPtr ptr)
		{
			return new CountryWarRankInfo
			{
				player_sn = Proto.CountryWarRankInfo.get_player_sn(ptr),
				player_name = Proto.CountryWarRankInfo.get_player_name(ptr),
				player_lv = Proto.CountryWarRankInfo.get_player_lv(ptr),
				fight_value = Proto.CountryWarRankInfo.get_fight_value(ptr),
				score = Proto.CountryWarRankInfo.get_score(ptr),
				camp = Proto.CountryWarRankInfo.get_camp(ptr),
				group_name = Proto.CountryWarRankInfo.get_group_name(ptr),
				occupation = Proto.CountryWarRankInfo.get_occupation(ptr),
			};
		}
  	}
  	
  	public class CountryWarDefenceInfo
  	{
  		private const bool DEBUG_LOG = true;
  		
  		public string name;
  		public int camp;
  		public int cur_hp;
  		public int total_hp;
  		
  		/// <summary>
  		/// Builds a new instance from a defence message and traces its values, so each call returns
  		/// a separate object.
  		/// </summary>
  		public static CountryWarDefenceInfo Read(System.IntPtr ptr)
  		{
  			CountryWarDefenceInfo ret = new CountryWarDefenceInfo();
  			ret.name = Proto.C2SCountry.DefenceInfo.get_name(ptr);
  			ret.camp = Proto.C2SCountry.DefenceInfo.get_camp(ptr);
  			ret.cur_hp = Proto.C2SCountry.DefenceInfo.get_cur_hp(ptr);
  			ret.total_hp = Proto.C2SCountry.DefenceInfo.get_total_hp(ptr);
  			LOG.Trace("CountryWar DefenceInfo: name={0}, camp={1}, cur_hp={2}, total_hp={3}", ret.name, ret.camp, ret.cur_hp, ret.total_hp);
  			return ret;
  		}
  	}
  	
  	/// <summary>
  	/// An item cooldown slot in the country war store. index selects the store config, and through
  	/// that the item whose name is shown.
  	/// </summary>
  	public class SetUseItemCD
  	{
  		public int index;
  		public string propName;
  		public CDObject cdObject;
  		
  		public int cd
  		{
  			get
  			{
  				if (cdObject == null)
  				{
  					return 0;
  				}
  				return cdObject.remainSecond;
  			}
  		}
  		
  		/// <summary>
  		/// propName stays null when either the store config for index or its item reference is
  		/// missing. The countdown starts from the message's cd at the moment Read runs.
  		/// </summary>
  		public static SetUseItemCD Read(System.IntPtr ptr)
  		{
  			SetUseItemCD ret = new SetUseItemCD();
  			ret.index = Proto.C2SCountry.SetUseItemCD.get_index(ptr);
  			int cd = Proto.C2SCountry.SetUseItemCD.get_cd(ptr);
			ret.cdObject = new CDObject(cd);
			CountryWarStoreConfig cfg = MiscCountryWarConfig.GetCountryWarStoreConfig(ret.index);
			if (cfg != null)
			{
				ItemReference item = Global.item_mgr.GetReference(cfg.ItemId);
				if (item != null)
				{
					ret.propName = item.Name;
				}
			}
			LOG.Trace("CD={0}", cd);
			return ret;
  		}
  	}
  	
  	public class CountryWarRule
  	{
  		/// <summary>
  		/// The existing comment gives the awards order: index 0 is exp, 1 is honour and 2 is money.
  		/// </summary>
  		public string des;//奖拨描述文本
  		public int[] awards;//0:exp, 1:honour, 2:money
  	}
	
	public class CountryWarEndInfo
	{
		/// <summary>
		/// Both first-player entries are null when the message omits them, so callers must check
		/// before use.
		/// </summary>
		public CountryWarRankInfo left_first;
		public CountryWarRankInfo right_first;
		public int exp;
		public int honour;
		public int money;
		public int reput;
		public int fight_result;
		
		/// <summary>
		/// Same decoding as CountryWarLogInfo.myWarResult. This type stores no camps, so the draw
		/// code is built from MainPlayer.Instance.warSummary, which must already hold the camps of
		/// this war.
		/// </summary>
		public CountryWarLogInfo.MyWarResult myWarResult
		{
			get
  			{
  				if(fight_result == 0)
  				{
  					return CountryWarLogInfo.MyWarResult.None;
  				}
  				if (fight_result == MainPlayer.Instance.Camp+1)
  				{
  					return CountryWarLogInfo.MyWarResult.Win;
  				}
  				if (fight_result == MainPlayer.Instance.warSummary.camp1 + MainPlayer.Instance.warSummary.camp2 + 2)
  				{
  					return CountryWarLogInfo.MyWarResult.Draw;
  				}
  				return CountryWarLogInfo.MyWarResult.Lose;
  			}
		}
		
		public static CountryWarEndInfo Read(System.IntPtr ptr)
		{
			CountryWarEndInfo info = new CountryWarEndInfo();
			if (Proto.C2SCountry.CountryWarEndInfo.has_left_first(ptr))
			{
				IntPtr left_first = Proto.C2SCountry.CountryWarEndInfo.get_left_first(ptr);
				info.left_first = CountryWarRankInfo.Read(left_first);
				LOG.Trace("left_first:");
			}
			else
			{
				info.left_first = null;
			}
			
			if (Proto.C2SCountry.CountryWarEndInfo.has_right_first(ptr))
			{
				IntPtr right_first = Proto.C2SCountry.CountryWarEndInfo.get_right_first(ptr);
				info.right_first = CountryWarRankInfo.Read(right_first);
				LOG.Trace("right_first:");
			}
			else
			{
				info.right_first = null;
			}
			
			info.exp = Proto.C2SCountry.CountryWarEndInfo.get_exp(ptr);
			info.honour = Proto.C2SCountry.CountryWarEndInfo.get_honour(ptr);
			info.money = Proto.C2SCountry.CountryWarEndInfo.get_money(ptr);
			info.reput = Proto.C2SCountry.CountryWarEndInfo.get_reput(ptr);
			info.fight_result = Proto.C2SCountry.CountryWarEndInfo.get_fight_result(ptr);
			LOG.Trace("exp: {0}, honour: {1}, money: {2}, reput: {3}, fight_result: {4} ", info.exp, info.honour, info.money, info.reput, info.fight_result);
			return info;
		}
	}
	
	//国战乱舞相关
	public struct CountryMeleeLogInfo
	{
		/// <summary>
		/// Formatted once from the message's seconds by XYTime.SecondsToDateString, so the raw time
		/// is not kept.
		/// </summary>
		public string time;
		public int winCamp;
		public int record;
		public string firstPlayer;
		public int firstPlayerCamp;
		/// <summary>
		/// Filled from the message's generic param and compared against the player's melee award
		/// count.
		/// </summary>
		public int melee_count;
		public bool is_open;
		
		public static CountryMeleeLogInfo Read(System.IntPtr ptr)
		{
			return new CountryMeleeLogInfo
			{
				time = XYTime.SecondsToDateString(Proto.CountryMeleeLogInfo.get_time(ptr)),
				winCamp = Proto.CountryMeleeLogInfo.get_win_camp(ptr),
				record = Proto.CountryMeleeLogInfo.get_record(ptr),
				firstPlayer = Proto.CountryMeleeLogInfo.get_first_player(ptr),
				firstPlayerCamp = Proto.CountryMeleeLogInfo.get_first_player_camp(ptr),
				melee_count = Proto.CountryMeleeLogInfo.get_param(ptr),
				is_open = Proto.CountryMeleeLogInfo.get_is_open(ptr),
			};
		}
		
		/// <summary>
		/// Unlike the war award, this checks no times or camps: any difference between the player's
		/// award count and melee_count offers the award.
		/// </summary>
		public bool hasCountryMeleeAward
		{
			get
			{
				if (MainPlayer.Instance.country_melee_award_count == melee_count)
				{
					return false;
				}
				
				return true;
			}
		}
	}
	
	public class CountryMeleeRankList
	{
		public List<CountryMeleeRankInfo> rankList = new List<CountryMeleeRankInfo>();
		
		/// <summary>
		/// Appends one entry per repeated info element, in message order. A size of 0 gives an
		/// empty list.
		/// </summary>
		public static CountryMeleeRankList Read(System.IntPtr ptr)
		{
			CountryMeleeRankList list = new CountryMeleeRankList();
			int rank_size = Proto.CountryMeleeRankInfoList.info_size(ptr);
			for (int idx = 0; idx < rank_size; ++idx)
			{
				IntPtr info = Proto.CountryMeleeRankInfoList.get_info(ptr, idx);
				list.rankList.Add(CountryMeleeRankInfo.Read(info));
			}
			return list;
		}
		
		public class CountryMeleeRankInfo
  		{
  			public int playerSn;
  			public string playerName;
  			public int playerCamp;
  			public int playerScore;
  			
  			public static CountryMeleeRankInfo Read(System.IntPtr ptr)
			{
				return new CountryMeleeRankInfo
				{
					playerSn = Proto.CountryMeleeRankInfo.get_player_sn(ptr),
					playerName = Proto.CountryMeleeRankInfo.get_player_name(ptr),
					playerCamp = Proto.CountryMeleeRankInfo.get_camp(ptr),
					playerScore = Proto.CountryMeleeRankInfo.get_score(ptr),
				};
			}
  		}
	}
		
	public struct CountryMeleeMyRank
	{
		public int score;
		public int rank;
		
		/// <summary>
		/// Builds a value directly without a message, while Read fills the same two fields from a
		/// rank message.
		/// </summary>
		public CountryMeleeMyRank(int s, int r)
		{
			score = s;
			rank = r;
		}
		
		public static CountryMeleeMyRank Read(System.IntPtr ptr)
		{
			return new CountryMeleeMyRank
			{
				score = Proto.C2SCountry.MyRankInfo.get_score(ptr),
				rank = Proto.C2SCountry.MyRankInfo.get_rank(ptr),
			};
		}
	}
	
	public class CountryMeleeBattleInfo
	{
		public int shuScore;
		public int weiScore;
		public int wuScore;
		
		public List<CountryMeleeGolemInfo> meleeGolemList = new List<CountryMeleeGolemInfo>();
		
		/// <summary>
		/// The camp score array is read by fixed position: 0 is shu, 1 is wei and 2 is wu. The
		/// golems then follow in message order.
		/// </summary>
		public static CountryMeleeBattleInfo Read(System.IntPtr ptr)
		{
			CountryMeleeBattleInfo battleInfo = new CountryMeleeBattleInfo();
			System.IntPtr campScore = Proto.C2SCountry.CountryMeleeBattleInfo.get_camp_score(ptr);
			battleInfo.shuScore = Proto.IntArray.get_value(campScore, 0);
			battleInfo.weiScore = Proto.IntArray.get_value(campScore, 1);
			battleInfo.wuScore = Proto.IntArray.get_value(campScore, 2);
			
			int golem_size = Proto.C2SCountry.CountryMeleeBattleInfo.info_size(ptr);
			for (int idx = 0; idx < golem_size; ++idx)
			{
				IntPtr golemInfo = Proto.C2SCountry.CountryMeleeBattleInfo.get_info(ptr, idx);
				battleInfo.meleeGolemList.Add(CountryMeleeGolemInfo.Read(golemInfo));
			}
			
			return battleInfo;
		}
		
		public class CountryMeleeGolemInfo
		{
			public string golemName;
			public int occupyCamp;
			public int shuPoint;
			public int weiPoint;
			public int wuPoint;
			public int remainPoint;
			
			/// <summary>
			/// Each camp's hp and the remaining hp become whole percentages of totalHp, truncated
			/// by the int cast. For example, 333 of 1000 gives 33.3, stored as 33, so the four
			/// values can sum to less than 100. With a totalHp of 0 the float division gives
			/// infinity or NaN, which does not convert to a defined int.
			/// </summary>
			public static CountryMeleeGolemInfo Read(System.IntPtr ptr)
			{
				CountryMeleeGolemInfo meleeGolemInfo = new CountryMeleeGolemInfo();
				System.IntPtr campHp = Proto.C2SCountry.CountryMeleeGolemInfo.get_camp_hp(ptr);
				int totalHp = Proto.C2SCountry.CountryMeleeGolemInfo.get_total_hp(ptr);
				int shuHp = Proto.IntArray.get_value(campHp, 0);
				int weiHp = Proto.IntArray.get_value(campHp, 1);
				int wuHp = Proto.IntArray.get_value(campHp, 2);
				int remainHp = Proto.C2SCountry.CountryMeleeGolemInfo.get_remain_hp(ptr);
				meleeGolemInfo.golemName = Proto.C2SCountry.CountryMeleeGolemInfo.get_golem_name(ptr);
				meleeGolemInfo.occupyCamp = Proto.C2SCountry.CountryMeleeGolemInfo.get_occupy_camp(ptr);
				meleeGolemInfo.shuPoint = (int)((float)shuHp / totalHp * 100);
				meleeGolemInfo.weiPoint = (int)((float)weiHp / totalHp * 100);
				meleeGolemInfo.wuPoint = (int)((float)wuHp / totalHp * 100);
				meleeGolemInfo.remainPoint = (int)((float)remainHp / totalHp * 100);
				return meleeGolemInfo;
			}	
		}
	}
	
	/// <summary>
	/// Inside this class the name CountryMeleeLogInfo refers to the nested class below, not to the
	/// top-level struct of the same name, so the list holds the nested type.
	/// </summary>
	public class CountryMeleeLogList
	{
		public List<CountryMeleeLogInfo> logList = new List<CountryMeleeLogInfo>();
		
		public static CountryMeleeLogList Read(System.IntPtr ptr)
		{
			CountryMeleeLogList list = new CountryMeleeLogList();
			int log_list_size = Proto.CountryMeleeLogList.log_info_size(ptr);
			for (int idx = 0; idx < log_list_size; ++idx)
			{
				IntPtr logInfo = Proto.CountryMeleeLogList.get_log_info(ptr, idx);
				list.logList.Add(CountryMeleeLogInfo.Read(logInfo));
			}
			return list;
		}
		
		public class CountryMeleeLogInfo
  		{
  			/// <summary>
  			/// The raw seconds are kept here as well as the formatted date, so callers can still
  			/// sort or compare by time.
  			/// </summary>
  			public uint utcTime;
  			public int winCamp;
  			public string date;
  			public int continuityCount;
  			
  			public static CountryMeleeLogInfo Read(System.IntPtr ptr)
			{
				CountryMeleeLogInfo info = new CountryMeleeLogInfo();
				info.utcTime = Proto.CountryMeleeLogInfo.get_time(ptr);
				info.winCamp = Proto.CountryMeleeLogInfo.get_win_camp(ptr);
  				info.date = XYTime.SecondsToDateString(info.utcTime);
  				info.continuityCount = Proto.CountryMeleeLogInfo.get_record(ptr);
				return info;
			}
  		}
	}
	
	/// <summary>
	/// Same shape as SetUseItemCD but resolves the item through the melee store config, while still
	/// reading the SetUseItemCD message. A default value has a null cdObject, so cd reports 0.
	/// </summary>
	public struct CountryMeleeItemCD
	{
		public int index;
  		public string propName;
		public CDObject cdObject;
		
		public int cd
  		{
  			get
  			{
  				if (cdObject == null)
  				{
  					return 0;
  				}
  				return cdObject.remainSecond;
  			}
  		}
  		
		public static CountryMeleeItemCD Read(System.IntPtr ptr)
		{
			CountryMeleeItemCD ret = new CountryMeleeItemCD();
  			ret.index = Proto.C2SCountry.SetUseItemCD.get_index(ptr);
  			int cd = Proto.C2SCountry.SetUseItemCD.get_cd(ptr);
			ret.cdObject = new CDObject(cd);
			CountryWarStoreConfig cfg = MiscCountryMeleeConfig.GetCountryMeleeStoreConfig(ret.index);
			if (cfg != null)
			{
				ItemReference item = Global.item_mgr.GetReference(cfg.ItemId);
				if (item != null)
				{
					ret.propName = item.Name;
				}
			}
			return ret;
		}
	}
	
	public struct CountryMeleeEndInfo
	{
		public int shuScore;
		public int weiScore;
		public int wuScore;
		public string shuFirst;
		public string weiFirst;
		public string wuFirst;
		public int winCamp;
		public int exp;
		public int honour;
		public int money;
		public int reput;
		
		/// <summary>
		/// The score and first-player arrays are read by fixed position: 0 is shu, 1 is wei and 2
		/// is wu.
		/// </summary>
		public static CountryMeleeEndInfo Read(System.IntPtr ptr)
		{
			CountryMeleeEndInfo info;
			info = new CountryMeleeEndInfo();
			System.IntPtr campScore = Proto.C2SCountry.CountryMeleeEndInfo.get_camp_score(ptr);
			info.shuScore = Proto.IntArray.get_value(campScore, 0);
			info.weiScore = Proto.IntArray.get_value(campScore, 1);
			info.wuScore = Proto.IntArray.get_value(campScore, 2);
			
			System.IntPtr campFirst = Proto.C2SCountry.CountryMeleeEndInfo.get_camp_first(ptr);
			info.shuFirst = Proto.StringArray.get_value(campFirst, 0);
			info.weiFirst = Proto.StringArray.get_value(campFirst, 1);
			info.wuFirst = Proto.StringArray.get_value(campFirst, 2);
			info.winCamp = Proto.C2SCountry.CountryMeleeEndInfo.get_win_camp(ptr);
			info.exp = Proto.C2SCountry.CountryMeleeEndInfo.get_exp(ptr);
			info.honour = Proto.C2SCountry.CountryMeleeEndInfo.get_honour(ptr);
			info.money = Proto.C2SCountry.CountryMeleeEndInfo.get_money(ptr);
			info.reput = Proto.C2SCountry.CountryMeleeEndInfo.get_reput(ptr);
			return info;
		}
	}
	
	//跨服竞技场排行榜信息
	public class CrossBattleRankInfo
  	{
  		public int sn;
  		public int rank;
  		public string name;
  		public int occupation;
  		public int camp;
  		public int score;
		public int level;
		public List<Equip> equip = new List<Equip>();
		
		/// <summary>
		/// Equipment is appended in message order rather than placed by slot. Quality is read
		/// without a presence check, and no star or item reference is resolved, unlike
		/// KingCandidate.
		/// </summary>
		public static CrossBattleRankInfo ReadRankInfo(System.IntPtr obj)
		{
			CrossBattleRankInfo info = new CrossBattleRankInfo();
			info.sn = Proto.C2SActivity.CrossArena.RankInfo.get_sn(obj);
  			info.rank = Proto.C2SActivity.CrossArena.RankInfo.get_rank(obj);
  			info.name = Proto.C2SActivity.CrossArena.RankInfo.get_player_name(obj);
  			info.occupation = Proto.C2SActivity.CrossArena.RankInfo.get_occupation(obj);
  			info.score = Proto.C2SActivity.CrossArena.RankInfo.get_score(obj);
  			info.camp = Proto.C2SActivity.CrossArena.RankInfo.get_camp(obj);
  			info.level = Proto.C2SActivity.CrossArena.RankInfo.get_level(obj);
  			int equip_size = Proto.C2SActivity.CrossArena.RankInfo.equip_size(obj);
  			for (int i = 0; i < equip_size; ++i)
  			{
  				IntPtr appear = Proto.C2SActivity.CrossArena.RankInfo.get_equip(obj, i);
  				// All three fields of the local struct are assigned before it is added, as C#
  				// requires for a struct local that is not initialized.
  				Equip equip;
  				equip.index = Proto.EquipAppear.get_index(appear);
  				equip.refid = Proto.EquipAppear.get_refid(appear);
  				equip.quality = Proto.EquipAppear.get_quality(appear);
  				info.equip.Add(equip);
  			}
  			return info;
		}
		
		public struct Equip
   		{
		    public int index;
   			public int refid;
    		public int quality;
    	}
  	}
  	
  	//跨服竞技场个人信息
  	public class CrossBattleInfo
  	{
  		public int pkCount;
  		public int winCount;
  		public int score;
  		
  		public CrossBattleInfo()
  		{
  			
  		}
		
		/// <summary>
		/// Creates a new instance, while SyncFromPtoto updates an existing one in place so anything
		/// already holding the reference sees the new values.
		/// </summary>
		public static CrossBattleInfo CreateFromProto(System.IntPtr obj)
  		{
			return new CrossBattleInfo
			{
				pkCount = Proto.CrossArenaData.get_pk_count(obj),
				winCount = Proto.CrossArenaData.get_win_count(obj),
				score = Proto.CrossArenaData.get_score(obj),
			};
		}
  		
  		public void SyncFromPtoto(System.IntPtr obj)
		{
			pkCount = Proto.CrossArenaData.get_pk_count(obj);
			winCount = Proto.CrossArenaData.get_win_count(obj);
			score = Proto.CrossArenaData.get_score(obj);
		}	
  	}

	#region 军团信息 | 军团成员信息
	public class GroupInfoData
	{
		public int Sn { get; set; }
		public string Name { get; set; }
		public int Level { get; set; }
		public string LeaderName { get; set; }
		public int MemberCount { get; set; }
		public int FightValue { get; set; }
		public static GroupInfoData Create(System.IntPtr obj)
		{
			return new GroupInfoData
			{
				Sn = Proto.GroupToJoin.get_sn(obj),
				Name = Proto.GroupToJoin.get_name(obj),
				Level = Proto.GroupToJoin.get_level(obj),
				LeaderName = Proto.GroupToJoin.get_leader(obj),
				MemberCount = Proto.GroupToJoin.get_member_count(obj),
				FightValue = Proto.GroupToJoin.get_fight_value(obj),
			};
		}
	}

	public class GroupMemberData
	{
		public int Sn { get; set; }
		public string Name { get; set; }
		public int Post { get; set; }
		public int Level { get; set; }
		public int Occupation { get; set; }
		public int FightValue { get; set; }
		public int Contribution { get; set; }
		public int TotalContibution { get; set; }
		public int VipLevel { get; set; }
		public bool isOnline { get; set; }

		/// <summary>
		/// Online status does not come from the message and has to be supplied by the caller. Post
		/// is taken from the member's type field.
		/// </summary>
		public static GroupMemberData Create(System.IntPtr obj, bool isonline)
		{
			return new GroupMemberData
			{
				Sn = Proto.GroupMember.get_sn(obj),
				Name = Proto.GroupMember.get_name(obj),
				Level = Proto.GroupMember.get_level(obj),
				Occupation = Proto.GroupMember.get_occupation(obj),
				Post = Proto.GroupMember.get_type(obj),
				Contribution = Proto.GroupMember.get_contribution(obj),
				TotalContibution = Proto.GroupMember.get_contribution_total(obj),
				FightValue = Proto.GroupMember.get_fight_value(obj),
				VipLevel = Proto.GroupMember.get_vip_level(obj),
				isOnline = isonline,
			};
		}
	}

	public class GroupRequestData
	{
		public int Sn { get; set; }
		public string Name { get; set; }
		public int Level { get; set; }
		public int Occupation { get; set; }
		public int FightValue { get; set; }
		public int VipLevel { get; set; }
		public uint RequestTime { get; set; }
		public static GroupRequestData Create(System.IntPtr obj)
		{
			GroupRequestData ret = new GroupRequestData();
			ret.Sn = Proto.GroupRequestInfo.get_sn(obj);
			ret.Name = Proto.GroupRequestInfo.get_name(obj);
			ret.Level = Proto.GroupRequestInfo.get_level(obj);
			ret.Occupation = Proto.GroupRequestInfo.get_occapution(obj);
			ret.FightValue = Proto.GroupRequestInfo.get_fight_value(obj);
			ret.RequestTime = Proto.GroupRequestInfo.get_request_time(obj);
			// VIP level is optional in the request and stays 0 when absent.
			if (Proto.GroupRequestInfo.has_vip_level(obj))
			{
				ret.VipLevel = Proto.GroupRequestInfo.get_vip_level(obj);
			}
			return ret;
		}
	}

	public class GroupInviteData
	{
		public int GroupSn { get; set; }
		public string GroupName { get; set; }
		public string GroupInviteName { get; set; }
		/// <summary>
		/// Copies the inviting group's serial number and name plus the inviter's name from the
		/// invite message.
		/// </summary>
		public static GroupInviteData Create(System.IntPtr obj)
		{
			return new GroupInviteData
			{
				GroupSn = Proto.Group.InviteJoin.get_group_sn(obj),
				GroupName = Proto.Group.InviteJoin.get_group_name(obj),
				GroupInviteName = Proto.Group.InviteJoin.get_player_name(obj),
			};
		}
	}
	#endregion 
