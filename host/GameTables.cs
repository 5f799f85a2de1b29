// The host's tables of what Unity's scenes and prefabs hold (the repo has neither): scene name -> root scripts, and
// window prefab -> script where the names differ. Public so that tests can register the same tables before they run.
using System.Reflection;
using UnityEngine.StandIn;

public static class GameTables
{
    public const string FirstScene = "LevelSelect";

    // Scene name -> the game's scripts at its root (read off the code: LevelSelect starts the game,
    // AsyncLevelLoader.LoadLevel goes through the "AsyncLevelLoader" scene to "Login", "RoleSelection", "Main").
    public static readonly (string Scene, string[] Roots)[] Scenes =
    {
        ("LevelSelect", new[] { "LevelSelect" }),
        ("AsyncLevelLoader", new[] { "AsyncLevelLoader" }),
        ("Login", new[] { "GameLoginUI" }),
        ("RoleSelection", new[] { "RoleSelectUI" }),
        ("Main", new[] { "EventObjectManager" }),
    };

    // Window prefab (GameUIDefine's UIDefineAttribute name, loaded from UI/UIPrefab/) -> its script, where the names
    // differ (the others carry the script of their own name, or get it from GetComponent on the placeholder).
    public static readonly (string Prefab, string Script)[] Prefabs =
    {
        ("Mianface", "MianFaceUI"),
        ("Mianface/MianFaceSkillCtrl", "MianFaceSkillCtrl"),
        ("MainfaceChat", "MianFaceChatUI"),
        ("taskmianface", "TaskMianFaceUI"),
        ("npcQuest", "NpcQuestUI"),
        ("GameMessge", "GameMessgeUI"),
        ("CommonMsgBox", "CommonMsgBoxUI"),
        ("ModalDlg1", "ModalDlg1UI"),
        ("NoviceGuide", "NoviceGuideUI"),
        ("EquipEnchanceMain", "EquipEnchanceMainUI"),
        ("ReliveDialogImmedUI", "ReliveDialogImmediate"),
        ("GroupOprateMember", "GroupOperateMemberView"),
        ("HeadUI", "HeadUIManager"),
        ("ItemTip", "ItemTipUI"),
        ("EquipTip", "EquipTipUI"),
        ("CompareEquipTip", "CompareEquipTipUI"),
        ("skill", "SkillUI"),
        ("SkillTips", "SkillTipsUI"),
        ("storyDumplicate", "StoryDumplicate"),
        ("Reward", "DungeonResult"),
        ("EliteDungeonResult", "EliteDumplicateResult"),
        ("LittleAssistant", "LittleAssistantUI"),
        ("Recharge", "RechargeView"),
        ("Chat", "ChatUI"),
        ("MagicWeapon", "MagicWeaponView"),
        ("SpiritualPulseUI", "SpiritualPulseView"),
        ("HotActivity", "HotContainer"),
        ("ActivitySignIn", "SignInUI"),
        ("OffLineExp", "OfflineExpUI"),
        ("MoneyTree", "MoneyTreeUI"),
        ("ConsumeAward", "ConsumeView"),
        ("ConsumeIngotAward", "ConsumeIngotUI"),
        ("VIPTLAward", "VipTLAwardView"),
        ("ActivityGiftKey", "CDKeyUI"),
        ("ActivityLevelGift", "SignOrLevelGiftUI"),
        ("RechargeAwardN1Select", "RechargeAwardN1SelectView"),
        ("Shop", "ShopUI"),
        ("MianPlayerProperty", "MainPlayerUI"),
        ("SealedBook", "SealedBookUI"),
        ("Astrology", "AstrologyUI"),
        ("ActivitySign", "ActivitySignUI"),
        ("CastSoulWindow", "MagicWeaponCastSoulWindow"),
        ("EquipCompose", "EquipComposeUI"),
        ("GroupContribute", "GroupContribution"),
        ("TlPayBackIngegral", "HotTlPayBackIntegral"),
        ("Creategroup", "CreateGroupView"),
        ("Group", "GroupView"),
        ("MAZEUI", "MazeUI"),
        ("HotTLGiftUI", "HotTLGift"),
        ("HotTLMutiplyUI", "HotTLMutiply"),
        ("HotTLUpLevel40UI", "HotTLUpLevel40"),
        ("HotTLUpLevel60UI", "HotTLUpLevel60"),
        ("HotTLFightValueUI", "HotTLFightValue"),
        ("HotTLIbDiscountUI", "HotTLIbDiscount"),
        ("HotTLIbLimitedUI", "HotTLIbLimited"),
        ("HotTLLevelRankUI", "HotTLLevelRank"),
        ("HotTLFollowUsUI", "HotTLFollowUs"),
        ("HotTLFeedbackUI", "HotTLFeedback"),
        ("HotDailyAmountUI", "HotDailyAmount"),
        ("HotTLDiscussUI", "HotTLDiscuss"),
        ("HotTLNBGroupUI", "HotTLNBGroup"),
        ("HotSoulLevelUpUI", "HotSoulLevelUp"),
        ("HotFightValUI", "HotTLFightVal"),
        ("HotHorseTrainUI", "HotTLHorseTrain"),
        ("HotTLLvUpUI", "HotTLLvUp"),
        ("HotTLEquipValUI", "HotTLEquipVal"),
        ("HotTLSkyBookValUI", "HotTLSkyBookVal"),
        ("HotTLStarPostValUI", "HotTLStarPostVal"),
        ("HotTLWingValUI", "HotTLWingVal"),
        ("HotTLMonthCardUI", "HotTLMonthCard"),
        ("BossSelect", "BossSelectUI"),
        ("DeadUI", "XYDeadCountController"),
        ("OfflineArena/MatchList0", "OfflineArenaMatchItem"),
        ("OfflineArena/MatchList1", "OfflineArenaMatchItem"),
        ("OfflineArena/MatchList2", "OfflineArenaMatchItem"),
        ("storyDumplicate/ChapterItems0", "ChapterInfoItem"),
        ("storyDumplicate/military/MilitaryCardBox", "MilitaryCardBox"),
        ("EliteDumplicate/DungeonItemTemplate", "DungeonItem"),
        ("TeamView/Rooms0", "RoomInfoItem"),
        ("TeamView/Rooms1", "RoomInfoItem"),
        ("TeamView/Members0", "MemberInfoItem"),
        ("TeamView/Members1", "MemberInfoItem"),
        ("TeamView/Members2", "MemberInfoItem"),
    };

    static bool s_Registered;

    /// <summary>Finds the game's scripts (Assembly-CSharp, NGUI) and registers the scenes and prefabs with the engine.</summary>
    public static void Register()
    {
        if (s_Registered)
            return;
        s_Registered = true;
        EngineLoop.AddScriptAssembly(Assembly.Load("Assembly-CSharp"));
        EngineLoop.AddScriptAssembly(Assembly.Load("NGUI"));
        foreach (var (scene, roots) in Scenes)
            EngineLoop.RegisterScene(scene, roots);
        foreach (var (prefab, script) in Prefabs)
            EngineLoop.RegisterPrefabScript(prefab, script);
    }
}
