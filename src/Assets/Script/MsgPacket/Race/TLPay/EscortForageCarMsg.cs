/*
 * Builds an activity packet around the provender sub-message. Each get_ method selects one request
 * kind inside it and fills that request's fields where it has any. Every method fetches its
 * request pointer from subPtr at call time, so the caller picks the method that matches the
 * request to send.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class EscortForageCarMsg : Base
    {
        protected IntPtr subPtr;

        public EscortForageCarMsg() : base(0x30)
        {
            this.subPtr = Proto.C2SActivity.get_provender(this.Ptr);
        }

        /// <summary>
        /// Writes the player sn and a count into the append request.
        /// </summary>
        public void get_append_req(int sn, int n)
        {
            IntPtr reqPtr = Proto.C2SActivity.Provender.get_append_req(this.subPtr);
            Proto.C2SActivity.Provender.AddInfo.set_player_sn(reqPtr, sn);
            Proto.C2SActivity.Provender.AddInfo.set_count(reqPtr, n);
        }

        /// <summary>
        /// The choose, escort, immediately and refresh requests are only selected; no field of
        /// theirs is written.
        /// </summary>
        public void get_choose_req()
        {
            Proto.C2SActivity.Provender.get_choose_req(this.subPtr);
        }

        public void get_escort_req()
        {
            IntPtr reqPtr = Proto.C2SActivity.Provender.get_escort_req(this.subPtr);
        }

        public void get_immediately_req()
        {
            Proto.C2SActivity.Provender.get_immediately_req(this.subPtr);
        }

        /// <summary>
        /// Writes both the target player sn and beginTime into the intercept request, the latter as
        /// escort_time.
        /// </summary>
        public void get_intercept_req(int sn, int beginTime)
        {
            IntPtr reqPtr = Proto.C2SActivity.Provender.get_new_intercept_req(this.subPtr);
            Proto.C2SActivity.Provender.Intercept.set_player_sn(reqPtr, sn);
            Proto.C2SActivity.Provender.Intercept.set_escort_time(reqPtr, beginTime);
        }

        /// <summary>
        /// The query request carries a single Index field, filled here with the player sn.
        /// </summary>
        public void get_query_player(int sn)
        {
            IntPtr reqPtr = Proto.C2SActivity.Provender.get_query_req(this.subPtr);
            Proto.Index.set_index(reqPtr, sn);
        }

        public void get_refresh_req()
        {
            IntPtr reqPtr = Proto.C2SActivity.Provender.get_refresh_req(this.subPtr);
        }
    }
}
