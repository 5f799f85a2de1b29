/*
 * Country is a base message built with 0x2c. Each nested class selects one sub-message under
 * C2SCountry in its constructor through the inherited Ptr. Classes with no fields, such as
 * CandidateList, DailyAward and GetGift, are complete once constructed. DeclareWar, DisableChat
 * and Vote keep their sub-message pointer so that Set can fill it later. CountryMelee and
 * CountryWar keep their sub-message and offer one method per request kind. Each of those methods
 * selects its request, and the buy methods also write an item index.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class Country : Base
    {
        /// <summary>
        /// The nested classes call this constructor implicitly, so every country request is built
        /// with 0x2c before its sub-message is chosen.
        /// </summary>
        public Country() : base(0x2c)
        {
        }

        /// <summary>
        /// Requests the candidate list. The constructor only selects the sub-message, so nothing
        /// else needs to be set.
        /// </summary>
        internal class CandidateList : MsgPacket.Country
        {
            public CandidateList()
            {
                Proto.C2SCountry.get_request_candidate_list(base.Ptr);
            }
        }

        /// <summary>
        /// Holds the country-melee sub-message in subPtr. Each Req method selects a different
        /// request under that same sub-message.
        /// </summary>
        internal class CountryMelee : MsgPacket.Country
        {
            private IntPtr subPtr;

            public CountryMelee()
            {
                this.subPtr = Proto.C2SCountry.get_country_melee(base.Ptr);
            }

            /// <summary>
            /// Award, enter, log, occupy, rank and summary requests are selected with no fields
            /// written.
            /// </summary>
            public void ReqAward()
            {
                Proto.C2SCountry.CountryMelee.get_award_req(this.subPtr);
            }

            /// <summary>
            /// The buy request, named buy_item_rep in Proto, carries the item index as its Index
            /// field.
            /// </summary>
            public void ReqBuyItem(int index)
            {
                IntPtr reqPtr = Proto.C2SCountry.CountryMelee.get_buy_item_rep(this.subPtr);
                Proto.Index.set_index(reqPtr, index);
            }

            public void ReqEnter()
            {
                Proto.C2SCountry.CountryMelee.get_enter_req(this.subPtr);
            }

            public void ReqLogList()
            {
                Proto.C2SCountry.CountryMelee.get_log_req(this.subPtr);
            }

            public void ReqOccupy()
            {
                Proto.C2SCountry.CountryMelee.get_occupy_req(this.subPtr);
            }

            public void ReqRank()
            {
                Proto.C2SCountry.CountryMelee.get_rank_req(this.subPtr);
            }

            public void ReqSummary()
            {
                Proto.C2SCountry.CountryMelee.get_summary_req(this.subPtr);
            }
        }

        /// <summary>
        /// Follows the CountryMelee pattern for the country-war sub-message and adds a defence
        /// request. The method names follow the Proto request names.
        /// </summary>
        internal class CountryWar : MsgPacket.Country
        {
            private IntPtr subPtr;

            public CountryWar()
            {
                this.subPtr = Proto.C2SCountry.get_country_war(base.Ptr);
            }

            public void award_req()
            {
                Proto.C2SCountry.CountryWar.get_award_req(this.subPtr);
            }

            /// <summary>
            /// Selects the war buy request and writes the item index into it.
            /// </summary>
            public void buy_item_rep(int index)
            {
                IntPtr reqPtr = Proto.C2SCountry.CountryWar.get_buy_item_rep(this.subPtr);
                Proto.Index.set_index(reqPtr, index);
            }

            public void defence_req()
            {
                Proto.C2SCountry.CountryWar.get_defence_req(this.subPtr);
            }

            public void enter_req()
            {
                Proto.C2SCountry.CountryWar.get_enter_req(this.subPtr);
            }

            public void log_req()
            {
                Proto.C2SCountry.CountryWar.get_log_req(this.subPtr);
            }

            public void rank_req()
            {
                Proto.C2SCountry.CountryWar.get_rank_req(this.subPtr);
            }

            public void summary_req()
            {
                Proto.C2SCountry.CountryWar.get_summary_req(this.subPtr);
            }
        }

        /// <summary>
        /// Selects the daily-pay sub-message and sets no fields.
        /// </summary>
        internal class DailyAward : MsgPacket.Country
        {
            public DailyAward()
            {
                Proto.C2SCountry.get_daily_pay(base.Ptr);
            }
        }

        /// <summary>
        /// Keeps the declare-war sub-message so that Set can write the enemy camp number and the
        /// manifesto text.
        /// </summary>
        internal class DeclareWar : MsgPacket.Country
        {
            private IntPtr subPtr;

            public DeclareWar()
            {
                this.subPtr = Proto.C2SCountry.get_declare_war(base.Ptr);
            }

            public void Set(int enemy_camp, string manifesto)
            {
                Proto.C2SCountry.DeclareWar.set_enemy_camp(this.subPtr, enemy_camp);
                Proto.C2SCountry.DeclareWar.set_manifesto(this.subPtr, manifesto);
            }
        }

        /// <summary>
        /// Set names the target player by both serial number and name, writing each into the
        /// disable-chat sub-message.
        /// </summary>
        internal class DisableChat : MsgPacket.Country
        {
            private IntPtr subPtr;

            public DisableChat()
            {
                this.subPtr = Proto.C2SCountry.get_disable_chat(base.Ptr);
            }

            public void Set(int player_sn, string player_name)
            {
                Proto.C2SCountry.DisableChat.set_player_sn(this.subPtr, player_sn);
                Proto.C2SCountry.DisableChat.set_player_name(this.subPtr, player_name);
            }
        }

        /// <summary>
        /// GetGift selects the get-king-gift sub-message and SendGift selects send-king-gift.
        /// Neither sets a field.
        /// </summary>
        internal class GetGift : MsgPacket.Country
        {
            public GetGift()
            {
                Proto.C2SCountry.get_get_king_gift(base.Ptr);
            }
        }

        /// <summary>
        /// Selects the king-attired sub-message and sets no fields.
        /// </summary>
        internal class KingChangeAttired : MsgPacket.Country
        {
            public KingChangeAttired()
            {
                Proto.C2SCountry.get_king_attired(base.Ptr);
            }
        }

        /// <summary>
        /// OfficialList, PrestigeRank and PublishQuest each select their own sub-message and write
        /// nothing further.
        /// </summary>
        internal class OfficialList : MsgPacket.Country
        {
            public OfficialList()
            {
                Proto.C2SCountry.get_request_official_list(base.Ptr);
            }
        }

        internal class PrestigeRank : MsgPacket.Country
        {
            public PrestigeRank()
            {
                Proto.C2SCountry.get_request_reput_rank(base.Ptr);
            }
        }

        internal class PublishQuest : MsgPacket.Country
        {
            public PublishQuest()
            {
                Proto.C2SCountry.get_publish_quest(base.Ptr);
            }
        }

        internal class SendGift : MsgPacket.Country
        {
            public SendGift()
            {
                Proto.C2SCountry.get_send_king_gift(base.Ptr);
            }
        }

        /// <summary>
        /// Keeps the vote sub-message. Set writes the vote index and the sn of the chosen candidate
        /// into it.
        /// </summary>
        internal class Vote : MsgPacket.Country
        {
            private IntPtr subPtr;

            public Vote()
            {
                this.subPtr = Proto.C2SCountry.get_vote(base.Ptr);
            }

            public void Set(int vote_index, int candidate_sn)
            {
                Proto.C2SCountry.Vote.set_index(this.subPtr, vote_index);
                Proto.C2SCountry.Vote.set_candidate_sn(this.subPtr, candidate_sn);
            }
        }
    }
}
