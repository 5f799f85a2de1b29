/*
 * Keeps one scene-wide HeadUIManager reachable through a static field and spawns overhead widgets
 * for players, NPCs and monsters from its three template objects under a shared parent. OpenHeadUI
 * loads the manager from the "HeadUI" prefab when none exists yet and then forces its active
 * state, and the Load methods return null until a manager exists.
 */
using UnityEngine;
using Snapshot;

public class HeadUIManager : MonoBehaviour
{
    public GameObject HeadUI_Player_;
    public GameObject HeadUI_Npc_;
    public GameObject HeadUI_Monster_;
    public GameObject HeadUI_parent;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the prefab has been loaded and
    /// after the manager is destroyed.
    /// </summary>
    public static HeadUIManager Instance_;

    void Awake()
    {
        Instance_ = this;
    }

    void OnDestroy()
    {
        Instance_ = null;
    }

    public static GameObject LoadNpcUI()
    {
        if (!Instance_) return null;

        // AddChild creates the copy under HeadUI_parent, and the copy is activated explicitly so
        // it shows whatever the template's own active state is.
        GameObject go = NGUITools.AddChild(Instance_.HeadUI_parent, Instance_.HeadUI_Npc_);
        go.SetActive(true);
        return go;
    }

    public static GameObject LoadMonsterUI()
    {
        if (!Instance_) return null;

        GameObject go = NGUITools.AddChild(Instance_.HeadUI_parent, Instance_.HeadUI_Monster_);
        go.SetActive(true);
        return go;
    }

    public static GameObject LoadPlayerUI()
    {
        if (!Instance_) return null;

        GameObject go = NGUITools.AddChild(Instance_.HeadUI_parent, Instance_.HeadUI_Player_);
        go.SetActive(true);
        return go;
    }


    public static void OpenHeadUI(bool isactive = true)
    {
        if (!Instance_)
        {
            // This only loads the prefab; the active-state check below then acts on Instance_ if
            // loading has set it.
            UIManager.GetUIprefab("HeadUI", isactive, false, false, true);
        }

        // 动画期间点击开关会把Active搞乱，这里保证状态一致
        if (Instance_ && Instance_.gameObject && Instance_.gameObject.activeInHierarchy != isactive)
        {
            Instance_.gameObject.SetActive(isactive);
        }
    }

    public static void PreloadHeadUI()
    {
        // Loads the manager inactive, so a later OpenHeadUI(true) only has to activate it.
        OpenHeadUI(false);
    }
}
