/*
 * Runs the boat-and-arrows minigame end to end. A BorrowArrows component on a new GameObject sets
 * up BorrowArrowManager, and the begin_resp from the server starts the round. Frames are then
 * advanced so the launchers fire, arrows land and the time limit runs out.
 */
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 草船借箭：服务器的 begin_resp 让草船 (BorrowArrows) 开始游戏，发射器按配置射箭，落在船上的箭计分，时间到游戏结束
    public class BorrowArrowTests
    {
        [Fact]
        public void BeginFromTheServerLaunchesArrowsThatScoreUntilTheTimeLimit()
        {
            MiniGameScene.Load();
            MiniGameScene.GameConfig("boat_arrow");
            GameObject boat = new GameObject("Boat");
            boat.AddComponent<BorrowArrows>();
            MiniGameScene.Frames(1);
            bool finished = false;
            // The finish handler is subscribed before the game begins, so the end of the round
            // cannot be missed.
            BorrowArrowManager.Instance.OnFinishGame += () => finished = true;
            // The callback only reaches the begin_resp sub-message, and that alone makes the
            // message a begin answer.
            MiniGameScene.Activity(m => Proto.C2SActivity.BoatArrow.get_begin_resp(Proto.C2SActivity.get_boat_arrow(m)));
            Assert.NotEqual(0, BorrowArrowManager.Instance.StartTime);

            // After 100 frames, launched arrows sit under the arrow container. 80 more frames pass
            // the time limit, and the finish event fires with a positive score.
            MiniGameScene.Frames(100);
            Assert.True(BorrowArrowManager.Instance.ArrowContainter.transform.childCount > 0);
            MiniGameScene.Frames(80);
            Assert.True(finished);
            Assert.True(BorrowArrowManager.Instance.Integration > 0);
            UnityEngine.Object.Destroy(boat);
        }
    }
}
