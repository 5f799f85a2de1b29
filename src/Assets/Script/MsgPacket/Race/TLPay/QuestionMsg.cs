/*
 * Wraps the activity question sub-message. Each method selects one request type under it and fills
 * it: a plain question request, an answer with a question refid and an answer index, an amount
 * answer carrying just the refid as an Index, or a boolean status.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class QuestionMsg : Base
    {
        protected IntPtr subPtr_;

        public QuestionMsg() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_question(this.Ptr);
        }

        public void QuestionRequest()
        {
            IntPtr reqPtr = Proto.C2SActivity.Question.get_question_req(this.subPtr_);
            // Writes 0 into the notuse field of the Empty request.
            Proto.Empty.set_notuse(reqPtr, 0);
        }

        public void SetQuestionAnswer(int quesionRfid, int answerId)
        {
            IntPtr reqPtr = Proto.C2SActivity.Question.get_begin_question_req(this.subPtr_);
            C2SActivity.Question.Answer.set_question_refid(reqPtr, quesionRfid);
            C2SActivity.Question.Answer.set_answer_index(reqPtr, answerId);
        }

        /// <summary>
        /// Unlike SetQuestionAnswer, no answer index is sent here, only the question refid.
        /// </summary>
        public void SetQuestionAnswerByAmount(int questionRfid)
        {
            IntPtr reqPtr = Proto.C2SActivity.Question.get_amount_answer_req(this.subPtr_);
            Proto.Index.set_index(reqPtr, questionRfid);
        }

        public void SetStatusQuestion(bool status)
        {
            IntPtr reqPtr = Proto.C2SActivity.Question.get_question_status(this.subPtr_);
            Proto.Boolean.set_value(reqPtr, status);
        }
    }

}
