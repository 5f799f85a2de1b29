using UnityEngine;

/// <summary>
/// 日志
/// </summary>
public struct LogRecord
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public LogType type;

    /// <summary>
    /// 时间戳
    /// </summary>
    public string logTime;

    /// <summary>
    /// 日志
    /// </summary>
    public string log;

    public string stack;
}
