/*
 * Quest completion conditions. Create builds a concrete subclass from a condition sent by the
 * server. Each subclass reports its state through CheckStatus and its text and pathing target
 * through GetCompleteDesc. Server notifications arrive through the virtual OnServerNotify methods,
 * and player property changes go through OnPlayerPropertyChanged to the protected hooks. Every
 * hook here does nothing or returns false, so only subclasses that override a hook react to that
 * event.
 */
namespace QuestCompleteCondition
{
    // 任务完成条件的基类：各条件（杀怪、采集、到达、使用物品……）的进度、完成状态与描述
    internal abstract class Base
    {
        // 一个完成条件的描述：文字、是否完成，以及自动寻路用的目标（地图、坐标、怪物、物品、技能……）
        public class CompleteDescInfo
        {
            public readonly Base Condition;
            public readonly bool Completed;
            public readonly string Text;
            /// <summary>
            /// Starts at -1. Only the constructor that takes a map overwrites it, so a description
            /// built without coordinates keeps -1 and leaves X and Z at 0.
            /// </summary>
            public int MapId = -1;
            public float X;
            public float Z;
            public int MonsterId;
            public int ItemId;
            public int DungeonId;
            public int DungeonType;
            public int NpcId;
            public int Activity;
            /// <summary>
            /// Each Has flag is set by its matching factory method, and the field next to it is
            /// filled in the same call.
            /// </summary>
            public bool HasSkill;
            public int SkillId;
            public bool HasUseItem;
            public int UseItemId;
            public bool HasJoinGroup;
            public bool HasLevelUp;
            public int Level;
            public bool HasLevelMonster;

            // 条件指向的 NPC（对话类条件）
            public int Data { get { return NpcId; } }

            public CompleteDescInfo(Base condition, bool completed, string text)
            {
                Condition = condition;
                Completed = completed;
                Text = text;
            }

            /// <summary>
            /// Chains to the three-argument constructor first, then stores the map and position.
            /// </summary>
            public CompleteDescInfo(Base condition, bool completed, string text, int mapId, float x, float z)
                : this(condition, completed, text)
            {
                MapId = mapId;
                X = x;
                Z = z;
            }

            /// <summary>
            /// Each factory builds a plain description and then fills one kind of target. Only
            /// CreateWithUseItem and CreateWithMonsterId also carry a map position.
            /// </summary>
            public static CompleteDescInfo CreateWithSkill(Base condition, bool completed, string text, int skillId)
            {
                CompleteDescInfo info = new CompleteDescInfo(condition, completed, text);
                info.HasSkill = true;
                info.SkillId = skillId;
                return info;
            }

            public static CompleteDescInfo CreateWithLevelUp(Base condition, bool completed, string text, int level)
            {
                CompleteDescInfo info = new CompleteDescInfo(condition, completed, text);
                info.HasLevelUp = true;
                info.Level = level;
                return info;
            }

            /// <summary>
            /// The coordinates arrive as int and widen to float in the map constructor, so x = 12
            /// becomes X = 12f.
            /// </summary>
            public static CompleteDescInfo CreateWithUseItem(Base condition, bool completed, string text, int mapId, int x, int z, int itemId)
            {
                CompleteDescInfo info = new CompleteDescInfo(condition, completed, text, mapId, x, z);
                info.HasUseItem = true;
                info.UseItemId = itemId;
                return info;
            }

            /// <summary>
            /// Sets no Has flag, only MonsterId on top of the map position.
            /// </summary>
            public static CompleteDescInfo CreateWithMonsterId(Base condition, bool completed, string text, int mapId, float x, float z, int monsterId)
            {
                CompleteDescInfo info = new CompleteDescInfo(condition, completed, text, mapId, x, z);
                info.MonsterId = monsterId;
                return info;
            }

            /// <summary>
            /// Sets only the flag; no level or monster id is stored.
            /// </summary>
            public static CompleteDescInfo CreateWithLevelMonster(Base condition, bool completed, string text)
            {
                CompleteDescInfo info = new CompleteDescInfo(condition, completed, text);
                info.HasLevelMonster = true;
                return info;
            }
        }

