/*
 * Runs a question-and-answer quiz window and its answer buttons. Awake subscribes to server events
 * and stores the window in a static field, through which QuestionItem buttons and the static
 * properties reach it. On enable the window tells the server it is open, then either resumes a
 * pending exam or shows the explain panel. A question arrives through OnQuestionRequest and fills
 * four shuffled options; the player clicks one or buys the answer, and OnQuestionAnswerResult
 * judges it. JudgeAnswer then either requests the next question or shows the result panel, which
 * returns to the explain panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// One answer button; AnswerId holds the option type value it was filled with, and is -1 after
/// ClearStatus.
/// </summary>
public class QuestionItem : MonoBehaviour
{
    public UISprite checkMark_;
    public UILabel answerLabel_;
    public int AnswerId { set; get; }

    static Dictionary<string,int> rg = new Dictionary<string, int>();

    /// <summary>
    /// Only the first click per question counts: IsSelectedAnswer is shared through QuestionUI's
    /// static instance and is cleared again when MakeQuestionByRefid shows the next question.
    /// Without a live QuestionUI the static property throws.
    /// </summary>
    void OnClick()
    {
        if (!QuestionUI.IsSelectedAnswer)
        {
            if (!checkMark_.gameObject.activeInHierarchy)
            {
                checkMark_.gameObject.SetActive(true);
            }

            // Stored so JudgeAnswer can find the player's pick when the answer was wrong.
            MainPlayer.Instance.QuestionAnswerId = AnswerId;
            // The answer goes out 0.6 seconds later, after the check mark has been shown.
            StartCoroutine("SendCoroutine");
            QuestionUI.IsSelectedAnswer = true;
        }
    }

    IEnumerator SendCoroutine()
    {
        yield return new WaitForSeconds(0.6f);
        // Sends the current question refid from MainPlayer together with this button's AnswerId.
        QuestionUI.SendQuestionAnswer(AnswerId);        
    }

    /// <summary>
    /// Used by JudgeAnswer to mark the correct option when the answer was bought rather than
    /// clicked.
    /// </summary>
    public void SetCheckMark()
    {
        if (!checkMark_.gameObject.activeInHierarchy)
        {
            checkMark_.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// index only picks the letter prefix by position (0 gives "A.", 2 gives "C."), while answer is
    /// the option type sent to the server, so after shuffling the letter and the id can differ.
    /// </summary>
    public void SetInformation(int index, string str, int answer)
    {
        answerLabel_.text = GetOptionStr(index) + str;
        AnswerId = answer;
    }

    /// <summary>
    /// Resets the button before it is refilled for a new question.
    /// </summary>
    public void ClearStatus()
    {
        AnswerId = -1;
        answerLabel_.text = string.Empty;

        if (checkMark_.gameObject.activeInHierarchy)
        {
            checkMark_.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Any index outside 0 to 3 also yields "A.".
    /// </summary>
    string GetOptionStr(int index)
    {
        switch (index)
        {
            case 0:
                return "A.";
            case 1:
                    return "B.";
            case 2:
                    return "C.";
            case 3:
                    return "D.";
            default:
                    return "A.";
        }
    }

    //获取选项ID
    int GetIdbyOption(string answer)
    {
        // Unknown letters fall back to option A.
        switch (answer)
        {
            case "A":
                return (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_A;
            case "B":
                return (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_B;
            case "C":
                return (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_C;
            case "D":
                return (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_D;
            default:
                return (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_A;
        }
    }
}

public class QuestionUI : MonoBehaviour, IUIEntry
{
    /// <summary>
    /// Keeps an option's text with its option type value so both move together when RandomIndex
    /// shuffles them.
    /// </summary>
    struct OptionData
    {
        public string Answer;
        public int Index;
    }

    /// <summary>
    /// Pause in seconds between judging an answer and requesting the next question.
    /// </summary>
    const float DELAY_TIME = 2f;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static properties and QuestionItem reach this
    /// window through it.
    /// </summary>
    static QuestionUI instance_;

    //说明界面
    public GameObject ExplainWnd_;
    public UILabel titleLabel_;
    public UILabel remainCount_label_;
    public UILabel gradeLabel_;

    //答题界面
    public GameObject ExamWnd_;
    public UILabel questionContent_;
    public UILabel rewardExp_;
    public UILabel rewardMoney_;
    public UILabel amountLabel_;
    public UILabel correctCountLabel_;
    public UILabel incorrectCountLabel_;
    public UILabel ExamremainCountLabel_;

    public UISprite correctFlag_;
    public UISprite incorrectFlag_;
    public UILabel prompt_Label_;


    //答案界面
    public GameObject ResultWnd_;
    public UILabel result_Label_;

    //共用界面
    public UILabel cumExpLabel;
    public UILabel cumMoneyLabel;
    public UILabel amountAnswerLabel;

    /// <summary>
    /// Filled by position from OptionList_, which holds four entries, so there must be no more than
    /// four buttons.
    /// </summary>
    public QuestionItem[]  AnswerOption_;

    /// <summary>
    /// Rebuilt for each question with options A to D, then shuffled.
    /// </summary>
    List<OptionData> OptionList_ = new List<OptionData>(4);
    int selectedAnswer_ = -1;
    /// <summary>
    /// Blocks a second answer until the next question has been built.
    /// </summary>
    bool isSelectedAnswer_ = false;

    ////////////////////////////////////////////////////////////////////////////////
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        // Lets the activity system open this window through OpenQuestionUI.
        ActivityUIOpener.RegOpener((int)ActivityUIType.QuestionUI, OpenQuestionUI);
    }

    void Awake()
    {
        instance_ = this;
        // Subscriptions are made in Awake and removed only in OnDestroy, so the handlers keep
        // running while the window is disabled.
        ActivityData.OnQuestionRequest += OnQuestionRequest;
        ActivityData.OnQuestionAnswerResult += OnQuestionAnswerResult;
        ActivityData.OnQuestionResultPrompt += OnQuestionPrompt;
        ActivityData.OnQuestionDayChange += OnQuestionDayChange;
    }

    void OnEnable()
    {
        // Tells the server the window is open, then resumes or starts the quiz.
        if (instance_ != null)
        {
            SendStatusQuestionMsg(true);
            StartQuestion();
        }
    }

    void OnDisable()
    {
        if (instance_ != null)
        {
            // Tells the server the window has closed.
            SendStatusQuestionMsg(false);
        }
    }

    void OnDestroy()
    {
        ActivityData.OnQuestionRequest -= OnQuestionRequest;
        ActivityData.OnQuestionAnswerResult -= OnQuestionAnswerResult;
        ActivityData.OnQuestionResultPrompt -= OnQuestionPrompt;
        ActivityData.OnQuestionDayChange -= OnQuestionDayChange;

        instance_ = null;
    }


     static public int SelectedAnswerIndex
     {
         get { return instance_.selectedAnswer_; }
         set {instance_.selectedAnswer_ = value;}
     }

     static public bool IsSelectedAnswer
     {
         // Both properties read through instance_ and throw if no window exists.
         get { return instance_.isSelectedAnswer_;  }
         set { instance_.isSelectedAnswer_ = value; }
     }
    ////////////////////////////////////////////////////////////////////////
    void OnQuestionDayChange(int flag)
    {
        // On a day change the explain panel is only refreshed; during an exam the player must
        // confirm a message box before being sent back to the explain panel.
        if (ExplainWnd_.gameObject.activeInHierarchy)
        {
            ShowExplainWnd();  
        }
        else if (ExamWnd_.gameObject.activeInHierarchy)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(OnDayChangeSure, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), ErrorCodes.GetText(ErrorCodes.QUESTION_DAY_CHANGED), ErrorCodes.GetText(ErrorCodes.COMMON_SURE));
        }

    }

    void OnDayChangeSure(CommonMsgBoxUI.CommonMsg om)
    {
        // Only the first button of the box returns to the explain panel.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            ShowExplainWnd();
        }

    }
    void StartQuestion()
    { 
        // The exam is resumed if a question is pending or at least one question has already been
        // counted; otherwise the explain panel is shown.
        if(MainPlayer.Instance.QuestionCurRefid > 0 ||  MainPlayer.Instance.QuestionCurCount > 0)
        {
            StartExam();  
        }
        else
        {
            ShowExplainWnd(); //进入答题说明对话框
        }
        
    }


    /////////////////////////////////////////////////////////////////
    //.说明窗口:包括活动信息，答题规则介绍 开始答题，关闭界面
    void ShowExplainWnd()
    {
        if (!ExplainWnd_.gameObject.activeInHierarchy)
        {
            ExplainWnd_.gameObject.SetActive(true);
        }

        if (ExamWnd_.gameObject.activeInHierarchy)
        {
            ExamWnd_.gameObject.SetActive(false);
        }

        if (ResultWnd_.gameObject.activeInHierarchy)
        {
            ResultWnd_.gameObject.SetActive(false);
        }

        titleLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_TITLE_TEXT));
        InitBegainWnd();
        ClearFlag();
    }

    void InitBegainWnd()
    {
        // -1 means no previous grade and shows "-/-"; otherwise, for example, grade 7 with a total
        // of 20 shows "7/20".
        if (MainPlayer.Instance.QuestionLastGrade == -1)
        {
            gradeLabel_.text = ErrorCodes.GetText(ErrorCodes.QUESTION_LAST_GRADE) + " -/-";
        }
        else
        {
            gradeLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_LAST_GRADE)+" {0}/{1}", MainPlayer.Instance.QuestionLastGrade, MiscQuestionConfProxy.GetTotalCount());
        }

        // Shows remaining valid times over the free count.
        remainCount_label_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_TIMES)+" {0}/{1}", MiscQuestionConfProxy.GetValidTimes(), MiscQuestionConfProxy.GetFreeCount());
    }

    /// <summary>
    /// Start button handler: begins only while attempts remain, otherwise shows the out-of-times
    /// prompt.
    /// </summary>
    void OnStartAnswer()
    {
        if (MiscQuestionConfProxy.GetValidTimes() > 0)
        {
            StartExam();
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.QUESTION_TIMES_OVER,false,(int)GameCommon.MessageType.EMOTION,40);
        }
    }

    //////////////////////////////////////////////////////////////
    //.答题窗口:包括每道题的答案 回答正确与否提示对话框，确认按钮
    void ShowExamWnd()
    {
        if (ExplainWnd_.gameObject.activeInHierarchy)
        {
            ExplainWnd_.gameObject.SetActive(false);
        }

        if (!ExamWnd_.gameObject.activeInHierarchy)
        {
            ExamWnd_.gameObject.SetActive(true);
        }

        if (ResultWnd_.gameObject.activeInHierarchy)
        {
            ResultWnd_.gameObject.SetActive(false);
        }
        
        if (amountLabel_.gameObject.activeInHierarchy)
        {
            amountLabel_.text = MiscQuestionConfProxy.GetAmount().ToString();
            amountLabel_.gameObject.SetActive(true);
        }

        SetExamIndexTitle();
        UpdateExamCumExp();
    }

    /// <summary>
    /// Buys the answer for the current question. Nothing happens without a pending question (refid
    /// -1) or once an answer is chosen; QuestionAnswerId 100 is the value this path stores, so it
    /// also blocks a second purchase.
    /// </summary>
    void OnAnserByAmount()
    {
        if(MainPlayer.Instance.AmountIsEnough(MiscQuestionConfProxy.GetAmount()))
        {
            if (MainPlayer.Instance.QuestionCurRefid == -1)
            {
                return;
            }
            
            if (MainPlayer.Instance.QuestionAnswerId == 100 || IsSelectedAnswer)
            {
                return;
            }

            // Edition type 2 asks for confirmation first; the callback checks IsSelectedAnswer
            // again because an option may have been clicked while the box was open.
            if(Global.edition_type == 2)
            {
                MainPlayer.Instance.CostAmountReconfirm( amountAnswerLabel.text, MiscQuestionConfProxy.GetAmount(),
                    (CommonMsgBoxUI.CommonMsg om) =>
                    {
                        if (om.ct_ == CommonMsgBoxUI.ClickType.First && !IsSelectedAnswer)
                        {
                            StartCoroutine("CoroutAmount");
                            MainPlayer.Instance.QuestionAnswerId = 100;
                            IsSelectedAnswer = true;
                        }
                    });
            }
            else
            {
                // Without confirmation the same three steps run at once.
                StartCoroutine("CoroutAmount");
                MainPlayer.Instance.QuestionAnswerId = 100;
                IsSelectedAnswer = true;
            }          
        }
        else
        {
            // Too little amount opens the recharge prompt instead.
            GameMessgeUI.ShowAskRecharge();
        }
    }

    /// <summary>
    /// Sends the paid answer request 0.2 seconds after the choice.
    /// </summary>
    IEnumerator CoroutAmount()
    {
        yield return new WaitForSeconds(0.2f);
        SendQuestionAnswerByAmount(MainPlayer.Instance.QuestionCurRefid);
    }
    void StartExam()
    {
        // A pending refid is shown directly; otherwise the server is asked for a new question,
        // which comes back through OnQuestionRequest.
        int questionRefid = MainPlayer.Instance.QuestionCurRefid;

        if (questionRefid > 0)
        {
            MakeQuestionByRefid(questionRefid);
        }
        else
        {
            SendQuestionRequest();
        }
    }

    void OnQuestionRequest(int questionId)
    {
        MakeQuestionByRefid(questionId);
    }

    void OnQuestionAnswerResult(int questionRefid, int answerId, bool is_right)
    {
        JudgeAnswer(questionRefid, answerId, is_right);
    }

    void SetExamIndexTitle()
    {
        // The title counts from 1: with QuestionCurCount 0 it shows question 1.
        titleLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_HOW_MUCH), MainPlayer.Instance.QuestionCurCount + 1);
    }

    void MakeQuestionByRefid(int refid)
    {
        // Level 1 maps to row 0 of the reward table.
        int player_level = MainPlayer.Instance.Level - 1;

        if (OptionList_.Count > 0)
        {
            OptionList_.Clear();
        }

        ShowExamWnd();
        ClearFlag();

        // A refid of 0 or below leaves the exam panel shown but not filled.
        if (refid > 0)
        {
            QuestionReference reference = Global.question_mgr.GetReference(refid);

            if (reference != null)
            {
                SetExamIndexTitle();
                questionContent_.text = "  " + reference.Topic; //问题.

                //设置奖励
                MiscReference reference1 = Global.misc_mgr.GetMiscReference((int)Table_Misc.index.MISC_QUESTION);

                // A missing config, or a level outside the table, stops here and leaves the
                // options, rewards and IsSelectedAnswer as they were.
                if (reference1 == null)
                {
                    return;
                }

                if (reference1.misc_conf == null)
                {
                    return;
                }

                if (player_level < 0 || player_level >= reference1.misc_conf.Length)
                {
                    return;
                }
               int exp_reward = reference1.misc_conf[player_level].p2;
               int money_reward = reference1.misc_conf[player_level].p3;
                   
                // Reward multiplier for the position of this question in the round.
                QuestionIndexConfig index_config = MiscQuestionConfProxy.GetIndexReward(MainPlayer.Instance.QuestionCurCount);

                if (index_config == null)
                {
                    return;
                }
                int index_multiple = index_config.Rate;
                int common_multiple = MiscQuestionConfProxy.GetResultRightRate();
                // Rates are in units where 10000 means 100%. Example: base money 500, index rate
                // 15000 and common rate 10000 give 500 × 1.5 × 1.0 = 750; the cast drops any
                // fraction.
                money_reward = (int)(money_reward * (index_multiple / 10000f) *(common_multiple / 10000f));
                exp_reward = (int)(exp_reward * (index_multiple / 10000f) * (common_multiple / 10000f));

                rewardExp_.text = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_EXP)+" {0}",exp_reward);
                rewardMoney_.text = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_MONEY)+" {0}", money_reward);

                // Options are added in A to D order before shuffling.
                OptionData option;
                option = new OptionData();
                option.Answer = reference.OptionA;
                option.Index = (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_A;
                OptionList_.Add(option);

                OptionData option1;
                option1 = new OptionData();
                option1.Answer = reference.OptionB;
                option1.Index = (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_B;
                OptionList_.Add(option1);

                OptionData option2;
                option2 = new OptionData();
                option2.Answer = reference.OptionC;
                option2.Index = (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_C;
                OptionList_.Add(option2);

                OptionData option3;
                option3 = new OptionData();
                option3.Answer = reference.OptionD;
                option3.Index = (int)QuestionOptionInfo.QuestionOptionType.QuestionOption_D;
                OptionList_.Add(option3);

                //随机设置
                RandomIndex();

                // Each button gets its position letter with the shuffled option's text and keeps
                // that option's type as its AnswerId.
                for (int index = 0; index < AnswerOption_.Length; index++)
                {
                   AnswerOption_[index].ClearStatus();
                   AnswerOption_[index].SetInformation(index, OptionList_[index].Answer, OptionList_[index].Index);
                }


                correctCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_ANSWER_CORRECT),MainPlayer.Instance.QuestionRightCount);
                incorrectCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_ANSWER_INCOREECT), GetInCorrectCount());
                // One is subtracted from GetValidCount while a question refid is pending.
                ExamremainCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_REAMIN_COUNT), MiscQuestionConfProxy.GetValidCount() + (MainPlayer.Instance.QuestionCurRefid > 0 ?  -1 : 0));

                // Answering is unlocked only after the options are in place.
                IsSelectedAnswer = false;
            }
        }
    }

    /// <summary>
    /// Makes four random swaps of two positions; a draw where both indexes match changes nothing
    /// for that pass, so the original order can remain.
    /// </summary>
    void RandomIndex()
    {
        int Count = 4;
        for (int i=0; i<Count;i++)
        {
           int  indexA  = UnityEngine.Random.Range(0, Count);
           int indexB = UnityEngine.Random.Range(0, Count);

           if(indexA != indexB)
           {
               OptionData tempA = OptionList_[indexA];
               OptionList_[indexA] = OptionList_[indexB];
               OptionList_[indexB] = tempA;      
           }          
        }
    }

    /// <summary>
    /// answer is the correct option. For a right answer only that option gets the correct flag,
    /// plus a check mark if the answer was bought; for a wrong one it still gets the correct flag
    /// and the player's pick, found through QuestionAnswerId, gets the incorrect flag.
    /// </summary>
    void JudgeAnswer(int questionRefid, int answer, bool is_right)
    {
        for (int index = 0; index < AnswerOption_.Length;index++)
        {
            if(is_right)
            {
                if (AnswerOption_[index].AnswerId == answer)
                {
                    SetJudgeFlag(AnswerOption_[index].transform,is_right);

                    if (MainPlayer.Instance.QuestionAnswerId == 100)
                    {
                        AnswerOption_[index].SetCheckMark();
                    }
                }
            }
            else
            {
                if (AnswerOption_[index].AnswerId == answer)
                {
                    SetJudgeFlag(AnswerOption_[index].transform, true);
                }
                else if (AnswerOption_[index].AnswerId == MainPlayer.Instance.QuestionAnswerId)
                {
                    SetJudgeFlag(AnswerOption_[index].transform, false);
                }
            }
        }

        correctCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_ANSWER_CORRECT), MainPlayer.Instance.QuestionRightCount);
        incorrectCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_ANSWER_INCOREECT), GetInCorrectCount());
        ExamremainCountLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_REAMIN_COUNT), MiscQuestionConfProxy.GetValidCount());

        int continue_count = MainPlayer.Instance.QuestionContiuneCount;
        string continue_prompt = string.Empty;
        // Streaks of exactly 5, 10 or 15 show an extra prompt; any other count shows none.
        switch (continue_count)
        {
            case 5:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT1);
                break;
            case 10:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT2);
                break;
            case 15:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT3);
                break;
        }
        if (!string.IsNullOrEmpty(continue_prompt))
        {
            string msg = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_CONTIUE_COUNT)+continue_prompt, continue_count);
            GameMessgeUI.ShowPrompt(msg, false, (int)GameCommon.MessageType.EMOTION, 40);
        }
          
        
        // Clearing both values ends the current question, so OnAnserByAmount and StartExam treat
        // none as pending.
        MainPlayer.Instance.QuestionAnswerId = -1;
        MainPlayer.Instance.QuestionCurRefid = -1;

        UpdateExamCumExp();

        // With no questions left the result panel appears after 1.2 seconds; otherwise the next
        // question is requested after DELAY_TIME, or at once when the window is inactive, since a
        // coroutine cannot start on an inactive object.
        if (MiscQuestionConfProxy.GetValidCount() <= 0)
        {
            if (gameObject.activeSelf)
            { 
                StartCoroutine("OnShowResult");
            }
        }
        else
        {
            //答题窗口是否关闭
            if (gameObject.activeSelf)
            { 
                StartCoroutine("OnSendRequired");
            }
            else
            {
                SendQuestionRequest();
            }
        }
    }

    IEnumerator OnSendRequired()
    {
        yield return new WaitForSeconds(DELAY_TIME);
        SendQuestionRequest();
    }

    IEnumerator OnShowResult()
    {
        yield return new WaitForSeconds(1.2f);
        ShowResultWnd();
    }

    /// <summary>
    /// Places the flag 60 units right of the option in local space; there is one flag of each kind,
    /// so a second call moves it.
    /// </summary>
    void SetJudgeFlag(Transform tf,bool flag)
    {
        int offset = 60;
        Vector3 vec = new Vector3(tf.localPosition.x + offset, tf.localPosition.y, tf.localPosition.z);

        if (flag)
        {
            correctFlag_.transform.localPosition = vec;
            if (!correctFlag_.gameObject.activeInHierarchy)
            {
                correctFlag_.gameObject.SetActive(true);
            }
        }
        else
        {
            incorrectFlag_.transform.localPosition = vec;
            if (!incorrectFlag_.gameObject.activeInHierarchy)
            {
                incorrectFlag_.gameObject.SetActive(true);
            }
        }
    }

    void ClearFlag()
    {
        if (correctFlag_.gameObject.activeInHierarchy)
        {
            correctFlag_.gameObject.SetActive(false);
        }

        if (incorrectFlag_.gameObject.activeInHierarchy)
        {
            incorrectFlag_.gameObject.SetActive(false);
        }
    }

    public int GetInCorrectCount()
    {
        // Answered minus right, clamped at 0; for example 8 answered with 6 right gives 2.
        int incorrect = MainPlayer.Instance.QuestionCurCount - MainPlayer.Instance.QuestionRightCount;

        if (incorrect < 0)
        {
            return 0;
        }

        return incorrect;
    }

    void OnQuestionPrompt(string playerName, int count)
    {
        string continue_prompt = string.Empty;

        // Unlike JudgeAnswer, the broadcast line is appended for any count, just without extra
        // text when the count is not 5, 10 or 15.
        switch (count)
        {
            case 5:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT1);
                break;
            case 10:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT2);
                break;
            case 15:
                continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_PROMPT3);
                break;
        }

        continue_prompt = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_CONTINUE_PROMPT)+continue_prompt+ "\n", playerName, count);

        QuestionPrompt(continue_prompt);
    }

    /// <summary>
    /// Appends to the running prompt log; once its height passes 19 the label's pivot moves to
    /// bottom-left, and past 100 the first 100 characters are dropped.
    /// </summary>
    void QuestionPrompt(string msg)
    {
        prompt_Label_.text += msg;
        
        Vector3 vec = NGUIMath.CalculateRelativeWidgetBounds(prompt_Label_.transform).size;

        if(vec.y > 19)
        {
            prompt_Label_.pivot = UIWidget.Pivot.BottomLeft;
        }

        if(vec.y >100)
        {
            string newMsg = prompt_Label_.text;
            if (newMsg.Length > 100)
            {
                newMsg = newMsg.Substring(100);
            }
            prompt_Label_.text = newMsg;
        }
    }

    /////////////////////////////////////////////////////////////////////////
    void   SendQuestionRequest()
    { 
        // Each message is disposed by the using block after it is sent.
        using (MsgPacket.QuestionMsg om = new MsgPacket.QuestionMsg())
        {
            om.QuestionRequest();
            om.Send();
        }
    }

    /// <summary>
    /// Static so QuestionItem can send without a reference to the window.
    /// </summary>
    public static void  SendQuestionAnswer(int answerId)
    {
        using (MsgPacket.QuestionMsg om = new MsgPacket.QuestionMsg())
        {
            om.SetQuestionAnswer(MainPlayer.Instance.QuestionCurRefid, answerId);
            om.Send();
        }
    }

    private void SendQuestionAnswerByAmount(int questionRefid)
    {
        using (MsgPacket.QuestionMsg om = new MsgPacket.QuestionMsg())
        {
            om.SetQuestionAnswerByAmount(questionRefid);
            om.Send();
        }
    }

    private void SendStatusQuestionMsg(bool status)
    {
        using (MsgPacket.QuestionMsg om = new MsgPacket.QuestionMsg())
        {
            om.SetStatusQuestion(status);
            om.Send();
        }
    }
    void ShowResultWnd()
    {
        if (!ResultWnd_.gameObject.activeInHierarchy)
        {
            ResultWnd_.gameObject.SetActive(true);
        }

        string continue_prompt = string.Empty;

        // Below the perfect score gets one ending and exactly perfect gets another; a higher count
        // adds no ending text.
        if (MainPlayer.Instance.QuestionRightCount < (int)QuestionResultType.QuestionResult_Perfect)
        {
            continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_RESULT_PROMPT1);
        }
        else if (MainPlayer.Instance.QuestionRightCount == (int)QuestionResultType.QuestionResult_Perfect)
        {
            continue_prompt = ErrorCodes.GetText(ErrorCodes.QUESTION_RESULT_PROMPT2);
        }

        continue_prompt = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_RESULT)+continue_prompt, MainPlayer.Instance.QuestionRightCount);

        result_Label_.text = continue_prompt;

        // The score becomes the last grade shown on the explain panel.
        MainPlayer.Instance.QuestionLastGrade = MainPlayer.Instance.QuestionRightCount;

        // Counters reset only while attempts remain, so the next round starts from zero.
        if (MiscQuestionConfProxy.GetValidTimes() > 0)
        {
            MainPlayer.Instance.QuestionRightCount = 0;
            MainPlayer.Instance.QuestionCurCount = 0;
            MainPlayer.Instance.QuestionContiuneCount = 0;
        }
    }

    /// <summary>
    /// Result panel button returns to the explain panel.
    /// </summary>
    void OnResultBt()
    {
        ShowExplainWnd();
    }

    void UpdateExamCumExp()
    {
        cumExpLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_CUM_EXP), MainPlayer.Instance.QuestionCumExp);
        cumMoneyLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.QUESTION_CUM_MONEY), MainPlayer.Instance.QuestionCumMoney);
    }

    public static GameObject OpenQuestionUI()
    {
        // Registered in Initialize as this window's opener.
        return WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WND_ID_QUESTION);
    }
}
