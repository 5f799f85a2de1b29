/*
 * Runs once, and only when called with initEntries true. It scans the assembly that holds IUIEntry
 * for every class implementing it and invokes that class's parameterless static Initialize, public
 * or not. Classes without one are skipped.
 */
using System;
using System.Reflection;

/// <summary>
/// UI入口(IUIEntry窗口和图标)：启动时调用每个入口的静态Initialize，登记它们的打开方式和数据事件（只做一次）
/// </summary>
public static class UIEntity
{
    private static bool inited_ = false;

    public static void Init(bool initEntries)
    {
        if (!initEntries || inited_)
        {
            return;
        }
        inited_ = true;

        foreach (Type type in typeof(IUIEntry).Assembly.GetTypes())
        {
            if (!type.IsClass || !typeof(IUIEntry).IsAssignableFrom(type))
            {
                continue;
            }
            MethodInfo init = type.GetMethod("Initialize", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (init != null)
            {
                init.Invoke(null, null);
            }
        }
    }
}
