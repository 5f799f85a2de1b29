/*
 * An immutable snapshot of a published group quest. It can be built from explicit values or read
 * from a GroupQuest message. It holds the quest id, the publish and end times, and three counters
 * for accepted, published and total accepted counts.
 */
using System;

struct PublishedQuestData {
    public readonly int QuestID;
    public readonly UInt32 TimePublish;
    public readonly UInt32 TimeEnd;
    public readonly int CountOfAccepted;
    public readonly int CountOfPublished;
    public readonly int CountOfTotalAccept;

    public PublishedQuestData(int questID, UInt32 timePublic, UInt32 timeEnd,
        int countAccepted, int countPublished, int countTotalAccept) {

        QuestID = questID;
        TimePublish = timePublic;
        TimeEnd = timeEnd;
        CountOfAccepted = countAccepted;
        CountOfPublished = countPublished;
        CountOfTotalAccept = countTotalAccept;
    }

    /// <summary>
    /// TimePublish is read from get_time and CountOfPublished from get_public_cnt.
    /// </summary>
    public PublishedQuestData(IntPtr ptr) {
        QuestID = Proto.GroupQuest.get_quest(ptr);
        TimePublish = Proto.GroupQuest.get_time(ptr);
        TimeEnd = Proto.GroupQuest.get_end_time(ptr);
        CountOfAccepted = Proto.GroupQuest.get_accept_cnt(ptr);
        CountOfPublished = Proto.GroupQuest.get_public_cnt(ptr);
        CountOfTotalAccept = Proto.GroupQuest.get_total_accept_cnt(ptr);
    }
}
