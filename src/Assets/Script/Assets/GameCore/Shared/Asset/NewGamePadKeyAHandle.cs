/*
 * A lazily created singleton that keeps a stack-like list of A-key handlers. Registering moves a
 * handler to the top, and an A press goes only to the most recently registered handler.
 */
using System.Collections.Generic;

/// <summary>
/// 手柄A键：打开的窗口登记自己，A键按下时交给最后登记的窗口处理
/// </summary>
internal class NewGamePadKeyAHandle
{
    private static NewGamePadKeyAHandle instance_;
    private List<IKeyAFunc> handles_ = new List<IKeyAFunc>();

    public static NewGamePadKeyAHandle GetInstance()
    {
        if (instance_ == null)
        {
            instance_ = new NewGamePadKeyAHandle();
        }
        return instance_;
    }

    public void AddKeyAFuncHandle(IKeyAFunc handle)
    {
        // Removing before adding keeps each handler in the list once, and lets a handler that
        // registers again move back to the top.
        handles_.Remove(handle);
        handles_.Add(handle);
    }

    public void RemoveKeyAFuncHandle(IKeyAFunc handle)
    {
        handles_.Remove(handle);
    }

    /// <summary>
    /// A键按下
    /// </summary>
    public void OnKeyAPress()
    {
        if (handles_.Count > 0)
        {
            // With no registered handlers the press is ignored.
            handles_[handles_.Count - 1].HandleKeyAPress();
        }
    }
}
