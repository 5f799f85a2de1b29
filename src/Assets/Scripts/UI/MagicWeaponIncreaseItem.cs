/*
 * Fills one candidate row of the magic weapon upgrade or reset window from a GodWeaponReference,
 * and when its button is handled, asks MainPlayer to upgrade or reset once the item cost is
 * covered. SetInfo has to run first, because it stores the row's weapon ID and the mode that
 * OnHandleIncrease later uses. The icon loads asynchronously, and its texture stays hidden until
 * the load callback shows it.
 */
using System;
using UnityEngine;



class MagicWeaponIncreaseItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel LevelLabel;
	public UILabel PropertyLabel;
	public UILabel ButtonTextLabel;
	public UITexture ItemTexture;

    private int RefID;
    private int ItemType;

    public void SetInfo(GodWeaponReference refe, int type)
    {
		RefID = refe.ID;
        NameLabel.text = refe.Name;
		LevelLabel.text = GlobalFun.getQualityLevelZh(refe.Level, true);
		PropertyLabel.text = refe.Note;

        if ( type == MagicWeaponIncreaseWindow.TYPE_INCREASE)
        {
            ButtonTextLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE);
        }
        else
        {
            ButtonTextLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_RESET);
        }


        // Hidden until the new icon arrives, so a reused row never shows the icon of its previous
        // weapon in the meantime.
        ItemTexture.gameObject.SetActive(false);
		XYSingleAssetLoader.AsyncLoad(refe.IconFile + ".tex", OnInfoWeaponLoaded, null);


        ItemType = type;
    }
    void OnInfoWeaponLoaded(object context, UnityEngine.Object res)
    {
        // Without a MagicWeaponView instance, the texture is neither assigned nor shown.
        if (MagicWeaponView.Instance == null)
        {
            return;
        }

        ItemTexture.mainTexture = res as UnityEngine.Texture;
        ItemTexture.gameObject.SetActive(true);
    }

    void OnHandleIncrease()
    {
        if ( ItemType == MagicWeaponIncreaseWindow.TYPE_INCREASE)
        {
            // The cost entry is indexed by the player's current level, so it is the same levelup
            // entry whose cost the window shows in its consume label.
            GodWeaponLevelUp item = Global.config.godweapon_config.levelup[MainPlayer.Instance.GetMagicWeaponLevel()];
            if (MainPlayer.Instance.CheckItemEnough(item.ItemCostID, item.ItemCostCount))
            {
                MainPlayer.Instance.MagicWeaponIncrease(RefID);
            }
        }
        else
        {
            // The reset cost comes from the first RecastCost entry of the player's current weapon,
            // not of this row's weapon.
            GodWeaponReference refe = Global.godweapon_mgr.GetReference( MainPlayer.Instance.MagicWeaponID );
            int itemID = refe.RecastCost[0].ItemCostID;
            int itemCount = refe.RecastCost[0].ItemCostCount;
            // When the bag lacks the items, no request is sent and nothing else happens here.
            if ( MainPlayer.Instance.CheckItemEnough(itemID, itemCount))
            {
                MainPlayer.Instance.MagicWeaponReset(RefID);
            }
        }

    }


}
