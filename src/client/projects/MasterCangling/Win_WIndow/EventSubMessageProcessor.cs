/*
 * Handles an event sub-message by writing its subtype to the trace log.
 */
using System;

/// <summary>
/// 事件子消息：记录收到的子类型
/// </summary>
public static class EventSubMessageProcessor
{
    public static void Execute(Proto.GameMessage.SubType subType, IntPtr dtails)
    {
        LOG.Trace("EventSubMessageProcessor {0}", subType);
    }
}
