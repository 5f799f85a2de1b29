/*
 * Checks how the blessing temple's result popup shows the server's draws. Obtained builds a
 * bless_temple new_obatin_resp through MiniGameScene.Activity, with index 0 and the given item
 * ids. The test opens the window, takes the effect panel from the first BlessFactoryUIItem, and
 * sends one draw and then ten. It checks which result layout is visible, the price shown and how
 * many icons got a sprite.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 祈福神殿：服务器抽出的物品 (一件或十件) 在结果弹窗里显示
    public class BlessTempleTests
    {
        /// <summary>
        /// The item ids are appended in the order given, so a ten-draw is written as one message
        /// holding ten ids.
        /// </summary>
        static void Obtained(params int[] refids)
        {
            MiniGameScene.Activity(m =>
            {
                System.IntPtr info = Proto.C2SActivity.BlessTemple.get_new_obatin_resp(Proto.C2SActivity.get_bless_temple(m));
                Proto.C2SActivity.BlessTemple.NewObtainInfo.set_index(info, 0);
                System.IntPtr items = Proto.C2SActivity.BlessTemple.NewObtainInfo.get_items_id(info);
                foreach (int refid in refids)
                    Proto.IntArray.add_value(items, refid);
            });
        }

        [Fact]
        public void SingleAndTenDrawsShowTheirItemsInTheResultPopup()
        {
            MiniGameScene.Load("item_mgr:Item.txt");
            MiniGameScene.GameConfig("bless_temple");
            BlessFactoryUI.OpenBlessFactoryUI();
            // Two frames let the window build its items before the effect panel is looked up.
            MiniGameScene.Frames(2);
            BlessFactoryEffectUI effect = UnityEngine.Object.FindObjectOfType<BlessFactoryUIItem>().Effect_;

            Obtained(20001);
            // A one-item answer shows the single-result layout and hides the ten-result layout,
            // along with the single-draw price.
            Assert.True(effect.gameObject.activeSelf && effect.OneParent.activeSelf && !effect.TenParent.activeSelf);
            Assert.Equal("20", effect.price.text);

            // Nine copies of one item plus one other make ten ids. That switches the popup to the
            // ten layout with the ten-draw price, and every one of the ten icons gets a sprite.
            Obtained(Enumerable.Repeat(20002, 9).Append(30001).ToArray());
            Assert.True(effect.TenParent.activeSelf && !effect.OneParent.activeSelf);
            Assert.Equal("250", effect.price.text);
            Assert.Equal(10, effect.Ten_Icons.Count(i => !string.IsNullOrEmpty(i.spriteName)));
        }
    }
}
