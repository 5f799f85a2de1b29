// Stand-in for the game server: an account and the roles created on it during the run.
using System.Collections.Generic;

namespace GameServer
{
    class Account
    {
        public string Name;
        public string Password;
        public List<Role> Roles = new List<Role>();
    }

    class Role
    {
        public int Sn;
        public string Name;
        public int Occupation;
        public int Camp;
        public int Level = 1;
        public uint SaveTime;
        public int Map;
        public float X;
        public float Y;
        public int Hp = 100;
        public int State;                               // 状态位 (死亡 0x20)
        public int BagSize = 60;
        public List<int[]> Bag = new List<int[]>();     // 背包: {格子, 物品refid, 数量}
        public List<int> Skills = new List<int>();      // 技能refid (1级)
        public List<int> ShortCuts = new List<int>();   // 快捷栏 (主界面技能按钮 0-3): 技能refid
        public int Amount = 100;                        // 元宝 (游戏内货币, 新角色自带; 充值总额另算, 始终 0)
        public Dictionary<int, int> ActEnterCount = new Dictionary<int, int>();  // 活动已进入次数: 活动id -> 次数
        public Dictionary<int, int[]> Quests = new Dictionary<int, int[]>();   // 已接任务: 任务id -> 击杀条件 {需要数, 已击杀数, 怪物refid...}
    }
}
