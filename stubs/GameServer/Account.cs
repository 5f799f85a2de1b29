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
        public List<int> GuideFlags = new List<int>();  // 新手引导标记: 每个 int 32 位 (同 ExtData.guide_flag)
        public Dictionary<int, int[]> Quests = new Dictionary<int, int[]>();   // 已接任务: 任务id -> 击杀条件 {需要数, 已击杀数, 怪物refid...}
    }
}
