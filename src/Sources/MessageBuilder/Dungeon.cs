/*
 * Builds dungeon, team-dungeon and in-map dungeon packets. The Dungeon subclasses write straight
 * onto the top-level message through Ptr: each constructor stamps an operation type, and the
 * inherited SetDungeon supplies the dungeon reference. TeamDungeon instead takes its message type
 * as a constructor argument and routes all setters through a client-message handle. The remaining
 * classes target GAME_TEAMDUNGEON or GAME_MAP sub-messages.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class Dungeon : Base
    {
        public Dungeon()
            : base((int)Proto.PacketType.GAME_DUNGEON)
        { }
		public void SetDungeon(int dungeon)
        {
			Proto.Dungeon.set_dungeon_ref(Ptr, dungeon);
        }
    }

    class EnterDungeon : MsgPacket.Dungeon
    {
        public EnterDungeon()
        {
            Proto.Dungeon.set_type(Ptr, Proto.Dungeon.OpType.Enter);
        }
        public void SetNpcSn(int npcsn)
        {
            Proto.Dungeon.set_npc_sn(Ptr, npcsn);
        }
    }

    class WipeDungeon : MsgPacket.Dungeon
    {
        public WipeDungeon()
        {
			Proto.Dungeon.set_type(Ptr, Proto.Dungeon.OpType.TimeWipe);
        }

        public void SetWipeCount(int count)
        {
            Proto.Dungeon.set_wipe_count(Ptr, count);
        }
    }

	class ImmediateWipeDungeon : MsgPacket.Dungeon
    {
		public ImmediateWipeDungeon()
        {
			Proto.Dungeon.set_type(Ptr, Proto.Dungeon.OpType.ImmediateWipe);
        }
    }

	class JumpFirstDungeon : MsgPacket.Dungeon
	{
		public JumpFirstDungeon()
		{
			Proto.Dungeon.set_type(Ptr, Proto.Dungeon.OpType.JumpFirstDungeon);
			// The dungeon reference is set to 0 here, so a caller need not call SetDungeon; a
			// later SetDungeon call would overwrite it.
			Proto.Dungeon.set_dungeon_ref(Ptr, 0);
		}
	}

    class TeamDungeon : Base
    {
        protected IntPtr subPtr_;
		/// <summary>
		/// The type is fixed at construction. The setters below only fill fields, and none of them
		/// checks which fields the chosen type uses.
		/// </summary>
		public TeamDungeon(Proto.TeamDungeon.ClientMessageType type)
            : base((int)Proto.PacketType.GAME_TEAMDUNGEON)
        {
			subPtr_ = Proto.TeamDungeon.get_client_message(Ptr);
			Proto.TeamDungeon.ClientMessage.set_type(subPtr_, type);
        }

		public void SetTargetSn(int sn)
		{
			Proto.TeamDungeon.ClientMessage.set_dest_sn(subPtr_, sn);
		}

        public void SetDungeonRef(int refid)
        {
            Proto.TeamDungeon.ClientMessage.set_dungeon_ref(subPtr_, refid);
        }

        public void SetIndex(int index)
        {
            Proto.TeamDungeon.ClientMessage.set_index(subPtr_, index);
        }

        public void SetNpcSn(int sn)
        {
            Proto.TeamDungeon.ClientMessage.set_npc_sn(subPtr_, sn);
        }

		public void SetPassword(string pwd)
		{
			Proto.TeamDungeon.ClientMessage.set_pasw(subPtr_, pwd);
		}

		public void SetReady(bool ready)
		{
			Proto.TeamDungeon.ClientMessage.set_ready(subPtr_, ready);
		}
    }

	class RefuseInvite : Base
	{
		protected IntPtr subPtr_;

		public RefuseInvite()
			: base((int)PacketType.GAME_TEAMDUNGEON)
		{
			subPtr_ = Proto.TeamDungeon.get_invite_echo(Ptr);
			// Accept is always false for this class, so it can only decline; SetOwnerSn fills the
			// owner field.
			Proto.TeamDungeon.Echo.set_accept(subPtr_,false);
		}

		public void SetOwnerSn(int sn)
		{
			Proto.TeamDungeon.Echo.set_owner(subPtr_,sn);
		}
	}

	class DungeonTurnCard : Base
	{
		private IntPtr subPtr_;

		public DungeonTurnCard()
			: base((int)Proto.PacketType.GAME_MAP)
		{
			subPtr_ = Proto.World.get_dungeon_turn_card(Ptr);
		}

		public void SetIsVip(bool vip)
		{
			Proto.World.TurnCard.set_vip_card(subPtr_, vip);
		}
	}

	class DungeonGetCostBox : Base
	{
		public DungeonGetCostBox()
			: base((int)Proto.PacketType.GAME_MAP)
		{
			// Only selects the open-reward-box sub-message under GAME_MAP; there are no fields to
			// fill.
			Proto.World.get_open_reward_box(Ptr);
		}
	}

	class ExitDungeon : Base
	{
		public ExitDungeon()
			: base((int)PacketType.GAME_MAP)
		{
			Proto.World.get_exit_dungeon(Ptr);
		}
	}
}
