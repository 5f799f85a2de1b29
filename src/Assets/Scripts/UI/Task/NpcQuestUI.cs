/*
 * Drives one NPC dialog window with two faces: a talk face that lists the NPC's chat lines and
 * quest rows, and a quest face that shows one quest's dialog pages, rewards and a single action
 * button. OpenNpcQuestUI shows the window and ClientRoleChange binds the NPC. OnQuestChange then
 * picks a submittable quest first, else an acceptable one, and switches to the quest face;
 * otherwise the talk face is rebuilt. While the window is enabled, MainPlayer quest events re-run
 * that choice, or close the window and path to the next NPC when the quest continues elsewhere.
 * The static instance_ and quest_ let other code reach the window through SetQuest, close and
 * AutoMoveTo.
 */
using ClientService;
using ClientServiceEx;
using GamePlay;
using MsgPacket;
using System;
using System.Collections.Generic;
using UnityEngine;
public class NpcQuestUI : MonoBehaviour , IKeyAFunc
{
    /// <summary>
    /// Selects which face is drawn; UpdateQuestFace and UpdateTalkface each return early unless
    /// uitype matches their face.
    /// </summary>
    enum UItype
    {
        Talk,
        Quest
    }
    UItype uitype;
    public UILabel npcname;

    public UILabel questchat;
    public UILabel taskname;
    public NpcAwardItemUI awarditem;
    /// <summary>
    /// Static, so it keeps the last chosen quest across NPCs and instances; Click, the award list,
    /// the request methods and the accept/submit handlers all read it.
    /// </summary>
    static QuestReference quest_;
    //==================
    public UIGrid awardgrid;
    /// <summary>
    /// Dragging of the talk list is turned on only when the total row count is greater than this
    /// value.
    /// </summary>
    public int maxTaskcountCanDrag;
    public UIDraggablePanel dragTalkcontent_;
    public UILabel buttomlabel;

    public GameObject returnBtn;
    public GameObject mutiBtn;
    public static NpcQuestUI instance_;

    #region 多对话
    public enum ButtomType
    {
        ComCompletedNpcTalk,//已完成点击NPC对话按钮(显示下一页对话或完成此任务)
        TaskUnAcceptNpcTalk,//未接任务，点击NPC对话按钮(显示下一页对话或接此任务)
        TaskUnAccept,       //未接任务按钮(显示下一页对话或接此任务)
        TaskAccept,         //已接任务按钮(寻路或关闭)
        TaskComCompleted,   //已完成任务按钮(提交任务到NPC或关闭)
    };
    /// <summary>
    /// State of the main button: set by UpdateQuestFace, advanced by Click, and turned into label
    /// text by UpdateMutibuttom.
    /// </summary>
    public ButtomType bt = ButtomType.TaskUnAccept;

    #endregion
    #region 添加任务进度条提示寻路--2013-08-29
    public UILabel notice_1Label;
    #endregion



    private ClientRole cr_;
    private RoleObject ro_;
    public NpcTalkItemUI talkitem;
    public UIGrid grid_;
    public GameObject talkFace;
    public GameObject QuestFace;
    public UILabel Exp;
    public UILabel Money;
    /// <summary>
    /// Row pools: index 0 is the inspector template added in Awake, extra clones are appended and
    /// reused, and nothing is removed from them.
    /// </summary>
    private List<NpcAwardItemUI> awarditem_list = new List<NpcAwardItemUI>();
    private List<NpcTalkItemUI> item_list = new List<NpcTalkItemUI>();
    /// <summary>
    /// Number of plain chat rows written by SetNPCChat; quest rows are placed at indices after
    /// them.
    /// </summary>
    private int ChatLength = 0;
    public UITexture halfheadUI;
    public GameObject TaskBtn;
    public GameObject notice_;
    public GameObject notice_1;
    public UILabel returnBtnLabel;
    /// <summary>
    /// Index of the dialog page shown on the quest face; UpdateQuestFace resets it to 0 for
    /// not-accepted and completed quests.
    /// </summary>
    private int talkpage;
    /// <summary>
    /// Registers the singleton and seeds both pools with their templates, so the first chat or
    /// award row reuses the template instead of cloning it.
    /// </summary>
    private void Awake()
    {
        returnBtnLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_RETURN_BUTTON);

