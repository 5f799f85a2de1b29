/*
 * Gathers one object per game feature into a single root, so code holding a GameConfig can reach
 * any section from it. The constructor fills most sections with a freshly built default by going
 * through the public setters. Each property is a plain getter and setter over a private backing
 * field, with no validation, events, lazy creation or links between sections. Every property
 * carries the System.ComponentModel Category and Description attributes, which
 * TypeDescriptor-based editors such as a PropertyGrid use to group sections and show their
 * captions. Five sections are not built by the constructor and keep their field's default value
 * until a caller assigns them.
 */
using Serialize;
using System.ComponentModel;

public class GameConfig
{
	/// <summary>
	/// Builds a default instance for each listed section by calling its setter. Every setter only
	/// stores its argument, so these assignments do not depend on each other and their order does
	/// not matter. A new line can go anywhere in the list. A section that needs a non-default
	/// starting value has to be replaced after construction, because nothing here reads any data.
	/// </summary>
	public GameConfig ()
	{
        // delta_level_exp and pickup_item_notice (next line) both use IntArray, but each gets its
        // own new instance, so filling one list never changes the other.
        this.delta_level_exp = new IntArray();
        this.pickup_item_notice = new IntArray();
        // From here the assignments no longer follow the order in which the properties are
        // declared below; match sections by name, not by position.
        this.learn_skill = new LearnSkillConfig();
        this.strings = new ConstString();
        this.client_strings = new ClientConstString();
        // card_mgr is created here like every other section, so code reading it right after
        // construction gets an instance and not the field's default.
        this.card_mgr = new CardMgr();
        this.store_setting = new IBStoreSettings();
        this.relationship = new RelationshipConfig();
        this.sign_manager = new SignManager();
        this.equip_quality = new EquipQualityLevelUpCostConfig();
        this.equip_random_cost = new EquipRandomPropertyCostConfig();
        this.equip_recast_get = new EquipRecastGetConfig();
        this.equip_quality_affect = new EquipQualityAffect();
        this.star_soul_cost = new StarSoulCostConfig();
        this.hp_bottle = new HpBottleConfig();
        // offlineExp_config gets an OfflineExpConfigArray, which is held as one object, the same
        // as the single-object sections around it.
        this.offlineExp_config = new OfflineExpConfigArray();
        this.active = new ActiveOptionConfig();
        this.item_push = new ItemPushConfig();
        this.story_dungeon = new StoryDungeonConfig();
        this.elite_dungeon = new EliteDungeonConfig();
        this.riding_alone = new RidingAloneConfig();
        this.king_defence = new KingDefenceConfig();
        this.online_arena = new OnlineArenaConfig();
        this.offline_arena = new OfflineArenaConfig();
        this.world_boss = new WorldBossConfig();
        this.mazefindgemConfig = new MazeFindGemArray();
        this.allpromptconfig = new AllPromptConfig();
        this.online_hook_conf = new OnlineHookConfig();
        this.groupConfig = new GroupConfig();
        this.vip_reward_config = new VipConfig();
        this.vip_cards_config = new QuickVipCards();
        this.hidden_attr_config = new HiddenAttrsConfig();
        this.country = new CountryConfig();
        this.military_order_config = new MilitaryOrderConfig();
        this.sky_book_config = new SkyBookGraspConfig();
        this.question = new QuestionConfig();
        this.quick_buygrids_config = new QuickBuyGrids();
        this.bloody_battle = new BloodyBattleConfig();
        this.boat_arrow = new BoatArrowConfig();
        this.emperor_config = new EmperorConfig();
        this.boss_select = new BossSelectConfig();
        this.group_pray = new GroupPrayConfig();
        this.warlords_config = new WarlordsConfig();
        this.palace_treasure_config = new PalaceTreasureConfig();
        this.money_tree = new MoneyTreeConfig();
        this.group_fete = new GroupFeteConfig();
        this.group_quest_config = new GroupQuestConfig();
        this.soul_temple = new SoulTempleConfig();
        this.open_server_gift = new OpenServerGiftConfig();
        // The LimitTimeLevelUpConfig built for limit_time_levelup is a different type from the
        // TimeLimitLevelUpActivityConfig given to tl_levelup further down; the two sections are
        // filled and read separately.
        this.limit_time_levelup = new LimitTimeLevelUpConfig();
        this.limit_time_fightvalue = new LimitTimeFightValueConfig();
        this.limit_time_multi = new LimitTimeMultiConfig();
        this.limit_time_gift = new LimitTimeGiftConfig();
        this.provender = new ProvenderConfig();
        this.group_tree_config = new GroupTreeConfig();
        this.group_dungeon_config = new GroupDungeonConfig();
        this.choose_camp = new ChooseCampConfig();
        // The list skips limit_time_levelrank, which is declared right after group_territory, so
        // that property keeps its field's default value after construction.
        this.group_territory = new GroupTerritoryBattleConfig();
        this.limit_time_levelup = new LimitTimeLevelUpConfig();
        this.horse_equips = new HorseEquips();
        // horse_cost is not among the horse sections built here, so only horse_equips,
        // horse_train_max, horse_train_step and horse_avatar start out populated.
        this.horse_train_max = new HorseTrainMaxProperty();
        this.horse_train_step = new HorseTrainStepProperty();
        this.horse_avatar = new HorseAvatarsConfig();
        this.pay = new PayConfig();
        this.star_cirt_config = new StarCritConfig();
        this.fight_value_config = new FightValueParamConfig();
        this.cost_amount = new TLCostAmountArrayConfig();
        this.luckly_bag = new TLLucklyBagConfig();
        this.soullevelup_config = new SoulLevelUpFactorConfig();
        this.equip_randompropertyvalue = new EquipRandomFightValueConfig();
        this.online_gift = new OnlineGiftConfig();
        this.feed_back = new FeedbackConfig();
        this.horse_equip_show = new HorseEquipShowConfig();
        this.tl_pay_amount = new TLPayAmountArrayConfig();
        // tl_pay_amount and tl_pay_amount_n1 share the TLPayAmountArrayConfig type but get two
        // separate instances here, so the two sections can hold different data.
        this.tl_pay_amount_n1 = new TLPayAmountArrayConfig();
        this.misc_factor = new MiscFactorConfig();
        this.tl_vip_lvup = new TLVipLvUpArrayConfig();
        this.farm_config = new FarmConfig();
        this.mars_tower = new MarsTowerConfig();
        this.tl_levelup = new TimeLimitLevelUpActivityConfig();
        this.tl_common_config = new LimitTimeCommonConfig();
        this.open_system = new OpenSystemConfig();
        this.open_system_view = new OpenSystemViewConfig();
        // equipEnchance_Lucky_config and quick_get_config, declared between decline and
        // imperial_contest, have no line here and stay at their default value after construction.
        this.decline = new DeclineConfig();
        this.imperial_contest = new ImperialContestConfig();
        this.levelfund_config = new LevelFundConfig();
        this.logingift_config = new LoginGiftConfig();
        this.wing_config = new WingConfig();
        this.borderboss_config = new BorderBossConfig();
        // country_war, declared after godweapon_config, is not built here, while country and
        // country_melee are.
        this.godweapon_config = new GodWeaponConfig();
        this.sword_pool_config = new SwordPoolConfig();
        this.single_pay = new SinglePayConfig();
        this.cost_amount_award = new CostAmountConfig();
        this.time_limit_item_exchange = new TimeLimitItemExchangeConfig();
        this.month_sign_config = new MonthSignConfig();
        this.vip_level_reward_config = new VipLevelRewardConfig();
        this.task_market_reward_config = new TaskMarketRewardConfig();
        this.horse_train_fight_value_config = new HorseTrainFightValueConfig();
        this.cross_1v1_config = new Cross1V1Config();
        this.cross_3v3_config = new Cross3V3Config();
        this.channel_priority = new ChannelPriority();
        this.monthcardscore_config = new MonthCardScoreConfig();
        this.lucky_wheel_config = new LuckyWheelAwardConfig();
        this.country_melee = new CountryMeleeConfig();
        this.tl_pay_backamount = new TLPayBackAmountArrayConfig();
        this.luck_red_envelope = new LuckRedEnvelopeConfig();
        this.spiritual_pulse = new SpiritualPulseConfig();
        this.toy_config = new ToyConfig();
        this.yyb_award_config = new YingYongBaoAwardConfig();
        this.tl_payback_integral = new TLPayBackIntegralConfig();
        this.room_escape = new RoomEscapeConfig();
        this.bless_temple = new BlessTempleConfig();
        this.special_system_open = new SpcecialSystemOpen();
        this.choose_camp_limit_config = new ChooseCampLimitConfig();
        this.soulpractice_config = new SoulPracticeFactorConfig();
        this.free_treasure_config = new FreeTreasureConfig();
        this.soul_equip_config = new SoulEquipConfig();
        this.payawards_config = new PayAwardsConfig();
        this.first_pay_award_config = new FirstPayAwardConfig();
        // A section added to the class also needs a line in this list. Without one it joins the
        // sections that keep their default value after construction, and code that reads it first
        // will not find an instance.
        this.tl_purchase_config = new LTPurchaseConfig();
    }
	
