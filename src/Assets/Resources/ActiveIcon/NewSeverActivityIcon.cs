/*
 * Shows a new-server activity button with a count badge and toggles a child panel on click. The
 * static instance_ points at the live component between Awake and OnDestroy. Activity-open and
 * hot-count events both lead to UpdateCount. UpdateCount hides the whole object outside the normal
 * world state or when no hot activity is valid; otherwise it shows the active hot count and lays
 * out the grid again.
 */
using UnityEngine;

public class NewSeverActivityIcon : MonoBehaviour
{
    public GameObject child;
    public GameObject effect;
    public UILabel Countlabel;
    public UIGrid grid;

    public static NewSeverActivityIcon instance_;
    public GameObject[] childs;



    private int count_;
    public GameObject[] Mutexobjs;//所有互斥弹框，点击的时候，自动关闭隐藏

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActiveHotCount -= OnHotActivityCountChanged;
    }

    void OnEnable()
    {
        // Removing before adding keeps a single subscription per handler even if OnEnable runs
        // several times. The handlers stay attached while the object is inactive, which lets
        // UpdateCount switch it back on, and they are dropped in OnDestroy.
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
        ActivityManager.OnEvent_ActiveHotCount -= OnHotActivityCountChanged;
        ActivityManager.OnEvent_ActiveHotCount += OnHotActivityCountChanged;
    }

    void OnActivityOpen(ActivityReference ar, int count)
    {
        // Openings of other activities are ignored, and count is not read.
        if (ar.ID != (int)ActivityReference.TYPE.NEW_SERVER_GIFT)
            return;

        UpdateCount();
    }

    void OnHotActivityCountChanged(int count)
    {
        UnityEngine.Debug.Log("*****OnHotActivityCountChanged " + count);
        UpdateCount();
    }

    void UpdateCount()
    {
        if (!World.IsNormal())
        {
            gameObject.SetActive(false);
            return;
        }

        bool isValidActivity = false;      

        // ValidHotCount decides visibility while ActiveHotCount feeds the badge; for example,
        // valid 2 and active 0 shows the icon without a number.
        if (Global.activity_mgr.ValidHotCount > 0)
        {
            isValidActivity = true;
        }

        UnityEngine.Debug.Log("*****UpdateCount " + Global.activity_mgr.ValidHotCount);

        if (!isValidActivity)
        {
            gameObject.SetActive(false);
            return;
        } 

        count_ = Global.activity_mgr.ActiveHotCount;
        Countlabel.text = count_.ToString();
        Countlabel.gameObject.SetActive(count_ > 0);

        gameObject.SetActive(true);
        // Lays out the grid immediately instead of deferring with repositionNow.
        grid.Reposition();
    }

    void OnClick()
    {
        // After toggling, the other panels are closed only when the child ended up visible in the
        // hierarchy.
        child.SetActive(!child.activeSelf);
        if(child.activeInHierarchy)
        {
            for (int i = 0; i < Mutexobjs.Length; i++)
            {
                if (Mutexobjs[i].activeInHierarchy)
                {
                    Mutexobjs[i].SetActive(false);
                }
            }
        }
    }
}
