/*
 * Routes frequent sub-messages by subtype, so country war begin and end raise matching static
 * events, and every subtype is traced.
 */
using System;

/// <summary>
/// 频繁的子事件消息（滚动公告）：国战开始、结束通知关注者
/// </summary>
public static class FrequenceSubMessageProcessor
{
    public static event Action OnEvent_CountryWarBeginMsg;
    public static event Action OnEvent_CountryWarEndMsg;

    public static void Execute(Proto.GameMessage.SubType subType, IntPtr dtails)
    {
        LOG.Trace("FrequenceSubMessage {0}", subType);
        // Other subtypes fall through the switch with no effect beyond the trace.
        switch (subType)
        {
            case Proto.GameMessage.SubType.country_war_begin:
                // Without this check, raising the event with no handler subscribed would throw a
                // NullReferenceException.
                if (OnEvent_CountryWarBeginMsg != null)
                {
                    OnEvent_CountryWarBeginMsg();
                }
                break;
            case Proto.GameMessage.SubType.country_war_end:
                if (OnEvent_CountryWarEndMsg != null)
                {
                    OnEvent_CountryWarEndMsg();
                }
                break;
        }
    }
}
