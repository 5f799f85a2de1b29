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
        ("Chat/ChatPrivateObj", "ChatPrivateObj"),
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
        ("BossSelect/select_item0", "BossSelectItem"),
        ("BossSelect/select_item1", "BossSelectItem"),
        ("DeadUI", "XYDeadCountController"),
        ("Mianface/MonthSignIcon", "MonthSignIcon"),
        ("skill/roleWind_/items_0", "SkillSelectItem"),
        ("skill/roleWind_/items_1", "SkillSelectItem"),
        ("skill/roleWind_", "RoleSkillwindow"),
        ("skill/hotkeyWind_/hotKeyList_0", "HotkeyListItem"),
        ("skill/hotkeyWind_/hotKeyList_1", "HotkeyListItem"),
        ("skill/hotkeyWind_/hotkeyitem_0", "hotKeyItem"),
        ("skill/hotkeyWind_/hotkeyitem_1", "hotKeyItem"),
        ("skill/hotkeyWind_/hotkeyitem_2", "hotKeyItem"),
        ("skill/hotkeyWind_/hotkeyitem_3", "hotKeyItem"),
        ("skill/hotkeyWind_", "SkillHotKeywindow"),
        ("skill/dialog", "SkillRepointwindow"),
        ("MianPlayerProperty/propertyTab", "MianPlayerProperty"),
        ("MianPlayerProperty/titleTab", "PlayerTitleUI"),
        ("Soul", "SoulUI"),
        ("Soul/SoulDeployFace/steps0", "UILabel"),
        ("Soul/SoulDeployFace/steps1", "UILabel"),
        ("Soul/SoulDeployFace/steps2", "UILabel"),
        ("Soul/SoulDeployFace/steps3", "UILabel"),
        ("Soul/SoulDeployFace/steps4", "UILabel"),
        ("Soul/SoulDeployFace/steps5", "UILabel"),
        ("Soul/SoulDeployFace/icons0", "UITexture"),
        ("Soul/SoulDeployFace/icons1", "UITexture"),
        ("Soul/SoulDeployFace/icons2", "UITexture"),
        ("Soul/SoulDeployFace/icons3", "UITexture"),
        ("Soul/SoulDeployFace/icons4", "UITexture"),
        ("Soul/SoulDeployFace/icons5", "UITexture"),
        ("Soul/SoulDeployFace/colliders0", "BoxCollider"),
        ("Soul/SoulDeployFace/colliders1", "BoxCollider"),
        ("Soul/SoulDeployFace/colliders2", "BoxCollider"),
        ("Soul/SoulDeployFace/colliders3", "BoxCollider"),
        ("Soul/SoulDeployFace/colliders4", "BoxCollider"),
        ("Soul/SoulDeployFace/colliders5", "BoxCollider"),
        ("Soul/SoulDeployFace", "SoulTacticalMain"),
        ("MianPlayerProperty/achieveTab/AchieveItemsList0", "AchieveItem"),
        ("MianPlayerProperty/achieveTab", "AchieveUI"),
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
