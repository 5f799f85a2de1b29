/// <summary>
/// 设置相对路径
/// </summary>
public static class ConstFilePathDefine
{
    /// <summary>
    /// 玩家脚下的特效
    /// </summary>
    public const string PlayerProject = "res/effect/go_yinying.go";
    /// <summary>
    /// 选择地面特效
    /// </summary>
    public const string SelectEffect = "res/effect/go_ef_gn_select.go";
    /// <summary>
    /// 传送门特效
    /// </summary>
    public const string Teleporteffect = "res/effect/go_csz.go";
    /// <summary>
    /// 点击位置特效
    /// </summary>
    public const string ClickTerraineffect = "res/effect/go_jiantou_001.go";
    /// <summary>
    /// 召唤阵特效/镜像玄武阵特效
    /// </summary>
    public const string Souleffect = "res/effect/go_scene_eff_002.go";
    /// <summary>
    /// 技能按键旁光圈特效
    /// </summary>
    public const string SoulBtneffect = "res/effect/go_ui_eff_008.go";
    /// <summary>
    /// 掉宝效果
    /// </summary>
	public const string DropItemPath = "res/effect/go_scene_eff_005.go";
	/// <summary>
	/// Sits with DropItemPath under the same summary, in the same res/effect folder with the .go
	/// extension. Every member of this class is const, so its value is copied into calling code at
	/// compile time, and changing a path needs those callers rebuilt.
	/// </summary>
	public const string DropMoneyPath = "res/effect/go_scene_eff_324.go";
    /// <summary>
    /// 技能选择背景绿色
    /// </summary>
    public const string SoulBackGreenEffect = "res/effect/go_ui_eff_009_01.go";
    /// <summary>
    /// 技能选择背景蓝色
    /// </summary>
    public const string SoulBackBlueEffect = "res/effect/go_ui_eff_009_02.go";
    /// <summary>
    /// 技能选择背景紫色
    /// </summary>
    public const string SoulBackPurpleEffect = "res/effect/go_ui_eff_009_03.go";
    /// <summary>
    /// 技能选择背景金色
    /// </summary>
    public const string SoulBackYellowEffect = "res/effect/go_ui_eff_009_04.go";
    /// <summary>
    /// 技能选择背景橙色
    /// </summary>
    public const string SoulBackPYellowEffect = "res/effect/go_ui_eff_009_05.go";
    /// <summary>
    /// 骰子特效
    /// </summary>
    public const string GriddleEffect = "res/effect/go_shaizi.go";

    /// <summary>
    /// 捡东西 吸收特效
    /// </summary>
    public const string GetItemEffect = "res/effect/go_scene_eff_006.go";

    /// <summary>
    /// 随机名字txt
    /// </summary>
    public const string RandomName = "res/TXT/name.txt";

    /// <summary>
    /// Companion to RandomName in the same res/TXT folder; the male list is its own file.
    /// </summary>
    public const string RandomMaleName = "res/TXT/male.txt";

    /// <summary>
    /// Female counterpart of RandomMaleName, with the same folder and .txt extension.
    /// </summary>
    public const string RandomFemaleName = "res/TXT/female.txt";

    /// <summary>
    /// 提示文本路径
    /// </summary>
    public const string Warmpromptpath = "res/TXT/Warmprompt.txt";

    /// <summary>
    /// 版本区分文本路径
    /// </summary>
    public const string EditionTypePath = "res/TXT/EditionType.txt";


    /// <summary>
    /// 过滤字符txt
    /// </summary>
    public const string BadWordFileName = "res/TXT/badword.txt";

    /// <summary>
    /// 隐藏角色名字配置文件
    /// </summary>
    public const string BralezaShowName = "res/TXT/braleza.txt";

    /// <summary>
    /// Texture under res/gui with the .tex extension, unlike the .go effects above; it shares the
    /// bj_fb_pic_ prefix with RidingAloneBgName.
    /// </summary>
    public const string NoviceGuidePath = "res/gui/bj_fb_pic_203.tex";
    /// <summary>
    /// Another res/gui texture; its file name matches the constant name.
    /// </summary>
    public const string WorldmapPath = "res/gui/worldmap.tex";

