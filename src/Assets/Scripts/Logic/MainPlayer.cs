using System;
using System.Collections;
using System.Collections.Generic;
using static Proto;
using UnityEngine;

partial class MainPlayer : ClientRole
{
    public static System.Action OnBagSort = null;

    private const int maxlevelGift = 40;

    public BitMask achieve_flag = new BitMask(600);
    public int[] last_achieve = new int[3];
    public static event System.Action AchieveFlagUpdate;
    public static event System.Action AchieveCompleteResult;
    public static event System.Action ActiveAwardResultEvent;
    public static event System.Action<int, int> ActiveOptionChange;
    public static event System.Action OnActiveDegreeChanged;

    public int loginCountinue;
    Dictionary<int, int> CompleteDungeonsCount = new Dictionary<int, int>();
    Dictionary<int, int> JoinActivitysCount = new Dictionary<int, int>();
    Dictionary<int, int> JoinActivitysSuccessCount = new Dictionary<int, int>();
    Dictionary<int, int> KillsInActivityCount = new Dictionary<int, int>();

    public int day_used_active_value = 0;
    public int day_has_active_value = 0;
    public int[] day_active_data = new int[22];

    int week_used_active_value = 0;
    int week_has_active_value = 0;
    int[] week_active_data = new int[22];

    int month_used_active_value = 0;
    int month_has_active_value = 0;
    int[] month_active_data = new int[22];

    public int[] dayNeedActiveValue = new int[3];
    public int[] weekNeedActiveValue = new int[3];
    public int[] monthNeedActiveValue = new int[3];

    //extdata
    int OfflineArenaRewardCount_ = 0;
    public static event System.Action<int> OfflineArenaRewardEvent;

    bool heavenly_luck_flag;
    public int heavenly_luck_map_id = -1;
    public float heavenly_luck_pos_x;
    public float heavenly_luck_pos_y;
    public long heavenly_luck_open_time;
    public long heavenly_luck_close_time;

    bool resist_enemy_flag;
    public int resist_enemy_map_id = -1;
    public float resist_enemy_pos_x;
    public float resist_enemy_pos_y;

    bool resist_enemy_festival_flag;
    public int resist_enemy_festival_map_id = -1;
    public float resist_enemy_festival_pos_x;
    public float resist_enemy_festival_pos_y;

    public HolidayActivityPanel[] holidayActivityPanelData;
    public bool holidayactivity_flag;
    public uint holidayactivity_open_time;
    public uint holidayactivity_close_time;

	//Bag
	private int bagSize_;
	private int curBagSize_;
	public ClientItem[] Bag = new ClientItem[60];
	private int itemSize_;
    int ItemLogType = -1;
    int retValue = ErrorCodes.NONE;
    public static event System.Action<int, ClientItem> BagItemChanged;
    public static event System.Action<int, int> BagSizeChanged;
    public static event System.Action<ClientItem, int, int> OnObtainNewItemAction;
    public static event System.Action<ClientItem, int, int> OnRemoveItemAction;

	//Achieve
    List<int> rcvdChargeAwardList = new List<int>();
    public bool firstPayAward = true;
    BitMask rcvdVipTLAwardList = new BitMask(30);
    public static event System.Action OnEventRecChargeAward;
    public static event System.Action actionRcvVipUpTLAward;

    readonly CompensateCacheList CompensateCache_ = new CompensateCacheList();

	//clothes store
	public ClientItem[] ClothesStore = new ClientItem[24];
	public static event System.Action<int, ClientItem> ClothesStoreChanged;

	//compensate
	public static event ResponseCompensateResultEventHandler ResponseCompensateResultEvent;

	//achieve
	BitMask rcvdConsumeAwardFlag = new BitMask(30);
	public static event System.Action OnConsumeAwardFlagChangedEvent;

    #region CD
    CoolDownManager itemCD_ = new CoolDownManager();
    CoolDownManager skillCD_ = new CoolDownManager();
    CoolDownManager soulCD_ = new CoolDownManager();
    CoolDownManager wipeDungeonCD_ = new CoolDownManager();
    CoolDownManager activityCD_ = new CoolDownManager();

    int publicCDEndTime_ = 0;
    float publicItemCDEndTime_ = 0;
    public static event System.Action<int> ItemCDUpdated;
    public static event System.Action<int> SkillCDUpdated;
    public static event System.Action<float> PublicCDUpdated;
    public static event System.Action<float> PublicItemCDUpdated;
    public static event System.Action<int> SoulCDUpdated;

