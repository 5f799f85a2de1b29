/*
 * Builds NPC chat packets in three layers. NPCChat fixes the packet type, and NPCChat_Client
 * selects the client message and exposes its fields. NPCChat_Chat marks the message as a chat,
 * relying on the parent constructor having already set subPtr_.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class NPCChat : Base
    {
        public NPCChat()
            : base((int)Proto.PacketType.GAME_NPCCHAT)
        { }
    }

    class NPCChat_Client : NPCChat
    {
        protected IntPtr subPtr_;
        public NPCChat_Client()
        {
            subPtr_ = Proto.NPCChat.get_client_message(Ptr);
        }

        public void SetNpcSn(int sn)
        {
            Proto.NPCChat.ClientMessage.set_npc_sn(subPtr_, sn);
        }

        public void SetIndex(int index)
        {
            Proto.NPCChat.ClientMessage.set_index(subPtr_, index);
        }

        public void SetCount(int count)
        {
            Proto.NPCChat.ClientMessage.set_count(subPtr_, count);
        }
    }

    class NPCChat_Chat : NPCChat_Client
    {
        public NPCChat_Chat()
        {
            Proto.NPCChat.ClientMessage.set_type(this.subPtr_, Proto.NPCChat.ClientMessageType.Chat);
        }
    }
}
