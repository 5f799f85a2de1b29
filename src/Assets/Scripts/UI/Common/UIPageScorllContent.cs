/*
 * Turns drag gestures into paged scrolling, using the UIPageScrollPanel found on PanelObj for
 * direction, page size and page index. While the pointer drags, OnDrag moves ScrollUIObj by the
 * pointer's world-space movement along the panel's axis and sums that movement. On release,
 * OnPress compares the sum with PageOffset to step the page index and arms a snap. Update then
 * eases ScrollUIObj toward the current page's local position until it lands, and also reacts to
 * the panel's ForcePage flag. The drag, release and update handlers do nothing while the panel is
 * missing or disabled.
 */
using System;
using UnityEngine;

public class UIPageScorllContent : MonoBehaviour
{
	/// <summary>
	/// Set by OnDrag and cleared on release or click; Update only snaps while this is false, so a
	/// drag in progress is not pulled back.
	/// </summary>
	private bool
		IsOnDrag;

	public GameObject PanelObj;
	private UIPageScrollPanel ScrollPanel_;
	public GameObject ScrollUIObj;
	public Camera uiCamera;

	//翻页
	private bool
		PageChange_;

	/// <summary>
	/// Previous pointer coordinate on the scroll axis in world units; 0 means no sample yet, so the
	/// first drag event only records a position.
	/// </summary>
	private float
		LastMouse_;

	private float
		DeltaCount_;

	/// <summary>
	/// True from the first drag until Update finishes snapping, so callers can tell the page is
	/// still moving.
	/// </summary>
	private bool IsOnScroll_;

	// Use this for initialization
	private void Start ()
	{
		if(null != PanelObj)
		{
			ScrollPanel_ = PanelObj.GetComponent <UIPageScrollPanel>();
		}
	}

	public bool IsOnScroll()
	{
		return IsOnScroll_;
	}
	
	private void OnDrag (Vector2 delta)
	{
		if (ScrollPanel_ == null || ScrollPanel_.enabled == false)
			return;

		Vector3 worldPos = Input.mousePosition;
		// Pixels become a 0..1 viewport coordinate, clamped so a pointer outside the window maps
		// to the screen edge.
		worldPos.x = Mathf.Clamp01(worldPos.x/Screen.width);
		worldPos.y = Mathf.Clamp01(worldPos.y/Screen.height);

		if(uiCamera == null)
			return;

		worldPos = uiCamera.ViewportToWorldPoint(worldPos);
		if (ScrollPanel_.direction == UIPageScrollPanel.DirectionEnum.Horizontal)
		{
			// Example: LastMouse_ 0.20 and a new x of 0.15 move the content by -0.05 and leave
			// DeltaCount_ at -0.05, a drag toward the next page.
			if(this.LastMouse_ != 0)
			{
				ScrollUIObj.transform.position = new Vector3(ScrollUIObj.transform.position.x + (worldPos.x - LastMouse_),
					ScrollUIObj.transform.position.y, ScrollUIObj.transform.position.z);
				DeltaCount_ += worldPos.x - LastMouse_;
			}
			this.LastMouse_ = worldPos.x;
		}
		else
		{
			if(this.LastMouse_ != 0)
			{			
				ScrollUIObj.transform.position = new Vector3(ScrollUIObj.transform.position.x,
					ScrollUIObj.transform.position.y + (worldPos.y - LastMouse_), ScrollUIObj.transform.position.z);

				DeltaCount_ += worldPos.y - LastMouse_;
			}
			this.LastMouse_ = worldPos.y;
		}
		this.IsOnDrag = true;
		IsOnScroll_ = true;
	}
	
