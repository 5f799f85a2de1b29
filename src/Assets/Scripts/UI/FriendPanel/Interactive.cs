/*
 * Runs the social window with friend, mail and blacklist tabs, reachable through a static instance
 * set in Awake and cleared in OnDestroy. On enabling, it hides the friend tab and window on a
 * cross server, and otherwise checks the default tab and shows the friend panel. UpdateCheckBt
 * checks exactly one tab box, either defaultOpenTab or a requested type, then recolors all tab
 * labels through SetTableColor. Outside callers open the window through OpenInterActive or
 * OpenMailTab.
 */
using UnityEngine;

public class InterActive : MonoBehaviour
{
    private static InterActive instance_;

    public UISprite titleText;
    /// <summary>
    /// UpdateCheckBt and SetTableColor loop over every entry, and OnEnable treats entry 0 as the
    /// friend tab.
    /// </summary>
    public InteractiveCheck[] checkBt_ = new InteractiveCheck[3];     //好友, 邮箱, 黑名单
    public GameObject friendWnd_;
    public FriendsUI friendsUI;
    public GameObject mailWnd_;

	/// <summary>
	/// Tab checked when UpdateCheckBt runs with isDefault true; the type argument then plays no
	/// part in the selection.
	/// </summary>
	public CheckButtonType defaultOpenTab;

    private void Awake()
    {
        instance_ = this;
    }

    private void OnDestroy()
    {
        instance_ = null;
    }

    void OnBtnClose()
    {
        gameObject.SetActive(false);
    }

    private void OnEnable()
    {
        if (InterActive.Instance != null)
        {
            // On a cross server the friend tab and window stay hidden, and no tab is selected
            // here.
            checkBt_[0].gameObject.SetActive(!Global.InCrossServer);
            friendWnd_.gameObject.SetActive(!Global.InCrossServer);

            if (!Global.InCrossServer)
            {
                // Inside this branch the cross-server guard in UpdateCheckBt cannot trigger, and
                // defaultOpenTab decides the selection.
                InterActive.UpdateCheckBt(true, CheckButtonType.Friend);
                FriendSubwndMgr.CleanWnd();
                friendsUI.ShowFriendPanel();       
            }
        }
    }

    public static GameObject OpenInterActive()
    {
        return WindowControl.ShowWindowWithCheckCoExist(132,true,true,true);
    }

    public static InterActive Instance
    {
        get { return instance_; }
    }

    public enum CheckButtonType
    {
        Friend,             //好友
        Mail,               //邮箱
        Black,              //黑名单
    }

    /// <summary>
    /// Reads instance_ directly, so it needs a live window. The type defaults to Friend, so on a
    /// cross server a call without arguments only shows the denial prompt. Example: with tabs
    /// Friend, Mail and Black, isDefault false and type Mail leave only the Mail box checked.
    /// </summary>
    public static void UpdateCheckBt(bool isDefault = false, CheckButtonType type = 0)
    {
        if (Global.InCrossServer && type == CheckButtonType.Friend)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, 40, 1.5f);
            return;
        }

        for (int i = 0; i < instance_.checkBt_.Length; ++i)
        {
            InteractiveCheck c = instance_.checkBt_[i];
            if (isDefault)
            {
				if (c.checkType_ == instance_.defaultOpenTab)
                {
                    // optionCanBeNone is raised only around each assignment and then lowered
                    // again, so boxes can be set or cleared one by one while the group keeps its
                    // rule afterwards.
                    c.checkbox_.optionCanBeNone = true;
                    c.checkbox_.isChecked = true;
                    c.checkbox_.optionCanBeNone = false;
                }
                else
                {
                    c.checkbox_.optionCanBeNone = true;
                    c.checkbox_.isChecked = false;
                    c.checkbox_.optionCanBeNone = false;
                }
            }
            else
            {
                if (type == c.checkType_)
                {
                    c.checkbox_.optionCanBeNone = true;
                    c.checkbox_.isChecked = true;
                    c.checkbox_.optionCanBeNone = false;
                }
                else
                {
                    c.checkbox_.optionCanBeNone = true;
                    c.checkbox_.isChecked = false;
                    c.checkbox_.optionCanBeNone = false;
                }
            }
        }
        instance_.SetTableColor();
    }

    public static void setTitle(CheckButtonType type)
    {
        if (InterActive.Instance != null)
        {
            switch (type)
            {
                case CheckButtonType.Black:
                    instance_.titleText.spriteName = "title_heimingdan";
                    break;
                case CheckButtonType.Friend:
                    instance_.titleText.spriteName = "title_haoyou";
                    break;
                case CheckButtonType.Mail:
                    instance_.titleText.spriteName = "title_youjian";
                    break;
                default:
                    break;
            }
            // Sizes the widget to whichever sprite was just set.
            instance_.titleText.MakePixelPerfect();
        }
    }

    public static void OpenMailTab()
    {
        // If opening enables the window, its OnEnable selects the default tab first, so the Mail
        // selection has to come after this call.
        OpenInterActive();
        UpdateCheckBt(false, CheckButtonType.Mail);
    }

    void OnMailTabClick()
    {
        SetTableColor();
    }

    void OnFriendTabClick()
    {
        // Tab colors stay unchanged on a cross server.
        if (Global.InCrossServer)
        {
            return;
        }
        SetTableColor();
    }

    public void SetTableColor()
    {
        for (int i = 0; i < checkBt_.Length; ++i)
        {
            if (checkBt_[i].checkbox_.isChecked)
            {
                checkBt_[i].nameLabel_.color = new Color(1, 0.8509804f, 0.2627451f);
            }
            else
            {
                checkBt_[i].nameLabel_.color = new Color(0.7764706f, 0.6941177f, 0.5215687f);
            }
        }
    }
}
