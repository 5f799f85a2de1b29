/*
 * Checks the treasure map on the client alone. An add_item message puts a location-limited map
 * into bag slot 0, and MoveDone sync events move the player. Treasury.UseTreasuryItem and the main
 * face's TreasuryIcon then react to the confirmed position, with 40 frames run after each move so
 * the icon can update.
 */
using System;
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 藏宝图：服务器给的宝藏地点 (物品的位置限制) 让罗盘指向它；服务器确认的位置进入半径时图标闪光，可以挖
    public class TreasureMapTests
    {
        /// <summary>
        /// Sends a sync event for the main player's own sn with one MoveDone position, which is how
        /// the client receives a position confirmed by the server.
        /// </summary>
        static void MoveDone(float x, float y)
        {
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, MainPlayer.Instance.Sn);
            IntPtr pos = Proto.SyncEvent.add_pos(sync);
            Proto.SyncEvent.Position.set_type(pos, Proto.SyncEvent.Position.Type.MoveDone);
            Proto.SyncEvent.Position.set_cur_x(pos, x);
            Proto.SyncEvent.Position.set_cur_y(pos, y);
            MainPlayer.Instance.Sync(sync);
            Proto.SyncEvent.Free(sync);
        }

        [Fact]
        public void DigSpotFromTheServerGuidesTheCompassAndFlaresTheIconInRange()
        {
            MiniGameScene.Load("item_mgr:Item.txt");
            MainPlayer player = MainPlayer.Instance;
            // Slot 0 must exist for the add_item at index 0.
            if (player.bagSize < 1)
                player.bagSize = 1;
            IntPtr msg = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(msg, Proto.C2SItem.add_item);
            IntPtr add = Proto.C2SItem.get_add_item(msg);
            Proto.C2SItem.AddItem.set_index(add, 0);
            IntPtr item = Proto.C2SItem.AddItem.get_item(add);
            Proto.Item.set_sn(item, 4000100);
            Proto.Item.set_refid(item, 40001);
            Proto.Item.set_count(item, 1);
            // HasLocLimit marks the map as location-limited; data1 puts the limit on the current
            // map, and data2 to data4 carry 20, 25 and 5.
            Proto.Item.set_flag(item, (int)Proto.FLAG.HasLocLimit);
            Proto.Item.set_data1(item, World.currentMapRefid);
            Proto.Item.set_data2(item, 20);
            Proto.Item.set_data3(item, 25);
            Proto.Item.set_data4(item, 5);
            player.ProcessOnItemMain(msg);
            Proto.C2SItem.Free(msg);
            ClientItem map = player.Bag[0];
            Assert.True(map.DynamicLocationLimit());

            GameObject icon = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MAIN_FACE, false).GetComponentInChildren<TreasuryIcon>(true).gameObject;
            icon.SetActive(true);
            MoveDone(0, 0);
            // From (0, 0) using the map returns the north-east hint instead of NONE, and the icon
            // does not flare.
            Assert.Equal(ErrorCodes.TREASURY_EASTNORTH_NEAR, Treasury.UseTreasuryItem(map));
            MiniGameScene.Frames(40);
            Assert.False(icon.GetComponent<TreasuryIcon>().flareMark.activeSelf);

            // The move to (18.6, 23.4) lies about 2.1 from (20, 25), inside 5, so the icon now
            // flares and digging returns NONE.
            MoveDone(18.6f, 23.4f);
            MiniGameScene.Frames(40);
            Assert.True(icon.GetComponent<TreasuryIcon>().flareMark.activeSelf);
            Assert.Equal(ErrorCodes.NONE, Treasury.UseTreasuryItem(map));
        }
    }
}