    /// <summary>
    /// Same bj_fb_pic_ prefix as NoviceGuidePath, but a different numbered file.
    /// </summary>
    public const string RidingAloneBgName = "res/gui/bj_fb_pic_201.tex";

    /// <summary>
    /// Background texture whose file prefix is also used by the four BattlefieldHead icons below.
    /// </summary>
    public const string BattlefieldBgName = "res/gui/bg_shachangdianjiang.tex";

    /// <summary>
    /// Texture path in res/gui, declared without a summary.
    /// </summary>
    public const string AnnouncedBgName = "res/gui/icon_shouchongmeinv.tex";

    /// <summary>
    /// 沙场点将 战斗信息小头像
    /// </summary>
    public const string BattlefieldHeadHaojie = "res/gui/shachangdianjiang_haojie.tex";
    /// <summary>
    /// Same folder and shachangdianjiang_ prefix as BattlefieldHeadHaojie; only the suffix after
    /// the underscore differs.
    /// </summary>
    public const string BattlefieldHeadYueling = "res/gui/shachangdianjiang_yueling.tex";
    /// <summary>
    /// The suffix is the constant's last word in lower case, as for every BattlefieldHead entry.
    /// </summary>
    public const string BattlefieldHeadTianji = "res/gui/shachangdianjiang_tianji.tex";
    public const string BattlefieldHeadJianying = "res/gui/shachangdianjiang_jianying.tex";

    /// <summary>
    /// 副本背景音乐
    /// </summary>
    public const string SenceDungeonAudioPath = "Audio/Dungeon";

    /// <summary>
    /// 城镇背景音乐
    /// </summary>
    public const string SenceCityAudioPath = "Audio/city";

    /// <summary>
    /// 按钮音效路径
    /// </summary>
    public const string SenceButtonAudioPath = "Audio/TFCLICK";

    /// <summary>
    /// 箭的特效
    /// </summary>
    public const string ArrowIntegralPath = "res/effect/b2_jianshi_01.go";
    /// <summary>
    /// Second of the four b2_jianshi effects; ArrowIntegralPath through ArrowBuffCountPath map in
    /// order to suffixes _01 to _04.
    /// </summary>
    public const string ArrowIntegralDoublePath = "res/effect/b2_jianshi_02.go";
    /// <summary>
    /// Third in the b2_jianshi series, with suffix _03.
    /// </summary>
    public const string ArrowBuffIntegralPath = "res/effect/b2_jianshi_03.go";
    /// <summary>
    /// Fourth and last b2_jianshi effect, with suffix _04.
    /// </summary>
    public const string ArrowBuffCountPath = "res/effect/b2_jianshi_04.go";
    /// <summary>
    /// Grouped with the arrow effects, but it uses a separate e_hit_water file prefix.
    /// </summary>
    public const string ArrowHitWaterEffectPath = "res/effect/e_hit_water_01.go";

    /// <summary>
    /// Boss死亡特效
    /// </summary>
    public const string BossDeadEffect_1 = "res/effect/go_scene_eff_400.go";
    /// <summary>
    /// Second Boss death effect; _1 maps to file 400 and _2 to file 401.
    /// </summary>
    public const string BossDeadEffect_2 = "res/effect/go_scene_eff_401.go";

    
    /// <summary>
    /// 教学ui滑动特效
    /// </summary>
    public const string SlideBottleEffect = "res/effect/go_ui_eff_015.go";
    /// <summary>
    /// Paired with SlideBottleEffect; the two use consecutive ui_eff numbers, 015 and 016.
    /// </summary>
    public const string SlideBottleStart = "res/effect/go_ui_eff_016.go";
    /// <summary>
    /// 资源目录路径
    /// </summary>
	public const string ResourcePath = "res/resource";

    /// <summary>
    /// Despite the Config in its name, this holds a res/gui texture path. Its file name shares the
    /// half_npc_ prefix used by the class half-head names further down.
    /// </summary>
    public const string giftConfigPath = "res/gui/half_npc_006.tex";
	
