/*
 * Shows the end-of-dungeon result panel for several dungeon types and wires its three buttons per
 * type. Initialize registers OnDetailEliteResult as the opener for each of those types. The opener
 * shows the window, fills rewards from ActivityData through setDisPlay, then picks a per-type
 * setup that chooses visible buttons, labels and click handlers. The buttons raise events that
 * OnDisable clears, so every opening subscribes a fresh set of handlers. The single live component
 * is kept in a static field set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using System;

public class EliteDumplicateResult : MonoBehaviour, IUIEntry
{
	private static EliteDumplicateResult instance_;
	/// <summary>
	/// Local x positions of the first (exp) and second (money) reward slots; money is moved into
	/// the exp slot when no exp is shown.
	/// </summary>
	private const float EXP_PROMPT_START_X = -173.5f;
	private const float EXP_START_X = -86.8f;
	private const float MONEY_PROPMT_START_X = 23.5f;
	private const float MONEY_START_X = 120.2f;
    public DungeonGoodsItem[] itemList = null;

    public GameObject SpriteSucces  = null;

    public GameObject SpriteFail    = null;

    public GameObject BtnLeft       = null;
    public GameObject BtnMid        = null;
    public GameObject BtnRight      = null;




    public UILabel BtnLabelLeft    = null;
    public UILabel BtnLabelMid     = null;
    public UILabel BtnLabelRight   = null;



    public UILabel LabelExp            = null;
    public UILabel LabelMoney          = null;

    public GameObject ExpPrompt        = null;

    public GameObject MoneyPrompt      = null;

    public GameObject MoneyBackGround  = null;

    public GameObject ExpBackGround      = null;




    /// <summary>
    /// Subscribed by the OnInit* setups each time the panel opens and cleared in OnDisable.
    /// </summary>
    public event Action<EliteDumplicateResult> OnBtnLeftClick;
    public event Action<EliteDumplicateResult> OnBtnMiddleClick;
    public event Action<EliteDumplicateResult> OnBtnRightClick;
    
	static public EliteDumplicateResult Instance{
        get { return instance_; }
	}

    public int GetDefineID() 
    {
		return 0;
    }
	
    public static void Initialize()
    {
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_RIDING, OnDetailEliteResult);
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_NORMAL, OnDetailEliteResult);
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_ELITE, OnDetailEliteResult);
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_WORLD_BOSS, OnDetailEliteResult);
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_GOLD, OnDetailEliteResult);
        World.DungeonResultUIOpener.RegisterOpener((int)EDungeonType.DT_FREE_TREASURE, OnDetailEliteResult);
    }

    void Awake() 
    {
        instance_ = this;
    }

    void OnDestroy() 
    {
        instance_ = null;
    }

    /// <summary>
    /// Clearing here keeps handlers added by one opening from firing again after the next opening
    /// adds its own.
    /// </summary>
    void OnDisable()
    {
        OnBtnLeftClick = null;
        OnBtnMiddleClick = null;
        OnBtnRightClick = null;
    }
    
    /// <summary>
    /// act_type picks the button setup: riding, world boss and free treasure have their own, and
    /// every other registered type gets the single-OK layout. Both result sprites are hidden first,
    /// so only a setup that turns one on shows it.
    /// </summary>
    public static void OnDetailEliteResult(int act_type)
    {
        Debug.Log("OnDetailEliteResult");
        OpenEliteResult();
        // The window was just requested; if no component has run Awake, the UI cannot be filled.
        if (instance_ == null)
        {
            return;
        }
        instance_.setDisPlay();

        instance_.SpriteSucces.SetActive(false);

        instance_.SpriteFail.SetActive(false);
        switch (act_type)
        {
            case (int)EDungeonType.DT_RIDING:
                OnInitRiding(instance_);
                break;
            case (int)EDungeonType.DT_WORLD_BOSS:
                OnInitWorldBoss(instance_);
                break;
            case (int)EDungeonType.DT_FREE_TREASURE:
                OnInitFreeTreasure(instance_);
                break;
            default:
                OnInitCommon(instance_);
                break;
        }
    }

    public static void OnInitCommon(EliteDumplicateResult intance)
    {
        instance_.BtnLeft.SetActive(false);
        instance_.BtnRight.SetActive(false);
        instance_.BtnMid.SetActive(true);

        instance_.BtnLabelMid.text = ErrorCodes.GetText(ErrorCodes.COMMON_OK1);
        instance_.OnBtnMiddleClick += OnHandleClose;
    }

    /// <summary>
    /// Same single-OK layout as the common setup, plus the success sprite, which is always shown
    /// for this type.
    /// </summary>
    public static void OnInitRiding(EliteDumplicateResult instance_)
    {
        instance_.BtnLeft.SetActive(false);
        instance_.BtnRight.SetActive(false);
        instance_.BtnMid.SetActive(true);
        instance_.BtnLabelMid.text = ErrorCodes.GetText(ErrorCodes.COMMON_OK1);
        instance_.OnBtnMiddleClick += OnHandleClose;
        instance_.SpriteSucces.SetActive(true);
    }

    public static void OnInitWorldBoss(EliteDumplicateResult instance_)
    {
        instance_.BtnLeft.SetActive(true);
        instance_.BtnRight.SetActive(true);
        instance_.BtnMid.SetActive(false);
        instance_.BtnLabelLeft.text = ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_OK_RANK);
        instance_.BtnLabelRight.text = ErrorCodes.GetText(ErrorCodes.COMMON_OK1);

        // A result type of 1 shows success and 2 shows failure; any other value leaves both
        // sprites hidden.
        if (ActivityData.Instance.mResultType == 1)
        {
            instance_.SpriteSucces.SetActive(true);
        }
        else if (ActivityData.Instance.mResultType == 2)
        {
            instance_.SpriteFail.SetActive(true);
        }
        // Left asks for the rank list and keeps the panel open; right closes it and leaves the
        // dungeon.
        instance_.OnBtnLeftClick += OnWorldBossQueryRank;
        instance_.OnBtnRightClick += OnHandleClose;
    }

    public static void OnInitFreeTreasure(EliteDumplicateResult instance_)
    {
        instance_.BtnLeft.SetActive(true);
        instance_.BtnRight.SetActive(true);
        instance_.BtnMid.SetActive(false);
        instance_.BtnLabelLeft.text = ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_OK_RANK);
        instance_.BtnLabelRight.text = ErrorCodes.GetText(ErrorCodes.COMMON_OK1);
        // Left opens the free-treasure rank UI without closing this panel.
        instance_.OnBtnLeftClick += (EliteDumplicateResult instance) => 
        {
            FreeTreasureRankUI.OpenUI();
        };
        instance_.OnBtnRightClick += OnHandleClose;
    }

    static void OpenEliteResult()
    {
        WindowControl.ShowWindowWithCheckCoExist(25, true, true, true);
    }

    /// <summary>
    /// Hides the panel, which also runs OnDisable and drops all button handlers, then leaves the
    /// dungeon.
    /// </summary>
    public static void OnHandleClose(EliteDumplicateResult instance)
    {
        instance.gameObject.SetActive(false);
        MainPlayer.Instance.ExitDungeon();

    }

    public static void OnWorldBossQueryRank(EliteDumplicateResult instance)
    {
        MainPlayer.Instance.RequestWorldBossRankList();
    }

    /// <summary>
    /// Resets every reward widget to hidden, then shows only the rewards that are positive.
    /// </summary>
    public void setDisPlay()
    {
        LabelExp.gameObject.SetActive(false);
        LabelMoney.gameObject.SetActive(false);
        ExpPrompt.SetActive(false);
        MoneyPrompt.SetActive(false);
        MoneyBackGround.SetActive(false);
        ExpBackGround.SetActive(false);
		if (ActivityData.Instance.mDungeonExp > 0)
		{
			LabelExp.text = string.Format ("{0}", ActivityData.Instance.mDungeonExp);
			LabelExp.gameObject.SetActive(true);
			ExpPrompt.SetActive(true);
            ExpBackGround.SetActive(true);
		}
        
		if (ActivityData.Instance.mDungeonMoney > 0)
		{
			Vector3 moneyPos = LabelMoney.gameObject.transform.localPosition;
			Vector3 propmtPos = MoneyPrompt.transform.localPosition;
			// With exp shown, money sits in the second slot; with no exp, money moves into the
			// first slot so no gap is left, e.g. exp 0 and money 50 puts money at x -86.8.
			if (ActivityData.Instance.mDungeonExp > 0)
			{
				moneyPos.x = MONEY_START_X;
				propmtPos.x = MONEY_PROPMT_START_X;
			}
			else
			{
				moneyPos.x = EXP_START_X;
				propmtPos.x = EXP_PROMPT_START_X;
			}
			
			LabelMoney.gameObject.transform.localPosition = moneyPos;
			MoneyPrompt.transform.localPosition = propmtPos;
			LabelMoney.text = string.Format ("{0}", ActivityData.Instance.mDungeonMoney);
			LabelMoney.gameObject.SetActive(true);
			MoneyPrompt.SetActive(true);
			MoneyBackGround.SetActive(true);
		}
		// Fills as many slots as both the award list and itemList allow: 5 awards and 3 slots fill
		// 3, and slots past the award count are left as they were.
		for (int i = 0; i < ActivityData.Instance.mItemAward.Count && i < itemList.Length; ++i)
		{
			itemList[i].setIcon(ActivityData.Instance.mItemAward[i].itemId, ActivityData.Instance.mItemAward[i].itemCount);
        }

        
    }

    /// <summary>
    /// Each button handler raises its event with this panel only when some handler is subscribed.
    /// </summary>
    public void OnButtonLeftClick()
    {
        
        if (OnBtnLeftClick != null)
        {
            OnBtnLeftClick(this);
        }
    }

    public void OnButtonMiddleClick()
    {
        
        if (OnBtnMiddleClick != null)
        {
            OnBtnMiddleClick(this);
        }
    }

    public void OnButtonRightClick()
    {
        
        if (OnBtnRightClick != null)
        {
            OnBtnRightClick(this);
        }
    }
}
