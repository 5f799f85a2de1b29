/*
 * Tracks which UI windows are open and enforces which of them may be shown together. Windows are
 * loaded by id through UIManager, then CheckWindowCoExist records them in WindowsShow and hides
 * and unregisters other windows unless the tables built in the static constructor allow them to
 * stay. Full-screen windows are also pushed on a stack, which HasFullScreenWindowShow prunes as it
 * reads it. Both collections are static and shared by all callers; CloseAll and Clear empty them,
 * and CloseAll also hides the windows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Model;


public static class WindowControl
{
    public enum WINID
    {
        WINID_SOUL = GameUIDefine.SOUL,
    }

    public enum EWindow
    {
        W_WingUI = GameUIDefine.WING_UI,
    }

    /// <summary>
    /// 正在显示的窗口
    /// </summary>
    private static Dictionary<int, GameObject> WindowsShow = new Dictionary<int, GameObject>();
    ///<summary>
    ///全屏窗口栈
    ///</summary>
    private static Stack<GameObject> FullScreenWindows = new Stack<GameObject>();
    ///<summary>
    ///需要检查共存性的窗口配置
    ///</summary>
    private static Dictionary<int, int[]> WindowCoExist = new Dictionary<int, int[]>();
    ///<summary>
    ///需要单独显示的窗口
    ///</summary>
    private static Dictionary<int, bool> CoExist2All = new Dictionary<int, bool>();
    ///<summary>
    ///可和其他窗口一起显示的窗口
    ///</summary>
    private static Dictionary<int, bool> All2CoExist = new Dictionary<int, bool>();

    /// <summary>
    /// Fills the lookup tables once, before the class is first used. Ids in All2CoExist are never
    /// hidden by another window's check, ids in CoExist2All hide nothing when they open, and
    /// WindowCoExist lists the ids each window may stay beside. A duplicate key in any Add would
    /// throw and fail the type's initialisation.
    /// </summary>
    static WindowControl()
    {
        //
        //可以和通常窗口一起显示
        All2CoExist.Add(0, true);
        All2CoExist.Add(1, true);
        All2CoExist.Add(44, true);
        All2CoExist.Add(71, true);
        All2CoExist.Add(77, true);
		
		//
		//独立显示，和其他窗口共存时先关掉其他窗口，然后显示本窗口，主要是一些界面的子界面
		//
        CoExist2All.Add(14, true);
        CoExist2All.Add(18, true);
        CoExist2All.Add(19, true);
        CoExist2All.Add(20, true);
        CoExist2All.Add(21, true);
        CoExist2All.Add(22, true);
        CoExist2All.Add(23, true);
        CoExist2All.Add(71, true);
        CoExist2All.Add(44, true);
        CoExist2All.Add(77, true);
        CoExist2All.Add(123, true);
        CoExist2All.Add(124, true);
        // Although it sits under this heading, 79 goes into All2CoExist: other windows leave it
        // open, but opening 79 still hides every non-exempt window, since it has no rule.
        All2CoExist.Add(79, true); //多人副本判断所有窗口

        //
        //需要检查共存性的窗口配置
        //

        int[] coRule0 = new int[1];
        // new int[1] holds a single 0, so window 1 may stay open beside window 0.
        WindowCoExist.Add(1, coRule0);

        int[] coRule25 = { 25 };
        WindowCoExist.Add(43, coRule25);

        int[] coRule48 = { 48 };
        WindowCoExist.Add(50, coRule48);
        WindowCoExist.Add(51, coRule48);
        WindowCoExist.Add(107, coRule48);

        int[] coRule72 = { 72 };
        // Each of these ids may stay open only beside 72, e.g. opening 83 hides and unregisters a
        // shown window 3 but leaves 72 and 0 open.
        WindowCoExist.Add(83, coRule72);
        WindowCoExist.Add(84, coRule72);
        WindowCoExist.Add(85, coRule72);
        WindowCoExist.Add(86, coRule72);
        WindowCoExist.Add(87, coRule72);
        WindowCoExist.Add(88, coRule72);
        WindowCoExist.Add(89, coRule72);
        WindowCoExist.Add(90, coRule72);
        WindowCoExist.Add(91, coRule72);
        WindowCoExist.Add(92, coRule72);
        WindowCoExist.Add(93, coRule72);
        WindowCoExist.Add(94, coRule72);
        WindowCoExist.Add(95, coRule72);
        WindowCoExist.Add(106, coRule72);
        WindowCoExist.Add(114, coRule72);
        WindowCoExist.Add(115, coRule72);
        WindowCoExist.Add(116, coRule72);
        WindowCoExist.Add(117, coRule72);
        WindowCoExist.Add(149, coRule72);
        WindowCoExist.Add(150, coRule72);
        WindowCoExist.Add(151, coRule72);
        WindowCoExist.Add(167, coRule72);

        int[] coRule132 = { 132 };
        WindowCoExist.Add(27, coRule132);

        int[] coRule34 = { 34 };
        WindowCoExist.Add(108, coRule34);

        int[] coRule3 = { 3 };
        WindowCoExist.Add(7, coRule3);
        WindowCoExist.Add(4, coRule3);
        WindowCoExist.Add(12, coRule3);
        WindowCoExist.Add(98, coRule3);
        WindowCoExist.Add(97, coRule3);
        WindowCoExist.Add(5, coRule3);
        WindowCoExist.Add(134, coRule3);
        WindowCoExist.Add(171, coRule3);

        int[] coRule134 = { 134 };
        WindowCoExist.Add(135, coRule134);

        int[] coRule9 = { 9 };
        WindowCoExist.Add(142, coRule9);
        WindowCoExist.Add(162, coRule9);
        WindowCoExist.Add(164, coRule9);

        int[] coRule153 = { 153 };
        WindowCoExist.Add(152, coRule153);

        int[] coRule96 = { 96 };
        WindowCoExist.Add(159, coRule96);

        int[] coRule25Other = { 25 };
        WindowCoExist.Add(180, coRule25Other);

        int[] coRule182 = { 182 };
        WindowCoExist.Add(183, coRule182);
    }


    /// <summary>
    /// 显示窗口，并处理共存性
    /// </summary>
    public static GameObject ShowWindowWithCheckCoExist(int wind, bool fullscreen = true, bool candestroy = true, bool canclose = true)
    {
        string name = GameUIDefine.GetUIName(wind);
        // An empty name ends the call with null before anything is loaded, registered or pushed.
        if (name == string.Empty)
        {
            Debug.Log("Can't found ui " + wind);
            return null;
        }
        
        GameObject go = UIManager.GetUIprefab(name, true, fullscreen, candestroy, canclose);
        if (go)
        {
            if (!go.activeInHierarchy)
            {
                go.SetActive(true);
            }

            CheckWindowCoExist(wind, go);
            // The log lists only the ids that CheckWindowShow reports as active, not every
            // registered key.
            LOG.Trace("WindowControl: {0}({1}) 显示, 显示中的窗口 {2}", name, wind, string.Join(",", new List<int>(WindowsShow.Keys).FindAll(CheckWindowShow)));

            if (fullscreen)
            {
                // Pushed on every full-screen call, even if the object is already on the stack.
                FullScreenWindows.Push(go);
            }
        }

        return go;
    }

    /// <summary>
    /// 显示窗口，并处理共存性 延时显示
    /// </summary>
    public static void ShowWindowWithCheckCoExistDelay(int wind, bool fullscreen = true, bool candestroy = true, bool canclose = true)
    {
        // Returns at once; a queued CmdUILoader carrying the same arguments does the work, so the
        // caller gets no GameObject.
        XYCoroutineEngine.AddQueueCmd(new ResourceLoader.CmdUILoader(wind, fullscreen, candestroy, canclose), true);
    }

    /// <summary>
    /// Queue command that activates the held object when executed; a null or destroyed object is
    /// skipped.
    /// </summary>
    private class ShowUIWindowCmd : XYCoroutineEngine.IQueueCmd
    {
        private GameObject go_;
        public ShowUIWindowCmd(GameObject go) { go_ = go; }

        public void Execute()
        {
            if (go_ != null)
            {
                go_.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same loading and activation as ShowWindowWithCheckCoExist, but with no coexistence check,
    /// registration or stack push.
    /// </summary>
    private static GameObject ShowWindow(int wind, bool fullscreen = true, bool candestroy = true, bool canclose = true)
    {
        string name = GameUIDefine.GetUIName(wind);
        if (name == string.Empty)
        {
            Debug.Log("Can't found ui " + wind);
            return null;
        }
        GameObject go = UIManager.GetUIprefab(name, true, fullscreen, candestroy, canclose);
        if (go != null && !go.activeInHierarchy)
        {
            go.SetActive(true);
        }
        return go;
    }
    /// <summary>
    /// 检查共存性
    /// </summary>
    public static void CheckWindowCoExist(int wind, GameObject go)
    {
        if (go == null)
        {
            return;
        }

        // No entry gives null, which below means every other non-exempt window is hidden.
        int[] rule = WindowCoExist.ContainsKey(wind) ? WindowCoExist[wind] : null;

        // 需要单独显示的窗口
        if (!CoExist2All.ContainsKey(wind))
        {
            // Ids are collected and removed after the loop because removing from a Dictionary
            // while enumerating it throws.
            List<int> delWins = new List<int>();
            foreach (var pair in WindowsShow)
            {
                if (pair.Key == wind) continue;

                // 可和其他窗口一起显示的窗口
                if (All2CoExist.ContainsKey(pair.Key)) continue;

                // 不符合配置的隐藏
                if (rule == null || !CheckCoRule(rule, pair.Key))
                {
                    // Only active objects are deactivated, but the key is dropped either way, so
                    // null or inactive entries are cleaned out too.
                    if (pair.Value != null && pair.Value.gameObject.activeInHierarchy)
                    {
                        pair.Value.gameObject.SetActive(false);
                    }
                    delWins.Add(pair.Key);
                }
            }

            // 删除隐藏的窗口
            for (int i = 0; i < delWins.Count; i++)
            {
                WindowsShow.Remove(delWins[i]);
            }
        }

        // Only a new id or a replaced object is stored and moved to x = id × 100, e.g. window 43
        // goes to x 4300; showing the same object again leaves its position alone.
        if (!WindowsShow.ContainsKey(wind) || !ReferenceEquals(WindowsShow[wind], go))
        {
            WindowsShow[wind] = go;
            go.transform.position = new Vector3(wind * 100, 0, 0);
        }
    }
    /// <summary>
    /// 返回给定窗口当前是否在显示
    /// </summary>
    public static bool CheckWindowShow(int wind)
    {
        GameObject go;
        // Requires activeInHierarchy, so a window under an inactive parent counts as not shown.
        if (WindowsShow.TryGetValue(wind, out go) && go != null && go.activeInHierarchy)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 返回有没有窗口在显示
    /// </summary>
    public static bool HasWindowShow()
    {
        if (WindowsShow.Count <= 0)
        {
            return false;
        }

        // Null or inactive entries are skipped here, not removed.
        foreach (var it in WindowsShow)
        {
            if (it.Value != null && it.Value.activeInHierarchy)
            {
                return true;
            }
        }
        return false;
    }

    public static bool HasNormalWindowShow()
    {
        if (WindowsShow.Count <= 0)
            return false;

        foreach (KeyValuePair<int, GameObject> pair in WindowsShow)
        {

            // 忽略能共存的窗口
            if (All2CoExist.ContainsKey(pair.Key)) continue;

            if (pair.Value != null && pair.Value.activeInHierarchy)
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// 返回有没有全屏窗口在显示
    /// </summary>
    public static bool HasFullScreenWindowShow()
    {
        if (FullScreenWindows.Count <= 0)
        {
            return false;
        }

        // Only the top is examined: null or inactive tops are popped until an active one appears
        // or the stack empties. An inactive object beneath an active top stays on the stack.
        do
        {
            GameObject go = FullScreenWindows.Peek();
            if (go != null && go.activeInHierarchy)
            {
                return true;
            }
            FullScreenWindows.Pop();
            LOG.Trace("WindowControl: {0} 出栈, 全屏窗口栈 {1}, 显示中的窗口 {2}", go != null ? go.name : "null", FullScreenWindows.Count, string.Join(",", new List<int>(WindowsShow.Keys).FindAll(CheckWindowShow)));
        } while (FullScreenWindows.Count > 0);
        return false;
    }
    /// <summary>
    /// 关闭正在显示的窗口 除了主界面相关 战斗相关
    /// </summary>
    public static void CloseAllNormalWindowShow()
    {
        if (WindowsShow.Count <= 0)
        {
            return;
        }
        // Windows are hidden but stay in WindowsShow and on the stack; the queries then report
        // them as not shown, and the stack drops them lazily.
        foreach (KeyValuePair<int, GameObject> pair in WindowsShow)
        {
            if (All2CoExist.ContainsKey(pair.Key))
                continue;

            if (pair.Value != null && pair.Value.activeSelf)
            {
                pair.Value.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 清除所有正在显示的窗口
    /// </summary>
    public static void CloseAll()
    {
        // Every registered window is deactivated, including All2CoExist ones, before both
        // collections are emptied.
        foreach (var it in WindowsShow)
        {
            GameObject go = it.Value;
            if (go != null)
            {
                go.SetActive(false);
            }
        }

        WindowsShow.Clear();
        FullScreenWindows.Clear();
    }
    /// <summary>
    /// Forgets all windows without deactivating them, so any window still active stays on screen
    /// untracked.
    /// </summary>
    public static void Clear()
    {
        WindowsShow.Clear();
        FullScreenWindows.Clear();
    }

    /// <summary>
    /// Linear search that returns true when value appears in rule.
    /// </summary>
    private static bool CheckCoRule(int[] rule, int value)
    {
        for (int i = 0; i < rule.Length; i++)
        {
            if (rule[i] == value)
            {
                return true;
            }
        }
        return false;
    }
}
