/*
 * Shows one level-fund reward row: the required level, the reward amount, and a sprite for its
 * claim state chosen from the player's level and the claimed-award record.
 */
using UnityEngine;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;

public class FundAwardItem : MonoBehaviour
{
    public UILabel levelLabel;
    public UILabel countLabel;
    public UISprite stateSprite;

    public FundAwardItem()
    {
    }

    /// <summary>
    /// 设置等级基金奖励领取状态
    /// </summary>
    /// <param name="info"></param>
    /// <param name="index">这里是索引，因为男法娃的奖励不能完全显示</param>
    public void SetLevelFundItemInfo(LevelFundItemInfo info, int index)
    {
        this.levelLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.LEVEL_FUND_REACH_LEVEL_LABEL, new object[] { info.level });
        this.countLabel.text = info.value.ToString();
        // Level comes first, then claimed status, then claimable. The claim lookup is one-based,
        // so index 0 checks award 1.
        if (info.level > MainPlayer.Instance.Level)
        {
            this.stateSprite.spriteName = "dengjibuzu"; 
        }
        else if (ActivityData.Instance.IsLevelFundAward(index + 1))
        {
            this.stateSprite.spriteName = "yilingqu";
        }
        else
        {
            this.stateSprite.spriteName = "kelingqu";
        }
    }
}