    //MazeFindGemCDUpdated
    public static event System.Action<int> MazeFindGemCDUpdated;

    //SlideBottle
    CoolDownManager HpBottleCD_ = new CoolDownManager();
    public static event System.Action<int> SlideBottleCDUpdated;
    public static event System.Action<bool> OnSlideBottleEvent;

    //全服在线全局CD
    public static event System.Action<int> OnlineGiftCDUpdate;
    #endregion CD

    #region countryquest
    List<KingCandidate> candidate_list = new List<KingCandidate>();
    uint vote_begin_time = 0;
    uint vote_end_time = 0;
    List<OfficialPosition> official_list = new List<OfficialPosition>();
    List<OfficialPosition> prestigeRankList = new List<OfficialPosition>();
    int _my_prestige_rank = -1;
    public int OnReputRankServerDay = 0;

    float published_quest_expire_time = 0;
    public static event System.Action OnEventKingCandList;
    public static event System.Action<int, int> OnEventUpdateCandidate;
    public static event System.Action OnEventOfficialList;
    public static event System.Action OnEventPrestigeRank;
    public static event System.Action OnEventCountryPublishQuest;

    //war
    List<CountryWarRankInfo> _countryWarRankList = new List<CountryWarRankInfo>();
    List<CountryWarLogInfo> _countryWarLogList = new List<CountryWarLogInfo>();
    List<CountryWarDefenceInfo> _countryWarDefenceList = new List<CountryWarDefenceInfo>();
    public CountryWarDefenceInfo my_crystal_info;
    public CountryWarDefenceInfo enemy_crystal_info;
    public int country_war_my_rank = 0;
    public int country_war_my_score = 0;

    //shop
    public SetUseItemCD countryWarShopItemCD = new SetUseItemCD();

    //end
    public CountryWarEndInfo countryWarEndInfo;

    public static event System.Action OnEventWarSummary;
    public static event System.Action OnEventCountryWarLog;
    public static event System.Action OnEventCountryWarRank;
    public static event System.Action OnEventCountryWarDefence;
    public static event System.Action OnEventCountryWarCrystalHP;
    public static event System.Action OnEventCountryWarShopBuyItem;
    public static event System.Action OnEventCountryWarEnd;
    #endregion countryquest

    #region CountryMelee
    CountryWarLogInfo _warSummary = null;
    public CountryMeleeLogInfo countryMeleeLogInfo;
    public CountryMeleeRankList countryMeleeRankList;
    public CountryMeleeMyRank countryMeleeMyRank;
    public CountryMeleeBattleInfo countryMeleeBattleInfo;
    public CountryMeleeLogList countryMeleeLogList;
    public CountryMeleeItemCD countryMeleeItemCD;
    public CountryMeleeEndInfo countryMeleeEndInfo;
    public CDObject countryMeleeYuanBaoCD = new CDObject(0);

    public static event System.Action<CountryMeleeLogInfo> OnCountryMeleeLogInfo;
    public static event System.Action<CountryMeleeRankList> OnCountryMeleeRankList;
    public static event System.Action<CountryMeleeMyRank> OnCountryMeleeMyRank;
    public static event System.Action<CountryMeleeBattleInfo> OnCountryMeleeBattleInfo;
    public static event System.Action<CountryMeleeLogList> OnCountryMeleeLogList;
    public static event System.Action<CountryMeleeItemCD> OnCountryMeleeItemCD;
    public static event System.Action<CountryMeleeEndInfo> OnCountryMeleeEndInfo;
    #endregion CountryMelee

    #region CrossBattle
    public CrossBattleInfo CrossBattle1V1Data = null;
    public CrossBattleInfo CrossBattle3V3Data = null;
    public List<CrossBattleRankInfo> CrossBattleRankData = new List<CrossBattleRankInfo>();
    public int CrossBattleCurrentRank;
    public int CrossBattleCurrentWinRate;
    public int CrossBattleCurrentCount;

    public static event System.Action OnCrossBattleRankInfo;
    public static event System.Action OnCrossBattleDataChanged;
    #endregion CrossBattle

    #region Equip
    public static event System.Action<int, ClientItem> EquipPropertyChanged;
    public static event System.Action<int> ItemEffectEvent;
    public static event System.Action<ClientItem, int, int> OnEquipComposeEvent;

