/*
 * Builds a Misc packet for an achievement reward; SetAchieveId writes the achievement id into the
 * award_achieve field of the achieveinfo part.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    internal class AhieveRewardRequest : MiscBase
    {
        public AhieveRewardRequest() : base()
        {
            subPtr_ = Proto.Misc.get_achieveinfo(Ptr);
        }
        public void SetAchieveId(int id)
        {
            Proto.Misc.AchieveInfo.set_award_achieve(subPtr_, id);
        }
    }
}
