/// <summary>
/// Holds static shortcuts that open feature screens. Most take no arguments so they can be
/// registered directly as assistant actions; two take an int ID. Several first check FuncOpenDefine
/// with a feature number, then show a notice and return while that feature is locked. The equipment
/// shortcuts set EquipEnchanceMainUI.defaultTab before FuncUI.ShowChild opens child 1. The NPC
/// shortcuts start auto-movement and close both the activity window and the assistant window.
/// </summary>
internal static class QuickEnterUI {
    public static void OpenActive(int activityType) {
        ActivitySignUI.OpenActiveSignUI(activityType);
    }

    public static void EquipEnhance() {
        if (!FuncOpenDefine.CheckFuncOpenWithNotice(100, ErrorCodes.GetText(ErrorCodes.EQUIP_ENCHANCE)))
            return;
        // Set before ShowChild, so the tab name is already in place when child 1 is shown.
        EquipEnchanceMainUI.defaultTab = "EquipLevelUp";
        FuncUI.ShowChild(1);
    }

    public static void EquipQuality()
    {
        if (!FuncOpenDefine.CheckFuncOpenWithNotice(101, ErrorCodes.GetText(ErrorCodes.EQUIP_FORGE)))
            return;
        EquipEnchanceMainUI.defaultTab = "QualityLevelUp";
        FuncUI.ShowChild(1);
    }

    /// <summary>
    /// Opens child 1 on this tab without a FuncOpenDefine check.
    /// </summary>
    public static void EquipRefine() {
        EquipEnchanceMainUI.defaultTab = "RandomEquip";
        FuncUI.ShowChild(1);
    }

    public static void EquipConvert() {

        if (!FuncOpenDefine.CheckFuncOpenWithNotice(102, ErrorCodes.GetText(ErrorCodes.EQUIP_UP)))
            return;
        EquipEnchanceMainUI.OpenComposeEquipUI();
    }

    public static void SoulTrain() {
        if (!FuncOpenDefine.CheckFuncOpenWithNotice(105, ErrorCodes.GetText(ErrorCodes.SOUL_UP)))
            return;
        SoulUI.sm = SoulUI.SoulMenu.SOULUP;
        FuncUI.ShowChild(2);
    }

    public static void Star() {
        AstrologyUI.ShowUI();
    }
    public static void StroyDungeon() {
        // Starts movement first, then closes both windows so they do not cover the walk.
        AutoMove.GotoNpcByChatType(1);
        ActivitysUI.CloseTheWnd();
        LittleAssistantUI.CloseTheWnd();
    }

    public static void OpenNPCChat(int chatType)
    {
        AutoMove.GotoNpcByChatType(chatType);
        ActivitysUI.CloseTheWnd();
        LittleAssistantUI.CloseTheWnd();
    }

    public static void SkyBoos() {
        SealedBookUI.ShowUI();
    }

    public static void Skill() {
        FuncUI.ShowChild(0);
    }

    public static void EmperorTask() {
        int value = MainPlayer.Instance.Camp;
        // Only camp values 0, 1 and 2 continue; any other value shows the not-joined prompt and
        // stops.
        if (value != 0 && value != 1 && value != 2) {
            GameMessgeUI.ShowPrompt(ErrorCodes.COUNTRY_NOT_JOIN_CAMP, false, 0, 40, 1.5f);
            return;
        }
        // Moves to the NPC whose ID is stored in emperor_config.
        AutoMove.GotoNpc(0, Global.config.emperor_config.EmperorNpcId, false);
    }

    public static void Horse() {
        PetUI.OpenPetUI();
    }

    public static void Wing() {
        WingUI.OpenWingUI();
    }

    public static void OpenGodWeapon()
    {
        MagicWeaponView.OpenIncreaseView();
    }

    public static void OpenGodWeaponCastSoul()
    {
        MagicWeaponView.OpenCastSoulView();
    }

    public static void OpenSpiritualLevelUp()
    {
        SpiritualPulseView.OpenLevelUpView();
    }
    public static void OpenSpiritualTake()
    {
        SpiritualPulseView.OpenTakeView();
    }

    public static void OpenRoomEscapeUI()
    {
        RoomEscapeUI.OpenUI();
    }

    public static void OpenToy()
    {
        ToyUI.OpenInfoView();
    }

    public static void OpenFreeTreasure()
    {
        FreeTreasureUI.OpenUI();
    }
}
