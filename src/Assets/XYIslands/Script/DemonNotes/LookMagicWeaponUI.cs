/*
 * Shows the queried player's magic weapon each time the panel is enabled: level, name, fight
 * value, icon, nine computed properties and up to four inlaid stones. All data is read from the
 * QueryPlayer singleton in OnEnable. Stone clicks open item tips through a handler that is added
 * in OnEnable and removed in OnDisable.
 */
using UnityEngine;
using Games.GlobalDefine;

class LookMagicWeapon : MonoBehaviour
{
    public UILabel InfoLevelLabel;
    public UILabel InfoNameLabel;
    public UILabel InfoFightValueLabel;
    public UITexture InfoWeaponTexture;
    public UILabel[] InfoPropertyLabels = new UILabel[9];
    public UIBagItem[] InfoSoulItems = new UIBagItem[4];

    void OnEnable()
    {
        GodWeaponReference gwr = Global.godweapon_mgr.GetReference(QueryPlayer.GetInstance().magicWeaponId);
        // Without a weapon reference, nothing is refreshed and no click handlers are attached.
        if (null == gwr)
            return;
        InfoLevelLabel.text = GlobalFun.getQualityLevelZh(gwr.Level, true);
        InfoNameLabel.text = gwr.Name;
        InfoFightValueLabel.text = DamageInfo.getNumberString((float)QueryPlayer.GetInstance().GetMagicWeaponFightValue(), DamageInfo.NumberType.NumberType_Yellow);
        // The icon stays hidden until the async load callback assigns the texture and shows it.
        InfoWeaponTexture.gameObject.SetActive(false);
        XYSingleAssetLoader.AsyncLoad(gwr.IconFile + ".tex", OnInfoWeaponLoaded, null);

        // Properties come from the weapon reference combined with the player's progress. The nine
        // labels are addressed by fixed index, so the inspector array needs at least nine entries.
        GodWeaponPropertyConfig config = Formula.GodWeaponLevelup(gwr, QueryPlayer.GetInstance().magicWeaponProgress);
        InfoPropertyLabels[0].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, config.max_hp);
        InfoPropertyLabels[1].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ATT_LABEL, config.normal_atk);
        InfoPropertyLabels[2].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_DEF_LABEL, config.normal_def);
        InfoPropertyLabels[3].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HIT_LABEL, config.hit_value);
        InfoPropertyLabels[4].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIOD_LABEL, config.dodge_value);
        InfoPropertyLabels[5].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, config.crit_value);
        InfoPropertyLabels[6].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, config.critavoid_value);
        InfoPropertyLabels[7].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_ATT_LABEL, config.all_attr_atk);
        InfoPropertyLabels[8].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_DEF_LABEL, config.all_attr_def);

        ClientItem[] stones = QueryPlayer.GetInstance().magicWeaponStone;
        for (int i = 0; i < InfoSoulItems.Length; i++)
        {
            // A null stone array or an empty slot hides that slot. UIIndex_ is the slot number
            // that OnInfoItemClick later uses to index the same stone array.
            if (null == stones || null == stones[i])
            {
                InfoSoulItems[i].gameObject.SetActive(false);
                continue;
            }
            InfoSoulItems[i].gameObject.SetActive(true);
            InfoSoulItems[i].SetItemInfo(Global.item_mgr.GetReference(stones[i].refid), stones[i].count, -1, true, true);
            InfoSoulItems[i].UIIndex_ = i;
        }
        // These additions pair with the removals in OnDisable, so repeated enable and disable
        // cycles do not stack subscriptions.
        for (int i = 0; i < InfoSoulItems.Length; i++)
        {
            InfoSoulItems[i].OnItemClick += OnInfoItemClick;
        }
    }
    void OnDisable()
    {
        for (int i = 0; i < InfoSoulItems.Length; i++)
        {
            InfoSoulItems[i].OnItemClick -= OnInfoItemClick;
        }
    }
    public void OnInfoItemClick(int index)
    {
        // The stone is looked up again at click time rather than cached, and an empty slot shows
        // no tip.
        ClientItem item = QueryPlayer.GetInstance().magicWeaponStone[index];

        if (item != null)
        {
            MianFaceUI.ShowTip(item, item.count, Input.mousePosition);
        }
    }
    void OnInfoWeaponLoaded(object context, UnityEngine.Object res)
    {
        InfoWeaponTexture.mainTexture = res as Texture;
        InfoWeaponTexture.gameObject.SetActive(true);
    }
}
