/*
 * Runs the lucky red envelope activity window: a receive button whose state follows MainPlayer's
 * can-receive flag, a remaining-amount label, a countdown to the next round, and a scrolling log
 * of who received how much. Awake builds a fixed pool of log rows, prints up to seven stored logs
 * and subscribes to three MainPlayer events, which OnDestroy removes. Incoming log events are only
 * queued. Update drains that queue one entry per interval into PrintLog. On separate cooldown
 * keys, Update also refreshes the countdown and re-requests the remaining amount every 3000 ms.
 */
using Faker.Network.RedEnvelope;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LuckRedEnvelopeUI : MonoBehaviour
{
    public UILabel lblActTime;

    public UILabel lblActDesc;

    public UILabel lblYuanBaoRemain;

    public UILabel lblNextTime;

    public GameObject goBtnRcv;

    public UILabel goBtnRcvLabel;

    public UISprite spRcvBtn;

    public GameObject goItemTemplate;

    public UIDraggablePanel dragPanel;
    public UIGrid grid;

    public UITexture tex;

    public GameObject goNext;


    /// <summary>
    /// Set in Awake and cleared in OnDestroy so OnImgLoaded can tell whether the window still
    /// exists when the asynchronous texture load returns.
    /// </summary>
    private LuckRedEnvelopeUI instance;

    private List<LuckRedEnvelopeItem> items = new List<LuckRedEnvelopeItem>();

    private Queue<LuckRedEnvelopeLog> LogQueue = new Queue<LuckRedEnvelopeLog>();

    public float dragStrength = 5f;

    public const int ITEM_MAX = 15;

    public int MAX_LOG_BUFF = 20;

    public int LOG_PRINT_INTERVEL = 1000;

    /// <summary>
    /// Pool row the next PrintLog writes; it runs from 0 to ITEM_MAX - 1, and after the first wrap
    /// stays within 7 to ITEM_MAX - 1.
    /// </summary>
    private int curLog;

    private bool needReset;


    private void Awake()
    {
        instance = this;

        // The template stays hidden; ITEM_MAX clones under its parent form the row pool, named
        // "00" to "14" so their name order matches their index order.
        goItemTemplate.SetActive(false);
        for (int index = 0; index < ITEM_MAX; index++)
        {
            GameObject go = NGUITools.AddChild(goItemTemplate.transform.parent.gameObject, goItemTemplate.gameObject);
            go.SetActive(false);

            LuckRedEnvelopeItem item = go.GetComponent<LuckRedEnvelopeItem>();
            items.Add(item);

            go.name = index.ToString("00");
        }

        int realNum = 0;
        foreach (LuckRedEnvelopeLog log in MainPlayer.Instance.luckRedEnvelopeLogs)
        {
            // Only the first seven stored logs are printed, and they go straight to PrintLog,
            // bypassing the queue and its interval.
            if (realNum < 7)
            {
                PrintLog(log.time, log.name, log.amount);
            }
            else
            {
                break;
            }

            realNum++;
        }

        lblYuanBaoRemain.text = ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_READY);

        XYSingleAssetLoader.AsyncLoad("res/gui/bj_fahongbao.tex", OnImgLoaded, null, false);


        MainPlayer.OnLuckRedEnvelope += OnCanOrNotRcv;
        MainPlayer.OnLuckRedEnvelopeRemain += OnYuanBaoRemain;
        MainPlayer.OnLuckRedEnvelopeLog += OnLuckEnvelopeLog;
    }

    private void OnDestroy()
    {
        MainPlayer.OnLuckRedEnvelope -= OnCanOrNotRcv;
        MainPlayer.OnLuckRedEnvelopeRemain -= OnYuanBaoRemain;
        MainPlayer.OnLuckRedEnvelopeLog -= OnLuckEnvelopeLog;

        instance = null;
    }

    private void OnEnable()
    {
        ActivityReference act = Global.activity_mgr.GetReference((int)ActivityFunID.LuckRedEnvelope);
        if (act != null)
        {
            lblActTime.text = act.TimeString;
        }

        OnCanOrNotRcv(MainPlayer.Instance.CanRcvLuckRedEnvelope());

        MainPlayer.Instance.ReqLuckRedEnvelopeRemain();
    }

    private void OnImgLoaded(object context, UnityEngine.Object res)
    {
        if (instance && tex)
        {
            tex.enabled = true;
            tex.mainTexture = res as Texture;
        }
    }

    private void OnYuanBaoRemain(int yuanbao)
    {
        // Shows the ready text only when nothing remains and a next round is pending. Otherwise
        // the amount is formatted, so a zero or negative amount with no next round still reads as
        // an amount.
        lblYuanBaoRemain.text
            = (yuanbao <= 0 && LuckRedEnvelopeProxy.GetNextActTime() > 0)
            ? ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_READY)
            : ErrorCodes.GetTextFormat(ErrorCodes.LUCK_RED_ENVELOPE_REMAIN, yuanbao);

        // Any amount of zero or less forces the button into its received, unclickable state.
        if (yuanbao <= 0)
        {
            OnCanOrNotRcv(false);
        }
    }

    private void OnCanOrNotRcv(bool canRcv)
    {
        if (canRcv)
        {
            spRcvBtn.spriteName = "btn5_chongzhiup";
            goBtnRcv.collider.enabled = true;
            goBtnRcvLabel.text = ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_RCV);
        }
        else
        {
            spRcvBtn.spriteName = "btn5_chongzhiuphui";
            goBtnRcv.collider.enabled = false;
            goBtnRcvLabel.text = ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_BTN_RECEIVED);
        }
    }

    private void OnRcvRedEnvelope()
    {
        MainPlayer.Instance.ReqLuckRedEnvelopeRcv();
    }


    private void Update()
    {
        // Once per one-second cooldown, this block shows the next-round marker only while the
        // countdown is positive. It picks one of two prefix texts by IsPrepareTime, rebuilds the
        // countdown label and re-syncs the button with CanRcvLuckRedEnvelope.
        if (OperateCD.IsOperate("LuckRedEnvelopeUI_RemainT_CD", 1000))
        {
            uint time = LuckRedEnvelopeProxy.GetNextActTime();
            if (time > 0)
                goNext.SetActive(true);
            else
                goNext.SetActive(false);

            lblNextTime.text = string.Empty;

            if (LuckRedEnvelopeProxy.IsPrepareTime())
            {
                lblNextTime.text += ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_NEXT);
            }
            else
            {
                lblNextTime.text += ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_NEXT_EX);
            }

            // time is in seconds, e.g. 3725 gives hours 1, minutes "02" and seconds "05"; hours
            // are not zero-padded.
            lblNextTime.text += ErrorCodes.GetTextFormat(
                ErrorCodes.COMMON_H_M_S, time / 3600, (time / 60 % 60).ToString("00"), (time % 60).ToString("00"));


            OnCanOrNotRcv(MainPlayer.Instance.CanRcvLuckRedEnvelope());
        }

        // At most one queued log is printed per LOG_PRINT_INTERVEL, so a burst of events scrolls
        // in one row at a time.
        if (OperateCD.IsOperate("LuckRedEnvelopeUI_Log_CD", LOG_PRINT_INTERVEL) && LogQueue.Count > 0)
        {
            LuckRedEnvelopeLog log = LogQueue.Dequeue();
            PrintLog(log.time, log.name, log.amount);
        }

        const int timeInterval = 3000;
        if (OperateCD.IsOperate("LuckRedEnvelopeUI_ReqCount", timeInterval)
            && LuckRedEnvelopeProxy.GetCurTimes() >= 0)
        {
            MainPlayer.Instance.ReqLuckRedEnvelopeRemain();
        }
    }


    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WindowID_LuckRedEnvelope, true, true, true);
    }

    #region

    public void OnLuckEnvelopeLog(string name, int amount)
    {
        // The timestamp is taken from XYTime when the event arrives, not when the row is later
        // printed. With MAX_LOG_BUFF 20, the 21st pending entry pushes out the oldest.
        LuckRedEnvelopeLog log = new LuckRedEnvelopeLog(XYTime.Now.ToString("HH:mm:ss"), name, amount);
        LogQueue.Enqueue(log);

        if (LogQueue.Count > MAX_LOG_BUFF)
        {
            LogQueue.Dequeue();
        }
    }

    public void PrintLog(string time, string name, int amount)
    {
        if (needReset)
        {
            needReset = false;
            dragPanel.Reset();
        }

        // With ITEM_MAX 15, rows 0–14 fill in turn. After row 14 is written, rows 8–14 are copied
        // into 0–6 and curLog wraps to 7. The next call then resets the drag panel and writes from
        // row 7 again, so rows 0–6 always hold the last seven entries printed before the wrap.
        LuckRedEnvelopeItem item = items[curLog];
        item.SetItem(time, name, amount);
        item.gameObject.SetActive(true);

        grid.Reposition();

        dragPanel.RestrictSpecifyObject(item.transform, dragStrength);

        //更新数据，右侧的数据向左拷贝，计数回到后7个
        if (curLog == ITEM_MAX - 1)
        {
            for (int j = 0; j < 7; j++)
            {
                items[j].CopyAs(items[7 + 1 + j]);
            }
        }

        curLog++;


        if (curLog >= ITEM_MAX)
        {
            needReset = true;
            curLog = 7;
        }
    }

    #endregion
}
