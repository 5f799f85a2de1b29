/*
 * Builds the assistant window. It shows a column of category buttons, and each button drives one
 * shared, reused grid of entries. Awake publishes the instance and clones one button per
 * AssistConfigManager type that has a display name. The first button is kept so that OnEnable can
 * reselect it each time the window reappears. Each button is given InitItemPlus as its callback,
 * which recycles pooled item objects, hides leftovers, resets scrolling and turns dragging on or
 * off. The static Initialize fills AssistActionContainer with numeric action IDs mapped to
 * callbacks, and it needs no window instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class LittleAssistantUI : MonoBehaviour,IUIEntry
{
    public UIGrid itemCateGrid;
    public UIGrid itemGrid;
    public GameObject dragObject;
    /// <summary>
    /// Fetched again from dragObject on every InitItemPlus call. This is the panel that scrolls the
    /// item grid.
    /// </summary>
    private UIDraggablePanel dragPanel;
    public UIDraggablePanel itemDragPanel;
    public UIDraggablePanel itemCateDragPanel;
    public GameObject itemCateTemplate;
    public GameObject itemTemplate;
    /// <summary>
    /// The first category button created. OnEnable selects it again so the window reopens on that
    /// category.
    /// </summary>
    FuncTypeButtonUI categaryReset;
    /// <summary>
    /// Pool of item objects created so far. InitItemPlus reuses them by index and never destroys
    /// any, so the list grows to the largest category shown.
    /// </summary>
    List<GameObject> items = new List<GameObject>();
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so static callers such as CloseTheWnd see null once
    /// the window is destroyed.
    /// </summary>
    public static LittleAssistantUI Instance
    {
        get;
        private set;
    }

    void Awake()
    {
        Instance = this;
        InitCategoryItem();
    }
    void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// Static so that action callbacks can close the window without holding a reference. It does
    /// nothing while no instance exists.
    /// </summary>
    public static void CloseTheWnd()
    {
        if (Instance != null)
        {
            Instance.CloseUI();
        }
    }

    void OnEnable()
    {
        // Stays null when InitCategoryItem found no named category. The test uses Unity's object
        // truth check.
        if (categaryReset)
        {
            categaryReset.SetIsSelect(true);
        }
    }

    public int GetDefineID()
    {
        return 0;
    }

    /// <summary>
    /// Maps each numeric action ID to a callback: either a QuickEnterUI shortcut or an opener
    /// called with its own activity or sign-up ID. The IDs are keys, so the order of registration
    /// does not matter.
    /// </summary>
    public static void Initialize()
    {
        #region log_init
        AssistActionContainer.RegAction(1, QuickEnterUI.StroyDungeon); 
        AssistActionContainer.RegAction(2, () =>
        {
            ActivityUIOpener.GotoActivityByID(1);
        });
        AssistActionContainer.RegAction(3, () =>
        {
            ActivityUIOpener.GotoActivityByID(2);
        });
        AssistActionContainer.RegAction(4, () =>
        {
            ActivityUIOpener.GotoActivityByID(3);
        });
        AssistActionContainer.RegAction(5, () =>
        {
            ActivityUIOpener.GotoActivityByID(7);
        });
        AssistActionContainer.RegAction(6, () =>
        {
            ActivityUIOpener.GotoActivityByID(5);
        });
        AssistActionContainer.RegAction(7, () =>
        {
            ActivityUIOpener.GotoActivityByID(6);
        });
        AssistActionContainer.RegAction(8, () => 
            {
                ActivitySignUI.OpenActiveSignUI(3); 
            }
        );
        AssistActionContainer.RegAction(9, QuickEnterUI.EquipEnhance);
        AssistActionContainer.RegAction(10, QuickEnterUI.EquipQuality);
        AssistActionContainer.RegAction(11, QuickEnterUI.EquipRefine);
        AssistActionContainer.RegAction(12, QuickEnterUI.SoulTrain); 
        AssistActionContainer.RegAction(13, QuickEnterUI.Star); 
        AssistActionContainer.RegAction(16, () =>
        { 
            ActivityUIOpener.GotoActivityByID(9);
        });
        AssistActionContainer.RegAction(14, QuickEnterUI.Skill);
        AssistActionContainer.RegAction(15, () =>
        { 
            ActivityUIOpener.GotoActivityByID(8);
        });
        AssistActionContainer.RegAction(17, () =>
        {
            ActivityUIOpener.GotoActivityByID(10);
        });
        AssistActionContainer.RegAction(18, () =>
        {
            ActivityUIOpener.GotoActivityByID(11);
        });
        AssistActionContainer.RegAction(19, () =>
        {
            ActivityUIOpener.GotoActivityByID(12);
        });
        AssistActionContainer.RegAction(20, () =>
        {
            ActivityUIOpener.GotoActivityByID(13);
        });
        AssistActionContainer.RegAction(21, QuickEnterUI.EmperorTask);
        AssistActionContainer.RegAction(22, () =>
        {
            ActivityUIOpener.GotoActivityByID(15);
        });
        AssistActionContainer.RegAction(23, () =>
        { 
            ActivityUIOpener.GotoActivityByID(16);
        });
        AssistActionContainer.RegAction(24, QuickEnterUI.EquipConvert);
        AssistActionContainer.RegAction(25, () =>
        {
            ActivityUIOpener.GotoActivityByID(29);
        });
        AssistActionContainer.RegAction(26, QuickEnterUI.SkyBoos);
        AssistActionContainer.RegAction(27, () =>
        {
            ActivityUIOpener.GotoActivityByID(47);
        });
        AssistActionContainer.RegAction(28, () =>
        {
            ActivityUIOpener.GotoActivityByID(55);
        });
        AssistActionContainer.RegAction(29, QuickEnterUI.Horse);
        AssistActionContainer.RegAction(30, QuickEnterUI.Wing);
        AssistActionContainer.RegAction(31, () =>
        {
            ActivityUIOpener.GotoActivityByID(56);
        });
        AssistActionContainer.RegAction(32, QuickEnterUI.OpenGodWeapon);
        AssistActionContainer.RegAction(33, QuickEnterUI.OpenGodWeaponCastSoul);
        AssistActionContainer.RegAction(36, QuickEnterUI.OpenSpiritualLevelUp);
        AssistActionContainer.RegAction(37, QuickEnterUI.OpenSpiritualTake);
        AssistActionContainer.RegAction(38, QuickEnterUI.OpenRoomEscapeUI);
        AssistActionContainer.RegAction(39, QuickEnterUI.OpenToy);
        AssistActionContainer.RegAction(40, QuickEnterUI.OpenFreeTreasure);
        #endregion
    }

    //初始化类型项
    void InitCategoryItem()
    {
        // Counts only the categories that got a button. It serves both as the zero-based name
        // index and as the final button total.
        int count = 0;
        // The template stays hidden; only its clones are shown.
        itemCateTemplate.SetActive(false);
        AssistConfigManager.ForEachType(delegate(int assistType)
        {
            String name = AssistCategoryDisplay.getAssistCategory2Name(assistType);
            // Types without a display name get no button and do not advance count.
            if (name == null)
            {
                return;
            }
            GameObject cate_obj = NGUITools.AddChild(itemCateTemplate.transform.parent.gameObject, itemCateTemplate.transform.gameObject);
            // Zero-padded names such as 0000 and 0001 sort in creation order.
            cate_obj.name = count.ToString("0000");
            FuncTypeButtonUI button = cate_obj.GetComponent<FuncTypeButtonUI>();
            // Hands over InitItemPlus as the callback. Only the first button, where count is 0,
            // gets true as its last argument.
            button.setItem(assistType, new Action<int>(InitItemPlus), count == 0);
            cate_obj.SetActive(true);
            if (count == 0)
            {
                categaryReset = button;
            }
            count++;
        });
        itemCateGrid.Reposition();
        // The category list can be dragged only with six or more buttons; five or fewer stay
        // fixed.
        itemCateDragPanel.enabled = count > 5;
        LOG.Trace(count.ToString());
    }
    void InitItemPlus(int categroy)
    {
        
        // Number of configs placed so far, which is also the index into the items pool.
        int item_count = 0;
        itemTemplate.SetActive(false);
        AssistConfigManager.ForEachCategroy(categroy, delegate(AssistConfig config)
        {
            GameObject item = null;
            // Example: with 3 pooled items and 5 configs, indices 0 to 2 reuse the pool and
            // indices 3 and 4 are cloned and appended.
            if (item_count < items.Count)
            {
                item = items[item_count];
            }
            else
            {
                item = NGUITools.AddChild(itemGrid.transform.gameObject, itemTemplate.transform.gameObject);
                items.Add(item);
            }
            item.SetActive(true);

            // Named by the config level with zero padding, so level 12 gives item0012.
            item.name = "item" + config.Level.ToString("0000");
            LittleAssistantItem info = item.GetComponent<LittleAssistantItem>();
            info.SetItem(config);
            item_count++;
        });
        // Hides pooled items beyond this category's count. With 5 pooled and 2 shown, items 2 to 4
        // become inactive.
        for (int i = item_count; i < items.Count; i++)
        {
            items[i].SetActive(false);
        }
        itemGrid.Reposition();
        dragPanel = dragObject.GetComponent<UIDraggablePanel>();
        // Only when a clipping panel exists is the scroll reset and the fixed offset and clip
        // range applied again, so every category starts from the same position.
        if (dragPanel.panel)
        {
            dragPanel.ResetPos();
            dragObject.transform.localPosition = new Vector3(94.2f, -23.21432f, -1f);
            dragPanel.panel.clipRange = new Vector4(20.8f, 0, 704.5f, 484.92f);
        }
        // Scrolling is enabled only for five or more items.
        dragPanel.enabled = item_count > 4;
    }

    public void CloseUI()
    {
        gameObject.SetActive(false);
    }

    public static void OpenUI()
    {
        // Opens the window through WindowControl under window ID 47 rather than activating this
        // object directly.
        WindowControl.ShowWindowWithCheckCoExist(47, true, true, true);
        MainPlayer.Instance.ClickAssistant2Log();//点击小助手时，记录日志
    }
}
