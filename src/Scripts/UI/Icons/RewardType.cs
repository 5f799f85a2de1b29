/*
 * Base for reward icons: name label, Target, Count_ for subclasses. Defaults report count 0 and no
 * mark.
 */
using UnityEngine;

public class RewardType : MonoBehaviour
{
    public UILabel NameLabel;

    public GameObject Target; 

    protected int Count_ = 0;

    public virtual int GetCount()
    {
        return 0;
    }

    public virtual bool ShowMark()
    {
        return false;
    }

    public virtual bool IsTargetActive()
    {
        return Target != null ? Target.activeSelf : false;
    }     
}
