using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class Quest : Base
    {
        public Quest(C2SQuest.Action action) : base(37)
        {
            C2SQuest.set_action(Ptr, (int)action);
        }

        public void SetQuestId(int questId)
        {
            C2SQuest.set_quest_id(Ptr, questId);
        }

        public void SetNpcSN(int sn)
        {
            C2SQuest.set_npc_sn(Ptr, sn);
        }

        public void SetQuestion(int questionId, int answerIndex, int askState)
        {
            C2SQuest.set_question_id(Ptr, questionId);
            C2SQuest.set_answer_idx(Ptr, answerIndex);
            C2SQuest.set_ask_state(Ptr, askState);
        }

        public void SetParam1(int value)
        {
            C2SQuest.set_param1(Ptr, value);
        }
    }
}
