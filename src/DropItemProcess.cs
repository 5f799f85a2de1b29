/*
 * Handles one drop-item server message, which may carry a new drop box, a pickup result, or both.
 * A new box is added to FallItemContainer and logged with its index and position, and a result
 * that reports the box empty removes that box by index.
 */
using System;

/// <summary>
/// 服务器的掉落协议: 地上出现的掉落箱, 拾取结果 (箱子空了就没了)
/// </summary>
public static class DropItemProcess
{
    public static void OnDropItem(IntPtr ptr)
    {
        // Both checks run independently, so one message can add a box and report a pickup.
        if (Proto.DropItem.has_drop_item_list(ptr))
        {
            FallItemContainer fic = FallItemContainer.Add(Proto.DropItem.get_drop_item_list(ptr));
            LOG.Trace("掉落箱 {0} 在 ({1}, {2})", fic.boxIndex, fic.x, fic.y);
        }
        if (Proto.DropItem.has_pickup_item_result(ptr))
        {
            IntPtr result = Proto.DropItem.get_pickup_item_result(ptr);
            // The prompt appears only when the pickup failed and the box is not empty; an emptied
            // box is removed below instead.
            if (!Proto.DropItem.PickupItemResult.get_success(result) && !Proto.DropItem.PickupItemResult.get_empty(result))
            {
                // 背包已满, 拾取失败
                GameMessgeUI.ShowPrompt(ErrorCodes.BAG_NOSPACE_TO_PICKUP);
            }
            if (Proto.DropItem.PickupItemResult.get_empty(result))
                FallItemContainer.Remove(Proto.DropItem.PickupItemResult.get_box_index(result));
        }
    }
}
