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
            P11Scene.Load();
            P11Scene.GameConfig("boat_arrow");
            GameObject boat = new GameObject("Boat");
            boat.AddComponent<BorrowArrows>();
            P11Scene.Frames(1);
            bool finished = false;
            BorrowArrowManager.Instance.OnFinishGame += () => finished = true;
            P11Scene.Activity(m => Proto.C2SActivity.BoatArrow.get_begin_resp(Proto.C2SActivity.get_boat_arrow(m)));
            Assert.NotEqual(0, BorrowArrowManager.Instance.StartTime);

            P11Scene.Frames(100);
            Assert.True(BorrowArrowManager.Instance.ArrowContainter.transform.childCount > 0);
            P11Scene.Frames(80);
            Assert.True(finished);
            Assert.True(BorrowArrowManager.Instance.Integration > 0);
            UnityEngine.Object.Destroy(boat);
        }
    }
}
