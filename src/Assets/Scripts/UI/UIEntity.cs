/// <summary>
/// UI入口(IUIEntry窗口)的开关：UIManager.Init时打开
/// </summary>
public static class UIEntity
{
    public static bool Enabled { get; private set; }

    public static void Init(bool enabled)
    {
        Enabled = enabled;
    }
}
