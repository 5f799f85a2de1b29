/*
 * Runs the rename-card dialog. GetItemInfo hands in the card item and its bag slot, and the
 * subclass Init writes the card's day count into Time. On confirm, PlayerRenameCardView loads the
 * player's rename cooldown and runs CheckNewName. If the name passes, it sends a rename message
 * carrying the new name and the bag index. RenameCardCommon holds the shared checks and cooldown
 * text, which subclasses feed through GetCoolDownTicks and Init.
 */
using Nums;
using System;
using UnityEngine;

public abstract class RenameCardCommon : MonoBehaviour
{
    /// <summary>
    /// A TimeSpan tick is 100 ns, so 10,000,000 ticks make one second. Each unit of cooldown
    /// difference is therefore read as one second.
    /// </summary>
    protected const int NS = 10000000;
    protected int bagIndex = -1;
    public UIInput NewName;
    public UILabel Time;
    protected uint coolDownTicks;
    protected long coolDownSpanNS;
    protected ClientItem itemInfo;

    protected abstract void Init();
    protected abstract void GetCoolDownTicks();

    public void GetItemInfo(ClientItem itemInfo, int bagIndex)
    {
        if (itemInfo == null)
            return;

        this.itemInfo = itemInfo;
        this.bagIndex = bagIndex;
        Init();
    }

    protected string GetRemain()
    {
        string remain = string.Empty;
        // Reports only the largest non-zero unit. A 90,000 difference is 1 day and 1 hour and
        // shows as 1 plus the day text. Anything under a minute shows the last-minute text.
        TimeSpan span = new TimeSpan(coolDownSpanNS);
        if (span.Days > 0)
        {
            remain = span.Days.ToString() + ErrorCodes.GetText(ErrorCodes.RENAME_DAY);
        }
        else if (span.Hours > 0)
        {
            remain = span.Hours.ToString() + ErrorCodes.GetText(ErrorCodes.RENAME_HOUR);
        }
        else if (span.Minutes > 0)
        {
            remain = span.Minutes.ToString() + ErrorCodes.GetText(ErrorCodes.RENAME_MINUTE);
        }
        else
        {
            remain = ErrorCodes.GetText(ErrorCodes.RENAME_LAST_MINUTE);
        }
        remain = string.Format(ErrorCodes.GetText(ErrorCodes.RENAME_NEED), remain);
        return remain;
    }

    /// <summary>
    /// Stops at the first failure and shows its prompt. The order is: empty name, active cooldown,
    /// NameChecker rejection with limit 14, then a bad-word match.
    /// </summary>
    protected bool CheckNewName(string NewName)
    {
        if (NewName.Length == 0)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.STATUS_ROLE_NAME_EMPTY);
            return false;
        }
        if (IsCoolDown())
        {
            GameMessgeUI.ShowPrompt(GetRemain());
            return false;
        }
        if (!NameChecker.IsValid(NewName, 14))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.STATUS_INVALID_ROLE_NAME);
            return false;
        }
        if (Global.chatBadWord_.Match(NewName))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.STATUS_INVALID_ROLE_NAME);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Also stores the remaining span that GetRemain formats, so GetRemain gives a current value
    /// only after this has returned true.
    /// </summary>
    protected bool IsCoolDown()
    {
        if (coolDownTicks > XYTime.ServerTick)
        {
            coolDownSpanNS = ((long)coolDownTicks - (long)XYTime.ServerTick) * NS;
            return true;
        }
        return false;
    }

    public void ChangedNameSuccess(int success)
    {
        GameMessgeUI.ShowPrompt(success);
    }

    public void OnClose()
    {
        NewName.text = string.Empty;
        gameObject.SetActive(false);
    }



}

public class PlayerRenameCardView : RenameCardCommon
{
    public static PlayerRenameCardView instance;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        instance = null;
    }

    public static void OpenMainPlayerRenameCardView()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)WindowIdDefine.U_PlayerRename, true);
    }

    void OnConfirm()
    {
        // The cooldown must be loaded before CheckNewName compares it with the server tick. The
        // input is cleared afterwards whether or not the message was sent.
        GetCoolDownTicks();
        if (CheckNewName(NewName.text))
        {
            using (MsgPacket.PlayerReNameCardMsg msg = new MsgPacket.PlayerReNameCardMsg())
            {
                msg.SetNewName(NewName.text, bagIndex);
                msg.Send();
            }
        }
        NewName.text = string.Empty;
    }

    protected override void GetCoolDownTicks()
    {
        coolDownTicks = MainPlayer.Instance.ChangePlayerNameTime;
    }

    protected override void Init()
    {
        if (itemInfo == null)
            return;

        ItemReference itemRef = Global.item_mgr.GetReference(itemInfo.reference.ID);

        if (itemRef == null)
            return;

        if (itemRef.UseCondition == null || itemRef.UseCondition.Length == 0)
            return;

        // Integer division of p1 by 86400: 604800 gives 7, and 100000 truncates to 1.
        int day = itemRef.UseCondition[0].p1 / (60 * 60 * 24);
        string timeInfo = ErrorCodes.GetTextFormat(ErrorCodes.PLAYER_RENAME_CARD_LABEL5, day);

        Time.text = timeInfo;
    }
}
