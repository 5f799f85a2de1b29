/*
 * Builds C_ACTIVITY packets for the bless temple. The constructor selects the bless_temple part,
 * and each method then picks one sub-request on it: a click request, or an obtain request carrying
 * an index.
 */
using System;
using UnityEngine;
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    class BlessTempleMsg : Base
    {
        IntPtr BlessTemplePtr;
        public BlessTempleMsg():base((int)SPACKET.C_ACTIVITY)
        {
            BlessTemplePtr = Proto.C2SActivity.get_bless_temple(Ptr);
        }

        public void RequestPlayerMsg()
        {
            Proto.C2SActivity.BlessTemple.get_click_req(BlessTemplePtr);
        }
        public void ExtractBless(int index)
        {
            IntPtr ptrc = Proto.C2SActivity.BlessTemple.get_obtain_req(BlessTemplePtr);
            Proto.Index.set_index(ptrc, index);
        }
    } 
}
