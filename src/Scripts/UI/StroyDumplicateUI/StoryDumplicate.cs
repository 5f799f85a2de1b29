/*
 * Drives the story-dungeon window, which has a paged chapter browser and a per-dungeon detail view
 * with enter and sweep actions. OpenStoryDumplicate shows the window. UpDateStoryDumplicate then
 * picks the chapter to land on from the player's progress and lays out a small pool of
 * ChapterInfoItem objects 960 units apart, and OnChapterIndexChange recycles that pool as the page
 * panel scrolls. SetDungeonInfo swaps the chapter view for the detail view and stores MapID, which
 * OnEnter and the raid handlers read, so it must run before them; OnButtonBack swaps back.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Network;
using DataTable;

public class StoryDumplicate :MonoBehaviour,IKeyAFunc
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; the static entry points reach the window only through
	/// it.
	/// </summary>
	private static StoryDumplicate instance_;
	public int NpcID;
	private int MapID;

	/// <summary>
	/// Page last reported by the scroll panel; the arrow handlers step from it, and
	/// OnChapterIndexChange compares against it to tell which way the pool must shift.
	/// </summary>
	private int currentSection;

	public UILabel ChapterName;

	/// <summary>
	/// Dungeon id passed to the last UpDateStoryDumplicate call, -1 when none was requested.
	/// </summary>
	public static int CurrentDungeon;

	public GameObject military;
	public UILabel enterBtnLabel;
	public UILabel raidsBtnLabel;
	public UILabel raidsOneBtnLabel;
	
	public static StoryDumplicate Instance
	{
		get
		{
			return instance_;
		}
	}
	
	public GameObject ChapterView;
	/// <summary>
	/// Fixed pool of chapter widgets reused across all chapters; list order matches left-to-right
	/// screen order.
	/// </summary>
	public List<ChapterInfoItem> ChapterItems = new List<ChapterInfoItem>();
	public GameObject ChapterContainer;
	public GameObject ChapeterButtons;
	public GameObject ButtonLeft;
	public GameObject ButtonRight;
	/// <summary>
	/// First chapter shown by ChapterItems[0]; the pool covers ChapterStartIndex through
	/// ChapterStartIndex + ChapterCount - 1.
	/// </summary>
	private int ChapterStartIndex;
	/// <summary>
	/// Number of pool items in use, min(pool size, MaxSetion + 1).
	/// </summary>
	private int ChapterCount;
	/// <summary>
	/// Highest reachable section index, written by GetNextDungeonByIndex.
	/// </summary>
	private int MaxSetion;
	
	public DungeonInfoItem DungeonInfoView;
	
	public GameObject OperateButtons;
	
	public GameObject RaidsOne;
	public GameObject RaidsAll;
	public UILabel RaidsMilitrary;
	public UILabel EnterCostMilitrary;
	public GameObject Enterbtn;

	public Camera OwnerCamera;
	
	private int RaidsLeftCount;

    void Awake()
    {
        instance_ = this;
		if(null != enterBtnLabel)
		{
			enterBtnLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_ENTER_BTN_LABEL);
		}
		if(null != raidsBtnLabel)
		{
			raidsBtnLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_RAIDS_BTN_LABEL);
		}
		if(null != raidsOneBtnLabel)
		{
			raidsOneBtnLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_RAIDS_ONE_BTN_LABEL);
		}
    }

    /// <summary>
    /// Registers for gamepad A presses and page changes, which OnDisable removes again, and hides
    /// the military-orders panel on every open.
    /// </summary>
    void OnEnable()
    {
        NewGamePadKeyAHandle.GetInstance().AddKeyAFuncHandle(this);
        UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		chapterContainer.OnPageIndexChange += OnChapterIndexChange;
		ChapterContainer.transform.localPosition = Vector3.zero;

		military.SetActive(false);
	}
	
	void OnDestroy ()
	{
		instance_ = null;
	}
	
	public static GameObject OpenStoryDumplicate(int npcId, int currentdungeon = -1)
	{
        if (NoviceGuideUI.IsDoNoviceGuideOrFuncOpen())
        {
            return null;
        }

		// instance_ is read after showing the window; if it is still null, no data is filled in
		// and null is returned.
		WindowControl.ShowWindowWithCheckCoExist((int)CheckedWindowID.STORY_DUPLICATE);
		if(instance_ != null)
		{
			instance_.NpcID = npcId;
			instance_.UpDateStoryDumplicate(currentdungeon);
            return instance_.gameObject;
		}
        return null;
	}
	
	public void OnClose()
	{
		gameObject.SetActive(false);
		ChapterContainer.transform.localPosition = Vector3.zero;
	}
    public void OnDisable()
    {
        NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
        UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		chapterContainer.OnPageIndexChange -= OnChapterIndexChange;

		// Resets the container so the next open starts from page zero.
		OnClose();
	}
	
	/// <summary>
	/// Keeps the arrows and title in step with the page and, when the pool is smaller than the
	/// chapter list, recycles one pool item per step.
	/// </summary>
	void OnChapterIndexChange(int index)
	{
		if(currentSection == index)
		{
			return;
		}
		
		int oldsection = currentSection;
		currentSection = index;
		UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		ButtonLeft.SetActive(!chapterContainer.isFirstPage);
		ButtonRight.SetActive(!chapterContainer.isLastPage);
		
		StoryDungeonConfig cfg = Global.config.story_dungeon;


        if (null == cfg.story)
        {
            return;
        }

        ChapterName.text = cfg.story[index].name;

        // More pool items than chapters means every chapter already has a fixed widget, so nothing
        // moves.
        if (ChapterCount < ChapterItems.Count)
        {
            return;
        }

        int oldstart = ChapterStartIndex;
		// With a 3-item pool and MaxSetion 5, moving right to page 2 (above 3 / 2 = 1) advances
		// the start, and moving left to page 3 (below 5 - 1 = 4) pulls it back.
		if(index < oldsection && index < MaxSetion - ChapterItems.Count / 2)
		{
			--ChapterStartIndex;
		}
		else if(index > oldsection && index > ChapterItems.Count / 2)
		{
			++ChapterStartIndex;
		}
		// Clamps the window to 0..MaxSetion - pool size + 1, so reading cfg.story stays in range.
		if(ChapterStartIndex < 0)
		{
			ChapterStartIndex = 0;
		}
		else if(ChapterStartIndex > MaxSetion - (ChapterItems.Count - 1))
		{
			ChapterStartIndex = MaxSetion - (ChapterItems.Count - 1);
		}
		if(ChapterStartIndex < oldstart)
		{
			// Moving left rotates the last widget to the front, loads the new first chapter into
			// it and places it 960 units left of its neighbour; the branch below mirrors this to
			// the right.
			ChapterItems.Insert(0, ChapterItems[ChapterItems.Count - 1]);
			ChapterItems.RemoveAt(ChapterItems.Count - 1);
			ChapterItems[0].setChapterInfo(cfg.story[ChapterStartIndex]);
			ChapterItems[0].transform.localPosition = ChapterItems[1].transform.localPosition - new Vector3(960, 0);
		}
		else if(ChapterStartIndex > oldstart)
		{
			ChapterItems.Add(ChapterItems[0]);
			ChapterItems.RemoveAt(0);
			ChapterItems[ChapterItems.Count - 1].setChapterInfo(cfg.story[ChapterStartIndex + ChapterItems.Count - 1]);
			ChapterItems[ChapterItems.Count - 1].transform.localPosition = ChapterItems[ChapterItems.Count - 2].transform.localPosition + new Vector3(960, 0);
		}
	}
	
	/// <summary>
	/// Resets to the chapter view and chooses the chapter to show from progress, level and the
	/// requested dungeon.
	/// </summary>
	void UpDateStoryDumplicate(int currentdungeon)
	{
		DungeonInfoView.gameObject.SetActive(false);
		OperateButtons.SetActive(false);
		ChapterView.SetActive(true);
		ChapeterButtons.SetActive(true);
		CurrentDungeon = currentdungeon;
		
		int nextmapid = -1;
		int index = 0;
		// MaxSetion is assigned only in this branch; with no finished story, the next dungeon is
		// the first one of section 0.
		if(MainPlayer.Instance.FinishedStoryIndex != -1)
		{
			nextmapid = MiscStoryProxy.GetNextDungeonByIndex(MainPlayer.Instance.FinishedStoryIndex, out MaxSetion, out index);
		}
		else
		{
			nextmapid = MiscStoryProxy.GetDungeon(0, 0);
		}
		MapReference refer = Global.mapr_mgr.GetReference(nextmapid);
		if(null == refer)
		{
			Debug.Log(ErrorCodes.GetText(ErrorCodes.DUNGEON_NOT_FIND_SPECIAL_IT) + nextmapid);
		}
		int selectSection = MaxSetion;



        // When the player's level is below the next dungeon's minimum, the previous dungeon's
        // section is selected instead.
        if (null != refer && refer.NeedLevelMin > MainPlayer.Instance.Level)
        {
            MiscStoryProxy.GetPrevDungeon(nextmapid, out selectSection, out index);
        }
        // A requested dungeon can move the selection back, but never past the progress-based
        // section.
        if (currentdungeon != -1)
        {
            selectSection = Mathf.Min(MiscStoryProxy.GetDungeonSection(currentdungeon, out index), selectSection);
        }

        // With 3 pool items, MaxSetion 5 and selectSection 5, ChapterCount is 3 and the start 4
        // clamps to 3, so the pool shows chapters 3 to 5 over a 6-page panel.
        ChapterCount = Mathf.Min(ChapterItems.Count, MaxSetion + 1);
		ChapterStartIndex = selectSection - 1;
		if(ChapterStartIndex < 0)
		{
			ChapterStartIndex = 0;
		}
		else if(ChapterStartIndex > MaxSetion - (ChapterCount - 1))
		{
			ChapterStartIndex = MaxSetion - (ChapterCount - 1);
		}
		UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		chapterContainer.PageCount = MaxSetion + 1;
		
		StoryDungeonConfig cfg = Global.config.story_dungeon;

        if (null == cfg.story)
        {
            return;
        }

        for (int i = 0; i < ChapterItems.Count; ++i)
		{
			if(i < ChapterCount)
			{
				ChapterItems[i].gameObject.SetActive(true);
				DungeonSection section = cfg.story[ChapterStartIndex + i];
				ChapterItems[i].setChapterInfo(section);
				// Chapter n sits at x = 960 × n, so page n of the panel lines up with chapter n.
				ChapterItems[i].transform.localPosition = new Vector3(960 * (ChapterStartIndex + i), 0);			
			}
			else
			{
				ChapterItems[i].gameObject.SetActive(false);
			}
		}
		
		DungeonSection currentsection = cfg.story[selectSection];
		ChapterName.text = currentsection.name;
		chapterContainer.SetPageDirect(selectSection);
		ButtonLeft.SetActive(!chapterContainer.isFirstPage);
		ButtonRight.SetActive(!chapterContainer.isLastPage);
	}
	
	/// <summary>
	/// Requires an open window, because instance_ is used without a check.
	/// </summary>
	public static void OpenDungeonInfoView(int mapID)
	{
		instance_.SetDungeonInfo(mapID);
	}
	public void OnHandleLeft()
	{
		UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		// Only moves the panel; currentSection changes when the panel reports the new page.
		chapterContainer.SetPageDirect(currentSection - 1);
	}
	public void OnHandleRight()
	{
		UIPageScrollPanel chapterContainer = ChapterContainer.GetComponent<UIPageScrollPanel>();
		chapterContainer.SetPageDirect(currentSection + 1);
	}
	/// <summary>
	/// Switches to the detail view for one dungeon and sets its background, info, raid buttons,
	/// entry cost and first-time guide.
	/// </summary>
	public void SetDungeonInfo(int mapID)
	{
		MapID = mapID;
		DungeonInfoView.gameObject.SetActive(true);
		OperateButtons.SetActive(true);
		ChapterView.SetActive(false);
		ChapeterButtons.SetActive(false);

		StoryDungeonConfig cfg = Global.config.story_dungeon;
        
        if (null == cfg.story)
        {
            return;
        }
		
		int index = 0;
		// A section of -1 means the map is not in any story section, and the view is left without
		// data.
		int section = MiscStoryProxy.GetDungeonSection(mapID, out index);
		if(section == -1)
		{
			return;
		}
		DungeonSection story = cfg.story[section];
		if(story == null)
		{
			return;
		}
		DungeonInfoView.setChapterBg(story.res);
		DungeonInfoView.setDungeonInfo(mapID);
		
		int maxsection = 0;
		int maxindex = 0;
		int maxmap = MiscStoryProxy.GetNextDungeonByIndex(MainPlayer.Instance.FinishedStoryIndex, out maxsection, out maxindex);
		RaidsOne.SetActive(false);
		RaidsAll.SetActive(false);
		// Sweeping is offered for dungeons other than the player's next one, or when that next
		// dungeon is also the last one.
		if(maxmap != mapID || (maxmap == MapID && MiscStoryProxy.IsLastDungeon(mapID)))
		{
			RaidsOne.SetActive(true);
			RaidsAll.SetActive(true);
			int mil = MiscStoryProxy.GetWipeCost(mapID);
			RaidsMilitrary.text = string.Format("{0}", mil);
		}
		
		int maxMil, curMil;
		// When the order counts cannot be read, the entry cost label and guide are skipped.
		if(!MainPlayer.Instance.GetDungonMilitrayOrders(mapID, out maxMil, out curMil))
		{
			return;
		}
		
		EnterCostMilitrary.text = string.Format("{0}", maxMil);
		
		// On the first visit, an arrow is pointed at the enter button, which calls OnEnter.
		if(!NoviceGuideUI.IsDoNoviceGuideOrFuncOpen()
			&&!MainPlayer.Instance.IsGuideFlagSet((int)NoviceGuideID.DungonFirstGuide))
		{	
			NoviceGuideUI.SetNoviceAction((int)NoviceGuideID.DungonFirstGuide);		
			NoviceGuideUI.SetGuideUI_static(OwnerCamera, Enterbtn, "OnEnter", gameObject,  NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.GotoMapStr), true);
		}	
	}

    /// <summary>
    /// A press in the chapter view goes to a chapter widget; a press in the detail view enters the
    /// dungeon.
    /// </summary>
    public void HandleKeyAPress()
    {
        Debug.Log("=======StoryDumplicate HandleKeyAPress");
        if (ChapterView.activeInHierarchy)
        {
            Debug.Log("=======StoryDumplicate HandleKeyAPress ChapterView ChapterItems.Count=" + ChapterItems.Count);
            Debug.Log("=======StoryDumplicate HandleKeyAPress ChapterView ChapterCount=" + ChapterCount);
            Debug.Log("=======StoryDumplicate HandleKeyAPress ChapterView.activeInHierarchy");
            // Forwards to the last pool item in use, ChapterItems[ChapterCount - 1].
            ChapterInfoItem item = ChapterItems[ChapterCount - 1];
            item.HandleKeyAPress();
        }
        else
        {
            OnEnter();
            // Unregisters at once, so a second press cannot call OnEnter again.
            NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
        }
    }

    /// <summary>
    /// Clears the first-dungeon guide step, then enters MapID, or shows the military panel when
    /// orders are short.
    /// </summary>
    public void OnEnter()
	{
		if(NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideID.DungonFirstGuide))
		{	
			NoviceGuideUI.SetNoviceAction((int)NoviceGuideID.None);		
		}
		if(!MainPlayer.Instance.CheckDungonMilitrayOrders(MapID))
		{
			Instance.military.SetActive(true);
			return;
		}
        MainPlayer.Instance.EnterDungeon(MapID, NpcID);
        OnClose();
	}
	
	/// <summary>
	/// Checks only the cost of a single sweep before requesting count sweeps of MapID.
	/// </summary>
	public void OnRaids(int count)
	{
		Debug.Log(String.Format("OnRaids count : {0}", count));
		
		int cost = MiscStoryProxy.GetWipeCost(MapID);
		int needMilitary = Formula.WipeDungeonCost(cost, 1);
		
		if(MainPlayer.Instance.military_orders < needMilitary)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.MILITARY_ORDER_NOT_ENOUGH), false, 0, 40, 1.5f);
			return;
		}
		
        // Unless the player's VIP flag allows it, the view first returns to the chapter list.
        if (!MainPlayer.Instance.getVipSaodangCanLijijiehsu())
        {
            OnButtonBack();
        }
		MainPlayer.Instance.WipeDungeon(MapID, count);
	}
	
	public void OnRaidsOne()
	{
		OnRaids(1);
	}
	
	public void OnRaidsAll()
	{
		int max;
		int cur;
		if(!MainPlayer.Instance.GetDungonMilitrayOrders(MapID, out max, out cur)){
			return;
		}
		int cost = MiscStoryProxy.GetWipeCost(MapID);
		Debug.Log("needMilitrayOrders : " + cost + " curMilitrayOrders : " + cur);
		// Sweeps as many times as current orders cover, for example 25 orders at cost 6 gives 4.
		OnRaids(cur / cost);
	}
	
	public void OnButtonBack()
	{
		DungeonInfoView.gameObject.SetActive(false);
		OperateButtons.SetActive(false);
		ChapterView.SetActive(true);
		ChapeterButtons.SetActive(true);
	}	
	
	/// <summary>
	/// Maps a story-wide dungeon index to a section and local index, for example sections of 5, 5
	/// and 4 dungeons turn index 7 into section 1, index 2. Indexes past the total return -1.
	/// </summary>
	private static int getStoryDungeonByIndex(int index)
	{		
		StoryDungeonConfig cfg = Global.config.story_dungeon;

		if(null == cfg.story)
		{
			return -1;
		}

        int section = 0;
        int total = 0;
        bool found = false;
        for (int i = 0; i < cfg.story.Length; ++i)
        {
            section = i;
            if (total + cfg.story[i].dungeons.Length > index)
            {
                index = index - total;
                found = true;
                break;
            }
            total += cfg.story[i].dungeons.Length;
        }
        if (found)
        {
            return MiscStoryProxy.GetDungeon(section, index);
        }
        return -1;
	}
}
