using UnityEngine;

/// <summary>
/// 限时VIP冲级奖励界面
/// </summary>
public class VipTLAwardView : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.VIP_UP_TL_AWARD_UI);
    }

    /// <summary>
    /// 某个 VIP 等级礼包的领取按钮
    /// </summary>
    void OnGet(int lv)
    {
        MainPlayer.Instance.RcvVipTLAward(lv);
    }
}
