/*
 * Builds client-to-server activity packets. Every class passes the GAME_C2SACTIVITY packet type to
 * Base. Its constructor then walks from Base's Ptr into a nested sub-message through a Proto
 * getter. Where fields are needed, it keeps the returned handle in a field for later setter
 * methods. Callers construct one object per request and call its setters before the packet is
 * used. RidingAlone and GroupTerritory store a section handle; their subclasses either use it
 * directly or replace it with a deeper handle in their own constructors, which run after the
 * parent's.
 */
using System;
using static Proto;

namespace MsgPacket
{
	class BattleFieldMatch : Base
	{
		/// <summary>
		/// Only selects the online-arena start-match sub-message; no fields are set here.
		/// </summary>
		public BattleFieldMatch() : base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			Proto.C2SActivity.get_online_arena_start_match(this.Ptr);
		}
	}

	class BattleFieldMatchCancel : Base
	{
		public BattleFieldMatchCancel() : base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			Proto.C2SActivity.get_online_arena_cancel_match(this.Ptr);
		}
	}

	class OfflineArenaInfo : Base
	{
		public OfflineArenaInfo()
			: base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			// The offline-arena handle is only an intermediate step. The request-info getter's
			// return value is not kept because nothing is written into it.
			IntPtr pOfflineArenaMsg = Proto.C2SActivity.get_offline_arena(this.Ptr);
			Proto.C2SActivity.OfflineArenaMsg.get_request_info(pOfflineArenaMsg);
		}
	}

    class OfflineArenaRank : Base
    {
        public OfflineArenaRank()
            : base((int)Proto.PacketType.GAME_C2SACTIVITY)
        {
            IntPtr pOfflineArenaMsg = Proto.C2SActivity.get_offline_arena(this.Ptr);
            Proto.C2SActivity.OfflineArenaMsg.get_request_top_rank(pOfflineArenaMsg);
        }
    }

	class OfflineArenaFight : Base
	{
		/// <summary>
		/// Handle to the fight request inside the offline-arena section, set once by the
		/// constructor and used by both setters.
		/// </summary>
		private IntPtr subPtr_;
		public OfflineArenaFight()
			: base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			IntPtr pOfflineArenaMsg = Proto.C2SActivity.get_offline_arena(this.Ptr);
			this.subPtr_ = Proto.C2SActivity.OfflineArenaMsg.get_request_fight(pOfflineArenaMsg);
		}

		/// <summary>
		/// Writes the opponent's sn into the fight request. It may be combined with setTargetRank,
		/// since each writes its own field.
		/// </summary>
		public void SetTargetSn(int sn)
		{
			Proto.C2SActivity.OfflineArenaMsg.RequestFight.set_sn(subPtr_, sn);
		}

		public void setTargetRank(int rank)
		{
			Proto.C2SActivity.OfflineArenaMsg.RequestFight.set_rank(subPtr_, rank);
		}
	}

	class OfflineArenaGetAward : Base
	{
		public OfflineArenaGetAward() : base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			IntPtr pOfflineArenaMsg = Proto.C2SActivity.get_offline_arena(this.Ptr);
			Proto.C2SActivity.OfflineArenaMsg.get_request_reward(pOfflineArenaMsg);
		}
	}

	class BuyAndUseItemInKingDefence : Base
	{
        /// <summary>
        /// After construction this points at the buy-and-use-item sub-message, not the king-defence
        /// section, because the constructor reassigns it in two steps.
        /// </summary>
        protected IntPtr subPtr_;

		public BuyAndUseItemInKingDefence():base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
            subPtr_ = Proto.C2SActivity.get_king_defence(Ptr);
            // Replacing the section handle with the nested one is what lets SetItemIndex write
            // straight into the item request.
            subPtr_ = Proto.C2SActivity.KingDefence.get_use_item(subPtr_);
		}

        public void SetItemIndex(int index)
        {
            Proto.C2SActivity.KingDefence.BuyAndUseItem.set_index(subPtr_, index);
        }
	}

	class WorldBoss : Base
	{
		/// <summary>
		/// Points at the world-boss section. Enter and RequetRanklist each descend from it without
		/// replacing it.
		/// </summary>
		protected IntPtr subPtr_;
		public WorldBoss():base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			subPtr_ = Proto.C2SActivity.get_world_boss(Ptr);
		}

		/// <summary>
		/// Selects the enter sub-message and sets nothing on it. The class does not stop a caller
		/// from also calling RequetRanklist on the same packet.
		/// </summary>
		public void	Enter()
		{
			Proto.C2SActivity.WorldBoss.get_enter(subPtr_);
		}

		public void RequetRanklist()
		{
			Proto.C2SActivity.WorldBoss.get_query_rank(subPtr_);
		}
	}

	class MazeFindGemMsgPack : Base
	{
		protected IntPtr subPtr_;
		public MazeFindGemMsgPack()
			: base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			// Stores the maze section handle; takeGriddle later replaces it.
			subPtr_ = Proto.C2SActivity.get_mazefindgem(Ptr);
		}

		public void takeGriddle()
		{
			// Overwrites subPtr_ with the free-request handle, so after the first call the maze
			// section handle is no longer held.
			subPtr_ = Proto.C2SActivity.MazeFindGem.get_freerequest(subPtr_);
		}
	}

	class MazeFindPayGemMsgPack : Base
	{
		protected IntPtr subPtr_;
		public MazeFindPayGemMsgPack()
			: base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			// Unlike MazeFindGemMsgPack, the pay request is selected in the constructor, so the
			// object needs no further calls.
			subPtr_ = Proto.C2SActivity.get_mazefindgem(Ptr);
			Proto.C2SActivity.MazeFindGem.get_payrequest(subPtr_);
		}
	}

	class PalaceTreasureMsg : Base
	{
		protected IntPtr subPtr_;
		public PalaceTreasureMsg()
			: base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			subPtr_ = Proto.C2SActivity.get_palace_treasure(Ptr);
		}

		public void RequestDungeon()
		{
			Proto.C2SActivity.PalaceTreasure.get_enter_dungeon(this.subPtr_);
		}

		/// <summary>
		/// Each call fetches the select-award sub-message from the stored section handle rather
		/// than caching it, then writes the chosen index into it.
		/// </summary>
		public void SetIndex(int index)
		{
			IntPtr tempPtr=Proto.C2SActivity.PalaceTreasure.get_select_award(this.subPtr_);
			Proto.C2SActivity.PalaceTreasure.SelectAwardInfo.set_select_index(tempPtr, index);
		}
	}

	class GroupDungeon : Base
	{
		public GroupDungeon():base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
            // Both getters are chained inline because no field of the group-dungeon enter request
            // is set.
            Proto.C2SActivity.GroupDungeon.get_enter(Proto.C2SActivity.get_group_dungeon(Ptr));
		}
	}

	class RidingAlone : Base
	{
		/// <summary>
		/// Set to the riding-alone section by this constructor. Subclass constructors run after it
		/// and build on this value.
		/// </summary>
		protected IntPtr subPtr_;
		public RidingAlone():base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			subPtr_ = Proto.C2SActivity.get_riding_alone(Ptr);
		}
	}

	class RidngAloneSelfRank : RidingAlone
	{
		public RidngAloneSelfRank():base()
		{
			// Replaces the section handle with the self-rank query handle, so setType writes into
			// that query rather than into the section.
			subPtr_=Proto.C2SActivity.RidingAlone.get_query_self(subPtr_);
		}

		public void setType(int type)
		{
			Proto.C2SActivity.RidingAlone.QueryRankInfo.set_type(subPtr_,type);
		}
	}

	class RidngAloneRankList : RidingAlone
	{
		/// <summary>
		/// Holds the rank-list query handle separately, leaving the inherited subPtr_ still
		/// pointing at the riding-alone section.
		/// </summary>
		private IntPtr queryPtr_;
		public RidngAloneRankList():base()
		{
			queryPtr_=Proto.C2SActivity.RidingAlone.get_query(subPtr_);
		}

		public void setType(int type)
		{
			Proto.C2SActivity.RidingAlone.QueryRankInfo.set_type(queryPtr_,type);
		}
	}

	class OnlineHook : Base
	{
		public OnlineHook():base((int)Proto.PacketType.GAME_C2SACTIVITY)
		{
			Proto.C2SActivity.get_online_hook(Ptr);
		}
	}
    class GroupTerritory : Base
    {
        /// <summary>
        /// Section handle shared by the four subclasses below. EnterGroupTerritory and
        /// GroupTerritoryRank overwrite it with a deeper handle; GroupTerritoryInfo and
        /// GroupTerritoryAward leave it as is.
        /// </summary>
        protected IntPtr Subptr;
        public GroupTerritory()
            : base((int)Proto.PacketType.GAME_C2SACTIVITY)
        {
            Subptr = Proto.C2SActivity.get_group_territory(Ptr);
        }
    }

    class GroupTerritoryInfo : GroupTerritory
    {
        public GroupTerritoryInfo()
            : base()
        {
           
            Proto.C2SActivity.GroupTerritory.get_terrs_info_req(Subptr);
        }
    }

    class GroupTerritoryAward : GroupTerritory
    {
        public GroupTerritoryAward()
            : base()
        {
            Proto.C2SActivity.GroupTerritory.get_award_req(Subptr);
        }
    }

    class EnterGroupTerritory : GroupTerritory
    {
        public EnterGroupTerritory()
            : base()
        {
           // Reassigning Subptr is required for SetId. That method writes through the generic
           // RefID setter and so must receive the enter request's handle.
           Subptr= Proto.C2SActivity.GroupTerritory.get_enter_req(Subptr);
          
        }
        public void SetId(int id)
        {
            Proto.RefID.set_refid(Subptr, id);
        }
    }

    class GroupTerritoryRank : GroupTerritory
    {
        public GroupTerritoryRank()

            : base()
        {
            Subptr = Proto.C2SActivity.GroupTerritory.get_query_rank_req(Subptr);
        }
    }
}
