/*
 * Fills the achievement summary each time the panel is enabled. It shows the total achievement
 * points, four lines of completed versus total counts for kinds 0 to 3, and up to three slots for
 * the player's latest achievements. Values are read from the QueryPlayer singleton and
 * Global.achieve_mgr. Nothing is cached, so every reopen reflects the current data.
 */
using UnityEngine;

class LookAcheveUI : MonoBehaviour
{
    public GameObject BlanketPanel;
    public AchieveItem BlanketPanelAchieveItem1;
    public AchieveItem BlanketPanelAchieveItem2;
    public AchieveItem BlanketPanelAchieveItem3;
    public UILabel BlanketPanelConent1;
    public UILabel BlanketPanelConent2;
    public UILabel BlanketPanelConent3;
    public UILabel BlanketPanelConent4;
    public UILabel AllAchievePointLabel;
    void OnEnable()
    {
        SetBlanketInfo();
        // Joins text looked up through ErrorCodes, a colon and the point total, for example the
        // text followed by ":1200".
        AllAchievePointLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE_POINT) + ":" + QueryPlayer.GetInstance().achieve_point.ToString();
    }

    void OnDestroy()
    {

    }


    public void SetBlanketInfo()
    {

        // Each line reads name, colon, completed, slash, total. With 3 of 10 done in kind 0, it
        // shows name:3/10.
        BlanketPanelConent1.text = EditorEnumDescribe<AchieveKind1>.GetName(0) + ":" + QueryPlayer.GetInstance().AchieveType1CompleteCount(0) + "/" + Global.achieve_mgr.GetAchieveCountByKind1(0);
        BlanketPanelConent2.text = EditorEnumDescribe<AchieveKind1>.GetName(1) + ":" + QueryPlayer.GetInstance().AchieveType1CompleteCount(1) + "/" + Global.achieve_mgr.GetAchieveCountByKind1(1);
        BlanketPanelConent3.text = EditorEnumDescribe<AchieveKind1>.GetName(2) + ":" + QueryPlayer.GetInstance().AchieveType1CompleteCount(2) + "/" + Global.achieve_mgr.GetAchieveCountByKind1(2);
        BlanketPanelConent4.text = EditorEnumDescribe<AchieveKind1>.GetName(3) + ":" + QueryPlayer.GetInstance().AchieveType1CompleteCount(3) + "/" + Global.achieve_mgr.GetAchieveCountByKind1(3);
        // A slot shows only when last_achieve is long enough for its index and the entry is
        // nonzero; zero means empty. The active state is changed only when it differs.
        if (QueryPlayer.GetInstance().last_achieve.Length > 0 && QueryPlayer.GetInstance().last_achieve[0] != 0)
        {
            if (!BlanketPanelAchieveItem1.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem1.gameObject.SetActive(true);
            }
            // Passes the achievement reference, a fixed true, and whether the player has claimed
            // the reward.
            BlanketPanelAchieveItem1.SetInfo(Global.achieve_mgr.GetReference(QueryPlayer.GetInstance().last_achieve[0]),true, QueryPlayer.GetInstance().IsAchieveRewarded(QueryPlayer.GetInstance().last_achieve[0]));
        }
        else
        {
            if (BlanketPanelAchieveItem1.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem1.gameObject.SetActive(false);
            }
        }
        // Same rule for the second entry, at index 1.
        if (QueryPlayer.GetInstance().last_achieve.Length > 1 && QueryPlayer.GetInstance().last_achieve[1] != 0)
        {
            if (!BlanketPanelAchieveItem2.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem2.gameObject.SetActive(true);
            }
            BlanketPanelAchieveItem2.SetInfo(Global.achieve_mgr.GetReference(QueryPlayer.GetInstance().last_achieve[1]),true, QueryPlayer.GetInstance().IsAchieveRewarded(QueryPlayer.GetInstance().last_achieve[1]));
        }
        else
        {
            if (BlanketPanelAchieveItem2.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem2.gameObject.SetActive(false);
            }
        }
        // Same rule for index 2. Entries past the third never appear.
        if (QueryPlayer.GetInstance().last_achieve.Length > 2 && QueryPlayer.GetInstance().last_achieve[2] != 0)
        {
            if (!BlanketPanelAchieveItem3.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem3.gameObject.SetActive(true);
            }
            BlanketPanelAchieveItem3.SetInfo(Global.achieve_mgr.GetReference(QueryPlayer.GetInstance().last_achieve[2]), true, QueryPlayer.GetInstance().IsAchieveRewarded(QueryPlayer.GetInstance().last_achieve[2]));
        }
        else
        {
            if (BlanketPanelAchieveItem3.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem3.gameObject.SetActive(false);
            }
        }
    }

}
