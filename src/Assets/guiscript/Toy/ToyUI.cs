/*
 * Controls the toy window, whose views are numbered 0 info, 1 level-up and 2 compose. The static
 * Open helpers show TOY_VIEW, then switch views through the Instance_ set in Awake. The page index
 * picks which displayed toy MainPlayer returns, and ToyChanged redraws a visible info view.
 */
using UnityEngine;

/// <summary>
/// 宠物界面: 信息, 升级, 合成三页, 按页翻看宠物, 喂养技能的窗口
/// </summary>
public class ToyUI : MonoBehaviour
{
    public static ToyUI Instance_ = null;

    public ToyInfoView infoView;
    public ToyLevelUpView levelUpView;
    public GameObject composeView;
    public ToyCardWindow feedWindow;

    /// <summary>
    /// Page index passed to MainPlayer.GetDisplayToy; setPage changes it without redrawing any
    /// view.
    /// </summary>
    int curretnPage_ = 0;

    /// <summary>
    /// 正在看的宠物(第几个)
    /// </summary>
    public int CurretnPage
    {
        get { return curretnPage_; }
    }

    public Toy CurrentToy
    {
        get { return MainPlayer.Instance.GetDisplayToy(curretnPage_); }
    }

    public void setPage(int index)
    {
        curretnPage_ = index;
    }

    public void openFeedWindow()
    {
        feedWindow.setInfo(CurrentToy);
    }

    // 培养页技能格的培养: 当前宠物第 index 个技能的喂养窗口
    public void openFeedSkillWindow(int index)
    {
        // Needs a current toy and an index inside its skils collection, or the lookup throws.
        feedWindow.setInfo(CurrentToy.skils[index]);
    }

    public void closeFeedWindow()
    {
        feedWindow.gameObject.SetActive(false);
    }

    public static void OpenInfoView()
    {
        Open(0);
    }

    public static void OpenLevelUpView()
    {
        Open(1);
    }

    public static void OpenComposeView()
    {
        Open(2);
    }

    static void Open(int view)
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.TOY_VIEW);
        // Instance_ stays null until a ToyUI has run Awake; then no view is chosen.
        if (Instance_ != null)
        {
            Instance_.ShowView(view);
        }
    }

    void ShowView(int view)
    {
        infoView.gameObject.SetActive(false);
        levelUpView.gameObject.SetActive(false);
        composeView.SetActive(view == 2);
        if (CurrentToy == null)
        {
            curretnPage_ = 0;           // 放生了最后一页的宠物: 回到第一页
        }
        if (view == 0)
        {
            infoView.setInfo(curretnPage_);
        }
        else if (view == 1)
        {
            levelUpView.setInfo(curretnPage_);
        }
    }

    // 宠物变了 (放生、出战、改名): 开着的信息页跟着变
    void OnToyChanged()
    {
        // Only the info view is refreshed; an open level-up or compose view is left as is.
        if (infoView.gameObject.activeInHierarchy)
        {
            ShowView(0);
        }
    }

    void Awake()
    {
        Instance_ = this;
        // Paired with the removal in OnDestroy so MainPlayer stops calling a destroyed window.
        MainPlayer.Instance.ToyChanged += OnToyChanged;
    }

    void OnDestroy()
    {
        Instance_ = null;
        MainPlayer.Instance.ToyChanged -= OnToyChanged;
    }
}
