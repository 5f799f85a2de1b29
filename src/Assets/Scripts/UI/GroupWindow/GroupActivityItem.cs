/*
 * Renders one group-activity tile and handles taps on it. SetAcitityId looks up the activity and
 * gets its enter state from ActivityManager.CheckEnterCondition. Based on that state it either
 * shows the icon view through SetIcon or a locked view through SetLocked. SetIcon loads the icon
 * asynchronously, and OnIconLoaded shows it only while the group window still exists. CanPress and
 * ActivityState are written during setup and read later by OnPress, so setup must run before any
 * press.
 */
using UnityEngine;

public class GroupActivityItem : MonoBehaviour
{
    public UILabel NameLabel;
    public UITexture Icon;
    public GameObject IconMaskObject;
    public GameObject LockObject;
    public UILabel LockLabel;
    public UILabel OptentimeLabel;

    // Press的时候会用到
    private bool CanPress;
    private int ActivityID;
    private int ActivityState;

    public void SetAcitityId(int id)
    {
        // The id is stored before the early return, so a missing or non-group activity keeps the
        // previous labels and CanPress.
        ActivityID = id;

        ActivityReference activityRef = Global.activity_mgr.GetReference(id);
        if (activityRef == null || !activityRef.IsGroup)
        {
            return;
        }

        NameLabel.text = activityRef.Name;

        ActivityState = ActivityManager.CheckEnterCondition(activityRef, true);
        // NONE or NEED_OPEN shows the icon unmasked. LEVEL_NOT_ENOUGH locks the tile with the
        // required group level. ACTIVITY_IS_CLOSED shows a masked icon. Any other code locks the
        // tile with that code's text.
        if (ActivityState == ErrorCodes.NONE || ActivityState == ErrorCodes.GROUP_ACTIVITY_NEED_OPEN)
        {
            SetIcon(activityRef.Icon, true);
        }
        else if (ActivityState == ErrorCodes.GROUP_ACTIVITY_LEVEL_NOT_ENOUGH)
        {
            SetLocked(string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_ACTIVITY_LEVEL_NOT_ENOUGH),
                activityRef.GroupLevel));
        }
        else if (ActivityState == ErrorCodes.ACTIVITY_IS_CLOSED)
        {
            SetIcon(activityRef.Icon, false);
        }
        else
        {
            SetLocked(ErrorCodes.GetText(ActivityState));
        }
        LOG.Trace("GroupActivityItem: {0} {1}{2}", NameLabel.text, LockObject.activeSelf ? LockLabel.text : OptentimeLabel.text, IconMaskObject.activeSelf ? " (未开启)" : "");
    }

    private void SetLocked(string lockstr)
    {
        OptentimeLabel.gameObject.SetActive(false);
        Icon.gameObject.SetActive(false);
        IconMaskObject.SetActive(false);
        LockObject.SetActive(true);
        LockLabel.text = lockstr;
        // A locked tile ignores presses.
        CanPress = false;
    }

    private void SetIcon(string iconstr, bool isopen)
    {
        CanPress = true;

        // 设置功能的开关时间
        ActivityReference activityRef = Global.activity_mgr.GetReference( ActivityID );
        if( null != activityRef && activityRef.IsGroup && activityRef.HasTimeLimit )
        {
            OptentimeLabel.gameObject.SetActive( true );
            OptentimeLabel.text = activityRef.TimeString;
        }
        else
        {
            OptentimeLabel.gameObject.SetActive( false );
        }

        IconMaskObject.gameObject.SetActive(!isopen);
        // The icon stays hidden until the new texture arrives in OnIconLoaded.
        Icon.gameObject.SetActive(false);
        LockObject.SetActive(false);
        XYSingleAssetLoader.AsyncLoad(iconstr, OnIconLoaded, null, false);
    }

    void OnIconLoaded(object context, Object res)
    {
        // The load result is dropped if the group window is gone by the time loading finishes.
        if (GroupView.Instance == null)
            return;
        Icon.mainTexture = res as Texture;
        Icon.gameObject.SetActive(true);
    }

    public void OnPress( bool isdown )
    {
        // The tile acts only on release, and only when it is in the icon state.
        if (!CanPress || isdown)
        {
            return;
        }
        if( ActivityState == ErrorCodes.ACTIVITY_IS_CLOSED )
        {
            GameMessgeUI.ShowPrompt( ErrorCodes.ACTIVITY_IS_CLOSED, false, 0, 40, 1.5f );
        }
        else if (ActivityState == ErrorCodes.GROUP_ACTIVITY_NEED_OPEN)
        {
            MainPlayer.Instance.OpenGroupActivity(ActivityID);
        }
        else
        {
            ActivityUIOpener.Open(ActivityID);
        }
    }
}
