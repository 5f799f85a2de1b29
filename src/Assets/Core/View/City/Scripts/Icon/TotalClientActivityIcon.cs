/*
 * Container button that polls a set of RewardType icons every frame. It sums their counts into a
 * badge, shows an effect if any reports a mark, re-lays out its own grid when the set of active
 * icons changes, and stretches a background to fit the number of rows. Clicking toggles the child
 * panel and closes the mutually exclusive objects; any mouse release or touch while no UI is
 * pressed closes it again. Members are protected so the subclass shares this behaviour.
 */
using UnityEngine;

public class TotalClientActivityIcon : MonoBehaviour
{
    public GameObject child;
    public GameObject effect;
    public UILabel Countlabel;
    public GameObject[] Mutexobjs;
    public RewardType[] Rewards;
    public UIGrid grid;
    
    public int offeset = 10;
    public UIGrid GridSelf;
    public Transform backTF_;
    public int CurrentLine;
    /// <summary>
    /// Bit i set means Rewards[i] was active last frame; it is compared with the new mask to detect
    /// changes.
    /// </summary>
    int BitMark;

    protected void Start()
    {
        gameObject.SetActive(World.IsCity());
        grid.Reposition();
    }

    protected void Update()
    {
        int count = 0;
        int activecount = 0;
        bool shouldShowEffect = false;
        int FinalMark = 0;

        
        for (int i = 0; i < Rewards.Length; i++)
        {
            if (null == Rewards[i]) 
                continue;

            if (Rewards[i].IsTargetActive())
            {
                activecount++;
                // For int, C# uses only the low five bits of the shift count, so entries 0 and 32
                // would share a bit.
                FinalMark |= (1<<i);
            }
            count += Rewards[i].GetCount();
            if (!shouldShowEffect &&
                Rewards[i].ShowMark())
                shouldShowEffect = true;
        }

        if (BitMark != FinalMark)
        {
            GridSelf.repositionNow = true;
            BitMark = FinalMark;
        }

        effect.SetActive(shouldShowEffect);
        if (Countlabel != null && Countlabel.transform.parent)
        {
            if (count > 0)
            {
                Countlabel.transform.parent.gameObject.SetActive(true);
                Countlabel.text = count.ToString();
            }
            else
            {
                Countlabel.transform.parent.gameObject.SetActive(false);
            }
        }
        // Rounds up to whole rows, so maxPerLine must be nonzero. With 5 active and 4 per line, 5
        // % 4 = 1, so 5 / 4 = 1 plus 1 gives 2 rows.
        if (activecount % GridSelf.maxPerLine > 0)
        {
            activecount /= GridSelf.maxPerLine;
            activecount++;
        }
        else
        {
            activecount /= GridSelf.maxPerLine;
        }
        if (activecount != CurrentLine)
        {
            CurrentLine = activecount;
            Vector3 scale = backTF_.localScale;
            // For example, 2 rows with cellHeight 60 and offeset 10 give a y scale of 130.
            scale.y = CurrentLine * GridSelf.cellHeight + offeset;
            backTF_.localScale = scale;
        }

        // While a UI element is pressed, the close check below is skipped, so that press does not
        // close the panel.
        if (UIManager.isUIPressed())
        {
            return;
        }

        if (Input.GetMouseButtonUp(0) ||
            Input.GetMouseButtonUp(1) ||
            Input.GetMouseButtonUp(2) ||
            Input.touchCount > 0)
        {
            child.SetActive(false);
        }
    }

    protected void OnClick()
    {
        child.SetActive(!child.activeSelf);
        // activeInHierarchy is checked, so nothing is closed while a parent keeps the child
        // inactive.
        if (child.activeInHierarchy)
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
