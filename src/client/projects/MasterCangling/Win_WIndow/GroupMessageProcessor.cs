/*
 * Execute only writes the given sub-type to the trace log.
 */
using System;

/// <summary>
/// 帮会子消息：记录收到的子类型
/// </summary>
public static class GroupMessageProcessor
{
    public static void Execute(Proto.GameMessage.SubType subType, IntPtr dtails)
    {
        LOG.Trace("GroupMessageProcessor {0}", subType);
    }
}
