/*
 * Keeps the country-war entry icon hidden unless the player's war summary says a war is running
 * with countdown left, and shows the remaining time. Awake hides the icon, then subscribes to war
 * begin and end messages and to summary updates. A begin message asks for a fresh summary two
 * seconds later. Each summary arrival, and Update when OperateCD allows it, re-runs UpdateCD,
 * which shows or hides the icon and writes the countdown. Update runs only while the object is
 * active, so once hidden the icon comes back only through a summary event.
 */
using UnityEngine;
public class CountryWarIcon :  MonoBehaviour {
    public UIGrid uiGrid;
    public UILabel cdLabel;
  

    /// <summary>
    /// Called when object awakes.
    /// </summary>
    void Awake()
    {
        Hide();
        // Returning here skips every subscription, so the icon stays hidden. The removals in
        // OnDestroy then do nothing.
        if (MiscCountryWarConfig.config == null)
            return;
        FrequenceSubMessageProcessor.OnEvent_CountryWarBeginMsg += OnCountryWarBeginMsg;
        FrequenceSubMessageProcessor.OnEvent_CountryWarEndMsg += OnCountryWarEndMsg;

        MainPlayer.OnEventWarSummary += OnEventWarSummary;
        if (World.IsNormal())
            MainPlayer.Instance.RequestWarSummary();
    }

    void OnDestroy()
    {
        FrequenceSubMessageProcessor.OnEvent_CountryWarBeginMsg -= OnCountryWarBeginMsg;
        FrequenceSubMessageProcessor.OnEvent_CountryWarEndMsg -= OnCountryWarEndMsg;

        MainPlayer.OnEventWarSummary -= OnEventWarSummary;
    }

    private void RequestWarSummary()
    {
        MainPlayer.Instance.RequestWarSummary();
    }
    
    private void OnCountryWarBeginMsg()
    {
        // Invoke finds the method by its name string, so renaming RequestWarSummary silently
        // breaks this delayed request.
        Invoke("RequestWarSummary", 2f);
    }

    private void OnCountryWarEndMsg()
    {
        Hide();

    }

    private void OnEventWarSummary()
    {
        if (!World.IsNormal())
            return;
        UpdateCD();

    }
    void Update()
    {
        if (!OperateCD.IsOperate("CountryWarIcon_Update", 1000))
            return;
        UpdateCD();
    }
    private void UpdateCD()
    {
        if (MainPlayer.Instance.warSummary == null ||
           MainPlayer.Instance.warSummary.warState != CountryWarLogInfo.WarState.Waring||
            MainPlayer.Instance.warSummary.cd<=0)
        {
            Hide();
            return;
        }
        Show();
        string condown = XYTime.GetCountDownHourStr(MainPlayer.Instance.warSummary.cd);
        cdLabel.text = condown;

    }

    void OnClick()
    {         
        if (MainPlayer.Instance.warSummary != null && MainPlayer.Instance.warSummary.warState == CountryWarLogInfo.WarState.Waring)
        {
            MainPlayer.Instance.RequestEnterWar();
        }
 
    }
    private void Show()
    {
        // Skipping this when the icon is already active stops the repeated UpdateCD checks from
        // forcing a grid reposition every time.
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
            uiGrid.repositionNow = true;
        }
            
    }
    private void Hide()
    {
        gameObject.SetActive(false);
        uiGrid.repositionNow = true;
    }
}
