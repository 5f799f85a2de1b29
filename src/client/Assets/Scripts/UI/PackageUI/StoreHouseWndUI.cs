/*
 * Controls the storehouse window through a static instance that is set in Awake and cleared in
 * OnDestroy, so GetInstance returns null after destruction. OpenWindow goes through WindowControl
 * with the STOREHOUSE id. Each enable shows the storehouse and bag panes, hides quick-sell and
 * resets paging. The page panel's callback then keeps the arrow buttons in step.
 */
using UnityEngine;

class StoreHouseWndUI : MonoBehaviour
{
    public static StoreHouseWndUI instance_;

    public UIPageScrollPanel pageStore;
    public GameObject btnStorePageLeft;
    public GameObject btnStorePageRight;

    public GameObject StoreHouseWnd;
    public GameObject BagWnd;
    public GameObject QuickSellWnd;

    public static void OpenWindow()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)CheckedWindowID.STOREHOUSE, true, true, true);
    }

    public void Awake()
    {
        instance_ = this;
        pageStore.OnPageIndexChange = OnPageStore;
    }

    public void OnDestroy()
    {
        instance_ = null;
    }

    /// <summary>
    /// Hides the left arrow on the first page and the right arrow on the last, so a single-page
    /// store hides both.
    /// </summary>
    void OnPageStore(int index)
    {
        if (pageStore.isFirstPage)
        {
            btnStorePageLeft.SetActive(false);
        }
        else
        {
            btnStorePageLeft.SetActive(true);
        }

        if (pageStore.isLastPage)
        {
            btnStorePageRight.SetActive(false);
        }
        else
        {
            btnStorePageRight.SetActive(true);
        }
    }

    public static StoreHouseWndUI GetInstance()
    {
        return instance_;
    }

    public static bool CheckWindowShow()
    {
        // activeInHierarchy is false when any parent is inactive, even if this object itself is
        // active.
        if (instance_ != null
            && instance_.gameObject.activeInHierarchy == true)
        {
            return true;
        }
        return false;
    }

    public void OnEnable()
	{
		if(StoreHouseWnd.activeInHierarchy == false) StoreHouseWnd.SetActive(true);
		if(BagWnd.activeInHierarchy == false) BagWnd.SetActive(true);
		if(QuickSellWnd.activeInHierarchy == true) QuickSellWnd.SetActive(false);
        pageStore.ReSet();
    }    

    private void OnCloseBtnClick()
    {
        instance_.gameObject.SetActive(false);
    }
}
