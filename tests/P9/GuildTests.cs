using Xunit;

namespace Tests.P9
{
    // 帮会: 创建帮会窗口的确定发到替身服务器, 主角成为新帮会的帮主; 没有帮会的在线角色申请加入, 帮主同意后成了成员;
    // 同名帮会被拒, 等级不够时创建窗口只显示缺的条件
    [Collection("P9")]
    public class GuildTests
    {
        static CreateGroupView OpenCreate(P9Net net)
        {
            MainPlayer.Instance.GroupSn = -1;
            Global.config.groupConfig.Level = 1;
            P9Net.Pump(() => false, 5);          // 服务器连上时发的帮会配置
            CreateGroupView.OpenCreateGroupView();
            return CreateGroupView.Instance;
        }

        [Fact]
        public void CreateGuild_BecomesLeader_AcceptsApplicant()
        {
            using (P9Net net = new P9Net())
            {
                CreateGroupView create = OpenCreate(net);
                create.GroupName.text = "龙骧营";
                create.SendMessage("OnConfirm");
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.GroupName == "龙骧营" && MainPlayer.Instance.GetGroupMemberCount() == 1));
                Assert.True(GroupMemberType.IsLeader(MainPlayer.Instance.GetGroupMemberBySn(MainPlayer.Instance.Sn).Post));
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.GroupRequestListCount == 1));

                MainPlayer.Instance.GetGroupRequestList();
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.groupReuqestesInfo.Count == 1));
                MainPlayer.Instance.HandleGroupReuqest(MainPlayer.Instance.groupReuqestesInfo[0].Sn, true);
                Assert.True(P9Net.Pump(() => MainPlayer.Instance.GetGroupMemberCount() == 2));
                Assert.Equal("小乔", MainPlayer.Instance.GetGroupMemberBySn(50003).Name);
            }
        }

        [Fact]
        public void TakenNameRefused_LowLevelShowsMissingCondition()
        {
            using (P9Net net = new P9Net())
            {
                CreateGroupView create = OpenCreate(net);
                create.GroupName.text = "凤仪阁";
                create.SendMessage("OnConfirm");
                P9Net.Pump(() => false, 20);
                Assert.Equal(-1, MainPlayer.Instance.GroupSn);

                Global.config.groupConfig.Level = MainPlayer.Instance.Level + 1;
                create.gameObject.SetActive(false);
                CreateGroupView.OpenCreateGroupView();
                Assert.True(create.MissingConditionLabel.gameObject.activeSelf);
                Assert.False(create.CreateInputView.activeSelf);
                Global.config.groupConfig.Level = 1;
            }
        }
    }
}
