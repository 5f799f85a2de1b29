/*
 * Shows the death dialog and handles paid revival in place or free revival in town. The static
 * openReliveDialog shows the window, then sets the death type on the registered instance and calls
 * setDisplay. setDisplay fills the cost and prompt labels, lays out one or two buttons, and
 * records a start time. Update uses that time to count down from the map's ReliveCountDown and
 * triggers the town revival when the countdown runs out. In a riding dungeon the cost comes from
 * MiscRidingProxy by death count; otherwise it is the map's ReliveCost.
 */
using UnityEngine;
using Games.GlobalDefine;

public class ReliveDialog : MonoBehaviour {

    public GameObject FirstButton;
    public GameObject SecondButton;

    public UILabel ReliveMoney;
    public UILabel TitleTime;
    public UILabel TilePrompt;
    public UILabel Context;
    
	/// <summary>
	/// Set in Awake and cleared in OnDestroy. openReliveDialog does nothing beyond showing the
	/// window when it is null.
	/// </summary>
	private static ReliveDialog instance_;

    private DeadType currentType;

    /// <summary>
    /// Zero means no countdown is running, and Update skips its work.
    /// </summary>
    private int startDisplayTime;

	// Use this for initialization
    void Awake()
    {
		instance_ = this;
        startDisplayTime = 0;
    }

	void OnDestroy()
	{
		instance_ =	null;
	}

    public static void openReliveDialog(DeadType type ) {
        WindowControl.ShowWindowWithCheckCoExist(WindowType.ReLiveAlter,true);

		if(instance_ != null)
        {
			instance_.currentType = type;
			instance_.setDisplay();
        }
    }

    public void setDisplay()
    {
        // Update divides the elapsed difference by 1000 to get whole seconds.
        startDisplayTime = GameTimer.mtime;

		if (MiscRidingProxy.IsRidingDungeon(World.currentMapRefid))
		{
			ReliveMoney.text = string.Format("{0}", MiscRidingProxy.GetReliveCost(MainPlayer.Instance.DeathCount));
		}
		else
		{
			// 复活花费
			ReliveMoney.text = string.Format("{0}", World.currentMap.ReliveCost);
		}

        // With one option, only the first button is shown, centred at x = 0.
        if(currentType == DeadType.DeadType_OneOption)
        {
            TilePrompt.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_DEFAULT_EXIT_BY_SECOND));
            Context.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_SPEND_AMOUNT_RELIVE), World.currentMap.ReliveCost);

            FirstButton.SetActive(true);
            SecondButton.SetActive(false);

            Vector3 position = FirstButton.transform.localPosition;
            position.x = 0;
            FirstButton.transform.localPosition = position;
        }
        else
        {
            TilePrompt.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_DEFAULT_EXIT_BY_SECOND));
			if (MiscRidingProxy.IsRidingDungeon(World.currentMapRefid))
			{
				Context.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_SPEND_AMOUNT_RELIVE), MiscRidingProxy.GetReliveCost(MainPlayer.Instance.DeathCount));
			}
			else
			{
				Context.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_SPEND_AMOUNT_RELIVE), World.currentMap.ReliveCost);
			}

            FirstButton.SetActive(true);
            SecondButton.SetActive(true);

            Vector3 position = FirstButton.transform.localPosition;
            // With two options, the buttons are placed at x = -125 and x = 125.
            position.x = -125;
            FirstButton.transform.localPosition = position;

            // The second button reuses the first button's y and z, with only x changed.
            position.x = 125;
            SecondButton.transform.localPosition = position;
        }
    }

    public void OnHandleFirstButton()
    {
		int reliveCost = 0;
		if ( MiscRidingProxy.IsRidingDungeon(World.currentMapRefid))
		{
			reliveCost = MiscRidingProxy.GetReliveCost(MainPlayer.Instance.DeathCount);
		}
		else
		{
			reliveCost = World.currentMap.ReliveCost;
		}
        // When edition_type is 2, a confirmation box is shown first. Revival and hiding happen
        // only if its first button is clicked.
        if(MainPlayer.Instance.AmountIsEnough(reliveCost))
        {
			if (Global.edition_type == 2) {
				MainPlayer.Instance.CostAmountReconfirm (string.Empty, reliveCost, 
				(CommonMsgBoxUI.CommonMsg om) => {

						if (om.ct_ == CommonMsgBoxUI.ClickType.First) {
								MainPlayer.Instance.ReliveSitu ();
								gameObject.SetActive (false);
						}
				});
			}
			else {
				MainPlayer.Instance.ReliveSitu();
				gameObject.SetActive(false);
			}
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT, false);
        }            
    }

    //复活位复活点复活
    public void OnHandleSecondButton()
    {
        MainPlayer.Instance.ReliveOnTown();
        gameObject.SetActive(false);
    }

	// Update is called once per frame
    void Update()
    {
        if (startDisplayTime != 0)
        {
            // Integer division truncates: with ReliveCountDown 10, a start time of 5000 and a
            // current time of 8500, this gives 10 - 3 = 7. At 15000 it reaches 0 and the town
            // revival fires.
            int remainTime = World.currentMap.ReliveCountDown - (GameTimer.mtime - startDisplayTime) / 1000;
            if (remainTime > 0)
            {
                TitleTime.text = string.Format("{0}", World.currentMap.ReliveCountDown - (GameTimer.mtime - startDisplayTime)/1000);
            }
            else
            {
                // The start time is reset before reviving, so the timeout fires only once.
                startDisplayTime = 0;
                OnHandleSecondButton();
            }
        }
	}
}
