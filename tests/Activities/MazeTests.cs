/*
 * Opens MazeUI after loading the tables, the maze config and special_system_open, then drives it
 * with server messages. A step in mazefindgem info moves the position by that many cells around a
 * 14-cell loop. A Misc set_cd message starts the free-roll cooldown. Messages go straight to
 * ActivityData and MiscProcessor; only the final OnTakePoint comes from the window itself.
 */
using System;
using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 迷宫寻宝：服务器掷出的点数让棋子前进，落点格子的奖励显示出来；免费掷骰的冷却由服务器的 set_cd 开始，冷却中客户端不发请求
    public class MazeTests
    {
        static MazeUI Open()
        {
            MiniGameScene.Load("activity_mgr:Activity.txt", "item_mgr:Item.txt");
            MiniGameScene.GameConfig("mazefindgemConfig");
            MiniGameScene.GameConfig("special_system_open");
            MazeUI ui = MazeUI.OpenMazeUI().GetComponent<MazeUI>();
            // Two frames let the window finish opening before the tests read it.
            MiniGameScene.Frames(2);
            return ui;
        }

        [Fact]
        public void DieFromTheServerMovesThePieceAndShowsTheCellsReward()
        {
            MazeUI ui = Open();
            int from = MainPlayer.Instance.MazePosIndex;
            MiniGameScene.Activity(m => Proto.C2SActivity.MazeFindGem.Info.set_step(Proto.C2SActivity.MazeFindGem.get_info(Proto.C2SActivity.get_mazefindgem(m)), 3));
            // The position wraps around the 14 cells, so a move from 12 with step 3 gives 15 % 14
            // = 1.
            Assert.Equal((from + 3) % 14, MainPlayer.Instance.MazePosIndex);
            // Sixty frames let the piece finish moving before the cell marks are checked.
            MiniGameScene.Frames(60);
            Assert.True(ui.mazeItems_[(from + 3) % 14].MarkDisplay);
            Assert.False(ui.mazeItems_[from].MarkDisplay);
            // With the loaded data the reward alternates by cell parity: even cells give stones
            // and odd cells give 号令竹简. For example, cell 1 shows 号令竹简x.
            Assert.Contains((from + 3) % 2 == 0 ? "强化石x" : "号令竹简x", ui.rewardLabel_.text);
        }

        [Fact]
        public void FreeRollInTheCoolDownIsRefused()
        {
            MazeUI ui = Open();
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.set_cd);
            IntPtr cd = Proto.Misc.get_set_cd(msg);
            Proto.Misc.SetCD.set_type(cd, (int)Proto.Misc.SetCD.CDTYPE.CD_TYPE_ACTIVITY);
            Proto.Misc.SetCD.set_kind(cd, (int)Proto.Misc.SetCD.CDKind.CD_MZ_FINDGEM);
            Proto.Misc.SetCD.set_cd(cd, 600000);
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
            // Turning the window off and on again runs its enable-time handling after the cooldown
            // exists.
            ui.gameObject.SetActive(false);
            ui.gameObject.SetActive(true);
            Assert.False(ui.isCdEnd);
            ui.SendMessage("OnTakePoint");
            // The free button stays disabled during the cooldown.
            Assert.False(ui.ButtonFree.isEnabled);
        }
    }
}
