/*
 * Writes one Debug.Log line tagged with the log type. The stack goes on a following line only when
 * withStack is true and the stack is non-empty.
 */
using UnityEngine;

/// <summary>
/// 错误日志: 协议处理异常等, 带调用栈写到日志输出
/// </summary>
public static class LogManager
{
    public static void Log(string log, string stack, LogType type = LogType.Exception, bool withStack = true)
    {
        if (withStack && !string.IsNullOrEmpty(stack))
        {
            // The type only labels the text; every message goes out through Debug.Log at normal
            // level.
            Debug.Log(string.Format("[{0}] {1}\n{2}", type, log, stack));
        }
        else
        {
            Debug.Log(string.Format("[{0}] {1}", type, log));
        }
    }
}
