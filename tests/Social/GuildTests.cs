/*
 * Covers guild creation, approval of an applicant, a refused duplicate name, the create window's
 * level gate, and a guild quest, all over a ServerLink session. OpenCreate clears the player's
 * guild, loads the server's group config into Global.config and opens the create view. Tests type
 * a name, send OnConfirm, then pump frames until MainPlayer reflects the reply. Tests that change
 * shared values, such as the config level or the player level, set them back at the end.
 */
using Xunit;

namespace Tests.Social
{
    // 帮会: 创建帮会窗口的确定发到替身服务器, 主角成为新帮会的帮主; 没有帮会的在线角色申请加入, 帮主同意后成了成员;
    // 同名帮会被拒, 等级不够时创建窗口只显示缺的条件
    [Collection("GameServer")]
    public class GuildTests
    {
        internal static CreateGroupView OpenCreate(ServerLink net)
        {
            MainPlayer.Instance.GroupSn = -1;
            // 进入世界时服务器发的帮会配置 (data/gameconfig/groupConfig.json)
            string config = System.IO.File.ReadAllText(GameServer.Server.FindDataFile("gameconfig/groupConfig.json"));
            // This GroupConfig instance is the one the level-gate test later edits and restores.
            Global.config.groupConfig = (GroupConfig)LitJson.JsonMapper.ToObject(typeof(GroupConfig), config);
            CreateGroupView.OpenCreateGroupView();
            return CreateGroupView.Instance;
        }

        [Fact]
        public void CreateGuild_BecomesLeader_AcceptsApplicant()
        {
            using (ServerLink net = new ServerLink())
            {
                CreateGroupView create = OpenCreate(net);
                create.GroupName.text = "龙骧营";
                create.SendMessage("OnConfirm");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupName == "龙骧营" && MainPlayer.Instance.GetGroupMemberCount() == 1));
                Assert.True(GroupMemberType.IsLeader(MainPlayer.Instance.GetGroupMemberBySn(MainPlayer.Instance.Sn).Post));
                // No request is sent by the test. The count of 1 must come from the server after
                // the guild exists, and only then is the list fetched.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupRequestListCount == 1));

                MainPlayer.Instance.GetGroupRequestList();
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.groupReuqestesInfo.Count == 1));
                // Approving the first request's Sn takes the member count from 1 to 2, which the
                // next wait checks.
                MainPlayer.Instance.HandleGroupReuqest(MainPlayer.Instance.groupReuqestesInfo[0].Sn, true);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 2));
                Assert.Equal("小乔", MainPlayer.Instance.GetGroupMemberBySn(50003).Name);
            }
        }

        [Fact]
        public void TakenNameRefused_LowLevelShowsMissingCondition()
        {
            using (ServerLink net = new ServerLink())
            {
                CreateGroupView create = OpenCreate(net);
                create.GroupName.text = "凤仪阁";
                create.SendMessage("OnConfirm");
                // A refusal changes nothing that could be polled, so Pump with a condition that is
                // never true serves as a fixed 20-frame wait before GroupSn is checked.
                ServerLink.Pump(() => false, 20);
                Assert.Equal(-1, MainPlayer.Instance.GroupSn);

                // The required level is set one above the player's. The view is then hidden and
                // reopened so the open call sees the new value. The missing-condition label should
                // show and the input panel should not.
                Global.config.groupConfig.Level = MainPlayer.Instance.Level + 1;
                create.gameObject.SetActive(false);
                CreateGroupView.OpenCreateGroupView();
                Assert.True(create.MissingConditionLabel.gameObject.activeSelf);
                Assert.False(create.CreateInputView.activeSelf);
                Global.config.groupConfig.Level = 1;
            }
        }

        // 任务页的接取、交付按钮发的请求 (测试里的主角 0 级, 绕过客户端的等级自检)
        static void Send(Proto.C2SQuest.Action action)
        {
            // The message is disposed after Send by the using block. NPC sn -1 and quest id 21 are
            // the fields the quest tab's buttons would fill.
            using (MsgPacket.Quest msg = new MsgPacket.Quest(action))
            {
                msg.SetNpcSN(-1);
                msg.SetQuestId(21);
                msg.Send();
            }
        }

        // 帮会任务: 接取后杀够了才能交付 (服务器回 任务尚未完成), 击杀之后交付完成
        [Fact]
        public void GuildTask_SubmittedOnlyAfterItsKill()
        {
            using (ServerLink net = new ServerLink())
            {
                GuildActivityTests.EnterWithGuild(net);         // 帮会任务: 帮会成员才能接
                Send(Proto.C2SQuest.Action.Accept);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestAlreadyAccepted(21)));
                Send(Proto.C2SQuest.Action.Submit);
                // This is a fixed 20-frame wait. The quest still being accepted afterwards shows
                // that the early submit was refused.
                ServerLink.Pump(() => false, 20);
                Assert.True(MainPlayer.Instance.IsQuestAlreadyAccepted(21));

                net.Role.Skills.Add(1001);              // 普攻打 4 下, 帮会任务的流寇倒下
                for (int i = 0; i < 4; i++)
                    using (MsgPacket.UseSkill use = new MsgPacket.UseSkill())
                    {
                        use.SetSkillIndex(0);
                        // The target sn is 802100 plus the last two digits of the role's sn. For
                        // example, a role sn of 12345 targets 802145.
                        use.SetTargetSn(802100 + net.Role.Sn % 100);
                        use.Send();
                    }
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(21)));
                Send(Proto.C2SQuest.Action.Submit);
                Assert.True(ServerLink.Pump(() => !MainPlayer.Instance.IsQuestAlreadyAccepted(21)));
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 2));    // 交付的奖励: AwardExp 200, 1 级升 2 级
                MainPlayer.Instance.Level = 1;                  // 别的测试按 1 级算
            }
        }
    }
}
