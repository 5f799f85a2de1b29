/// <summary>
/// Fixed Chinese message texts for in-game prompts such as team, loot roll, item expiry, dungeon
/// result and teleport notices. Numbered placeholders follow composite formatting as used by
/// string.Format, so a caller must pass one argument per index; TeamMateWinItem, for example, needs
/// three. \r marks line breaks inside a message. Because these are const, each value is inlined
/// into the code that uses it at compile time.
/// </summary>
public class StringTable
{
    public const string Unkonw = "未知";
    public const string NoMoreEnergy = "你已经没有力气了";
    public const string VigourChange = "活力增加了{0}点";

    public const string EnterFight = "进入战斗";
    public const string LeaveFight = "离开战斗";

    public const string EnterSafeZone = "进入安全区域";
    public const string EnterNormalZone = "进入普通战斗区域";
    public const string EnterArenaZone = "进入擂台区域";

    public const string InviteToTeam = "{0}邀请你加入队伍";
    public const string DemandJoinTeam = "{0}申请加入你的队伍";
    public const string NewTeamMember = "{0}加入了队伍";
    public const string TeamMemberQuit = "{0}离开了队伍";
    public const string YouQuitTeam = "你离开了队伍";
    public const string TeamMemberOffline = "队友{0}已经离线";
    public const string TeamMemberOnline = "队友{0}上线了";
    public const string TeamDismissed = "队伍已经解散";
    public const string JoinTeamRejected = "你加入队伍的申请被拒绝了";
    public const string YouAreTeamCaptain = "你已成为队长";
    public const string TeamCaptainChange = "{0}已成为队长";

    public const string TeamInviteSent = "组队邀请已发出";
    public const string JoinTeamRequestSent = "加入队伍申请已发出";

    public const string YourRollResult = "你对{0}掷出{1}点";
    public const string TeamMateRollResult = "{0}对{1}掷出{2}点";
    public const string YouWinItem = "你以最高点数{0}得到了{1}";
    public const string TeamMateWinItem = "{0}以最高点数{1}得到了{2}";
    public const string TeamPickupModeChangedTo = "队伍拾取方式改变为：{0}";

    public const string GetSingleItem = "获得 {0}";
    public const string GetmultipleItem = "获得 {0} X{1}";

    //以下为无法从XXX_conditionreference里面获得描述的游戏提示
    public const string BagItemTimeout = "你背包里的道具[{0}]因到了限制时间已被系统回收";
    public const string EquipTimeout = "你的装备[{0}]因到了限制时间已被系统回收";

    public const string StorehouseItemTimeout = "你仓库里的道具[{0}]因到了限制时间已被系统回收";

    public const string ObtainSingleItem = "获得[{0}]";
    public const string ObtainCountableItem = "获得[{0}]X{1}";

    public const string CurrentPVPMode = "当前PVP模式：";
    public const string ChangePVPModeTips = "\r\r点击切换PVP模式\r快捷键: Ctrl + H";

    public const string ForgetProductionSkill = "要遗忘生活技能[{0}]吗？";
    public const string ConfirmForgetProductionSkill = "生活技能遗忘后将不能恢复。\r你确认要遗忘[{0}]吗？";

    public const string ProductionSkillAcquired = "成功学习了生活技能[{0}]";
    public const string ProductionSkillRemoved = "已经将生活技能[{0}]遗忘";
    public const string ProductionSkillExpChanged = "生活技能[{0}]的熟练度提高到{1}";
    public const string MoneySpend = "花费：{0}";
    public const string ConfirmTeleport = "确定要前往\"{0}\"吗？\r费用:{1}\r\r注：恶名值会影响传送费用";

    public const string EquipRepaired = "装备已成功修理";
    public const string EquipAllRepaired = "全部装备已成功修理";

    //副本结算提示
    public const string DungeonSuccessful = "恭喜您，副本挑战成功！\r您还可以再次发起挑战以争取更多的荣耀和收获。";
    public const string DungeonFailed = "...副本挑战失败...\r胜败乃兵家常事，回去秣兵历马，必可卷土重来！！！";
    public const string DungeonFinished = "本次副本挑战已经结束\r请点击按钮回到之前场景";

    public const string DungeonEnterNeedItemTips = "你今天进入该副本的次数已经超出限制，\r本次进入将扣除背包中{0}个[{1}]";
    public const string DungeonFreeEnterTimeTips = "你今天进入该副本的次数还剩余{0}次，\r当天进入次数超出限制后，将需要扣除相应的道具。";
    public const string DungeonVipTips = "VIP会员可无限制进入该副本，\r非VIP会员进入将扣除背包中{0}个[{1}]";

    public const string IBMarketCannotNow = "暂时无法进行商城相关操作";   
}
