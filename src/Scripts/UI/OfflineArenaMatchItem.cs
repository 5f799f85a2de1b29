/*
 * One opponent slot in the arena window. SetDisplayInfo stores the opponent and fills its labels.
 * Releasing a press on the slot checks the remaining entries and asks for a free or paid fight
 * confirmation. Confirming makes MainPlayer start the fight against the stored opponent's Sn and
 * rank.
 */
using System.Linq;
using UnityEngine;

public class OfflineArenaMatchItem : MonoBehaviour
{
    public UILabel LabelName;
    public UILabel LabelLevel;
    public UILabel LabelRank;
    public UILabel LabelFightValue;
    public UISprite SpriteHead;

    OfflineArenaPlayerData TargetInfo = null;

    void OnPress(bool isDown)
    {
        if (!isDown)
        {
            ActivityReference Ref = Global.activity_mgr.GetReference((int)ActivityFunID.OfflineArena);
            if (Ref == null)
                return;

            int freeCount = Ref.FreeEnterCount;
            int extVipCount = MainPlayer.Instance.getVipOfflineArenaExtEnter();
            // Entry counts below free plus VIP extra are free, and the next PayEnterCount entries
            // cost SinglePay each. Beyond that, a no-count prompt shows. With 5 free, 1 VIP and 3
            // paid, counts 0–5 are free, 6–8 are paid, and 9 and above are refused.
            if (MainPlayer.Instance.GetActEnterCount((int)ActivityFunID.OfflineArena) < freeCount + extVipCount)
            {
                CommonMsgBoxUI.CreateCommonMsgBox(OnFightConfirmWindow, null, string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINEARENA_CONFIRM_FIGHT), TargetInfo.Name),
                 ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL), 0, UIWidget.Pivot.Center);
            }
            else if (MainPlayer.Instance.GetActEnterCount((int)ActivityFunID.OfflineArena) < (freeCount + extVipCount + Ref.PayEnterCount))
            {
                CommonMsgBoxUI.CreateCommonMsgBox(OnFightConfirmWindow, null, string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINEARENA_CONFIRM_FIGHT_PAY), Ref.SinglePay, TargetInfo.Name),
                 ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL), 0, UIWidget.Pivot.Center);
            }
            else
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.OFFLINE_ARENA_NO_COUNT));
            }
        }
    }

    void OnFightConfirmWindow(CommonMsgBoxUI.CommonMsg om)
    {
        // Only the first button starts the fight; any other click does nothing.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            MainPlayer.Instance.StartOfflineArenaFight(TargetInfo.Sn, TargetInfo.rank);
        }
    }

    public void SetDisplayInfo(OfflineArenaPlayerData data)
    {
        // Null data is ignored, so the slot keeps its previous opponent.
        if (data == null)
        {
            return;
        }

        TargetInfo = data;

        LabelName.text = data.Name;
        LabelLevel.text = string.Format("Lv{0}", data.Level);
        LabelRank.text = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_RANK), data.rank);
        LabelFightValue.text = data.FightValue.ToString();
        SpriteHead.spriteName = ClientRole.HeadUIname(data.Occupation);
    }
}
