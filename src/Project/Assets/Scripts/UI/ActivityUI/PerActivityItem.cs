/*
 * One row of the activity list. SetItemInfor, called by ActivitysUI after sorting, fills the
 * labels, the remaining/total count, the enterable color and the guide mark, and starts an async
 * icon load. The NGUI press and drag callbacks share isDragged, so releasing after a vertical drag
 * does not open the activity. A plain tap hides the guide mark and opens the activity by the
 * stored activityId.
 */
using UnityEngine;
using System;
using System.Linq;
using Network;
using ProtoBuf;


public class PerActivityItem : MonoBehaviour
{
    public UILabel perAwardPrompt;
    public UILabel perCountPrompt;
    public UILabel perLevelPrompt;
    public UILabel perTimePrompt;
    public UITexture icon_texture;
    public UILabel name_Label;
    public UILabel time_Label_;
    public UILabel level_Label_;
    public UILabel count_Label_;
    public UILabel arward_Label_;
    public ActivityReference activRef;
    /// <summary>
    /// 引导
    /// </summary>
    public GameObject nimbusMark;

    /// <summary>
    /// 引导
    /// </summary>
    public int activityId
    {
        get;
        set;
    }

    public int Index { get; set; }

    private bool isDragged = false;

    void Awake()
    {
        perAwardPrompt.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_PER_AWARD_PROMPT);
        perCountPrompt.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_PER_COUNT_PROMPT);
        perLevelPrompt.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_PER_LEVEL_PROMPT);
        perTimePrompt.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_PER_TIME_PROMPT);
    }

    void OnPress(bool isdown)
    {
        if (isdown)
        {
            // Each new press clears the drag flag left by the previous gesture.
            isDragged = false;
        }
        else
        {
            // 拖动时不要打开界面，和其它组件一样统一规则
            if (!isDragged)
            {
                // 引导
                HideNimbus();
                ActivitysUI.OpenActivityView(activityId);
            }
        }
    }

    void OnDrag(Vector2 delta)
    {
        // Only vertical movement of more than one unit in a single event counts, so small jitter
        // still allows a tap.
        if (delta.y > 1 || delta.y < -1)
        {
            isDragged = true;
        }
    }

    public void SetItemInfor(ActivityReference actRef)
    {
        if (actRef == null)
            return;

        activRef = actRef;

        activityId = actRef.ID;

        name_Label.text = actRef.Name;
        time_Label_.text = actRef.TimeString;
        level_Label_.text = actRef.MinLevel.ToString() + ErrorCodes.GetText(ErrorCodes.COMMON_LEVEL);
        //马来特别处理,等级在前面
        if (Global.IsSoutheastAsia)
        {
            level_Label_.text = ErrorCodes.GetText(ErrorCodes.COMMON_LEVEL) + " " + actRef.MinLevel.ToString();
        }
        arward_Label_.text = activRef.Award;
        int count;      //这里是真正要显示的所有次数
        // count receives the total to show, and the return value is the number of enters left.
        int entercount = Global.activity_mgr.GetCanEnterCount(actRef , out count);
        //特殊：骑乘战--Begin
        if (activRef.ID == 2)
        {
            entercount = 0;
            count = 0;
            int glen = 0;
            int guolu = 0;
            for (int level = 0; level < 4; level++)
            {
                // The glen set by this call is overwritten on the next line, so only the returned
                // gCount is used. Example: 5 free enters plus 2 from VIP give 7 for a level; with
                // gCount 3 this adds 4 to entercount and 7 to count. If gCount is higher than the
                // allowance, 0 is added rather than a negative number.
                int gCount = MainPlayer.Instance.GetDungeonEnterCount(MiscRidingProxy.GetFirstLevelDungeon(level), out glen, out guolu);
                // vip 有 时有 逛路多9次 剩下的全部补上， 所以如下代码之合理现象
                glen = MiscRidingProxy.GetFreeEnterCount(level) + MainPlayer.Instance.getVipRideAloneExtEnter(MainPlayer.Instance.vipLevel);
                entercount += Math.Max(glen - gCount, 0);
                count += glen;
            }
        }
        //特殊：骑乘战--End

        if (count > 0)
        {
            // A total of zero or less shows -/- instead of a fraction.
            count_Label_.text = string.Format("{0}/{1}", entercount, count);
        }
        else
        {
            count_Label_.text = "-/-";
        }

        int code = ActivityManager.CheckEnterCondition(actRef,true);
        // Uses the same enterable rule as ActivitysUI.CompareByLevel, so the green rows are the
        // ones sorted to the top.
        code = (code == ErrorCodes.OFFLINE_ARENA_NO_COUNT) ? ErrorCodes.NONE : code;
        Color color = Color.gray;
        if (ErrorCodes.IsOK(code))
        {
            color = new Color(0.46666667f, 0.7254902f, 0.29411766f);
        }
        level_Label_.color = color;
        time_Label_.color = color;
        count_Label_.color = color;
        arward_Label_.color = color;

        // The icon stays hidden until OnIconLoaded runs, so a row being rewritten by SortList does
        // not show its previous icon in the meantime.
        icon_texture.gameObject.SetActive(false);
        XYSingleAssetLoader.AsyncLoad("res/gui/" + activRef.Icon, OnIconLoaded);

        // 引导
        nimbusMark.SetActive(actRef.ID == ActivitysUI.CurrentSelectActivityID);
    }

    private void OnIconLoaded(object context, UnityEngine.Object res)
    {
        // The callback can arrive after the list window has been destroyed, and then it does
        // nothing.
        if (ActivitysUI.instance_ == null)
            return;
        icon_texture.mainTexture = res as Texture;
        icon_texture.gameObject.SetActive(true);
    }

    #region 引导
    private void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    private void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }
    #endregion


}
