using UnityEngine;

/// <summary>
/// 可以完成任务的条件类型
/// </summary>
public enum QuestCompleteConditionType
{
    /// <summary>
    /// 杀怪物
    /// </summary>
    KillMonster = 0,

    /// <summary>
    /// 采集物品
    /// </summary>
    Collect,

    /// <summary>
    /// 到达指定位置
    /// </summary>
    Goto,

    /// <summary>
    /// 学习或升级某个技能
    /// </summary>
    HasSkill,

    /// <summary>
    /// 使用某种物品
    /// </summary>
    UseItem,

    /// <summary>
    /// 上缴物品
    /// </summary>
    NoItem,

    KillMultiMonster,

    /// <summary>
    /// 激活地图物件
    /// </summary>
    TriggerMapObject,

    /// <summary>
    /// 人物升级
    /// </summary>
    UpgradeToLevel,

    /// <summary>
    /// 击杀指定范围等级的怪物
    /// </summary>
    KillMonsterLevelRange,

    /// <summary>
    /// 使用指定物品
    /// </summary>
    UseItemRandom,

    /// <summary>
    /// 玩家的AI指令到达
    /// </summary>
    AICondition,

    /// <summary>
    /// 回答问题
    /// </summary>
    Question,

    /// <summary>
    /// Client Trigger
    /// </summary>
    TriggerAction,

    /// <summary>
    /// 收集中的一种物品
    /// </summary>
    CollectAnyOne,

    /// <summary>
    /// 完成一次副本
    /// </summary>
    FinishDungeon,

    /// <summary>
    /// 明确选择阵营
    /// </summary>
    ChooseCamp,

    /// <summary>
    /// 完成活动副本
    /// </summary>
    FinishActDungeon,

    /// <summary>
    /// 参加活动
    /// </summary>
    JoinActivity,
    /// <summary>
    /// 加入帮会
    /// </summary>
    JoinGroup,

    /// <summary>
    /// 击杀玩家
    /// </summary>
    KillPlayer,

}