    public static event System.Action<ClientItem, int, int> OnEquipConvertEvent;
    int hiddenPropertyIndex = 0;
    #endregion Equip

    #region Group

    public List<GroupInfoData> groupsInfo = new List<GroupInfoData>();
    public Dictionary<int, GroupMemberData> groupMembersInfo = new Dictionary<int, GroupMemberData>();
    public List<GroupRequestData> groupReuqestesInfo = new List<GroupRequestData>();
    int MyGroupContribution_;
    public BitMask GroupActFlag = new BitMask(75);//公会宴会抽取标记
    public List<GroupInviteData> GroupInviteInfo = new List<GroupInviteData>();

    public static event System.Action GroupListDataGetted;
    public static event System.Action RequestListDataGetted;
    public static event System.Action GroupEnterSucces;
    public static event System.Action GroupInfoUpdate;
    public static event System.Action GroupInviteChanged;
    public static event System.Action<int> OnGroupContributionChanged;
    public event System.Action OnReceiveGroupWalfare;
    public event System.Action<int, string> OnRequestListCountChanged;
    #endregion

    #region Guide
    readonly byte[] guideFlag_ = new byte[64];
    public event System.Action GuideFlagChanged;
    #endregion Guide

    #region Horse
    public System.Action OnHorseTrainEvent;
    #endregion Horse

	#region updateHorseEquip
	public System.Action<bool, int> OnEquipInfoUpdateEvent;
	public System.Action<bool> OnAdvanceInfoUpdateEvent;
	#endregion updateHorseEquip

	public ClientHorse horse = new ClientHorse();
    public int free_horse_train_times = 0;
    public int horse_train_times = 0;

    #region IndividualSystem

    BitMask levelGiftRcvdMask = new BitMask(maxlevelGift);
    public static event System.Action OnEventLevelGiftAward;

    #endregion IndividualSystem

    #region LuckRedEnvelope

    BitMask luckRedEnvelopFlag = new BitMask(30);
    public int luckRedEnvelopRemain = 0;
    public Queue<LuckRedEnvelopeLog> luckRedEnvelopeLogs = new Queue<LuckRedEnvelopeLog>();
    public static System.Action<bool> OnLuckRedEnvelope;
    public static System.Action<int> OnLuckRedEnvelopeRemain;
    public static System.Action<string, int> OnLuckRedEnvelopeLog;
    #endregion LuckRedEnvelope

    #region magicWeapon
    public static event System.Action OnMagicWeaponDataChanged;
    public static event System.Action OnMagicWeaponIDChanged;
    public static event System.Action OnMagicWeaponIncreaseFailed;

    public ClientItem[] MagicWeaponStone = new ClientItem[4];
    public static event System.Action OnMagicWeaponStepChanged;
    public int MagicWeaponCD = 0;
    private int MagicCDStartTime = 0;
    #endregion magicWeapon

	#region ExtData
	OfflineData offline_data_ = new OfflineData();

    public bool isOfflineAwarded = false;

    public static event System.Action<bool> OfflineExpExchangedEvent;

    public static event System.Action<bool> OfflineExpDataEvent;

    BitMask open_server_gift = new BitMask(7);
    public static event System.Action OpenServerGiftEvent;
    #endregion ExtData

    #region PVP
    Dictionary<int, PVPInfo> sn2pvpInfo = new Dictionary<int, PVPInfo>(PVP_MAX);
    public static event System.Action<int> OnPVPDataChg;
    #endregion PVP

    Dictionary<int, bool> rechargeOnlyOneDic = new Dictionary<int, bool>();//只能显示一次的充值档

    #region RankData
    public static event System.Action<Proto.RankInfo.Type, PlayerRankInfo[], int> OnUpdateRankEvent;
    public static event System.Action<Proto.RankInfo.Type, RankDigest[], int> OnRankDigestEvent;
    #endregion RankData

    #region groupRank
    public static event System.Action<GroupRankInfo[], int> OnUpdateGroupRankEvent;
    #endregion groupRank

