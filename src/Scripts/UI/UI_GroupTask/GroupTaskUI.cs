/*
 * Shows the group quest that the player can currently accept, with its description, its targets,
 * its level-scaled rewards, the remaining accept count and one of three button groups. RefreshUI
 * asks Global.quest_mgr for that quest and stores it in curQuestReference_, which every updater
 * and click handler reads and which makes each of them return early while it is null. OnEnable
 * subscribes to MainPlayer's quest events and refreshes, and OnDisable unsubscribes. The click
 * handlers only send requests; the panel changes later, when the matching quest event arrives.
 */
using static Proto;
using System;
using System.Collections.Generic;
using UnityEngine;


class GroupTaskUI : MonoBehaviour
{
    /// <summary>
    /// Points at this component between Awake and OnDestroy, and is null outside that span.
    /// </summary>
    public GroupTaskUI instance_;

    /// <summary>
    /// Set only by RefreshUI and replaced on every refresh; null when no acceptable group quest was
    /// found.
    /// </summary>
    private QuestReference curQuestReference_ = null;

    [SerializeField]
    public UILabel QuestDescribeLabel;

    [SerializeField]
    public UILabel QuestTargetLabel;

    [SerializeField]
    public UILabel ExpAwardLabel;

    [SerializeField]
    public UILabel GroupContributionAwardLabel;

    [SerializeField]
    public UILabel GroupMoneyAwardLabel;

    [SerializeField]
    public UILabel AccpectTimesLabel;

    /// <summary>
    /// Of the three button groups, UpdateBtnsShow leaves only the one for the current state active.
    /// </summary>
    [SerializeField]
    public GameObject UnAccpetBtns;

    [SerializeField]
    public GameObject AccpetBtns;

    [SerializeField]
    public GameObject CompleteBtns;

    /// <summary>
    /// Both cost labels show the same config CompleteAmount and are written once per OnEnable by
    /// UpdateBtnsMoneyLabel.
    /// </summary>
    [SerializeField]
    public UILabel UnAcceptCompleteMoneyLabel;

