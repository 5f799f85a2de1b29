/*
 * Keeps one static pool of quest references, filled by Add and emptied by Clear, and answers
 * per-NPC queries against the main player's state. Can-accept quests start at the NPC and pass
 * CanAccept. Can-submit and unfinished quests end at the NPC, are in the player's current list,
 * and are completed or not completed respectively. Every query builds a new list on each call, and
 * the Have helpers build the full list only to test its count. Queries return empty lists while no
 * main player exists.
 */
using System.Collections.Generic;

/// <summary>
/// 按NPC归类的任务：在该NPC处可接、可交、已接未完成的任务
/// </summary>
public static class NpcQuestList
{
    static readonly List<QuestReference> quests_ = new List<QuestReference>();

    public static void Clear()
    {
        quests_.Clear();
    }

    public static void Add(QuestReference qr)
    {
        quests_.Add(qr);
    }

    /// <summary>
    /// Reads MainPlayer.Instance without a null check; its only caller, GetCanAcceptQuestList,
    /// checks for null first.
    /// </summary>
    static bool CanAccept(QuestReference qr)
    {
        MainPlayer player = MainPlayer.Instance;
        if (player.GetCurrentQuest(qr.ID) != null)
        {
            return false;
        }
        // Camp 99 admits any camp; any other value must equal the player's camp.
        if (qr.Camp != 99 && qr.Camp != player.Camp)
        {
            return false;
        }
        if (player.Level < qr.MinPlayerLevel)
        {
            return false;
        }
        // Any recorded completion, meaning a count above zero, blocks accepting the quest again.
        return player.GetQuestCompleteCount(qr) <= 0;
    }

    public static List<QuestReference> GetCanAcceptQuestList(int npcId)
    {
        List<QuestReference> list = new List<QuestReference>();
        if (MainPlayer.Instance == null)
        {
            return list;
        }
        foreach (QuestReference qr in quests_)
        {
            if (qr.StartNpcTypeId == npcId && CanAccept(qr))
            {
                list.Add(qr);
            }
        }
        return list;
    }

    static List<QuestReference> GetAcceptedQuestList(int npcId, bool completed)
    {
        List<QuestReference> list = new List<QuestReference>();
        if (MainPlayer.Instance == null)
        {
            return list;
        }
        foreach (QuestReference qr in quests_)
        {
            if (qr.EndNpcTypeId == npcId && MainPlayer.Instance.GetCurrentQuest(qr.ID) != null
                && MainPlayer.Instance.IsQuestCompleted(qr.ID) == completed)
            {
                list.Add(qr);
            }
        }
        return list;
    }

    public static List<QuestReference> GetCanSubmitQuestList(int npcId)
    {
        return GetAcceptedQuestList(npcId, true);
    }

    public static List<QuestReference> GetUnFinishQuestList(int npcId)
    {
        return GetAcceptedQuestList(npcId, false);
    }

    public static bool HaveCanAcceptQuestList(int npcId)
    {
        return GetCanAcceptQuestList(npcId).Count > 0;
    }

    public static bool HaveCanSubmitQuest(int npcId)
    {
        return GetCanSubmitQuestList(npcId).Count > 0;
    }

    public static bool HaveUnFinishQuestList(int npcId)
    {
        return GetUnFinishQuestList(npcId).Count > 0;
    }
}