	private void OnPress (bool down)
	{
		if (ScrollPanel_ == null || ScrollPanel_.enabled == false)
			return;

		if (down == true)
			return;

		// Horizontal: a leftward drag (negative sum) longer than PageOffset goes to the next page,
		// and a rightward one goes to the previous page; vertical uses the opposite signs. The
		// index checks keep the page within 0..PageCount-1, and the two tests need opposite signs,
		// so at most one fires.
		if (ScrollPanel_.direction == UIPageScrollPanel.DirectionEnum.Horizontal)
		{
			if (ScrollPanel_.CurPageIndex < ScrollPanel_.PageCount -1 && DeltaCount_ < 0 &&
			    Math.Abs(DeltaCount_) > (float)(ScrollPanel_.PageOffset))
			{
				ScrollPanel_.IncPageIndex();
				IsOnScroll_ = true;
			}
			if (ScrollPanel_.CurPageIndex > 0 && DeltaCount_ > 0 &&
			    Math.Abs(DeltaCount_) > (float)(ScrollPanel_.PageOffset))
			{
				ScrollPanel_.DecPageIndex();
				IsOnScroll_ = true;
			}
		}
		else
		{
			if (ScrollPanel_.CurPageIndex < ScrollPanel_.PageCount -1 && DeltaCount_ > 0 &&
			    Math.Abs(DeltaCount_) > (float)(ScrollPanel_.PageOffset))
			{
				ScrollPanel_.IncPageIndex();
				IsOnScroll_ = true;
			}
			if (ScrollPanel_.CurPageIndex > 0 && DeltaCount_ < 0 &&
			    Math.Abs(DeltaCount_) > (float)(ScrollPanel_.PageOffset))
			{
				ScrollPanel_.DecPageIndex();
				IsOnScroll_ = true;
			}
		}
		// Any movement marks scrolling, so the snap below also runs after a drag too short to
		// change page.
		if (Math.Abs(DeltaCount_) > 0)
			IsOnScroll_ = true;

		// PageChange_ makes Update snap; zeroing LastMouse_ and DeltaCount_ makes the next drag
		// start fresh.
		this.PageChange_	= true;
		this.LastMouse_		= 0;
		this.IsOnDrag		= false;
		this.DeltaCount_	= 0;
	}

	// Update is called once per frame
	private void Update ()
	{
		if (ScrollPanel_ == null || ScrollPanel_.enabled == false)
			return;

		// A page set on the panel side starts the same snap as a released drag; clearing ForcePage
		// stops it from retriggering.
		if(ScrollPanel_.ForcePage)
		{
			this.PageChange_ = true;
			ScrollPanel_.ForcePage = false;
		}

		if (this.IsOnDrag == false)
		{
			//拖拽动作已经停止
			if (this.PageChange_ == true)
			{
				if (ScrollPanel_.direction == UIPageScrollPanel.DirectionEnum.Horizontal)
				{
					// Page n sits at BeginPos.x - n*PageWith; e.g. BeginPos.x 0, PageWith 400,
					// page 2 gives -800.
					Vector3 endposx = new Vector3(ScrollPanel_.BeginPos.x - ((ScrollPanel_.CurPageIndex)*(float)ScrollPanel_.PageWith),
					                              ScrollPanel_.BeginPos.y, ScrollPanel_.BeginPos.z);
					// Lerping by Time.deltaTime*5 closes about 8% of the remaining gap per frame
					// at 60 fps, so motion slows near the target.
					ScrollUIObj.transform.localPosition = Vector3.Lerp(ScrollUIObj.transform.localPosition,
					                                          new Vector3(endposx.x, ScrollPanel_.BeginPos.y,
					                                                      ScrollPanel_.BeginPos.z), Time.deltaTime*5);

					// Within 5 local units the position is set exactly and the snap ends.
					if (Math.Abs(ScrollUIObj.transform.localPosition.x - endposx.x) < 5)
					{
						ScrollUIObj.transform.localPosition = new Vector3(ScrollPanel_.BeginPos.x - ((ScrollPanel_.CurPageIndex)*(float)ScrollPanel_.PageWith),
						                                                  ScrollPanel_.BeginPos.y, ScrollPanel_.BeginPos.z);
						this.PageChange_ = false;
						IsOnScroll_ = false;
						ScrollPanel_.ForcePage = false;
					}
				}
				else
				{
					Vector3 endposy = new Vector3(ScrollPanel_.BeginPos.x,
					                              ScrollPanel_.BeginPos.y + (ScrollPanel_.CurPageIndex)*(float)ScrollPanel_.PageHeight,
					                              ScrollPanel_.BeginPos.z);
					ScrollUIObj.transform.localPosition = Vector3.Lerp(ScrollUIObj.transform.localPosition,
					                                          new Vector3(ScrollPanel_.BeginPos.x, endposy.y,
					                                                      ScrollPanel_.BeginPos.z), Time.deltaTime*5);

					if (Math.Abs(ScrollUIObj.transform.localPosition.y - endposy.y) < 5)
					{
						ScrollUIObj.transform.localPosition = new Vector3(ScrollPanel_.BeginPos.x, 
						                                                  ScrollPanel_.BeginPos.y + (ScrollPanel_.CurPageIndex)*(float)ScrollPanel_.PageHeight,
						                                                  ScrollPanel_.BeginPos.z);
						this.PageChange_ = false;
						IsOnScroll_ = false;
						ScrollPanel_.ForcePage = false;
					}			
				}
			}
		}
	}

	private void OnClick()
	{
		IsOnDrag = false;
	}
}
