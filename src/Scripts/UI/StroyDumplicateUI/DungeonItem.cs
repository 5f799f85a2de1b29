/*
 * Drives one dungeon tile, either a story dungeon set up by setItemInfo or an elite one set up by
 * setEliteItemInfo. Each entry point clears the indicators with reset, computes a DungeonState
 * from the player's level, progress, wipe cooldown and daily entry counts, and then displayState
 * turns on the matching widgets. For story tiles, Update follows the wipe cooldown: it shows a
 * countdown while the cooldown runs, recomputes the state once it ends, and blinks the flicker
 * arrow. A tap that is not a drag, or the A key routed through ChapterInfoItem, opens the dungeon
 * info view or the team list.
 */
using UnityEngine;

public class DungeonItem : MonoBehaviour, IKeyAFunc
{
	/// <summary>
	/// Selects what OnChallege opens and whether Update tracks the wipe cooldown; only Story tiles
	/// are tracked.
	/// </summary>
	enum ItemType
	{
		Story = 0,    	// 剧情进度
		Elite,			// 精英副本
		Count
	};
	
	ItemType itemType;
	int MaID;
	/// <summary>
	/// Set by getDungeonState or getEliteDungeonState and drawn by displayState. CanChallenged and
	/// CanBeRaided read it, and only the two CanBe states react to a tap.
	/// </summary>
	enum DungeonState
	{
		DungeonState_Challenged,
		DungeonState_Raids,
		DungeonState_Locked_Level,
		DungeonState_Locked_PassPre,
		DungeonState_CanBeChalleng,
		DungeonState_CanBeRaids,
		DungeonState_Error
	};
	public UILabel DungeonName;
	public UILabel DayFreeCount;
	public UILabel DayFreeCountPrompt;

	public GameObject RecommendFightvaluePrompt;
	public UILabel RecommendFightvalue;

	public GameObject CanBeChallenged;
	public GameObject CanBeRaids;
	public GameObject ChallengedSuccess;
	
	/// <summary>
	/// Cost checked by OnHandleRaids before a wipe; taken from the elite entry.
	/// </summary>
	int RaidsAmount;
	public UILabel RaidsAmountLabel;

	public GameObject FlickerObject; // 闪动的剑头
	/// <summary>
	/// Set when this tile is the current dungeon; Update then blinks FlickerObject while no wipe is
	/// running.
	/// </summary>
	bool IsNeedFlicker;

	public GameObject TaskObject; // 当前指引方向的图标

	public GameObject ButtonFinishRaids;
	public UILabel FinishRaidsPrompt;
	
	DungeonState dungeonState;
	
	/// <summary>
	/// Marks the finish-raids confirmation as open; Update closes it once GameTimer.mtime is more
	/// than 5000 past MessageBoxOpenTime.
	/// </summary>
	bool IsMessageBoxOpened;
	int  MessageBoxOpenTime;

	public GameObject CanNotChallenge;
	public UILabel LevelRequest;
	public GameObject LevelPrompt;
	public UILabel Prompt;
	public GameObject Raids;
	public UILabel RemainingTime;
	public UIScrollBar TimeScroll;
	
	/// <summary>
	/// Whole seconds of wipe time last drawn; Update redraws only when the current value differs.
	/// </summary>
	int lastUpdateTime;

	public GameObject LockBg;
	public GameObject ChanllengedBg;
	public GameObject EliteBg; // 用来显示精英副本的背景图片
	
