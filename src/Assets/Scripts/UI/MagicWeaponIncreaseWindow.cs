/*
 * Shows the upgrade or reset panel: the item cost in green or red by bag stock, a success rate in
 * upgrade mode only, and up to three candidate weapon rows. OpenByType saves the mode. While the
 * window is enabled, every bag change calls OpenByType again with that mode, so the cost colour
 * and rows follow the inventory. The subscription is added in OnEnable and removed in OnDisable,
 * so a hidden window does no redraws.
 */
using System;
using UnityEngine;
using System.Collections;

class MagicWeaponIncreaseWindow : MonoBehaviour
{
    public const int TYPE_INCREASE = 1; // 提升
    public const int TYPE_RESET = 2;    // 重置

	public UILabel TitleLabel;
	public UILabel ConsumeLabel;
    public UILabel RateLabel;

    public UnityEngine.GameObject RateObject;

    /// <summary>
    /// Rows past the number of candidates returned are not hidden and keep whatever they showed
    /// before.
    /// </summary>
    public MagicWeaponIncreaseItem[] Items = new MagicWeaponIncreaseItem[3];

    private int CurrentType;

    void OnEnable()
    {
        MainPlayer.BagItemChanged += RefreshView;
    }
    void OnDisable()
    {
        MainPlayer.BagItemChanged -= RefreshView;
    }


    /// <summary>
    /// The slot index and item are ignored; any bag change rebuilds the whole view.
    /// </summary>
    void RefreshView(int index, ClientItem item)
    {
        OpenByType(CurrentType);
    }

    public void OpenByType(int type)
    {
        CurrentType = type;

        int currentIndex = MainPlayer.Instance.GetMagicWeaponLevel();
        // 消耗
        short consumeRef = 0;
        int consumeCount = 0;

		if (type == TYPE_INCREASE)
		{
            GodWeaponLevelUp levelup = Global.config.godweapon_config.levelup[currentIndex];
            TitleLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_TITLE_INCREASE);

            consumeRef = levelup.ItemCostID;
            consumeCount = levelup.ItemCostCount;
            // The rate is baseper divided by 100, so a baseper of 5000 shows as "50%".
            RateLabel.text = (levelup.baseper/100).ToString() + "%";
            RateObject.SetActive(true);

            // Upgrade mode lists the weapons of the next level, while reset mode lists those of
            // the current level.
            currentIndex++;
		}
		else
		{
			TitleLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_TITLE_RESET);
            
            GodWeaponReference currentWeapon =  Global.godweapon_mgr.GetReference(MainPlayer.Instance.MagicWeaponID);
            consumeRef = currentWeapon.RecastCost[0].ItemCostID;
            consumeCount = currentWeapon.RecastCost[0].ItemCostCount;
			RateObject.SetActive(false);
		}

		ItemReference refe = Global.item_mgr.GetReference(consumeRef);
        if (refe == null)
        {
            UnityEngine.Debug.Log("神兵消耗物品配置未找到");
            // Returning here skips the rows and the final SetActive, so the window is not opened.
            return;
        }

        int bagCount = MainPlayer.Instance.BagGetItemCountsByRef(consumeRef);
        // With a cost of 3 and 5 in the bag, the label reads "NameX3(5)" and turns green, because
        // 5 >= 3.
        ConsumeLabel.text = refe.Name + "X" + consumeCount.ToString() + "(" + bagCount.ToString() + ")";
		if (bagCount >= consumeCount)
		{
			ConsumeLabel.color = Color.green;
		}
		else
		{
			ConsumeLabel.color = Color.red;
		}


        ArrayList list = Global.godweapon_mgr.GetLevelReference(MainPlayer.Instance.Occupation, currentIndex );
        for (int i = 0; i < Items.Length; i++)
        {
            if ( i < list.Count)
            {
                Items[i].SetInfo( list[i] as GodWeaponReference, type);
            }
        }
        gameObject.SetActive(true);
    }


    void OnHandleClose()
    {
        gameObject.SetActive(false);
    }

}
