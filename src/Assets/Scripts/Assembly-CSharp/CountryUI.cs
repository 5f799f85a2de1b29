/*
 * Country window that shows the king's name. On each enable it subscribes to the official-list
 * event and requests the list, then fills the label when the list arrives.
 */
using UnityEngine;

/// <summary>
/// 国家界面: 本国的国王 (官职列表)
/// </summary>
public class CountryUI : MonoBehaviour
{
    public UILabel kingLabel_;

    /// <summary>
    /// 打开时显示的分页, null为默认页
    /// </summary>
    public static string CurrentTab = null;

    public static GameObject OpenUI(string tab)
    {
        CurrentTab = tab;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COUNTRY_UI);
    }

    void OnEnable()
    {
        MainPlayer.OnEventOfficialList += OnOfficialList;
        MainPlayer.Instance.RequestOfficialList();
    }

    void OnDisable()
    {
        MainPlayer.OnEventOfficialList -= OnOfficialList;
    }

    void OnOfficialList()
    {
        // Cleared first, so a list with no king leaves the label empty; if several entries match,
        // the last one wins.
        kingLabel_.text = string.Empty;
        foreach (OfficialPosition op in MainPlayer.Instance.GetOfficialEnumerator())
        {
            if (MiscCountryConfig.IsKing(op.op_id))
            {
                kingLabel_.text = op.name;
            }
        }
        LOG.Trace("CountryUI: 国王 {0}", kingLabel_.text);
    }
}
