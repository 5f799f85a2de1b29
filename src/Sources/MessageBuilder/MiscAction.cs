/*
 * Builds soul-operation packets under GAME_MISC. Every class selects the same soul-operation
 * sub-message and differs only in the action it stamps in the constructor and in which of the
 * index, prop and ref fields its setters expose. TurnSoul keeps no handle because it sets nothing
 * after the action; the others keep it in a private subPtr for their setters.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class TurnSoul : Base
    {
        public TurnSoul()
			: base((int)Proto.PacketType.GAME_MISC)
        {
			// The handle is a local variable because no later call needs it.
			IntPtr subPtr = Proto.Misc.get_soul_operation(Ptr);
			Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.TurnSoul);
        }
    }
    class UpgradeSoul : Base
    {
        IntPtr subPtr;

        public UpgradeSoul()  
			: base((int)Proto.PacketType.GAME_MISC)
        {
			subPtr = Proto.Misc.get_soul_operation(Ptr);
			Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Upgrade);
        }

        public void SetSoulIndex(int index)
        {
            Proto.Misc.SoulOperation.set_soul_index(subPtr, index);
        }

		/// <summary>
		/// Index and prop have separate setters, so a caller may set either alone; nothing checks
		/// that both were given.
		/// </summary>
		public void SetSoulProp(int prop)
		{
			Proto.Misc.SoulOperation.set_soul_prop(subPtr, prop);
		}
    }
    class PracticegradeSoul : Base
    {
        IntPtr subPtr;

		public PracticegradeSoul()  
			: base((int)Proto.PacketType.GAME_MISC)
        {
			subPtr = Proto.Misc.get_soul_operation(Ptr);
			Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Practice);
        }

		public void SetSoulIndex(int index)
		{
			Proto.Misc.SoulOperation.set_soul_index(subPtr, index);
		}

		public void SetSoulProp(int prop)
		{
			Proto.Misc.SoulOperation.set_soul_prop(subPtr, prop);
		}
    }
    class RiseSoul : Base
    {
        IntPtr subPtr;

		public RiseSoul()
			: base((int)Proto.PacketType.GAME_MISC)
        {
			subPtr = Proto.Misc.get_soul_operation(Ptr);
			Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Rise);
        }

		public void SetSoulIndex(int index)
		{
			Proto.Misc.SoulOperation.set_soul_index(subPtr, index);
		}
    }
    class SealSoul : Base
    {
        IntPtr subPtr;

        public SealSoul()
			: base((int)Proto.PacketType.GAME_MISC)
        {
			subPtr = Proto.Misc.get_soul_operation(Ptr);
			Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Seal);
			}

		public void SetSoulIndex(int index)
		{
			Proto.Misc.SoulOperation.set_soul_index(subPtr, index);
		}
    }
    class ObtainSoul : Base
    {
        IntPtr subPtr;
        public ObtainSoul()
            : base((int)Proto.PacketType.GAME_MISC)
        {
            subPtr = Proto.Misc.get_soul_operation(Ptr);
            Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Obtain);
            }

        /// <summary>
        /// Obtain identifies the soul by reference id rather than by index.
        /// </summary>
        public void SetSoulRef(int soul_ref)
        {
            Proto.Misc.SoulOperation.set_soul_ref(subPtr, soul_ref);
        }
    }

    class EvolutionSoul : Base
    {
        IntPtr subPtr;
        public EvolutionSoul()
            : base((int)Proto.PacketType.GAME_MISC)
        {
            subPtr = Proto.Misc.get_soul_operation(Ptr);
            Proto.Misc.SoulOperation.set_action(subPtr, Proto.Misc.SoulOperation.Action.Evolution);
        }

		/// <summary>
		/// Evolution takes both a reference id and an index, and this one call writes both fields.
		/// </summary>
		public void SetSoul(int soul_ref, int index)
        {
            Proto.Misc.SoulOperation.set_soul_ref(subPtr, soul_ref);
			Proto.Misc.SoulOperation.set_soul_index(subPtr, index);
        }
    }
}