    #region RelationShip
    public Dictionary<int, ClientRelationMem> Friends = new Dictionary<int, ClientRelationMem>();
    public Dictionary<int, ClientRelationMem> Blacks = new Dictionary<int, ClientRelationMem>();
    bool isRequestedList_ = true;
    public static event System.Action RelationShipChanged;
    public static event System.Action<bool, ClientRelationMem> FindPlayerInfoBack;
    public static event System.Action<int, ClientRelationMem> BecameFrinedEvent;
    public static event System.Action<System.Collections.ArrayList> GetOnlineFriendsEvent;
    public static event System.Action<bool> getIsHemyFriendEvent;
    #endregion RelationShip

    #region ShortCut
    readonly ShortCut[] shortCuts_ = new ShortCut[(int)ShortCutIndex.MAX];
    readonly ShortCut[] soul_short_cuts_ = new ShortCut[(int)ShortCutIndex.MAX];
    public event System.Action<int, ShortCut> OnEvent_ShortCutChanged;
    #endregion ShortCut

    #region signin
    public int month_sign = 0;
    public bool month_sign_reward = true;
    public SignIn signIn_;
    public static event System.Action<int, bool> MonthSignEvent;
    public static event System.Action<bool, int> SignInChangedEvent;
    public static event System.Action OnEventSinglePay;
    BitMask SinglePayList = new BitMask(30);
    #endregion signin

    #region Skill

    ClientSkill[] Skills = new ClientSkill[20];
    ClientSkill[] soul_skills_ = new ClientSkill[7];
    public System.Action<SkillReference> AddNewSkillEvent;
    public System.Action<ClientSkill> AddNewSpecialSkillEvent;
    #endregion Skill

    #region skyBook

    public ClientSkyBook[] skybook_ = new ClientSkyBook[10];
    public ClientSkyBook[] skybooks_store_ = new ClientSkyBook[16];
    public ClientSkyBook[] skybooks_storehouse_ = new ClientSkyBook[16];
    public ClientSkyBookWithIndex[] SkyBook = new ClientSkyBookWithIndex[10];
    public ClientSkyBookWithIndex[] SkyBookStore = new ClientSkyBookWithIndex[16];
    public ClientSkyBookWithIndex[] SkyBookStorehouse = new ClientSkyBookWithIndex[16];
    SavvyBook[] savvyBooks = new SavvyBook[3];
    public static event System.Action ActionSkybookDataUpdate;
    public event System.Action OnSkyChangedEvent;

    public bool isEatBook = false;
    public int outExp = 0;
    public ClientSkyBook eatBook = null;
    public bool isRemoveBookBack = false;
    public static bool skybookDataLoaded = false;
    #endregion skyBook

    #region Soul

    Soul[] soul_ = new Soul[7];
    public static event System.Action<int, int> OnSoulChanged;
    public event System.Action SoulEquipChanged;

    SoulDeploy[] soul_deploy_ = new SoulDeploy[6];
    public static event System.Action OnSoulPractice;
    public static event System.Action OnSoulEvolution;
    public static event System.Action<SoulDeploy, int, int, int> OnUpdateDeployEvent;
    List<PreciousMedicinesEated> spiritual_eated_info = new List<PreciousMedicinesEated>();
    public List<PreciousMedicinesEated> spiritual_special_eated_info = new List<PreciousMedicinesEated>();
    public PreciousMedicinesProeryty spiritual_add_property = new PreciousMedicinesProeryty();
    #endregion Soul

    #region Stars

    public ClientStars[] stars_ = new ClientStars[7];
    #endregion Stars

    #region Store
    int amount_;
    uint store_version;
    uint mysteryshop_version;
    Dictionary<int, StoreReference> _storeData = new Dictionary<int, StoreReference>();
    Dictionary<int, StoreReference> _mysteryShopData = new Dictionary<int, StoreReference>();

    List<StoreReference> _allRefStore = new List<StoreReference>();
    List<StoreReference> _materialRefStore = new List<StoreReference>();
    List<StoreReference> _giftRefStore = new List<StoreReference>();
    List<StoreReference> _honorRefStore = new List<StoreReference>();
    List<StoreReference> _lootRefStore = new List<StoreReference>();
    List<StoreReference> _otherRefStore = new List<StoreReference>();

    public static event System.Action OnUpdateStoreEvent;
    public static event System.Action OnUpdateMysteryshopEvent;

    public static event System.Action<int> OnLootStoreEvent;

    public static event System.Action AmountChangedEvent;

    public static event System.Action OnCloseMysteryshop;
    