    [SerializeField]
    public UILabel AcceptCompleteMoneyLabel;


    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }


    /// <summary>
    /// The handlers are added here and removed in OnDisable, so the panel only reacts to quest
    /// events while it is enabled; RefreshUI must run before the rest, since it loads the quest
    /// that the updaters read.
    /// </summary>
    private void OnEnable()
    {
        MainPlayer.OnQuestAcceptEvent += OnAccpect;
        MainPlayer.OnQuestCancelEvent += OnCancel;
        MainPlayer.OnQuestSubmitEvent += OnQuestSubmit;
        MainPlayer.OnQuestStatusChangeEvent += OnQuestChange;

        OnQuestChange(null, null);

        RefreshUI();
        UpdateBtnsMoneyLabel();

    }

    /// <summary>
    /// Removes exactly the handlers added in OnEnable; a handler left subscribed to these
    /// MainPlayer events would keep running on this component after it is disabled.
    /// </summary>
    private void OnDisable()
    {
        MainPlayer.OnQuestAcceptEvent -= OnAccpect;
        MainPlayer.OnQuestCancelEvent -= OnCancel;
        MainPlayer.OnQuestSubmitEvent -= OnQuestSubmit;
        MainPlayer.OnQuestStatusChangeEvent -= OnQuestChange;

    }

    /// <summary>
    /// Refreshes for any quest id, so the quest that can be accepted is looked up again after each
    /// submit.
    /// </summary>
    private void OnQuestSubmit(object sender, MainPlayer.QuestEventArgs args)
    {
        RefreshUI();
    }

    /// <summary>
    /// Reacts only to a successful accept of the shown quest, and updates only the buttons and the
    /// counter, leaving the task text and rewards as they were.
    /// </summary>
    private void OnAccpect(object sender, MainPlayer.QuestEventArgs args)
    {
        if (curQuestReference_ == null || args == null || args.QuestId != curQuestReference_.ID)
            return;

        if (args.ServerResult != (int)SystemNoticeID.eSNID_QuestAcceptSucceess)
            return;

        UpdateBtnsShow("Accpected");
        UpdateGroupCompleteInfos();
    }
    /// <summary>
    /// A cancel of the shown quest triggers a full refresh, which picks the quest and button state
    /// again.
    /// </summary>
    private void OnCancel(object sender, MainPlayer.QuestEventArgs args)
    {
        if (curQuestReference_ == null || args == null || args.QuestId != curQuestReference_.ID)
            return;

        RefreshUI();
    }
    private void OnQuestChange(object sender, MainPlayer.QuestEventArgs args)
    {
        if (curQuestReference_ == null || args == null)
            return;

        if (args.QuestId != curQuestReference_.ID && args.QuestId != -1)
            return;
    }
    /// <summary>
    /// The state string must be one of the exact spellings used by callers, "UnAccpect",
    /// "Accpected" or "Completed"; any other value leaves all groups unchanged. The log line reads
    /// curQuestReference_.Name, so callers only reach this after their null checks.
    /// </summary>
    void UpdateBtnsShow(string states)
    {
        LOG.Trace("GroupTaskUI: {0} {1}", curQuestReference_.Name, states);
        switch (states)
        {
            case "UnAccpect":
                {
                    if (UnAccpetBtns.gameObject.activeSelf == false)
                    {
                        UnAccpetBtns.gameObject.SetActive(true);
                    }
                    if (AccpetBtns.gameObject.activeSelf == true)
                    {
                        AccpetBtns.gameObject.SetActive(false);
                    }
                    if (CompleteBtns.gameObject.activeSelf == true)
                    {
                        CompleteBtns.gameObject.SetActive(false);
                    }
                    break;
                }
            case "Accpected":
                {
                    if (UnAccpetBtns.gameObject.activeSelf == true)
                    {
                        UnAccpetBtns.gameObject.SetActive(false);
                    }
                    if (AccpetBtns.gameObject.activeSelf == false)
                    {
                        AccpetBtns.gameObject.SetActive(true);
                    }
                    if (CompleteBtns.gameObject.activeSelf == true)
                    {
                        CompleteBtns.gameObject.SetActive(false);
                    }
                }
                break;
            case "Completed":
                {
                    if (UnAccpetBtns.gameObject.activeSelf == true)
                    {
                        UnAccpetBtns.gameObject.SetActive(false);
                    }
                    if (AccpetBtns.gameObject.activeSelf == true)
                    {
                        AccpetBtns.gameObject.SetActive(false);
                    }
                    if (CompleteBtns.gameObject.activeSelf == false)
                    {
                        CompleteBtns.gameObject.SetActive(true);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Hands movement toward the quest's target to NpcQuestUI.AutoMoveTo.
    /// </summary>
    void AutomoveClick()
    {
        if (curQuestReference_ == null)
            return;

        NpcQuestUI.AutoMoveTo(curQuestReference_);
    }
    /// <summary>
    /// Refuses when the quest's completion count is above zero, and offers a recharge when the
    /// player's amount is below CompleteAmount. For the RenneVio edition the cost is confirmed
    /// first; other editions send the completion request at once.
    /// </summary>
    void CompleteTaskRightNowClick()
    {
        if (curQuestReference_ == null)
            return;
        if (0 < MainPlayer.Instance.GetQuestCompleteCount(curQuestReference_))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.GROUP_TAST_COMPLETE_ALL));
            return;
        }
        if (MainPlayer.Instance.amount < Global.config.group_quest_config.CompleteAmount)
        {
            GameMessgeUI.ShowAskRecharge();
            return;
        }

        if (Global.edition_type == (int)EditionType.Type_RenneVio)
        {
            // The callback reads curQuestReference_ when the player clicks, not when the dialog
            // opens, and it sends only on the first button.
            CommonMsgBoxUI.AsyncLoadCallBack d = delegate(CommonMsgBoxUI.CommonMsg om)
            {
                if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                {
                    // The using block disposes the packet right after it is sent.
                    using (MsgPacket.Quest packet = new MsgPacket.Quest(C2SQuest.Action.CompleteGroup))
                    {
                        // Requests send QuestId, while the event filters and cancel use ID.
                        packet.SetQuestId(curQuestReference_.QuestId);
                        packet.SetNpcSN(-1); // 收任务的NPC
                        packet.Send();
                    }
                }
                return; 
            };
            MainPlayer.Instance.CostAmountReconfirm(string.Empty, Global.config.group_quest_config.CompleteAmount, d);
        }
        else
        {
            using (MsgPacket.Quest packet = new MsgPacket.Quest(C2SQuest.Action.CompleteGroup))
            {
                packet.SetQuestId(curQuestReference_.QuestId);
                packet.SetNpcSN(-1); // 收任务的NPC
                packet.Send();
            }
        }
    }
    /// <summary>
    /// The same completion-count check as instant completion blocks accepting.
    /// </summary>
    void AccpectTaskClick()
    {
        if (curQuestReference_ == null)
            return;
        if (0 < MainPlayer.Instance.GetQuestCompleteCount(curQuestReference_))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.GROUP_TAST_COMPLETE_ALL));
            return;
        }
        MainPlayer.Instance.RequestQuestAccept(-1, curQuestReference_.QuestId);

    }
    /// <summary>
    /// Opens a confirmation box naming the quest's group and title; the player's choice is handled
    /// by DoCancelQuestClick.
    /// </summary>
    void CancelQuestClick()
    {
        if (curQuestReference_ == null)
            return;
        CommonMsgBoxUI.CreateCommonMsgBox(this.DoCancelQuestClick, ErrorCodes.GetText(ErrorCodes.TASK_TASK_FONT), string.Format(ErrorCodes.GetText(ErrorCodes.TASK_IS_CANCEL_TASK), Quest.QuestGroupToString.Execute(curQuestReference_), curQuestReference_.Name), ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
    }
    /// <summary>
    /// Only the first (OK) button sends the cancel request.
    /// </summary>
    private void DoCancelQuestClick(CommonMsgBoxUI.CommonMsg om)
    {
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            // ok
            MainPlayer.Instance.RequestQuestCancel(curQuestReference_.ID);
        }
        return;
    }
    /// <summary>
    /// The counter is updated right away; the buttons change later, when OnQuestSubmit refreshes.
    /// </summary>
    void SubmitQuestClick()
    {
        if (curQuestReference_ == null)
            return;

        MainPlayer.Instance.RequestQuestSubmit(-1, curQuestReference_.QuestId);

        UpdateGroupCompleteInfos();
    }

    /// <summary>
    /// When no quest is found, it returns before any label is touched, so the panel keeps its
    /// previous text and buttons. UpdateTaskInfo also picks the button state.
    /// </summary>
    public void RefreshUI()
    {
        curQuestReference_ = Global.quest_mgr.GetGroupQuestCanAccept();
		if(curQuestReference_ == null)
		{
			LOG.Trace("我擦，没有找到帮会任务信息啊");
			return;	
		}

        UpdateTaskInfo();
        UpdateAward();

        UpdateGroupCompleteInfos();
    }

    public void UpdateGroupCompleteInfos()
    {
        // Shows remaining over total: with 10 group quests and 3 accepted, the label reads "7/10".
        AccpectTimesLabel.text = (Global.quest_mgr.GetGroupQuestCount() - Global.quest_mgr.GetGroupQuestCountAccpeted()) + "/" + Global.quest_mgr.GetGroupQuestCount();
    }

    public void UpdateBtnsMoneyLabel()
    {
        // Adding string.Empty turns the int amount into its text.
        UnAcceptCompleteMoneyLabel.text = Global.config.group_quest_config.CompleteAmount + (string.Empty);
        AcceptCompleteMoneyLabel.text = Global.config.group_quest_config.CompleteAmount + (string.Empty);
    }

    /// <summary>
    /// Each reward is multiplied by a factor stored in ten-thousandths and picked by level; a level
    /// outside the table uses a factor of 1. Example: AwardExp 101 with ExpTimes[level] 15000 gives
    /// 1.5, and 151.5 is truncated to 151.
    /// </summary>
    public void UpdateAward()
    {
        if (curQuestReference_ == null)
        {
            ExpAwardLabel.text = "0";
            GroupContributionAwardLabel.text = "0";
            GroupMoneyAwardLabel.text = "0";
            return;
        }

        float times = 1;
        if (MainPlayer.Instance.Level >= 0 && MainPlayer.Instance.Level < Global.config.group_quest_config.ExpTimes.Length)
        {
            times = Global.config.group_quest_config.ExpTimes[MainPlayer.Instance.Level] / 10000.0f;
        }
        int trueExp = (int)(curQuestReference_.AwardExp * times);

        times = 1;
        // Contribution and money factors are indexed by GroupLevel, while experience uses Level.
        if (MainPlayer.Instance.GroupLevel >= 0 && MainPlayer.Instance.GroupLevel < Global.config.group_quest_config.GroupContributionTimes.Length)
        {
            times = Global.config.group_quest_config.GroupContributionTimes[MainPlayer.Instance.GroupLevel] / 10000.0f;
        }
        int trueGroupContribution = (int)(curQuestReference_.AwardGroupContribution * times);

        times = 1;
        if (MainPlayer.Instance.GroupLevel >= 0 && MainPlayer.Instance.GroupLevel < Global.config.group_quest_config.GroupMoneyTimes.Length)
        {
            times = Global.config.group_quest_config.GroupMoneyTimes[MainPlayer.Instance.GroupLevel] / 10000.0f;
        }
        int trueGroupMoney = (int)(curQuestReference_.AwardGroupMoney * times);

        ExpAwardLabel.text = trueExp.ToString();
        GroupContributionAwardLabel.text = trueGroupContribution.ToString();
        GroupMoneyAwardLabel.text = trueGroupMoney.ToString();
    }
    /// <summary>
    /// Picks the button state from the player's record of this quest. With no record, it shows the
    /// static target lines and the not-accepted buttons. If the quest was completed, or has no
    /// remaining conditions, it shows the completed buttons. Otherwise it shows the accepted
    /// buttons with the condition texts.
    /// </summary>
    private void UpdateTaskInfo()
    {
        if (curQuestReference_ == null)
        {
            QuestDescribeLabel.text = string.Empty;
            QuestTargetLabel.text = string.Empty;
            return;
        }

        QuestDescribeLabel.text = curQuestReference_.TaskDesc;
        // May be null, and then an empty entry is appended as it is instead of becoming a talk
        // prompt.
        RoleReference npcreference = Global.role_mgr.GetReference(curQuestReference_.EndNpcTypeId);

        PlayerCurrentQuest currentQuest = MainPlayer.Instance.GetCurrentQuest(curQuestReference_.QuestId);
        QuestTargetLabel.text = string.Empty;
        if (currentQuest == null)
        {
            List<string> desc = curQuestReference_.GetCompleteDesc(curQuestReference_);

            for (int i = 0; i < desc.Count; ++i)
            {
                // This is an assignment, so any text built from earlier entries is replaced by the
                // talk-to-NPC prompt.
                if (string.IsNullOrEmpty(desc[i]) && npcreference != null)
                {
                    QuestTargetLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), npcreference.Name);
                    QuestTargetLabel.text += "\n";
                    continue;
                }
                QuestTargetLabel.text += desc[i];
                QuestTargetLabel.text += "\n";
            }

            UpdateBtnsShow("UnAccpect");
            return;
        }

        List<QuestCompleteCondition.Base.CompleteDescInfo> infos = currentQuest.GetCompleteDesc();

        if (currentQuest.WasCompleted)
        {
            UpdateBtnsShow("Completed");

            for (int i = 0; i < infos.Count; ++i)
            {
                // Here the newline goes before each entry, while the not-accepted branch appends
                // it after each entry.
                QuestTargetLabel.text += "\n";
                if (string.IsNullOrEmpty(infos[i].Text) && npcreference != null)
                {
                    QuestTargetLabel.text =  string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), npcreference.Name);
                    continue;
                }
                QuestTargetLabel.text += infos[i].Text;
            }
            return;
        }

        // An accepted quest with no condition entries counts as ready to hand in, so the completed
        // buttons and the talk prompt are shown.
        if (infos.Count == 0)
        {
            UpdateBtnsShow("Completed");
            if (npcreference != null)
                QuestTargetLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), npcreference.Name);
        }
        else
        {
            UpdateBtnsShow("Accpected");

            for (int i = 0; i < infos.Count; ++i)
            {
                QuestTargetLabel.text += "\n";
                if (string.IsNullOrEmpty(infos[i].Text) && npcreference != null)
                {
                    QuestTargetLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_GO_TO_TALK), npcreference.Name);
                    continue;
                }
                QuestTargetLabel.text += infos[i].Text;
            }
        }
    }
}
