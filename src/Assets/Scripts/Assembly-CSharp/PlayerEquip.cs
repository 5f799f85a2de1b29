/*
 * Drives the equipment panel header and slots. Awake writes the player's name, level, fight value
 * and camp sprite, then indexes each slot's EquipItemUI by its ik3 and subscribes to its clicks. A
 * click selects that slot and unselects every other one. Fight value, level and camp changes on
 * the main player each redraw only their own header part. OnDestroy removes the same click and
 * property subscriptions.
 */
using System.Collections.Generic;
using UnityEngine;

class PlayerEquip : MonoBehaviour
{
    /// <summary>
    /// Keyed by each slot's ik3. Two slots with the same ik3 would make Dictionary.Add throw in
    /// Awake.
    /// </summary>
    public Dictionary<int, EquipItemUI> EquipItems = new Dictionary<int, EquipItemUI>();

    public UILabel Name;
    public UILabel Level;
    public UILabel FightValue;
    public UISprite MPConutry;
    
    public List<GameObject> EquipList;

    void Awake()
    {
        Name.text = MainPlayer.Instance.Name;
        Level.text = string.Format("LV {0}", MainPlayer.Instance.Level.ToString());
        FightValue.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FIGHT_VALUE, MainPlayer.Instance.FightValue);
        ShowCamp();

        for (int i = 0; i < EquipList.Count; i++)
        {
            EquipItemUI item = EquipList[i].GetComponent<EquipItemUI>();
            EquipItems.Add(item.ik3, item);
            item.OnEquipClick += OnEquipClick;
        }

        if (MainPlayer.Instance != null)
        {
            MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, CreatureBaseInfo.ROLE_PROP_FIGHT_VALUE,
                                                       CreatureBaseInfo.Level, CreatureBaseInfo.Camp);
        }
    }

    void OnDestroy()
    {
        foreach (int key in EquipItems.Keys)
        {
            EquipItemUI item = EquipItems[key];
            item.OnEquipClick -= OnEquipClick;
        }

        if (MainPlayer.Instance != null)
        {
            MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, CreatureBaseInfo.ROLE_PROP_FIGHT_VALUE,
                                                       CreatureBaseInfo.Level, CreatureBaseInfo.Camp);
        }
    }

    #region 刷新函数

    /// <summary>
    /// Makes the camp sprite visible, then picks one sprite for camp 0, 1 or 2. Any other camp
    /// value hides it again, so an unknown camp leaves no stale sprite showing.
    /// </summary>
    private void ShowCamp()
    {
        if (!MPConutry.gameObject.activeSelf)
        {
            MPConutry.gameObject.SetActive(true);
        }

        switch (MainPlayer.Instance.Camp)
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
                if (MPConutry.gameObject.activeInHierarchy)
                {
                    MPConutry.gameObject.SetActive(false);
                }
                break;
        }
    }

    #endregion

    #region 事件
    // 一个装备单元被单击后触发, 选中被单击的装备, 取消其余装备的选中.
    private void OnEquipClick(int index)
    {
        // Compares the argument against the dictionary key, which is the slot's ik3, so index must
        // be an ik3 value. If no key matches, every slot ends up unselected.
        foreach (int key in EquipItems.Keys)
        {
            EquipItemUI item = EquipItems[key];
            if (index == key)
            {
                item.Select();
            }
            else
            {
                item.UnSelect();
            }
        }
    }
    // 基础属性改变后触发
    private void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        // Each of the three registered types updates only its own header part. Any other type
        // falls through without changing anything.
        if (type == CreatureBaseInfo.ROLE_PROP_FIGHT_VALUE)
        {
            FightValue.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FIGHT_VALUE, MainPlayer.Instance.FightValue);
            LOG.Trace("PlayerEquip: {0}, 攻击 {1} 防御 {2}", FightValue.text, MainPlayer.Instance.NormalAtk, MainPlayer.Instance.NormalDef);
        }
        else if (type == CreatureBaseInfo.Level)
        {
            Level.text = string.Format("LV {0}", MainPlayer.Instance.Level.ToString());
        }
        else if (type == CreatureBaseInfo.Camp)
        {
            ShowCamp();
        }
    }

    #endregion
}