	/// <summary>
	/// 技能栏ICON特效
	/// </summary>
	public const string IconEffectPath = "res/effect/go_ui_eff_001.go";

    /// <summary>
    /// 怪物出现EFF
    /// </summary>
    public const string MonsterApearPath = "buff/act_buff_eff_008";

    /// <summary>
    /// 帮会造树
    /// </summary>
    public const string GroupTreeTreeEffect = "res/effect/go_ui_eff_018_01.go";
    /// <summary>
    /// The fruit entries do not follow file order: Fruit1 is _02, Fruit2 _03, Fruit3 _05 and Fruit4
    /// _04. When swapping assets, go by the suffix, not the constant's number.
    /// </summary>
    public const string GroupTreeFruit1 = "res/effect/go_ui_eff_018_02.go";
    public const string GroupTreeFruit2 = "res/effect/go_ui_eff_018_03.go";
    public const string GroupTreeFruit3 = "res/effect/go_ui_eff_018_05.go";
    public const string GroupTreeFruit4 = "res/effect/go_ui_eff_018_04.go";
    /// <summary>
    /// Kettle takes suffix _06, after the fruit files.
    /// </summary>
    public const string GroupTreeKettle = "res/effect/go_ui_eff_018_06.go";
    /// <summary>
    /// Bg1 is numbered _07, while Bg2 below uses the non-numeric suffix _BG.
    /// </summary>
    public const string GroupTreeBg1 = "res/effect/go_ui_eff_018_07.go";
    public const string GroupTreeBg2 = "res/effect/go_ui_eff_018_BG.go";

    /// <summary>
	/// 帮会领地战
	/// </summary>
	public const string GroupTerritoryBg = "res/gui/bg_lingdizhan.tex";

    /// <summary>
    /// 游戏各阶段音频序列
    /// </summary>
    public const string LogoAudioPath = "res/audio/LOGO.audio";
    /// <summary>
    /// These .audio files under res/audio differ in form from the earlier Audio/city and
    /// Audio/Dungeon paths, which have no res/ prefix and no extension.
    /// </summary>
    public const string cityAudioPath = "res/audio/city.audio";
    /// <summary>
    /// Dungeon sequence file; SenceDungeonAudioPath names Audio/Dungeon in the other form.
    /// </summary>
    public const string DungeonAudioPath = "res/audio/Dungeon.audio";
    /// <summary>
    /// The file name openscene.audio does not echo the FirstLogin constant name.
    /// </summary>
    public const string FirstLoginAudioPath = "res/audio/openscene.audio";
    /// <summary>
    /// ui震动效果
    /// </summary>
    public const string CameraShockpath = "res/effect/main_camera06.go";

    /// <summary>
    /// Text file in res/TXT like the other word lists, with no summary of its own.
    /// </summary>
    public const string FixBrokenWordPath = "res/TXT/FixBrokenWord.txt";

    /// <summary>
    /// 功能开放特效
    /// </summary>
    public const string FuncOpenEffect = "res/effect/go_ui_eff_019.go";

    /// <summary>
    /// 首次进入游戏剧情路径
    /// </summary>
    public const string FirstDialoguePath = "res/TXT/DialogueRespath.txt";

    /// <summary>
    /// 职业头像标志
    /// </summary>
    public const string WARRIOR_Halfhead = "half_npc_035";
    /// <summary>
    /// Like WARRIOR_Halfhead, this is a bare name with no folder or extension, unlike the full
    /// res/gui paths elsewhere in the class.
    /// </summary>
    public const string MAGE_Halfhead = "half_npc_037";
    /// <summary>
    /// The numbering is not in declaration order: WARRIOR is 035, MAGE 037 and WARLOCK 036.
    /// </summary>
    public const string WARLOCK_Halfhead = "half_npc_036";

    /// <summary>
    /// 坐骑变身特效
    /// </summary>
    public const string PetModelChangEffectPath = "res/effect/go_ui_eff_021.go";

