// Stand-in for Unity's engine: Debug writes the game's log to standard output (how a run is read).
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static class Debug
    {
        public static bool isDebugBuild
        {
            // Fixed at true in this stub; in Unity it is false in a player built without
            // development mode.
            get { return true; }
        }

        static void Write(string prefix, object message, LogType type, string stack)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(prefix + text);
            Console.Out.Flush();
            Application.CallLogCallback(text, stack ?? "", type);
        }

        public static void Log(object message) { Write("", message, LogType.Log, null); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write("Warning: ", message, LogType.Warning, null); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message, LogType.Error, null); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }

        public static void LogException(Exception exception)
        {
            Write("Exception: ", exception, LogType.Exception, exception == null ? "" : exception.StackTrace);
        }

        public static void LogException(Exception exception, Object context) { LogException(exception); }

        internal static void LogExceptionText(string text, string stack)
        {
            Write("Exception: ", text, LogType.Exception, stack);
        }

        public static void Assert(bool condition)
        {
            if (!condition)
                Write("Assert: ", "Assertion failed", LogType.Assert, null);
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition)
                Write("Assert: ", message, LogType.Assert, null);
        }

        /// <summary>
        /// Break, DrawLine and DrawRay do nothing in this stub; in Unity, Break pauses the Editor
        /// and the Draw calls draw lines in the Scene view.
        /// </summary>
        public static void Break() { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception inner) : base(message, inner) { }
    }
}