        instance_ = this;
        QuestFace.SetActive(false);
        talkFace.SetActive(true);
        item_list.Add(talkitem);
        awarditem_list.Add(awarditem);
    }

    public static void OpenNpcQuestUI(ClientRole cr)
    {
        // Re-opening the window that already shows this NPC returns early, so a repeated click
        // does not reset the dialog pages.
        if (instance_ && instance_.cr_ == cr && instance_.gameObject.activeInHierarchy)
        {
            return;
        }

        WindowControl.ShowWindowWithCheckCoExist((int)MenuType.NpcTalkUI);
        // The NPC is bound only if an instance exists after the window was shown.
        if (instance_)
        {
            instance_.ClientRoleChange(cr);
        }
    }

    /// <summary>
    /// Subscriptions live only while the window is enabled and are removed in OnDisable, so a
    /// hidden window ignores quest events. Cancel and status change both go to OnQuestChange. The
    /// half-body texture stays hidden until OnhalfheadLoad runs.
    /// </summary>
    private void OnEnable()
    {
        NewGamePadKeyAHandle.GetInstance().AddKeyAFuncHandle(this);
        MainPlayer.OnQuestAcceptEvent += OnQuestAccept;
        MainPlayer.OnQuestCancelEvent += OnQuestChange;
        MainPlayer.OnQuestSubmitEvent += OnQuestSubmit;
        MainPlayer.OnQuestStatusChangeEvent += OnQuestChange;
        halfheadUI.enabled = false;
        if (null != cr_)
        {
            if (!string.IsNullOrEmpty(cr_.RoleRef.BigIcon))
            {
                XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", cr_.RoleRef.BigIcon), OnhalfheadLoad);
            }
        }

    }

    private void OnDisable()
    {
        MainPlayer.OnQuestAcceptEvent -= OnQuestAccept;
        MainPlayer.OnQuestCancelEvent -= OnQuestChange;
        MainPlayer.OnQuestSubmitEvent -= OnQuestSubmit;
        MainPlayer.OnQuestStatusChangeEvent -= OnQuestChange;
        NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
    }
    /// <summary>
    /// The load is asynchronous, so the window may already be destroyed; instance_ is checked
    /// first. The uvRect height of 0.98 leaves out the top 2% of the texture.
    /// </summary>
    private void OnhalfheadLoad(object context, UnityEngine.Object res)
    {
        if (!instance_)
        {
            return;
        }
        halfheadUI.enabled = true;
        halfheadUI.mainTexture = res as UnityEngine.Texture;
        halfheadUI.uvRect = new Rect(0.0f, 0.0f, 1.0f, 0.98f);
    }
    /// <summary>
    /// Setting uitype back to Talk lets OnQuestChange choose the quest afresh for the new NPC. ro_
    /// is the scene object whose position Update compares with the player's.
    /// </summary>
    public void ClientRoleChange(ClientRole cr)
    {
        cr_ = cr;
        if (null != cr_)
        {
            if (!string.IsNullOrEmpty(cr_.RoleRef.BigIcon))
            {
                XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", cr_.RoleRef.BigIcon), OnhalfheadLoad);
            }
        }
        uitype = UItype.Talk;

        ro_ = RoleObject.Getrole(cr_);
        notice_.SetActive(false);
        OnQuestChange(null, null);
    }


    void OnDestroy()
    {
        instance_ = null;
    }

    void Update()
    {
        if (!ro_ || cr_ == null)
        {
            Close();
            return;
        }
        // Distance is measured every third frame; for example, a player 5.2 units from the NPC
        // closes the window.
        if (Time.frameCount % 3 == 0)
        {
            if (RoleObject.mainPlayer)
            {
                if (RoleObject.mainPlayer.Transform && ro_.Transform && Vector3.Distance(RoleObject.mainPlayer.Transform.position, ro_.Transform.position) > 5f)
                {
                    Close();
                }
            }
        }
    }

    /// <summary>
    /// After a submit, the window closes if the NPC has no quests left. If the next step of quest_
    /// belongs to another NPC, the player is pathed there and the window closes. Otherwise it
    /// returns to Talk so OnQuestChange can pick the next quest.
    /// </summary>
    private void OnQuestSubmit(object sender, MainPlayer.QuestEventArgs args)
    {
        if (null == args)
            return;

        if (!NpcQuestUI.HaveQuestInNpc(cr_))
        {
            Close();
            return;
        }

        if (cr_ != null) 
        {
            if (!NpcQuestUI.SameClientRole(cr_.refid, quest_))
            {
                NpcQuestUI.AutoMoveTo(quest_);
                Close();
                return;
            }
        }

        uitype = UItype.Talk;
        OnQuestChange(sender, args);
    }

    /// <summary>
    /// 判断NPC是否有任务
    /// </summary>
    public static bool HaveQuestInNpc(ClientRole npc)
    {
        // True when any of the three lists (submittable, unfinished, acceptable) has an entry for
        // this NPC.
        if (!NpcQuestList.HaveCanSubmitQuest(npc.refid)
            && !NpcQuestList.HaveUnFinishQuestList(npc.refid)
            && !NpcQuestList.HaveCanAcceptQuestList(npc.refid))
        {
            return false;
        }

        return true;
    }

    private void ReturnToTalkFace()
    {
        uitype = UItype.Talk;
        UpdateTalkface();
    }

    private void OnQuestAccept(object sender, MainPlayer.QuestEventArgs args)
    {
        //接任务 点击npc对话按钮 SetQuest :接任务面板 点击接取按钮 执行本方法调用事件处理，接完任务应该去做任务所以会先自动关闭此任务面板。

        if (cr_ != null && quest_ != null)
        {
            // When an accepted quest continues at another NPC, pathing starts there and the window
            // closes instead of redrawing.
            if (!NpcQuestUI.SameClientRole(cr_.refid, quest_))
            {
                NpcQuestUI.AutoMoveTo(quest_);
                Close();
                return;
            }
        }

        OnQuestChange(sender, args);
    }


    /// <summary>
    /// ClientRole id 和ReleReference Id相同 并且nextUnCompleteDesc的Data也相同
    /// </summary>
    public static bool SameClientRole(int refid, QuestReference q)
    {
        if (null == q)
            return false;
        if (MainPlayer.Instance.IsQuestCompleted(q.QuestId))
        {
            return q.EndNpcTypeId == refid;
        }
        else
        {
            var pcq = MainPlayer.Instance.GetCurrentQuest(q.QuestId);
            if (null != pcq)
            {
                return pcq.GetNextUnCompleteDesc().Data == refid;

            }
        }


        return true;

    }
    private void OnQuestChange(object sender, MainPlayer.QuestEventArgs args)
    {
        // The window stays open while the NPC has either a quest or plain chat text.
        if (!HaveQuestInNpc(cr_) && string.IsNullOrEmpty(cr_.RoleRef.chat_text))
        {
            Close();
            return;
        }
        // While already on the quest face the current quest_ is kept; otherwise submittable quests
        // win over acceptable ones, and unfinished quests never open the quest face by themselves.
        if (uitype != UItype.Quest)
        {
            List<QuestReference> qlist = NpcQuestList.GetCanSubmitQuestList(cr_.refid);
            if (null != qlist && qlist.Count > 0)
            {
                quest_ = qlist[0];
                uitype = UItype.Quest;
            }
            else
            {
                List<QuestReference> qliest1 = NpcQuestList.GetCanAcceptQuestList(cr_.refid);
                if (null != qliest1 && qliest1.Count > 0)
                {
                    quest_ = qliest1[0];
                    uitype = UItype.Quest;
                }
            }
        }
        UpdateQuestFace();
        UpdateTalkface();
    }
    #region 任务点提示的显示和隐藏--2013-08-29
    /// <summary>
    /// 显示或隐藏任务点提示
    /// </summary>
    private void UpdateMutibuttom()
    {
        // The hint row is shown only for quests whose QuestId is below 11.
        if (null != quest_ && quest_.QuestId < 11)
        {
            notice_1.SetActive(true);
        }
        else
        {
            notice_1.SetActive(false);
        }

        switch (bt)
        {
            case ButtomType.ComCompletedNpcTalk:
            case ButtomType.TaskUnAcceptNpcTalk:
                buttomlabel.text = ErrorCodes.GetText(ErrorCodes.TASK_CONTINUE);
                notice_1Label.text = ErrorCodes.GetText(ErrorCodes.ClickQuestTalkBtnStr);
                break;
            case ButtomType.TaskAccept:
                buttomlabel.text = ErrorCodes.GetText(ErrorCodes.TASK_FIND_WAY);
                notice_1Label.text = ErrorCodes.GetText(ErrorCodes.ClickQuestAutomoveBtnStr);
                break;
            case ButtomType.TaskComCompleted:
                buttomlabel.text = ErrorCodes.GetText(ErrorCodes.TASK_SUMMIT);
                notice_1Label.text = ErrorCodes.GetText(ErrorCodes.ClickQuestCompleteBtnStr);
                break;
            case ButtomType.TaskUnAccept:
                buttomlabel.text = ErrorCodes.GetText(ErrorCodes.TASK_ACCEPT);
                notice_1Label.text = ErrorCodes.GetText(ErrorCodes.ClickQuestAccBtnStr);
                break;
            // The default branch changes only the button label and leaves the hint text as it was.
            default:
                buttomlabel.text = ErrorCodes.GetText(ErrorCodes.TASK_CLOSE);
                break;
        }
    }
    #endregion

    private void UpdateQuestFace()
    {
        // The title updates even on the talk face, where it is cleared when no quest is set.
        taskname.text = null != quest_ ? quest_.Name : string.Empty;
        if (uitype != UItype.Quest)
        {
            return;
        }
        returnBtn.SetActive(true);
        if (!QuestFace.activeInHierarchy)
        {
            QuestFace.SetActive(true);
        }
        talkFace.SetActive(false);
        mutiBtn.SetActive(true);

        // No current-quest record means the quest is not accepted yet. One start page gives the
        // accept button directly, and more pages give a page button first. Completed quests use
        // the end pages the same way. A quest in progress shows the NPC's chat and a pathfinding
        // button.
        PlayerCurrentQuest pcq = MainPlayer.Instance.GetCurrentQuest(quest_.QuestId);
        if (null == pcq)
        {
            talkpage = 0;
            if (quest_.GetStartNpcTalkCount() <= 1)//只有一个NPC对话选项
            {
                bt = ButtomType.TaskUnAccept;//未接任务按钮(显示下一页对话或接此任务)
            }
            else//有多个NPC对话选项
            {
                bt = ButtomType.TaskUnAcceptNpcTalk;//未接任务，点击NPC对话按钮(显示下一页对话或接此任务)
            }

            questchat.text = quest_.GetStartNpcTalk(0);
        }
        else if (pcq.WasCompleted)
        {
            talkpage = 0;
            if (quest_.GetGetEndNpcTalkCount() <= 1)//只有一个触发任务NPC对话选项
            {
                bt = ButtomType.TaskComCompleted;//已完成任务按钮(提交任务到NPC或关闭)
            }
            else//有多个触发任务NPC对话选项
            {
                bt = ButtomType.ComCompletedNpcTalk;//已完成点击NPC对话按钮(显示下一页对话或完成此任务)
            }

            questchat.text = quest_.GetEndNpcTalk(0);

        }
        else
        {
            questchat.text = cr_.RoleRef.chat_text;
            bt = ButtomType.TaskAccept;//已接任务按钮(寻路或关闭)
        }
        instance_.npcname.text = cr_.Name;
        instance_.UpdateAward();
        UpdateMutibuttom();//显示或隐藏任务点提示栏
    }

    /// <summary>
    /// Rebuilds the list: every pooled row is marked inactive, used rows are re-marked, and then
    /// the active flags are applied. Row order is chat lines, then acceptable, submittable and
    /// unfinished quests. Example: 2 chat lines, 1 acceptable and 3 unfinished quests give indices
    /// 0–1, 2 and 3–5, and a count of 6.
    /// </summary>
    private void UpdateTalkface()
    {
        if (uitype != UItype.Talk)
        {
            return;
        }

        if (!talkFace.activeInHierarchy)
        {
            talkFace.SetActive(true);
        }
        QuestFace.SetActive(false);
        returnBtn.SetActive(false);
        mutiBtn.SetActive(false);

        questchat.text = cr_.RoleRef.chat_text;

        dragTalkcontent_.Reset();
        for (int i = 0; i < item_list.Count; i++)
        {
            item_list[i].active_ = false;
        }

        ChatLength = 0;
        SetNPCChat();
        int count = ChatLength;

        count += CreateNpcQuestTalkItemUI(NpcQuestList.GetCanAcceptQuestList(cr_.refid), QuestPromptIcon.CanAccept, count);
        count += CreateNpcQuestTalkItemUI(NpcQuestList.GetCanSubmitQuestList(cr_.refid), QuestPromptIcon.Completed, count);
        count += CreateNpcQuestTalkItemUI(NpcQuestList.GetUnFinishQuestList(cr_.refid), QuestPromptIcon.AlreadyAccept, count);
        for (int i = 0; i < item_list.Count; i++)
        {
            item_list[i].gameObject.SetActive(item_list[i].active_);
        }
            grid_.Reposition();
            npcname.text = cr_.Name;

        // With maxTaskcountCanDrag = 5, the 6 rows in the example above make the list draggable.
        dragTalkcontent_.enabled = count > maxTaskcountCanDrag;


    }

    /// <summary>
    /// Hides every award slot, fills slots in order and clones when the pool is short. Example: a
    /// pool of 1 with 3 reward items reuses slot 0 and clones twice. The Exp and Money labels are
    /// left empty when their value is 0.
    /// </summary>
    public void UpdateAward()
    {
        for (int i = 0; i < awarditem_list.Count; i++)
        {
            awarditem_list[i].gameObject.SetActive(false);
        }
        if (null == quest_)
        {
            return;
        }

        ItemList ilist = new ItemList();

        int money = 0;
        int exp = 0;
        PlayerCurrentQuest.GetAwardFromQuestReference(quest_, ilist, out money, out exp);


        Exp.text = string.Empty;
        if (exp != 0)
        {
            Exp.text = string.Format(ErrorCodes.GetText(ErrorCodes.Task_Exp), exp);
        }
        Money.text = string.Empty;
        if (money != 0)
        {
            Money.text = string.Format(ErrorCodes.GetText(ErrorCodes.Task_Money), money);
        }

        int ilistcount = 0;
        foreach (ItemList.Entry entry in ilist)
        {
            ItemReference ir = Global.item_mgr.GetReference(entry.ItemId);
            if (awarditem_list.Count >= ilistcount + 1)
            {
                awarditem_list[ilistcount].setAward(ir.IconFile, entry.Count, ItemReference.GetColorByQuality(ir.Quality));
                awarditem_list[ilistcount].gameObject.SetActive(true);
            }
            else
            {
                // The clone is appended inside CreateNpcQuestItemUI, so the next index matches the
                // next entry.
                CreateNpcQuestItemUI(awarditem_list, awarditem, ir.IconFile, entry.Count, ItemReference.GetColorByQuality(ir.Quality));
            }
            ilistcount++;
        }

        awardgrid.Reposition();
    }

    /// <summary>
    /// 对话内容
    /// </summary>
    private void SetNPCChat()
    {
        // ChatLength stays 0 when the NPC has no chat config, so quest rows then start at index 0.
        NPCChatConfig[] config = cr_.RoleRef.npc_chat;
        if (config != null)
        {
            ChatLength = config.Length;
            for (int i = 0; i < ChatLength; ++i)
            {
                if (item_list.Count >= i + 1)
                {
                    item_list[i].SetChat(i, cr_, config[i].label);
                }
                else
                {
                    GameObject talkItem = NGUITools.AddChild(talkitem.transform.parent.gameObject, talkitem.gameObject);
                    NpcTalkItemUI item = talkItem.GetComponent<NpcTalkItemUI>();
                    item.SetChat(i, cr_, config[i].label);
                    item_list.Add(item);
                }
                item_list[i].active_ = true;
            }
        }
    }

    private void CreateNpcQuestItemUI(List<NpcAwardItemUI> quests, NpcAwardItemUI item, string icon, int count, UnityEngine.Color c)
    {
        GameObject awarditem = NGUITools.AddChild(item.transform.parent.gameObject, item.gameObject);
        NpcAwardItemUI npcawarditem = awarditem.GetComponent<NpcAwardItemUI>();
        npcawarditem.setAward(icon, count, c);
        npcawarditem.gameObject.SetActive(true);
        quests.Add(npcawarditem);
    }

    /// <summary>
    /// Writes quest rows starting at pool index count and returns how many were added, or 0 for a
    /// null list. The starting color is gray for unfinished quests and yellow otherwise, and the
    /// level check below can turn it gray. The scroll sprite is used only for acceptable quests.
    /// </summary>
    private int CreateNpcQuestTalkItemUI(List<QuestReference> QuestList, QuestPromptIcon QuestState, int count)
    {
        if (null == QuestList)
        {
            return 0;
        }

        Color color = QuestState == QuestPromptIcon.AlreadyAccept ? UnityEngine.Color.gray : UnityEngine.Color.yellow;
        string sprintName = QuestState == QuestPromptIcon.CanAccept ? "juanzhouxiaotubiao" : "renwuzhankaitubiao";

        for (int i = count; i < count + QuestList.Count; ++i)
        {
            //任务等级不足
            color = MainPlayer.Instance.Level < QuestList[i - count].MinPlayerLevel ? UnityEngine.Color.gray : color;
            if (item_list.Count >= i + 1)
            {
                item_list[i].SetQuest(QuestList[i - count], sprintName, color);
            }
            else
            {
                // Clones also copy the template's local scale.
                GameObject talkItem = NGUITools.AddChild(talkitem.transform.parent.gameObject, talkitem.gameObject);
                NpcTalkItemUI item = talkItem.GetComponent<NpcTalkItemUI>();
                item.SetQuest(QuestList[i - count], sprintName, color);
                item.transform.localScale = talkitem.transform.localScale;
                item_list.Add(item);
            }
            item_list[i].active_ = true;

            //提示“可接任务”
            if (i == count)
            {
                QuestReference notice_QuestReference = QuestList[i - count];
                if (null != notice_QuestReference && notice_QuestReference.QuestId < 11)
                {
                    notice_.SetActive(true);
                }
            }
        }
        return QuestList.Count;
    }

    /// <summary>
    /// Closing only deactivates the object, which runs OnDisable and drops the event subscriptions;
    /// the instance stays so OpenNpcQuestUI can reuse it.
    /// </summary>
    void Close()
    {
        close();
    }

    public static void close()
    {
        if (instance_)
        {
            instance_.gameObject.SetActive(false);
        }
    }

    public void HandleKeyAPress()
    {
        Debug.Log("=======NpcQuestUI HandleKeyAPress Click");
        Click();
    }

    /// <summary>
    /// A press is dropped whenever OperateCD.IsOperate refuses it for the key "NpcQuestClick". The
    /// page states step through pages and switch to the final state on the last one. Example with 3
    /// start pages: talkpage 0→1, then 1→2 and bt becomes TaskUnAccept, then the next press
    /// accepts. Results of accept and submit arrive later through the MainPlayer events.
    /// </summary>
    void Click()
    {
        if (!OperateCD.IsOperate("NpcQuestClick",500))
        {
            return;
        }

        switch (bt)
        {
            case ButtomType.TaskUnAcceptNpcTalk:
                int npccount = quest_.GetStartNpcTalkCount();
                if (talkpage < npccount - 1)
                {
                    talkpage++;
                }
                if (talkpage >= npccount - 1)
                {
                    bt = ButtomType.TaskUnAccept;
                }
                questchat.text = quest_.GetStartNpcTalk(talkpage);				
                break;

            case ButtomType.ComCompletedNpcTalk:
                npccount = quest_.GetGetEndNpcTalkCount();
                if (talkpage < npccount - 1)
                {
                    talkpage++;
                }
                if (talkpage >= npccount - 1)
                {
                    bt = ButtomType.TaskComCompleted;
                }
                questchat.text = quest_.GetEndNpcTalk(talkpage);
                break;
            case ButtomType.TaskAccept:
                NpcQuestUI.AutoMoveTo(quest_);
                Close();
                break;
            case ButtomType.TaskComCompleted:
                RequestQuestSubmit();
                break;
            case ButtomType.TaskUnAccept:
                RequestQuestAccept();
                break;
        }

        UpdateMutibuttom();
    }

    public void RequestQuestAccept()
    {
        // Sends the NPC's Sn, or INVALID_SN when no NPC is bound, together with quest_.ID.
        int id = cr_ == null ? MainPlayer.Common.INVALID_SN : cr_.Sn;
        MainPlayer.Instance.RequestQuestAccept(id, quest_.ID);
    }

    public void RequestQuestSubmit()
    {
        int id = cr_ == null ? MainPlayer.Common.INVALID_SN : cr_.Sn;
        MainPlayer.Instance.RequestQuestSubmit(id, quest_.ID);
    }

    /// <summary>
    /// Completed quests path to their end NPC when autopath is allowed; an EndNpcTypeId of 0 sends
    /// emperor tasks to the configured emperor NPC and opens the task view for group tasks. Quests
    /// in progress follow the next uncompleted step. Quests not yet taken path to the start NPC
    /// unless they are emperor tasks.
    /// </summary>
    public static void AutoMoveTo(QuestReference quest)
    {
        if (null == quest)
        {
            return;
        }
        PlayerCurrentQuest pcq = MainPlayer.Instance.GetCurrentQuest(quest.QuestId);
        if (null != pcq)
        {
            if (pcq.WasCompleted)
            {
                if (pcq.Ref.IsAutoMoveEnable_Npc)
                {
                    if (pcq.Ref.EndNpcTypeId == 0 && pcq.Ref.TaskType == (int)EQuestType.EmperorTask)
                    {
                        AutoMove.GotoNpc(0, Global.config.emperor_config.EmperorNpcId);
                    }
                    else if (pcq.Ref.EndNpcTypeId == 0 && pcq.Ref.TaskType == (int)EQuestType.GroupTask)
                    {
                        GroupView.OpenTaskView();
                    }
                    else
                    {
                        AutoMove.GotoNpc(0, pcq.Ref.EndNpcTypeId);
                    }
                }
                else
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TASK_NOT_ALLOWS_FIND_WAY), false, 0, 40, 1.5f);
                }
            }
            else
            {
                // Step fields are tested in a fixed order and the first match wins; a step with
                // both MonsterId and MapId set takes the kill-monster path.
                QuestCompleteCondition.Base.CompleteDescInfo desc = pcq.GetNextUnCompleteDesc();
                if (desc.MonsterId > 0)
                {
                    AutoMove.Goto_QuestKillMonster(desc.X, desc.Z, desc.MapId, quest.QuestId, desc.Condition, desc.MonsterId);
                }
                else if (desc.ItemId > 0)
                {
                    AutoMove.Goto_QuestCollect(desc.X, desc.Z, desc.MapId, quest.QuestId, desc.Condition);
                }
                else if (desc.DungeonId > 0)
                {

                    AutoMove.Goto_QuestDungeon(desc.X, desc.Z, desc.MapId, quest.QuestId, desc.Condition);

                }
                else if (desc.DungeonType > 0)
                {
                    AutoMove.Goto_QuestDungeonType(desc.DungeonType, quest.QuestId, desc.Condition);
                }
                else if (desc.NpcId > 0)
                {
                    AutoMove.GotoNpc(-1, desc.NpcId);
                }
                else if (desc.Activity > 0)
                {
                    ActivitysUI.OpenActivitysById(desc.Activity);
                }
                else if (desc.HasSkill)
                {
                    FuncUI.ShowChild((int)FuncUI.funcType.FUNCTION_SKILL);
                }
                else if (desc.HasUseItem)
                {
                    if (desc.MapId > 0)
                    {
                        AutoMove.Goto_QuestUseItem(desc.X, desc.Z, desc.MapId, desc.UseItemId, quest.QuestId, desc.Condition);
                    }
                    else
                    {
                        // A use-item step without a map uses the player's current position and
                        // map.
                        AutoMove.Goto_QuestUseItem(ControlState.control.Position.x, ControlState.control.Position.z, World.currentMapRefid, desc.UseItemId, quest.QuestId, desc.Condition);
                    }
                }
                else if (desc.HasJoinGroup)
                {
                    // The group window is not opened while inside a dungeon.
                    if (!World.IsDungeon())
                    {
                        GroupView.OpenGroupWindow();
                    }
                }
                else if (desc.HasLevelUp)
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetTextFormat(ErrorCodes.TASK_LEVELUP_HINT, desc.Level), false, 0, 40, 1.5f);
                }
                else if (desc.HasLevelMonster)
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TASK_KILL_LEVEL_MONSTER_HINT), false, 0, 40, 1.5f);
                }
                else if (desc.MapId > 0)
                {
                    AutoMove.Goto(desc.X, desc.Z, desc.MapId);
                }
                else
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TASK_NOT_ALLOWS_FIND_WAY), false, 0, 40, 1.5f);
                }
            }
        }
        else if ((int)(EQuestType.EmperorTask) != quest.TaskType)
        {
            AutoMove.GotoNpc(0, quest.StartNpcTypeId);
        }
    }



    /// <summary>
    /// Entry point from the talk rows. A level that is too low only shows a prompt and does not
    /// stop the switch to the quest face. Nothing happens when no instance exists.
    /// </summary>
    public static void SetQuest(QuestReference q)
    {
        if (instance_)
        {
            if (q.MinPlayerLevel > MainPlayer.Instance.Level)
            {
                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.TASK_ACCEPT_LEVEL), q.MinPlayerLevel), false, 0, 40, 1.5f);
            }


            quest_ = q;
            instance_.uitype = UItype.Quest;
            instance_.UpdateQuestFace();
        }
    }
}