    bool mysteryshop_flag = false;
    uint mysteryshop_open_time = 0;
    uint mysteryshop_close_time = 0;
    public uint MysteryShopNextOpenLeftTime = 0;
    Dictionary<int, int> curMysteryshopPersonalLimit_ = new Dictionary<int, int>();

    bool vipdiscount_flag = false;
    public uint vipdiscount_open_time = 0;
    public uint vipdiscount_close_time = 0;

    #endregion Store

    #region Storehouse
    public ClientItem[] storeHouseItem_ = new ClientItem[32];
    bool storeHouseItemListInit_ = false;
    int storehouseSize_ = 0;
    public static event System.Action<int, ClientItem> StorehouseChanged;
    public static event System.Action<int, int> StorehouseSizeChanged;
    #endregion Storehouse

    #region TLPayBack
    public BitMask TLPayBackAmountList = new BitMask(30);
    public static event System.Action OnEventTLPayBackAmount;
    #endregion TLPayBack

    #region Team
    int teamID_ = -1;
    int captainSN_;
    List<TeamMember> teamMembers_ = new List<TeamMember>();

    public static event System.Action<TeamMember> TeamMemberAdded;
    public static event System.Action<TeamMember> TeamMemberLeft;
    public static event System.Action<int> TeamCaptainChanged;
    public static event System.Action TeamDismissed;
    public static event System.Action<TeamMember> TeamMemberOffline;
    public static event System.Action<TeamMember> TeamMemberOnline;
    public static event System.Action TeamMemberChanged;
    public static event System.Action<TeamMember> TeamMemberDataChanged;
    #endregion Team

    #region Title
    readonly Dictionary<int, Title> titles = new Dictionary<int, Title>();
    public static event System.Action<bool, int> OnTitleGotOrLoseEvent;
    #endregion Title


    #region Toy
    Toy[] toys = new Toy[10];
    List<Toy> displayToys = new List<Toy>();
    public event System.Action ToyChanged;
    public event System.Action ToyGetNewSkillEvent;
    public event System.Action ToyAppridChangedEvent;
    public int toySelect = -1;
    public int toyDisplaySelect = -1;
    public event System.Action<int, int> ToyGetNewSkill;
    #endregion toy

    #region Vip

    int vip_gift_cnt = 0;

    public static event System.Action vipAwardEvent;
    public static event System.Action<string> vipCardUseEvent;
    #endregion Vip

    #region Wing
    public ClientWing wing = new ClientWing();
    public System.Action OnWingAdvanceEvent;
    public System.Action OnWingUpEvent;
    #endregion Wing

    #region mail
    public bool isRequestedDglist_ = true;
    readonly MailBoxCacheList mailBoxCache_ = new MailBoxCacheList();
    readonly MailCacheList mailCache_ = new MailCacheList();
    public static event MailCountResultEventHandler MailCountResultEvent;
    public static event MailDigestListResultEventHandler MailDigestListResultEvent;
    public static event MailContentResultEventHandler MailContentResultEvent;
    public static event MailDropResultEventHandler MailDropResultEvent;
    public static event MailTakeAttachResultEventHandler MailTakeAttachResultEvent;
    public static event MailReceiveResultEventHandler MailReceiveResultEvent;
    public static event MailReceiveHavenoReadHandler MailHavenoReadMailEvent;
    #endregion mail

    #region SetPlayerExtDataViaKeyValue

    public string Account;

    public Dictionary<int, bool> HasUpdatePlayerExtData = new Dictionary<int, bool>();

    public Dictionary<int, System.Action> OnUpdatePlayerExtDataActions = new Dictionary<int, System.Action>();

    #endregion SetPlayerExtDataViaKeyValue

    #region TimesLeft

    private static MainPlayer instance_ = null;
    public static MainPlayer Instance { get { if (instance_ == null) instance_ = new MainPlayer(); return instance_; } }
    public static event System.Action<bool> OnEvent_MainPlayerDeadStateChanged; // true:活了，false:死了
    public static event System.Action OnEventAllDataRead;
    public static event System.Action<bool> OnEvent_TurnSoul;
    public static event System.Action<bool> OnEvent_AutoFight;
    public static event System.Action<bool> OnEvent_AutoPath;
    public static event System.Action<int> OnEvent_LevelUp;
    public static event System.Action<int> OnEvent_DungeonEnterCount;
    public static event System.Action<int, int> OnEvent_ActiveEnterCount;
    public static event System.Action<int, int> OnEvent_SoulTempleEnterCount;
    public static event System.Action<int, int> OnEvent_ProvenderCount;
    public static event System.Action<int, int> OnEvent_CountryCount;
    public static event System.Action<int, int> OnEvent_PlayerCount;
    public static event System.Action OnEvent_EliteChallege;

