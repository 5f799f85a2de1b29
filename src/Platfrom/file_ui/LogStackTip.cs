/*
 * Shows a given stack trace by writing it into the assigned label.
 */
using System;
using UnityEngine;

// 日志控制台：点击日志行后显示的堆栈提示
public class LogStackTip : MonoBehaviour
{
    public UILabel label;

    public void SetStack(String stack)
    {
        label.text = stack;
    }
}
