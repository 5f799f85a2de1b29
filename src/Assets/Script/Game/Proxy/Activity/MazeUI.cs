/*
 * Runs the board screen of a dice activity. A free or paid spin starts the dice animation, and
 * half a second later a request goes to the server. The server's reply event supplies the roll: it
 * turns the dice to that face and walks a marker across the board items, one cell every 0.4
 * seconds. Update polls the spin timing, the marker walk and the free-spin cooldown each frame.
 * IsPayRequest, set at click time, picks which message is sent and whether shown rewards are
 * doubled; isPlaying_ keeps both buttons off until the walk ends.
 */
using System;
using System.Linq;
using UnityEngine;

public class MazeUI : MonoBehaviour,IUIEntry
{
	public UILabel freeTimesLabel_;
    public UILabel payTimesLabel_;
    public UILabel payMoneyLabel_;
    private GameObject GriddleEffect;
    public GameObject Cd_Obj_;
    public MazeItem[] mazeItems_;
    public UITexture textureBg_;
    public UILabel CdLabel_;
    public UILabel rewardLabel_;
    public Camera camera_;
    public GameObject closeBtn;
    public UILabel PromptLabel;
    public Transform SaiziObject;
    public UIImageButton ButtonFree;
    public UIImageButton ButtonPay;

    /// <summary>
    /// Roll value from the server; the marker keeps walking while hasStep_ is below it.
    /// </summary>
    private int curStep_ = -1;
    /// <summary>
    /// Board index the marker stands on, seeded from the player's saved position in InitUI and then
    /// advanced one cell per move.
    /// </summary>
    private int lastStep_ = -1;
    /// <summary>
    /// Cells already walked in the current roll; reset to 0 when the walk ends.
    /// </summary>
    private int hasStep_;

    /// <summary>
    /// Time of the last marker move; because it is older than delayTime when a walk begins, the
    /// first move happens at once.
    /// </summary>
    private float startTime = -1f;
    private float delayTime = 0.4f;

    private bool isPlaying_;
    private bool isSendMsg_;

    /// <summary>
    /// Time the current spin started; Update measures both the send delay and the timeout from it.
    /// </summary>
    private float gd_start_time;
    private float gd_left_time;
    /// <summary>
    /// Seconds of spinning before the request is sent.
    /// </summary>
    private float gd_delay_time = 0.5f;
    /// <summary>
    /// Seconds after which a spin still animating with no result is abandoned.
    /// </summary>
    private float gd_delay_outtime = 6f;

    /// <summary>
    /// True when the free-spin cooldown is over; CdStart clears it and only updateCD sets it back.
    /// </summary>
    private bool cd_isEnd_ = true;
    private int leftTime_;

    private ActivityReference ar_;

    /// <summary>
    /// Set in OnDestroy so that asset load callbacks arriving after destruction do nothing.
    /// </summary>
    private bool Disposed = false;
    public int GetDefineID()
    {
        return 0;
    }

    /// <summary>
    /// Chosen at click time; read later by OnSendMsg and ShowGetInfo, so it must stay unchanged
    /// until the spin's rewards are shown.
    /// </summary>
    private bool IsPayRequest = false;

    public static void Initialize()
    {
        // Lets the window be opened by activity id through OpenMazeUI.
        ActivityUIOpener.RegOpener((int)Activity_ID.ACT_MAZE, OpenMazeUI);
    }

    void Awake()
    {
        // The background arrives asynchronously and is applied in OnBackGroundLoad.
        XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/bj_fb_pic_202.tex"), OnBackGroundLoad);
        // ar_ must be set before InitUI, since CheckAndDisplay reads it.
        ar_ = Global.activity_mgr.GetReference((int)Activity_ID.ACT_MAZE);
        InitUI();
    }

