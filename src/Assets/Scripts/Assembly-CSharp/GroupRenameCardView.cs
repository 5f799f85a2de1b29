/// <summary>
/// 帮会改名卡: 团长输入新帮会名, 冷却时间内不能改
/// </summary>
public class GroupRenameCardView : RenameCardCommon
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever the window does not exist.
    /// </summary>
    public static GroupRenameCardView instance;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        instance = null;
    }

    public static void OpenGroupRenameCardView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_RENAM_CARD_VIEW, true);
    }

    void OnConfirm()
    {
        // Refreshes coolDownTicks from the player before the name check runs.
        GetCoolDownTicks();
        if (CheckNewName(NewName.text))
        {
            using (MsgPacket.GroupReNameCardMsg msg = new MsgPacket.GroupReNameCardMsg())
            {
                msg.SetNewName(NewName.text, bagIndex);
                msg.Send();
            }
        }
        // The input is cleared whether or not the name passed, so a rejected name must be typed
        // again.
        NewName.text = string.Empty;
    }

    protected override void GetCoolDownTicks()
    {
        coolDownTicks = MainPlayer.Instance.ChangeGroupNameTime;
    }

    protected override void Init()
    {
        Time.text = ErrorCodes.GetText(ErrorCodes.GROUP_RENAME_PROMPT);
    }
}
