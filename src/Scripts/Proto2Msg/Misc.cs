using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class EquipTitle : MiscBase
    {
        public EquipTitle()
        {
            subPtr_ = Misc.get_equip_title(Ptr);
        }
        public void SetTitle(int tid)
        {
            SN.set_sn(subPtr_, tid);
        }
    }

    class SupplyMilitrayOrders : MiscBase
    {
        public SupplyMilitrayOrders()
        {
            subPtr_ = Misc.get_supply_military_orders(Ptr);
        }
    }
}
