/*
 * Execute only writes the given sub-type to the trace log.
 */
using System;

/// <summary>
/// 系统子消息：记录收到的子类型
/// </summary>
public static class SystemSubMessageProcessor
{
    public static void Execute(Proto.GameMessage.SubType subType, IntPtr dtails)
    {
        LOG.Trace("SystemSubMessageProcessor {0}", subType);
    }
}
