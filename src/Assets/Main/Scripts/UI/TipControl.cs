/*
 * Positions a tip panel near a screen point, shows it after a short delay and hides it when the
 * player clicks outside it. SetTipPos and SetTipScreenPos place the panel and arm the delayed
 * show. Update activates the panel once 0.36 seconds of real time have passed and sets up any
 * pending novice-guide step. The TopLeft and BottomRight markers give the panel's screen bounds,
 * which are used both for placement and for click hit testing.
 */
using UnityEngine;
using Games.GlobalDefine;
using Games.LogicObj;

public class TipControl : MonoBehaviour {
    public GameObject TopLeft;
    public GameObject BottomRight;
	public GameObject TipPanel;
    public GameObject BtnObj;
    public Camera uiCamera;
    public GameObject ItemBtn;
    /// <summary>
    /// Set by both positioning methods and cleared when the panel appears, is broken off or is
    /// closed.
    /// </summary>
    public bool BeginShowTip = false;    
	public float BeginShowTipTime = 0;

    void Awake()
    {
        if (TipPanel)
        { 
		    TipPanel.SetActive(false);
        }
	}

    private void DoNoviceGuide()
    {
        // Guide action 2 points the arrow at the equip handler and action 18 at the use handler.
        // At most one of them is set up per show.
        if (NoviceGuideUI.IsDoNoviceGuideAction(2))
        {
            NoviceGuideUI.SetGuideUI_static(uiCamera, ItemBtn, "OnEquipItem", base.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClickEquipStr));
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction(18))
        {
            NoviceGuideUI.SetGuideUI_static(uiCamera, ItemBtn, "OnUseItemBtnClick", base.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClickUseTreasuryStr));
        }
        
    }
	void Update()
	{
        // realtimeSinceStartup keeps the delay running even when the time scale is zero.
        if (BeginShowTip && BeginShowTipTime + 0.36f < Time.realtimeSinceStartup && !TipPanel.activeInHierarchy)
        {
            TipPanel.SetActive(true);
            DoNoviceGuide();
            BeginShowTip = false;
            return;
        }

		if (Input.GetMouseButtonDown(0)) {
			Vector3 mousePosition=Input.mousePosition;
	    	// The click is converted to viewport coordinates clamped to 0..1, then to UI world
	    	// space, so it can be compared with the corner markers.
	    	mousePosition.x = Mathf.Clamp01(mousePosition.x / Screen.width);
	   		mousePosition.y = Mathf.Clamp01(mousePosition.y / Screen.height);
			if(uiCamera==null)return;
	    	mousePosition=uiCamera.ViewportToWorldPoint(mousePosition);
			if(mousePosition.x<BottomRight.transform.position.x
			   &&mousePosition.y>BottomRight.transform.position.y
			   &&mousePosition.x>TopLeft.transform.position.x
			   &&mousePosition.y<TopLeft.transform.position.y)
			{
			}
			else
			{
                // Clicks inside the marker rectangle do nothing. Outside it, the panel closes
                // unless a novice guide or function-open step is active.
                if (TipPanel.activeInHierarchy && !NoviceGuideUI.IsDoNoviceGuideOrFuncOpen())
                {
					TipPanel.SetActive(false);
                }
			}
		}
	}

    public void BreakOffTipShow()
    {
        BeginShowTip = false;
        if (TipPanel.activeInHierarchy)
        {
            TipPanel.SetActive(false);
        }
    }

    public void SetTipPos(Vector3 pos)
    {
        Vector3 tmp = uiCamera.ScreenToWorldPoint(pos);
        // On the right half of the screen the panel is shifted left by its own width so that it
        // opens toward the centre.
        if (pos.x > Screen.width / 2)
        {
            tmp.x = tmp.x - (BottomRight.transform.position.x - TopLeft.transform.position.x);
        }
        TipPanel.transform.position = tmp;

        Vector3 bottomRight = uiCamera.WorldToScreenPoint(BottomRight.transform.position);
        Vector3 topLeft = uiCamera.WorldToScreenPoint(TopLeft.transform.position);

        // If the bottom edge falls below the screen, the panel is raised by its height above the
        // screen bottom. If the top edge is above the screen, the top is pinned to the screen top.
        if ((int)bottomRight.y < 0)
        {
            Vector3 k = uiCamera.ScreenToWorldPoint(new Vector3(0, 0, 0));
            float y = k.y - (BottomRight.transform.position.y - TopLeft.transform.position.y);

            tmp = new Vector3(tmp.x, y, tmp.z);
        }
        else if ((int)topLeft.y > Screen.height)
        { 
            Vector3 k = uiCamera.ScreenToWorldPoint(new Vector3(0, Screen.height, 0));
            float y = k.y ;

            tmp = new Vector3(tmp.x, y, tmp.z);
        }

        // The left edge is pinned to the screen's left. If instead the right edge passes the
        // screen width, the panel moves left so that its right edge meets it.
        if ((int)topLeft.x < 0)
        {
            Vector3 k = uiCamera.ScreenToWorldPoint(new Vector3(0, 0, 0));
            float x = k.x ;

            tmp = new Vector3(x, tmp.y, tmp.z);
        }
        else if ((int)bottomRight.x > Screen.width)
        {
            Vector3 k = uiCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0));
            float x = k.x - (BottomRight.transform.position.x - TopLeft.transform.position.x);

            tmp = new Vector3(x, tmp.y, tmp.z);
        }
        TipPanel.transform.position = tmp;
        BeginShowTip = true;
        BeginShowTipTime = Time.realtimeSinceStartup;
    }

    public void SetTipScreenPos(Vector3 pos)
    { 
        // Works in screen pixels. Example: pos.x 900 with a width of 200 on a 1000-pixel screen
        // flips to 700. A point closer than one panel height to the bottom is raised to that
        // height.
        if (pos.x + GetTipWidth() > Screen.width)
        { 
            pos.x = pos.x - GetTipWidth();
        }
        // Reads the marker's current screen position, taken from before this placement, not from
        // pos.
        if (topLeftX() < 0)
        {
            pos.x = 0;
        }
        if (pos.y - GetTipHeight() < 0)
        {
            pos.y = GetTipHeight();
        }
        Vector3 transformPos = uiCamera.ScreenToWorldPoint(pos);
        TipPanel.transform.position = transformPos;
        BeginShowTip = true;
        BeginShowTipTime = Time.realtimeSinceStartup;
    }

    public float topLeftX()
    {
        return uiCamera.WorldToScreenPoint(TopLeft.transform.position).x;
    }

    /// <summary>
    /// Width and height come from the markers' screen positions, so they follow the camera and the
    /// panel scale.
    /// </summary>
    public float GetTipWidth()
    {
        Vector3 topLeft = uiCamera.WorldToScreenPoint(TopLeft.transform.position);
        Vector3 bottomRight = uiCamera.WorldToScreenPoint(BottomRight.transform.position);
        return bottomRight.x - topLeft.x;
    }

    public float GetTipHeight()
    {
        Vector3 topLeft = uiCamera.WorldToScreenPoint(TopLeft.transform.position);
        Vector3 bottomRight = uiCamera.WorldToScreenPoint(BottomRight.transform.position);
        return topLeft.y - bottomRight.y;
    }

    public void Close()
    {
        if (TipPanel.activeInHierarchy)
        {
            BeginShowTip = false;
            TipPanel.SetActive(false);
        }
    }
}