    public static event System.Action<int, System.Collections.Generic.List<int>> OnSoulTempleResult;
    public static event System.Action<int, int> OnEvent_BlessTempleEnterCount;
    public static event System.Action<int, System.Collections.Generic.List<int>> OnBlessTempleResult;
    Dictionary<int,int> dungeonEnterCount_ = new Dictionary<int,int>();
    Dictionary<int, int> actEnterCount_ = new Dictionary<int, int>();
    Dictionary<int, int> SoulTempleEnterCount_ = new Dictionary<int, int>();
    Dictionary<int, int> ProvenderCount_ = new Dictionary<int, int>();
    Dictionary<int, int> CountryCount_ = new Dictionary<int, int>();
    Dictionary<int, int> PlayerCount_ = new Dictionary<int, int>();
    Dictionary<int, int> BlessTempleEnterCount_ = new Dictionary<int, int>();
    int finished_story_index_ = -1;
    bool IsAutoFighting_ = false;
    bool IsAutoPathFinding_ = false;
    #endregion TimesLeft

    #region Activity
    int mazePayRewardCount_ = 0;
    #endregion Activity

    #region EliteChallege
    //精英
    int QuestionLastGrade_ = -1;
    int questionCurRefid_ = -1;
    int questionAnswerId_ = -1;
    BitMask EliteChallegeInfo = new BitMask(32);
    #endregion EliteChallege

    public const int PVP_MAX = 3;
    public const int PVP_TIMEOUT = 180;

    #region Quest
    readonly PlayerCompletedQuestList completedQuestList_ = new PlayerCompletedQuestList();
    readonly PlayerCurrentQuestList currentQuestList_ = new PlayerCurrentQuestList();
    float checkTimeoutTime_ = 0.0f;
    public static event EventHandler<QuestEventArgs> OnQuestAcceptEvent;
    public static event EventHandler<QuestEventArgs> OnQuestSubmitEvent;
    public static event EventHandler<QuestEventArgs> OnQuestCancelEvent;
    public static event EventHandler<QuestEventArgs> OnQuestStatusChangeEvent;
    public static event Action<MainPlayer, Quest.QuestionInfo> OnQuestQuestionEvent;
    public static System.Action OnDayChangeEvent;

    readonly List<PlayerCurrentQuest> ClientQuestList = new List<PlayerCurrentQuest>();
    #endregion Quest

    public const int OSGEndDay = 7;

    public const int SHOP_PAGE_COUNT = (int)BagType.ITEM_NUM_MAX / (int)BagType.ITEM_NUM_PER_PAGE;
    public const int SAVVY_BOOK_NUM = 3;

    private MainPlayer() : base(0)
    {
        NetworkManager.RegisterProtocol((int)SC.STOREHOUSE_UPDATE, OnStorehouse);
        NetworkManager.RegisterProtocol((int)SC.ITEM_MAIN, ProcessOnItemMain);
        NetworkManager.RegisterProtocol((int)SC.EQUIP_UPDATE, ProcessEquip);
        NetworkManager.RegisterProtocol((int)SC.STARS_OPERATE_RESULT, ProcessStars);
        NetworkManager.RegisterProtocol((int)SC.RELATION, ProcessRelation);
        NetworkManager.RegisterProtocol((int)SC.STORE_DATA, OnStore);
        NetworkManager.RegisterProtocol((int)SC.TEAM, OnTeam);
        NetworkManager.RegisterProtocol((int)SC.GROUP, OnGroup);
        NetworkManager.RegisterProtocol((int)SC.GROUP_SYNC, OnGroupSync);
        NetworkManager.RegisterProtocol((int)SC.SKYBOOK, OnSkyBook);
        NetworkManager.RegisterProtocol((int)SC.HORSE, OnHorse);
        NetworkManager.RegisterProtocol((int)SC.PVP, OnPVP);
        NetworkManager.RegisterProtocol((int)SC.WING, OnWing);
        NetworkManager.RegisterProtocol((int)SC.GODWEAPON, OnGodWeapon);
        NetworkManager.RegisterProtocol((int)SC.PRECIOUS_MEDICINES, OnSpiritualPulse);
        NetworkManager.RegisterProtocol((int)SC.TOY, OnSyncToyToProto);
        NetworkManager.RegisterProtocol((int)SC.UPDATE_EXTDATA, OnUpdateExtData);
    }