    /// <summary>
    /// 农场背景图
    /// </summary>
    public const string FarmTexPath = "res/gui/nongchangbeijing.tex";
    /// <summary>
    /// 开垦背景图
    /// </summary>
    public const string FeildPath = "res/gui/kaifangtu.tex";
    /// <summary>
    /// 种变小树底图
    /// </summary>
    public const string XaincaoBornPath = "res/gui/xiaoshu.tex";
    /// <summary>
    /// 种变成熟树底图
    /// </summary>
    public const string XaincaomaturePath = "res/gui/shuiguoshu.tex";
    /// <summary>
    /// 种变小树井底图
    /// </summary>
    public const string ShuijingBornPath = "res/gui/xiaoshuijing.tex";
    /// <summary>
    /// 种变成熟树井底图
    /// </summary>
    public const string ShuijingmaturePath = "res/gui/shuijing.tex";

    /// <summary>
    /// 符印神庙特效
    /// </summary>
    public const string SoulTempleEffectPath = "res/effect/go_ui_eff_022.go";
    /// <summary>
    /// 御前比武上背影底图
    /// </summary>
    public const string ContestMainViewBgPath = "res/gui/yuqianbiwu_4.tex";
    /// <summary>
    /// 御前比武 京城 背影底图
    /// </summary>
    public const string ContestKempBgPath = "res/gui/yuqianbiwu_1.tex";
    /// <summary>
    /// 御前比武 每周 背影底图
    /// </summary>
    public const string ContestWeekBgPath = "res/gui/yuqianbiwu_2.tex";

    /// <summary>
    /// 开战等待时底图
    /// </summary>
    public const string FightUItexPath = "res/gui/bj_zhandouli.tex";

    /// <summary>
    /// 套装合成背景图
    /// </summary>
    public const string EquipComposeBkPath = "res/gui/bg_taozhuanghecheng.tex";

    /// <summary>
    /// 套装合成成功特效
    /// </summary>
    public const string EquipComposeSuccessEffectPath = "res/effect/go_ui_eff_031.go";

    /// <summary>
    /// 摇钱树底图
    /// </summary>
    public const string MoneyTreeBkPath = "res/gui/z_pic_yaoqianshu.tex";

    /// <summary>
    /// 摇钱树筛子特效
    /// </summary>
    public const string MoneyTreeeffectPath = "res/effect/go_ui_eff_017_01.go";

    /// <summary>
    /// 角色蛋壳背影
    /// </summary>
    public const string AvtarBgPath = "res/gui/bj_juese.tex";

    /// <summary>
    /// 武器升级背景
    /// </summary>
    public const string MagicWeaponIncreaseBgPath = "res/gui/luzi.tex";

    /// <summary>
    /// 武器升级操作区
    /// </summary>
    public const string MagicWeaponIncreaseEffectPath = "res/effect/go_ui_eff_034.go";

    /// <summary>
    /// Plain texture with no suffix; the three variants below append qiang, gong and jian to the
    /// same tongyong base.
    /// </summary>
    public const string MagicWeaponIncreaseNormal = "res/gui/tongyong.tex";
    public const string MagicWeaponIncreaseHaojie = "res/gui/tongyongqiang.tex";
    public const string MagicWeaponIncreaseYueling = "res/gui/tongyonggong.tex";
    public const string MagicWeaponIncreaseTianji = "res/gui/tongyongjian.tex";

    /// <summary>
    /// The success and failure effects take 036 and 037; the step-only success below uses 035.
    /// </summary>
    public const string MagicWeaponIncreaseSucPath = "res/effect/go_ui_eff_036.go";

    /// <summary>
    /// Failure counterpart to MagicWeaponIncreaseSucPath, the next number in the same ui_eff
    /// series.
    /// </summary>
    public const string MagicWeaponIncreaseFailPath = "res/effect/go_ui_eff_037.go";

    /// <summary>
    /// 仅显示阶数提升成功特效
    /// </summary>
    public const string MagicWeaponStepSucPath = "res/effect/go_ui_eff_035.go";

    /// <summary>
    /// 国家特权，背影
    /// </summary>
    public const string GuoWangTeQuanPaperBg = "res/gui/guojia_1.tex";