    void OnBackGroundLoad(object context, UnityEngine.Object res)
    {
        if (Disposed)
        {
            return;
        }
        // A null result leaves the background as it was.
        if (res != null)
        {
            textureBg_.mainTexture = res as Texture;
            if (!textureBg_.gameObject.activeInHierarchy)
            {
                textureBg_.gameObject.SetActive(true);
            }
        }
    }

    void OnEnable()
    {
        // Subscribed only while enabled, so replies are handled only while the window is visible.
        ActivityData.OnMazeFindGemEvent += OnMazeFindGemMsg;
        ActivityData.OnMazeFindGemChangeEvent += OnMazeFindGemChangeMsg;
        OnClear();
        // Puts the dice back to its resting pose each time the window reopens.
        if (GriddleEffect != null)
        {
            GriddleEffect.animation.Stop();
            GriddleEffect.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        }
        CdStart();
        CheckAndDisplay();
    }

    void OnDisable()
    {
        ActivityData.OnMazeFindGemEvent -= OnMazeFindGemMsg;
        ActivityData.OnMazeFindGemChangeEvent -= OnMazeFindGemChangeMsg;
    }

    void OnClear()
    {
        MazeTips.ClearTips();
    }

    void OnMazeFindGemMsg(int oldPos, int step)
    {
        // oldPos is where the walk starts and step is the roll; OnCtrlGriddle sets isPlaying_,
        // which lets Update start the walk.
        curStep_ = step;
        lastStep_ = oldPos;
        OnCtrlGriddle(curStep_);
        CheckAndDisplay();
    }

    void OnMazeFindGemChangeMsg(bool msg)
    {
        CheckAndDisplay();
    }

