/*
 * Builds a Misc packet for achievement data by selecting its achieve_data_request part.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    internal class AhieveDatadRequest : MiscBase
    {
        public AhieveDatadRequest() : base()
        {
            subPtr_ = Proto.Misc.get_achieve_data_request(Ptr);
        }
    }
}
