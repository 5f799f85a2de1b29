/*
 * Shows the end-of-dungeon reward window with five face-down cards that can be flipped for items.
 * Opening fills name, exp and money from the current map, then Update fans the cards out from the
 * middle over one second before enabling them. The first flip is free and later ones cost the
 * map's card amount. Each server result fills the last clicked card. Novice guide action 6 points
 * first at a card, then at the close button.
 */
using UnityEngine;

public class DungeonResult : MonoBehaviour, IUIEntry
{
    /// <summary>
    /// Duration in GameTimer.mtime milliseconds of the fan-out.
    /// </summary>
    const int AnimationTime = 1000;
    /// <summary>
    /// Spacing between neighbouring cards; the final positions ±160 and ±320 are one and two
    /// widths.
    /// </summary>
    const float CardWidth = 160;
    public DungeonResultCard[] Cards = new DungeonResultCard[5];
    public UILabel LabelName;
    public UILabel LabelExp;
    public UILabel LabelMoney;
    public GameObject Cardcurrent;
    public GameObject NovicePng;
    /// <summary>
    /// Counts results received for this player; zero means the next flip is the free one.
    /// </summary>
    private int TurnCardCount;

    public Camera camera_;

    private bool isStartAnimation;
    private int startTime;
    
    public GameObject CloseBtn;

    private static DungeonResult instance_;

    public int GetDefineID()
	{
        return 0;
	}
	
	public static void Initialize()
	{
		World.DungeonResultUIOpener.RegisterOpener((int)ACT_TYPE.ACT_DUNGEON, OnDetailDungeonResult);
        World.DungeonCardResult += OnDungeonCardResult;
	}
    
    void Awake()
    {
        instance_ = this;
    }

