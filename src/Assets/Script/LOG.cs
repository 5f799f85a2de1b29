/*
 * Thin wrapper over Debug.Log. Trace, Debug and Output all write the formatted text the same way,
 * the colored variants wrap it in rich-text color tags, and OpenConsole only stores a name and
 * logs that it opened.
 */
using System;
using UnityEngine;

// 日志：格式化后写入 Debug.Log（Unity 控制台 / 标准输出）
public static class LOG
{
    /// <summary>
    /// console_ is read only by OpenConsole's own message.
    /// </summary>
    private static string console_;

    public static void OpenConsole(string name)
    {
        console_ = name;
        UnityEngine.Debug.Log(string.Format("[{0}] open", console_));
    }

    public static void Trace(string format, params object[] args)
    {
        UnityEngine.Debug.Log(Format(format, args));
    }

    public static void Debug(string format, params object[] args)
    {
        UnityEngine.Debug.Log(Format(format, args));
    }

    public static void Output(string format, params object[] args)
    {
        UnityEngine.Debug.Log(Format(format, args));
    }

    public static void TraceRed(string format, params object[] args)
    {
        UnityEngine.Debug.Log("<color=red>" + Format(format, args) + "</color>");
    }

    public static void TraceGreen(string format, params object[] args)
    {
        UnityEngine.Debug.Log("<color=green>" + Format(format, args) + "</color>");
    }

    private static string Format(string format, object[] args)
    {
        // With no arguments the format string is written as is, so a plain message containing
        // braces does not make string.Format throw.
        if (args == null || args.Length == 0)
        {
            return format;
        }
        return string.Format(format, args);
    }
}
