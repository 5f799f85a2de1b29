/*
 * Stores stack text from LogItem and shows it in a LogStackTip on mouse release.
 */
using System;
using UnityEngine;

public class LogPreSuffix : MonoBehaviour
{
    public LogStackTip stackTip;
    public String clipboardData;
    private String _stack;
    public String stack
    {
        set { _stack = value; }
    }
    void OnMouseUp()
    {
        stackTip.SetStack(_stack);
        stackTip.gameObject.SetActive(true);
    }
}
