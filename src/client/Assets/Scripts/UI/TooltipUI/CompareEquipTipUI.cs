/*
 * Fills both EquipTipUI panels. The chosen item uses the caller's index and use type. The worn
 * item uses its own IK3 and "UseInChat", and its reference is read, so wearItem must not be null.
 */
using UnityEngine;

/// <summary>
/// 装备对比提示: 左边是选中的装备, 右边是身上同部位的装备
/// </summary>
public class CompareEquipTipUI : MonoBehaviour
{
    public EquipTipUI selectTip;
    public EquipTipUI wearTip;

    public void UpdateEquipsInfo(ClientItem item, ClientItem wearItem, int index, string useType)
    {
        selectTip.UpdateEquipInfo(item, index, useType);
        // 身上的装备只看不操作
        wearTip.UpdateEquipInfo(wearItem, wearItem.reference.IK3, "UseInChat");
    }

    /// <summary>
    /// 查看其他玩家的装备, 和自己身上的对比
    /// </summary>
    public void UpdateEquipsInfoLookPlayer(ClientItem item, ClientItem wearItem, int index, ClientItem[] lookEquips, string useType)
    {
        // Forwards to UpdateEquipsInfo with the same item, worn item, index and use type.
        UpdateEquipsInfo(item, wearItem, index, useType);
    }
}
