/*
 * The first test drives the bag UI against the test server's bag. Double-clicking cell 3 uses its
 * item, and the server raises money from 3000 to 3500. Clicking cell 1 and the equip tip's button
 * then wears the sword, which empties that cell and sets fight value 400. The second test runs
 * only the client's equip check on items built from Item.txt, with no server.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests.Growth
{
    // 背包：替身服务器的背包进背包界面，双击用掉银两袋 (服务器加银两)，装备提示的按钮穿上青铜剑 (服务器算战斗力)；客户端自己拒绝的穿戴
    public class BagTests
    {
        [Fact]
        public void BagUsesAnItemAndWearsASwordThroughTheStandIn()
        {
            using (new BagWorld())
            {
                GameObject bag = MainPlayerUI.OpenBagUI();
                Assert.Equal("3000", bag.GetComponent<BagUI>().MoneyLabel.text);

                // SendMessage calls the cell's OnDoubleClick handler the way a UI event would.
                BagWorld.Cell(bag, "ItemIcons", 3).SendMessage("OnDoubleClick");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Money == 3500 && MainPlayer.Instance.Bag[3].count == 1));
                Assert.Equal("3500", bag.GetComponent<BagUI>().MoneyLabel.text);

                BagWorld.Cell(bag, "ItemIcons", 1).SendMessage("OnClick");
                // The equip tip opened by the click on cell 1 is found and told to equip.
                UnityEngine.Object.FindObjectOfType<EquipTipUI>().SendMessage("OnEquipItem");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.FightValue == 400 && MainPlayer.Instance.Bag[1] == null));
                Assert.Equal("青铜剑", MainPlayer.Instance.Equip[0].reference.Name);
            }
        }

        static ClientItem Item(int refid)
        {
            // Item.txt is reloaded on every call, so each item is built from the file's
            // definitions.
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            Global.item_mgr.ReloadDataFromMem(File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Item.txt")), 1, false);
            return ClientItem.Create(refid, 1);
        }

        // 穿戴前客户端的检查：等级不够、不是装备
        [Fact]
        public void EquipmentAboveTheRolesLevelOrNotEquipmentIsRefused()
        {
            // The level is set to 1 because MainPlayer is shared between tests; at that level,
            // 30003 is refused for level and 30002 is accepted.
            MainPlayer.Instance.Level = 1;
            Assert.Equal(ErrorCodes.COMMON_INVALID_ROLE_LEVEL, MainPlayer.Instance.CanEquipItem(Item(30003)));
            Assert.Equal(ErrorCodes.EQUIP_NOTEQUIP, MainPlayer.Instance.CanEquipItem(Item(20003)));
            Assert.Equal(ErrorCodes.NONE, MainPlayer.Instance.CanEquipItem(Item(30002)));
        }
    }
}
