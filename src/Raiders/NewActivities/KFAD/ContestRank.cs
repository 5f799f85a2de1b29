/*
 * Ranking window for the contest. Whenever ActivityData reports a rank result it is opened, and on
 * every enable it rebuilds its rows from ActivityData.Instance.mContestRankData using
 * RankItemTemplate. Closing or disabling it destroys the rows and clears the stored rank data, so
 * a later opening only shows rows from a fresh rank result.
 */
using UnityEngine;

public class ContestRank : MonoBehaviour ,IUIEntry
{
    public GameObject RankInfoContainer;
    public GameObject RankItemTemplate;
    #region members
    private static ContestRank instance_;

    public static ContestRank Instance
    {
        get { return instance_; }
    }
    #endregion

    #region IUIEntry members

    public int GetDefineID()
    {
        return 0;
    }

    /// <summary>
    /// Subscribes a static handler, so every later rank result opens the window.
    /// </summary>
    public static void Initialize()
    {
        ActivityData.OnContestRankResult += OpeContestRankView;
    }

    public static void OpeContestRankView()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)WINDOW_ID.CONTEST_RANK,
            true, true, true);
    }

    #endregion

    #region events
    private void Awake()
    {
        instance_ = this;

    }
    private void OnDestroy()
    {
        instance_ = null;
    }

    private void OnEnable()
    {
        SetDesplayInfo();
    }

    public void OnClose()
    {
        // The loop repeats until the container has no children, taking the first child each pass.
        while (RankInfoContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RankInfoContainer.transform.GetChild(0).gameObject);
        }
        // Clears the shared rank list, so re-enabling without a new result builds no rows.
        ActivityData.Instance.ClearContestRankData();
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Deactivating through OnClose triggers this, which runs OnClose a second time; that pass
    /// finds no rows and already-cleared data.
    /// </summary>
    private void OnDisable()
    {
        OnClose();
    }
    public void SetDesplayInfo()
    {
        // Removes leftover rows first, so rebuilding never adds to an existing list.
        while (RankInfoContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RankInfoContainer.transform.GetChild(0).gameObject);
        }

        for (int i = 0; i < ActivityData.Instance.mContestRankData.Count; i++)
        {
            GameObject item = NGUITools.AddChild(RankInfoContainer, RankItemTemplate);
            item.SetActive(true);
            ContestRankItem itemscript = item.GetComponent<ContestRankItem>();

            if (itemscript != null)
            {
                ContestPlayerData data = ActivityData.Instance.mContestRankData[i];
                // The row is highlighted when its player serial number equals the main player's
                // Sn.
                itemscript.setItemValue(data.rank.ToString(), data.player_name,
                    data.score.ToString(), (data.player_sn == MainPlayer.Instance.Sn));
            }

            // With six or fewer entries, dragging is switched off on each row, so a short list
            // does not scroll.
            if (ActivityData.Instance.mContestRankData.Count <= 6)
            {
                UIDragPanelContents dragPanelContents = item.GetComponent<UIDragPanelContents>();
                if (dragPanelContents != null)
                {
                    dragPanelContents.enabled = false;
                }
            }
        }

        UIGrid grid = RankInfoContainer.GetComponent<UIGrid>();
        if (grid != null)
        {
            // Lays out the new rows; without this, the children added above keep the positions
            // they were created with.
            grid.Reposition();
        }
    }
    #endregion

}