	#region 经验
	/// <summary>
	/// Backing field for delta_level_exp. The constructor stores a fresh IntArray in it, separate
	/// from the one in _pickup_item_notice.
	/// </summary>
	private IntArray _delta_level_exp;
	/// <summary>
	/// 与怪物等级差,经验衰减
	/// </summary>
    [System.ComponentModel.CategoryAttribute("经验"), DescriptionAttribute("与怪物等级差,经验衰减")] 
	public IntArray delta_level_exp {
        // Returns the field as it is stored, with no lazy creation. Whatever the setter last
        // received is what callers get back, even if that was null.
        get { return this._delta_level_exp; }

        // Stores the argument with no check and no event, so the section is replaced without
        // anything else being told.
        set 
        {
		    this._delta_level_exp = value;
		}
	}
	#endregion
	#region 字符串
	/// <summary>
	/// strings and client_strings share the Category "字符串", so a categorized editor lists them
	/// together and tells them apart by their Description text.
	/// </summary>
	private ConstString _strings;
	/// <summary>
	/// 服务端用到的字符串常量
	/// </summary>
    [System.ComponentModel.CategoryAttribute("字符串"), DescriptionAttribute("服务端用到的字符串常量")] 
	public ConstString strings {
        // Reads the field directly. The value is the one set by the constructor or by the last
        // setter call.
        get { return this._strings; }

        set 
        {
		    this._strings = value;
		}
	}
	#endregion
	#region 客户端用到的字符串
	/// <summary>
	/// A separate ClientConstString field, so the two string sections are edited and stored
	/// independently.
	/// </summary>
	private ClientConstString _client_strings;
	/// <summary>
	/// 客户端用到的字符串常量
	/// </summary>
    [System.ComponentModel.CategoryAttribute("字符串"), DescriptionAttribute("客户端用到的字符串常量")] 
	public ClientConstString client_strings {
        // Returns the same field the setter writes, with no fallback to the server-side strings if
        // it is empty.
        get { return this._client_strings; }

        set 
        {
		    this._client_strings = value;
		}
	}
	#endregion
	#region 礼包卡配置
	/// <summary>
	/// Backing field for card_mgr. Its Category "礼包卡" is shorter than the region label, so search
	/// an editor by the Category text.
	/// </summary>
	private CardMgr _card_mgr;
	/// <summary>
	/// 礼包卡配置
	/// </summary>
    [System.ComponentModel.CategoryAttribute("礼包卡"), DescriptionAttribute("礼包卡配置")] 
	public CardMgr card_mgr {
        get { return this._card_mgr; }

        set 
        {
		    this._card_mgr = value;
		}
	}
	#endregion
	#region IB商城配置
	/// <summary>
	/// Holds the IBStoreSettings section. The constructor gives it a default instance, and only a
	/// setter call replaces it.
	/// </summary>
	private IBStoreSettings _store_setting;
	/// <summary>
	/// IB商城配置
	/// </summary>
    [System.ComponentModel.CategoryAttribute("IB商城"), DescriptionAttribute("IB商城配置")] 
	public IBStoreSettings store_setting {
        // Returns the stored settings object. The getter does no copying or rebuilding of its own.
        get { return this._store_setting; }

        set 
        {
		    this._store_setting = value;
		}
	}
	#endregion
	#region 关系相应配置
	/// <summary>
	/// Backing field for relationship, filled with a default RelationshipConfig by the constructor.
	/// </summary>
	private RelationshipConfig _relationship;
	/// <summary>
	/// 关系相应配置
	/// </summary>
    [System.ComponentModel.CategoryAttribute("关系"), DescriptionAttribute("关系相应配置")] 
	public RelationshipConfig relationship {
        get { return this._relationship; }

        set 
        {
		    this._relationship = value;
		}
	}
	#endregion
	#region 道具检取通知
	/// <summary>
	/// Backing field for the second IntArray section. It does not share its instance with
	/// _delta_level_exp.
	/// </summary>
	private IntArray _pickup_item_notice;
	/// <summary>
	/// 道具ID列表
	/// </summary>
    [System.ComponentModel.CategoryAttribute("道具检取通知"), DescriptionAttribute("道具ID列表")] 
	public IntArray pickup_item_notice {
        // Returns the list object as stored, so a reader sees whatever the last setter call put in
        // place.
        get { return this._pickup_item_notice; }

        set 
        {
		    this._pickup_item_notice = value;
		} 
	}
	#endregion
	#region 技能学习配置
	/// <summary>
	/// Holds the LearnSkillConfig section, which the constructor always creates.
	/// </summary>
	private LearnSkillConfig _learn_skill;
	/// <summary>
	/// 技能学习
	/// </summary>
    [System.ComponentModel.CategoryAttribute("技能学习配置"), DescriptionAttribute("技能学习")] 
	public LearnSkillConfig learn_skill {
        get { return this._learn_skill; }

        set 
        {
		    this._learn_skill = value;
		} 
	}
	#endregion
	#region 签到
	/// <summary>
	/// The sign_manager section is a SignManager, a different type from the MonthSignConfig kept in
	/// month_sign_config further down; the two are not linked in this class.
	/// </summary>
	private SignManager _sign_manager;
	/// <summary>
	/// 签到
	/// </summary>
    [System.ComponentModel.CategoryAttribute("签到"), DescriptionAttribute("签到")] 
	public SignManager sign_manager {
        get { return this._sign_manager; }

        set 
        {
		    this._sign_manager = value;
		}
	}
	#endregion
	#region 装备品质提升消耗
	/// <summary>
	/// Equipment settings are spread over separate sections: this one, equip_random_cost,
	/// equip_recast_get, equip_quality_affect, hidden_attr_config, equip_randompropertyvalue and
	/// equipEnchance_Lucky_config. Each has its own Category, so no single editor group gathers
	/// them.
	/// </summary>
	private EquipQualityLevelUpCostConfig _equip_quality;
	/// <summary>
	/// 装备品质提升消耗
	/// </summary>
    [System.ComponentModel.CategoryAttribute("装备品质提升消耗"), DescriptionAttribute("装备品质提升消耗")] 
	public EquipQualityLevelUpCostConfig equip_quality {
        get { return this._equip_quality; }

        set 
        {
		    this._equip_quality = value;
		} 
	}
	#endregion
	#region  装备随机(洗练)消耗

	/// <summary>
	/// equip_random_cost (EquipRandomPropertyCostConfig) and equip_randompropertyvalue
	/// (EquipRandomFightValueConfig) are distinct types and fields; changing one leaves the other
	/// as it was.
	/// </summary>
	private EquipRandomPropertyCostConfig _equip_random_cost;
	/// <summary>
	/// 装备洗练消耗
	/// </summary>
    [System.ComponentModel.CategoryAttribute("装备随机(洗练)消耗"), DescriptionAttribute("装备洗练消耗")] 
	public EquipRandomPropertyCostConfig equip_random_cost {
        get { return this._equip_random_cost; }

        set 
        {
		    this._equip_random_cost = value;
		} 
	}
	#endregion
    #region 装备重铸获得
    /// <summary>
    /// This block uses the short Category and Description attribute names. The using
    /// System.ComponentModel directive resolves them to the same attribute types that the blocks
    /// above name in full, so both forms behave the same.
    /// </summary>
    private EquipRecastGetConfig _equip_recast_get;
    /// <summary>
    /// 装备重铸获得
    /// </summary>
    [Category("装备重铸获得"), Description("装备重铸获得")]
    public EquipRecastGetConfig equip_recast_get
    {
        // A one-line accessor pair with the same behaviour as the multi-line ones: a plain read
        // and a plain store.
        get { return this._equip_recast_get; }
        set { this._equip_recast_get = value; }
    }
    #endregion
	#region 装备品质影响强化

	/// <summary>
	/// Backing field for equip_quality_affect, given a default EquipQualityAffect by the
	/// constructor.
	/// </summary>
	private EquipQualityAffect _equip_quality_affect;
	/// <summary>
	/// 装备品质影响强化
	/// </summary>
    [System.ComponentModel.CategoryAttribute("装备品质影响强化"), DescriptionAttribute("装备品质影响强化")] 
	public EquipQualityAffect equip_quality_affect {
        get { return this._equip_quality_affect; }

        set 
        {
		    this._equip_quality_affect = value;
		} 
	}
	#endregion

	#region 祈星
	
	/// <summary>
	/// star_soul_cost and star_cirt_config (StarCritConfig) are separate sections with separate
	/// Categories.
	/// </summary>
	private StarSoulCostConfig _star_soul_cost;
	/// <summary>
	/// 祈星消耗
	/// </summary>
    [System.ComponentModel.CategoryAttribute("祈星消耗"), DescriptionAttribute("祈星消耗")] 
	public StarSoulCostConfig star_soul_cost {
        get { return this._star_soul_cost; }

        set 
        {
		    this._star_soul_cost = value;
		} 
	}
	#endregion

    #region 血瓶配置
    /// <summary>
    /// 血瓶配置
    /// </summary>
    private HpBottleConfig _hp_bottle;
    /// <summary>
    /// 血瓶配置
    /// </summary>
    [System.ComponentModel.CategoryAttribute("血瓶配置"), DescriptionAttribute("血瓶配置")]
    public HpBottleConfig hp_bottle
    {
        // Returns the stored HpBottleConfig with no lazy creation.
        get { return this._hp_bottle; }

        set
        {
            // Replaces the section outright. No other section refers to this field, so nothing
            // else needs updating.
            this._hp_bottle = value;
        }
    }
    #endregion

