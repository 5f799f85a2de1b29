/*
 * Shared helpers for the UI tests. A module initializer attaches scripts to window prefabs as soon
 * as the test assembly loads. Clean resets the scene and closes windows before a test.
 * ForgetWindow drops a cached window so the next open creates it again.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.StandIn;

namespace Tests.Ui
{
    internal static class UiScene
    {
        // 与宿主程序相同：名字和脚本不同的界面预制体（占位物体）带上各自的脚本。测试程序集一加载就登记，
        // 这样无论哪个测试先打开这些界面，缓存下来的占位预制体都带着脚本
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("Mianface", "MianFaceUI");
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("GameMessge/sfobj_", "-");          // 跑马灯：预制体里藏着，有系统消息才显示
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            EngineLoop.RegisterPrefabScript("NoviceGuide", "NoviceGuideUI");
        }

        // 每个界面测试从一个空场景开始：其他测试留下的场景脚本（如加载界面每帧刷新的提示）先清掉；界面窗口常驻，关掉即可
        internal static void Clean()
        {
            EngineLoop.RegisterScene("EmptyScene");
            EngineLoop.LoadScene("EmptyScene");
            WindowControl.CloseAll();
        }

        // 窗口销毁, UIManager 也不再留着它: 下次打开时新建 (别的测试留在窗口里的东西不算)
        internal static void ForgetWindow(int window)
        {
            object windows = typeof(UIManager).GetField("UIprefab_", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // UIprefab_ is a private static field of UIManager, so it is reached by reflection.
            // Its entry is removed by the window's GameUIDefine name.
            windows.GetType().GetMethod("RemoveItem").Invoke(windows, new object[] { GameUIDefine.GetUIName(window) });
            EngineLoop.Step();      // Destroy 在帧末
        }
    }
}
