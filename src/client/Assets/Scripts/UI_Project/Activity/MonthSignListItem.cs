/*
 * Shows one day of the monthly sign-in reward grid: the reward icon, its quality frame, a signed
 * or unsigned look and a highlight on the next day to sign. MonthSignUI calls SetItemInfo with the
 * zero-based day index, the reward config, the player's sign count and the month reward flag. A
 * click shows the tooltip of the stored reward.
 */
using UnityEngine;

class MonthSignListItem : MonoBehaviour
{
    //进度图标相关
    public UISprite ItemIcon;
    public UISprite ItemFrameIcon;
    public UILabel CountLabel;
    public UILabel DayLabel;
    public UISprite SigndIcon;
    public UISlicedSprite light;
    public UISprite dark;
    MonthDaySignReward rewardInfo = null;

    //进度图标相关的数据
    public int current_month_sign = -1;
    
    public void SetItemInfo(int dayCount, MonthDaySignReward rewardConfig, int signDayCounts, bool month_sign_reward)
    {
        var refer = Global.item_mgr.GetReference(rewardConfig.item_id);
        rewardInfo = rewardConfig;

        this.ItemIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(refer.IconFile));
        this.ItemIcon.spriteName = UIManager.GetUISprintname(refer.IconFile);
        if (refer.Quality >= 0)
            this.ItemFrameIcon.color = ItemReference.GetColorByQuality(refer.Quality);
        else
            ItemFrameIcon.enabled = false;
        // Days before the sign count are shown as signed. With signDayCounts 3, indices 0–2 show
        // the signed icon and day numbers 1–3 instead of the item count.
        if (signDayCounts > dayCount)
        {
            if (!SigndIcon.gameObject.activeSelf)
                SigndIcon.gameObject.SetActive(true);
            this.CountLabel.text = string.Empty;
            this.DayLabel.text = (dayCount + 1).ToString();
            if (dark != null && !dark.gameObject.activeSelf)
                dark.gameObject.SetActive(true);
        }
        else
        {
            if (SigndIcon.gameObject.activeSelf)
                SigndIcon.gameObject.SetActive(false);
            this.CountLabel.text = GlobalFun.CountFormat(rewardConfig.item_count);
            this.DayLabel.text = string.Empty;
        }

        // Takes the sign count only while the stored value is -1 or 0; a non-zero stored count is
        // kept.
        if (current_month_sign == -1 || current_month_sign == 0)
        {
            current_month_sign = signDayCounts;
        }

        // The day whose index equals the sign count is the next one to sign. It is lit and scaled
        // to 1.1 unless month_sign_reward is set, and every other day is reset to scale 1.
        if (signDayCounts == dayCount && !month_sign_reward)
        {
            if (!light.gameObject.activeSelf)
                light.gameObject.SetActive(true);

            this.gameObject.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
        }
        else
        {
            if (light.gameObject.activeSelf)
                light.gameObject.SetActive(false);

            this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    public void OnClick()
    {
        // rewardInfo is null until SetItemInfo has run.
        ActivitysUI.ShowItemTips(ClientItem.Create(rewardInfo.item_id, rewardInfo.item_count));
    }
}