    #region 活跃度配置
    /// <summary>
    /// 活跃度配置
    /// </summary>
    private ActiveOptionConfig _active;
    /// <summary>
    /// 活跃度配置
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活跃度配置"), DescriptionAttribute("活跃度配置")]
    public ActiveOptionConfig active
    {
        // Returns the ActiveOptionConfig that the constructor or a later setter call placed here.
        get { return this._active; }

        set
        {
            this._active = value;
        }
    }
    #endregion

    #region 离线配置
    /// <summary>
    /// 离线配置
    /// </summary>
    private OfflineExpConfigArray _offlineExp_config;
    /// <summary>
    /// 离线配置
    /// </summary>
    [System.ComponentModel.CategoryAttribute("离线经验"), DescriptionAttribute("离线配置")]
    public OfflineExpConfigArray offlineExp_config
    {
        // Its Category "离线经验" differs from its Description "离线配置", so in a categorized editor it
        // appears under the Category text.
        get { return this._offlineExp_config; }

        set
        {
            this._offlineExp_config = value;
        }
    }
    #endregion
    #region 道具推送
    /// <summary>
    /// Backing field for item_push. Its Category is "信息推送", not the region label, which decides
    /// where an editor groups it.
    /// </summary>
    private ItemPushConfig _item_push;
	/// <summary>
	///道具推送
	/// </summary>
    [System.ComponentModel.CategoryAttribute("信息推送"), DescriptionAttribute("道具推送")] 
	public ItemPushConfig item_push {
        get { return this._item_push; }

        set 
        {
		    this._item_push = value;
		} 
	}
	#endregion

