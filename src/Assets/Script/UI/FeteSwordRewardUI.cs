/*
 * Shows the reward summary for a dungeon. Initialize registers an opener for result type 56 that
 * shows window 140. When the window starts, it reads exp, money, HP used, time, grade and item
 * awards from the ActivityData singleton and starts an async load of the score background. Close
 * hides the window and then leaves the dungeon.
 */
using UnityEngine;

/// <summary>
/// 天女祭剑副本奖励说明界面
/// </summary>
public class FeteSwordRewardUI : MonoBehaviour, IUIEntry

{
	public UITexture RewardBg_tex;
	public UISprite Score;
	public UILabel UseHp;
	public UILabel UseTime;
	public UISprite RewardItem1;
	public UISprite RewardItem2;
	public UILabel Exp;
	public UILabel Money;
	public UILabel RewardItemCount1;
	public UILabel RewardItemCount2;
	public UILabel Item1name;
	public UILabel Item2name;


	string ScoreBgPath = "res/gui/pinfentubiao.tex";
	public int GetDefineID ()
	{
		return 0;
	}

	public static void Initialize ()
	{
		// The opener ignores its act_type argument and always opens window 140.
		World.DungeonResultUIOpener.RegisterOpener (56, OpenFeteSwordRewardUI);
	}

	static private void OpenFeteSwordRewardUI (int act_type)
	{
		WindowControl.ShowWindowWithCheckCoExist (140, true, false, true);
	}

	void Start ()
	{
		// The texture stays disabled until OnTexLoad assigns the loaded image.
		RewardBg_tex.enabled = false;
		XYSingleAssetLoader.AsyncLoad (ScoreBgPath, OnTexLoad, RewardBg_tex, false);

		Exp.text = ActivityData.Instance.mDungeonExp.ToString ();
		Money.text = ActivityData.Instance.mDungeonMoney.ToString ();

		UseHp.text = ActivityData.Instance.UseHpCount.ToString ();
		UseTime.text = XYTime.GetMinuteStr ((uint)ActivityData.Instance.UesTime);

		// Result types 0, 1 and 2 map to the s, a and b grade sprites; any other value shows c.
		if (ActivityData.Instance.mResultType == 0)
			Score.spriteName = "pingfenzi_s";
		else if (ActivityData.Instance.mResultType == 1)
			Score.spriteName = "pingfenzi_a";
		else if (ActivityData.Instance.mResultType == 2)
			Score.spriteName = "pingfenzi_b";
		else
			Score.spriteName = "pingfenzi_c";

		// Only the first two awards fill slots and later ones are skipped; with fewer than two,
		// the unused slot keeps its prefab values.
		for (int i = 0; i < ActivityData.Instance.mItemAward.Count; i++) {
			SItemAward item = ActivityData.Instance.mItemAward [i];
			ItemReference itemreference = Global.item_mgr.GetReference (item.itemId);

			if (i == 0) {
				RewardItem1.spriteName = UIManager.GetUISprintname (itemreference.IconFile);
				RewardItemCount1.text = item.itemCount.ToString ();
				Item1name.text = itemreference.Name;
			}

			if (i == 1) {
				RewardItem2.spriteName = UIManager.GetUISprintname (itemreference.IconFile);
				RewardItemCount2.text = item.itemCount.ToString ();
				Item2name.text = itemreference.Name;
			}
		}
	}

	void OnTexLoad (System.Object context, Object res)
	{
		UITexture texture = context as UITexture;
		// The Unity bool check also fails for a destroyed texture, and then the loaded resource is
		// dropped.
		if (!texture) {
			return;
		}
		texture.enabled = true;
		texture.mainTexture = res as Texture;
	}

	void Close ()
	{
		gameObject.SetActive (false);
		MainPlayer.Instance.ExitDungeon ();
	}
}
