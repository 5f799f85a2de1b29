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
        public int Fight = 100;                         // 战斗力 (排行榜、竞技场按它定胜负)
        public int Money;                               // 银两
        public int Achieve;                             // 成就点
        public string Group = "";                       // 帮派名
        public Dictionary<int, int[]> Quests = new Dictionary<int, int[]>();   // 已接任务: 任务id -> 击杀条件 {需要数, 已击杀数, 怪物refid...}
    }
}
