/*
 * Fills a player-inspection header with name, level and fight value from a QueryPlayer record, and
 * picks a camp icon sprite from the camp number.
 */
using UnityEngine;
using Games.GlobalDefine;

public class LookPlayerEquip : MonoBehaviour 
{	
	public UILabel Name;
    public UILabel Level;
	public UILabel FightValue;
	public UISprite MPConutry;
	
	public void SetEquipInfo(QueryPlayer infor_) 
	{
        Name.text = infor_.name_;
        Level.text = string.Format("LV {0}", infor_.level_.ToString());
        FightValue.text = infor_.fightvalue.ToString();

        // The icon is re-shown first because the default case may have hidden it on an earlier
        // call; camps 0, 1 and 2 each pick a sprite, and any other value hides the icon.
        MPConutry.gameObject.SetActive(true);
        switch (infor_.camp_)
        {
            case 0:
                MPConutry.spriteName = "guo_shu";
                break;
            case 1:
                MPConutry.spriteName = "guo_wei";
                break;
            case 2:
                MPConutry.spriteName = "guo_wu";
                break;
            default:
                MPConutry.gameObject.SetActive(false);
                break;
        }
	}
	
	
	
}
