/*
 * Drives the achievement window, where only one of three panels shows at a time: a summary of all
 * four top-level categories, a breakdown of one category's sub-kind counts, or a scrollable list
 * of one sub-kind's achievements. Top-level buttons re-lay out the collapsible category tree and
 * switch to the summary or the breakdown, and sub-kind buttons open the list.
 * curSelectAchieveType1, curSelectAchieveType2 and the active panel record the current view, so
 * the player's achievement events can redraw it. Handlers are registered in OnEnable and removed
 * in OnDisable, and Awake builds the list row pool before any list is drawn.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using UnityEngine;
using Module.Log;
using Talritec.UI;
using UI;


class AchieveUI : MonoBehaviour
{
    public GameObject AchieveTypeBtn;
    public UILabel AllAchievePointLabel;

    public GameObject AchieveType1;
    public GameObject AchieveType1List;
    public GameObject AchieveType2;
    public GameObject AchieveType2List;
    public GameObject AchieveType3;
    public GameObject AchieveType3List;
    public GameObject AchieveType4;
    public GameObject AchieveType4List;
    public UISprite spLogo;
    public UIGrid achieveGrid;

    /// <summary>
    /// Selected top-level category, or AchieveType1Btn.InvalidValue while the summary panel is
    /// showing; the refresh handlers branch on it.
    /// </summary>
    private int curSelectAchieveType1;

    //Blanket
    public GameObject BlanketPanel;
    public AchieveItem BlanketPanelAchieveItem1;
    public AchieveItem BlanketPanelAchieveItem2;
    public AchieveItem BlanketPanelAchieveItem3;

    public UILabel BlanketPanelConent1;
    public UILabel BlanketPanelConent2;
    public UILabel BlanketPanelConent3;
    public UILabel BlanketPanelConent4;

    public GameObject Type2BlanketPanel;
    public UILabel Type1BlanketName;
    public List<UILabel> Type2BlanketCounts;
    public List<UILabel> Type2BlanketCountsValue;

    //List
    public GameObject Type2ListPanel;
    /// <summary>
    /// Pool of list rows. The inspector must supply at least one entry, which InitAchieveList uses
    /// as the template for 30 clones, so 31 rows exist after Awake. SetType2ListInfo fills rows
    /// from index 0 and hides the rest.
    /// </summary>
    public List<AchieveItem> AchieveItemsList;
    /// <summary>
    /// Sub-kind last passed to SetType2ListInfo, reused to redraw that same list when refresh
    /// events arrive.
    /// </summary>
    private int curSelectAchieveType2;

    #region UI生命周期方法
    void Awake()
    {
        // Accounts of type hl or ihl get the alternate logo sprite; other account types keep the
        // sprite set on the prefab.
        if(GamePL.AccountType == AccountType.hl ||
            GamePL.AccountType == AccountType.ihl)
        {
            spLogo.spriteName = "logo1";
        }
        InitAchieveList();
    }

    void InitAchieveList()
    {
        // Each clone copies element 0, not the previous clone, so every row starts from the
        // template's state; new rows are appended after it.
        for (int i=0;i<30;i++)
        {
            AchieveItemsList.Add(CreateAchieveItem(AchieveItemsList[0].transform));
        }
        // The grid lays the new rows out on its next update rather than immediately.
        achieveGrid.repositionNow = true;
    }

    void OnDestroy()
    {

    }

    /// <summary>
    /// Each time the window opens it requests fresh data, returns to the summary view and shows the
    /// current point total. The subscriptions here are matched one-to-one in OnDisable, so
    /// reopening the window does not stack handlers.
    /// </summary>
    void OnEnable()
    {
        MainPlayer.Instance.SendAchieveDataRequest();
        // InvalidValue toggles no category list, so this call only re-lays out the tree, keeping
        // whichever lists were already open.
        InitAchieveType1List((int)AchieveType1Btn.InvalidValue);
        curSelectAchieveType1 = (int)AchieveType1Btn.InvalidValue;
        SetBlanketInfo();
        AllAchievePointLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE_POINT) + ":" + MainPlayer.Instance.achieve_point.ToString();
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, (int)BaseProperty.ACHIEVE_POINT);
        MainPlayer.AchieveFlagUpdate += OnAchieveFlagUpdate;
        MainPlayer.AchieveCompleteResult += OnAchieveCompleteResult;
    }

    void OnDisable()
    {
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, (int)BaseProperty.ACHIEVE_POINT);
        MainPlayer.AchieveFlagUpdate -= OnAchieveFlagUpdate;
        MainPlayer.AchieveCompleteResult -= OnAchieveCompleteResult;
    }

    #endregion

    /// <summary>
    /// Clones the row under the same parent at the template's world position and rotation, copies
    /// its local scale and activates it. The returned AchieveItem comes from the clone, so it is
    /// null if the template has none.
    /// </summary>
    AchieveItem CreateAchieveItem(Transform childTran)
    {
        GameObject go = UnityEngine.Object.Instantiate(childTran.gameObject, childTran.position, childTran.rotation) as GameObject;
        go.transform.parent = childTran.parent;
        go.transform.localScale = childTran.localScale;
        var ai = go.GetComponent<AchieveItem>();
        go.SetActive(true);

        return ai;
    }

    /// <summary>
    /// Redraws whichever view is current: the summary when no category is selected, otherwise the
    /// breakdown if it is visible, else the list for the last selected sub-kind.
    /// </summary>
    void OnAchieveCompleteResult()
    {
        if(curSelectAchieveType1 == (int)AchieveType1Btn.InvalidValue)
        {
            SetBlanketInfo();
        }
        else
        {
            if (Type2BlanketPanel.activeSelf)
            {
                SetType2BlanketInfo((int)curSelectAchieveType1);
            }
            else
            {
                SetType2ListInfo((int)curSelectAchieveType2);
            }
        }
    }

    /// <summary>
    /// Makes the same three-way choice as OnAchieveCompleteResult, but runs on the flag-change
    /// event.
    /// </summary>
    void OnAchieveFlagUpdate()
    {
        if (curSelectAchieveType1 == (int)AchieveType1Btn.InvalidValue)
        {
            SetBlanketInfo();
        }
        else
        {
            if (Type2BlanketPanel.activeSelf)
            {
                SetType2BlanketInfo((int)curSelectAchieveType1);
            }
            else
            {
                SetType2ListInfo((int)curSelectAchieveType2);
            }
        }
    }

    private void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        // The handler is registered on MainPlayer.Instance, but property changes from any other
        // role are still filtered out here.
        if (cr != MainPlayer.Instance)
        {
            return;
        }

        switch (stateType)
        {
          
            case (int)BaseProperty.ACHIEVE_POINT:
                {

                    AllAchievePointLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE_POINT) + ":" + MainPlayer.Instance.achieve_point.ToString();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns to the summary; no category list is toggled.
    /// </summary>
    void OnType1BtnClick()
    {
        InitAchieveType1List((int)AchieveType1Btn.InvalidValue);
        curSelectAchieveType1 = (int)AchieveType1Btn.InvalidValue;
        SetBlanketInfo();
    }

    /// <summary>
    /// Selecting a category toggles its list open or shut and shows its breakdown. Clicking the
    /// same category again collapses its list, but the breakdown stays shown.
    /// </summary>
    void OnType1Btn1Click()
    {
        InitAchieveType1List((int)AchieveType1Btn.Ability);
        curSelectAchieveType1 = (int)AchieveType1Btn.Ability;
        SetType2BlanketInfo((int)AchieveType1Btn.Ability);
    }
    void OnType1Btn2Click()
    {
        InitAchieveType1List((int)AchieveType1Btn.Combat);
        curSelectAchieveType1 = (int)AchieveType1Btn.Combat;
        SetType2BlanketInfo((int)AchieveType1Btn.Combat);
    }
    void OnType1Btn3Click()
    {
        InitAchieveType1List((int)AchieveType1Btn.Life);
        curSelectAchieveType1 = (int)AchieveType1Btn.Life;
        SetType2BlanketInfo((int)AchieveType1Btn.Life);
    }
    void OnType1Btn4Click()
    {
        InitAchieveType1List((int)AchieveType1Btn.BattleField);
        curSelectAchieveType1 = (int)AchieveType1Btn.BattleField;
        SetType2BlanketInfo((int)AchieveType1Btn.BattleField);
    }

    /// <summary>
    /// Toggles the list that belongs to index, so a second call with the same index closes it and
    /// InvalidValue matches none. It then stacks the four headers and their open lists downward.
    /// </summary>
    public void InitAchieveType1List(int index)
    {
        if (index == (int)AchieveType1Btn.Ability)
        {
            if(AchieveType1List.activeSelf)
            {
                AchieveType1List.SetActive(false);
            }
            else
            {
                if (!AchieveType1List.activeSelf)
                {
                    AchieveType1List.SetActive(true);
                }
            }
           
        }
        if (index == (int)AchieveType1Btn.Combat)
        {
            if(AchieveType2List.activeSelf)
            {
                AchieveType2List.SetActive(false);
            }
            else
            {
                if (!AchieveType2List.activeSelf)
                {
                    AchieveType2List.SetActive(true);
                }
            }
           
        }
        if (index == (int)AchieveType1Btn.Life)
        {
            if(AchieveType3List.activeSelf)
            {
                AchieveType3List.SetActive(false);
            }
            else
            {
                if (!AchieveType3List.activeSelf)
                {
                    AchieveType3List.SetActive(true);
                }
            }
           
        }
        if (index == (int)AchieveType1Btn.BattleField)
        {
            if(AchieveType4List.activeSelf)
            {
                AchieveType4List.SetActive(false);
            }
            else
            {
                if (!AchieveType4List.activeSelf)
                {
                    AchieveType4List.SetActive(true);
                }
            }
           
        }

        // interval is the running y of the next header. Each header takes 78 units, and an open
        // list adds its height (554, 258 or 356). With every list closed the headers sit at -78,
        // -156, -234 and -312; with only list 1 open, headers 2 to 4 move to -710, -788 and -866.
        int interval = -78;
        // list_interval sums the heights of the open lists above and shifts each later list's base
        // offset by that amount; for example, with list 1 open, list 2 goes to -135 - 554 = -689.
        int list_interval = 0;
        AchieveType1.transform.localPosition = new Vector3(0, interval, 0);
        interval += -78;
        if(AchieveType1List.activeSelf)
        {
            interval += -554;
            list_interval += -554;
        }
        AchieveType2.transform.localPosition = new Vector3(0, interval, 0);
        interval += -78;
        if (AchieveType2List.activeSelf)
        {
            interval += -258;
            AchieveType2List.transform.localPosition = new Vector3(0, -135 + list_interval, 0);
            list_interval += -258;
        }
        AchieveType3.transform.localPosition = new Vector3(0, interval, 0);
        interval += -78;
        if (AchieveType3List.activeSelf)
        {
            interval += -356;
            AchieveType3List.transform.localPosition = new Vector3(0, -213 + list_interval, 0);
            list_interval += -356;
        }
        AchieveType4.transform.localPosition = new Vector3(0, interval, 0);
        interval += -68;
        if (AchieveType4List.activeSelf)
        {
            AchieveType4List.transform.localPosition = new Vector3(0, -170 + list_interval, 0);
        }
    }

    /// <summary>
    /// Summary view: shows completed/total counts for each of the four categories and up to three
    /// recent achievements.
    /// </summary>
    public void SetBlanketInfo()
    {
        if(!BlanketPanel.activeSelf)
        {
            BlanketPanel.SetActive(true);
        }
        if(Type2BlanketPanel.activeSelf)
        {
            Type2BlanketPanel.SetActive(false);
        }
        if (Type2ListPanel.activeSelf)
        {
            Type2ListPanel.SetActive(false);
        }
        //Content
        BlanketPanelConent1.text = EditorEnumDescribe<AchieveKind1>.GetName((int)AchieveKind1.Sys_Ability) + ":"
            + MainPlayer.Instance.AchieveType1CompleteCount((int)AchieveType1Btn.Ability) + "/"
            + Global.achieve_mgr.GetAchieveCountByKind1((int)AchieveType1Btn.Ability);
        // Each line reads name:completed/total, for example name:3/20 when 3 of 20 achievements
        // are done. The completed count comes from the player and the total from the achievement
        // manager.
        BlanketPanelConent2.text = EditorEnumDescribe<AchieveKind1>.GetName((int)AchieveKind1.Sys_Combat) + ":"
            + MainPlayer.Instance.AchieveType1CompleteCount((int)AchieveType1Btn.Combat) + "/"
            + Global.achieve_mgr.GetAchieveCountByKind1((int)AchieveType1Btn.Combat);
        BlanketPanelConent3.text = EditorEnumDescribe<AchieveKind1>.GetName((int)AchieveKind1.Sys_Life) + ":"
            + MainPlayer.Instance.AchieveType1CompleteCount((int)AchieveType1Btn.Life) + "/"
            + Global.achieve_mgr.GetAchieveCountByKind1((int)AchieveType1Btn.Life);
        BlanketPanelConent4.text = EditorEnumDescribe<AchieveKind1>.GetName((int)AchieveKind1.Sys_BattleField) + ":"
            + MainPlayer.Instance.AchieveType1CompleteCount((int)AchieveType1Btn.BattleField) + "/"
            + Global.achieve_mgr.GetAchieveCountByKind1((int)AchieveType1Btn.BattleField);
        //Item
        if(MainPlayer.Instance.last_achieve.Length > 0 && (int)MainPlayer.Instance.last_achieve[0] != 0)
        {
            // A recent-achievement slot shows only when last_achieve has an entry at that index
            // and the entry is non-zero. Otherwise the slot is hidden, so a short or zero-filled
            // array hides the trailing slots.
            if(!BlanketPanelAchieveItem1.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem1.gameObject.SetActive(true);
            }
            // Recent achievements are always drawn as completed, and the reward flag is looked up
            // for each ID.
            BlanketPanelAchieveItem1.SetInfo(Global.achieve_mgr.GetReference(MainPlayer.Instance.last_achieve[0]),true,MainPlayer.Instance.IsAchieveRewarded(MainPlayer.Instance.last_achieve[0]));
        }
        else
        {
            if(BlanketPanelAchieveItem1.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem1.gameObject.SetActive(false);
            }
        }
        if(MainPlayer.Instance.last_achieve.Length > 1 && (int)MainPlayer.Instance.last_achieve[1] != 0)
        {
            if(!BlanketPanelAchieveItem2.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem2.gameObject.SetActive(true);
            }
            BlanketPanelAchieveItem2.SetInfo(Global.achieve_mgr.GetReference(MainPlayer.Instance.last_achieve[1]),true,MainPlayer.Instance.IsAchieveRewarded(MainPlayer.Instance.last_achieve[1]));
        }
        else
        {
            if (BlanketPanelAchieveItem2.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem2.gameObject.SetActive(false);
            }
        }
        if (MainPlayer.Instance.last_achieve.Length > 2 && (int)MainPlayer.Instance.last_achieve[2] != 0)
        {
            if (!BlanketPanelAchieveItem3.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem3.gameObject.SetActive(true);
            }
            BlanketPanelAchieveItem3.SetInfo(Global.achieve_mgr.GetReference(MainPlayer.Instance.last_achieve[2]),true,MainPlayer.Instance.IsAchieveRewarded(MainPlayer.Instance.last_achieve[2]));
        }
        else
        {
            if (BlanketPanelAchieveItem3.gameObject.activeSelf)
            {
                BlanketPanelAchieveItem3.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Breakdown view for one top-level category: lists each sub-kind that belongs to it with
    /// completed/total counts, then blanks any unused rows.
    /// </summary>
    public void SetType2BlanketInfo(int type1)
    {
        if(!Type2BlanketPanel.activeSelf)
        {
            Type2BlanketPanel.SetActive(true);
        }
        if(BlanketPanel.activeSelf)
        {
            BlanketPanel.SetActive(false);
        }
        if (Type2ListPanel.activeSelf)
        {
            Type2ListPanel.SetActive(false);
        }
        //Content
        Type1BlanketName.text = EditorEnumDescribe<AchieveKind1>.GetName((int)type1);

        // type2Index is the next free row in Type2BlanketCounts and Type2BlanketCountsValue, and
        // both lists must have a row for every matching sub-kind.
        int type2Index = 0;
        Type type2 = typeof(AchieveKind2);
        // Sub-kinds are found by reflection. Each public int or Int16 field of AchieveKind2 whose
        // EditorEnumAttribute ID equals type1 belongs to this category, taken in the order
        // GetFields returns them.
        FieldInfo[] fields = type2.GetFields();
        foreach (FieldInfo field in fields)
        {
            if (field.FieldType == typeof(int) || field.FieldType == typeof(Int16))
            {
                // GetValue(null) reads the field's static value, which serves as the sub-kind key
                // for the manager and the player counts.
                int tem_type2 = Convert.ToInt32(field.GetValue(null));
                var attributes = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;

                if (null != attributes && (int)attributes.ID == (int)type1)
                {
                    // Sub-kinds with no achievements in the manager get no row, so the filled rows
                    // stay contiguous.
                    if (!Global.achieve_mgr.achieveByKind2.ContainsKey(tem_type2))
                    {
                        continue;
                    }
                    var achieveLst = Global.achieve_mgr.achieveByKind2[tem_type2];
                    Type2BlanketCounts[type2Index].text = EditorEnumDescribe<AchieveKind2>.GetName(tem_type2) + "：";
                    Type2BlanketCountsValue[type2Index].text = MainPlayer.Instance.AchieveType2CompleteCount(tem_type2) + "/" +  achieveLst.Count;
                    type2Index++;
                }
            }
        }

        // Rows past the last filled one are cleared, so text from a previously shown category does
        // not remain.
        for(int i=type2Index;i< Type2BlanketCounts.Count;i++)
        {
            Type2BlanketCounts[i].text = string.Empty;
            Type2BlanketCountsValue[i].text = string.Empty;
        }

    }

    /// <summary>
    /// List view for one sub-kind, with rows in three groups: completed but not yet rewarded, then
    /// not completed, then completed and rewarded. Each group keeps the manager's order.
    /// </summary>
    public void SetType2ListInfo(int type2)
    {
        // Stored before the lookup, so refresh events target this sub-kind even when it has no
        // achievements.
        curSelectAchieveType2 = type2;
        if(!Type2ListPanel.activeSelf)
        {
            Type2ListPanel.SetActive(true);
        }
        if(Type2BlanketPanel.activeSelf)
        {
            Type2BlanketPanel.SetActive(false);
        }
        if(BlanketPanel.activeSelf)
        {
            BlanketPanel.SetActive(false);
        }
        // An unknown sub-kind returns here, before the rows or the scroll position are touched.
        if (!Global.achieve_mgr.achieveByKind2.ContainsKey(type2))
        {
            return;
        }
        var achieveLst = Global.achieve_mgr.achieveByKind2[type2];

        int itemIndex = 0;
        List<AchieveReference> UncomplteLst = new List<AchieveReference>();
        List<AchieveReference> CompleteRewarded = new List<AchieveReference>();
        // The first pass writes completed-but-unrewarded achievements straight into rows and
        // buffers the other two groups. For example, [A not completed, B rewarded, C completed]
        // puts C in row 0, A in row 1 and B in row 2, and hides rows 3 and up.
        for (int i = 0; i < achieveLst.Count; i++)
        {
            if (MainPlayer.Instance.IsAchieveCompleted(achieveLst[i].ID))
            {
                if (MainPlayer.Instance.IsAchieveRewarded(achieveLst[i].ID))
                {
                    CompleteRewarded.Add(achieveLst[i]);
                }
                else
                {
                    if (!AchieveItemsList[itemIndex].gameObject.activeSelf)
                    {
                        AchieveItemsList[itemIndex].gameObject.SetActive(true);
                    }
                    // The last two SetInfo arguments carry completion and reward state: (true,
                    // false) here, (false, false) for achievements not completed and (true, true)
                    // for rewarded ones.
                    AchieveItemsList[itemIndex].SetInfo(achieveLst[i], true, false);
                    itemIndex++;
                }
            }
            else
            {
                UncomplteLst.Add(achieveLst[i]);
            }
        }
        for (int i = 0; i < UncomplteLst.Count; i++)
        {
            if (!AchieveItemsList[itemIndex].gameObject.activeSelf)
            {
                AchieveItemsList[itemIndex].gameObject.SetActive(true);
            }
            AchieveItemsList[itemIndex].SetInfo(UncomplteLst[i], false, false);
            itemIndex++;
        }
        for (int i = 0; i < CompleteRewarded.Count; i++)
        {
            if (!AchieveItemsList[itemIndex].gameObject.activeSelf)
            {
                AchieveItemsList[itemIndex].gameObject.SetActive(true);
            }
            AchieveItemsList[itemIndex].SetInfo(CompleteRewarded[i], true, true);
            itemIndex++;
        }
        // Rows after the last filled one are hidden, so a shorter list does not show rows left
        // over from a longer one.
        for (int i = itemIndex; i < AchieveItemsList.Count; i++)
        {
            if (AchieveItemsList[i].gameObject.activeSelf)
            {
                AchieveItemsList[i].gameObject.SetActive(false);
            }
        }
        // When the draggable panel has a clipping panel, its scroll position is reset. The list
        // panel's local position and clip range are then set to fixed values, so each list opens
        // at the same view.
        UIDraggablePanel line_config = Type2ListPanel.GetComponent<UIDraggablePanel>();
        if (line_config.panel)
        {
            line_config.ResetPos();

            Type2ListPanel.transform.localPosition = new Vector3(208.9f, 99.2f, -10f);
            line_config.panel.clipRange = new Vector4(0, -171.8f, 491.1f, 433.5f);
        }
        // The grid re-lays out the rows on its next update, after the activation changes above.
        achieveGrid.repositionNow = true;
    }

    /// <summary>
    /// Each sub-kind button opens the list for one fixed AchieveKind2 value.
    /// </summary>
    public void OnType2Btn1Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Pk);
    }
    public void OnType2Btn2Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Equip);
    }
    public void OnType2Btn3Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Deuce);
    }
    public void OnType2Btn4Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Fom);
    }
    public void OnType2Btn5Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Wash);
    }
    public void OnType2Btn6Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Wing);
    }
    public void OnType2Btn7Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Vip);
    }
    public void OnType2Btn8Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_Mibao);
    }
    public void OnType2Btn9Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_WSSS);
    }
    public void OnType2Btn10Click()
    {
        SetType2ListInfo((int)AchieveKind2.Ability_JJC);
    }
    public void OnType2Btn11Click()
    {
        // Buttons 11, 14, 16, 27 and 28 do nothing unless their GamePL feature flag is set.
        if (GamePL.NeedOpenPrestige)
        {
            SetType2ListInfo((int)AchieveKind2.Ability_JingJie);
        }
    }
    public void OnType2Btn12Click()
    {
        SetType2ListInfo((int)AchieveKind2.Combat_Monster);
    }
    public void OnType2Btn13Click()
    {
        SetType2ListInfo((int)AchieveKind2.Combat_Instance);
    }
    public void OnType2Btn14Click()
    {
        if (GamePL.NeedOpenPrestige)
        {
            SetType2ListInfo((int)AchieveKind2.Combat_Prestige);
        }
    }
    public void OnType2Btn15Click()
    {
        SetType2ListInfo((int)AchieveKind2.Combat_PetInstance);
    }
    public void OnType2Btn16Click()
    {
        if (GamePL.NeedOpenTeam)
        {
            SetType2ListInfo((int)AchieveKind2.Life_Team);
        }
    }
    public void OnType2Btn17Click()
    {
        SetType2ListInfo((int)AchieveKind2.Life_Single);
    }
    public void OnType2Btn18Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_Guild);
    }
    public void OnType2Btn19Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_guildHouse);
    }
    public void OnType2Btn20Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_guildCapital);
    }
    public void OnType2Btn21Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_guildCity);
    }
    public void OnType2Btn22Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_guildPort);
    }
    public void OnType2Btn23Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_Kingnode);
    }
    public void OnType2Btn24Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_peakPvp);
    }
    public void OnType2Btn25Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_WorldBoss);
    }
    public void OnType2Btn26Click()
    {
        SetType2ListInfo((int)AchieveKind2.BattleField_worldFight);
    }
    public void OnType2Btn27Click()
    {
        if (GamePL.NeedOpenWar)
        {
            SetType2ListInfo((int)AchieveKind2.BattleField_war);
        }
    }
    public void OnType2Btn28Click()
    {
        if (GamePL.NeedOpenFamily)
        {
            SetType2ListInfo((int)AchieveKind2.BattleField_Family);
        }
    }
}
