/*
 * Loads items, maps and the palace-treasure config, opens the slide-bottle window, and moves
 * through its phases by frame counts. After 200 frames four clicks break the vase, which drops
 * three items and disables its collider. A click on an item then is ignored. After 420 more frames
 * a click picks the item, and 330 frames later the result panel lists it.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 皇宫夺宝：引导、滑动阶段划碎花瓶掉出物品 (皇宫地图的掉落表)，抢宝阶段才能捡，倒计时完显示捡到的东西
    public class PalaceTreasureTests
    {
        [Fact]
        public void SwipesBreakTheVaseAndTheItemsPickedInTheSelectTimeAreTheResult()
        {
            MiniGameScene.Load("item_mgr:Item.txt", "mapr_mgr:Map.txt");
            MiniGameScene.GameConfig("palace_treasure_config");
            if (MainPlayer.Instance.Level < 1)
                MainPlayer.Instance.Level = 1;
            SlideBottleUI.OpenSlideBottleUI();
            SlideBottleUI ui = UnityEngine.Object.FindObjectOfType<SlideBottleUI>();
            GameObject bottle = ui.transform.Find("Bottle").gameObject;
            MiniGameScene.Frames(200);
            for (int i = 0; i < 4; i++)
                bottle.SendMessage("OnClick");
            Assert.Equal(3, SlideBottleOper.GetDropItemCount());
            // The broken vase no longer takes clicks.
            Assert.False(bottle.GetComponent<BoxCollider>().enabled);

            // 滑动阶段点物品不算
            SlideBottleItem first = bottle.GetComponentsInChildren<SlideBottleItem>()[1];
            first.SendMessage("OnClick");
            Assert.Empty(ui.Reward_ItemList);

            // These frames move the window into the grab phase, where clicks on items count.
            MiniGameScene.Frames(420);
            first.SendMessage("OnClick");
            MiniGameScene.Frames(330);
            Assert.True(ui.ResultObj_.activeSelf);
            // The result text lists the stones picked in the grab phase.
            Assert.Contains("强化石[-] x 2", ui.result_left_Text_.text);
        }
    }
}
