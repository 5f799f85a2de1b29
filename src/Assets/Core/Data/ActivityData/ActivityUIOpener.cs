/*
 * Maps activity type numbers to opener callbacks and routes a request to enter an activity through
 * an entry check before running the matching opener. The static constructor fills the shared
 * dictionary once, before any member of the class is first used. Each opener registered here sends
 * a request or starts a move instead of building a window, so each one returns null.
 * GotoActivityByID checks the entry condition, shows a prompt and stops on most failures, and
 * otherwise passes the same number to Open.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActivityUIOpener
{
    /// <summary>
    /// Shared by all callers. Keys stay unique because RegOpener uses Add, so registering a number
    /// twice throws instead of replacing the earlier opener.
    /// </summary>
    static Dictionary<int, Opener> opener_dic = new Dictionary<int, Opener>();
    public delegate GameObject Opener();
    static ActivityUIOpener()
    {
        RegOpener(7, GoToWorldBoss);
        RegOpener(15, GoToPlaceTreasure);
        RegOpener(9, GotoOnlineHook);
        RegOpener(31, GotoGroupDungeon);
        RegOpener(16, GotoWarlords);
        RegOpener(11, GotoBloodyBattle);
        RegOpener(12, GotoBorrowArrow);
        RegOpener(33, GotoGroupTerritory);
        RegOpener(68, GotoCountryMelee);
        RegOpener(74, GotoFreeTreasure);
    }
    public static void RegOpener(int act_type, Opener opener)
    {
        opener_dic.Add(act_type, opener);
    }

    public static GameObject Open(int act_type)
    {
        Opener opener;
        // A number with no opener, or one registered with a null delegate, yields null rather than
        // an exception.
        if (opener_dic.TryGetValue(act_type, out opener) && opener != null)
        {
            return opener();
        }
        return null;
    }

    public static void GotoActivityByID(int ID)
    {
        int err = ActivityManager.CheckEnterCondition(ID);
        if (!ErrorCodes.IsOK(err))
        {
            // Stops with a prompt unless the ID is 55, or the error is OFFLINE_ARENA_NO_COUNT and
            // the ID is one of the six listed. For example, ID 12 failing with
            // OFFLINE_ARENA_NO_COUNT prompts and returns, while ID 55 goes on to Open whatever the
            // error.
            if ((err != ErrorCodes.OFFLINE_ARENA_NO_COUNT || (
                ID != 29 &&
                ID != 2 &&
                ID != 56 &&
                ID != 6 &&
                ID != 3 &&
                ID != 47)) &&
                ID != 55)
            {
                // Only the group-level error is formatted with the activity's GroupLevel as its
                // argument; every other error uses its plain text.
                GameMessgeUI.ShowPrompt(err == ErrorCodes.GROUP_ACTIVITY_LEVEL_NOT_ENOUGH ? ErrorCodes.GetTextFormat(err, Global.activity_mgr.GetReference(ID).GroupLevel) : ErrorCodes.GetText(err), false);
                return;
            }
        }
        ActivityUIOpener.Open(ID);
    }

    static GameObject GoToWorldBoss()
    {
        MainPlayer.Instance.EnterWorldBoss();
        return null;
    }

    static GameObject GoToPlaceTreasure()
    {
        MainPlayer.Instance.RequestPalaceTreasure();
        return null;
    }

    static GameObject GotoOnlineHook()
    {
        AutoMove.GotoNpcByChatType(6);
        return null;
    }
    public static GameObject GotoWarlords()
    {
        MainPlayer.Instance.RequestWarlordData();
        return null;
    }
    static GameObject GotoGroupDungeon()
    {
        MainPlayer.Instance.EnterGroupDungeon();
        return null;
    }
    public static GameObject GotoBloodyBattle()
    {
        using (MsgPacket.BloodyBattle msg = new MsgPacket.BloodyBattle())
        {
            msg.Send();
        }
        return null;
    }
    public static GameObject GotoBorrowArrow()
    {
        ActivityReference ar = Global.activity_mgr.GetReference(12);
        int freeCount = ar.FreeEnterCount;
        int payCount = ar.PayEnterCount;
        int actEnterCount = MainPlayer.Instance.GetActEnterCount(12);
        // Entry is allowed while the used count is below free plus paid entries. With 2 free, 1
        // paid and 3 used, 3 < 3 fails and the no-count prompt shows.
        if (actEnterCount < freeCount + payCount)
        {
            MainPlayer.Instance.EnterBorrowArrow();
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.OFFLINE_ARENA_NO_COUNT, false);
        }
        return null;
    }

    public static GameObject GotoGroupTerritory()
    {
        MainPlayer.Instance.RequestGroupTerritoryInfo();
        return null;
    }
    public static GameObject GotoCountryMelee()
    {
        MainPlayer.Instance.ReqCountryMeleeEnter();
        return null;
    }
    public static GameObject GotoFreeTreasure()
    {
        FreeTreasureUI.OpenUI();
        return null;
    }
}
