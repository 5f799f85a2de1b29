/*
 * Shows the arena ranking window, opened when ActivityData reports a rank result. Every time it is
 * enabled, it rebuilds one row per rank entry. Deactivating it runs OnClose through OnDisable.
 * OnClose clears the rows and the stored rank data, then requests arena info again, whose result
 * refreshes or reopens the main arena window.
 */
using UnityEngine;

public class OfflineArenaRank : MonoBehaviour, IUIEntry
{
    public GameObject RankInfoContainer;
    public GameObject RankItemTemplate;

    private static OfflineArenaRank instance_;
    public static OfflineArenaRank Instance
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
        ActivityData.OnOfflineArenaRankResult += OpenOfflineArenaRankView;
    }

    public static void OpenOfflineArenaRankView()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WindowID_OfflineArenaRank, true, true, true);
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
        SetDesplayInfo();
    }

    public void OnClose()
    {
        // The loop ends only because each destroy removes the child from the container at once.
        while (RankInfoContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RankInfoContainer.transform.GetChild(0).gameObject);
        }

        ActivityData.Instance.ClearOfflineArenaRankData();
        gameObject.SetActive(false);
        OfflineArena.OnHandleOfflineArena();
    }

    void OnDisable()
    {
        OnClose();
    }

    public void SetDesplayInfo()
    {
        // Old rows are removed first so that repeated enables do not stack duplicate rows.
        while (RankInfoContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RankInfoContainer.transform.GetChild(0).gameObject);
        }

        for (int i = 0; i < ActivityData.Instance.mOfflineArenaRankData.Count; i++)
        {
            var nGameObject = NGUITools.AddChild(RankInfoContainer, RankItemTemplate);
            nGameObject.SetActive(true);

            OfflineArenaRankItem item = nGameObject.GetComponent<OfflineArenaRankItem>();
            if (item != null)
            {
                item.setInfo(ActivityData.Instance.mOfflineArenaRankData[i]);
            }
        }

        UIGrid grid = RankInfoContainer.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }
}
