/*
 * Static holder of process-wide client state: edition type, local and server versions with the
 * asset update list, server and URL data, name lists, the bad-word filter, cross-server flags, and
 * one instance of each reference-table manager. Nothing here loads data itself; other code fills
 * and reads these fields. Most collections and managers exist from type initialization, while
 * versions, URLs and server data stay null until something assigns them.
 */
using System;
using System.Collections.Generic;

// 全局数据：版本、配置表管理器、服务器列表等（各部分的调用者所读写的静态成员）
public class Global
{
    // ---- start: edition, versions, urls, server list ----
    public static int edition_type = 0;
    /// <summary>
    /// Only FACE is declared. edition_type holds the raw number and is compared against this value
    /// or against the network edition constants.
    /// </summary>
    public enum EDITION
    {
        FACE = 6,   // Facebook 版（时装界面不显示战力，显示提示）
    }
    /// <summary>
    /// True only when edition_type equals the Southeast Asia network edition constant, and it is
    /// re-evaluated on every read, so changing edition_type changes the result at once.
    /// </summary>
    public static bool IsSoutheastAsia
    {
        get { return edition_type == Common.NETWORKEDITION.TYPE_DONGNANYA; }
    }
    public static List<string> Warmprompt = new List<string>();

    public static LocalAssetTable asset_table = new LocalAssetTable();
    /// <summary>
    /// client_version and server_version start null, so they must be assigned before any
    /// ClientVersion method is called on them.
    /// </summary>
    public static ClientVersion client_version;
    public static ClientVersion server_version;
    public static List<AssetInfo> update_list = new List<AssetInfo>();

    public static UrlConfig url_config;
    public static ServerList server_list;
    public static ServerItem server_item;
    public static DynamicUrl dynamic_url;
    public static Announced announce;
    public static ServerAnnouncedList server_announced;
    public static GameTerms gameterms;
    public static PreloadRespath preload_path;

    public static List<string> Name = new List<string>();
    public static List<string> Male = new List<string>();
    public static List<string> Female = new List<string>();
    /// <summary>
    /// A single shared ChatBadWord: words added anywhere apply to every later Match call.
    /// </summary>
    public static ChatBadWord chatBadWord_ = new ChatBadWord();

    // ---- network and login ----
    public static bool IsCrossing = false;                 // 正在跨服
    /// <summary>
    /// Created up front so callers can fill it without a null check.
    /// </summary>
    public static CrossLoginInfo cross = new CrossLoginInfo();

    // ---- tables and managers ----
    public static GameConfig config = new GameConfig();
    internal static RoleReferenceManager role_mgr = new RoleReferenceManager();
    // 当前服务器时间戳（秒）
    public static uint TimeTick
    {
        // Reads XYTime's server tick on every access, so nothing is cached here.
        get { return XYTime.ServerTick; }
    }
    public static MiscManager misc_mgr = new MiscManager();
    internal static MapReferenceManager mapr_mgr = new MapReferenceManager();
    internal static SkillReferenceManager sr_mgr = new SkillReferenceManager();
    internal static MapObjectReferenceManager mapobj_r_mgr = new MapObjectReferenceManager();
    internal static MapObjectConfigReferenceManager mapobj_config_mgr = new MapObjectConfigReferenceManager();
    internal static BuffReferenceManager buff_r_mgr = new BuffReferenceManager();
    internal static SoulManager soul_mgr = new SoulManager();
    internal static StarReferenceManager stars_mgr = new StarReferenceManager();
    internal static TitleReferenceManager title_mgr = new TitleReferenceManager();
    internal static SuitReferenceManager suit_mgr = new SuitReferenceManager();
    internal static ProductReferenceManager product_mgr = new ProductReferenceManager();
    internal static SoulDeployManager deploy_mgr = new SoulDeployManager();
    internal static SkyBookReferenceManager skybook_mgr = new SkyBookReferenceManager();
    internal static QuestionReferenceManager question_mgr = new QuestionReferenceManager();
    internal static GodWeaponReferenceManager godweapon_mgr = new GodWeaponReferenceManager();
    internal static AchieveReferenceManager achieve_mgr = new AchieveReferenceManager();
    internal static ToyReferenceManager toy_mgr = new ToyReferenceManager();
    // 职业、等级的基础属性；战魂阵位、等级的配置
    public static RoleReference[,] player_property = new RoleReference[4, 101];
    /// <summary>
    /// Fixed sizes: player_property takes first index 0–3 and second index 0–100, and
    /// deploy_property takes 0–7 by 0–12. Table readers must keep indices in these ranges or the
    /// store throws.
    /// </summary>
    public static SoulDeployReference[,] deploy_property = new SoulDeployReference[8, 13];

    internal static ItemReferenceManager item_mgr = new ItemReferenceManager();
    internal static QuestReferenceManager quest_mgr = new QuestReferenceManager();
    internal static ActivityManager activity_mgr = new ActivityManager();
    internal static ScheudleManager schedule_mgr = new ScheudleManager();

    // ---- UI ----
    public static bool InCrossServer { get { return IsCrossing; } }   // 在跨服中（界面据此禁止跨服时不能用的功能）

    // ---- player and world ----
    // 杂项表中的 VIP 表编号（MiscConfig.VIP：每个 VIP 等级一行，p2 成长值、p3 竞技场次数……p10 商城元宝打折）
    public enum VipConst { LVIndex = 6 }

    // ---- windows ----
}
