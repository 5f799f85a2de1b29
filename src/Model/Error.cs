/// <summary>
/// Lists every outcome of an attempt to accept a quest, each tagged with a Describe attribute
/// holding a Chinese message for that case. Ok is 0 and Unknown is -1; the other codes run from 1
/// to 32 without gaps. Every value is written out explicitly, so moving an entry within the enum
/// changes nothing. Renumbering one does change what an integer already stored or sent as that
/// result means. A new entry needs a number that no other entry uses, because C# accepts duplicate
/// enum values without complaint.
/// </summary>
public enum AcceptQuestResult
{
    [Describe("未知错误")]
    Unknown = -1,
    [Describe("接受任务")]
    Ok = 0,
    [Describe("已接任务数已达上限")]
    TooManyQuest = 1,
    [Describe("没有这个任务")]
    QuestNotExists = 2,
    [Describe("没有这个NPC")]
    NpcNotExists = 3,
    [Describe("任务不是在这里接")]
    NpcIsNotStartNpc = 4,
    [Describe("距离过远")]
    CanNotTrade = 5,
    [Describe("玩家级别过低")]
    PlayerLevelTooLow = 6,
    [Describe("玩家级别过高")]
    PlayerLevelTooHigh = 7,
    [Describe("这个任务已经接过了")]
    AlreadyAccepted = 8,
    [Describe("这个任务已经完成过了")]
    AlreadyCompleted = 9,
    [Describe("其它错误")]
    Other = 10,
    [Describe("玩家性别不能接这个任务")]
    IncorrectGender = 11,
    [Describe("玩家职业不能接这个任务")]
    IncorrectOccupation = 12,
    [Describe("金线不足")]
    IncorrectMoney = 13,
    [Describe("缺少必要道具")]
    IncorrectItem = 14,
    [Describe("前置任务尚未完成")]
    RequireBeforeQuest = 15,
    [Describe("背包空间不足")]
    BagFull =16,
    [Describe("当前不能接任务")]
    CanNotNow = 17,
    [Describe("尚未习得相应的生活技能")]
    NoProductSkill = 18,
    [Describe("现在不是活动开启的时间段")]
    NotInHolidayRange = 19,
    [Describe("任务需要特定关系")]
    IncorrectRelation = 20,
    [Describe("玩家阵营不能接这个任务")]
    IncorrectCamp = 21,
    [Describe("已接任务与欲接任务互斥")]
    HasMutex = 22,
    [Describe("没有帮会，无法接取帮会任务")]
    GroupNo = 23,
    [Describe("任务发布已过期，接取任务失败")]
    GroupNoQuest = 24,
    [Describe("无法接取帮会任务，该任务只能由帮会长或是副帮会长接取")]
    GroupPower = 25,
    [Describe("无法接取帮会任务，帮会等级不够")]
    GroupLvl = 26,
    [Describe("无法接取帮会任务，帮会摇钱树还没有成熟")]
    GroupSourceMoney = 27,
    [Describe("无法接取帮会任务，已到今日接取上限")]
    GroupCount = 28,
    [Describe("领取该任务须具有情侣关系")]
    NeedLover = 29,
    [Describe("情侣亲密度不符合领取任务条件")]
    IncorrectLoverFami = 30,
    [Describe("需要验证码")]
    NeedVerifyCode = 31,
    [Describe("皇榜任务接受次数已满")]
    EmperorTaskTimesMax = 32,
}
