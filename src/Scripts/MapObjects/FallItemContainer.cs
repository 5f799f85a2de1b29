/*
 * Tracks the drop boxes lying on the ground in a static table keyed by box index. Add builds an
 * entry from a native drop-list message and stores it, and Remove and Get work on the same key.
 * GetNearestFallItem scans every entry for the one closest to the main player. onPickUp only sends
 * a pickup request for its box and does not remove the entry itself.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 地上的掉落箱（服务器 DropItem.DropItemList）：按箱子序号登记，走近后拾取
/// </summary>
public class FallItemContainer
{
    /// <summary>
    /// Keyed by boxIndex, not containerSN, so adding a box whose index is already present replaces
    /// the old entry.
    /// </summary>
    static readonly Dictionary<int, FallItemContainer> boxes_ = new Dictionary<int, FallItemContainer>();

    public int containerSN { get; private set; }
    public int boxIndex { get; private set; }
    public float x { get; private set; }
    public float y { get; private set; }
    public bool isShowBox { get; private set; }
    public int timeOut { get; private set; }
    // 只有金钱（背包满时也能捡）
    public bool isOnlyMoney { get; private set; }

    // 服务器通知地上出现掉落箱
    public static FallItemContainer Add(IntPtr ptr)
    {
        FallItemContainer fic = new FallItemContainer();
        fic.containerSN = Proto.DropItem.DropItemList.get_container_sn(ptr);
        fic.boxIndex = Proto.DropItem.DropItemList.get_box_index(ptr);
        fic.x = Proto.DropItem.DropItemList.get_x(ptr);
        fic.y = Proto.DropItem.DropItemList.get_y(ptr);
        fic.isShowBox = Proto.DropItem.DropItemList.get_show_box(ptr);
        fic.timeOut = Proto.DropItem.DropItemList.get_time_out(ptr);
        fic.isOnlyMoney = Proto.DropItem.DropItemList.get_money(ptr);
        boxes_[fic.boxIndex] = fic;
        return fic;
    }

    public static void Remove(int boxIndex)
    {
        boxes_.Remove(boxIndex);
    }

    public static FallItemContainer Get(int boxIndex)
    {
        FallItemContainer fic;
        return boxes_.TryGetValue(boxIndex, out fic) ? fic : null;
    }

    public static int GetFallItemCount()
    {
        return boxes_.Count;
    }

    // 离主角最近的掉落箱
    public static FallItemContainer GetNearestFallItem()
    {
        FallItemContainer nearest = null;
        float best = float.MaxValue;
        MainPlayer player = MainPlayer.Instance;
        foreach (FallItemContainer fic in boxes_.Values)
        {
            float dx = player.X - fic.x;
            // The box's y is compared with the player's Z because the ground plane is x/z. Squared
            // distances are compared, so no square root is needed, and an empty table returns
            // null.
            float dz = player.Z - fic.y;
            float d = dx * dx + dz * dz;
            if (d < best)
            {
                best = d;
                nearest = fic;
            }
        }
        return nearest;
    }

    // 拾取：请求服务器拾取这个箱子
    public void onPickUp(bool all)
    {
        using (var msg = new MsgPacket.PickupItem())
        {
            msg.SetBoxIndex(boxIndex);
            msg.Send();
        }
    }
}
