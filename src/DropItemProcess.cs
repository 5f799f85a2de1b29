using System;

/// <summary>
/// 服务器的掉落协议: 拾取结果
/// </summary>
public static class DropItemProcess
{
    public static void OnDropItem(IntPtr ptr)
    {
        if (Proto.DropItem.has_pickup_item_result(ptr))
        {
            IntPtr result = Proto.DropItem.get_pickup_item_result(ptr);
            if (!Proto.DropItem.PickupItemResult.get_success(result) && !Proto.DropItem.PickupItemResult.get_empty(result))
            {
                // 背包已满, 拾取失败
                GameMessgeUI.ShowPrompt(ErrorCodes.BAG_NOSPACE_TO_PICKUP);
            }
        }
    }
}