    /// <summary>
    /// 国家特权，国王特权
    /// </summary>
    public const string GuoWangTeQuanBtn_Gift = "res/gui/guowangte_001.tex";
    /// <summary>
    /// The GuoWangTeQuanBtn textures run from guowangte_001 to _005 in declaration order, starting
    /// with Gift above.
    /// </summary>
    public const string GuoWangTeQuanBtn_Task = "res/gui/guowangte_002.tex";
    public const string GuoWangTeQuanBtn_Alert = "res/gui/guowangte_003.tex";
    public const string GuoWangTeQuanBtn_ForbidSpeak = "res/gui/guowangte_004.tex";
    public const string GuoWangTeQuanBtn_Change = "res/gui/guowangte_005.tex";

    /// <summary>
    /// 成为国王特效
    /// </summary>
    public const string BecomeKingEffectPath = "res/effect/go_ui_eff_yuxi.go";

    /// <summary>
    /// 占领国特效
    /// </summary>
    public const string KingLandedEffectPath = "res/effect/go_ui_eff_yanhua.go";

    /// <summary>
    /// 国王特权升级
    /// </summary>
    public const string KingSpecialEffectPath = "res/effect/go_ui_eff_038.go";

    /// <summary>
    /// 官位升级
    /// </summary>
    public const string OfficialChangedEffectPath = "res/effect/go_guanwei_eff_01.go";

    /// <summary>
    /// 国家官位管理，说明书按钮
    /// </summary>
    public const string CountryOfficerHelpBtn = "res/gui/help2.tex";

    /// <summary>
    /// 国家官位管理，背影
    /// </summary>
    public const string CountryOfficerPaperBg = "res/gui/guojia_2.tex";

    /// <summary>
    /// 国家官位管理，国王头像
    /// </summary>
    public const string CountryOfficerKingHeadManPath = "res/gui/king_head_002.tex";
    /// <summary>
    /// The Woman head uses _001 and the Man head above uses _002, the reverse of declaration order.
    /// </summary>
    public const string CountryOfficerKingHeadWomanPath = "res/gui/king_head_001.tex";

    /// <summary>
    /// 国战结果
    /// </summary>
    public const string CountryWarResultWinPath = "res/gui/guozhan_shengli.tex";
    /// <summary>
    /// Win and Lose share the guozhan_ prefix; Draw below uses pingju.tex, with no prefix.
    /// </summary>
    public const string CountryWarResultLosePath = "res/gui/guozhan_shibai.tex";
    public const string CountryWarResultDrawPath = "res/gui/pingju.tex";

    /// <summary>
    /// 任务追踪刷新特效
    /// </summary>
    public const string TaskTraceNoticeEffectPath = "res/effect/go_ui_eff_020.go";

    /// <summary>
    /// 充值回馈
    /// </summary>
    public const string HolidayActivityPanelBg1 = "res/gui/zuocediwen.tex";
    /// <summary>
    /// Second and third backgrounds for the same panel as HolidayActivityPanelBg1, all in res/gui.
    /// </summary>
    public const string HolidayActivityPanelBg2 = "res/gui/beijingtu.tex";
    public const string HolidayActivityPanelBg3 = "res/gui/huodongneirong.tex";

    /// <summary>
    /// Texture in res/gui with no summary; the constant name mirrors the file name.
    /// </summary>
    public const string LoadingLogoWuShen = "res/gui/logo_wushen.tex";

    /// <summary>
    /// 跨服讨伐(战场)
    /// </summary>
    public const string CrossBattleViewBg = "res/gui/bj_dianfeng.tex";

    /// <summary>
    /// 匹配特效
    /// </summary>
    public const string CrossBattleMatchIcon = "res/gui/icon_pipei.tex";
    /// <summary>
    /// Effect counterpart to CrossBattleMatchIcon: a .go file in res/effect beside the res/gui icon
    /// texture.
    /// </summary>
    public const string CrossBattleMatchEffect = "res/effect/go_ui_eff_039.go";

