// Stand-in for the game server: an account and the roles created on it during the run.
using System.Collections.Generic;

namespace GameServer
{
    class Account
    {
        public string Name;
        public string Password;
        public List<Role> Roles = new List<Role>();
        public List<string[]> Stored = new List<string[]>();   // 存档里的角色 (accounts.txt 的 名字 职业, 合服留下的可多于 3 个): 第一次登录时读出
    }

    class Role
    {
        public int Sn;
        public string Name;
        public int Occupation;
        public int Camp;
        public int Level = 1;
        public uint SaveTime;
        public uint CreateTime = (uint)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();   // 建角时间 (开服礼包按它算第几天)
        public int Map;
        public float X;
        public float Y;
        public int Hp = 100;
        public int State;                               // 状态位 (死亡 0x20)
        public int BagSize = 60;
        public List<int[]> Bag = new List<int[]>();     // 背包: {格子, 物品refid, 数量, 星级, 品质, 随机属性 x3} (ItemService.NewItem)
        public List<int[]> Equip = new List<int[]>();   // 身上的装备: 格子为装备位 (IK3)
        public List<int[]> Store = new List<int[]>();   // 仓库
        public int StoreSize = 16;
        public int Money;                               // 银两
        public int Ingot;                               // 元宝 (点券)
        public int Exp;
        public List<int> Skills = new List<int>();      // 技能refid (1级)
        public List<int> ShortCuts = new List<int>();   // 快捷栏 (主界面技能按钮 0-3): 技能refid
        public List<int> GuideFlags = new List<int>();  // 新手引导标记: 每个 int 32 位 (同 ExtData.guide_flag)
        public int Fight = 100;                         // 战斗力 (排行榜、竞技场按它定胜负; 主角的由 ItemService.Stats 算出)
        public string Group = "";                       // 帮派名
        public Dictionary<int, int> ActEnterCount = new Dictionary<int, int>();  // 活动已进入次数: 活动id -> 次数
        public Dictionary<int, int[]> Quests = new Dictionary<int, int[]>();   // 已接任务: 任务id -> 击杀条件 {需要数, 已击杀数, 怪物refid...}
        public Dictionary<int, System.DateTime> QuestsDone = new Dictionary<int, System.DateTime>();   // 交过的任务: 任务id -> 交的那天
        public int SkillPoint = 1;                      // 未用的技能点 (共有等级数那么多)
        public Dictionary<int, int> SkillLevels = new Dictionary<int, int>();  // 升过级的技能: refid -> 等级
        public List<int> Titles = new List<int>();      // 拥有的称号
        public int Title;                               // 佩戴的称号
        public int[] AchieveFlags = new int[20];        // 成就位 (客户端 BitMask: 第 id*2-1 位完成, 第 id*2 位已领奖)
        public List<int> LastAchieves = new List<int>();    // 最近完成的成就 (新的在前)
        public int AchievePoint;
        public List<int[]> Toys = new List<int[]>();    // 宠物 (序号为位置, 放走的为 null): {宠物refid, 等级, 经验}
        public int ToySelect = -1;                      // 出战的宠物
        public List<int[]> Souls = new List<int[]>();   // 战魂 (0 为主战魂): {战魂refid, 等级, 绑定的炼阵位置 (-1 没有)}
        public List<int[]> Deploys = new List<int[]>(); // 开了的炼阵位置: {位置 (SoulDeploy.txt DeployPos), 阶, 灵力}
        public int WingAdvance = 1;                     // 羽翼的阶 (wing_config apprConfig)
        public int WingStar;                            // 羽翼的星
        public bool WingShown;                          // 翅膀显示着 (equip_wing)
    }
}