    /// <summary>
    /// Leaving the window ends guide action 6 if it is still active.
    /// </summary>
    void OnDisable()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(6)) {
            NoviceGuideUI.SetNoviceAction(-1);
        }
    }

    void OnEnable()
    {
        GameMessgeUI.CloseBossChat();
    }

    public static void OnDetailDungeonResult(int act_type)
    {
		OpenDungeonResult();
        // The window is shown before setDisPlay so that instance_ refers to it.
        instance_.setDisPlay();
    }

    public static void OnDungeonCardResult(int roleSN, int itemRefid, int count, bool isVip)
    {
        if (MainPlayer.Instance.Sn != roleSN)
            return;

        instance_.TurnCardCount ++;

        // Results are matched to the card last passed to OnTurnCard, not to any card id in the
        // message.
        DungeonResultCard drc = instance_.Cardcurrent.GetComponent<DungeonResultCard>();
        if (drc != null)
        { 
            drc.SetItemInfo(itemRefid, count);
        }

        //设置新手指引翻牌界面
        if ( NoviceGuideUI.IsDoNoviceGuideAction(6) && World.IsDungeon()) {
            string guideStr = ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr);
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,instance_.CloseBtn, "OnClose", instance_.gameObject, NoviceGuideUI.ArrowDir.RIGHT,false, 
                                            guideStr, true, null );
       }
    }

    public static GameObject OpenDungeonResult()
    {
		WindowControl.ShowWindowWithCheckCoExist(WindowID.WT_DungeonResult, true, false, true);
        if (instance_ != null) {
            return instance_.gameObject;
        } else {
        	return null;
        }
    }

    void OnClose()
    {
        gameObject.SetActive(false);
		// Hiding the window also leaves the dungeon.
		MainPlayer.Instance.ExitDungeon();//退出副本
    }

    private void setDisPlay()
    {
        MapReference map = World.currentMap;
        LabelName.text = map.Name;
        LabelExp.text = string.Format("{0}", map.ExpAward);
        LabelMoney.text = string.Format("{0}", map.MoneyAward);


        EnableAllButtons( false);
        startCardAnimation();
	}

    public void OnTurnCard(GameObject card)
    {
        Cardcurrent = card;
        if (TurnCardCount == 0)
        {
            // The free flip locks only the clicked card and switches every card without an item to
            // its cost view.
            EnableButton(card, false);

            for( int i = 0; i < 5; i ++)
            {
                Cards[i].SetAmountState();  
            }
            using (MsgPacket.DungeonTurnCard packet = new MsgPacket.DungeonTurnCard())
            {
                packet.SetIsVip(false);
                packet.Send();
            }
        }
        else
        {

            if (MainPlayer.Instance.AmountIsEnough(World.currentMap.AmountTurnCard))
            {
                // Paid flips lock all cards while the request is out.
                EnableAllButtons(false);
                using (MsgPacket.DungeonTurnCard packet = new MsgPacket.DungeonTurnCard())
                {
                    packet.SetIsVip(false);
                    packet.Send();
                }
                
            }
            else
            {
                GameMessgeUI.ShowAskRecharge();
            }
				
        }

        
    }

    private void EnableAllButtons(bool ret)
    {
        EnableButton(Cards[0].gameObject, ret);
        EnableButton(Cards[1].gameObject, ret);
        EnableButton(Cards[2].gameObject, ret);
        EnableButton(Cards[3].gameObject, ret);
        EnableButton(Cards[4].gameObject, ret);
    }

    private void EnableButton(GameObject button, bool ret)
    {
        BoxCollider bc = button.GetComponent<BoxCollider>();
        if (bc) {
            bc.enabled = ret;
        }
    }

    private void startCardAnimation()
    {
        isStartAnimation = true;

        // The four outer cards are stacked on card 2 so the fan-out starts from the centre.
        startTime = GameTimer.mtime;

        Cards[0].transform.localPosition = Cards[2].transform.localPosition;
        Cards[1].transform.localPosition = Cards[2].transform.localPosition;
        Cards[3].transform.localPosition = Cards[2].transform.localPosition;
        Cards[4].transform.localPosition = Cards[2].transform.localPosition;

        Cards[0].SetUnkownState();
        Cards[1].SetUnkownState();
        Cards[2].SetUnkownState();
        Cards[3].SetUnkownState();
        Cards[4].SetUnkownState();

    }

    void Update()
    {
        if (isStartAnimation)
        {
            if (GameTimer.mtime - startTime < AnimationTime)
            {
                // The offset grows linearly to CardWidth: at 500 ms it is 80, placing the cards at
                // -160, -80, 80 and 160 around the centre card.
                float offset = CardWidth * (GameTimer.mtime - startTime) / AnimationTime;

                Vector3 localPos = Cards[2].transform.localPosition;
                Cards[0].transform.localPosition = new Vector3(offset * -2, localPos.y, localPos.z);
                Cards[1].transform.localPosition = new Vector3(offset * -1, localPos.y, localPos.z);
                Cards[3].transform.localPosition = new Vector3(offset * 1, localPos.y, localPos.z);
                Cards[4].transform.localPosition = new Vector3(offset * 2, localPos.y, localPos.z);

            }
            else
            {
                // Once the time has passed, cards get their exact final spacing and become
                // clickable.
                EnableAllButtons(true);

                Vector3 localPos = Cards[2].transform.localPosition;
                Cards[0].transform.localPosition = new Vector3(-320, localPos.y, localPos.z);
                Cards[1].transform.localPosition = new Vector3(-160, localPos.y, localPos.z);
                Cards[3].transform.localPosition = new Vector3(160, localPos.y, localPos.z);
                Cards[4].transform.localPosition = new Vector3(320, localPos.y, localPos.z);

                isStartAnimation = false;

                // With no other guide running, inside a dungeon and guide flag 6 unset, action 6
                // starts and points at the first card.
                if (!NoviceGuideUI.IsDoNoviceGuideOrFuncOpen() && 
                    World.IsDungeon() && !MainPlayer.Instance.IsGuideFlagSet(6)) {

                    NoviceGuideUI.SetNoviceAction(6);
                    NoviceGuideUI.SetGuideUI_static(camera_,NovicePng ,"OnTurnCard", gameObject, NoviceGuideUI.ArrowDir.DOWN,false,
                        ErrorCodes.GetText(ErrorCodes.ClickCardBtnStr), false, Cards[0].gameObject );
                }
            }
        }
    }
}
