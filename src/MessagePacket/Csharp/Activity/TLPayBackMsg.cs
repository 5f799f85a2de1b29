/*
 * Builds a C_ACTIVITY packet for tl_pay_backamount. The constructor selects that part, and
 * SetIndex writes the award index into its get_award sub-message.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    class TlPayBackMsg : Base
    {
        System.IntPtr indexPtr;
        public TlPayBackMsg() : base((int)SPACKET.C_ACTIVITY)
        {
            indexPtr = Proto.C2SActivity.get_tl_pay_backamount(Ptr);
        }

        public void SetIndex(int index)
        {
            System.IntPtr ptr = Proto.C2SActivity.TLPayBackAmount.get_get_award(indexPtr);
            Proto.Index.set_index(ptr, index);
        }
    }
}
