/*
 * Looks up texts in the hints_ table by error code, with NONE meaning success. Unknown codes give
 * an Undefined text.
 */
using Model;
using UnityEngine;

internal static partial class ErrorCodes
{
    public static void SetText(int errorCode, string value)
    {
        // Only replaces existing entries; unknown codes are ignored and never added.
        if (hints_.ContainsKey(errorCode))
        {
            hints_[errorCode] = value;
        }
    }
    public static string GetText(int errorCode)
    {
        string value;
        if (hints_.TryGetValue(errorCode, out value))
        {
            return value;
        }
        return string.Format("Undefined：#{0}", errorCode);
    }
    public static string GetTextFormat(int errorCode, params object[] args)
    {
        string value;
        if (hints_.TryGetValue(errorCode, out value))
        {
            // The stored text is used as the format pattern; the fallback text ignores args.
            return string.Format(value, args);
        }
        return string.Format("Undefined：#{0}", errorCode);
    }
    
    /// <summary>
    /// 操作是否成功
    /// </summary>
    public static bool IsOK(int errorCode)
    {
        // Every code other than NONE counts as an error, so IsError always equals !IsOK.
        return errorCode == ErrorCodes.NONE;
    }
    /// <summary>
    /// 操作是否失败
    /// </summary>
    public static bool IsError(int errorCode)
    {
        return errorCode != ErrorCodes.NONE;
    }
}
