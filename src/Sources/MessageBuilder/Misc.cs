/*
 * Builds assorted misc requests. Each constructor selects one sub-message under the GAME_MISC
 * packet that MiscBase sets up and stores its handle in the inherited subPtr_. Its setters then
 * write fields into that handle.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class SetShortcut : MiscBase
    {
        public SetShortcut()
        {
            subPtr_ = Proto.Misc.get_shortcut(Ptr);
        }

        public void SetId(int id)
        {
            Proto.Misc.Shortcut.set_id(subPtr_, id);
        }

        public void SetType(int type)
        {
            Proto.Misc.Shortcut.set_type(subPtr_, type);
        }

        public void SetIndex(int index)
        {
            Proto.Misc.Shortcut.set_index(subPtr_, index);
        }
    }

    class SetGuideFlag : MiscBase
    {
        public SetGuideFlag()
        {
            subPtr_ = Proto.Misc.get_guide_set(Ptr);
        }

        /// <summary>
        /// Gat and the reset flag are always written together, so a caller cannot set one without
        /// the other.
        /// </summary>
        public void SetGat(int gat, bool reset)
        {
            Proto.Misc.GuideSet.set_gat(subPtr_, gat);
            Proto.Misc.GuideSet.set_reset(subPtr_, reset);
        }
    }

    class Relive : MiscBase
    {
        public Relive()
        {
            subPtr_ = Proto.Misc.get_item_relive(Ptr);
        }

        public void SetItemIndex(int index)
        {
            // The relive item index goes through the shared Index setter on the relive handle
            // rather than a relive-specific setter.
            Proto.Index.set_index(subPtr_, index);
        }
    }

    class EchoOtherReliveInvite : MiscBase
    {
        public EchoOtherReliveInvite()
        {
            subPtr_ = Proto.Misc.get_echo_other_relive(Ptr);
        }

        /// <summary>
        /// Writes the accept flag on the echo handle, so the same class serves both accepting and
        /// declining.
        /// </summary>
        public void SetAccept(bool accept)
        {
            Proto.Misc.EchoOtherRelive.set_accept(subPtr_, accept);
        }
    }

}
