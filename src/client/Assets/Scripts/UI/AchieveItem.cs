/*
 * Renders one achievement row in either its finished or its unfinished state. Each state toggles
 * the matching object groups and fills the point, description and reward labels. The finished
 * state also sets the claim button, and the unfinished state also sets the progress display.
 * SetInfo chooses the state and loads a category icon by AchieveKind1. OnRewardRequest sends the
 * ID saved by the last SetFinishedInfo or SetUnFinishInfo call, so one of them must run before a
 * claim.
 */
using System;
using UnityEngine;

class AchieveItem : MonoBehaviour
{
	
	public UITexture GuiIcon;
	public UILabel TargetLabel;		// 成就描述
	public UILabel RewardLabel;		// 奖励描述
	public UILabel PointLabel;		// 成就点
	public GameObject FinishObjs;		// 成就完成状态下显示
	public UILabel RewardBtnLabel;		// 领取奖励按钮描述
	
	private bool rewarded;
	private bool finished;
	
	public GameObject NotFinishObjs;		// 成就未完成状态下显示
	public GameObject ProgressBk;		// 成就未完成状态下显示，并且进度条存在
	
	

	public UILabel ProgressLabel;		// 成就未完成状态下显示，且进度显示存在
	
	private AchieveReference achieveConfig;

	public UIImageButton rewardButton;
	
	
	public void SetInfo(AchieveReference config, bool finished = false, bool rewarded = false)
	{
		if (finished)
		{
			SetFinishedInfo(config, rewarded);
		}
		else
		{
			SetUnFinishInfo(config);
		}
		// Kinds 0 to 3 each load their own icon. Any other kind loads nothing, and GuiIcon keeps
		// its previous texture.
		switch (config.AchieveKind1)
		{
		case 2:
			XYSingleAssetLoader.AsyncLoad("res/gui/icon_bubugaosheng.tex", this.OnIconLoaded, null);
			break;
		case 1:
			XYSingleAssetLoader.AsyncLoad("res/gui/icon_sanguorensheng.tex", this.OnIconLoaded, null);
			break;
		case 3:
			XYSingleAssetLoader.AsyncLoad("res/gui/icon_tianxiawushuang.tex", this.OnIconLoaded, null);
			break;
		case 0:
			XYSingleAssetLoader.AsyncLoad("res/gui/icon_mingyangtianxia.tex", this.OnIconLoaded, null);
			break;
		default:
			break;
		}
		
	}
	
	private void OnIconLoaded(object context, UnityEngine.Object res)
	{
		Texture iconTexture = res as Texture;
		// A load that gives no Texture leaves the current icon in place.
		if (iconTexture != null)
		{
			GuiIcon.mainTexture = iconTexture;
		}
		
	}
	
	public void SetFinishedInfo(AchieveReference config, bool rewarded)
	{
		achieveConfig = config;
		
		finished = true;
		this.rewarded = rewarded;

		if (!FinishObjs.activeSelf)
		{
			FinishObjs.SetActive(true);
		}
		if (NotFinishObjs.activeSelf)
		{
			NotFinishObjs.SetActive(false);
		}
		
		if (rewarded)
		{
			RewardBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_RECEIVED);
		}
		else
		{
			RewardBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_CLICK_RECEIVED);
		}
		
		PointLabel.text = achieveConfig.point.ToString();
		TargetLabel.text = achieveConfig.Comment.ToString();
		// With an amount of 50, the label reads the amount text followed by "X50".
		RewardLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT) + "X" + achieveConfig.amount.ToString();

        // Once rewarded, the button is disabled, so a claim can only start from a finished row
        // that has not been rewarded yet.
        if (this.rewarded)
        {
            this.rewardButton.isEnabled = false;
        }
        else
        {
            this.rewardButton.isEnabled = true;
        }
	}
	
	public void SetUnFinishInfo(AchieveReference config)
	{
		achieveConfig = config;
		
		finished = false;
		// An unfinished achievement is always treated as not rewarded.
		rewarded = false;
		
		if (FinishObjs.activeSelf)
		{
			FinishObjs.SetActive(false);
		}
		if (!NotFinishObjs.activeSelf)
		{
			NotFinishObjs.SetActive(true);
		}
		
		
		
		PointLabel.text = achieveConfig.point.ToString();
		TargetLabel.text = achieveConfig.Comment.ToString();
		RewardLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT) + "X" + achieveConfig.amount.ToString();
		
		
		int curValue = 0;
		int needValue = 0;
		// Progress is read from the first condition only. When needValue is positive, the label
		// shows "cur/need" using BigNumberToStr and the progress background is shown. When it is
		// zero or less, the text is cleared and the background is hidden.
		MainPlayer.Instance.GetAchieveCompleteProcess(config.Condition[0], out curValue, out needValue);
		if (needValue  > 0)
		{
			ProgressLabel.text = XYMisc.BigNumberToStr(curValue) + "/" + XYMisc.BigNumberToStr(needValue);
			if (!ProgressBk.activeSelf)
			{
				ProgressBk.SetActive(true);
			}
		}
		else
		{
			ProgressLabel.text = string.Empty;
			if (ProgressBk.activeSelf)
			{
				ProgressBk.SetActive(false);
			}
		}
	}
	
	public void OnRewardRequest()
	{
		MainPlayer.Instance.SendAchieveReward(achieveConfig.ID);
	}
}
