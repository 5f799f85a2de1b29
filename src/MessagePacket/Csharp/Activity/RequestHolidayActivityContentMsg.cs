/*
 * Builds a Misc packet that requests holiday activity content by selecting its
 * request_holiday_activity_content part.
 */
namespace MsgPacket
{
    internal class RequestHolidayActivityContentMsg : MiscBase
    {

        public RequestHolidayActivityContentMsg() : base()
        {
            subPtr_ = Proto.Misc.get_request_holiday_activity_content(Ptr);
        }
    }
}
