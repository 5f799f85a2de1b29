/*
 * Lights the daily sign-in icon's nimbus while today's sign-in is not done. Awake subscribes to
 * SignInChangedEvent and hides the icon, and nothing in this class calls Show, so Target stays
 * inactive unless other code shows it. Start sets the nimbus from signIn_.isToday_, and each
 * sign-in event sets it from its isday argument.
 */
using UnityEngine;

public class SignInIcon : RewardType, IUIEntry
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;   

    void Awake()
    {
        MainPlayer.SignInChangedEvent += SignInChanged;
        // Hide also clears the nimbus; Start runs after Awake and sets it again from today's
        // state.
        Hide();
    }

    void OnDestroy()
    {
        MainPlayer.SignInChangedEvent -= SignInChanged;
    }

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {

    }

    void Start()
    {
        if (!MainPlayer.Instance.signIn_.isToday_)//没签到
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
    }

    public void OnClick()
    {
        SignInUI.ShowUI();
    }

    void SignInChanged(bool isday = false, int count = 0)
    {
        if (!isday)//没签到
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
    }

    public void Show()
    {
        Target.SetActive(true);
        ShowNimbus();
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    public void Hide()
    {
        Target.SetActive(false);
        HideNimbus();
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }

    public override bool ShowMark()
    {
        // Because Target starts inactive, this returns false until Show runs, even with the nimbus
        // lit.
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
