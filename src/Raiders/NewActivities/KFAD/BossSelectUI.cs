/*
 * Window listing selectable bosses: each time it is enabled it copies the boss_select config
 * entries into the item slots with the same index. A static instance set in Awake lets
 * BossSelectItem close the window after the player picks a boss.
 */
using UnityEngine;

public class BossSelectUI : MonoBehaviour ,IUIEntry
{
    private static BossSelectUI instance_;

    public BossSelectItem[] select_item;

    public int GetDefineID()
    {
        return 0;
    }
    /// <summary>
    /// Registers the opener with ActivityUIOpener under the BOSS_UI activity id.
    /// </summary>
    public static void Initialize()
    {
        ActivityUIOpener.RegOpener((int)ACTIVITY_IDS.BOSS_UI, OpenBossSelectWnd);
    }

    private void Awake()
    {
        instance_ = this;
    }


    private void OnEnable()
    {
        BossSelectInfor[] bossInfor = Global.config.boss_select.SelectConf;

        // Pairs config entry i with slot i and skips pairs where either side is null; slots
        // without a matching entry keep their earlier contents.
        for (int i = 0; i < bossInfor.Length; i++)
        {
            if (bossInfor[i] != null && select_item[i] != null)
            {
                select_item[i].SetBossInformation(bossInfor[i]);
            }
        }
    }

    public static GameObject OpenBossSelectWnd()
    {
        return WindowControl.ShowWindowWithCheckCoExist((int)WINDOW_ID.FIELD_WINDOW,true,true,true);
    }

    /// <summary>
    /// Needs Awake to have run; it only deactivates the window when it is active in the hierarchy.
    /// </summary>
    public static void CloseBossSelectWnd()
    {
        if (instance_.gameObject.activeInHierarchy)
        {
            instance_.gameObject.SetActive(false);
        }
    }
}
