/*
 * One clickable row in the equipment enhancement list. It shows an item's icon, name and quality
 * colour, remembers the bag and slot the item came from, and passes the item to the main
 * enhancement window when clicked.
 */
using UnityEngine;

/// <summary>
/// 装备强化界面左边的装备项(身上或背包里的装备)
/// </summary>
public class EnchanceItem : MonoBehaviour
{
    public UISprite Icon;
    public UILabel NameLabel;
    public GameObject SelectMark;
    public GameObject NoviceBk;     //新手引导指向的背景

    public ClientItem clientItem;
    public int bagType;
    public int bagIndex;

    public void SetItem(ClientItem item, int type, int index)
    {
        clientItem = item;
        bagType = type;
        bagIndex = index;
        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        Icon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        NameLabel.text = item.reference.Name;
        NameLabel.color = ItemReference.GetColorByQuality(item.quality);
        // A freshly filled row always starts unselected, and the main window marks the chosen row
        // afterwards.
        SetSelect(false);
    }

    public void SetSelect(bool select)
    {
        SelectMark.SetActive(select);
    }

    void OnClick()
    {
        EquipEnchanceMainUI.instance_.SelectItem(clientItem, null);
    }

    void OnNoviceClick()
    {
        OnClick();
    }
}
