/*
 * Rebuilds the title list on every enable. Earlier clones are destroyed, then the template item is
 * cloned once per title in Global.title_mgr and given its ownership and selection. Clones report
 * choices back here, and OnChoose equips only an owned title that is not already worn.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 称号界面
/// </summary>
public class PlayerTitleUI : MonoBehaviour
{
    /// <summary>
    /// 打开时默认选中的称号(变强提示推荐的称号)
    /// </summary>
    public static int defaultSelectTitle = 0;

    public PlayerTitleItem item;        // 称号条目 (列表的样板)
    List<GameObject> items_ = new List<GameObject>();

    // 称号表里每个称号一条, 没有的称号灰显
    void OnEnable()
    {
        foreach (GameObject go in items_)
            Destroy(go);
        items_.Clear();
        // A nonzero defaultSelectTitle overrides the worn title; 0 means nothing was recommended.
        int select = defaultSelectTitle != 0 ? defaultSelectTitle : MainPlayer.Instance.title;
        foreach (TitleReference title in Global.title_mgr.ToArray())
        {
            GameObject go = Instantiate(item.gameObject);
            go.name = "title" + title.ID;
            go.transform.parent = item.transform.parent;
            go.SetActive(true);
            PlayerTitleItem ti = go.GetComponent<PlayerTitleItem>();
            ti.eventReciever = gameObject;
            ti.setValues(title.ID, title.Name, MainPlayer.Instance.HasTitle(title.ID), title.ID == select);
            items_.Add(go);
        }
        // Cleared so the recommendation affects only this one opening.
        defaultSelectTitle = 0;
    }

    // 选中一个称号: 有这个称号就佩戴
    void OnChoose(int id)
    {
        if (id != MainPlayer.Instance.title && MainPlayer.Instance.HasTitle(id))
            MainPlayer.Instance.EquipTitle(id);
    }
}
