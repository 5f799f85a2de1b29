/*
 * A quest question sent by the server. Its NPC, quest, question and ask state are copied from the
 * native object through Proto.C2SQuest getters once at construction and stay read-only.
 */
namespace Quest
{
    // 任务答题：服务器下发的题目（Proto.C2SQuest）
    public class QuestionInfo
    {
        public readonly int NpcSN;
        public readonly int QuestId;
        public readonly int QuestionId;
        public readonly int AskState;

        public QuestionInfo(System.IntPtr ptr)
        {
            NpcSN = Proto.C2SQuest.get_npc_sn(ptr);
            QuestId = Proto.C2SQuest.get_quest_id(ptr);
            QuestionId = Proto.C2SQuest.get_question_id(ptr);
            AskState = Proto.C2SQuest.get_ask_state(ptr);
        }
    }
}