    /// <summary>
    /// 成就称号 图标
    /// </summary>
	public const string AchieveIconNamebubugaosheng = "res/gui/icon_bubugaosheng.tex";
	/// <summary>
	/// Each achievement title icon file is icon_ plus the text that follows AchieveIconName in its
	/// constant name.
	/// </summary>
	public const string AchieveIconNamemingyangtianxia = "res/gui/icon_mingyangtianxia.tex";
	public const string AchieveIconNamesanguorensheng = "res/gui/icon_sanguorensheng.tex";
	public const string AchieveIconNametianxiawushuang = "res/gui/icon_tianxiawushuang.tex";

    /// <summary>
    /// 幸运转盘
    /// </summary>
    public const string LuckyWheelBg = "res/gui/lunpan.tex";
    /// <summary>
    /// LuckyWheel textures in res/gui; LuckyWheelEffect below is the only .go file of the group.
    /// </summary>
    public const string LuckyWheelButton = "res/gui/icon_choujiang.tex";
    public const string LuckyWheelPoint = "res/gui/lunpanzhizhen.tex";

    public const string LuckyWheelEffect = "res/effect/go_ui_eff_041.go";

    /// <summary>
    /// Effect under res/effect with no summary of its own.
    /// </summary>
    public const string NewStstemEffectPath = "res/effect/go_ui_eff_103tuisong.go";

    /// <summary>
    /// 国战旗帜
    /// </summary>
    public const string CountryFlagNormal = "res/gui/guozhan_zhengba.tex";
    /// <summary>
    /// The Shu, Wei and Wu flags share guozhan_qizhi plus the lower-cased suffix; CountryFlagNormal
    /// uses a different file stem.
    /// </summary>
    public const string CountryFlagShu = "res/gui/guozhan_qizhishu.tex";
    public const string CountryFlagWei = "res/gui/guozhan_qizhiwei.tex";
    public const string CountryFlagWu = "res/gui/guozhan_qizhiwu.tex";

    /// <summary>
    /// 国服-幸运红包
    /// </summary>
    public const string LuckRedEnvelope = "res/gui/bj_fahongbao.tex";
    
    // 国服-开服活动 累计充值返利
    public const string TLPayBackAmountBg = "res/gui/yuanbaofanlibeijing.tex";

    // 功法 灵脉
    public const string SpiritualPulseBg = "res/gui/lm_yuzhoubeijing.tex";
    /// <summary>
    /// Joins SpiritualPulseBg under the same comment; all three are res/gui textures.
    /// </summary>
    public const string SpiritualPulseMan = "res/gui/jueselingmai.tex";
    public const string SpiritualPulseRefinedBg = "res/gui/lm_liandanlubeijing.tex";

    /// <summary>
    /// Toy textures: this one, ToyBg1 and ToyAdmixBg are all res/gui .tex files.
    /// </summary>
    public const string ToyBg = "res/gui/chongwutujianbeijing.tex";

    /// <summary>
    /// Numbered sibling of ToyBg that points at a different file.
    /// </summary>
    public const string ToyBg1 = "res/gui/chongwudanbeijing1.tex";

    /// <summary>
    /// Third Toy background, also in res/gui.
    /// </summary>
    public const string ToyAdmixBg = "res/gui/chongwuhechengbeijing.tex";

    // 华容道
    public const string RoomEscapeBgName = "res/gui/bj_huarongdaobeijing.tex";
    /// <summary>
    /// Belongs with RoomEscapeBgName under the same comment; another res/gui texture.
    /// </summary>
    public const string RoomEscapeYunWuName = "res/gui/yunwu.tex";

    /// <summary>
    /// ToyAppridChangedEffect uses 106, while ToyGetNewSkillEffect below uses 105.
    /// </summary>
    public const string ToyAppridChangedEffect = "res/effect/go_ui_eff_106.go";

    public const string ToyGetNewSkillEffect = "res/effect/go_ui_eff_105.go";

    // 自由夺宝
    public const string FreeTreasureBg = "res/gui/ziyouduobaohuodongbeijing.tex";

    // 超级团购
    public const string TLPurchaseBg = "res/gui/tuangoubeijing.tex";
}
