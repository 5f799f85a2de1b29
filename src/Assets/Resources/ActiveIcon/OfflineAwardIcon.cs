/*
 * Shows the offline-experience award icon whenever the player's isShowOfflineExpIcon flag is set,
 * with the nimbus always on while it is shown. Awake sets the initial state. While the component
 * is enabled, the exchanged and data events re-evaluate the same flag, and their bool arguments
 * are not read. Show and Hide flag the optional grid to lay out again after changing visibility.
 */
using UnityEngine;

public class OfflineAwardIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void OnEnable()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_OFFLINE_AWARD);
        MainPlayer.OfflineExpExchangedEvent += OnOfflineExpChange;
        MainPlayer.OfflineExpDataEvent += OnOfflineData;
    }

    void Awake()
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnDisable()
    {
        MainPlayer.OfflineExpExchangedEvent -= OnOfflineExpChange;
        MainPlayer.OfflineExpDataEvent -= OnOfflineData;
    }

    void OnClick()
    {
        OfflineExpUI.ShowUI();
    }

    void OnOfflineExpChange(bool isflag)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnOfflineData(bool isflag)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnMapChanged(MapReference newMap)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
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

    /// <summary>
    /// True only when both the icon and its nimbus are active.
    /// </summary>
    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
