/*
 * Level-fund window. It fills its fund-tier rows and per-level award rows from MiscLevelFundProxy,
 * and redraws whenever ActivityData raises the level-fund award event while it is enabled. It also
 * sends buy and claim requests to the server.
 */
using UnityEngine;

/// <summary>
/// 等级基金界面
/// </summary>
public class LevelFundUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.LEVEL_FUND_UI);
    }

    void OnEnable()
    {
        Refresh();
        ActivityData.OnEventLevelFundAward += Refresh;
    }

    void OnDisable()
    {
        ActivityData.OnEventLevelFundAward -= Refresh;
    }

    /// <summary>
    /// 基金档位 (FundItem) 和买了的档位各等级的返还 (FundAwardItem)
    /// </summary>
    void Refresh()
    {
        FundItem[] funds = GetComponentsInChildren<FundItem>(true);
        LevelFundInfo[] infos = MiscLevelFundProxy.levelfundinfo;
        // Fills rows only up to the shorter of the two lengths. Extra rows keep their old data,
        // and a null info array fills none.
        for (int i = 0; infos != null && i < infos.Length && i < funds.Length; i++)
            funds[i].SetLevelFundInfo(infos[i]);
        // Award rows are filled only when the player has bought a fund, meaning levelFundType is
        // non-zero.
        LevelFundInfo info = MainPlayer.Instance.levelFundType == 0 ? null : MiscLevelFundProxy.currentLevelFundInfo;
        FundAwardItem[] awards = GetComponentsInChildren<FundAwardItem>(true);
        for (int i = 0; info != null && i < info.levelFundItemInfo.Length && i < awards.Length; i++)
            awards[i].SetLevelFundItemInfo(info.levelFundItemInfo[i], i);
    }

    /// <summary>
    /// 购买按钮: 买选中的档位 (没选档位时不理)
    /// </summary>
    void OnBuy()
    {
        if (FundItem.SelectedItem == null)
            return;
        using (var msg = new MsgPacket.LevelFundMsg())
        {
            msg.Buy(FundItem.SelectedItem.levelFundInfo.type);
            msg.Send();
        }
    }

    /// <summary>
    /// 领取按钮: 领到了等级的返还
    /// </summary>
    void OnGet()
    {
        using (var msg = new MsgPacket.LevelFundMsg())
        {
            msg.Award();
            msg.Send();
        }
    }
}
