/*
 * Drives the offline arena window: the player's own line, the opponent slots and the fight record
 * list. Initialize hooks OpenOfflineArenaView to ActivityData's info result. It also registers an
 * opener that only requests info and returns null, so the window appears when that result event
 * fires. If the window is already active, the event refreshes it in place. Otherwise OnEnable
 * fills it, and OnDisable drops the reward subscription and clears the record rows through
 * OnClose.
 */
using System.Collections.Generic;
using UnityEngine;

public class OfflineArena : MonoBehaviour, IUIEntry
{
    #region Unity elements

    public UILabel LabelName;
    public UILabel LabelLevel;
    public UILabel LabelChanllengeCount;
    public UILabel LabelPayCount;
    public UILabel LabelRank;
    public UILabel LabelFightValue;
    public UISprite SpriteHead;
    public GameObject ButtonGetAward;
    public List<OfflineArenaMatchItem> MatchList;
    public GameObject RecordItemTemplate;
    public GameObject RecordContainer;
    #endregion

    public static List<OfflineArenaRecordItem> RecordList = new List<OfflineArenaRecordItem>();

    ActivityReference Ref;

    /// <summary>
    /// Arena entries already used, read from MainPlayer in OnEnable and again on each in-place
    /// refresh; SetSelfInfo derives the remaining counts from it.
    /// </summary>
    int enterCount;

    private static OfflineArena instance_;
    public static OfflineArena Instance
    {
        get
        {
            return instance_;
        }
    }

    public int GetDefineID()
    {
        return (int)WindowID.WindowID_Null;
    }

    public static void Initialize()
    {
        ActivityData.OnOfflineArenaInfoResult += OpenOfflineArenaView;
        ActivityUIOpener.RegOpener((int)ActivityFunID.OfflineArena, OnHandleOfflineArena);
    }

    public static GameObject OnHandleOfflineArena()
    {
        MainPlayer.Instance.RequestOfflineInfo();
        return null;
    }

    public static void OpenOfflineArenaView()
    {
        // 窗口开着时 (挑战的回应) 不再走 OnEnable: 名次、对手和记录就地刷新
        if (instance_ != null && instance_.gameObject.activeInHierarchy)
        {
            instance_.enterCount = MainPlayer.Instance.GetActEnterCount((int)ActivityFunID.OfflineArena);
            instance_.SetSelfInfo();
            instance_.SetMatchInfo();
            instance_.UpdateRecords();
        }
        WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WindowID_OfflineArena, true, true, true);
    }

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    void OnEnable()
    {
        Ref = Global.activity_mgr.GetReference((int)ActivityFunID.OfflineArena);
        enterCount = MainPlayer.Instance.GetActEnterCount((int)ActivityFunID.OfflineArena);

        MainPlayer.OfflineArenaRewardEvent += SetReward;

        SetSelfInfo();
        SetMatchInfo();
        UpdateRecords();
    }

    public void OnClose()
    {
        // The loop ends only because each destroy removes the child from the container at once;
        // otherwise the child count would never drop.
        while (RecordContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RecordContainer.transform.GetChild(0).gameObject);
        }

        gameObject.SetActive(false);
    }

    void OnDisable()
    {
        MainPlayer.OfflineArenaRewardEvent -= SetReward;
        OnClose();
    }

    public void SetReward(int count)
    {
        // Any positive count enables both the image button and its message sender; zero or less
        // disables both.
        bool state = count > 0;

        UIImageButton button = ButtonGetAward.GetComponent<UIImageButton>();
        if (button != null)
        {
            button.isEnabled = state;
        }

        UIButtonMessage message = ButtonGetAward.GetComponent<UIButtonMessage>();
        if (message != null)
        {
            message.enabled = state;
        }
    }

    public void SetSelfInfo()
    {
        LabelName.text = MainPlayer.Instance.Name;
        LabelLevel.text = string.Format("Lv{0}", MainPlayer.Instance.Level);

        // Free entries left are FreeEnterCount plus the VIP extra, minus enterCount. Once those
        // are spent, the shortfall comes out of the paid entries. With 5 free, 2 VIP, 3 paid and 9
        // used, freeCount is -2, so the labels show 0/7 and paid 1/3.
        int freeCount = Ref.FreeEnterCount + MainPlayer.Instance.getVipOfflineArenaExtEnter() - enterCount;
        int payCount = freeCount + Ref.PayEnterCount;

        if (freeCount < 0)
        {
            freeCount = 0;
        }
        else
        {
            payCount = Ref.PayEnterCount;
        }

        LabelChanllengeCount.text = string.Format("{0}/{1}", freeCount, Ref.FreeEnterCount + MainPlayer.Instance.getVipOfflineArenaExtEnter());
        LabelPayCount.text = string.Format("{0}/{1}", payCount, Ref.PayEnterCount);
        LabelRank.text = string.Format("{0}", ActivityData.Instance.mOfflineArenaData.rank);
        LabelFightValue.text = MainPlayer.Instance.FightValue.ToString();
        SpriteHead.spriteName = ClientRole.HeadUIname(MainPlayer.Instance.Occupation);
        // The reward button is synced here from MainPlayer's stored count, and later through
        // OfflineArenaRewardEvent while enabled.
        SetReward(MainPlayer.Instance.OfflineArenaRewardCount);
    }

    public void SetMatchInfo()
    {
        foreach (var item in MatchList)
        {
            item.gameObject.SetActive(false);
        }

        // MatchList must hold at least as many slots as there are match entries; slots beyond the
        // data stay hidden.
        for (int i = 0; i < ActivityData.Instance.mOfflineArenaMatchData.Count; i++)
        {
            MatchList[i].gameObject.SetActive(true);
            MatchList[i].SetDisplayInfo(ActivityData.Instance.mOfflineArenaMatchData[i]);
        }
    }

    public void UpdateRecords()
    {
        // With no record list, the rows already built are left as they are.
        if (ActivityData.Instance.mOfflineArenaRecords == null)
        {
            return;
        }

        while (RecordContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RecordContainer.transform.GetChild(0).gameObject);
        }

        for (int i = 0; i < ActivityData.Instance.mOfflineArenaRecords.Count; i++)
        {
            var nGameObject = NGUITools.AddChild(RecordContainer, RecordItemTemplate);
            nGameObject.SetActive(true);

            OfflineArenaRecordItem item = nGameObject.GetComponent<OfflineArenaRecordItem>();
            if (item != null)
            {
                item.setRecordInfo(ActivityData.Instance.mOfflineArenaRecords[i]);
            }
        }

        UIGrid grid = RecordContainer.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Appends a single row without clearing the existing ones, unlike UpdateRecords.
    /// </summary>
    public void AddRecord(OfflineArenaRecord record)
    {
        var nGameObject = NGUITools.AddChild(RecordContainer, RecordItemTemplate);
        nGameObject.SetActive(true);

        OfflineArenaRecordItem item = nGameObject.GetComponent<OfflineArenaRecordItem>();
        if (item != null)
        {
            item.setRecordInfo(record);
        }

        UIGrid grid = RecordContainer.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    public void OnHandleGetAward()
    {
        MainPlayer.Instance.RequestOfflineArenaReward();
    }

    public void OnHandleRank()
    {
        MainPlayer.Instance.RequestOfflineArenaRank();
    }
}
