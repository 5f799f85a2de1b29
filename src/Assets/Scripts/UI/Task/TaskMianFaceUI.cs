/*
 * Shows the player's quests in two tabs, accepted and not yet accepted, along with the selected
 * quest's name, description, target lines and rewards. While enabled, the panel listens to the
 * player's quest events; each event rebuilds both quest lists and returns to the default tab,
 * which selects the first quest of that list. Selecting a quest refreshes rewards, target text,
 * section layout and button state, in that order. Quest rows, reward icons and target labels are
 * pooled: the inspector template is the first entry, and extra clones are created under its parent
 * and reused or hidden later. Auto-move, or the gamepad A button, walks toward the selected quest
 * and closes the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TaskMianFaceUI : MonoBehaviour, IKeyAFunc
{
    /// <summary>
    /// Index of the selected row within the active list; UpdatePlayerQuest highlights only the row
    /// whose index matches it.
    /// </summary>
    private int currentQuestindex;
    public NpcAwardItemUI awarditem;
    public PlayerQuestItemUI playquestitem;
    public UILabel questtargetinfo;
    public UILabel questname;
    public UILabel questdes;
    public Transform questdesbk;
    /// <summary>
    /// Selected quest, or null when the list is empty or the index falls outside it; the display
    /// methods hide sections or return early when it is null.
    /// </summary>
    private QuestReference quest_;
    /// <summary>
    /// Captured when the confirmation dialog opens, so the reply cancels the quest that was shown
    /// even if quest_ changes in the meantime.
    /// </summary>
    private QuestReference cancelQuest_;
    /// <summary>
    /// Widget pools; Init puts each inspector template in slot 0 so it is reused before any clone
    /// is made.
    /// </summary>
    private List<NpcAwardItemUI> awarditem_list = new List<NpcAwardItemUI>();
    private List<PlayerQuestItemUI> playquestitem_list = new List<PlayerQuestItemUI>();
    private List<UILabel> questtargetinfo_list = new List<UILabel>();
    public UIGrid playquestGrid_;
    public UIGrid awardgrid;
    public UIGrid TragetInfogrid;
    public int maxquestItemCanDrag;
    public int maxTaskInfoHeight;
    public UIImageButton CancelQuest;
    public GameObject automove;
    public UILabel questDesTitle;
    public UILabel awardTitle;
    public UIDraggablePanel dragquestcontent_;
    public UIDraggablePanel dragInfocontent_;
    /// <summary>
    /// Capacity is preallocated; both lists are cleared and refilled on every quest event.
    /// </summary>
    private readonly List<QuestReference> Acceptcontainer_ = new List<QuestReference>(10000);
    private readonly List<QuestReference> Missedcontainer_ = new List<QuestReference>(10000);
    /// <summary>
    /// Indexed by the integer value of TaskType; GotoDefaulttab checks the entry for tasktype and
    /// OnActivate takes the first checked entry back as the tab.
    /// </summary>
    public UICheckbox[] QuestTypeCheck = new UICheckbox[4];
    /// <summary>
    /// Static, so it is shared by every instance; SetTab writes it from outside, and GotoDefaulttab
    /// recomputes it each time the panel is enabled.
    /// </summary>
    public static TaskType tasktype = TaskType.ACCEPTED;
    public Transform taskInfoTF;
    public Transform tasktargetTF;
    public Transform taskAwardTF;
    public UILabel Exp;
    public UILabel Money;

    private UICamera GuiCamera;

    public enum TaskType
    {
        ACCEPTED,
        Missed
    }

    void Awake()
    {
        GuiCamera = gameObject.GetComponentInChildren<UICamera>();
        Init();
    }

    void OnEnable()
    {
        // Registered for the A button while enabled; HandleKeyAPress unregisters after a single
        // press.
        NewGamePadKeyAHandle.GetInstance().AddKeyAFuncHandle(this);
        MainPlayer.OnQuestAcceptEvent += OnQuestChange;
        MainPlayer.OnQuestCancelEvent += OnQuestChange;
        MainPlayer.OnQuestSubmitEvent += OnQuestChange;
        MainPlayer.OnQuestStatusChangeEvent += OnQuestChange;
        // OnQuestChange already fills the lists and selects the default tab; the calls after it
        // redo layout and button state, and then select the default tab again.
        OnQuestChange();
        CalculateTaskInfoPos();
        clear();
        GotoDefaulttab();
    }

    void OnDisable()
    {
        NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
        MainPlayer.OnQuestAcceptEvent -= OnQuestChange;
        MainPlayer.OnQuestCancelEvent -= OnQuestChange;
        MainPlayer.OnQuestSubmitEvent -= OnQuestChange;
        MainPlayer.OnQuestStatusChangeEvent -= OnQuestChange;
    }


    void Init()
    {
        awarditem_list.Add(awarditem);
        playquestitem_list.Add(playquestitem);
        questtargetinfo_list.Add(questtargetinfo);
    }

    void clear()
    {
        // Cancel is clickable only with a selected quest that allows cancelling and only on the
        // accepted tab; with no quest the button and related titles are hidden entirely.
        CancelQuest.isEnabled = quest_ != null && !quest_.NoCancel && tasktype != TaskType.Missed;
        CancelQuest.gameObject.SetActive(quest_ == null ? false : true);
        automove.SetActive(quest_ == null ? false : true);
        questDesTitle.gameObject.SetActive(quest_ == null ? false : true);
        awardTitle.gameObject.SetActive(quest_ == null ? false : true);
        

    }




    public static GameObject OpenTaskMianFace()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowType.TASKPANEL, true, true, true);
    }

    /// <summary>
    /// Default arguments let OnEnable call this directly while still matching the quest event
    /// signature.
    /// </summary>
    private void OnQuestChange(object sender = null, MainPlayer.QuestEventArgs args = null)
    {
        Acceptcontainer_.Clear();
        Missedcontainer_.Clear();

        foreach (var quest in MainPlayer.Instance.GetSortCurrentQuestList())
        {
            Acceptcontainer_.Add(quest.Ref);
        }

        // Unaccepted quests are gathered from a per-map grouping; the Contains check keeps a
        // reference only once, in first-seen order, at the cost of a linear scan per entry.
        QuestListGroupByMap missedTaskQuestList = new QuestListGroupByMap(QuestListGroupByMap.Kind.Unaccepted, false);
        IEnumerable<QuestListGroupByMap.Info> Info = missedTaskQuestList.GetInfoList();
        if (Info != null)
        {
            foreach (var quest in Info)
            {
                if (!Missedcontainer_.Contains(quest.Ref))
                {
                    Missedcontainer_.Add(quest.Ref);
                }
            }
        }
        // Every quest event resets the tab and selection, so the row the user had picked is not
        // kept.
        GotoDefaulttab();
    }

    void GotoDefaulttab()
    {
        // Example: 0 accepted and 3 unaccepted gives the Missed tab; 0 and 0, or any accepted
        // quest, gives ACCEPTED.
        tasktype = TaskType.ACCEPTED;
        if (Acceptcontainer_.Count == 0 && Missedcontainer_.Count > 0)
        {
            tasktype = TaskType.Missed;
        }
        QuestTypeCheck[(int)tasktype].isChecked = true;
        // Called explicitly after checking the box so the list is rebuilt even if the checkbox
        // does not raise its own activation.
        OnActivate(true);
    }

    void OnActivate(bool active)
    {
        if (active)
        {
            for (int i = 0; i < QuestTypeCheck.Length; i++)
            {
                if (QuestTypeCheck[i].isChecked)
                {
                    settasktype(i);
                    break;
                }
            }
        }


    }

    public static void SetTab(TaskType index)
    {
        tasktype = index;
    }

    /// <summary>
    /// setQuest(0) runs before the rows are rebuilt, so currentQuestindex is 0 when
    /// UpdatePlayerQuest highlights, and changing tabs always selects the first quest.
    /// </summary>
    private void settasktype(int index)
    {
        tasktype = (TaskType)index;
        setQuest(0);
        switch (tasktype)
        {
            case TaskType.ACCEPTED:
                UpdatePlayerQuest(Acceptcontainer_);
                break;
            case TaskType.Missed:
                UpdatePlayerQuest(Missedcontainer_);
                break;
            default:
                break;
        }

    }
    /// <summary>
    /// Called with a row index; rewards and description are filled before CalculateTaskInfoPos so
    /// the layout measures the new content.
    /// </summary>
    public void setQuest(int index)
    {

        currentQuestindex = index;
        QuestReference quest = null;
        switch (tasktype)
        {
            case TaskType.ACCEPTED:
                // Example: with 3 quests, index 3 gives 3+1 > 3 and so null; index -1 is also
                // null. Other negative values would reach the indexer.
                quest = index == -1 || index+1 > Acceptcontainer_.Count ? null : Acceptcontainer_[index];
                break;
            case TaskType.Missed:
                quest = index == -1 || index+1 > Missedcontainer_.Count? null : Missedcontainer_[index];
                break;
            default:
                break;
        }

        quest_ = quest;
        UpdateAward();
        updateTaskDescInfo();
        CalculateTaskInfoPos();
        clear();
    }
    /// <summary>
    /// Stacks the three detail sections vertically from the top of the info section, each 6 units
    /// below the measured bottom of the one above.
    /// </summary>
    void CalculateTaskInfoPos()
    {

        if (quest_ == null)
        {
            taskInfoTF.gameObject.SetActive(false);
            tasktargetTF.gameObject.SetActive(false);
            taskAwardTF.gameObject.SetActive(false);
            return;
        }
        taskInfoTF.gameObject.SetActive(true);
        tasktargetTF.gameObject.SetActive(true);
        taskAwardTF.gameObject.SetActive(true);
        float height = taskInfoTF.localPosition.y;
        // Example: info at y = 0 with bounds 120 high puts the target section at -126; a target 40
        // high then puts awards at -172.
        height -= (NGUIMath.CalculateRelativeWidgetBounds(taskInfoTF.parent, taskInfoTF).size.y + 6);
        Vector3 localpos = tasktargetTF.localPosition;
        localpos.y = height;
        tasktargetTF.localPosition = localpos;
        height = tasktargetTF.localPosition.y;
        height -= (NGUIMath.CalculateRelativeWidgetBounds(tasktargetTF.parent, tasktargetTF).size.y + 6);
        localpos = taskAwardTF.localPosition;
        localpos.y = height;
        taskAwardTF.localPosition = localpos;
        dragInfocontent_.Reset();
        float height2 = NGUIMath.CalculateRelativeWidgetBounds(dragInfocontent_.transform.parent, dragInfocontent_.transform).size.y;
        // Scrolling turns on only when the rounded content height exceeds maxTaskInfoHeight plus
        // 10; with a max of 300, a height of 310.4 rounds to 310 and stays fixed, while 311
        // scrolls.
        dragInfocontent_.enabled = Mathf.RoundToInt(height2) > maxTaskInfoHeight + 10;

    }
	
    public void UpdateAward()
    {

        for (int i = 0; i < awarditem_list.Count; i++)
        {
            // Pool entries whose objects were destroyed fail Unity's bool check and are dropped
            // from the pool.
            if (!awarditem_list[i])
            {
                awarditem_list.RemoveAt(i);
                continue;
            }
            awarditem_list[i].active_ = false;

        }

        ItemList awards = new ItemList();
        int gold = 0;
        int exp = 0;
        // With no quest, returns before touching the labels or rows; CalculateTaskInfoPos hides
        // the whole award section in that case.
        if (quest_ == null)
        {
            return;
        }
        int index = 0;
        
        // Fills awards with item entries and outputs the gold and experience amounts for the
        // quest.
        PlayerCurrentQuest.GetAwardFromQuestReference(quest_, awards, out gold, out exp);
		
        Exp.text = string.Empty;
        // A zero amount leaves its label blank rather than showing 0.
        if (exp != 0)
        {
            Exp.text = string.Format(ErrorCodes.GetText(ErrorCodes.Task_Exp), exp);
        }
		
        Money.text = string.Empty;
        if (gold != 0)
        {
            Money.text = string.Format(ErrorCodes.GetText(ErrorCodes.Task_Money), gold);
        }
        foreach (ItemList.Entry item in awards)
        {
            if (item.Equals(null))
            {
                continue;
            }
            ItemReference itemref = Global.item_mgr.GetReference(item.ItemId);
            // index counts only entries that were not skipped; existing pool slots are reused
            // first, and after that a new clone is made per item.
            if (awarditem_list.Count >= index + 1)
            {
                awarditem_list[index].gameObject.SetActive(true);
                awarditem_list[index].setAward(itemref.IconFile, item.Count, ItemReference.GetColorByQuality(itemref.Quality));
                awarditem_list[index].active_ = true;
            }
            else
            {
                CreateNpcQuestItemUI(awarditem_list, awarditem, itemref.IconFile, item.Count, ItemReference.GetColorByQuality(itemref.Quality));
            }
            index++;

        }
        // Applies the active_ flags, so rows left over from a quest with more rewards are hidden.
        for (int i = 0; i < awarditem_list.Count; i++)
        {
            awarditem_list[i].gameObject.SetActive(awarditem_list[i].active_);

        }

        awardgrid.enabled = true;
        awardgrid.Reposition();



    }

    private void CreateNpcQuestItemUI(List<NpcAwardItemUI> quests, NpcAwardItemUI item, string icon, int count, Color c)
    {
        // The clone becomes a sibling of the template so the grid positions it; NGUI's AddChild
        // resets local scale, which is why the template's scale is copied back.
        GameObject new_npcquest = NGUITools.AddChild(item.transform.parent.gameObject, item.gameObject);

        NpcAwardItemUI quest = new_npcquest.GetComponent<NpcAwardItemUI>();
        quest.active_ = true;
        quest.setAward(icon, count, c);
        quest.gameObject.SetActive(true);
        quest.transform.localScale = item.transform.localScale;
        quests.Add(quest);
    }

    private void updateTaskDescInfo()
    {
        questname.text = string.Empty;
        questdes.text = string.Empty;
        // Starts at 1 because slot 0 is the primary target line and is rewritten below.
        for (int i = 1; i < questtargetinfo_list.Count; ++i)
        {
            questtargetinfo_list[i].gameObject.SetActive(false);
        }

        if (quest_ != null)
        {
            if (MainPlayer.Instance.Level < quest_.MinPlayerLevel)
            {
                // Under-level quests get the name in NGUI colour markup plus a red suffix with the
                // required level.
                questname.text = string.Format("{0}【{1}】{2}{3}【{4}{5}】",
                    "[eabb7d]",
                    Quest.QuestGroupToString.Execute(quest_),
                    quest_.Name,
                    "[ff0000]",
                    quest_.MinPlayerLevel,
                     ErrorCodes.GetText(ErrorCodes.COMMON_LEVEL)
                    );
            }
            else
            {
                questname.text = string.Format("[{0}]【{1}】{2}", "eabb7d"
                , Quest.QuestGroupToString.Execute(quest_), quest_.Name);
            }
            questname.pivot = UIWidget.Pivot.Left;
            Vector3 localscale = questdesbk.localScale;
            // The name background is stretched to the label's measured width plus 10, so the label
            // is pivoted left first.
            localscale.x = NGUIMath.CalculateRelativeWidgetBounds(questname.transform.parent, questname.transform).size.x + 10;
            questdesbk.localScale = localscale;

            questdes.text = quest_.TaskDesc;
            PlayerCurrentQuest currentQuest = MainPlayer.Instance.GetCurrentQuest(quest_.QuestId);
            RoleReference rolereference = Global.role_mgr.GetReference(quest_.EndNpcTypeId);
            // No role for the end NPC means the quest submits automatically; otherwise the text
            // asks the player to talk to that NPC.
            if (rolereference == null)
            {
                questtargetinfo_list[0].text = ErrorCodes.GetText(ErrorCodes.TASK_AUTO_SUBMIT);
            }
            else
            {
                questtargetinfo_list[0].text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), rolereference.Name);
            }

            // A quest the player does not hold, such as on the unaccepted tab, keeps the text set
            // above and skips the condition lines and grid repositioning.
            if (currentQuest == null)
            {

                return;

            }
            List<QuestCompleteCondition.Base.CompleteDescInfo> completedesinfo = currentQuest.GetCompleteDesc();
            questtargetinfo_list[0].gameObject.SetActive(true);
            // Completed quests point to submission; quests without conditions point to the end
            // NPC; otherwise each condition gets its own line.
            if (currentQuest.WasCompleted)
            {
                if (rolereference == null)
                {
                    questtargetinfo_list[0].text = ErrorCodes.GetText(ErrorCodes.TASK_AUTO_SUBMIT);
                }
                else
                {
                    questtargetinfo_list[0].text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_SUMMIT_TASK), rolereference.Name);
                }
            }
            else if (completedesinfo.Count == 0)
            {
                if (rolereference == null)
                {
                    questtargetinfo_list[0].text = ErrorCodes.GetText(ErrorCodes.TASK_AUTO_SUBMIT);
                }
                else
                {
                    questtargetinfo_list[0].text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), rolereference.Name);
                }
            }
            else
            {
                for (int i = 0; i < completedesinfo.Count; ++i)
                {
                    UILabel p = null;
                    // Reuses label i when it exists, otherwise clones the template under the same
                    // parent and adds it to the pool.
                    if (questtargetinfo_list.Count >= i + 1)
                    {
                        p = questtargetinfo_list[i];

                    }
                    else
                    {
                        GameObject new_questtargetinfo = NGUITools.AddChild(questtargetinfo.transform.parent.gameObject, questtargetinfo.gameObject);
                        p = new_questtargetinfo.GetComponent<UILabel>();
                        p.transform.localScale = questtargetinfo.transform.localScale;
                        questtargetinfo_list.Add(p);
                    }


                    if (string.IsNullOrEmpty(completedesinfo[i].Text))
                    {
                        if (rolereference == null)
                        {
                            p.text = ErrorCodes.GetText(ErrorCodes.TASK_AUTO_SUBMIT);
                        }
                        else
                        {
                            p.text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), rolereference.Name);
                        }
                    }
                    else
                    {
                        p.text = completedesinfo[i].Text;
                    }
                    questtargetinfo_list[i].gameObject.SetActive(true);

                }
            }
            TragetInfogrid.Reposition();
        }


    }



    /// <summary>
    /// Rebuilds the quest list from container, resetting scroll first so the rebuilt grid starts at
    /// the top.
    /// </summary>
    private void UpdatePlayerQuest(List<QuestReference> container)
    {
        dragquestcontent_.Reset();
        for (int i = 0; i < playquestitem_list.Count; i++)
        {
            playquestitem_list[i].active_ = false;
        }
        for (int i = 0; i < container.Count; ++i)
        {
            PlayerQuestItemUI quest = null;
            if (playquestitem_list.Count >= i + 1)
            {
                quest = playquestitem_list[i];
            }
            else
            {
                GameObject new_playerquest = NGUITools.AddChild(playquestitem.transform.parent.gameObject, playquestitem.gameObject);

                quest = new_playerquest.GetComponent<PlayerQuestItemUI>();
                quest.transform.localScale = playquestitem.transform.localScale;
                playquestitem_list.Add(quest);
            }

            // Each row receives its index, this object and the method name setQuest, so a click on
            // the row can select that quest index here.
            quest.SetQuest(container[i], i, gameObject, "setQuest", container[i].Name, PlayerQuestItemUI.ItemType.Quest);
            quest.gameObject.SetActive(true);
            quest.active_ = true;
            UICheckbox check = quest.GetComponent<UICheckbox>();

            if (i == currentQuestindex)
            {

                check.isChecked = true;
                quest.OnActivate(true);
            }
            else
            {
                check.isChecked = false;
                quest.OnActivate(false);
            }

        }

        // Rows beyond the container's length keep active_ false and are hidden here.
        for (int i = 0; i < playquestitem_list.Count; i++)
        {
            playquestitem_list[i].gameObject.SetActive(playquestitem_list[i].active_);
        }
        playquestGrid_.Reposition();
        // Dragging is enabled only when the list holds more rows than maxquestItemCanDrag.
        dragquestcontent_.enabled = container.Count > maxquestItemCanDrag;

    }

    /// <summary>
    /// Deactivating triggers OnDisable, which drops the event and A-button subscriptions; the tab
    /// is reset for the next opening.
    /// </summary>
    void Close()
    {
        gameObject.SetActive(false);
        tasktype = TaskType.ACCEPTED;
    }

    void CancelQuestClick()
    {
        if (quest_ == null)
            return;
        cancelQuest_ = quest_;
        // Opens a confirm/cancel dialog naming the quest; the reply arrives in DoCancelQuestClick.
        CommonMsgBoxUI.CreateCommonMsgBox(new CommonMsgBoxUI.AsyncLoadCallBack(DoCancelQuestClick), ErrorCodes.GetText(ErrorCodes.TASK_TASK_FONT),
            string.Format(ErrorCodes.GetText(ErrorCodes.TASK_IS_CANCEL_TASK), Quest.QuestGroupToString.Execute(quest_), quest_.Name),
            ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),0,UIWidget.Pivot.Center);
    }

    private void DoCancelQuestClick(CommonMsgBoxUI.CommonMsg om)
    {
        // Only the first button, passed as the OK text, sends the cancel request for the captured
        // quest's ID.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            MainPlayer.Instance.RequestQuestCancel(cancelQuest_.ID);
        }
    }
    public void HandleKeyAPress()
    {
        // Pressing A acts like the auto-move button and then unregisters, so one press is handled
        // once.
        Debug.Log("=======TaskMianFaceUI HandleKeyAPress AutomoveClick");
        AutomoveClick();
        NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
    }
    void AutomoveClick()
    {
        if (quest_ == null)
            return;
        // Accepted quests update the main screen's quest list and use the NPC quest auto-move;
        // unaccepted quests instead travel to the quest's starting NPC.
        if (tasktype != TaskType.Missed)
        {
            if (MianFaceUI.instance_)
            {
                MianFaceUI.instance_.UpdateQuestList(quest_, true);
            }
            NpcQuestUI.AutoMoveTo(quest_);
        }
        else
        {
            //get quest's startnpc property
            MapAndPos mapnpcpos;
            // Looks up the map and position of the start NPC; GotoNpc then navigates using the map
            // ID from that lookup.
            MapRolePositionTable.GetRolePositionIfInSingleMap(quest_.StartNpcTypeId, out mapnpcpos);
            AutoMove.GotoNpc(mapnpcpos.MapId, quest_.StartNpcTypeId, false);
        }
        // The panel closes in both branches once movement has started.
        Close();
    }

}