	void Awake()
	{
		LevelPrompt.GetComponent<UILabel>().text = ErrorCodes.GetText(ErrorCodes.TEAM_PROMPT_LEVEL_LABEL);
		Prompt.text = ErrorCodes.GetText(ErrorCodes.TEAM_PROMPT_PASS_LABEL);
		FinishRaidsPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_ITEM_SHAO_DANG_VIP7_LABEL);
		// The event is static, so OnDestroy must remove this handler or the destroyed tile would
		// still be called.
		MainPlayer.OnEvent_DungeonEnterCount += RreshEliteItemInfo;
	}
	
	void OnDestroy()
	{
		MainPlayer.OnEvent_DungeonEnterCount -= RreshEliteItemInfo;
	}


	/// <summary>
	/// Callback of the confirmation box: only the first button finishes the wipe, and any answer
	/// clears the open flag so Update stops its auto-close timer.
	/// </summary>
	public void FinishRaids(CommonMsgBoxUI.CommonMsg cm)
	{
		if (cm.ct_ == CommonMsgBoxUI.ClickType.First)
		{
			RealFinishRaids();
		}
		IsMessageBoxOpened = false;
	}
	
	public void FisishRaidsBox()
	{
		// When this returns true the wipe finishes with no confirmation; otherwise the box shows
		// the cost first.
		if (MainPlayer.Instance.getVipSaodangCanLijijiehsu())
		{
			RealFinishRaids();
		}
		else
		{
			IsMessageBoxOpened = true;
			MessageBoxOpenTime = GameTimer.mtime;
			int left = MainPlayer.Instance.CDGetWipeDungeon(MaID).remain;
			// Cost is charged per started 30000 ms block of remaining time, with the division done
			// before the multiply. For example, left = 75000 gives 2 full blocks plus a remainder,
			// so times ends at 3 times the single-block cost.
			int times = left / 30000 * Formula.WipeDungeonCost(Global.config.story_dungeon.end_wipe_cost,1);
			if (left % 30000 > 0)
			{
				times += Formula.WipeDungeonCost(Global.config.story_dungeon.end_wipe_cost,1);
			}
			CommonMsgBoxUI.CreateCommonMsgBox(FinishRaids, null,string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_FINISH_RAIDS), times),
		                                  ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
		}
	}
		
	public void RealFinishRaids()
	{
		MainPlayer.Instance.ImmediateWipeDungeon(MaID);
		// Clearing lastUpdateTime makes the next countdown redraw on its first frame.
		lastUpdateTime = 0;
		dungeonState = DungeonState.DungeonState_CanBeChalleng;
	}
	
	void Update()
	{
		if (itemType == ItemType.Story)
		{
			// Value is in milliseconds; it is divided down to whole seconds below.
			int remainTime = MainPlayer.Instance.CDGetWipeDungeon(MaID).remain;
			if (remainTime > 0)
			{
				// The bar fills from 0 to 1 as the cooldown elapses: a total of 60000 with 15000
				// remaining gives 0.75.
				TimeScroll.barSize = (MainPlayer.Instance.CDGetWipeDungeon(MaID).total - remainTime) * 1.0f / MainPlayer.Instance.CDGetWipeDungeon(MaID).total;
				remainTime /= (1000);
				// With ints this holds whenever the whole-second value has changed, so the text is
				// rebuilt at most once per second.
				if (lastUpdateTime < remainTime || lastUpdateTime - remainTime >= 1)
				{
					if (dungeonState != DungeonState.DungeonState_Raids)
					{
						// Entering the raid state from any other state clears the tile first, so
						// only the raid widgets show.
						reset();
						dungeonState = DungeonState.DungeonState_Raids;
						setRaidsDisplay();
					}
					// Shows minutes:seconds while a minute or more remains, and seconds only
					// otherwise; the +1 rounds the truncated seconds up. For example, 61500 ms
					// becomes 61 s and shows "1:2", while 900 ms becomes 0 s and shows "1".
					if (remainTime / 60 > 0)
					{
						RemainingTime.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_REMAIN_TIME) + "：{0}:{1}" , remainTime / 60 , remainTime % 60 + 1);
					}
					else
					{
						RemainingTime.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_REMAIN_TIME) + "：{0}" , remainTime % 60 + 1);
					}
					lastUpdateTime = remainTime;
				}
			}
			else
			{
				// The cooldown has just ended, so the state is recomputed from scratch.
				if (dungeonState == DungeonState.DungeonState_Raids)
				{
					setItemInfo(MaID);
				}
				else if (IsNeedFlicker)
				{
					// Hidden in the second half of each 1000-unit cycle of GameTimer.mtime and
					// shown in the first half, which makes the arrow blink.
					if (GameTimer.mtime % 1000 > 500)
					{
						FlickerObject.SetActive(false);
					}
					else
					{
						FlickerObject.SetActive(true);
					}
				}
			}
		}
		if (IsMessageBoxOpened)
		{
			if (GameTimer.mtime - MessageBoxOpenTime > 5000)
			{
				CommonMsgBoxUI.Close();
				IsMessageBoxOpened = false;
			}
		}
	}
	
	bool IsDragged;
	
	/// <summary>
	/// A press followed by a release with no drag counts as a tap. OnDrag sets IsDragged when one
	/// frame moves more than 1 unit on either axis.
	/// </summary>
	private void OnPress(bool isdown) 
	{
		if (isdown)
		{
			IsDragged = false;
		}
		else
		{
			if (IsDragged == false)
			{
				OnPressed();
			}
		}
	}
	
	void OnDrag(Vector2 delta)
	{
		if (Mathf.Abs(delta.x) > 1 || Mathf.Abs(delta.y) > 1)
		{
			IsDragged = true;
		}
	}
	
	private void OnPressed()
	{
		try
		{
			// Locked, exhausted, raiding and error tiles ignore taps. Exceptions from opening the
			// view are logged by stack trace instead of being thrown.
			if (dungeonState == DungeonState.DungeonState_CanBeChalleng || dungeonState == DungeonState.DungeonState_CanBeRaids)
			{
				OnChallege();
			}
		}
		catch(System.Exception ex)
		{
			LOG.Trace(ex.StackTrace);	
		}
	}

	public bool CanChallenged()
	{
		return dungeonState == DungeonState.DungeonState_CanBeChalleng;
	}
	
	public bool CanBeRaided()
	{
		return dungeonState == DungeonState.DungeonState_CanBeRaids;
	}
	
	/// <summary>
	/// Does not check the state; ChapterInfoItem calls it only after CanChallenged or CanBeRaided
	/// returns true.
	/// </summary>
	public void HandleKeyAPress()
	{
		OnChallege();
		Debug.Log("=======DungeonItem HandleKeyAPress OnChallege");
	}
	
	private void OnChallege()
	{
		switch (itemType)
		{
		case ItemType.Story:
			StoryDumplicate.OpenDungeonInfoView(MaID);
			break;
		case ItemType.Elite:
			TeamView.RequestList(MaID);
			break;
		}
	}

	/// <summary>
	/// Hides the state widgets so displayState can turn on only those for the new state. CanBeRaids
	/// and ChallengedSuccess may be unassigned, so they are null-checked.
	/// </summary>
	private void reset()
	{
		DayFreeCount.gameObject.SetActive(false);
		DayFreeCountPrompt.gameObject.SetActive(false);
		RecommendFightvalue.gameObject.SetActive(false);
		RecommendFightvaluePrompt.SetActive(false);
		CanBeChallenged.SetActive(false);
		if (CanBeRaids != null)
		{
			CanBeRaids.SetActive(false);
		}
		if (ChallengedSuccess != null)
		{
			ChallengedSuccess.SetActive(false);
		}
		CanNotChallenge.SetActive(false);
		LevelRequest.gameObject.SetActive(false);
		LevelPrompt.gameObject.SetActive(false);
		Prompt.gameObject.SetActive(false);
		Raids.SetActive(false);
		LockBg.SetActive(false);
		ChanllengedBg.SetActive(false);
		FlickerObject.SetActive(false);
		TaskObject.SetActive(false);
	}
	
	public void setItemInfo(int mapID)
	{
		reset();
		// Marks the tile as a story tile, which enables the cooldown tracking in Update.
		itemType = ItemType.Story;
		
		MaID = mapID;
		MapReference map = Global.mapr_mgr.GetReference(mapID);
		if (map == null)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT));
			return;
		}
		DungeonName.text = map.Name;
			
		dungeonState = getDungeonState(mapID);
		displayState(dungeonState);
		
	}

	/// <summary>
	/// Checks in this order: missing map gives Error, level below NeedLevelMin gives Locked_Level,
	/// a running wipe cooldown gives Raids, and then story progress decides. A dungeon is open when
	/// its (section, dungeon) position is at or before the position after the last finished story
	/// index, compared section first. For example, with that position at (1, 2), dungeons (0, 5)
	/// and (1, 2) are open and (1, 3) is locked. An open dungeon whose used entries reach free plus
	/// paid is Challenged, but only when free is nonzero.
	/// </summary>
	private DungeonState getDungeonState(int mapId)
	{
		int nextFinishedSection = -1;
		int nextFinishedDungeon = -1;

		
		// With nothing finished, both values stay -1, so the comparison below fails for every
		// dungeon and only section 0, dungeon 0 is opened by the special case.
		if (MainPlayer.Instance.FinishedStoryIndex != -1)
		{
			MiscStoryProxy.GetNextDungeonByIndex(MainPlayer.Instance.FinishedStoryIndex, out nextFinishedSection, out nextFinishedDungeon);
		}
		
		MapReference map = Global.mapr_mgr.GetReference(mapId);
		if (map == null)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT));
			return DungeonState.DungeonState_Error;
		}
		

		if (map.NeedLevelMin > MainPlayer.Instance.Level)
		{
			return DungeonState.DungeonState_Locked_Level;
		}
	
		if (MainPlayer.Instance.CDGetWipeDungeon(mapId).remain > 0)
		{
			// Raids in progress
			return DungeonState.DungeonState_Raids;
		}
		
		DungeonName.text = map.Name;

		int nextActiveDungeon = -1;
		int nextActiveSection = MiscStoryProxy.GetDungeonSection(mapId, out nextActiveDungeon);

		if (MainPlayer.Instance.FinishedStoryIndex == -1)
		{// 还没有通过剧情
			if (nextActiveSection == 0 && nextActiveDungeon == 0)
			{
				int free_times = 0, pay_times = 0;
				int used_times = MainPlayer.Instance.GetDungeonEnterCount(mapId, out free_times, out pay_times);
				if (used_times >= (free_times + pay_times) && free_times != 0)
				{
					return DungeonState.DungeonState_Challenged;
				}
				return DungeonState.DungeonState_CanBeChalleng;
			}
		}

		if (nextActiveSection < nextFinishedSection || (nextActiveSection ==  nextFinishedSection && nextActiveDungeon <= nextFinishedDungeon))
		{
			// 已经通过
			int free_times = 0, pay_times = 0;
			int used_times = MainPlayer.Instance.GetDungeonEnterCount(mapId, out free_times, out pay_times);
			if (used_times >= (free_times + pay_times) && free_times != 0)
			{
				return DungeonState.DungeonState_Challenged;
			}
			return DungeonState.DungeonState_CanBeChalleng;
		}

		return DungeonState.DungeonState_Locked_PassPre;
	}
	
	/// <summary>
	/// Makes the same first checks as the story version but has no progress check. An elite dungeon
	/// with entries left is CanBeRaids once IsEliteChalleged reports it cleared, and CanBeChalleng
	/// otherwise.
	/// </summary>
	private DungeonState getEliteDungeonState(int mapId)
	{
		MapReference map = Global.mapr_mgr.GetReference(mapId);
		if (map == null)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT));
			return DungeonState.DungeonState_Error;
		}
		
		if (map.NeedLevelMin > MainPlayer.Instance.Level)
		{
			return DungeonState.DungeonState_Locked_Level;
		}
		
		if (MainPlayer.Instance.CDGetWipeDungeon(mapId).remain > 0)
		{
			// Raids in progress
			return DungeonState.DungeonState_Raids;
		}

		DungeonName.text = map.Name;

		int free_times = 0, pay_times = 0;
		int used_times = MainPlayer.Instance.GetDungeonEnterCount(mapId, out free_times, out pay_times);
		if (used_times >= (free_times + pay_times) && free_times != 0)
		{
			return DungeonState.DungeonState_Challenged;
		}
		if (MainPlayer.Instance.IsEliteChalleged(MaID))
		{
			return DungeonState.DungeonState_CanBeRaids;
		}
		return DungeonState.DungeonState_CanBeChalleng;
	}
	
	private void displayState(DungeonState state)
	{
		MapReference map = Global.mapr_mgr.GetReference(MaID);
		if (map == null)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT));
			return;
		}
		switch(state)
		{
		case DungeonState.DungeonState_Challenged:
		{
			int free_times = 0, pay_times = 0;
			int used_times = MainPlayer.Instance.GetDungeonEnterCount(MaID, out free_times, out pay_times);
			MapReference map2 = Global.mapr_mgr.GetReference(MaID);
			if (map2 != null && map2.RecommendFightValue != 0)
			{
				RecommendFightvalue.gameObject.SetActive(true);
				RecommendFightvaluePrompt.SetActive(true);
				RecommendFightvalue.text = string.Format("{0}", map2.RecommendFightValue);
			}
			
			ChanllengedBg.SetActive(true);
			// With no free entries the count labels stay hidden; this return also skips the
			// ChallengedSuccess update at the end.
			if (free_times == 0)
			{
				return;	//不显示免费打的次数
			}
			DayFreeCount.gameObject.SetActive(true);
			DayFreeCountPrompt.gameObject.SetActive(true);
			// Once free entries are used up and paid ones exist, the label shows paid entries
			// left: free 3, pay 2, used 4 shows " 1/2". Otherwise it shows free entries left: free
			// 3, used 1 shows " 2/3".
			if (used_times >= free_times && pay_times > 0)
			{
				DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_PAY_TIME) + ":";
				DayFreeCount.text = string.Format(" {0}/{1}", (free_times+pay_times - used_times), pay_times);
			}
			else
			{
				DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_FREE_TIME) + ":";
				DayFreeCount.text = string.Format(" {0}/{1}", (free_times - used_times), free_times);
			}
			break;
		}
		case DungeonState.DungeonState_CanBeChalleng:
		{
			int free_times = 0, pay_times = 0;
			int used_times = MainPlayer.Instance.GetDungeonEnterCount(MaID, out free_times, out pay_times);
			MapReference map2 = Global.mapr_mgr.GetReference(MaID);
			if (map2 != null && map2.RecommendFightValue != 0)
			{
				RecommendFightvalue.gameObject.SetActive(true);
				RecommendFightvaluePrompt.SetActive(true);
				RecommendFightvalue.text = string.Format("{0}", map2.RecommendFightValue);
			}

			// Edition types 0 and 1 mark only non-elite dungeons as challengeable; other editions
			// mark elite or story dungeons.
			if ((Global.edition_type == 0 || Global.edition_type == 1))
			{
				if (!MiscDungeon.IsEliteDungeon(MaID))
				{
					CanBeChallenged.SetActive(true);
				}
			}
			else
			{
				if (MiscDungeon.IsEliteDungeon(MaID) || MiscDungeon.IsStoryDungeon(MaID))
				{
					CanBeChallenged.SetActive(true);
				}
			}

			// The current dungeon gets the blinking arrow and a guide icon that bobs 10 units up
			// and down. A TweenPosition is created only when the icon has none.
			if (MaID == StoryDumplicate.CurrentDungeon)
			{
				IsNeedFlicker = true;
				TaskObject.SetActive(true);
				Vector3 vTaskPos = TaskObject.transform.localPosition;
				TweenPosition tween = TaskObject.GetComponent<TweenPosition>();
				if (!tween)
				{
					tween = TweenPosition.Begin(TaskObject, 0.5f, vTaskPos);
				}
				
				tween.method = UITweener.Method.EaseIn;
				tween.style = UITweener.Style.PingPong;
				tween.from = new Vector3(vTaskPos.x, vTaskPos.y-10, vTaskPos.z);
				tween.to = new Vector3(vTaskPos.x, vTaskPos.y+10, vTaskPos.z);
			}
			
			if (free_times == 0)
			{
				return;	//不显示免费打的次数
			}
			DayFreeCount.gameObject.SetActive(true);
			DayFreeCountPrompt.gameObject.SetActive(true);
			if (used_times >= free_times && pay_times > 0)
			{
				DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_PAY_TIME) + ":";
				DayFreeCount.text = string.Format(" {0}/{1}", (free_times+pay_times - used_times), pay_times);
			}
			else
			{
				DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_FREE_TIME) + ":";
				DayFreeCount.text = string.Format(" {0}/{1}", (free_times - used_times), free_times);
			}
			break;
		}
		case DungeonState.DungeonState_Locked_Level:
			CanNotChallenge.SetActive(true);
			LockBg.SetActive(true);
			LevelRequest.gameObject.SetActive(true);
			LevelPrompt.SetActive(true);
			// Shows the level the player must reach.
			LevelRequest.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_VALUE_LEVEL, map.NeedLevelMin);
			break;
		case DungeonState.DungeonState_Locked_PassPre:
			CanNotChallenge.SetActive(true);
			LockBg.SetActive(true);
			Prompt.gameObject.SetActive(true);
			break;
		case DungeonState.DungeonState_Raids:
			setRaidsDisplay();
			break;
		case DungeonState.DungeonState_Error:
			break;	
		case DungeonState.DungeonState_CanBeRaids:
			{
				int free_times = 0, pay_times = 0;
				int used_times = MainPlayer.Instance.GetDungeonEnterCount(MaID, out free_times, out pay_times);
				MapReference map2 = Global.mapr_mgr.GetReference(MaID);
				if (map2 != null && map2.RecommendFightValue != 0)
				{
					RecommendFightvalue.gameObject.SetActive(true);
					RecommendFightvaluePrompt.SetActive(true);
					RecommendFightvalue.text = string.Format("{0}", map2.RecommendFightValue);
				}
				
				CanBeRaids.SetActive(true);
				if (free_times == 0)
				{
					return;	//不显示免费打的次数
				}
				DayFreeCount.gameObject.SetActive(true);
				DayFreeCountPrompt.gameObject.SetActive(true);
				if (used_times >= free_times && pay_times > 0)
				{
					DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_PAY_TIME) + ":";
					DayFreeCount.text = string.Format(" {0}/{1}", (free_times+pay_times - used_times), pay_times);
				}
				else
				{
					DayFreeCountPrompt.text = ErrorCodes.GetText(ErrorCodes.DUNGEON_TODAY_FREE_TIME) + ":";
					DayFreeCount.text = string.Format(" {0}/{1}", (free_times - used_times), free_times);
				}
				break;
			}
		default:
			break;
		}
		
		// Elite tiles show the cleared mark whenever IsEliteChalleged is true, whatever the state.
		if (ChallengedSuccess != null && MiscDungeon.IsEliteDungeon(MaID))
		{
			ChallengedSuccess.SetActive(MainPlayer.Instance.IsEliteChalleged(MaID));
		}
	}
	
	/// <summary>
	/// Entry point for elite tiles; RreshEliteItemInfo calls it again when the enter count of this
	/// dungeon changes.
	/// </summary>
	public void setEliteItemInfo(EliteDungeon elite)
	{
		reset();
		EliteBg.SetActive(true);	// 精英副本显示
		itemType = ItemType.Elite;
		
		MaID = elite.dungeon;
		MapReference map = Global.mapr_mgr.GetReference(elite.dungeon);
		if (map == null)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT));
			return;
		}

		// 添加Collider

		BoxCollider bc = gameObject.GetComponent<BoxCollider>();
		// The collider is added only once, sized 220 by 440 and pushed to z = -50; later calls
		// reuse it.
		if (bc == null)
		{
			bc = gameObject.AddComponent<BoxCollider>();
			bc.center = new Vector3(0, 0, -50);
			bc.size = new Vector3(220, 440, 0);
		}
		

		DungeonName.text = map.Name;
		RaidsAmount = elite.amount;
		RaidsAmountLabel.text = elite.amount.ToString();
		dungeonState = getEliteDungeonState(MaID);
		displayState(dungeonState);
		// Locked tiles keep the default look; all other states get the elite entry's own
		// background.
		if (dungeonState != DungeonState.DungeonState_Locked_Level && dungeonState != DungeonState.DungeonState_Locked_PassPre)
		{
			setItemBg(elite.res);
		}
		
	}
	/// <summary>
	/// The static enter-count event fires for any dungeon; only the tile with the matching elite id
	/// rebuilds.
	/// </summary>
	public void RreshEliteItemInfo(int id)
	{
		if (id == MaID && MiscDungeon.IsEliteDungeon(id))
		{
			EliteDungeon elite = MiscEliteProxy.GetEliteInfo(id);
			setEliteItemInfo(elite);
		}
	}
	/// <summary>
	/// Creates a child "bg" UITexture at this tile's position, at local z = -10 and scaled 128 by
	/// 128. It stays hidden until OnBgLoaded receives the texture, which the loader is given as
	/// context. Each call adds a new child.
	/// </summary>
	public void setItemBg(string name)
	{
		if (name == null)
			return;
		GameObject bgObj = new GameObject("bg");
		bgObj.transform.parent = transform;
		bgObj.transform.position = transform.position;
		Vector3 pos = bgObj.transform.localPosition;
		pos.z = -10;
		bgObj.transform.localPosition = pos;
		bgObj.layer = 11;
		UITexture bgTexture = bgObj.AddComponent<UITexture>();
		bgTexture.shader = Shader.Find("Unlit/Transparent Colored");		
		bgTexture.gameObject.SetActive(false);
		XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", name), new AsyncLoadRequest.AsyncLoadCallBack(OnBgLoaded), bgTexture,false);
		bgObj.transform.localScale = new Vector3(128,128, 1);

	}
	
	public void OnBgLoaded(System.Object context, Object res)
	{
		// Skipped while the elite screen is missing or inactive, which leaves the background
		// hidden.
		if (EliteDumplicate.Instance == null || !EliteDumplicate.Instance.gameObject.activeInHierarchy)
			return;
		var pPic = context as UITexture;
		if (pPic)
		{
			pPic.mainTexture = res as Texture;
		}
		pPic.gameObject.SetActive(true);
	}

	/// <summary>
	/// The finish button is always hidden here; FinishRaidsPrompt shows only when
	/// getVipSaodangCanLijijiehsu returns false.
	/// </summary>
	private void setRaidsDisplay()
	{
		Raids.SetActive(true);
		ButtonFinishRaids.SetActive(false);
		FinishRaidsPrompt.gameObject.SetActive(false);
		if (MainPlayer.Instance.getVipSaodangCanLijijiehsu())
		{
		}
		else
		{
			FinishRaidsPrompt.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Wipes once if the player can cover RaidsAmount; otherwise asks the player to recharge.
	/// </summary>
	private void OnHandleRaids()
	{
		if (MainPlayer.Instance.AmountIsEnough(RaidsAmount))
		{
			MainPlayer.Instance.WipeDungeon(MaID,1);
		}
		else
		{
			GameMessgeUI.ShowAskRecharge();
		}
	}
}
