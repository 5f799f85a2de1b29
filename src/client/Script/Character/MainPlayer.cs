/*
 * Keeps the main player's client-side copy of country data: official and prestige lists, country
 * war and melee results, and cross battle stats. It also builds outgoing requests for country,
 * dungeon, relive and equip actions. Incoming handlers take a native message pointer and read
 * fields through Proto accessor functions. Most of them switch on a sub id, replace the stored
 * list or object, then raise the matching event if it has subscribers. Outgoing requests all
 * follow one pattern: create a packet in a using block, set its fields, call Send, and let the
 * block dispose it. Equipment handlers also recompute the hidden property index after each equip
 * reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static Proto;
using MsgPacket;

partial class MainPlayer : ClientRole
{
	#region 国家/官职/声望
	//========== 官职/声望========================================================
	
	public IEnumerable<KingCandidate> GetCandidateEnumerator()
	{
		// Count is read again on every step, so items added to candidate_list while the caller is
		// still enumerating will also be yielded.
		for (int i = 0; i < candidate_list.Count; ++i)
		{
			yield return candidate_list[i];		
		}
	}
	
	public KingCandidate GetCandidateBySN(int player_sn)
	{
		// Linear scan that returns the first candidate whose player_sn matches.
		for (int i = 0; i < candidate_list.Count; ++i)
		{
			if (candidate_list[i].player_sn == player_sn)
			{
				return candidate_list[i];
			}
		}
		// When no candidate matches, this returns the type's default value, which is null if
		// KingCandidate is a class.
		return default(KingCandidate);
	}
	/// <summary>
	/// This is a 1-based position in the full prestige response, or -1 when the player was not in
	/// the last response.
	/// </summary>
	public int my_prestige_rank { get { return _my_prestige_rank; } }
	
	public void OnOfficialList(IntPtr obj)
	{
		// The list is cleared before reading, so each response fully replaces the previous one,
		// and an empty response leaves it empty.
		official_list.Clear();
		
		int size = OfficialPositionList.op_size(obj);
		LOG.Trace("官职列表返回 size={0}", size);
		for (int i = 0; i < size; ++i)
		{
			// Each entry is fetched by index from the native list and copied into a fresh managed
			// OfficialPosition.
			IntPtr ob = OfficialPositionList.get_op(obj, i);
			
			OfficialPosition info = new OfficialPosition();
			info.Read(ob);
			official_list.Add(info);
		}
		
		// The event fires only after the whole list is rebuilt, so subscribers never see it half
		// filled.
		if (OnEventOfficialList != null) OnEventOfficialList();
	}

	public bool CanReqReputRank
	{
		// Stays true until OnReputRank records the current server Day, so the UI can ask once and
		// then reuse the cached ranking for the rest of that day.
		get { return XYTime.ServerTime.Day != OnReputRankServerDay; }
	}
	public void OnReputRank(IntPtr obj)
	{
		 // The rank is reset first, so a response that does not include this player leaves it at
		 // -1 instead of an old value.
		 _my_prestige_rank = -1;
		
		prestigeRankList.Clear();
	
		int size = OfficialPositionList.op_size(obj);
		for (int i = 0; i < size; ++i)
		{
			IntPtr ob = OfficialPositionList.get_op(obj, i);
			
			OfficialPosition info = new OfficialPosition();
			info.Read(ob);
			
			if (info.player_sn == this.Sn)
			{
				// The rank comes from the position in the unfiltered response, including any king
				// entries dropped below. For example, with a response of [king, A, me] the rank is
				// 3, while prestigeRankList holds only A and me.
				_my_prestige_rank = i + 1;
			}
			
			// 过滤掉国王
			if (!MiscCountryConfig.IsKing(info.op_id))
			{
				// Only non-king entries are kept, so indexes into prestigeRankList can differ from
				// the ranks in the response.
				prestigeRankList.Add(info);
			}
		}

		//最后赋值更新时间，防止还没拿到数据时候打开界面进入死循环
		OnReputRankServerDay = XYTime.ServerTime.Day;

		// OnReputRankServerDay is set before this event fires, so a handler that checks
		// CanReqReputRank here sees false and does not request again.
		if (OnEventPrestigeRank != null) OnEventPrestigeRank();
	}
	
	public IEnumerable<OfficialPosition> GetOfficialEnumerator()
	{
		for (int i = 0; i < official_list.Count; ++i)
			yield return official_list[i];
	}
	
	public IEnumerable<OfficialPosition> GetPrestigeRankEnumerator()
	{
		for (int i = 0; i < prestigeRankList.Count; ++i)
		{
			yield return prestigeRankList[i];
		}
	}
	
	public int prestigeRankCount
	{
		get {  return prestigeRankList.Count;  }
	}
	public OfficialPosition GetPrestigeRankByIndex(int index)
	{
		// An out-of-range index returns a new empty OfficialPosition instead of throwing, and each
		// call makes a separate object.
		if (index < 0 || index >= prestigeRankCount)
			return new OfficialPosition();
		return prestigeRankList[index];
	}

	public int PublishedQuestID { get; private set; }
	public void OnRecvPublishedQuest(int quest_id)
	{
		// The stored id is the received id shifted by a level-based interval from config. For
		// example, quest_id 100 with an interval of 5 gives 105.
		PublishedQuestID = quest_id + MiscCountryConfig.GetPublishQuestInterval(this.Level);
		// The expiry is an absolute GameTimer time, computed as the current time plus the
		// configured duration.
		published_quest_expire_time = GameTimer.time + MiscCountryConfig.config.PublishExpireTime;

		LOG.Trace("收到国家任务 quest_id={0}, PublishedQuestID={1}", quest_id, PublishedQuestID);

		if (OnEventCountryPublishQuest != null) OnEventCountryPublishQuest();
	}

	public float PublishQuestCD
	{
		get 
		{
			// The getter returns the time remaining and clamps it at 0 after expiry. For example,
			// an expiry of 80 at time 50 gives 30. The setter takes an absolute expiry time, not a
			// duration.
			if (GameTimer.time > published_quest_expire_time)
				return 0;
			return published_quest_expire_time - GameTimer.time;
		}
		set { published_quest_expire_time = value; }
	}

	#endregion
	//=========================================================

	#region 国战

	public IEnumerable<CountryWarLogInfo> GetCountryWarLogEnumerator()
	{
		// The count is taken once before the loop, so items appended during enumeration are not
		// yielded.
		int num = _countryWarLogList.Count;
		for (int i = 0; i < num; ++i)
		{
			yield return _countryWarLogList[i];
		}
	}
	public IEnumerable<CountryWarRankInfo> GetCountryWarRankEnumerator()
	{
		int num = _countryWarRankList.Count;
		for (int i = 0; i < num; ++i)
		{
			yield return _countryWarRankList[i];
		}
	}
	public IEnumerable<CountryWarDefenceInfo> GetCountryWarDefenceEnumerator()
	{
		int num = _countryWarDefenceList.Count;
		for (int i = 0; i < num; ++i)
		{
			yield return _countryWarDefenceList[i];
		}
	}

	public CountryWarLogInfo warSummary { get { return _warSummary; } private set { _warSummary = value; } }

	/// <summary>
	/// 国战相关
	/// </summary>
	public void OnCountryWar(IntPtr ptr)
	{
		// Each war response holds one sub-result, chosen by its sub id; sub ids not listed below
		// are ignored without any event.
		int subID = C2SCountry.CountryWar.get_subid(ptr);		
		switch(subID)
		{
			case C2SCountry.WarSubID.summary:
			{
				LOG.Trace("国战概要返回");
				IntPtr summaryPtr = C2SCountry.CountryWar.get_summary_resp(ptr);
				// A new summary object is built on every response instead of updating the old one
				// in place.
				_warSummary = new CountryWarLogInfo();
				_warSummary.Read(summaryPtr);

				if (OnEventWarSummary != null) OnEventWarSummary();
			}
			break;

			case C2SCountry.WarSubID.rank:
			{
				// The rank list is cleared and then refilled, so it mirrors only the latest rank
				// response.
				_countryWarRankList.Clear();
				IntPtr rankPtr = C2SCountry.CountryWar.get_rank_resp(ptr);

				int rankCnt = CountryWarRankInfoList.info_size(rankPtr);
				LOG.Trace("国战积分榜返回 size={0}", rankCnt);
				for (int i = 0; i < rankCnt; i++)
				{
					IntPtr infoPtr = CountryWarRankInfoList.get_info(rankPtr, i);
					_countryWarRankList.Add(CountryWarRankInfo.Read(infoPtr));
				}

				if (OnEventCountryWarRank != null)  OnEventCountryWarRank();

			}
			break;

			case C2SCountry.WarSubID.defence:
			{
				// City defence entries fully replace the previous list on each response.
				_countryWarDefenceList.Clear();
				IntPtr defencePtr = C2SCountry.CountryWar.get_defence_resp(ptr);

				int defenceCnt = C2SCountry.DefenceInfoList.info_size(defencePtr);
				LOG.Trace("国战城防返回 size={0}", defenceCnt);
				for (int i = 0; i < defenceCnt; i++)
				{
					IntPtr infoPtr = C2SCountry.DefenceInfoList.get_info(defencePtr, i);
					_countryWarDefenceList.Add(CountryWarDefenceInfo.Read(infoPtr));
				}

				if (OnEventCountryWarDefence != null) OnEventCountryWarDefence();
			}
			break;
			case C2SCountry.WarSubID.log:
			{
				// The log list is rebuilt from scratch on each response.
				_countryWarLogList.Clear();
				IntPtr warLogPtr = C2SCountry.CountryWar.get_log_resp(ptr);

				int logCnt = CountryWarLogList.log_info_size(warLogPtr);
				LOG.Trace("国战日志返回 size={0}", logCnt);
				for (int i = 0; i < logCnt; i++)
				{
					IntPtr infoPtr = CountryWarLogList.get_log_info(warLogPtr, i);
					CountryWarLogInfo log = new CountryWarLogInfo();
					log.Read(infoPtr);
					// Fights whose result is NOT_FINISHED are skipped, so the stored list can be
					// shorter than logCnt and holds only completed fights.
					if (log.fight_result == CountryWarLogInfo.FightResult.NOT_FINISHED) continue;
					_countryWarLogList.Add(log);
				}

				if (OnEventCountryWarLog != null) OnEventCountryWarLog();
			}
			break;
			case C2SCountry.WarSubID.crystal_info:
			{
				// Crystal data reuses the defence list layout. These fields are not cleared first,
				// so a camp missing from this response keeps its earlier value.
				IntPtr crystalPtr = C2SCountry.CountryWar.get_crystal_info(ptr);

                int Cnt = C2SCountry.DefenceInfoList.info_size(crystalPtr);
				LOG.Trace("国战水晶数据 size={0}", Cnt);
				for (int i = 0; i < Cnt; i++)
				{
					IntPtr infoPtr = C2SCountry.DefenceInfoList.get_info(crystalPtr, i);
					CountryWarDefenceInfo log = CountryWarDefenceInfo.Read(infoPtr);
					// An entry for this player's camp becomes my_crystal_info and any other entry
					// becomes enemy_crystal_info. If several non-own entries arrive, the last one
					// read wins.
					if (log.camp == this.Camp)
					{
						my_crystal_info = log;
					}
					else
					{
						enemy_crystal_info = log;
					}
				}
				LOG.Trace("------------------------------");

				if (OnEventCountryWarCrystalHP != null) OnEventCountryWarCrystalHP();
			}
			break;
			case C2SCountry.WarSubID.my_rank:
			{
				IntPtr myRankPtr = C2SCountry.CountryWar.get_my_rank_info(ptr);
				// Personal rank and score are stored, then the crystal HP event is raised, so that
				// one event covers both crystal and personal score updates.
				country_war_my_rank = C2SCountry.MyRankInfo.get_rank(myRankPtr);
				country_war_my_score = C2SCountry.MyRankInfo.get_score(myRankPtr);
				LOG.Trace("国战我的个人积分 score={0}, rank={1}", country_war_my_score, country_war_my_rank);
				if (OnEventCountryWarCrystalHP != null) OnEventCountryWarCrystalHP();
			}
			break;
			case C2SCountry.WarSubID.buy_item:
			{

				IntPtr itemInfoPtr = C2SCountry.CountryWar.get_buy_item_resp(ptr);
				// The shop reply is stored as an item cooldown record, and its item name fills in
				// the success prompt.
				countryWarShopItemCD = SetUseItemCD.Read(itemInfoPtr);
				GameMessgeUI.ShowPrompt(ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_BUY_ITEM_SUCCESS, countryWarShopItemCD.propName));

				if (OnEventCountryWarShopBuyItem != null) OnEventCountryWarShopBuyItem();
			}
			break;
			case C2SCountry.WarSubID.war_end:
			{
				LOG.Trace("国战结束信息返回");
				IntPtr endInfoPtr = C2SCountry.CountryWar.get_end(ptr);
				// The end-of-war result is stored before the event so handlers can read
				// countryWarEndInfo.
				countryWarEndInfo = CountryWarEndInfo.Read(endInfoPtr);
				if (OnEventCountryWarEnd != null) OnEventCountryWarEnd();

			}
			break;
		}

	}

	#endregion
	//=========================================================

	#region 国家混战

    public void OnCountryMelee(IntPtr ptr)
    {
        // Melee sub ids are numeric literals rather than named constants; each case stores the
        // parsed result and passes it to its event.
        int subID = C2SCountry.CountryMelee.get_subid(ptr);
        switch (subID)
        {
            case 3: // 概况
                {
                    IntPtr summaryPtr = C2SCountry.CountryMelee.get_summary_resp(ptr);
                    countryMeleeLogInfo = CountryMeleeLogInfo.Read(summaryPtr);

                    if (OnCountryMeleeLogInfo != null)  OnCountryMeleeLogInfo(countryMeleeLogInfo);
                }
                break;

            case 6: // 积分榜
                {
                    IntPtr rankPtr = C2SCountry.CountryMelee.get_rank_resp(ptr);
                    // The whole rank list object is replaced by the parsed response.
                    countryMeleeRankList = CountryMeleeRankList.Read(rankPtr);

                    if (OnCountryMeleeRankList != null) OnCountryMeleeRankList(countryMeleeRankList);
                    // The my-rank event fires here as well, using whatever countryMeleeMyRank was
                    // last stored by sub id 7, or its initial value if none has arrived.
                    if (OnCountryMeleeMyRank != null) OnCountryMeleeMyRank(countryMeleeMyRank);
                }
                break;

            case 7: // 我的排名
                {
                    IntPtr myRankPtr = C2SCountry.CountryMelee.get_my_rank_info(ptr);
                    countryMeleeMyRank = CountryMeleeMyRank.Read(myRankPtr);

                    if (OnCountryMeleeMyRank != null) OnCountryMeleeMyRank(countryMeleeMyRank);
                }
                break;

            case 9: // 占领
                {
                    IntPtr battlePtr = C2SCountry.CountryMelee.get_occupy_resp(ptr);
                    countryMeleeBattleInfo = CountryMeleeBattleInfo.Read(battlePtr);

                    if (OnCountryMeleeBattleInfo != null) OnCountryMeleeBattleInfo(countryMeleeBattleInfo);
                }
                break;

            case 11: // 日志
                {
                    IntPtr logPtr = C2SCountry.CountryMelee.get_log_resp(ptr);
                    countryMeleeLogList = CountryMeleeLogList.Read(logPtr);

                    if (OnCountryMeleeLogList != null) OnCountryMeleeLogList(countryMeleeLogList);
                }
                break;

            case 13: // 购买
                {
                    IntPtr itemInfoPtr = C2SCountry.CountryMelee.get_buy_item_resp(ptr);
                    // As in the war shop, the purchased item's cooldown record supplies the name
                    // in the success prompt.
                    countryMeleeItemCD = CountryMeleeItemCD.Read(itemInfoPtr);
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetTextFormat(ErrorCodes.COUNTRY_WAR_BUY_ITEM_SUCCESS, countryMeleeItemCD.propName));

                    if (OnCountryMeleeItemCD != null) OnCountryMeleeItemCD(countryMeleeItemCD);
                }
                break;

            case 15: // 结束
                {
                    IntPtr endInfoPtr = C2SCountry.CountryMelee.get_end(ptr);
                    countryMeleeEndInfo = CountryMeleeEndInfo.Read(endInfoPtr);

                    if (OnCountryMeleeEndInfo != null) OnCountryMeleeEndInfo(countryMeleeEndInfo);
                }
                break;
        }
    }

	#endregion
	//=========================================================

	#region 国家传送/任命
	/// <summary>
	/// 拉取任命表
	/// </summary>
	public void RequestOfficialList()
	{
		// The using block disposes the packet once Send returns; the same create, set, send and
		// dispose pattern is used by every request below.
		using(var request = new Country.OfficialList())
		{
			LOG.Trace("请求-官职列表");
			request.Send();
		}
	}
	#endregion
	//=========================================================

	#region 国家官员
	/// <summary>
	/// 请求官员每日领取
	/// </summary>
	public void RequestOfficialDaliyAward()
	{
		using(var request = new Country.DailyAward())
		{
			request.Send();
		}
	}
	#endregion
	//=========================================================

	#region 国家宣战
	public void CountryDeclareWar(int camp, string msg)
	{
		using(var request = new Country.DeclareWar())
		{
			// The target camp and the message text both go into the packet before sending.
			request.Set(camp, msg);
			request.Send();
		}
	}
	#endregion
	//=========================================================

#region 国王礼包

	public void KingSendGift()
	{
		using (var request = new Country.SendGift())
		{
			request.Send();
		}
	}

	public void GetKingGift()
	{
		using (var request = new Country.GetGift())
		{
			request.Send();
		}
	}

#endregion
	//=========================================================

#region 国家禁言

	/// <summary>
	/// 请求禁言
	/// </summary>
	/// <param name="sn"></param>
	public void CountryDisableChat(int sn, string player_name = "")
	{
		// Inside a cross server the request is refused on the client with a prompt, and nothing is
		// sent.
		if(Global.InCrossServer)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY);
			return;
		}

		using(var request = new Country.DisableChat())
		{
			// player_name defaults to an empty string when the caller passes only the sn.
			request.Set(sn, player_name);
			request.Send();
		}
	}

#endregion
	//=========================================================

#region 国家任务

	/// <summary>
	/// 请求发布国家任务
	/// </summary>
	public void CountryPublishTask()
	{
		using (var request = new Country.PublishQuest())
		{
			request.Send();
		}
	}

#endregion
	//=========================================================

#region 国王技能，特装


	public void RequestKingChangeAttired()
	{
		using (var request = new Country.KingChangeAttired())
		{
			request.Send();
		}
	}
	
	public void RequestCandidateList()
	{
		using (var request = new Country.CandidateList())
		{
			request.Send();
		}
	}
	
	public void RequestVote(int index, int sn)
	{
		// An sn of -1 means no candidate is chosen, so no vote is sent.
		if (sn == -1) return;
		
		using (var request = new Country.Vote())
		{
			// Both the vote slot index and the candidate sn are written into the packet.
			request.Set(index, sn);
			request.Send();
		}
	}

	public void RequestWarSummary()
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-国战概况");
			// One CountryWar packet type carries every war request; the *_req call chosen before
			// Send sets which sub-request it is.
			request.summary_req();
			request.Send();
		}
	}

	public void RequestEnterWar()
	{
		using (var request = new Country.CountryWar())
		{
			request.enter_req();
			request.Send();
		}
	}

	public void RequestCountryWarShopBuyItem(int index)
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-购买国战商城道具 index={0}" , index);
			// The shop slot index is placed in the packet; the result comes back through
			// OnCountryWar's buy_item case.
			request.buy_item_rep(index);
			request.Send();
		}
	}

	public void RequestCountryWarDefence()
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-国战城防数据");
			request.defence_req();
			request.Send();
		}
	}

	public void RequestCountryWarScoreRank()
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-国战积分榜数据");
			request.rank_req();
			request.Send();
		}
	}
	public void RequestCountryWarLog()
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-国战日志数据");
			request.log_req();
			request.Send();
		}
	}

	public void RequestPrestigeRank()
	{
		using (var request = new Country.PrestigeRank())
		{
			LOG.Trace("请求-声望排行榜数据");
			request.Send();
		}
	}

	public void RequestCountryWarAward()
	{
		using (var request = new Country.CountryWar())
		{
			LOG.Trace("请求-国战奖励");
			request.award_req();
			request.Send();
		}
	}

	/// <summary>
	/// 国家混战相关
	/// </summary>
	public void ReqCountryMeleeSummary() // 概况
	{
        // Melee requests share one CountryMelee packet type, and the Req* call picks the
        // sub-request.
        using (var request = new Country.CountryMelee())
		{
			request.ReqSummary();
			request.Send();
		}
	}

	public void ReqCountryMeleeEnter() // 进入
	{
        // Players whose camp fails IsPlayerCamp get a prompt and no request.
        if (!CampType.IsPlayerCamp(MainPlayer.Instance.Camp))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COUNTRY_MELEE_NEED_JOIN_COUNTRY);
            return;
        }

        using (var request = new Country.CountryMelee())
		{
			request.ReqEnter();
			request.Send();
		}
	}

	public void ReqCountryMeleeRank() // 积分榜
	{
        using (var request = new Country.CountryMelee())
		{
			request.ReqRank();
			request.Send();
		}
	}

	public void ReqCountryMeleeOccupy() // 占领
	{
		using (var request = new Country.CountryMelee())
		{
			request.ReqOccupy();
			request.Send();
		}
	}

	public void ReqCountryMeleeLogList() // 日志
	{
        using (var request = new Country.CountryMelee())
		{
			request.ReqLogList();
			request.Send();
		}
	}

	public void ReqCountryMeleeBuyItem(int index) // 购买
	{
        using (var request = new Country.CountryMelee())
		{
			request.ReqBuyItem(index);
			request.Send();
		}
	}

	public void ReqCountryMeleeAward() // 领取个人奖励
	{
		using (var request = new Country.CountryMelee())
		{
			request.ReqAward();
			request.Send();
		}
	}

	public void ReqCountryMeleeRelive() // 浴火重生
	{
		// This sends an in-place relive request, then starts the ingot cooldown right away, before
		// any server reply.
		Instance.ReliveSitu();
		countryMeleeYuanBaoCD = new CDObject(MiscCountryMeleeConfig.yuanBaoCD);
	}

#endregion
	//=========================================================

#region 战场赛相关
	public bool CheckCrossActivityOpen()
	{
		// Returns true as soon as either cross activity is not open all day, and false only when
		// both report open all day.
		ActivityReference activity = Global.activity_mgr.GetReference(RefDefine.ACTIVITY_CROSS_MERGE_ARENA);
		if (!activity.IsOpenAllDay())
		{
			return true;
		}

		activity = Global.activity_mgr.GetReference(RefDefine.ACTIVITY_CROSS_MERGE_TEAM_ARENA);
		if (!activity.IsOpenAllDay())
		{
			return true;
		}
		return false;
	}


    /// <summary>
    /// 角色个人可能会包含1V1，3V3战场赛数据
    /// </summary>
    /// <param name="ptr"></param>
    void ReadCrossBattle(IntPtr ptr)
    {
        // Both are nulled first, so a section missing from this message clears any data left from
        // an earlier read.
        CrossBattle1V1Data = CrossBattle3V3Data = null;
        if (Proto.ExtData.has_cross_1v1_data(ptr))
        {
            CrossBattle1V1Data = CrossBattleInfo.CreateFromProto(Proto.ExtData.get_cross_1v1_data(ptr));
        }
        if (Proto.ExtData.has_cross_3v3_data(ptr))
        {
            CrossBattle3V3Data = CrossBattleInfo.CreateFromProto(Proto.ExtData.get_cross_3v3_data(ptr));
        }
    }

    public void ReadCurrentCrossBattleData(IntPtr ptr, int battletype)
    {
        // Each cross arena message carries one sub type. Room data updates existing battle data
        // only and never creates it.
        int subID = Proto.C2SActivity.CrossArena.get_subid(ptr);
        if (subID == C2SActivity.CrossActiveSubType.MY_RANK)
        {
            OnCrossBattleData(Proto.C2SActivity.CrossArena.get_my_rank(ptr));
        }
        else if (subID == C2SActivity.CrossActiveSubType.RANK_LIST)
        {
            OnCrossBattleRankData(Proto.C2SActivity.CrossArena.get_rank_list(ptr));
        }
        else if (subID == C2SActivity.CrossActiveSubType.ROOM_DATA)
        {
            // A battletype of 56 routes room data to the 1V1 record; any other value goes to the
            // 3V3 record, and nothing happens when that record is null.
            if(battletype == 56)
            {
                if (CrossBattle1V1Data != null)
                    CrossBattle1V1Data.SyncFromPtoto(Proto.C2SActivity.CrossArena.get_cross_arena_ext_data(ptr));
            }
            else if (CrossBattle3V3Data != null)
                CrossBattle3V3Data.SyncFromPtoto(Proto.C2SActivity.CrossArena.get_cross_arena_ext_data(ptr));
        }
    }

    void OnCrossBattleData(IntPtr ptr)
    {
        // Each field is updated only when the message has it, so absent fields keep their previous
        // values.
        if (Proto.C2SActivity.CrossArena.MyRank.has_rank(ptr))
        {
            CrossBattleCurrentRank = Proto.C2SActivity.CrossArena.MyRank.get_rank(ptr);
        }
        if (Proto.C2SActivity.CrossArena.MyRank.has_win_rate(ptr))
        {
            // The win rate is scaled to a whole percentage and truncated, so 0.567 becomes 56.
            CrossBattleCurrentWinRate = (int)(Proto.C2SActivity.CrossArena.MyRank.get_win_rate(ptr) * 100);
        }
        if (Proto.C2SActivity.CrossArena.MyRank.has_pk_count(ptr))
        {
            CrossBattleCurrentCount = Proto.C2SActivity.CrossArena.MyRank.get_pk_count(ptr);
        }

        if (OnCrossBattleDataChanged != null) OnCrossBattleDataChanged();
    }
    void OnCrossBattleRankData(IntPtr ptr)
    {
        // The rank list is cleared and refilled, then subscribers are notified.
        CrossBattleRankData.Clear();
        int num = Proto.C2SActivity.CrossArena.RankList.info_size(ptr);
        for (int i = 0; i < num; ++i)
        {
            IntPtr iptr = Proto.C2SActivity.CrossArena.RankList.get_info(ptr, i);
            CrossBattleRankInfo info = CrossBattleRankInfo.ReadRankInfo(iptr);
            CrossBattleRankData.Add(info);
        }

        if (OnCrossBattleRankInfo != null) OnCrossBattleRankInfo();
    }

    public int CurrentCrossBattleScore()
    {
        // The current map chooses which score to return. 1V1 is checked first, and 0 is returned
        // when the map matches neither or its data is null.
        if (MiscCross1V1Proxy.IsMatchMap(World.currentMapRefid) && CrossBattle1V1Data != null)
            return CrossBattle1V1Data.score;
        if (MiscCross3V3Proxy.IsMatchMap(World.currentMapRefid) && CrossBattle3V3Data != null)
            return CrossBattle3V3Data.score;
        return 0;
    }

    public void CrossBattleMatchRequest()
    {
        // The packet type follows the current map; on a map matching neither proxy, no request is
        // sent.
        if (MiscCross1V1Proxy.IsMatchMap(World.currentMapRefid))
        {
            using (var packet = new CrpssBattle1V1Match())
            {
                packet.Send();
            }
        }
        else if (MiscCross3V3Proxy.IsMatchMap(World.currentMapRefid))
        {
            using (var packet = new CrpssBattle3V3Match())
            {
                packet.Send();
            }
        }
    }

    public void CrossBattleRankRequest()
    {
        // As with matching, the rank request depends on the current map and sends nothing
        // elsewhere.
        if (MiscCross1V1Proxy.IsMatchMap(World.currentMapRefid))
        {
            using (var packet = new CrpssBattle1V1Rank())
            {
                packet.Send();
            }
        }
        else if (MiscCross3V3Proxy.IsMatchMap(World.currentMapRefid))
        {
            using (var packet = new CrpssBattle3V3Rank())
            {
                packet.Send();
            }
        }
    }

    public void EnterCrossActive(int activityid)
    {
        using (var packet = new CrossActiveEnter())
        {
            // The activity id is the only field set before sending.
            packet.SetActiveId(activityid);
            packet.Send();
        }
    }
#endregion
	//=========================================================

#region 副本相关
	public void ReliveByItem(int index)
	{
		// The index goes into the Relive packet's item index field unchanged.
		using (var packet = new Relive())
		{
			packet.SetItemIndex(index);
			packet.Send();
		}
	}

    public void RefusePlayerRescue()
    {
        using (var packet = new EchoOtherReliveInvite())
        {
            // Declining and accepting use the same packet and differ only in the accept flag.
            packet.SetAccept(false);
            packet.Send();
        }
    }

    public void AcceptPlayerRescue()
    {
        using (var packet = new EchoOtherReliveInvite())
        {
            packet.SetAccept(true);
            packet.Send();
        }
    }

	/// <summary>
	/// Private helper that sends a Relive packet, shared by the two relive mode methods below.
	/// </summary>
	private void Relive(int index)
	{
		using(var packet = new Relive())
		{
			packet.SetItemIndex(index);
			packet.Send();
		}
	}

	//复活在城镇
	/// <summary>
	/// 复活到传送前的位置
	/// </summary>
	public void ReliveOnTown()
	{
		// The relive mode enum value is cast to int and sent in the item index field.
		Relive((int)Proto.Enum.E_ReliveMode.E_Relive_OnTown);
	}
	//原地满血复活
	/// <summary>
	/// 原地满血复活，花需要原地满血复活物品数量的道具或元宝
	/// </summary>
	public void ReliveSitu()
	{
		Relive((int)Proto.Enum.E_ReliveMode.E_Relive_IN);
	}

	// 进入副本
	public void EnterDungeon(int dungeonid, int npcsn)
	{
		using(var request = new EnterDungeon())
		{
			request.SetDungeon(dungeonid);
			// -1 means no NPC, and in that case the NPC sn is left unset.
			if(npcsn != -1)
			{
				request.SetNpcSn(npcsn);
			}
			request.Send();
		}
	}
	/// <summary>
	/// 请求副本扫荡自动重复count次，0为扫荡一次
	/// </summary>
	/// <param name="dungeonid"></param>
	/// <param name="count">如果count为0，则只扫荡一次</param>
	public void WipeDungeon(int dungeonid, int count = 1)
	{
		using (var request = new WipeDungeon())
		{
			request.SetDungeon(dungeonid);
			// The count is sent as given; the default is 1.
			request.SetWipeCount(count);
			request.Send();
		}
	}

	// 立即扫荡一次
	public void ImmediateWipeDungeon(int dungeonid)
	{
		using (var request = new ImmediateWipeDungeon())
		{
			request.SetDungeon(dungeonid);
			request.Send();
		}
	}
	
	// 获取快速组队列表
	public void RefreshDungeonRoomList(int dungeonRefid)
	{
		// The ClientMessageType given to the constructor picks the team dungeon operation; each
		// method then sets the fields that operation needs.
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.List))
		{
			request.SetDungeonRef(dungeonRefid);
			request.Send();
		}
	}

	// 退出组队列表
	public void ExitDungeonRoom(int dungeonRefid)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Exit))
		{
			request.SetDungeonRef(dungeonRefid);
			request.Send();
		}
	}

	// 加入组队
	public void JoinDungeonRoom(int dungeonRefid, int teamID, int ownerSN, string psw)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Join))
		{
			request.SetDungeonRef(dungeonRefid);
			// A join sends the room owner's sn, the team index and the password together.
			request.SetTargetSn(ownerSN);
			request.SetIndex(teamID);
			request.SetPassword(psw);
			request.Send();
		}		
	}

	public void RefuseInvite(int ownerSn)
	{
		using (var request = new RefuseInvite())
		{
			request.SetOwnerSn(ownerSn);
			request.Send();
		}
	}
	// 邀请好友或者其他玩家组队
	public void InviteDungeonRoom(int dungeonRefId, int destSN)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.InviteFriend))
		{
			request.SetDungeonRef(dungeonRefId);
			request.SetTargetSn(destSN);
			request.Send();
		}
	}

	// 准备
	public void ReadyToDungeon(Int16 dungeonRefid, bool ready)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Ready))
		{
			request.SetDungeonRef(dungeonRefid);
			// Uses the same Ready message for both ready and unready, with the flag sent as given.
			request.SetReady(ready);
			request.Send();
		}
	}
	public void CreateDungeon(int npcSN, Int16 dungeonRefid, string psw)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Create))
		{
			request.SetDungeonRef(dungeonRefid);
			// The NPC sn is set only when it is not -1, and the password only when it is non-null.
			// An empty string is still sent.
			if(npcSN != -1)
			{
				request.SetNpcSn(npcSN);
			}
			if(psw != null)
			{
				request.SetPassword(psw);
			}
			request.Send();
		}
	}

	// 开始副本
	public void StartDungeon(int dungeonRefid)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Start))
		{
			request.SetDungeonRef(dungeonRefid);
			request.Send();
		}
	}
	
	// 踢出某人
	public void KickDungeon(int dungeonRefid, int sn)
	{
		using (var request = new MsgPacket.TeamDungeon(Proto.TeamDungeon.ClientMessageType.Kick))
		{
			request.SetDungeonRef(dungeonRefid);
			request.SetTargetSn(sn);
			request.Send();
		}
	}

	// 退出副本
	public void ExitDungeon()
	{
		using (var request = new ExitDungeon())
		{
			request.Send();
		}
	}
#endregion
	//=========================================================


	#region 装备相关 Begin


	// 特殊装备变化事件
	private void RaiseEquipPropertyChanged(int pos, ClientItem equip)
	{
        // Raised once for each equip slot reported by ReadItemArray, with the slot index and its
        // item.
        if (EquipPropertyChanged != null)
        {
            EquipPropertyChanged(pos, equip);
        }
	}

	// 读取角色身上装备， 初始化，发生变化
	private void EquipReadAll(IntPtr obj)
	{
		// ReadItemArray fills base.Equip in place and calls back for each slot it reports, and
		// those callbacks raise the equip change event.
		ClientItem.ReadItemArray(obj, base.Equip, (int index, ClientItem item) =>
		{
			RaiseEquipPropertyChanged(index, item);
		}
		);
        // This records the starting hidden property index, so CheckHiddenProperty only prompts on
        // later changes.
        hiddenPropertyIndex = Instance.GetHiddenPropertyIndex();
	}

	public void ProcessEquip(IntPtr ptr)
	{
		// Every equip reply goes through this switch. resultPtr is declared in the first case and
		// reused by the others, which share one switch scope.
		int subid = Proto.Equip.get_subid(ptr);
		switch(subid)
		{
		case Proto.Equip.SUB_SET_EQUIP_POINT: // 设置装备升级 重铸结果
			IntPtr resultPtr = Proto.Equip.get_quality_result(ptr);
			onReciveQualityLevelUp(resultPtr);
			break;
		case Proto.Equip.SUB_ENCHANCE_EQUIP_POINT: // 设置强化结果
			resultPtr = Proto.Equip.get_stars_result(ptr);
			onReciveEnchanceLevelUp(resultPtr);
			break;
		case Proto.Equip.SUB_FUSE_SYSTEM: // 样子：本级属性 下一级属性
			resultPtr = Proto.Equip.get_convert_result(ptr);
			onReciveEquipConvert(resultPtr);
			break;
		case Proto.Equip.SUB_EQUIP_RANDOM_ATTR: // 洗练返回, 可能是错误码或者洗出来的属性
			resultPtr = Proto.Equip.get_random_result(ptr);
			OnReciveEquipRandomResult(resultPtr);
			break;
		case Proto.Equip.SUB_EQUIP_CONFIRM_RANDOM_ATTR: // 确定继承属性
			resultPtr = Proto.Equip.get_random_confirm_result(ptr);
			OnReciveEquipRandomConfirmResult(resultPtr);
			break;
		case Proto.Equip.SUB_EQUIP_COMPOSE_ATTR: // 装备进阶(添加属性)
			resultPtr = Proto.Equip.get_compose_result(ptr);
			onReciveEquipCompose(resultPtr);
			break;
        case Proto.Equip.SUB_EQUIP_GRAVE: // 魂器刻印
            resultPtr = Proto.Equip.get_soul_equip_stars_result(ptr);
            OnReciveSoulEquipStar(resultPtr);
            break;
        case Proto.Equip.SUB_EQUIP_REMOVE_GRAVE: // 魂器移除刻印
            resultPtr = Proto.Equip.get_soul_equip_remove(ptr);
            OnSoulEquipRemove(resultPtr);
            break;
		}

		// This runs after every sub id, including unknown ones, so any equip reply may trigger the
		// hidden property prompt.
		CheckHiddenProperty();
	}

	//安全策
	public HiddenAttr GetHiddenAttr(int index)
	{
		// Each null check returns null instead of throwing, as does an index outside [0,
		// attrs.Length).
		if(Global.config.hidden_attr_config == null)		
			return null;

		if(Global.config.hidden_attr_config.attrs == null)
			return null;

		if(index < 0 || index >= Global.config.hidden_attr_config.attrs.Length)
			return null;

		return Global.config.hidden_attr_config.attrs[index];
	}

	//装备升级
	private void CheckHiddenProperty()
	{
		// The prompt appears only when the index really changes, and the stored baseline is
		// updated first.
		int index = Instance.GetHiddenPropertyIndex();
		if(hiddenPropertyIndex != index)
		{
			hiddenPropertyIndex = index;
			GameMessgeUI.ShowPrompt(GlobalFun.getHiddenChangedPrompt(index));
		}
	}

	// 根据IK3类型获取装备物品， 注意QueryByIK3ItemRecordHash 不要使用
	public ClientItem GetEquipByIK3FromEquips(int kind)
	{
		// Returns the first equipped item whose IK3 matches; empty slots are skipped, and null is
		// returned when none match.
		for (int i =0; i < base.Equip.Length; ++i)
		{
			if (base.Equip[i] != null && base.Equip[i].reference.IK3 == kind)
				return base.Equip[i]; 
		}
		return null;
	}

	public int EquipItem(int index, Int16 pos = -1)
	{
		// An index of -1 means no bag slot was chosen.
		if(index == -1)
			return ErrorCodes.EQUIP_NOTEXISTS;

		var item = Bag[index];		

		// Validation runs on the client before any packet is built, and its error code is returned
		// as is.
		int errid = CanEquipItem(item);
		if(errid != ErrorCodes.NONE)
		{
			return errid;
		}


		using (var packet = new EquipItem())
		{
			packet.AddEquipItem(index);
			packet.Send();
		}
		
		// NONE means the request was sent, not that the server has accepted the equip.
		return ErrorCodes.NONE;
	}
	
	/// <summary>
	/// 检查是否可以装备物品
	/// </summary>
	/// <param name="item">需要装备的物品</param>
	/// <returns>错误码</returns>
	public int CanEquipItem(ClientItem item)
	{
		// The checks run in a fixed order: missing item, not equipment, action blocked,
		// occupation, level, then slot range. The first failure decides the returned code.
		if(item == null)
		{	
			return ErrorCodes.ITEM_NOTEXISTS;
		}
			
		if(item == null || !item.reference.isEquip)	// 不是装备类型
		{
			return ErrorCodes.EQUIP_NOTEQUIP;
		}
		
		if(!CanActionNow_Equip())
		{
			return ErrorCodes.EQUIP_MUTEX;
		}	

		// An item whose occupation is 100 passes for any player occupation; any other value must
		// equal the player's occupation.
		if((item.reference.occupation != base.Occupation) && (item.reference.occupation != 100))
		{
			return ErrorCodes.EQUIP_OCCUPATION;
		}

		if(!item.reference.MeetLevel(this.Level))
		{
			return ErrorCodes.COMMON_INVALID_ROLE_LEVEL;
		}
		
		// IK3 is used as the equip slot index, so it must lie in [0, EquipPoint.SoulMax).
		if (item.reference.IK3 >= EquipPoint.SoulMax || item.reference.IK3 < 0)
		{
			LOG.Debug(string.Format("当前装备位置{0}下标越界,", item.reference.IK3)); 
			return ErrorCodes.NO_EQUIP_POS;
		}

		return ErrorCodes.NONE;
	}
	
	public bool IsIKEquipEmpty(Int16 part)
	{
		// part indexes Equip directly; a null slot counts as empty.
		return Equip[part] == null;
	}
	#endregion 装备相关 End	
}
