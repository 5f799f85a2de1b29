/*
 * Holds the paging state for a scroll panel: current index, page count, page size, drag threshold,
 * direction and the origin BeginPos captured in Awake. Indexes change through IncPageIndex,
 * DecPageIndex, SetPage, SetPageDirect or ReSet, and each notifies OnPageIndexChange subscribers
 * and updates the optional forward and back buttons. SetPage, forwardPage and backwardPage only
 * set ForcePage and leave the animation to the scroll content component that reads it.
 * SetPageDirect and ReSet move this object at once.
 */
using UnityEngine;

public class UIPageScrollPanel : MonoBehaviour
{
	public enum DirectionEnum
	{
		Horizontal = 0,		//水平
		Vertical,			//垂直
	};

	//翻页
	public int			CurPageIndex_	= 0;
	//拖动偏移多少将进行翻页.
	public float		PageOffset		= 0;

	public float		PageWith		= 0;
	
	public float		PageHeight		= 0;
	
	public int			PageCount		= 0;
    	
	public bool			ForcePage		= false;

	public DirectionEnum		direction	= DirectionEnum.Horizontal;
	
	public int 				CurPageIndex
	{
		get
		{
			return CurPageIndex_;
		}
		set
		{
			CurPageIndex_ = value;
		}
	}

	public delegate void OnPageIndexChangeDlg(int curPageIndex);
	public OnPageIndexChangeDlg OnPageIndexChange;

	public Vector3 		BeginPos;

	private bool isAwake = false;

	public GameObject FowardPageBtn;
	
	public GameObject BackPageBtn;

	public bool ShowBtns = false;
	
	// Use this for initialization
	private void Awake ()
	{
		if(direction == DirectionEnum.Horizontal)
		{
			// Horizontal BeginPos is page 0's position, found by adding back the starting page's
			// offset; e.g. local x -800, PageWith 400 and index 2 give BeginPos.x 0, matching the
			// BeginPos.x - n*PageWith layout.
			this.BeginPos = base.gameObject.transform.localPosition;
			BeginPos.x += PageWith*CurPageIndex;
		}
		else
		{
			this.BeginPos = base.gameObject.transform.localPosition;
			BeginPos.y += PageHeight*CurPageIndex;
		}
		this.isAwake = true;
	}
	
	private void OnEnable()
	{
		OnPageChange();
	}
	
	/// <summary>
	/// Before Awake has run, BeginPos is unset, so the current local position serves as the origin.
	/// </summary>
	private Vector3 GetBeginPos()
	{
		if (isAwake)
			return BeginPos;
		else
			return gameObject.transform.localPosition;
	}

	//如果滚动面板回到起始点
	public void ReSet()
	{
		// Does nothing before Awake; afterwards it goes to page 0, notifies subscribers, updates
		// the buttons and jumps this object to BeginPos without animation.
		if (isAwake)
		{
			CurPageIndex = 0;

			if(OnPageIndexChange != null)
			{
				OnPageIndexChange(CurPageIndex);
			}

			OnPageChange();
			
			base.gameObject.transform.localPosition = GetBeginPos();
				
		}
	}

	public void SetPageDirect(int pageIndex)
	{
		if (pageIndex < 0) return;
 
		CurPageIndex = pageIndex;

		if(OnPageIndexChange != null)
		{
			OnPageIndexChange(CurPageIndex);
		}
		OnPageChange();

		// Unlike SetPage, this moves the panel immediately: horizontal pages step left by
		// PageWith, and vertical pages step up by PageHeight.
		Vector3 posAdd = GetBeginPos();
		if (direction == DirectionEnum.Horizontal)
		{
			posAdd.x -= PageWith * pageIndex;
			gameObject.transform.localPosition = posAdd;
		}
		else
		{
			posAdd.y += PageHeight * pageIndex;
			gameObject.transform.localPosition = posAdd;
		}
	}
	
	public void OnPageChange()
	{
		// Buttons are only touched when ShowBtns is set, and then both button objects must be
		// assigned; a button is toggled only when its active state differs.
		if(ShowBtns)
		{
			if(CurPageIndex >= PageCount - 1 && FowardPageBtn.activeSelf)
			{
				FowardPageBtn.SetActive(false);
			}
			
			if(CurPageIndex > 0 && !BackPageBtn.activeSelf)
			{
				BackPageBtn.SetActive(true);
			}
			
			if(CurPageIndex <= 0  && BackPageBtn.activeSelf)
			{
				BackPageBtn.SetActive(false);
			}
			if(CurPageIndex < PageCount && !FowardPageBtn.activeSelf)
			{
				FowardPageBtn.SetActive(true);
			}
		}
	}
	
	public void IncPageIndex()
	{
		CurPageIndex++;

		if(OnPageIndexChange != null)
		{
			OnPageIndexChange(CurPageIndex);
		}

		if(ShowBtns)
		{
			if(CurPageIndex >= PageCount - 1 && FowardPageBtn.activeSelf)
			{
				FowardPageBtn.SetActive(false);
			}
			
			if(CurPageIndex > 0 && !BackPageBtn.activeSelf)
			{
				BackPageBtn.SetActive(true);
			}
		}

	}
	
	public void DecPageIndex()
	{
		CurPageIndex--;

		if(OnPageIndexChange != null)
		{
			OnPageIndexChange(CurPageIndex);
		}

		if(ShowBtns)
		{
			if(CurPageIndex <= 0  && BackPageBtn.activeSelf)
			{
				BackPageBtn.SetActive(false);
			}
			if(CurPageIndex < PageCount && !FowardPageBtn.activeSelf)
			{
				FowardPageBtn.SetActive(true);
			}
		}
	}
	
	public void SetPage(int pageIndex)
	{
		if (pageIndex < 0)
			return;
		this.CurPageIndex = pageIndex;
		// ForcePage makes the scroll content animate to the new page on its next Update.
		ForcePage = true;

		if(OnPageIndexChange != null)
		{
			OnPageIndexChange(CurPageIndex);
		}

		OnPageChange();
	}
	
	public void forwardPage()
	{
		// The lower bound is checked here, not in DecPageIndex.
		if(CurPageIndex > 0)
		{
			DecPageIndex();
			ForcePage = true;
		}
	}
	
	public void backwardPage()
	{
		// The upper bound is checked here, not in IncPageIndex; ForcePage then requests the
		// animated snap.
		if(CurPageIndex < PageCount - 1)
		{
			IncPageIndex();
			ForcePage = true;
		}
	}
	
	public bool isFirstPage
	{
		get
		{
			return 0 == CurPageIndex;
		}
	}
	
	public bool isLastPage
	{
		get
		{
			// An empty panel (PageCount 0) counts as being on its last page.
			return CurPageIndex == PageCount - 1 || PageCount == 0;
		}
	}

	public void RegisterOnPageChange(OnPageIndexChangeDlg func)
	{
		OnPageIndexChange += func;
	}

	public void UnRegisterOnPageChange(OnPageIndexChangeDlg func)
	{
		OnPageIndexChange -= func;
	}

	private void OnFowardPage()
	{
		forwardPage();
	}

	private void OnBackPage()
	{
		backwardPage();
	}

}
