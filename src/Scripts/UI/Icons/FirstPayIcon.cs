/*
 * 首充铃铛玩法.
 * */
using UnityEngine;
using Logic;

/// <summary>
/// First-pay icon. It hides itself outside the city, and also once firstPayAward is set after a
/// payment. Otherwise it lights its nimbus when AccumulatePay is above 0.
/// </summary>
public class FirstPayIcon : MonoBehaviour, IUIEntry
{
    public UILabel NameLabel;
    public GameObject nimbusMark;
    public UIGrid iconGrid;
    
    #region IUIEntry methods

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
    }
    #endregion

    #region mono methods

    void Awake()
    {        
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FIRST_PAY);
    }

    void OnEnable()
    {
        // The accumulate_pay handler is registered only while nothing has been paid. If pay is
        // already above 0 when the icon is enabled, later pay changes do not reach it.
        if (MainPlayer.Instance.AccumulatePay <= 0)
        {
            MainPlayer.Instance.RegBasePropertyHandler(OnAmountChanged, (int)ClientRole.property_index.accumulate_pay);
        }        
        MainPlayer.OnEvent_ActiveEnterCount += OnEventActiveEnterCount;
    }

    void OnDisable()
    {
        // Hide disables this GameObject, which runs OnDisable and drops both handlers. A hidden
        // icon therefore gets no further updates until it is enabled again.
        MainPlayer.Instance.UnregBasePropertyHandler(OnAmountChanged, (int)ClientRole.property_index.accumulate_pay);
        MainPlayer.OnEvent_ActiveEnterCount -= OnEventActiveEnterCount;
    }
	protected void Start()
	{
        UpdateState();
	}   
    #endregion

    #region private method

    void UpdateState()
    {
        if (World.IsCity())
            Show();
        else
        {
            Hide();
            return;
        }
        // AccumulatePay above 0 with firstPayAward false turns the nimbus on; with firstPayAward
        // true the whole icon is hidden. AccumulatePay of 0 or less keeps the icon shown without a
        // nimbus.
        if (MainPlayer.Instance.AccumulatePay > 0 )
        {
            if (!MainPlayer.Instance.firstPayAward)
                ShowNimbus();
            else
                Hide();
        }
        else if (MainPlayer.Instance.AccumulatePay <= 0)
        {
            HideNimbus();
        }
    }

    void OnAmountChanged(ClientRole role, int type, object value)
    {
        switch (type)
        {
            case (int)ClientRole.property_index.accumulate_pay:
                UpdateState();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// An enter-count event of the first-pay type hides the icon, whatever the count.
    /// </summary>
    private void OnEventActiveEnterCount(int type, int count)
    {
        if (type == (int)ActiveOption.Activity_Type_first_pay)
        {
            Hide();
        }
    }

    #endregion

    #region public method

    public void OnClick()
    {
        FirstPayUI.ShowUI();
    }

    public void Show()
    {
        gameObject.SetActive(true);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        gameObject.SetActive(false);

        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }
    #endregion
}