    #region 剧情副本
    /// <summary>
    /// story_dungeon opens a run of sections under the Category "活动"; the elite, riding, defence,
    /// arena, boss, maze, battle, boss-select and group-prayer sections below share it.
    /// </summary>
    private StoryDungeonConfig _story_dungeon;
    /// <summary>
    /// 剧情副本
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("剧情副本")]
    public StoryDungeonConfig story_dungeon
    {
        get { return this._story_dungeon; }

        set
        {
            this._story_dungeon = value;
        }
    }
    #endregion

    #region 精英副本
    /// <summary>
    /// Another member of the "活动" group, with its own EliteDungeonConfig instance.
    /// </summary>
    private EliteDungeonConfig _elite_dungeon;
    /// <summary>
    /// 精英副本
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("精英副本")]
    public EliteDungeonConfig elite_dungeon
    {
        get { return this._elite_dungeon; }

        set
        {
            this._elite_dungeon = value;
        }
    }
    #endregion

    #region 草船借箭配置
    /// <summary>
    /// Although it sits among the "活动" sections, boat_arrow has its own Category, so a categorized
    /// editor shows it apart from them. Only the Category text decides the group, not the position
    /// in the file.
    /// </summary>
    private BoatArrowConfig _boat_arrow;
    /// <summary>
    /// 草船借箭配置
    /// </summary>
    [System.ComponentModel.CategoryAttribute("草船借箭配置"), DescriptionAttribute("草船借箭配置")]
    public BoatArrowConfig boat_arrow
    {
        get { return this._boat_arrow; }

        set
        {
            this._boat_arrow = value;
        }
    }
    #endregion

    #region 千里走单骑
    /// <summary>
    /// Member of the "活动" group. Its RidingAloneConfig is built by the constructor.
    /// </summary>
    private RidingAloneConfig _riding_alone;
    /// <summary>
    /// 千里走单骑
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("千里走单骑")]
    public RidingAloneConfig riding_alone
    {
        get { return this._riding_alone; }

        set
        {
            this._riding_alone = value;
        }
    }
    #endregion
    #region 汉帝守卫战
    /// <summary>
    /// Member of the "活動" group, holding the KingDefenceConfig section.
    /// </summary>
    private KingDefenceConfig _king_defence;
    /// <summary>
    /// 汉帝守卫战
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("汉帝守卫战")]
    public KingDefenceConfig king_defence
    {
        get { return this._king_defence; }

        set
        {
            this._king_defence = value;
        }
    }
    #endregion
    #region 在线竞技场
    /// <summary>
    /// online_arena is a separate section from cross_1v1_config and cross_3v3_config; the three
    /// arena-style types are stored and replaced independently.
    /// </summary>
    private OnlineArenaConfig _online_arena;
    /// <summary>
    /// 在线竞技场
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("在线竞技场")]
    public OnlineArenaConfig online_arena
    {
        get { return this._online_arena; }

        set
        {
            this._online_arena = value;
        }
    }
    #endregion
    #region 离线竞技场
    /// <summary>
    /// Member of the "活动" group, holding an OfflineArenaConfig apart from online_arena.
    /// </summary>
    private OfflineArenaConfig _offline_arena;
    /// <summary>
    /// 离线竞技场
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("离线竞技场")]
    public OfflineArenaConfig offline_arena
    {
        get { return this._offline_arena; }

        set
        {
            this._offline_arena = value;
        }
    }
    #endregion
    #region 世界BOSS
    /// <summary>
    /// world_boss (WorldBossConfig) and borderboss_config (BorderBossConfig) are unrelated fields
    /// of different types.
    /// </summary>
    private WorldBossConfig _world_boss;
    /// <summary>
    /// 世界BOSS
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("世界BOSS")]
    public WorldBossConfig world_boss
    {
        get { return this._world_boss; }

        set
        {
            this._world_boss = value;
        }
    }
    #endregion
    #region 迷宫寻宝
    /// <summary>
    /// Although MazeFindGemArray is named like a collection, the section is held and replaced as
    /// one object, like every other section.
    /// </summary>
    private MazeFindGemArray _mazefindgemConfig;
    /// <summary>
    /// 迷宫寻宝
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("迷宫寻宝")]
    public MazeFindGemArray mazefindgemConfig
    {
        get { return this._mazefindgemConfig; }

        set
        {
            this._mazefindgemConfig = value;
        }
    }
    #endregion
    #region 血战长坂坡
    /// <summary>
    /// Member of the "活动" group, holding the BloodyBattleConfig section.
    /// </summary>
    private BloodyBattleConfig _bloody_battle;
    /// <summary>
    /// 血战长坂坡
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("血战长坂坡")]
    public BloodyBattleConfig bloody_battle
    {
        get { return this._bloody_battle; }

        set
        {
            this._bloody_battle = value;
        }
    }
    #endregion
    #region Boss选择
    /// <summary>
    /// Member of the "活动" group. boss_select has its own BossSelectConfig instance.
    /// </summary>
    private BossSelectConfig _boss_select;
    /// <summary>
    /// Boss选择
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("Boss选择")]
    public BossSelectConfig boss_select
    {
        get { return this._boss_select; }

        set
        {
            this._boss_select = value;
        }
    }
    #endregion
    #region 帮会祈福
    /// <summary>
    /// Although it concerns the group feature, group_pray is filed under "活动". groupConfig is under
    /// "社交", and the other group sections have Categories of their own.
    /// </summary>
    private GroupPrayConfig _group_pray;
    /// <summary>
    /// 帮会祈福
    /// </summary>
    [System.ComponentModel.CategoryAttribute("活动"), DescriptionAttribute("帮会祈福")]
    public GroupPrayConfig group_pray
    {
        get { return this._group_pray; }

        set
        {
            this._group_pray = value;
        }
    }
    #endregion

    #region 信息提示
    /// <summary>
    /// Holds AllPromptConfig under the Category "信息提示". The constructor builds it like the others.
    /// </summary>
    private AllPromptConfig _allpromptconfig;
    /// <summary>
    /// 信息提示
    /// </summary>
    [System.ComponentModel.CategoryAttribute("信息提示"), DescriptionAttribute("信息提示")]
    public AllPromptConfig allpromptconfig 
    {
        get { return this._allpromptconfig; }
        set { this._allpromptconfig = value; }
    }
    #endregion
	#region vip奖励
	/// <summary>
	/// vip_reward_config and vip_cards_config share the Category "vip". vip_level_reward_config and
	/// tl_vip_lvup sit in their own Categories, so an editor does not show them in that group.
	/// </summary>
	private VipConfig _vip_reward_config;
	/// <summary>
	/// vip奖励
	/// </summary>
	[Category("vip"), Description("vip奖励")] 
	public VipConfig vip_reward_config {
		get { return this._vip_reward_config; }

		set {
			this._vip_reward_config = value;
		} 
	}
	#endregion

    #region 快速购买vip卡
    /// <summary>
    /// Second member of the "vip" Category, holding a QuickVipCards instance.
    /// </summary>
    private QuickVipCards _vip_cards_config;
    /// <summary>
    /// vip卡快速购买
    /// </summary>
    [Category("vip"), Description("vip卡快速购买")]
    public QuickVipCards vip_cards_config
    {
        get { return this._vip_cards_config; }

        set
        {
            this._vip_cards_config = value;
        }
    }
    #endregion

    #region Online Hook
    /// <summary>
    /// Backing field for online_hook_conf, whose Category and Description are both the plain text
    /// "OnlineHook".
    /// </summary>
    private OnlineHookConfig _online_hook_conf;
    /// <summary>
    /// OnlineHook
    /// </summary>
    [Category("OnlineHook"), Description("OnlineHook")]
    public OnlineHookConfig online_hook_conf
    {
        get { return this._online_hook_conf; }
        set { this._online_hook_conf = value; }
    }
    #endregion
    #region 帮会系统
    /// <summary>
    /// groupConfig is the only section under the Category "社交".
    /// </summary>
    private GroupConfig _groupConfig;
    /// <summary>
    /// 帮会系统
    /// </summary>
    [Category("社交"), Description("帮会系统")]
    public GroupConfig groupConfig 
    {
        get { return this._groupConfig; }
        set { this._groupConfig = value; }
    }
    #endregion
    #region 装备隐藏属性

    /// <summary>
    /// Backing field for hidden_attr_config, one of the separately categorized equipment sections.
    /// </summary>
    private HiddenAttrsConfig _hidden_attr_config;
    /// <summary>
    /// 装备隐藏属性
    /// </summary>
    [System.ComponentModel.CategoryAttribute("装备隐藏属性"), DescriptionAttribute("装备隐藏属性")]
    public HiddenAttrsConfig hidden_attr_config
    {
        get { return this._hidden_attr_config; }

        set
        {
            this._hidden_attr_config = value;
        }
    }
    #endregion
    #region 国家
    /// <summary>
    /// country (CountryConfig), country_war (CountryWarConfig) and country_melee
    /// (CountryMeleeConfig) are three independent sections. Only country and country_melee are
    /// built by the constructor.
    /// </summary>
    private CountryConfig _country;
    /// <summary>
    /// 国家
    /// </summary>
    [System.ComponentModel.CategoryAttribute("国家"), DescriptionAttribute("国家")]
    public CountryConfig country
    {
        get { return this._country; }
        set { this._country = value; }
    }
    #endregion
    #region 军令
    /// <summary>
    /// Holds the MilitaryOrderConfig section, given a default instance at construction.
    /// </summary>
    private MilitaryOrderConfig _military_order_config;
    /// <summary>
    /// 军令
    /// </summary>
    [System.ComponentModel.CategoryAttribute("军令"), DescriptionAttribute("军令")]
    public MilitaryOrderConfig military_order_config
    {
        get { return this._military_order_config; }

        set
        {
            this._military_order_config = value;
        }
    }
    #endregion
    #region 天书领悟
    
	/// <summary>
	/// Backing field for sky_book_config, a SkyBookGraspConfig created in the constructor.
	/// </summary>
	private SkyBookGraspConfig _sky_book_config;
	/// <summary>
	/// 天书领悟
	/// </summary>
    [System.ComponentModel.CategoryAttribute("天书领悟"), DescriptionAttribute("天书领悟")] 
	public SkyBookGraspConfig sky_book_config {
        get { return this._sky_book_config; }

        set 
        {
		    this._sky_book_config = value;
		} 
	}
	#endregion
    #region 答题配置
    /// <summary>
    /// Holds the QuestionConfig section, created in the constructor.
    /// </summary>
    private QuestionConfig _question;
    /// <summary>
    /// 答题配置
    /// </summary>
    [System.ComponentModel.CategoryAttribute("答题配置"), DescriptionAttribute("答题配置")]
    public QuestionConfig question
    {
        get { return this._question; }

        set
        {
            this._question = value;
        }
    }
    #endregion
    #region 快速购买格子
    /// <summary>
    /// quick_buygrids_config (QuickBuyGrids) is a different section from quick_get_config
    /// (QuickGetItemConfig). Only this one is created by the constructor.
    /// </summary>
    private QuickBuyGrids _quick_buygrids_config;
    /// <summary>
    /// 快速购买格子
    /// </summary>
    [Category("快速购买格子"), Description("快速购买格子")]
    public QuickBuyGrids quick_buygrids_config
    {
        get { return this._quick_buygrids_config; }

        set
        {
            this._quick_buygrids_config = value;
        }
    }
    #endregion
    #region 皇榜任务奖励倍率
    /// <summary>
    /// Backing field for emperor_config, holding an EmperorConfig built at construction.
    /// </summary>
    private EmperorConfig _emperor_config;
    /// <summary>
    /// 皇榜任务奖励倍率
    /// </summary>
    [Category("皇榜任务奖励倍率"), Description("皇榜任务奖励倍率")]
    public EmperorConfig emperor_config
    {
        get { return this._emperor_config; }

        set
        {
            this._emperor_config = value;
        }
    }
    #endregion

    #region 群雄逐鹿配置
    /// <summary>
    /// Holds the WarlordsConfig section under its own Category.
    /// </summary>
    private WarlordsConfig _warlords_config;
    /// <summary>
    /// 群雄逐鹿配置
    /// </summary>
    [Category("群雄逐鹿配置"), Description("群雄逐鹿配置")]
    public WarlordsConfig warlords_config
    {
        get { return this._warlords_config; }

        set
        {
            this._warlords_config = value;
        }
    }
    #endregion

    #region 皇宫夺宝
    
	/// <summary>
	/// palace_treasure_config and free_treasure_config are separate types and fields; neither reads
	/// the other.
	/// </summary>
	private PalaceTreasureConfig _palace_treasure_config;
	/// <summary>
	/// 皇宫夺宝
	/// </summary>
    [System.ComponentModel.CategoryAttribute("皇宫夺宝"), DescriptionAttribute("皇宫夺宝")] 
	public PalaceTreasureConfig palace_treasure_config {
        get { return this._palace_treasure_config; }

        set 
        {
		    this._palace_treasure_config = value;
		} 
	}
	#endregion
    #region 摇钱树配置
    /// <summary>
    /// Backing field for money_tree, a MoneyTreeConfig built by the constructor.
    /// </summary>
    private MoneyTreeConfig _money_tree;
    /// <summary>
    /// 摇钱树配置
    /// </summary>
    [Category("摇钱树配置"), Description("摇钱树配置")]
    public MoneyTreeConfig money_tree
    {
        get { return this._money_tree; }

        set
        {
            this._money_tree = value;
        }
    }
    #endregion
    #region 帮会祭神
    /// <summary>
    /// The region label differs from the Category "帮会祭神配置", which is the text an editor groups by.
    /// </summary>
    private GroupFeteConfig _group_fete;
    /// <summary>
    /// 帮会祭神配置
    /// </summary>
    [Category("帮会祭神配置"), Description("帮会祭神配置")]
    public GroupFeteConfig group_fete
    {
        get { return this._group_fete; }

        set
        {
            this._group_fete = value;
        }
    }
    #endregion

    #region 帮会任务
    /// <summary>
    /// Holds the GroupQuestConfig section, which has its own Category and is not part of "社交".
    /// </summary>
    private GroupQuestConfig _group_quest_config;
    /// <summary>
    /// 帮会任务配置
    /// </summary>
    [Category("帮会任务配置"), Description("帮会任务配置")]
    public GroupQuestConfig group_quest_config
    {
        get { return this._group_quest_config; }

        set
        {
            this._group_quest_config = value;
        }
    }
    #endregion

    #region 战神殿配置
    /// <summary>
    /// Backing field for soul_temple. The constructor gives it a default SoulTempleConfig.
    /// </summary>
    private SoulTempleConfig _soul_temple;
    /// <summary>
    /// 战神殿配置
    /// </summary>
    [Category("战神殿配置"), Description("战神殿配置")]
    public SoulTempleConfig soul_temple
    {
        get { return this._soul_temple; }

        set
        {
            this._soul_temple = value;
        }
    }
    #endregion

    #region 开服七天礼配置
    /// <summary>
    /// Holds the OpenServerGiftConfig section, created during construction.
    /// </summary>
    private OpenServerGiftConfig _open_server_gift;
    /// <summary>
    /// 开服七天礼配置
    /// </summary>
    [Category("开服七天礼配置"), Description("开服七天礼配置")]
    public OpenServerGiftConfig open_server_gift
    {
        get { return this._open_server_gift; }

        set
        {
            this._open_server_gift = value;
        }
    }
    #endregion

    #region 限时冲级配置
    /// <summary>
    /// limit_time_levelup and tl_levelup carry the same Category and Description but hold different
    /// types. In an editor they sit side by side and differ only by property name.
    /// </summary>
    private LimitTimeLevelUpConfig _limit_time_levelup;
    /// <summary>
    /// 限时冲级配置
    /// </summary>
    [Category("限时冲级配置"), Description("限时冲级配置")]
    public LimitTimeLevelUpConfig limit_time_levelup
    {
        get { return this._limit_time_levelup; }

        set
        {
            this._limit_time_levelup = value;
        }
    }
    #endregion

    #region 限时战斗力配置
    /// <summary>
    /// Backing field for limit_time_fightvalue, a LimitTimeFightValueConfig built by the
    /// constructor.
    /// </summary>
    private LimitTimeFightValueConfig _limit_time_fightvalue;
    /// <summary>
    /// 限时战斗力配置
    /// </summary>
    [Category("限时战斗力配置"), Description("限时战斗力配置")]
    public LimitTimeFightValueConfig limit_time_fightvalue
    {
        get { return this._limit_time_fightvalue; }

        set
        {
            this._limit_time_fightvalue = value;
        }
    }
    #endregion
    #region 限时多倍配置
    /// <summary>
    /// limit_time_multi shares the Category "限时活动" with limit_time_levelrank. The other limit-time
    /// sections each have their own Category.
    /// </summary>
    private LimitTimeMultiConfig _limit_time_multi;
    /// <summary>
    /// 限时多倍配置
    /// </summary>
    [Category("限时活动"), Description("限时多倍配置")]
    public LimitTimeMultiConfig limit_time_multi
    {
        get { return this._limit_time_multi; }

        set
        {
            this._limit_time_multi = value;
        }
    }
    #endregion
    #region 限时礼包配置
    /// <summary>
    /// Holds the LimitTimeGiftConfig section under its own Category.
    /// </summary>
    private LimitTimeGiftConfig _limit_time_gift;
    /// <summary>
    /// 限时礼包配置
    /// </summary>
    [Category("限时礼包配置"), Description("限时礼包配置")]
    public LimitTimeGiftConfig limit_time_gift
    {
        get { return this._limit_time_gift; }

        set
        {
            this._limit_time_gift = value;
        }
    }
    #endregion
    #region 押运粮草配置
    /// <summary>
    /// Backing field for provender, created with a default ProvenderConfig.
    /// </summary>
    private ProvenderConfig _provender;
    /// <summary>
    /// 押运粮草配置
    /// </summary>
    [Category("押运粮草配置"), Description("押运粮草配置")]
    public ProvenderConfig provender
    {
        get { return this._provender; }

        set
        {
            this._provender = value;
        }
    }
    #endregion
    #region 帮会神树
    /// <summary>
    /// Holds the GroupTreeConfig section, another group section with its own Category.
    /// </summary>
    private GroupTreeConfig _group_tree_config;
    /// <summary>
    /// 帮会神树
    /// </summary>
    [Category("帮会神树"), Description("帮会神树")]
    public GroupTreeConfig group_tree_config
    {
        get { return this._group_tree_config; }

        set
        {
            this._group_tree_config = value;
        }
    }
    #endregion

    #region 帮会副本
    /// <summary>
    /// Backing field for group_dungeon_config, a GroupDungeonConfig built at construction.
    /// </summary>
    private GroupDungeonConfig _group_dungeon_config;
    /// <summary>
    /// 帮会副本
    /// </summary>
    [Category("帮会副本"), Description("帮会副本")]
    public GroupDungeonConfig group_dungeon_config
    {
        get { return this._group_dungeon_config; }

        set
        {
            this._group_dungeon_config = value;
        }
    }
    #endregion

    #region 选择阵营
    /// <summary>
    /// choose_camp (ChooseCampConfig) and choose_camp_limit_config (ChooseCampLimitConfig) are
    /// independent sections, both created by the constructor.
    /// </summary>
    private ChooseCampConfig _choose_camp;
    /// <summary>
    /// 选择阵营
    /// </summary>
    [Category("选择阵营"), Description("选择阵营")]
    public ChooseCampConfig choose_camp
    {
        get { return this._choose_camp; }

        set
        {
            this._choose_camp = value;
        }
    }
    #endregion

    #region 帮会领地战配置
    /// <summary>
    /// Holds the GroupTerritoryBattleConfig section, created in the constructor.
    /// </summary>
    private GroupTerritoryBattleConfig _group_territory;
    /// <summary>
    /// 帮会领地战配置
    /// </summary>
    [Category("帮会领地战配置"), Description("帮会领地战配置")]
    public GroupTerritoryBattleConfig group_territory
    {
        get { return this._group_territory; }

        set
        {
            this._group_territory = value;
        }
    }
    #endregion 

    #region 限时活动-等级排行榜
    /// <summary>
    /// Not created by the constructor, so this field keeps its default value until a caller assigns
    /// limit_time_levelrank. Code reading it after plain construction must allow for that.
    /// </summary>
    private LimitTimeLevelRankCfg _limit_time_levelrank;
    /// <summary>
    /// 等级排行榜配置
    /// </summary>
    [Category("限时活动"), Description("等级排行榜")]
    public LimitTimeLevelRankCfg limit_time_levelrank
    {
        // Accessors without the this prefix behave the same as the others: a direct read and a
        // direct store.
        get { return _limit_time_levelrank; }
        set { _limit_time_levelrank = value; }
    }
    #endregion
    #region 坐骑装备
    /// <summary>
    /// Backing field for horse_equips. Together with the train, avatar, show and train-fight-value
    /// sections, it is one of several separate horse sections.
    /// </summary>
    private HorseEquips _horse_equips;
    /// <summary>
    /// 坐骑装备
    /// </summary>
    [Category("坐骑装备"), Description("坐骑装备")]
    public HorseEquips horse_equips
    {
        get { return this._horse_equips; }

        set
        {
            this._horse_equips = value;
        }
    }
    #endregion
    #region 坐骑培养顶值
    /// <summary>
    /// horse_train_max and horse_train_step hold different types (HorseTrainMaxProperty and
    /// HorseTrainStepProperty) and are replaced independently.
    /// </summary>
    private HorseTrainMaxProperty _horse_train_max;
    /// <summary>
    /// 坐骑培养顶值
    /// </summary>
    [Category("坐骑培养顶值"), Description("坐骑培养顶值")]
    public HorseTrainMaxProperty horse_train_max
    {
        get { return this._horse_train_max; }

        set
        {
            this._horse_train_max = value;
        }
    }
    #endregion
    #region 坐骑步长
    /// <summary>
    /// Backing field for horse_train_step, created by the constructor.
    /// </summary>
    private HorseTrainStepProperty _horse_train_step;
    /// <summary>
    /// 坐骑培养步长
    /// </summary>
    [Category("坐骑培养步长"), Description("坐骑培养步长")]
    public HorseTrainStepProperty horse_train_step
    {
        get { return this._horse_train_step; }

        set
        {
            this._horse_train_step = value;
        }
    }
    #endregion

    #region 坐骑avatar
    /// <summary>
    /// Holds the HorseAvatarsConfig section, created in the constructor.
    /// </summary>
    private HorseAvatarsConfig _horse_avatar;
    /// <summary>
    /// 坐骑avatar
    /// </summary>
    [Category("坐骑avatar"), Description("坐骑avatar")]
    public HorseAvatarsConfig horse_avatar
    {
        get { return this._horse_avatar; }

        set
        {
            this._horse_avatar = value;
        }
    }
    #endregion

    #region 坐骑培养消耗
    /// <summary>
    /// Not created by the constructor, unlike the neighbouring horse sections, so horse_cost
    /// returns the field's default value until it is assigned.
    /// </summary>
    private HorseCostConfig _horse_cost;
    /// <summary>
    /// 坐骑培养消耗
    /// </summary>
    [Category("坐骑培养消耗"), Description("坐骑培养消耗")]
    public HorseCostConfig horse_cost
    {
        get { return this._horse_cost; }

        set
        {
            this._horse_cost = value;
        }
    }
    #endregion

    #region 充值
    /// <summary>
    /// Backing field for pay. payawards_config, first_pay_award_config and single_pay are separate
    /// sections beside it.
    /// </summary>
    private PayConfig _pay;
    /// <summary>
    /// 充值配置
    /// </summary>
    [Category("充值"), Description("充值配置")]
    public PayConfig pay
    {
        get { return this._pay; }

        set
        {
            this._pay = value;
        }
    }
    #endregion

    #region 占星经验暴击
    /// <summary>
    /// Holds the StarCritConfig section. The property name is spelled star_cirt_config, so search
    /// by that exact spelling.
    /// </summary>
    private StarCritConfig _star_cirt_config;
    /// <summary>
    /// 占星经验暴击
    /// </summary>
    [Category("占星经验暴击"), Description("占星经验暴击")]
    public StarCritConfig star_cirt_config
    {
        get { return this._star_cirt_config; }

        set
        {
            this._star_cirt_config = value;
        }
    }
    #endregion

    #region 战斗力计算参数
    /// <summary>
    /// fight_value_config and horse_train_fight_value_config are separate parameter sections of
    /// different types.
    /// </summary>
    private FightValueParamConfig _fight_value_config;
    /// <summary>
    /// 战斗力计算参数
    /// </summary>
    [Category("战斗力计算参数"), Description("战斗力计算参数")]
    public FightValueParamConfig fight_value_config
    {
        get { return this._fight_value_config; }

        set
        {
            this._fight_value_config = value;
        }
    }
    #endregion
    #region 累计消费元宝
    /// <summary>
    /// cost_amount (TLCostAmountArrayConfig) and cost_amount_award (CostAmountConfig) are distinct
    /// types in separate fields.
    /// </summary>
    private TLCostAmountArrayConfig _cost_amount;
    /// <summary>
    /// 累计消费元宝
    /// </summary>
    [Category("累计消费元宝"), Description("累计消费元宝")]
    public TLCostAmountArrayConfig cost_amount
    {
        get { return this._cost_amount; }

        set
        {
            this._cost_amount = value;
        }
    }
    #endregion
    #region 福袋
    /// <summary>
    /// Backing field for luckly_bag, a TLLucklyBagConfig built by the constructor. Use the name
    /// exactly as spelled.
    /// </summary>
    private TLLucklyBagConfig _luckly_bag;
    /// <summary>
    /// 福袋
    /// </summary>
    [Category("福袋"), Description("福袋")]
    public TLLucklyBagConfig luckly_bag
    {
        get { return this._luckly_bag; }

        set
        {
            this._luckly_bag = value;
        }
    }
    #endregion
    #region 战魂
    /// <summary>
    /// soullevelup_config and soulpractice_config are separate factor sections of different types,
    /// and neither one reads the other.
    /// </summary>
    private SoulLevelUpFactorConfig _soullevelup_config;
    /// <summary>
    /// 战魂升级属性参数
    /// </summary>
    [Category("战魂升级属性参数"), Description("战魂升级属性参数")]
    public SoulLevelUpFactorConfig soullevelup_config
    {
        get { return this._soullevelup_config; }

        set
        {
            this._soullevelup_config = value;
        }
    }
    #endregion
    #region 装备随机属性配置
    /// <summary>
    /// Backing field for equip_randompropertyvalue, created with a default
    /// EquipRandomFightValueConfig.
    /// </summary>
    private EquipRandomFightValueConfig _equip_randompropertyvalue;
    /// <summary>
    /// 装备随机属性最大值
    /// </summary>
    [Category("装备随机属性最大值"), Description("装备随机属性最大值")]
    public EquipRandomFightValueConfig equip_randompropertyvalue
    {
        get { return this._equip_randompropertyvalue; }

        set
        {
            this._equip_randompropertyvalue = value;
        }
    }
    #endregion

    #region 限时冲级
    /// <summary>
    /// Holds the TimeLimitLevelUpActivityConfig section, which shares its Category and Description
    /// with limit_time_levelup.
    /// </summary>
    private TimeLimitLevelUpActivityConfig _tl_levelup;
    /// <summary>
    /// 限时冲级配置
    /// </summary>
    [Category("限时冲级配置"), Description("限时冲级配置")]
    public TimeLimitLevelUpActivityConfig tl_levelup
    {
        get { return this._tl_levelup; }

        set
        {
            this._tl_levelup = value;
        }
    }
    #endregion

    #region 在线送礼
    /// <summary>
    /// Its Category reads "在线送礼配置" while the region and summary drop the last two characters; an
    /// editor groups it by the Category text.
    /// </summary>
    private OnlineGiftConfig _online_gift;
    /// <summary>
    /// 在线送礼
    /// </summary>
    [Category("在线送礼配置"), Description("在线送礼配置")]
    public OnlineGiftConfig online_gift
    {
        get { return _online_gift; }
        set { _online_gift = value; }
    }
    #endregion

    #region 玩家反馈
    /// <summary>
    /// Backing field for feed_back. The region label and the Category text differ, and the Category
    /// text is what an editor shows.
    /// </summary>
    private FeedbackConfig _feed_back;
    /// <summary>
    /// 回归反馈
    /// </summary>
    [Category("回归反馈"), Description("回归反馈")]
    public FeedbackConfig feed_back
    {
        get { return this._feed_back; }

        set
        {
            this._feed_back = value;
        }
    }
    #endregion 
    #region 坐骑装备显示
    /// <summary>
    /// Holds the HorseEquipShowConfig section, separate from horse_equips.
    /// </summary>
    private HorseEquipShowConfig _horse_equip_show;
    /// <summary>
    /// 坐骑装备显示
    /// </summary>
    [Category("坐骑装备显示"), Description("坐骑装备显示")]
    public HorseEquipShowConfig horse_equip_show
    {
        get { return this._horse_equip_show; }

        set
        {
            this._horse_equip_show = value;
        }
    }
    #endregion

    #region 限时充值
    /// <summary>
    /// The first of two fields of type TLPayAmountArrayConfig. The constructor gives each its own
    /// instance.
    /// </summary>
    private TLPayAmountArrayConfig _tl_pay_amount;
    /// <summary>
    /// 限时充值
    /// </summary>
    [Category("限时充值"), Description("限时充值")]
    public TLPayAmountArrayConfig tl_pay_amount
    {
        get { return this._tl_pay_amount; }

        set
        {
            this._tl_pay_amount = value;
        }
    }
    #endregion
    #region 限时充值N选1
    /// <summary>
    /// The second TLPayAmountArrayConfig field. Replacing it leaves tl_pay_amount untouched.
    /// </summary>
    private TLPayAmountArrayConfig _tl_pay_amount_n1;
    /// <summary>
    /// 限时充值 N选1
    /// </summary>
    [Category("限时充值 N选1"), Description("限时充值 N选1")]
    public TLPayAmountArrayConfig tl_pay_amount_n1
    {
        get { return this._tl_pay_amount_n1; }

        set
        {
            this._tl_pay_amount_n1 = value;
        }
    }
    #endregion
    #region 杂项参数
    /// <summary>
    /// Backing field for misc_factor, a MiscFactorConfig created by the constructor.
    /// </summary>
    private MiscFactorConfig _misc_factor;
    /// <summary>
    /// 杂项参数
    /// </summary>
    [Category("杂项参数"), Description("杂项参数")]
    public MiscFactorConfig misc_factor
    {
        get { return this._misc_factor; }

        set
        {
            this._misc_factor = value;
        }
    }
    #endregion

    #region 限时VIP冲级
    /// <summary>
    /// Holds the TLVipLvUpArrayConfig section under its own Category, outside the "vip" group.
    /// </summary>
    private TLVipLvUpArrayConfig _tl_vip_lvup;
    /// <summary>
    /// 限时VIP冲级
    /// </summary>
    [Category("限时VIP冲级"), Description("限时VIP冲级")]
    public TLVipLvUpArrayConfig tl_vip_lvup
    {
        get { return this._tl_vip_lvup; }

        set
        {
            this._tl_vip_lvup = value;
        }
    }
    #endregion

    #region 农场
    /// <summary>
    /// Backing field for farm_config, created with a default FarmConfig.
    /// </summary>
    private FarmConfig _farm_config;
    /// <summary>
    /// 农场
    /// </summary>
    [Category("农场"), Description("农场")]
    public FarmConfig farm_config
    {
        get { return this._farm_config; }

        set
        {
            this._farm_config = value;
        }
    }
    #endregion

    #region 战神塔
    /// <summary>
    /// Holds the MarsTowerConfig section, created in the constructor.
    /// </summary>
    private MarsTowerConfig _mars_tower;
    /// <summary>
    /// 战神塔
    /// </summary>
    [Category("战神塔"), Description("战神塔")]
    public MarsTowerConfig mars_tower
    {
        get { return this._mars_tower; }

        set
        {
            this._mars_tower = value;
        }
    }
    #endregion

    #region 限时活动通用配置
    /// <summary>
    /// tl_common_config is a separate section. The other limit-time sections hold their own objects
    /// and do not point at it.
    /// </summary>
    private LimitTimeCommonConfig _tl_common_config;
    /// <summary>
    /// 限时活动通用配置
    /// </summary>
    [Category("限时活动通用配置"), Description("限时活动通用配置")]
    public LimitTimeCommonConfig tl_common_config
    {
        get { return this._tl_common_config; }

        set
        {
            this._tl_common_config = value;
        }
    }
    #endregion

    #region 系统开放
    /// <summary>
    /// open_system and open_system_view share the Category "系统开放" and differ by Description, so an
    /// editor shows both in one group.
    /// </summary>
    private OpenSystemConfig _open_system;
    /// <summary>
    /// 系统开放
    /// </summary>
    [Category("系统开放"), Description("系统开放")]
    public OpenSystemConfig open_system
    {
        get { return this._open_system; }

        set
        {
            this._open_system = value;
        }
    }
    #endregion

    #region 系统开放提示
    /// <summary>
    /// Second member of "系统开放", holding an OpenSystemViewConfig separate from the OpenSystemConfig
    /// above.
    /// </summary>
    private OpenSystemViewConfig _open_system_view;
    /// <summary>
    /// 系统开放
    /// </summary>
    [Category("系统开放"), Description("系统开放提示")]
    public OpenSystemViewConfig open_system_view
    {
        get { return this._open_system_view; }

        set
        {
            this._open_system_view = value;
        }
    }
    #endregion
    #region 衰减
    /// <summary>
    /// Backing field for decline, a DeclineConfig built by the constructor.
    /// </summary>
    private DeclineConfig _decline;
    /// <summary>
    /// 衰减配置
    /// </summary>
    [Category("衰减配置"), Description("衰减配置")]
    public DeclineConfig decline
    {
        get { return this._decline; }

        set
        {
            this._decline = value;
        }
    }
    #endregion
    #region 装备强化祝福值
    /// <summary>
    /// Not created by the constructor, so equipEnchance_Lucky_config keeps its field's default
    /// value until assigned.
    /// </summary>
    private EquipEnchanceLuckyConfig _equipEnchance_Lucky_config;
    /// <summary>
    /// 装备强化祝福值
    /// </summary>
    [Category("装备强化祝福值"),Description("装备强化祝福值")]
    public EquipEnchanceLuckyConfig equipEnchance_Lucky_config
    {
        // A plain read with no lazy creation, so the default value is what callers see before any
        // assignment.
        get { return this._equipEnchance_Lucky_config; }
        set { this._equipEnchance_Lucky_config = value; }
    }
    #endregion

    #region 快速购买
    /// <summary>
    /// Not created by the constructor, unlike quick_buygrids_config, so quick_get_config keeps its
    /// default value until assigned.
    /// </summary>
    private QuickGetItemConfig _quick_get_config;
    /// <summary>
    /// 快速购买
    /// </summary>
    [Category("快速购买"), Description("快速购买")]
    public QuickGetItemConfig quick_get_config
    {
        get { return this._quick_get_config; }

        set
        {
            this._quick_get_config = value;
        }
    }
    #endregion
    #region 御前比武
    /// <summary>
    /// Holds the ImperialContestConfig section, created during construction.
    /// </summary>
    private ImperialContestConfig _imperial_contest;
    /// <summary>
    /// 御前比武
    /// </summary>
    [Category("御前比武"), Description("御前比武")]
    public ImperialContestConfig imperial_contest
    {
        get { return this._imperial_contest; }

        set
        {
            this._imperial_contest = value;
        }
    }
    #endregion

    #region 等级基金
    /// <summary>
    /// Backing field for levelfund_config, a LevelFundConfig built by the constructor.
    /// </summary>
    private LevelFundConfig _levelfund_config;
    /// <summary>
    /// 等级基金
    /// </summary>
    [Category("等级基金"), Description("等级基金")]
    public LevelFundConfig levelfund_config
    {
        get { return this._levelfund_config; }

        set
        {
            this._levelfund_config = value;
        }
    }
    #endregion

    #region 登录送礼
    /// <summary>
    /// Holds the LoginGiftConfig section. It is independent of online_gift.
    /// </summary>
    private LoginGiftConfig _logingift_config;
    /// <summary>
    /// 登录送礼
    /// </summary>
    [Category("登录送礼"), Description("登录送礼")]
    public LoginGiftConfig logingift_config
    {
        get { return this._logingift_config; }

        set
        {
            this._logingift_config = value;
        }
    }
    #endregion
    #region 翅膀
    /// <summary>
    /// Backing field for wing_config, created with a default WingConfig.
    /// </summary>
    private WingConfig _wing_config;
    /// <summary>
    /// 翅膀
    /// </summary>
    [Category("翅膀"), Description("翅膀")]
    public WingConfig wing_config
    {
        get { return this._wing_config; }

        set
        {
            this._wing_config = value;
        }
    }
    #endregion
    #region 边境boss
    /// <summary>
    /// Holds the BorderBossConfig section, separate from world_boss.
    /// </summary>
    private BorderBossConfig _borderboss_config;
    /// <summary>
    /// 边境boss
    /// </summary>
    [Category("边境boss"), Description("边境boss")]
    public BorderBossConfig borderboss_config
    {
        get { return this._borderboss_config; }

        set
        {
            this._borderboss_config = value;
        }
    }
    #endregion
    #region 神兵
    /// <summary>
    /// Backing field for godweapon_config, a GodWeaponConfig created by the constructor.
    /// </summary>
    private GodWeaponConfig _godweapon_config;
    /// <summary>
    /// 神兵
    /// </summary>
    [Category("神兵"), Description("神兵")]
    public GodWeaponConfig godweapon_config
    {
        get { return this._godweapon_config; }
        set { this._godweapon_config = value; }
    }
    #endregion
    #region 国战
    /// <summary>
    /// Not created by the constructor, unlike country and country_melee, so country_war keeps its
    /// field's default value until a caller assigns it.
    /// </summary>
    private CountryWarConfig _country_war;
    /// <summary>
    /// 国战
    /// </summary>
    [Category("国战"), Description("国战")]
    public CountryWarConfig country_war
    {
        get { return this._country_war; }
        set { this._country_war = value; }
    }
    #endregion

    #region 三国混战
    /// <summary>
    /// Holds the CountryMeleeConfig section, created during construction.
    /// </summary>
    private CountryMeleeConfig _country_melee;
    /// <summary>
    /// 三国混战
    /// </summary>
    [Category("三国混战"), Description("三国混战")]
    public CountryMeleeConfig country_melee
    {
        get { return this._country_melee; }
        set { this._country_melee = value; }
    }
    #endregion
    #region 御剑池
    /// <summary>
    /// Backing field for sword_pool_config, built by the constructor.
    /// </summary>
    private SwordPoolConfig _sword_pool_config;
    /// <summary>
    /// 御剑池
    /// </summary>
    [Category("御剑池"), Description("御剑池")]
    public SwordPoolConfig sword_pool_config
    {
        get { return this._sword_pool_config; }
        set { this._sword_pool_config = value; }
    }
    #endregion
    #region 单次充值返利
    /// <summary>
    /// Holds the SinglePayConfig section, one of several independent pay sections.
    /// </summary>
    private SinglePayConfig _single_pay;
    /// <summary>
    /// 单次充值返利
    /// </summary>
    [Category("单次充值返利"), Description("单次充值返利")]
    public SinglePayConfig single_pay
    {
        get { return this._single_pay; }

        set
        {
            this._single_pay = value;
        }
    }
    #endregion
    #region 消耗元宝返利
    /// <summary>
    /// Backing field for cost_amount_award. Its type is CostAmountConfig, not the
    /// TLCostAmountArrayConfig used by cost_amount.
    /// </summary>
    private CostAmountConfig _cost_amount_award;
    /// <summary>
    /// 消耗元宝返利
    /// </summary>
    [Category("消耗元宝返利"), Description("消耗元宝返利")]
    public CostAmountConfig cost_amount_award
    {
        get { return this._cost_amount_award; }

        set
        {
            this._cost_amount_award = value;
        }
    }
    #endregion
    #region 限时物品兑换
    /// <summary>
    /// Holds the TimeLimitItemExchangeConfig section, created in the constructor.
    /// </summary>
    private TimeLimitItemExchangeConfig _time_limit_item_exchange;
    /// <summary>
    /// 限时物品兑换
    /// </summary>
    [Category("限时物品兑换"), Description("限时物品兑换")]
    public TimeLimitItemExchangeConfig time_limit_item_exchange
    {
        get { return this._time_limit_item_exchange; }

        set
        {
            this._time_limit_item_exchange = value;
        }
    }
    #endregion
    #region 月签到
    /// <summary>
    /// Backing field for month_sign_config, independent of sign_manager.
    /// </summary>
    private MonthSignConfig _month_sign_config;
    /// <summary>
    /// 月签到
    /// </summary>
    [Category("月签到"), Description("月签到")]
    public MonthSignConfig month_sign_config
    {
        get { return this._month_sign_config; }

        set
        {
            this._month_sign_config = value;
        }
    }
    #endregion

    #region 充值奖励
    /// <summary>
    /// payawards_config (PayAwardsConfig) and first_pay_award_config (FirstPayAwardConfig) are
    /// separate fields, both created at construction.
    /// </summary>
    private PayAwardsConfig _payawards_config;
    /// <summary>
    /// 充值奖励配置
    /// </summary>
    [Category("充值奖励配置"), Description("充值奖励配置")]
    public PayAwardsConfig payawards_config
    {
        get { return this._payawards_config; }

        set
        {
            this._payawards_config = value;
        }
    }
    #endregion

    #region Vip等级奖励
    /// <summary>
    /// Holds the VipLevelRewardConfig section under its own Category, so an editor does not place
    /// it in the "vip" group.
    /// </summary>
    private VipLevelRewardConfig _vip_level_reward_config;
    /// <summary>
    /// Vip等级邮件奖励
    /// </summary>
    [Category("Vip等级邮件奖励"), Description("Vip等级邮件奖励")]
    public VipLevelRewardConfig vip_level_reward_config
    {
        get { return this._vip_level_reward_config; }

        set
        {
            this._vip_level_reward_config = value;
        }
    }
    #endregion

    #region 任务集市
    /// <summary>
    /// Backing field for task_market_reward_config, created with a default TaskMarketRewardConfig.
    /// </summary>
    private TaskMarketRewardConfig _task_market_reward_config;
    /// <summary>
    /// 任务集市邮件奖励
    /// </summary>
    [Category("任务集市邮件奖励"), Description("任务集市邮件奖励")]
    public TaskMarketRewardConfig task_market_reward_config
    {
        get { return this._task_market_reward_config; }

        set
        {
            this._task_market_reward_config = value;
        }
    }
    #endregion
    #region 坐骑培养战斗力计算参数
    /// <summary>
    /// Holds the HorseTrainFightValueConfig section, kept apart from fight_value_config.
    /// </summary>
    private HorseTrainFightValueConfig _horse_train_fight_value_config;
    /// <summary>
    /// 坐骑培养战斗力计算参数
    /// </summary>
    [Category("坐骑培养战斗力计算参数"), Description("坐骑培养战斗力计算参数")]
    public HorseTrainFightValueConfig horse_train_fight_value_config
    {
        get { return this._horse_train_fight_value_config; }

        set
        {
            this._horse_train_fight_value_config = value;
        }
    }
    #endregion

    #region 跨服竞技场1v1
    /// <summary>
    /// cross_1v1_config and cross_3v3_config have different types and separate Categories, so each
    /// is edited on its own.
    /// </summary>
    private Cross1V1Config _cross_1v1_config;
    /// <summary>
    /// 跨服竞技场1v1
    /// </summary>
    [Category("跨服竞技场1v1"), Description("跨服竞技场1v1")]
    public Cross1V1Config cross_1v1_config
    {
        get { return this._cross_1v1_config; }

        set
        {
            this._cross_1v1_config = value;
        }
    }

    #endregion
    #region 跨服竞技场3v3
    /// <summary>
    /// Backing field for cross_3v3_config, built by the constructor.
    /// </summary>
    private Cross3V3Config _cross_3v3_config;
    /// <summary>
    /// 跨服竞技场3v3
    /// </summary>
    [Category("跨服竞技场3v3"), Description("跨服竞技场3v3")]
    public Cross3V3Config cross_3v3_config
    {
        get { return this._cross_3v3_config; }

        set
        {
            this._cross_3v3_config = value;
        }
    }
    #endregion
    #region 渠道优先级
    /// <summary>
    /// Holds the ChannelPriority section, created during construction.
    /// </summary>
    private ChannelPriority _channel_priority;
    /// <summary>
    /// 渠道优先级
    /// </summary>
    [Category("渠道优先级"), Description("渠道优先级")]
    public ChannelPriority channel_priority
    {
        get { return this._channel_priority; }

        set
        {
            this._channel_priority = value;
        }
    }
    #endregion

    #region 月卡充值积分
    /// <summary>
    /// Backing field for monthcardscore_config, a MonthCardScoreConfig built by the constructor.
    /// </summary>
    private MonthCardScoreConfig _monthcardscore_config;
    /// <summary>
    /// 月卡充值积分
    /// </summary>
    [Category("月卡充值积分"), Description("月卡充值积分")]
    public MonthCardScoreConfig monthcardscore_config
    {
        get { return this._monthcardscore_config; }

        set
        {
            this._monthcardscore_config = value;
        }
    }
    #endregion

    #region 幸运大转盘
    /// <summary>
    /// Holds the LuckyWheelAwardConfig section under its own Category.
    /// </summary>
    private LuckyWheelAwardConfig _lucky_wheel_config;
    /// <summary>
    /// 幸运大转盘
    /// </summary>
    [Category("幸运大转盘"), Description("幸运大转盘")]
    public LuckyWheelAwardConfig lucky_wheel_config
    {
        get { return this._lucky_wheel_config; }

        set
        {
            this._lucky_wheel_config = value;
        }
    }
    #endregion
    #region 限时充值返现元宝
    /// <summary>
    /// tl_pay_backamount (TLPayBackAmountArrayConfig) and tl_payback_integral
    /// (TLPayBackIntegralConfig) are different types held in separate fields.
    /// </summary>
    private TLPayBackAmountArrayConfig _tl_pay_backamount;
    /// <summary>
    /// 限时充值返现元宝
    /// </summary>
    [Category("限时充值返现元宝"), Description("限时充值返现元宝")]
    public TLPayBackAmountArrayConfig tl_pay_backamount
    {
        get { return this._tl_pay_backamount; }

        set
        {
            this._tl_pay_backamount = value;
        }
    }
    #endregion
    #region 福运红包
    /// <summary>
    /// Backing field for luck_red_envelope, created with a default LuckRedEnvelopeConfig.
    /// </summary>
    private LuckRedEnvelopeConfig _luck_red_envelope;
    /// <summary>
    /// 福运红包
    /// </summary>
    [Category("福运红包"), Description("福运红包")]
    public LuckRedEnvelopeConfig luck_red_envelope
    {
        get { return this._luck_red_envelope; }

        set
        {
            this._luck_red_envelope = value;
        }
    }
    #endregion
    #region 灵脉配置
    /// <summary>
    /// Holds the SpiritualPulseConfig section, created in the constructor.
    /// </summary>
    private SpiritualPulseConfig _spiritual_pulse;
    /// <summary>
    /// 灵脉配置
    /// </summary>
    [Category("灵脉配置"), Description("灵脉配置")]
    public SpiritualPulseConfig spiritual_pulse
    {
        get { return this._spiritual_pulse; }

        set
        {
            this._spiritual_pulse = value;
        }
    }
    #endregion

    #region 应用宝礼包配置
    /// <summary>
    /// Backing field for yyb_award_config, a YingYongBaoAwardConfig built by the constructor.
    /// </summary>
    private YingYongBaoAwardConfig _yyb_award_config;
    /// <summary>
    /// 应用宝礼包配置
    /// </summary>
    [Category("应用宝礼包配置"), Description("应用宝礼包配置")]
    public YingYongBaoAwardConfig yyb_award_config
    {
        get { return this._yyb_award_config; }
        set { this._yyb_award_config = value; }
    }
    #endregion

    #region 限时累计充值积分
    /// <summary>
    /// Holds the TLPayBackIntegralConfig section. It is not linked to tl_pay_backamount.
    /// </summary>
    private TLPayBackIntegralConfig _tl_payback_integral;
    /// <summary>
    /// 限时累计充值积分
    /// </summary>
    [Category("限时累计充值积分"), Description("限时累计充值积分")]
    public TLPayBackIntegralConfig tl_payback_integral
    {
        get { return this._tl_payback_integral; }
        set { this._tl_payback_integral = value; }
    }
    #endregion
    #region 宠物配置
    /// <summary>
    /// Backing field for toy_config, created with a default ToyConfig.
    /// </summary>
    private ToyConfig _toy_config;
    /// <summary>
    /// 宠物配置
    /// </summary>
    [Category("宠物配置"), Description("宠物配置")]
    public ToyConfig toy_config
    {
        get { return this._toy_config; }

        set
        {
            this._toy_config = value;
        }
    }
    #endregion
    #region 华容道
    /// <summary>
    /// Holds the RoomEscapeConfig section, with one-line accessors that behave like the multi-line
    /// ones.
    /// </summary>
    private RoomEscapeConfig _room_escape;
    /// <summary>
    /// 华容道
    /// </summary>
    [Category("华容道"), Description("华容道")]
    public RoomEscapeConfig room_escape
    {
        get { return this._room_escape; }
        set { this._room_escape = value; }
    }
    #endregion

    #region 祈福神殿
    /// <summary>
    /// Backing field for bless_temple, built by the constructor.
    /// </summary>
    private BlessTempleConfig _bless_temple;
    /// <summary>
    /// 祈福神殿
    /// </summary>
    [Category("祈福神殿"), Description("祈福神殿")]
    public BlessTempleConfig bless_temple
    {
        get { return _bless_temple; }
        set { _bless_temple = value; }
    }
    #endregion

    #region 渠道版署特殊功能开关
    /// <summary>
    /// Its type is spelled SpcecialSystemOpen, and it is separate from open_system under a Category
    /// of its own.
    /// </summary>
    private SpcecialSystemOpen _special_system_open;
    /// <summary>
    /// 渠道版署特殊功能开关
    /// </summary>
    [Category("渠道版署特殊功能开关"), Description("渠道版署特殊功能开关")]
    public SpcecialSystemOpen special_system_open
    {
        get { return this._special_system_open; }
        set { this._special_system_open = value; }
    }
    #endregion
    #region 选择国家人数限制
    /// <summary>
    /// Holds the ChooseCampLimitConfig section. It is not read by choose_camp here.
    /// </summary>
    private ChooseCampLimitConfig _choose_camp_limit_config;
    /// <summary>
    /// 选择国家人数限制
    /// </summary>
    [Category("选择国家人数限制"), Description("选择国家人数限制")]
    public ChooseCampLimitConfig choose_camp_limit_config
    {
        get { return this._choose_camp_limit_config; }

        set
        {
            this._choose_camp_limit_config = value;
        }
    }
    #endregion
    #region 战魂修炼属性参数
    /// <summary>
    /// Backing field for soulpractice_config, a SoulPracticeFactorConfig created at construction.
    /// </summary>
    private SoulPracticeFactorConfig _soulpractice_config;
    /// <summary>
    /// 战魂修炼属性参数
    /// </summary>
    [Category("战魂修炼属性参数"), Description("战魂修炼属性参数")]
    public SoulPracticeFactorConfig soulpractice_config
    {
        get { return this._soulpractice_config; }

        set
        {
            this._soulpractice_config = value;
        }
    }
    #endregion
    #region 自由夺宝
    /// <summary>
    /// Holds the FreeTreasureConfig section, independent of palace_treasure_config.
    /// </summary>
    private FreeTreasureConfig _free_treasure_config;
    /// <summary>
    /// 自由夺宝
    /// </summary>
    [Category("自由夺宝"), Description("自由夺宝")]
    public FreeTreasureConfig free_treasure_config
    {
        get { return this._free_treasure_config; }

        set
        {
            this._free_treasure_config = value;
        }
    }
    #endregion
     #region 战魂装备
    /// <summary>
    /// Backing field for soul_equip_config, created with a default SoulEquipConfig.
    /// </summary>
    private SoulEquipConfig _soul_equip_config;
    /// <summary>
    /// 战魂装备
    /// </summary>
    [Category("战魂装备"), Description("战魂装备")]
    public SoulEquipConfig soul_equip_config
    {
        get { return this._soul_equip_config; }

        set
        {
            this._soul_equip_config = value;
        }
    }
    #endregion

    #region 首充奖励配置
    /// <summary>
    /// Holds the FirstPayAwardConfig section, which the constructor builds just before the last
    /// section.
    /// </summary>
    private FirstPayAwardConfig _first_pay_award_config;
    /// <summary>
    /// 首充奖励配置
    /// </summary>
    [Category("首充奖励配置"), Description("首充奖励配置")]
    public FirstPayAwardConfig first_pay_award_config
    {
        get { return this._first_pay_award_config; }

        set
        {
            this._first_pay_award_config = value;
        }
    }
    #endregion

    #region 限时团购配置
    /// <summary>
    /// The type is LTPurchaseConfig while the property is tl_purchase_config, so search by both
    /// names when tracing it. The constructor creates it last.
    /// </summary>
    private LTPurchaseConfig _tl_purchase_config;
    /// <summary>
    /// 限时团购配置
    /// </summary>
    [Category("限时团购配置"), Description("限时团购配置")]
    public LTPurchaseConfig tl_purchase_config
    {
        // Like every accessor in this class, a direct read and a direct store with no checks.
        get { return _tl_purchase_config; }
        set { _tl_purchase_config = value; }
    }
    #endregion
}
