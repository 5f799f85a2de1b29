/*
 * Renders one log record as a single label line. It hands a longer text that includes the stack
 * trace to the LogPreSuffix, which shows it on click.
 */
using System;
using UnityEngine;


public class LogItem : MonoBehaviour
{

    public LogPreSuffix logPreSuffix;
    public UILabel label;

    void Start()
    {
    }
    public void SetLog(LogRecord logRecord)
    {
        // Starts empty, so a LogType not listed below gets no prefix.
        String sLogType = string.Empty;
        switch(logRecord.type)
        {
            case LogType.Error:
                sLogType += "[FF0000][Error]>";
                break;
            case LogType.Assert:
                sLogType += "[00FF00][Assert]>";
                break;
            case LogType.Warning:
                sLogType += "[FFFF00][Warning]>";
                break;
            case LogType.Log:
                sLogType += "[FFFFFF][Log]>";
                break;
            case LogType.Exception:
                sLogType += "[00FFFF][Exception]>";
                break;
        }
        label.text =sLogType+ logRecord.logTime + " " + logRecord.log;
        // The tip text puts the time and the message on separate lines. An NGUI color tag resets
        // the color before the stack trace.
        logPreSuffix.stack = sLogType + logRecord.logTime + "\n" + logRecord.log + "\n[FFFFFF]" + logRecord.stack;

        Vector3 labelSize = NGUIMath.CalculateRelativeWidgetBounds(transform.parent, transform).size;
        BoxCollider b = GetComponent<BoxCollider>();
        // The measured height is overwritten, so the collider height is always 26 whatever the
        // bounds were.
        labelSize.y = 26;//固定大小，根据需求修改
        b.size = new Vector3(b.size.x, labelSize.y, b.size.z);
    }
}