    private void InitShaiZi()
    {
        // The dice effect is loaded once; later calls only reactivate it.
        if (!GriddleEffect)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_shaizi.go", OnEffectLoad);
        }
        else
        {
            GriddleEffect.gameObject.SetActive(true);
        }
    }

    void OnDestroy()
    {
        Disposed = true;
    }

    void OnEffectLoad(object context, UnityEngine.Object res)
    {
        if (Disposed)
        {
            return;
        }
        GriddleEffect = res as GameObject;
        if (GriddleEffect)
        {
            GriddleEffect.transform.parent = SaiziObject;
            GriddleEffect.transform.localPosition = new Vector3(0, 0, -100f);
            GriddleEffect.transform.localRotation = Quaternion.identity;
            // Dice is placed under SaiziObject, in front of it, at scale 800.
            GriddleEffect.transform.localScale = Vector3.one * 800;
            GriddleEffect.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            XYClientCommon.ChangeLayer(GriddleEffect, 11, true);
            // Looping is set but the animation is stopped, so the dice spins only once
            // OnTakeGriddle plays it.
            GriddleEffect.animation["shaizi"].wrapMode = WrapMode.Loop;
            GriddleEffect.animation.Stop("shaizi");
        }
    }

    private void OnCtrlGriddle(int point)
    {
        // If the dice has not loaded, nothing here runs, isPlaying_ stays false and no walk
        // starts.
        if (GriddleEffect != null)
        {
            GriddleEffect.animation.Stop("shaizi");
            // Each roll from 1 to 6 gets a fixed rotation; any other value keeps the current
            // rotation but still starts the walk.
            switch (point)
            {
                case 1:
                    GriddleEffect.transform.localEulerAngles = new Vector3(0f, 90f, 270f);
                    break;
                case 2:
                    GriddleEffect.transform.localEulerAngles = new Vector3(0f, 270f, 180f);
                    break;
                case 3:
                    GriddleEffect.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                    break;
                case 4:
                    GriddleEffect.transform.localEulerAngles = new Vector3(0, 180f, 0f);
                    break;
                case 5:
                    GriddleEffect.transform.localEulerAngles = new Vector3(90f, 270f, 0f);
                    break;
                case 6:
                    GriddleEffect.transform.localEulerAngles = new Vector3(90f, 0f, 0f);
                    break;
                default:
                    break;
            }
            isPlaying_ = true;
        }
    }

    /// <summary>
    /// 点击免费触发
    /// </summary>
    private void OnTakePoint()
    {
        OnClear();
        // A free spin is allowed only after the cooldown ends; otherwise a cooling prompt is
        // shown.
        if (isCdEnd)
        {
            IsPayRequest = false;
            OnTakeGriddle();
        }
        else 
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.MAZE_CD_COOL_ING), false, 0, 40, 1.5f);
        }
    }
    /// <summary>
    /// 点击付费触发
    /// </summary>
    private void OnTakePayPoint()
    {
        // Without enough balance for one paid spin, the recharge prompt opens and nothing is sent.
        if (!MainPlayer.Instance.AmountIsEnough(ar_.SinglePay))
        {
            GameMessgeUI.ShowAskRecharge();
            return;
        }
        if (Global.edition_type == 2)
        {
            // For edition type 2, the spin starts only if the player presses the first button of
            // the cost dialog.
            MainPlayer.Instance.CostAmountReconfirm(ErrorCodes.MAZEUI_COST_PROMPT, (int)ar_.SinglePay, (om) =>
            {
                if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                {
                    OnClear();
                    IsPayRequest = true;
                    OnTakeGriddle();
                }
            });
        }
        else 
        {
            OnClear();
            IsPayRequest = true;
            OnTakeGriddle();
        }
    }

    private void OnTakeGriddle()
    {
        if (ar_ == null)
        {
            return;
        }
        // Arms the send: Update sends the request once gd_delay_time has passed while the
        // animation plays. Both buttons stay off until OnEndOfAnmation turns them back on.
        if (GriddleEffect && GriddleEffect.animation)
        {
            GriddleEffect.animation.Play();
        }
        isSendMsg_ = true;
        gd_start_time = Time.time;
        ButtonFree.isEnabled = false;
        ButtonPay.isEnabled = false;
    }

    void OnSendMsg(bool isAmount)
    {
        if (isAmount)
        {
            OnSendGriddlePayMsg();
        }
        else
        {
            OnSendGriddleMsg();
        }
        // Cleared after sending so later frames of the same spin do not send again.
        isSendMsg_ = false;
    }
    /// <summary>
    /// 发送免费消息
    /// </summary>
    void OnSendGriddleMsg()
    {
        Debug.Log("免费抽奖");
        // The using block disposes the packet after Send.
        using (var msgpk = new MsgPacket.MazeFindGemMsgPack())
        {
            msgpk.takeGriddle();
            msgpk.Send();
        }
    }
    /// <summary>
    /// 发送付费消息
    /// </summary>
    void OnSendGriddlePayMsg()
    {
        Debug.Log("双倍抽奖");
        using (var msgpk = new MsgPacket.MazeFindPayGemMsgPack())
        {
            msgpk.Send();
        }
    }

    private void InitUI()
    {
        // Each board item takes its icon from the config entry of the same index, so the config
        // needs at least as many entries as mazeItems_.
        for (int i = 0; i < mazeItems_.Length; i++)
        {
            mazeItems_[i].IconName = MiscMazeProxy.config.mazeConfig[i].icon;
            mazeItems_[i].MarkDisplay = false;
        }
        // The marker starts on the player's saved board position.
        lastStep_ = MainPlayer.Instance.MazePosIndex;
        mazeItems_[lastStep_].MarkDisplay = true;
        InitShaiZi();
        CheckAndDisplay();
    }

    private void CheckAndDisplay()
    {
        if (ar_ == null)
        {
            return;
        }
        // Remaining uses are the allowance minus the uses taken, e.g. FreeEnterCount 3 with 1 used
        // shows 2. The free button needs uses left, no walk running and a finished cooldown.
        int count = ar_.FreeEnterCount - MainPlayer.Instance.GetActEnterCount(Activity_ID.ACT_MAZE);
        freeTimesLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAZE_HAVE_FREE_COUNT), count);
        ButtonFree.isEnabled = count > 0 && !isPlaying_;
        if (ButtonFree.isEnabled)
        {
            ButtonFree.isEnabled = cd_isEnd_;
        }
        count = ar_.PayEnterCount - MainPlayer.Instance.MazePayRewardCount;
        payTimesLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAZE_HAVE_PAY_COUNT), count);
        payMoneyLabel_.text = ar_.SinglePay.ToString();
        ButtonPay.isEnabled = count > 0 && !isPlaying_;
        // When paid lottery is switched off in config, the paid button, its count and its price
        // are hidden.
        if (!Global.config.special_system_open.AmountOnlineLottery)
        {
            if (ButtonPay.gameObject.activeSelf)
            {
                ButtonPay.gameObject.SetActive(false);
            }
            if (payTimesLabel_.gameObject.activeSelf)
            {
                payTimesLabel_.gameObject.SetActive(false);
            }
            if (payMoneyLabel_.gameObject.activeSelf)
            {
                payMoneyLabel_.gameObject.SetActive(false);
            }
            PromptLabel.text = "";
        }
        Cd_Obj_.SetActive(!cd_isEnd_);
    }

    bool PlayEndAnimation()
    {
        int currPos = 0;
        // Each call moves at most one cell, and only after delayTime; it returns true once
        // hasStep_ reaches curStep_. Example: lastStep_ 12 and curStep_ 3 moves to 13, then 0 (the
        // index wraps after 13), then 1, and the next eligible call returns true.
        if (Time.time - startTime >= delayTime)
        {
            if (hasStep_ < curStep_)
            {
                hasStep_++;
                mazeItems_[lastStep_].MarkDisplay = false;
                currPos = (lastStep_ + 1) % 14;
                mazeItems_[currPos].MarkDisplay = true;
                lastStep_ = currPos;
                startTime = Time.time;
                return false;
            }
            return true;
        }
        return false;
    }

    void OnEndOfAnmation()
    {
        // Shows the reward, restarts the cooldown and clears the walk state. It then recomputes
        // both buttons by the same rules as CheckAndDisplay, without touching the labels.
        ShowGetInfo();
        CdStart();
        isPlaying_ = false;
        hasStep_ = 0;
        curStep_ = 0;
        int count = ar_.FreeEnterCount - MainPlayer.Instance.GetActEnterCount(Activity_ID.ACT_MAZE);
        ButtonFree.isEnabled = count > 0 && !isPlaying_;
        if (ButtonFree.isEnabled)
        {
            ButtonFree.isEnabled = cd_isEnd_;
        }
        count = ar_.PayEnterCount - MainPlayer.Instance.MazePayRewardCount;
        ButtonPay.isEnabled = count > 0 && !isPlaying_;
    }

    void ShowGetInfo()
    {
        string acc = ErrorCodes.GetText(ErrorCodes.COMMON_GET_AWARD_LABEL);
        bool needFen = false;
        // A paid spin doubles every shown amount.
        int count = 1;
        if (IsPayRequest)
        {
            count = 2;
        }
        // The reward is read from the config entry at the player's current board position.
        MazeFindGemSetting setting = MiscMazeProxy.config.mazeConfig[MainPlayer.Instance.MazePosIndex];
        if (setting.exp > 0)
        {
            acc += string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_EXP) + "x{0}", setting.exp * count);
            // needFen puts a separator before each part after the first. Example: a paid spin with
            // exp 100 and money 50 gives exp x200, then a separator and 100 money.
            needFen = true;
        }
        if (setting.money > 0)
        {
            acc += string.Format(ErrorCodes.GetText(ErrorCodes.mazeMoney_Nomal), needFen ? "、" : string.Empty, setting.money * count);
            needFen = true;
        }
        if (setting.time > 0)
        {
            acc += string.Format(ErrorCodes.GetText(ErrorCodes.mazeCount_Nomal), needFen ? "、" : string.Empty, setting.time * count);
            needFen = true;
        }
        if (setting.honour > 0)
        {
            acc += string.Format(ErrorCodes.GetText(ErrorCodes.mazehonour_Nomal), needFen ? "、":string.Empty, setting.honour * count);
            needFen = true;
        }
        if (setting.items != null)
        {
            foreach (var item in setting.items)
            {
                ItemReference iref = Global.item_mgr.GetReference(item.id);
                // Items the item manager does not know are left out of the text.
                if (iref != null)
                {
                    if (iref.isEquip)
                    {
                        acc += string.Format("{0}{1}x{2}", needFen ? "、" : string.Empty, iref.Name, item.count * count);
                        needFen = true;
                    }
                    else
                    {
                        acc += string.Format("{0}{1}x{2}", needFen ? "、" : string.Empty, iref.Name, item.count * count);
                        needFen = true;
                    }
                }
            }
        }
        rewardLabel_.text = acc;
    }

    void CdStart()
    {
        // Checked only while free uses remain. A positive remaining cooldown marks it running and
        // shows the timer; with no free uses left, cd_isEnd_ is not changed.
        if (MainPlayer.Instance.GetActEnterCount(Activity_ID.ACT_MAZE) < ar_.FreeEnterCount)
        {
            if (MainPlayer.Instance.CDGetMaze().remain > 0)
            {
                cd_isEnd_ = false;
                DisplayCDTime(true);
            }
            else
            {
                DisplayCDTime(false);
            }
        }
    }

    void updateCD()
    {
        if (!isCdEnd)
        {
            // The cooldown remainder is divided by 1000 to give whole seconds for the countdown
            // text.
            leftTime_ = MainPlayer.Instance.CDGetMaze().remain / 1000;
            if (Time.frameCount / 2 != 0)
            {
                // At zero, the cooldown ends, the free button is re-enabled and the timer hidden.
                if (leftTime_ <= 0)
                {
                    cd_isEnd_ = true;
                    leftTime_ = 0;
                    ButtonFree.isEnabled = true;
                    DisplayCDTime(false);
                }
                CdLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAZE_CD_TIME), XYTime.GetCountDownMinuteStr((uint)leftTime_));
            }
            
        }
    }

    public bool isCdEnd
    {
        get { return cd_isEnd_; }
    }

    void DisplayCDTime(bool isDis)
    {
        if (isDis)
        {
            if (!Cd_Obj_.gameObject.activeInHierarchy)
            {
                Cd_Obj_.gameObject.SetActive(true);
            }
        }
        else 
        {
            if (Cd_Obj_.gameObject.activeInHierarchy)
            {
                Cd_Obj_.gameObject.SetActive(false);
            }
        }
    }

    void Update()
    {
        if (GriddleEffect != null)
        {
            // The spin is timed only while the animation plays. The reply handler stops the
            // animation, so reaching gd_delay_outtime means no result arrived, and the walk-end
            // path runs to restore the buttons.
            if (GriddleEffect.animation.isPlaying)
            {
                gd_left_time = Time.time - gd_start_time;
                if (gd_left_time >= gd_delay_time && isSendMsg_)
                {
                    OnSendMsg(IsPayRequest);
                }
                else if (gd_left_time >= gd_delay_outtime)
                {
                    GriddleEffect.animation.Stop();
                    GriddleEffect.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                    OnEndOfAnmation();
                    GameMessgeUI.ShowPrompt(ErrorCodes.MAZE_TAKE_POINT_FAILED, false, 0, 40, 1.5f);
                }
            }
            // The marker walk runs independently of the spin timing once a reply has set
            // isPlaying_.
            if (isPlaying_ && PlayEndAnimation())
            {
                OnEndOfAnmation();
            }
        }
        updateCD();
    }

    public static GameObject OpenMazeUI()
    {
        // Opens this window on its floor layer with the co-existence check and returns the window
        // object.
        return WindowControl.ShowWindowWithCheckCoExist((int)UIWindowLayerID.Floor6ElementsLayer0, true, true, true);
    }
}
