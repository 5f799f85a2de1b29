/*
 * 活跃度铃铛玩法.
 * */
using UnityEngine;

/// <summary>
/// Activity-degree bell icon. It refreshes its award count and nimbus at Start and on award-result,
/// degree-change and option-change events, all subscribed from Awake until OnDestroy.
/// </summary>
public class DegreeIcon : RewardType, IUIEntry
{
    public GameObject countContainer;    
    public UILabel countLabel;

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
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_DEGREE);        
        MainPlayer.ActiveAwardResultEvent += OnActiveAwardResult;
        MainPlayer.OnActiveDegreeChanged += OnActiveAwardResult;
        MainPlayer.ActiveOptionChange += OnActiveOptionChange;
    }
    void OnDestroy()
    {
        MainPlayer.ActiveAwardResultEvent -= OnActiveAwardResult;
        MainPlayer.OnActiveDegreeChanged -= OnActiveAwardResult;
        MainPlayer.ActiveOptionChange-=OnActiveOptionChange;
    }
    void Start()
    {      
        Show();
    }
    #endregion

    #region private method
    private void OnActiveOptionChange(int optionId,int times)
    {
        Show();
    }
    private void OnActiveAwardResult()
    {
        Show();
    }

    public void OnClick()
    {
        ActivityDegreeUI.ShowUI();
    }
    
    /// <summary>
    /// Reads the claimable award number. Example: 2 sets the label to "2" and turns on the nimbus
    /// and the count container; 0 turns both off and leaves the old label text. Target is not
    /// activated here.
    /// </summary>
    public void Show()
    {           
        int number = MainPlayer.Instance.GetDegreeAwardNumber();
        if (number > 0)
        {
            countLabel.text = number.ToString();
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
        countContainer.SetActive(number > 0);

        if (null != iconGrid)
            iconGrid.repositionNow = true;

    }

    /// <summary>
    /// Deactivates Target as well as the nimbus. Show never reactivates Target, so after Hide the
    /// icon stays hidden.
    /// </summary>
    public void Hide()
    {
        Target.SetActive(false);
        HideNimbus();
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

    #region overrides

    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }

    /// <summary>
    /// Re-queries the player instead of reading Count_, which this class never sets. Returns 0
    /// whenever Target is inactive.
    /// </summary>
    public override int GetCount()
    {
        if (this.Target.activeSelf)
            return MainPlayer.Instance.GetDegreeAwardNumber();
        return 0;
    }
    #endregion
}
