/*
 * Holds the player's current target. Setting curSelected caches the target's scene object and then
 * notifies the old role, the new role and the SelectedTargetChanged subscribers, in that order.
 * CheckSelectTarget drops a target that is too far from the main player.
 */
using System;
using UnityEngine;

public class GameData
{
    public GameData()
    {
    }

    public static event Action<ClientRole> SelectedTargetChanged;
    public static void OnSelectedTargetChanged(ClientRole oldSelected, ClientRole newSelected)
    {
        if (oldSelected != null)
            oldSelected.OnSelectChaged();
        if (newSelected != null)
            newSelected.OnSelectChaged();
        if (SelectedTargetChanged != null)
            SelectedTargetChanged(newSelected);
    }

    static ClientRole curSelected_ = null;
    public static ClientRole curSelected
    {
        set
        {
            if (curSelected_ != value)
            {
                ClientRole pOld = curSelected_;
                // The cached object is cleared first, so a null or unresolvable target leaves no
                // stale RoleObject behind.
                curSelectedRO_ = null;
                curSelected_ = value;
                if (curSelected_ != null)
                    curSelectedRO_ = RoleObject.Getrole(curSelected_);
                OnSelectedTargetChanged(pOld, curSelected_);
            }
        }

        get { return curSelected_; }
    }

    static RoleObject curSelectedRO_;
    public static RoleObject curSelectedRO
    {
        get { return curSelectedRO_; }
    }

    private static Vector3 curTargetPos_ = Vector3.zero;
    public static Vector3 curTargetPos
    {
        set { curTargetPos_ = value; }
        get { return curTargetPos_; }
    }

    public static void CheckSelectTarget()
    {
        // Both objects go through their implicit bool test. When that test fails but a role is
        // still selected, the scene object is looked up again.
        if (curSelectedRO_ && curSelectedRO_.Transform)
        {
            Vector3 p1 = curSelectedRO_.Transform.position;
            Vector3 p2 = RoleObject.mainPlayer.Transform.position;
            Vector3 p = p1 - p2;
            // Squared distance on the ground plane, ignoring height. A distance of 8 units or more
            // drops the target; for example, dx 6 and dz 6 give 72, which is at least 64.
            float dist = p.x * p.x + p.z * p.z;
            if (dist >= 8 * 8)
            {
                GameData.curSelected = null;
                curSelectedRO_ = null;
            }
        }
        else if(GameData.curSelected != null)
        {
            curSelectedRO_ = RoleObject.Getrole(curSelected_);
        }
    }
}