        // 服务器下发的条件（Proto.Quest.Condition）按类型建成条件对象
        public static Base Create(System.IntPtr obj)
        {
            // Collect and CollectAnyOne both build a CollectAnyOne, and KillMonster and
            // KillMultiMonster both build a KillMultiMonster. Question is built without the server
            // object.
            switch ((QuestCompleteConditionType)Proto.Quest.Condition.get_type(obj))
            {
                case QuestCompleteConditionType.Collect: return new CollectAnyOne(obj);
                case QuestCompleteConditionType.CollectAnyOne: return new CollectAnyOne(obj);
                case QuestCompleteConditionType.Goto: return new Goto(obj);
                case QuestCompleteConditionType.HasSkill: return new HasSkill(obj);
                case QuestCompleteConditionType.UseItem: return new UseItem(obj);
                case QuestCompleteConditionType.NoItem: return new NoItem(obj);
                case QuestCompleteConditionType.KillMonster: return new KillMultiMonster(obj);
                case QuestCompleteConditionType.KillMultiMonster: return new KillMultiMonster(obj);
                case QuestCompleteConditionType.TriggerMapObject: return new TriggerMapObject(obj);
                case QuestCompleteConditionType.UpgradeToLevel: return new UpgradeToLevel(obj);
                case QuestCompleteConditionType.KillMonsterLevelRange: return new KillMonsterLevelRange(obj);
                case QuestCompleteConditionType.UseItemRandom: return new UseItemRandom(obj);
                case QuestCompleteConditionType.Question: return new Question();
            }
            // Any unlisted type gives null, which List.Add discards, so that condition is left out
            // of the quest's list.
            return null;
        }

        /// <summary>
        /// List.Clone calls this for each condition to copy a quest's conditions.
        /// </summary>
        public abstract Base Clone();

        public abstract Quest.Status CheckStatus(MainPlayer player);

        public abstract CompleteDescInfo GetCompleteDesc(QuestReference qr);

        public virtual bool CanCollect(MainPlayer player, int itemTypeId) { return false; }

        public virtual bool IsQuestNeedItem(int id) { return false; }

        public virtual bool IsItemQuestCompleteNeed(int itemId) { return false; }

        public virtual bool IsMapObjectCompleteNeed(int mapObjectId) { return false; }

        public virtual void SendCheckRequestGoto(int questIndex) { }

        public virtual void OnServerNotifyQuestGotoCompleted() { }

        public virtual void OnServerNotifyQuestMonsterKilled(int questId, int typeId) { }

        public virtual void OnServerNotifyQuestMonsterKilledLevelRange(int questId, int monsterLevel) { }

        public virtual void OnServerNotifyQuestItemUsed(int questId, int itemId) { }

        public virtual void OnServerNotifyQuestMapobjTriggered(int questId, int mapObjRefId) { }

        /// <summary>
        /// onLogin comes unchanged from OnPlayerPropertyChanged.
        /// </summary>
        protected virtual bool OnBagItemChanged(int questId, bool onLogin) { return false; }

        protected virtual bool OnSkillChanged() { return false; }

        protected virtual bool OnPlayerLevelChanged() { return false; }

        // 玩家属性（背包、技能、等级……）变化时，返回条件的进度是否因此改变
        public bool OnPlayerPropertyChanged(int questId, Quest.PlayerProperty pp, bool onLogin)
        {
            // The |= operator lets every matching hook run even after one has reported a change.
            // With pp == All, the bag, skill and level hooks all run in that order, and the result
            // is true if any of them returned true.
            bool changed = false;
            if (pp == Quest.PlayerProperty.All || pp == Quest.PlayerProperty.BagItem)
                changed |= OnBagItemChanged(questId, onLogin);
            if (pp == Quest.PlayerProperty.All || pp == Quest.PlayerProperty.Skill)
                changed |= OnSkillChanged();
            if (pp == Quest.PlayerProperty.All || pp == Quest.PlayerProperty.Level)
                changed |= OnPlayerLevelChanged();
            return changed;
        }
    }
}
