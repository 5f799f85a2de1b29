/*
 * Builds a snapshot list of quests, each tagged with the map where its relevant NPC stands. For
 * Accepted it walks the player's current quests, keyed by end NPC, in the player's order. For
 * Unaccepted it scans every quest reference that has a start NPC, that the player's level allows
 * and that is neither accepted nor ever completed. These are keyed by start NPC and then sorted by
 * map id, then quest id. Add resolves the map and applies the current-map filter.
 */
using System.Collections.Generic;

/// <summary>
/// 按地图归类的任务列表：未接的是主角等级已够、还没接也没完成、有接取 NPC 的任务
/// </summary>
internal class QuestListGroupByMap
{
    public enum Kind
    {
        Accepted,
        Unaccepted,
    }

    public class Info
    {
        public readonly QuestReference Ref;
        public readonly int MapId;

        public Info(QuestReference qr, int mapId)
        {
            Ref = qr;
            MapId = mapId;
        }
    }

    readonly List<Info> infos_ = new List<Info>();

    // currentMapOnly：只要接取 NPC 在当前地图的任务
    public QuestListGroupByMap(Kind kind, bool currentMapOnly)
    {
        MainPlayer player = MainPlayer.Instance;
        if (kind == Kind.Accepted)
        {
            foreach (PlayerCurrentQuest pcq in player.CurrentQuestList)
                Add(pcq.Ref, pcq.Ref == null ? 0 : pcq.Ref.EndNpcTypeId, currentMapOnly);
            return;
        }
        Global.quest_mgr.ForEach(qr =>
        {
            if (qr.StartNpcTypeId > 0 && player.Level >= qr.MinPlayerLevel
                && !player.IsQuestAlreadyAccepted(qr.QuestId) && player.GetQuestCompleteCount(qr) == 0)
                Add(qr, qr.StartNpcTypeId, currentMapOnly);
        });
        infos_.Sort((a, b) => a.MapId != b.MapId ? a.MapId.CompareTo(b.MapId) : a.Ref.QuestId.CompareTo(b.Ref.QuestId));
    }

    void Add(QuestReference qr, int npcId, bool currentMapOnly)
    {
        if (qr == null)
            return;
        MapAndPos mp;
        // When the lookup fails the map id is 0, so with currentMapOnly such a quest is kept only
        // if the current map id is also 0.
        int mapId = MapRolePositionTable.GetRolePositionIfInSingleMap(npcId, out mp) ? mp.MapId : 0;
        if (currentMapOnly && mapId != World.currentMapRefid)
            return;
        infos_.Add(new Info(qr, mapId));
    }

    public IEnumerable<Info> GetInfoList()
    {
        return infos_;
    }
}