    public void AchieveRead(IntPtr obj)
    {
        IntPtr p = Proto.ExtData.get_achieve_data(obj);

        achieve_point = Proto.AchieveData.get_achievepoint(p);

        IntPtr extdata_info = Proto.AchieveData.get_info(p);
        achieve_flag.Read(extdata_info);

        for (int i = 0, count = AchieveData.last_achieve_size(p); i < count; i++)
        {
            last_achieve[i] = AchieveData.get_last_achieve(p, i);
        }
    }

    #region DataRead

    public void OnAchieveUpdate(IntPtr ptr)
    {
        IntPtr achieve_info = Misc.AchieveComplete.get_info(ptr);
        achieve_flag.Read(achieve_info);

        for (int i = 0, count = Misc.AchieveComplete.last_achieve_size(ptr); i < count; i++)
        {
            int achieveid = Misc.AchieveComplete.get_last_achieve(ptr, i);

            if (i == 0)
            {
                //提示前端播放成就
                if (achieveid != last_achieve[0])
                {
                    if (achieveid != 79)
                    {
                        AchieveCompleteTip.OpenAchieveCompleteTip(Global.achieve_mgr.GetReference(achieveid));
                    }
                }
            }
            last_achieve[i] = achieveid;

        }

        if (AchieveFlagUpdate != null) AchieveFlagUpdate();
    }
    #endregion DataRead
}
public enum BagType
{
    BAG = 0, EQUIP, STOREHOUSE, CLOTHES, // 包裹种类（原 Shared/Asset/BagType.cs）
    ITEM_NUM_MAX = 60,             //背包最大物品数量
    ITEM_NUM_PER_PAGE = 10,        //背包每页数量
    ITEM_NUM_PER_ROW = 5,          //每行数量
    ITEM_NUM_PER_COLLUM = 10,      //每列数量

    ITEM_NUM_BAG = 60,             //包裹数量
    ITEM_NUM_SKILL = 20,           //技能数量
    ITEM_NUM_QUEST = 16,           //任务顺带包裹数量
    ITEM_NUM_EQUIP = (int)ItemOperateAction.EquipSlot.MAXNUM,           //装备数量
    ITEM_NUM_CRYSTAL = (int)StarSoul.StarSoulSlot.MAX,         //灵能数量CrystalSlot
    ITEM_NUM_STORE = ItemManager.MaxStoreNum,           //仓库数量
    ITEM_NUM_SKILLSIGN = 10,       //技能印记数
    ITEM_NUM_CLOTHES_STORE = 24,   //时装保管箱最大物品数量

    ITEM_ICON_MAX = 6              //图标最大数量
}

#if false // 重复：OfflineData 由 client/Assets/Scripts/GameProtocols/OfflineData.cs 定义（data/MainPlayer.cs 读其 ReadFromProto/AvailHours）
public class OfflineData
{
    public int offline_time; //单位S

    public int offline_exp_lavel; //累计可以领取的经验等级

    public int offline_exp_value; //累计可以领取的经验

    public int offline_exp_exchange_time; //实际开始计算的时间 每次领取或兑换该数值重新设置 EXP

    public int reserve_time; //兑换的剩余时间

    public int exchange_reserve_time; //可领取e的总时长

    public int offline_exchange_count; //已经兑换的次数

    public int day_reserve_time; //自动享受时剩余时间

    public float real_exchange_time; //本次兑换的时长
}
#endif

enum ShortCutIndex
{
    LEFT,
    RIGHT,
    UP,
    DOWN,
    MAX
}

#if false // 重复：PVPInfo 由 Global/Script/ClientRelation.cs 定义（data/MainPlayer.cs 读其 sn/name/timeOut）
public class PVPInfo
{
    public int session;
    public int locked;          //锁定目标的剩余时间
    public int remainedDailyNumber; //今日可使用次数
    public string name = "";
    public int oldValue;
    public int currentValue;
    public int increaseRate = 100;

}
#endif
