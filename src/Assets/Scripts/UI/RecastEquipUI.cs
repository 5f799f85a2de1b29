/*
 * Shows the recast panel for the equipment currently selected in EquipEnchanceMainUI. When the
 * panel is enabled it asks the main window for the selection; with no selection it shows the
 * no-equip tip and hides itself. SetEquipInfo shows the icon, name, stars out of the maximum, up
 * to five hold-effect rows including the star bonus, and what recasting returns. OnRecast needs at
 * least one star and asks for confirmation. DoRecastEquip then checks bag space for the returned
 * items and sends the stored index and type to MainPlayer.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RecastEquipUI : MonoBehaviour 
{
    public UISprite EquipIcon;                              // 装备图标
    public UILabel EquipName;                               // 装备名称
    public UILabel EquipType;                               // 装备类型
    public UISprite IconFrame;                              // 品质图标框
    public UILabel EnchanceLevel;                           // 鍛造等級
    /// <summary>
    /// Both lists are pre-sized to five entries, and SetEquipInfo indexes 0 through 4, so five
    /// labels must be assigned to each.
    /// </summary>
    public List<UILabel> PropertyTip = new List<UILabel>(new UILabel[5]);   // 装备属性提示
    public List<UILabel> Property = new List<UILabel>(new UILabel[5]);      // 装备属性数值
    public UILabel NeedItem;                                // 重铸所需物品
    public UILabel NeedYin;                                 // 重铸所需银元宝
    /// <summary>
    /// Captured in Awake from the first tip label, and used as the origin each time UISort lays the
    /// rows out.
    /// </summary>
    private Vector3 propertyPos;                            // 属性原始位置

    public GameObject MainWnd;
    public UILabel NoEquipTip;
    public GameObject Content;

    private ClientItem cur_item = null;

    /// <summary>
    /// Type and index come from GetEquipSelect and are passed unchanged to SendRecastEquip.
    /// </summary>
    private int CurType_ = 0;
    private int CurIndex_ = 0;

    private void Awake()
    {
        propertyPos = PropertyTip[0].transform.localPosition;
    }

    private void OnEnable()
    {
        EquipEnchanceMainUI mainUI = MainWnd.GetComponent<EquipEnchanceMainUI>();
        int type = 0;
        int index = 0;
        ClientItem item;
        bool valid = mainUI.GetEquipSelect(out item, out type, out index);
        if (!valid)
        {
            if (!NoEquipTip.gameObject.activeInHierarchy)
                NoEquipTip.gameObject.SetActive(true);
            // The panel switches itself off from inside its own OnEnable and returns before any
            // equipment is drawn.
            if (gameObject.activeInHierarchy)
                gameObject.SetActive(false);
            return;
        }
            
        if (NoEquipTip.gameObject.activeInHierarchy)
            NoEquipTip.gameObject.SetActive(false);
        if (!gameObject.activeInHierarchy)
            gameObject.SetActive(true);

        SetEquipInfo(item, type, index);
    }

    public void SetEquipInfo(ClientItem item, int type, int index)
    {
        cur_item = item;
        CurType_ = type;
        CurIndex_ = index;

        EquipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        EquipIcon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        EquipName.text = item.reference.Name;
        EquipName.color = ItemReference.GetColorByQuality(item.quality);
        IconFrame.color = ItemReference.GetColorByQuality(item.quality);
        EquipType.text = ItemKindDisplay.GetItemKind3Name(item.reference.IK3);
        // For example, 3 stars with MaxStar 10 shows "3/10".
        EnchanceLevel.text = item.stars + "/" + item.reference.MaxStar;

        EquipHoldEffectConfig[] holdEffect = item.reference.HoldEffect;
        // Equipment with no hold effects has all five rows cleared.
        if (holdEffect == null)
        {
            for (int i = 0; i < 5; i++)
            {
                PropertyTip[i].text = string.Empty;
                Property[i].text = string.Empty;
            }
        }
        else
        {
            int count = holdEffect.Length;
            // Collects the caption and value transforms in pairs for the rows that have effects.
            List<Transform> transList = new List<Transform>();
            for (int i = 0; i < 5; i++)
            {
                if (i < count)
                {
                    PropertyTip[i].text = HoldEffect.GetDisplayCaption(holdEffect[i].funcid) + "：";
                    transList.Add(PropertyTip[i].gameObject.transform);
                    // 装备属性
                    int value = ClientItem.GetHoldValue(item.quality, holdEffect[i].p1);
                    if (item.stars > 0)
                    {
                        int addValue = HoldEffect.GetEnchanceAddValue(
                            ClientItem.GetHoldValue(item.quality, holdEffect[i].p1), item.stars, holdEffect[i].enchanceFuncId,
                            holdEffect[i].fp1, holdEffect[i].fp2, holdEffect[i].fp3, holdEffect[i].fp4, holdEffect[i].fp5);
                        value += addValue;
                    }
                    Property[i].text = value + "  ";
                    transList.Add(Property[i].gameObject.transform);
                }
                else
                {
                    PropertyTip[i].text = string.Empty;
                    Property[i].text = string.Empty;
                }
                // Runs on every pass of the loop with the pairs gathered so far, so the final pass
                // lays out all filled rows starting from propertyPos.
                UISort.Sort(transList, 2, propertyPos, 96, 35);
            }
        }

        NeedItem.text = string.Empty;
        NeedYin.text = string.Empty;
        // The first reward entry fills NeedItem and the second fills NeedYin, each as name, "x"
        // and count; with fewer entries the labels stay empty because they were cleared above.
        List<ItemCheck> list = ItemReference.GetRecastEquipReward(item);
        if (list.Count >= 1) {
            LOG.Trace("??11111111");
                NeedItem.text = Global.item_mgr.GetReference(list[0].itemRef).Name + "x" + list[0].itemCnt;
            }

        if (list.Count >= 2) {
            NeedYin.text = Global.item_mgr.GetReference(list[1].itemRef).Name + "x" + list[1].itemCnt;
            LOG.Trace("??2222");
		}
        LOG.Trace("RecastEquipUI: {0} 强化 {1}, 重铸得到 {2} {3}", EquipName.text, EnchanceLevel.text, NeedItem.text, NeedYin.text);
	}

    private void OnRecast()
    {
        if (cur_item == null)
            return;
        // Equipment with zero stars is refused with a prompt before the dialog opens.
        if (cur_item.stars <= 0)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ENCH_LEVEL_IS_ZERO));
            return;
        }

        ModalDlg1UI.ShowDialog();
        string message = ErrorCodes.GetText(ErrorCodes.ENCH_REENCH_THE_EQUIP_DISAPPEAR);
		// Confirming runs DoRecastEquip and cancelling does nothing.
		ModalDlg1UI.SetDlgInfo("NewMianFaceAtlas", "chongzhuzi", 90, 21, 79, message, Color.white, delegate {
            DoRecastEquip();
        }, delegate {
            return;
        });
    }

    private void DoRecastEquip()
    {
        if(cur_item != null)
        {
            // The reward list is computed again for the bag check. When there is no room a prompt
            // is shown and no request is sent.
            List<ItemCheck> checklist = ItemReference.GetRecastEquipReward(cur_item);
            if (!MainPlayer.Instance.HasEmptyPosInBag(checklist))
            {
                GameMessgeUI.ShowPrompt("背包空间不足，无法重铸！");
                return;
            }
            MainPlayer.Instance.SendRecastEquip(CurIndex_, CurType_);
        }
    }
}
