/*
 * Builds a misc client-action log request; the constructor selects the sub-message and SetAction
 * fills it.
 */
using System;
using PacketType = Proto.PacketType;

using static Proto;

namespace MsgPacket
{
    class ClientAction : MiscBase
    {
        public ClientAction()
            : base()
        {
            subPtr_ = Proto.Misc.get_client_action(Ptr);
        }

        public void SetAction(int sn, Proto.Log.ClientAction.Action action, int p1 = 0, int p2 = 0, int p3 = 0)
        {
            Proto.Log.ClientAction.set_player_sn(subPtr_, sn);
            Proto.Log.ClientAction.set_action(subPtr_, action);
            // Zero means unset: each optional parameter is written only when non-zero. For
            // example, SetAction(7, a, 0, 5) sets player sn, action and param2 only, and a real
            // value of zero cannot be sent this way.
            if (p1 != 0)
            {
                Proto.Log.ClientAction.set_param1(subPtr_, p1);
            }
            if (p2 != 0)
            {
                Proto.Log.ClientAction.set_param2(subPtr_, p2);
            }
            if (p3 != 0)
            {
                Proto.Log.ClientAction.set_param3(subPtr_, p3);
            }
        }
    }
    
}
