/*
 * Warlords selects the warlords sub-message of an activity packet built with 48, and each subclass
 * picks one request under it. WarlordsEnter and WarlordsRank replace subPtr with the child
 * request, which is why SetDungeonId writes the dungeon refid into the enter request. WarlordsData
 * selects the open-act request but leaves subPtr on the parent.
 */
using System;
using static Proto;

namespace MsgPacket
{
   internal class Warlords : Base
   {
      protected IntPtr subPtr;

      public Warlords()
         : base(48)
      {
         subPtr = Proto.C2SActivity.get_warlords(Ptr);
      }
   }

   internal class WarlordsData : Warlords
   {
      public WarlordsData()
         : base()
      {
         Proto.C2SActivity.Warlords.get_open_act_req(subPtr);
      }
   }

   internal class WarlordsEnter : Warlords
   {
      public WarlordsEnter()
         : base()
      {
         // SetDungeonId relies on this reassignment, because RefID.set_refid must receive the
         // enter request and not the warlords message.
         subPtr = Proto.C2SActivity.Warlords.get_enter_req(subPtr);
      }

      public void SetDungeonId(int dungeon)
      {
         Proto.RefID.set_refid(subPtr, dungeon);
      }
   }

   internal class WarlordsRank : Warlords
   {
      public WarlordsRank()
         : base()
      {
         subPtr = Proto.C2SActivity.Warlords.get_query_rank_req(subPtr);
      }
   }
}
