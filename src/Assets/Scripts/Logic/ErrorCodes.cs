/*
 * Gives every public static int in this class that carries an EditorEnum attribute a new value,
 * and records that attribute's string in hints_ under the new value. Field initializers run first,
 * and then the static constructor walks the class's public fields by reflection. Each field that
 * has the attribute gets the next number counting up from 1, and the attribute's Name is added to
 * hints_ under that number. So the number written after each '=' is replaced before any caller can
 * read it. A field's final value is its position among the attributed fields that GetFields
 * returns. Callers use a field as a key into hints_ to fetch its string, and fields that share an
 * attribute string still end with different ints.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

internal static partial class ErrorCodes
{
    /// <summary>
    /// Positions quoted in these notes assume GetFields reports fields in declaration order, which
    /// reflection does not promise. Under that order this is the first attributed field, so the
    /// static constructor sets CAMP_SHU to 1 and adds hints_[1] = "16001". The 16001 after '='
    /// lasts only until the constructor body runs, so no caller ever reads it.
    /// </summary>
    [EditorEnum("16001")]
    public static int CAMP_SHU = 16001;
    /// <summary>
    /// Works like CAMP_SHU: "16002" is kept in hints_ and the int becomes 2. The attribute string
    /// and the written number happen to agree, but nothing compares them, so editing only the
    /// number after '=' changes nothing at run time.
    /// </summary>
    [EditorEnum("16002")]
    public static int CAMP_WEI = 16002;
    [EditorEnum("16003")]
    public static int CAMP_WU = 16003;
    /// <summary>
    /// The written values jump from 16003 to 16006, but the final ints have no gap. CAMP ends as 4,
    /// one past CAMP_WU, because the constructor counts attributed fields and ignores the numbers
    /// written after '='.
    /// </summary>
    [EditorEnum("16006")]
    public static int CAMP = 16006;

    /// <summary>
    /// Becomes 5 with hints_[5] = "1768". CAMP_SHU_GUO_COLOR later becomes 8 with the same string,
    /// so one attribute string can sit under several keys of hints_.
    /// </summary>
    [EditorEnum("1768")]
    public static int CAMP_SHU_COLOR = 1768;
    [EditorEnum("1769")]
    public static int CAMP_WEI_COLOR = 1769;
    [EditorEnum("1770")]
    public static int CAMP_WU_COLOR = 1770;

    /// <summary>
    /// Has the same attribute string and the same written value as CAMP_SHU_COLOR, but after the
    /// static constructor the two fields hold 8 and 5. A test with == sees them as unequal, even
    /// though hints_ returns "1768" for both.
    /// </summary>
    [EditorEnum("1768")]
    public static int CAMP_SHU_GUO_COLOR = 1768;
    [EditorEnum("1769")]
    public static int CAMP_WEI_GUO_COLOR = 1769;
    [EditorEnum("1770")]
    public static int CAMP_WU_GUO_COLOR = 1770;

    /// <summary>
    /// "373" also tags SYSTEM_OPEN_BY_QUEST further down. hints_ maps int to string and not the
    /// other way, so searching for a field by its attribute string would find more than one match.
    /// Only the assigned int is unique.
    /// </summary>
    [EditorEnum("373")]
    public static int CAMP_SHU_GUO = 373;
    [EditorEnum("374")]
    public static int CAMP_WEI_GUO = 374;
    [EditorEnum("375")]
    public static int CAMP_WU_GUO = 375;

    /// <summary>
    /// Every field in this block is attributed, so adjacent declarations get consecutive ints:
    /// CAMP_JOIN_CAMP_TEXT is 14 and the next field is 15.
    /// </summary>
    [EditorEnum("16004")]
    public static int CAMP_JOIN_CAMP_TEXT = 16004;
    [EditorEnum("16005")]
    public static int CAMP_JOINED_NOT_SELECT_OTHER_CAMP = 16005;

    [EditorEnum("16007")]
    public static int CAMP_NOTICE1 = 16007;
    [EditorEnum("16008")]
    public static int CAMP_NOTICE2 = 16008;

    /// <summary>
    /// The trailing note describes this entry only. At run time CAMP_ORDER holds 18, and its hints_
    /// entry holds "16009".
    /// </summary>
    [EditorEnum("16009")]
    public static int CAMP_ORDER = 16009; //军令

    [EditorEnum("16010")]
    public static int CAMP_VOTE_BEGIN = 16010;
    [EditorEnum("16011")]
    public static int CAMP_VOTE_END = 16011;

    /// <summary>
    /// Becomes 21, and hints_[21] holds "16012". The int is the key a caller passes to hints_; the
    /// string is what comes back.
    /// </summary>
    [EditorEnum("16012")]
    public static int CAMP_KING_APEAR = 16012;

    [EditorEnum("16013")]
    public static int CAMP_DETATCH = 16013;

    [EditorEnum("16014")]
    public static int CAMP_OPENUI_CONDITION = 16014;

    [EditorEnum("16015")]
    public static int CAMP_NOT_IN_CAMP = 16015;

    [EditorEnum("16016")]
    public static int CAMP_CANT_ORDER_OFFICAL = 16016;

    [EditorEnum("16017")]
    public static int CAMP_CANT_PUBLISH = 16017;

    [EditorEnum("16018")]
    public static int CAMP_CANT_RCVE_AWARD = 16018;

    /// <summary>
    /// Both this field and later ones such as COMMON_WEEK_2 are written as 16019, but COMMON_WEEK_2
    /// is tagged "1017". What hints_ stores follows the attribute, never the number after '='.
    /// </summary>
    [EditorEnum("16019")]
    public static int CAMP_SYSTEM_NOT_OPEN = 16019;

    /// <summary>
    /// KING is an ordinary attributed field: it becomes 29, and hints_[29] is "16020".
    /// </summary>
    [EditorEnum("16020")]
    public static int KING = 16020;

    [EditorEnum("16021")]
    public static int SELECT_CAMP = 16021;

    /// <summary>
    /// CAMP_FIRST ends as 31. The next declaration starts written values in another range, but the
    /// assigned ints just keep counting upward.
    /// </summary>
    [EditorEnum("16022")]
    public static int CAMP_FIRST = 16022;

    /// <summary>
    /// Becomes 32, right after CAMP_FIRST at 31, even though its written value 6000 is far below
    /// 16022. The written numbers never affect the order.
    /// </summary>
    [EditorEnum("6000")]
    public static int CHAT_NOT_ALL_BLANK = 6000;
    /// <summary>
    /// "60001" is copied into hints_ exactly as written. How many digits the string has plays no
    /// part in the int; this field becomes 33, one past CHAT_NOT_ALL_BLANK.
    /// </summary>
    [EditorEnum("60001")]
    public static int CHAT_NOT_SELECTED_PLAYER = 60001;
    [EditorEnum("6002")]
    public static int CHAT_OBJECT_IS_WHO = 6002;
    [EditorEnum("6003")]
    public static int CHAT_CHAT_CONTENT_TOO_LONG = 6003;
    [EditorEnum("6004")]
    public static int CHAT_OBJ_NOT_SELF = 6004;
    [EditorEnum("6005")]
    public static int CHAT_OBJ_NOT_EMPTY = 6005;
    [EditorEnum("6006")]
    public static int CHAT_SYSTEM_NOT_SEND = 6006;
    [EditorEnum("6007")]
    public static int CHAT_WORD_OVER_FLOW = 6007;

    /// <summary>
    /// CHAT_CURRENT through CHAT_SYSTEM are adjacent, so they get the run 40 to 46. Arithmetic on
    /// that run holds only while no attributed public field is added among them.
    /// </summary>
    [EditorEnum("6050")]
    public static int CHAT_CURRENT = 6050;
    [EditorEnum("6051")]
    public static int CHAT_CAMP = 6051;
    [EditorEnum("6052")]
    public static int CHAT_TEAM = 6052;
    [EditorEnum("6053")]
    public static int CHAT_WORLD = 6053;
    [EditorEnum("6054")]
    public static int CHAT_NATION = 6054;
    [EditorEnum("6055")]
    public static int CHAT_PRIVATE = 6055;
    [EditorEnum("6056")]
    public static int CHAT_SYSTEM = 6056;

    /// <summary>
    /// The four button fields become 47 to 50. Inserting or reordering any attributed field before
    /// this point shifts every int after it, so a copy of these values saved outside the process
    /// can later name a different entry.
    /// </summary>
    [EditorEnum("6060")]
    public static int CHAT_MIANFACE_BUTTON_CAMP = 6060;
    [EditorEnum("6061")]
    public static int CHAT_MIANFACE_BUTTON_TEAM = 6061;
    [EditorEnum("6062")]
    public static int CHAT_MIANFACE_BUTTON_GROUP = 6062;
    [EditorEnum("6063")]
    public static int CHAT_MIANFACE_BUTTON_PRIVATE = 6063;

    /// <summary>
    /// CHAT_WORLD_LABEL takes "6064", and CHAT_PRIVATE_INPUT_NOPLAYER_RECENT below takes the same
    /// string. hints_[51] and hints_[57] therefore both hold "6064".
    /// </summary>
    [EditorEnum("6064")]
    public static int CHAT_WORLD_LABEL = 6064;
    [EditorEnum("6065")]
    public static int CHAT_PRIVATE_LABEL = 6065;
    [EditorEnum("6066")]
    public static int CHAT_ADD_FRIEND_LABEL = 6066;
    [EditorEnum("6067")]
    public static int CHAT_LOOK_LABEL = 6067;
    /// <summary>
    /// CHAT_SAY_PLAYER_TO_YOU shares "6068" with CHAT_LAST_PRIVATE_PLAYER_LABEL, and
    /// CHAT_SAY_YOU_TO_PLAYER shares "6069" with CHAT_ONLINE_FRIEND_LABEL. Each field still gets
    /// its own key, 55 and 56 against 61 and 62.
    /// </summary>
    [EditorEnum("6068")]
    public static int CHAT_SAY_PLAYER_TO_YOU = 6068;

    [EditorEnum("6069")]
    public static int CHAT_SAY_YOU_TO_PLAYER = 6069;

    /// <summary>
    /// This group repeats the strings 6064 to 6069 from just above and then adds 6070 and 6071. The
    /// repeats cannot clash in hints_, because its keys are the positions 57 to 64, not the
    /// strings.
    /// </summary>
    [EditorEnum("6064")]
    public static int CHAT_PRIVATE_INPUT_NOPLAYER_RECENT = 6064;
    [EditorEnum("6065")]
    public static int CHAT_PRIVATE_INPUT_NOPLAYER_FRIEND = 6065;
    [EditorEnum("6066")]
    public static int CHAT_PRIVATE_INPUT_NORECORD = 6066;
    [EditorEnum("6067")]
    public static int CHAT_PLEASE_INPUT_INFO_LABEL = 6067;
    [EditorEnum("6068")]
    public static int CHAT_LAST_PRIVATE_PLAYER_LABEL = 6068;
    [EditorEnum("6069")]
    public static int CHAT_ONLINE_FRIEND_LABEL = 6069;
    [EditorEnum("6070")]
    public static int CHAT_SELECT_PRIVATE_BG_LABEL = 6070;
    [EditorEnum("6071")]
    public static int CHAT_PLEASE_PRIVATE_NAME_LABEL = 6071;

    /// <summary>
    /// Written as 10, but it ends as 65 because 64 attributed fields come before it. After the
    /// static constructor, a comparison between this field and the literal 10 does not match.
    /// </summary>
    [EditorEnum("10")]
    public static int COMMON_NOT_ENOUGH_MONEY = 10;
    [EditorEnum("11")]
    public static int COMMON_NOT_ENOUGH_MATERIAL = 11;
    /// <summary>
    /// COMMON_NOT_ENOUGH, COMMON_ITEM_NOT_ENOUGH and COMMON_NOT_ENOUGH_BAG_SPACE all carry "12" and
    /// all start as 12. They end as three different ints: 67, 68 and 69.
    /// </summary>
    [EditorEnum("12")]
    public static int COMMON_NOT_ENOUGH = 12;
    [EditorEnum("12")]
    public static int COMMON_ITEM_NOT_ENOUGH = 12;
    [EditorEnum("12")]
    public static int COMMON_NOT_ENOUGH_BAG_SPACE = 12;
    /// <summary>
    /// The string "13" is new, and the int is 70, one past the last of the three "12" fields.
    /// </summary>
    [EditorEnum("13")]
    public static int COMMON_INVALID_ROLE_LEVEL = 13;

    /// <summary>
    /// From here to 38 the written values rise by one, as the final ints do, but the two sequences
    /// are offset and do not depend on each other.
    /// </summary>
    [EditorEnum("14")]
    public static int ACTION_MUTEX = 14;

    [EditorEnum("15")]
    public static int STAR_UP_LEVEL = 15;

    [EditorEnum("16")]
    public static int QUALITY_LEVEL_PROMPT = 16;

    [EditorEnum("17")]
    public static int RANDOM_EQUIP_PROMPT = 17;

    /// <summary>
    /// START_SOUL_PROMPT and START_SOUL_ADD_EXP below share "18". Their hints_ entries match, but
    /// their ints differ by one.
    /// </summary>
    [EditorEnum("18")]
    public static int START_SOUL_PROMPT = 18;

    [EditorEnum("18")]
    public static int START_SOUL_ADD_EXP = 18;

    [EditorEnum("19")]
    public static int INVALID_CHANGE_SOUL = 19;

    [EditorEnum("20")]
    public static int INVALID_DELETE_SOUL = 20;

    [EditorEnum("21")]
    public static int INVALID_UP_SOUL = 21;

    [EditorEnum("22")]
    public static int NO_SOUL_MATERIAL = 22;

    [EditorEnum("23")]
    public static int SOUL_NOTEXISTS = 23;

    [EditorEnum("24")]
    public static int SOUL_LEVEL_LIMITED = 24;

    [EditorEnum("25")]
    public static int SOUL_EQUIP_LEVEL_LIMITED = 25;

    /// <summary>
    /// Every attributed field adds exactly one to the running index, whatever its name or string.
    /// BLOOD_ADD and the two fields after it therefore follow CAMP and CHAT entries without any
    /// gap.
    /// </summary>
    [EditorEnum("26")]
    public static int BLOOD_ADD = 26;
    [EditorEnum("27")]
    public static int COMMON_PLAYER_LEVEL_UPGRADE = 27;
    [EditorEnum("28")]
    public static int COMMON_CONFIG_ERROR = 28;

    [EditorEnum("29")]
    public static int QUALITY_LEVEL_QUEST_PROMPT = 29;
    [EditorEnum("30")]
    public static int EEUIP_COMBINE_QUEST_PROMPT = 30;
    [EditorEnum("31")]
    public static int COMPLETE_QUEST_PROMPT = 31;

    [EditorEnum("32")]
    public static int EQUIP_ENCHANCE = 32;

    [EditorEnum("33")]
    public static int EQUIP_UP = 33;

    [EditorEnum("34")]
    public static int EQUIP_FORGE = 34;

    [EditorEnum("35")]
    public static int SOUL_UP = 35;

    [EditorEnum("36")]
    public static int SOUL_MAX_PRACTICE_EVOLUTION = 36;

    [EditorEnum("37")]
    public static int INVALID_UP_SOUL_PRATICE = 37;

    [EditorEnum("38")]
    public static int INVALID_UP_SOUL_EVOLUTION = 38;

    /// <summary>
    /// The written values jump from 38 to 49, but the assigned int does not: only the number of
    /// attributed fields before COMMON_SURE decides its value.
    /// </summary>
    [EditorEnum("49")]
    public static int COMMON_SURE = 49;
    [EditorEnum("50")]
    public static int COMMON_OK = 50;
    [EditorEnum("51")]
    public static int COMMON_CANCEL = 51;
    [EditorEnum("52")]
    public static int COMMON_LOGIN = 52;
    [EditorEnum("53")]
    public static int COMMON_RETRY = 53;
    [EditorEnum("54")]
    public static int COMMON_PROMPT = 54;
    [EditorEnum("55")]
    public static int COMMON_MONEY = 55;
    [EditorEnum("56")]
    public static int COMMON_SECOND = 56;
    [EditorEnum("57")]
    public static int COMMON_POINT = 57;
    [EditorEnum("58")]
    public static int COMMON_LEVEL = 58;
    [EditorEnum("59")]
    public static int COMMON_UNKNOWN = 59;
    [EditorEnum("60")]
    public static int COMMON_EXP = 60;
    [EditorEnum("61")]
    public static int COMMON_AMOUNT = 61;
    [EditorEnum("62")]
    public static int COMMON_NONE = 62;
    [EditorEnum("63")]
    public static int COMMON_PIECE = 63;
    [EditorEnum("64")]
    public static int COMMON_UPGRADE = 64;

    /// <summary>
    /// COMMON_MONTHCARDSCORE_ADD shares "64" with COMMON_UPGRADE, and COMMON_MONTHCARDSCORE_SUB
    /// shares "65" with COMMON_DAY below. All four fields still get separate ints.
    /// </summary>
    [EditorEnum("64")]
    public static int COMMON_MONTHCARDSCORE_ADD = 64;

    [EditorEnum("65")]
    public static int COMMON_MONTHCARDSCORE_SUB = 65;

    [EditorEnum("65")]
    public static int COMMON_DAY = 65;
    [EditorEnum("66")]
    public static int COMMON_HOURS = 66;
    [EditorEnum("67")]
    public static int COMMON_MINUTE = 67;
    [EditorEnum("68")]
    public static int COMMON_ACCEPT = 68;
    [EditorEnum("69")]
    public static int COMMON_REFUSE = 69;
    [EditorEnum("70")]
    public static int COMMON_UNDEFINE = 70;
    [EditorEnum("71")]
    public static int COMMON_NO_DIALOG = 71;
    [EditorEnum("72")]
    public static int COMMON_NO_ATTACK = 72;
    [EditorEnum("73")]
    public static int COMMON_RESOURCE_NOT_FIND = 73;
    [EditorEnum("74")]
    public static int COMMON_REWARD = 74;
    [EditorEnum("75")]
    public static int COMMON_PROPERTY = 75;
    [EditorEnum("76")]
    public static int COMMON_EIXT = 76;
    [EditorEnum("77")]
    public static int CONNECT_NOW = 77;
    [EditorEnum("78")]
    public static int GAME_SETTING = 78;

    /// <summary>
    /// COMMON_MILITRAY_ORDER closes this block. Its int is one more than GAME_SETTING's, not 79.
    /// </summary>
    [EditorEnum("79")]
    public static int COMMON_MILITRAY_ORDER = 79;

    /// <summary>
    /// COMMON_LIFE through COMMON_ACHIEVE_POINT are eighteen adjacent fields, so they get eighteen
    /// consecutive ints in the order declared.
    /// </summary>
    [EditorEnum("100")]
    public static int COMMON_LIFE = 100;
    [EditorEnum("101")]
    public static int COMMON_DEF = 101;
    [EditorEnum("102")]
    public static int COMMON_ATK = 102;
    [EditorEnum("103")]
    public static int COMMON_HIT = 103;
    [EditorEnum("104")]
    public static int COMMON_DODGE = 104;
    [EditorEnum("105")]
    public static int COMMON_CIRT = 105;
    [EditorEnum("106")]
    public static int COMMON_CIRTMULTI = 106;
    [EditorEnum("107")]
    public static int COMMON_ALL_ATK = 107;
    [EditorEnum("108")]
    public static int COMMON_ALL_DEF = 108;
    [EditorEnum("109")]
    public static int COMMON_LEVEL1 = 109;
    [EditorEnum("110")]
    public static int COMMON_RANK = 110;
    [EditorEnum("111")]
    public static int COMMON_HONOR = 111;
    [EditorEnum("112")]
    public static int COMMON_RECEIVE = 112;
    [EditorEnum("113")]
    public static int COMMON_RECEIVED = 113;
    [EditorEnum("114")]
    public static int COMMON_CLICK_RECEIVED = 114;
    [EditorEnum("115")]
    public static int COMMON_ACHIEVE = 115;
    [EditorEnum("116")]
    public static int COMMON_ACHIEVE_COMPLETE = 116;
    [EditorEnum("117")]
    public static int COMMON_ACHIEVE_POINT = 117;

    /// <summary>
    /// SOUL_MAIN_SOUL and SOUL_VICE_SOUL differ by one after numbering, just as 200 and 201 do.
    /// That match is only because they are adjacent; the walk never reads the written values.
    /// </summary>
    [EditorEnum("200")]
    public static int SOUL_MAIN_SOUL = 200;
    [EditorEnum("201")]
    public static int SOUL_VICE_SOUL = 201;
    [EditorEnum("202")]
    public static int SOUL_CHANGE_BODY_CD = 202;
    [EditorEnum("203")]
    public static int SOULDERPLOY_QL = 203;
    [EditorEnum("204")]
    public static int SOULDERPLOY_BH = 204;
    [EditorEnum("205")]
    public static int SOULDERPLOY_ZQ = 205;
    /// <summary>
    /// SOULDERPLOY_XW, SOULDERPLOY_QIL and SOULDERPLOY_FH all carry "206". Three consecutive ints
    /// therefore map to the same hints_ string.
    /// </summary>
    [EditorEnum("206")]
    public static int SOULDERPLOY_XW = 206;
    [EditorEnum("206")]
    public static int SOULDERPLOY_QIL = 206;
    [EditorEnum("206")]
    public static int SOULDERPLOY_FH = 206;
    /// <summary>
    /// After the three "206" entries the string goes on at "207", and the int goes on at the next
    /// position with no gap or overlap.
    /// </summary>
    [EditorEnum("207")]
    public static int SOULDERPLOY_PROP = 207;
    [EditorEnum("208")]
    public static int SOULDERPLOY_MAXLEVEL = 208;
    [EditorEnum("209")]
    public static int SOULDERPLOY_OPENLEVEL = 209;
    [EditorEnum("210")]
    public static int SOULDERPLOY_QLNAME = 210;
    [EditorEnum("211")]
    public static int SOULDERPLOY_BHNAME = 211;
    [EditorEnum("212")]
    public static int SOULDERPLOY_ZQNAME = 212;
    [EditorEnum("213")]
    public static int SOULDERPLOY_XWNAME = 213;
    [EditorEnum("214")]
    public static int SOULDERPLOY_SPIRIT = 214;
    [EditorEnum("215")]
    public static int LEVEL_UP_OK = 215;
    [EditorEnum("216")]
    public static int PRACTICE_OK = 216;
    [EditorEnum("217")]
    public static int PRACTICE_FAIL = 217;
    [EditorEnum("218")]
    public static int EVOLUTION_OK = 218;
    [EditorEnum("219")]
    public static int EVOLUTION_FAIL = 219;

    /// <summary>
    /// The fight prompts start their own block of strings. Their ints continue straight on from
    /// SOULDERPLOY and level-up entries.
    /// </summary>
    [EditorEnum("300")]
    public static int COMMON_FIGHT_STOP = 300;
    [EditorEnum("301")]
    public static int COMMON_FIGHT_AUTO_FIGHT = 301;
    [EditorEnum("302")]
    public static int COMMON_FIGHT_DEAD_PROMPT = 302;
    [EditorEnum("303")]
    public static int COMMON_FIGHT_DEAD_PROMPT_NOCAMP = 303;

    [EditorEnum("304")]
    public static int SOUL_MAXIMUM = 304;

    [EditorEnum("305")]
    public static int COMMON_NOT_ENOUGH_AMOUNT = 305;

    [EditorEnum("306")]
    public static int COMMON_OTHER_LEVEL = 306;

    /// <summary>
    /// The trailing note describes the text only. At run time SOULDEPLOY_STEP holds its position
    /// like every other field, not 307.
    /// </summary>
    [EditorEnum("307")]
    public static int SOULDEPLOY_STEP = 307; //当前武将出战站位

    [EditorEnum("308")]
    public static int HP_BOTTLE_ADD_NUM = 308;

    [EditorEnum("309")]
    public static int SOUL_TEMPLE_FREE = 309;
    [EditorEnum("310")]
    public static int SOUL_TEMPLE_TIP = 310;

    [EditorEnum("311")]
    public static int NEW_SEVER = 311;
    [EditorEnum("312")]
    public static int SEVER_SMOOTH = 312;
    [EditorEnum("313")]
    public static int SEVER_HOT = 313;

    [EditorEnum("314")]
    public static int LAST_LOGIN_SEVER = 314;

    [EditorEnum("315")]
    public static int GET_SOUL = 315;
    [EditorEnum("316")]
    public static int CHANGE_SOUL_CD = 316;
    [EditorEnum("317")]
    public static int MAX_SOUL_COUNT_ERRO = 317;
    [EditorEnum("318")]
    public static int ONLY_MAIN_SOUL = 318;

    [EditorEnum("319")]
    public static int SOULDEPLOY_NOTEXISTS = 319;

    [EditorEnum("320")]
    public static int SOULUP_NOOPEN = 320;

    [EditorEnum("321")]
    public static int GAME_NAME = 321;
    /// <summary>
    /// GOLD_NAME and GOLD_AMOUNT below share "322". They keep separate ints, so hints_ returns the
    /// same string for either one.
    /// </summary>
    [EditorEnum("322")]
    public static int GOLD_NAME = 322;

    [EditorEnum("322")]
    public static int GOLD_AMOUNT = 322;

    [EditorEnum("323")]
    public static int PAY_TOKEN_FAILED = 323;

    [EditorEnum("324")]
    public static int COMMON_AMOUNT_GET = 324; //获得
    [EditorEnum("325")]
    public static int COMMON_AMOUNT_SPEND = 325; //消耗
    /// <summary>
    /// CHARGE_AWARD_NOTICE and CHARGE_AWARD_NOTICE_1 both carry "326" and differ by one as ints.
    /// </summary>
    [EditorEnum("326")]
    public static int CHARGE_AWARD_NOTICE = 326;
    [EditorEnum("326")]
    public static int CHARGE_AWARD_NOTICE_1 = 326;
    [EditorEnum("327")]
    public static int CHARGE_AWARD_ALL = 327;
    [EditorEnum("328")]
    public static int COMMON_PAY_MONEY = 328;
    [EditorEnum("329")]
    public static int COMMON_GET_AWARD = 329;

    [EditorEnum("330")]
    public static int COMMON_UP_ARROW_VALUE = 330;
    [EditorEnum("331")]
    public static int COMMON_DOWN_ARROW_VALUE = 331;
    [EditorEnum("332")]
    public static int SOUL_LUCKY_VALUE = 332;
    [EditorEnum("333")]
    public static int LEVEL_UP_FAIlED = 333;
    [EditorEnum("334")]
    public static int PET_EQUIP_NO_OPEN = 334;
    [EditorEnum("335")]
    public static int ON_HORSE = 335;
    [EditorEnum("336")]
    public static int DOWN_HORSE = 336;
    [EditorEnum("337")]
    public static int PET_NO_OPEN = 337;

    /// <summary>
    /// The six wind, fire and thunder entries alternate defence and attack. Because they are
    /// adjacent, their ints are consecutive in that same alternating order.
    /// </summary>
    [EditorEnum("338")]
    public static int COMMON_WIND_DEF = 338;
    [EditorEnum("339")]
    public static int COMMON_WIND_ATK = 339;
    [EditorEnum("340")]
    public static int COMMON_FIRE_DEF = 340;
    [EditorEnum("341")]
    public static int COMMON_FIRE_ATK = 341;
    [EditorEnum("342")]
    public static int COMMON_THUNDER_DEF = 342;
    [EditorEnum("343")]
    public static int COMMON_THUNDER_ATK = 343;

    [EditorEnum("344")]
    public static int VIP_LIMIT_GET = 344;
    [EditorEnum("345")]
    public static int GET_N_AMOUNT = 345;

    [EditorEnum("346")]
    public static int NO_OUT_ITEM = 346;

    [EditorEnum("347")]
    public static int NEED_LEVEL = 347;
    [EditorEnum("348")]
    public static int UP_SEED_MTURE = 348;
    [EditorEnum("349")]
    public static int UP_SEED_MTURE_MSG = 349;

    [EditorEnum("350")]
    public static int FARM = 350;

    /// <summary>
    /// The trailing note does not reach the attribute. hints_ keeps "351", and the int is a
    /// position.
    /// </summary>
    [EditorEnum("351")]
    public static int PETUP_AMOUNT_TIMES = 351; //连续使用X次

    [EditorEnum("352")]
    public static int COMMON_SOUL_TEMPLE = 352;

    [EditorEnum("353")]
    public static int COMMON_AT_AREA = 353;
    [EditorEnum("354")]
    public static int CLICK_MORE_TIMES = 354;

    [EditorEnum("355")]
    public static int COMMON_AMOUNT_COLON = 355;

    [EditorEnum("356")]
    public static int COMMON_HONOR_COLON = 356;

    [EditorEnum("357")]
    public static int BAG_SORT = 357;
    [EditorEnum("358")]
    public static int PET_EQUIPUP_ODDS = 358;
    [EditorEnum("359")]
    public static int HIGH = 359;
    [EditorEnum("360")]
    public static int MIDDLE = 360;
    [EditorEnum("361")]
    public static int LOW = 361;
    /// <summary>
    /// PVP_REQUEST, PVP_REQUEST_SENDING and PVP_RULE are adjacent, and PVP_REQUEST_FAILED after
    /// them is one further. Each string appears only once in this group.
    /// </summary>
    [EditorEnum("362")]
    public static int PVP_REQUEST = 362;
    [EditorEnum("363")]
    public static int PVP_REQUEST_SENDING = 363;
    [EditorEnum("364")]
    public static int PVP_RULE = 364;

    [EditorEnum("365")]
    public static int PVP_REQUEST_FAILED = 365;
    [EditorEnum("366")]
    public static int COMMON_STOP = 366;

    [EditorEnum("367")]
    public static int EXP_VALUE = 367;
    [EditorEnum("368")]
    public static int COMMON_AUTO_LEVEL_UP_LABEL = 368;
    [EditorEnum("369")]
    public static int COMMON_AUTO_EQUIP_COMPOSE_LABEL = 369;

    [EditorEnum("370")]
    public static int AUTO_SOULDEPLOY = 370;
    [EditorEnum("371")]
    public static int AUTO_SOULDEPLOY_NOTICE = 371;
    [EditorEnum("372")]
    public static int PET_LEVEL = 372;

    /// <summary>
    /// SYSTEM_OPEN_BY_QUEST, SYSTEM_OPEN_BY_LEVEL and SOUL repeat "373", "374" and "375" from
    /// CAMP_SHU_GUO, CAMP_WEI_GUO and CAMP_WU_GUO. The two trios are far apart, and their ints have
    /// nothing in common.
    /// </summary>
    [EditorEnum("373")]
    public static int SYSTEM_OPEN_BY_QUEST = 373;
    [EditorEnum("374")]
    public static int SYSTEM_OPEN_BY_LEVEL = 374;
    [EditorEnum("375")]
    public static int SOUL = 375;
    /// <summary>
    /// STEP_1 to STEP_10 are ten adjacent fields with strings 376 to 385, so STEP_n equals STEP_1 +
    /// n - 1. That relation depends only on the fields being adjacent, not on the written values.
    /// </summary>
    [EditorEnum("376")]
    public static int STEP_1 = 376;
    [EditorEnum("377")]
    public static int STEP_2 = 377;
    [EditorEnum("378")]
    public static int STEP_3 = 378;
    [EditorEnum("379")]
    public static int STEP_4 = 379;
    [EditorEnum("380")]
    public static int STEP_5 = 380;
    [EditorEnum("381")]
    public static int STEP_6 = 381;
    [EditorEnum("382")]
    public static int STEP_7 = 382;
    [EditorEnum("383")]
    public static int STEP_8 = 383;
    [EditorEnum("384")]
    public static int STEP_9 = 384;
    [EditorEnum("385")]
    public static int STEP_10 = 385;
    /// <summary>
    /// STEP_V_1 to STEP_V_10 reuse the ten strings of STEP_1 to STEP_10 as a separate run right
    /// after them. STEP_V_1 is ten more than STEP_1, while hints_ gives both the same string.
    /// </summary>
    [EditorEnum("376")]
    public static int STEP_V_1 = 376;
    [EditorEnum("377")]
    public static int STEP_V_2 = 377;
    [EditorEnum("378")]
    public static int STEP_V_3 = 378;
    [EditorEnum("379")]
    public static int STEP_V_4 = 379;
    [EditorEnum("380")]
    public static int STEP_V_5 = 380;
    [EditorEnum("381")]
    public static int STEP_V_6 = 381;
    [EditorEnum("382")]
    public static int STEP_V_7 = 382;
    [EditorEnum("383")]
    public static int STEP_V_8 = 383;
    [EditorEnum("384")]
    public static int STEP_V_9 = 384;
    [EditorEnum("385")]
    public static int STEP_V_10 = 385;
    /// <summary>
    /// STEP_LEVEL_V and STEP_LEVEL_H both take "385", the string of STEP_10 and STEP_V_10. Four
    /// fields thus share one hints_ string under four different keys.
    /// </summary>
    [EditorEnum("385")]
    public static int STEP_LEVEL_V = 385;
    [EditorEnum("385")]
    public static int STEP_LEVEL_H = 385;
    [EditorEnum("386")]
    public static int PRACTICE_NEED_LEVEL = 386;

    /// <summary>
    /// WARRIOR, MAGE, WARLOCK and NONE_P carry 1752 to 1755. COMMON_PROPERTY_AVIOD_LABEL and the
    /// fields after it reuse those strings later, but equal strings do not make the ints equal.
    /// </summary>
    [EditorEnum("1752")]
    public static int WARRIOR = 1752;
    [EditorEnum("1753")]
    public static int MAGE = 1753;
    [EditorEnum("1754")]
    public static int WARLOCK = 1754;
    [EditorEnum("1755")]
    public static int NONE_P = 1755;

    /// <summary>
    /// Three adjacent fields share "1756". WING_ENABLE, COMMON_PROPERTY_FIRE_ATT_LABEL and its
    /// LABEL1 copy also reach that string through hints_, each under its own key.
    /// </summary>
    [EditorEnum("1756")]
    public static int COMMON_AMOUNT_COST_RECONFIRM = 1756;
    [EditorEnum("1756")]
    public static int COMMON_AMOUNT_COST_RECONFIRM1 = 1756;
    [EditorEnum("1756")]
    public static int COMMON_AMOUNT_COST_RECONFIRM_S = 1756;

    /// <summary>
    /// "1757" tags three adjacent fields here, which get three consecutive ints.
    /// </summary>
    [EditorEnum("1757")]
    public static int COMMON_AMOUNT_COST_BUY_RECONFIRM = 1757;
    [EditorEnum("1757")]
    public static int COMMON_RECHARGE_AMOUNT_COST_BUY_RECONFIRM = 1757;
    [EditorEnum("1757")]
    public static int COMMON_MONTHCARD_AMOUNT_COST_BUY_RECONFIRM = 1757;

    /// <summary>
    /// COMMON_MONEY_UNIT and COMMON_LEVELUP_COST_ITEM_PROMPT share "1758" and differ by one as
    /// ints.
    /// </summary>
    [EditorEnum("1758")]
    public static int COMMON_MONEY_UNIT = 1758;
    [EditorEnum("1758")]
    public static int COMMON_LEVELUP_COST_ITEM_PROMPT = 1758;

    /// <summary>
    /// ZH_NUMBER_1 to ZH_NUMBER_10 are adjacent, so ZH_NUMBER_n equals ZH_NUMBER_1 + n - 1.
    /// ZH_NUMBER_0 is declared much later, so it is not ZH_NUMBER_1 - 1.
    /// </summary>
    [EditorEnum("1759")]
    public static int ZH_NUMBER_1 = 1759; // 一
    [EditorEnum("1760")]
    public static int ZH_NUMBER_2 = 1760; // 二
    [EditorEnum("1761")]
    public static int ZH_NUMBER_3 = 1761; // 三
    [EditorEnum("1762")]
    public static int ZH_NUMBER_4 = 1762; // 四
    [EditorEnum("1763")]
    public static int ZH_NUMBER_5 = 1763; // 五
    [EditorEnum("1764")]
    public static int ZH_NUMBER_6 = 1764; // 六
    [EditorEnum("1765")]
    public static int ZH_NUMBER_7 = 1765; // 七
    [EditorEnum("1766")]
    public static int ZH_NUMBER_8 = 1766; // 八
    [EditorEnum("1767")]
    public static int ZH_NUMBER_9 = 1767; // 九
    /// <summary>
    /// ZH_NUMBER_10 carries "1768", the same string as CAMP_SHU_COLOR, CAMP_SHU_GUO_COLOR and
    /// several label fields, so hints_ returns "1768" for each of them.
    /// </summary>
    [EditorEnum("1768")]
    public static int ZH_NUMBER_10 = 1768; // 十
    [EditorEnum("1769")]
    public static int SOUL_HOW_STARS = 1769;
    [EditorEnum("1770")]
    public static int LABEL_RETURN_BUTTON = 1770;
    [EditorEnum("1771")]
    public static int LABEL_ENTER_GAME_BUTTON = 1771;

    [EditorEnum("1772")]
    public static int COMMON_BUTTON_LABEL_USE = 1772;//使用
    [EditorEnum("1773")]
    public static int COMMON_BUTTON_LABEL_BUY = 1773;//购买

    /// <summary>
    /// The six colour entries from COMMON_COLOR_WHITE to COMMON_COLOR_AUREATE are adjacent and get
    /// six consecutive ints.
    /// </summary>
    [EditorEnum("1774")]
    public static int COMMON_COLOR_WHITE = 1774;
    [EditorEnum("1775")]
    public static int COMMON_COLOR_GREEN = 1775;
    [EditorEnum("1776")]
    public static int COMMON_COLOR_BLUE = 1776;
    [EditorEnum("1777")]
    public static int COMMON_COLOR_PURPLE = 1777;
    [EditorEnum("1778")]
    public static int COMMON_COLOR_ORANGE = 1778;
    [EditorEnum("1779")]
    public static int COMMON_COLOR_AUREATE = 1779;
    [EditorEnum("1780")]
    public static int COMMON_WEEK_END = 1780;

    /// <summary>
    /// The written values jump from 1780 to 1789, but the int is still one past COMMON_WEEK_END's.
    /// </summary>
    [EditorEnum("1789")]
    public static int COMMON_GET_AWARD_LABEL = 1789;

    [EditorEnum("1790")]
    public static int COMMON_MATH_MINUS = 1790;//-

    /// <summary>
    /// ZH_NUMBER_0 stands apart from ZH_NUMBER_1 to ZH_NUMBER_10, so turning a digit into a field
    /// by offset from ZH_NUMBER_1 works for 1 to 10 but not for 0.
    /// </summary>
    [EditorEnum("1791")]
    public static int ZH_NUMBER_0 = 1791; // 零

    [EditorEnum("1792")]
    public static int COMMON_MATH_HUNDRED_MILLION = 1792;//亿

    [EditorEnum("1793")]
    public static int SOUL_MODAL_DIALOG_MSG = 1793;

    [EditorEnum("1794")]
    public static int SETTING_SET_TAB_LABEL = 1794;
    [EditorEnum("1795")]
    public static int SETTING_SERVICE_TAB_LABEL = 1795;
    [EditorEnum("1796")]
    public static int SETTING_ANNOUNCE_TAB_LABEL = 1796;

    [EditorEnum("1797")]
    public static int COMMON_REBATE_FUNC_NOT_OPEN = 1797;
    [EditorEnum("1798")]
    public static int ANNOUNCE_BOTTOM_TIP = 1798;

    [EditorEnum("1799")]
    public static int COMMON_MATH_UNIT_QIAN = 1799;

    /// <summary>
    /// Four adjacent fields carry "1800". They get four consecutive ints whose hints_ entries are
    /// the same.
    /// </summary>
    [EditorEnum("1800")]
    public static int COMMON_CHECK_VERSION_TIP = 1800;
    [EditorEnum("1800")]
    public static int COMMON_FILE_DOWN_LOAD_SUCCESSED_TIPS = 1800;//文件下载成功(只给WIN平台OX看)
    [EditorEnum("1800")]
    public static int COMMON_FILE_DOWN_LOAD_PROGRESS_TIPS = 1800;//文件下载进度(只给WIN平台OX看)
    [EditorEnum("1800")]
    public static int COMMON_FILE_DOWN_LOAD_FAILED_TIPS = 1800;//文件下载失败(只给WIN平台OX看)

    /// <summary>
    /// WING_ENABLE through WEAPON reuse strings and written values from 1756 to 1774 that appear
    /// above. After the static constructor none of these fields equals any of the earlier ones.
    /// </summary>
    [EditorEnum("1756")]
    public static int WING_ENABLE = 1756;
    [EditorEnum("1757")]
    public static int WING_DISENABLE = 1757;
    [EditorEnum("1758")]
    public static int AUTO_WING_ADVANCE = 1758;
    [EditorEnum("1759")]
    public static int AUTO_WING_UP = 1759;
    [EditorEnum("1760")]
    public static int WING_ADVANCE_OK = 1760;
    [EditorEnum("1761")]
    public static int WING_UP_OK = 1761;
    [EditorEnum("1762")]
    public static int WING = 1762;
    [EditorEnum("1763")]
    public static int Ever_Avtar = 1763;
    [EditorEnum("1764")]
    public static int Time_Avtar = 1764;
    /// <summary>
    /// COMMON_DAO_QI_TIME carries "1800" among entries in the 1760s. Its int comes from where it is
    /// declared, between Time_Avtar and CDTime_Avtar, not from its string.
    /// </summary>
    [EditorEnum("1800")]
    public static int COMMON_DAO_QI_TIME = 1800;
    [EditorEnum("1765")]
    public static int CDTime_Avtar = 1765;
    [EditorEnum("1767")]
    public static int Un_Avtar = 1767; //未穿($color_blue)
    [EditorEnum("1768")]
    public static int On_Avtar = 1768;//已穿($color_blue)
    [EditorEnum("1769")]
    public static int AVTAR = 1769;//装扮
    [EditorEnum("1770")]
    public static int QuickBuyOK = 1770;//快速购买成功
    [EditorEnum("1771")]
    public static int AddAvtarTime_Notice = 1771;//添加装扮时间提示
    [EditorEnum("1772")]
    public static int BuyAvtar_Notice = 1772;//购买装扮提示
    /// <summary>
    /// AddAvtarTimeOK ("1773") and WEAPON ("1774") repeat strings of COMMON_COLOR_PURPLE and
    /// COMMON_COLOR_ORANGE above, with different ints.
    /// </summary>
    [EditorEnum("1773")]
    public static int AddAvtarTimeOK = 1773;//添加装扮时间成功
    [EditorEnum("1774")]
    public static int WEAPON = 1774;//武器

    // comom 按钮
    [EditorEnum("1745")]
    public static int COMMON_BUTTON_PREVIOUS_LABEL = 1745;//上一步
    /// <summary>
    /// COMMON_BUTTON_NEXT_LABEL is declared right after COMMON_BUTTON_PREVIOUS_LABEL, so its int is
    /// PREVIOUS's plus one. A plain comment before an attribute does not change numbering.
    /// </summary>
    [EditorEnum("1746")]
    public static int COMMON_BUTTON_NEXT_LABEL = 1746;//下一步
    //通用文本
    [EditorEnum("1747")]
    public static int COMMON_PARENTHESES_NAME_LABEL = 1747; // （过期）

    // 背包
    [EditorEnum("1748")]
    public static int COMMON_PROPERTY_HP_LABEL = 1748;
    /// <summary>
    /// This block tags property labels with 1748 to 1760. The LABEL1 copies below carry the same
    /// strings, giving two separate runs of ints that map to the same strings.
    /// </summary>
    [EditorEnum("1749")]
    public static int COMMON_PROPERTY_ATT_LABEL = 1749;
    [EditorEnum("1750")]
    public static int COMMON_PROPERTY_DEF_LABEL = 1750;
    [EditorEnum("1751")]
    public static int COMMON_PROPERTY_HIT_LABEL = 1751;
    [EditorEnum("1752")]
    public static int COMMON_PROPERTY_AVIOD_LABEL = 1752;
    [EditorEnum("1753")]
    public static int COMMON_PROPERTY_CRI_LABEL = 1753;
    [EditorEnum("1754")]
    public static int COMMON_PROPERTY_AVIODCRI_LABEL = 1754;
    [EditorEnum("1755")]
    public static int COMMON_PROPERTY_WIND_ATT_LABEL = 1755;
    [EditorEnum("1756")]
    public static int COMMON_PROPERTY_FIRE_ATT_LABEL = 1756;
    [EditorEnum("1757")]
    public static int COMMON_PROPERTY_THUNDER_ATT_LABEL = 1757;
    [EditorEnum("1758")]
    public static int COMMON_PROPERTY_WIND_DEF_LABEL = 1758;
    [EditorEnum("1759")]
    public static int COMMON_PROPERTY_FIRE_DEF_LABEL = 1759;
    [EditorEnum("1760")]
    public static int COMMON_PROPERTY_THUNDER_DEF_LABEL = 1760;
    /// <summary>
    /// COMMON_PROPERTY_ALL_DEF_LABEL and COMMON_PROPERTY_ALL_ATT_LABEL both carry "1830". The last
    /// two fields of this run share a string but differ by one as ints.
    /// </summary>
    [EditorEnum("1830")]
    public static int COMMON_PROPERTY_ALL_DEF_LABEL = 1830;
    [EditorEnum("1830")]
    public static int COMMON_PROPERTY_ALL_ATT_LABEL = 1830;

    /// <summary>
    /// Each LABEL1 field carries the same string as the field with the same stem above.
    /// COMMON_PROPERTY_HP_LABEL1 is fifteen more than COMMON_PROPERTY_HP_LABEL, because fifteen
    /// attributed fields separate them.
    /// </summary>
    [EditorEnum("1748")]
    public static int COMMON_PROPERTY_HP_LABEL1 = 1748;
    [EditorEnum("1749")]
    public static int COMMON_PROPERTY_ATT_LABEL1 = 1749;
    [EditorEnum("1750")]
    public static int COMMON_PROPERTY_DEF_LABEL1 = 1750;
    [EditorEnum("1751")]
    public static int COMMON_PROPERTY_HIT_LABEL1 = 1751;
    [EditorEnum("1752")]
    public static int COMMON_PROPERTY_AVIOD_LABEL1 = 1752;
    [EditorEnum("1753")]
    public static int COMMON_PROPERTY_CRI_LABEL1 = 1753;
    [EditorEnum("1754")]
    public static int COMMON_PROPERTY_AVIODCRI_LABEL1 = 1754;
    [EditorEnum("1755")]
    public static int COMMON_PROPERTY_WIND_ATT_LABEL1 = 1755;
    [EditorEnum("1756")]
    public static int COMMON_PROPERTY_FIRE_ATT_LABEL1 = 1756;
    [EditorEnum("1757")]
    public static int COMMON_PROPERTY_THUNDER_ATT_LABEL1 = 1757;
    [EditorEnum("1758")]
    public static int COMMON_PROPERTY_WIND_DEF_LABEL1 = 1758;
    [EditorEnum("1759")]
    public static int COMMON_PROPERTY_FIRE_DEF_LABEL1 = 1759;
    [EditorEnum("1760")]
    public static int COMMON_PROPERTY_THUNDER_DEF_LABEL1 = 1760;
    [EditorEnum("1830")]
    public static int COMMON_PROPERTY_ALL_DEF_LABEL1 = 1830;
    /// <summary>
    /// COMMON_PROPERTY_ALL_ATT_LABEL1 ends the LABEL1 run, fifteen past
    /// COMMON_PROPERTY_ALL_ATT_LABEL.
    /// </summary>
    [EditorEnum("1830")]
    public static int COMMON_PROPERTY_ALL_ATT_LABEL1 = 1830;

    [EditorEnum("1761")]
    public static int COMMON_BUTTON_GO_TO_LABEL = 1761;//去

    //坐骑
    [EditorEnum("1762")]
    public static int BUTTON_RANDOM_NAME_LABEL = 1762;

    /// <summary>
    /// 人物面板
    /// </summary>
    [EditorEnum("1763")]
    public static int COMMON_MENU_LABEL_PROPERTY = 1763;
    /// <summary>
    /// The XML summary above COMMON_MENU_LABEL_PROPERTY has no effect on numbering, so that field
    /// is simply one past BUTTON_RANDOM_NAME_LABEL, and COMMON_MENU_LABEL_TITLE follows at the next
    /// int.
    /// </summary>
    [EditorEnum("1764")]
    public static int COMMON_MENU_LABEL_TITLE = 1764;
    [EditorEnum("1765")]
    public static int COMMON_MENU_LABEL_CLOTHES = 1765;
    [EditorEnum("1766")]
    public static int COMMON_MENU_LABEL_TL_TIME_SHOP = 1766;
    [EditorEnum("1767")]
    public static int COMMON_MENU_LABEL_FOREVER_SHOP = 1767;
    [EditorEnum("1768")]
    public static int COMMON_MENU_LABEL_MY_CLOTHES = 1768;

    [EditorEnum("1769")]
    public static int SOUL_LEVEL_LABEL = 1769;
    /// <summary>
    /// SOUL_CHANGE_TIME_LABEL and SOUL_CHANGE_TIME_VALUE below share "1770" and get adjacent ints.
    /// </summary>
    [EditorEnum("1770")]
    public static int SOUL_CHANGE_TIME_LABEL = 1770;
    [EditorEnum("1770")]
    public static int SOUL_CHANGE_TIME_VALUE = 1770;

    /// <summary>
    /// MONTH_CARD_NAME goes back to "1763" right after strings reached "1770". Strings may go down
    /// while the ints keep rising.
    /// </summary>
    [EditorEnum("1763")]
    public static int MONTH_CARD_NAME = 1763;

    [EditorEnum("1764")]
    public static int MIAN_PLAYER_PROPERTY_MINE_LABEL = 1764;

    [EditorEnum("1765")]
    public static int MIAN_PLAYER_BASE_PROPERTY_LABEL = 1765;

    [EditorEnum("1766")]
    public static int COMMON_FIGHT_VALUE = 1766;//战斗力
    [EditorEnum("1767")]
    public static int COMMON_EXP_VALUE = 1767;
    [EditorEnum("1768")]
    public static int COMMON_BUTTON_BAG_LABEL = 1768;
    [EditorEnum("1769")]
    public static int COMMON_BUTTON_MORE_PROPERTY_LABEL = 1769;
    [EditorEnum("1770")]
    public static int COMMON_LEVEL_VALUE = 1770;
    [EditorEnum("1771")]
    public static int COMMON_GROUP_NAME = 1771;
    [EditorEnum("1772")]
    public static int COMMON_TITLE_NAME = 1772;
    [EditorEnum("1773")]
    public static int COMMON_HONOR_VALUE = 1773;
    [EditorEnum("1774")]
    public static int COMMON_OFFICIALS_NAME = 1774;
    [EditorEnum("1775")]
    public static int COMMON_SOUL_NAME = 1775;
    /// <summary>
    /// COMMON_MONTHCARD_SCORE shares "1775" with COMMON_SOUL_NAME just above.
    /// </summary>
    [EditorEnum("1775")]
    public static int COMMON_MONTHCARD_SCORE = 1775;
    [EditorEnum("1776")]
    public static int TITLE_CURRENT_TITLE_LABEL = 1776;
    [EditorEnum("1777")]
    public static int TITLE_ALL_TITLE_LABEL = 1777;

    [EditorEnum("1778")]
    public static int COMMON_MONEY_VALUE = 1778;

    [EditorEnum("1779")]
    public static int SOUL_LIAN_ZHENG_COST_LABEL = 1779;
    [EditorEnum("1780")]
    public static int SOUL_NEXT_EFFECT_LABEL = 1780;

    [EditorEnum("1781")]
    public static int ASTROLOGY_TOTAL_PROPERTY_TITLE_LABEL = 1781;

    [EditorEnum("1782")]
    public static int WING_LEVEL_UP_COST_LABEL = 1782;

    [EditorEnum("1783")]
    public static int COMMON_LAST_LEVEL_V = 1783;//($v届

    [EditorEnum("1784")]
    public static int WING_HELP_TITLE = 1784;

    [EditorEnum("1785")]
    public static int WING_HELP_DES1 = 1785;

    [EditorEnum("1786")]
    public static int WING_HELP_DES2 = 1786;

    [EditorEnum("1787")]
    public static int FUNC_NOT_OPEN = 1787;

    /// <summary>
    /// GUIDE_HORSE_CLICK_UP_PROMPT shares "1787" with FUNC_NOT_OPEN, so hints_ gives the same
    /// string for both while their ints differ by one.
    /// </summary>
    [EditorEnum("1787")]
    public static int GUIDE_HORSE_CLICK_UP_PROMPT = 1787;

    // 排行榜界面

    [EditorEnum("1788")]
    public static int CONTEST_VIEW_RANK_TITLE1 = 1788;//排名
    /// <summary>
    /// The rank table headers with strings 1788 to 1793 are adjacent, so their ints follow the
    /// order declared, CONTEST_VIEW_RANK_TITLE1 first.
    /// </summary>
    [EditorEnum("1789")]
    public static int CONTEST_VIEW_RANK_TITLE2 = 1789;//角色名
    [EditorEnum("1790")]
    public static int CONTEST_VIEW_RANK_TITLE3 = 1790;//职业
    [EditorEnum("1791")]
    public static int CONTEST_VIEW_RANK_TITLE4 = 1791;//等级
    [EditorEnum("1792")]
    public static int CONTEST_VIEW_RANK_TITLE5 = 1792;//竞技力
    [EditorEnum("1793")]
    public static int CONTEST_VIEW_RANK_TITLE6 = 1793;//纳贡

    [EditorEnum("1794")]
    public static int COMMON_TAB_LEVEL_LABEL = 1794;//等级排行
    [EditorEnum("1795")]
    public static int COMMON_TAB_SIGN_IN_LABEL = 1795;//签到排行

    /// <summary>
    /// MIAN_PLAYER_PROPERTY_MORE_PRO1 to PRO13 and the title below form one unbroken run of
    /// fourteen consecutive ints, strings 1796 to 1809.
    /// </summary>
    [EditorEnum("1796")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO1 = 1796;
    [EditorEnum("1797")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO2 = 1797;
    [EditorEnum("1798")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO3 = 1798;
    [EditorEnum("1799")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO4 = 1799;
    [EditorEnum("1800")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO5 = 1800;
    [EditorEnum("1801")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO6 = 1801;
    [EditorEnum("1802")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO7 = 1802;
    [EditorEnum("1803")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO8 = 1803;
    [EditorEnum("1804")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO9 = 1804;
    [EditorEnum("1805")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO10 = 1805;
    [EditorEnum("1806")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO11 = 1806;
    [EditorEnum("1807")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO12 = 1807;
    [EditorEnum("1808")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO13 = 1808;
    [EditorEnum("1809")]
    public static int MIAN_PLAYER_PROPERTY_MORE_PRO_TITLE = 1809;

    /// <summary>
    /// The trailing notes are plain text. BATTLE_FIELD_RESULT_MONEY holds its position, and hints_
    /// holds "1810" for it.
    /// </summary>
    [EditorEnum("1810")]
    public static int BATTLE_FIELD_RESULT_MONEY = 1810;//获得的灵石数：2333
    [EditorEnum("1811")]
    public static int BATTLE_FIELD_RESULT_HONOR = 1811;//获得的荣誉值：0
    [EditorEnum("1812")]
    public static int BATTLE_FIELD_RESULT_EXP = 1812;//获得的经验值：2333

    //3V3结算

    [EditorEnum("1813")]
    public static int SOUL_MODAL_DIALOG_TITLE = 1813;

    /// <summary>
    /// SOUL_MODAL_DIALOG_TITLE, declared under another heading, and CHARTS_GROUP_NOMAL_TITLE1 both
    /// carry "1813". They sit next to each other and differ by one as ints.
    /// </summary>
    [EditorEnum("1813")]
    public static int CHARTS_GROUP_NOMAL_TITLE1 = 1813;//排名
    [EditorEnum("1814")]
    public static int CHARTS_GROUP_NOMAL_TITLE2 = 1814;//军团
    [EditorEnum("1815")]
    public static int CHARTS_GROUP_NOMAL_TITLE3 = 1815;//成员
    [EditorEnum("1816")]
    public static int CHARTS_GROUP_NOMAL_TITLE4 = 1816;//战斗力
    [EditorEnum("1817")]
    public static int CHARTS_GROUP_NOMAL_TITLE5 = 1817;//声望

    /// <summary>
    /// The three CONTEST_VIEW title fields are adjacent and take strings 1818 to 1820.
    /// </summary>
    [EditorEnum("1818")]
    public static int CONTEST_VIEW_FIRST_TITLE = 1818;//冠$icon_firstt
    [EditorEnum("1819")]
    public static int CONTEST_VIEW_SECOND_TITLE = 1819;//亚$icon_firstt
    [EditorEnum("1820")]
    public static int CONTEST_VIEW_THIRD_TITLE = 1820;//季$icon_firstt

    /// <summary>
    /// The three CAO_CHUAN_JIE_JIAN labels take strings 1821 to 1823 and get three consecutive
    /// ints.
    /// </summary>
    [EditorEnum("1821")]
    public static int CAO_CHUAN_JIE_JIAN_LABEL1 = 1821;//00天
    [EditorEnum("1822")]
    public static int CAO_CHUAN_JIE_JIAN_LABEL2 = 1822;//00:00
    [EditorEnum("1823")]
    public static int CAO_CHUAN_JIE_JIAN_LABEL3 = 1823;//00:00:00

    [EditorEnum("1824")]
    public static int MY_STERY_SHOP_ITEM_NUM_LABEL = 1824;

    [EditorEnum("1825")]
    public static int COMMON_LEVEL_COLON_LABEL = 1825;
    [EditorEnum("1826")]
    public static int WING_LEVEL_COLON_LABEL = 1826;

    [EditorEnum("1827")]
    public static int COMMON_BUTTON_BUY_LABEL = 1827;

    [EditorEnum("1828")]
    public static int COMMON_BUTTON_TRY_CLOTHES_LABEL = 1828;

    [EditorEnum("1829")]
    public static int COMMON_BUTTON_CONTINUE_PAY_LABEL = 1829;

    /// <summary>
    /// 神器
    /// </summary>
    [EditorEnum("1831")]
    public static int MAGIC_WEAPON_RULE_DESCTIPTION = 1831;
    /// <summary>
    /// MAGIC_WEAPON_RULE_TITLE is one more than MAGIC_WEAPON_RULE_DESCTIPTION. The run through
    /// MAGIC_WEAPON_BUTTON_RECAST holds seventeen consecutive ints.
    /// </summary>
    [EditorEnum("1832")]
    public static int MAGIC_WEAPON_RULE_TITLE = 1832;
    [EditorEnum("1833")]
    public static int MAGIC_WEAPON_WARM_PROMPT = 1833;
    [EditorEnum("1834")]
    public static int MAGIC_WEAPON_PROPERTY_TIPS = 1834;
    [EditorEnum("1835")]
    public static int MAGIC_WEAPON_STEP_UP_TIPS = 1835;
    [EditorEnum("1836")]
    public static int COMMON_BUTTON_CHANGE_LABEL = 1836;
    [EditorEnum("1837")]
    public static int MAGIC_WEAPON_TAB_INFO = 1837;
    [EditorEnum("1838")]
    public static int MAGIC_WEAPON_TAB_INCREASE = 1838;
    [EditorEnum("1839")]
    public static int MAGIC_WEAPON_TAB_CAST_SOUL = 1839;
    [EditorEnum("1840")]
    public static int MAGIC_WEAPON_TAB_PREVIEW = 1840;
    [EditorEnum("1841")]
    public static int MAGIC_WEAPON_CUI_LIAN_DU = 1841;
    [EditorEnum("1842")]
    public static int MAGIC_WEAPON_BUTTON_CUI_LIAN_LABEL = 1842;
    [EditorEnum("1843")]
    public static int MAGIC_WEAPON_BUTTON_INGOT_CUI_LIAN_LABEL = 1843;
    [EditorEnum("1844")]
    public static int MAGIC_WEAPON_INCREASE_CONST_LABEL = 1844;
    [EditorEnum("1845")]
    public static int MAGIC_WEAPON_SUCCESS_RATE_LABEL = 1845;
    [EditorEnum("1846")]
    public static int MAGIC_WEAPON_SOLDIER_SOUL_TITLE = 1846;
    [EditorEnum("1847")]
    public static int MAGIC_WEAPON_BUTTON_RECAST = 1847;

    [EditorEnum("1848")]
    public static int FETE_SWORD_DESCRIPTION_TITLE = 1848;
    [EditorEnum("1849")]
    public static int FETE_SWORD_DESCRIPTION_TITLE1 = 1849;
    /// <summary>
    /// FETE_SWORD_DESCRIPTION repeats "1849" from FETE_SWORD_DESCRIPTION_TITLE1. The two are
    /// adjacent ints with one string.
    /// </summary>
    [EditorEnum("1849")]
    public static int FETE_SWORD_DESCRIPTION = 1849;
    [EditorEnum("1850")]
    public static int FETE_SWORD_BUTTON_SHAO_DANG = 1850;
    [EditorEnum("1851")]
    public static int FETE_SWORD_BUTTON_ENTER = 1851;

    /// <summary>
    /// MAIN_FACE_MINI_MAP_ICON_NAME goes back to "1827", the string of COMMON_BUTTON_BUY_LABEL.
    /// Strings and written values may repeat freely; only positions are unique.
    /// </summary>
    [EditorEnum("1827")]
    public static int MAIN_FACE_MINI_MAP_ICON_NAME = 1827;//小地图CD

    /// <summary>
    /// A long stretch of fields tagged "1828" starts here. Each gets its own int, and hints_ holds
    /// "1828" under every one of those keys.
    /// </summary>
    [EditorEnum("1828")]
    public static int SETING_IOS_GM_COMPANY_SERVICE_LABEL = 1828;//公司客服 微信
    [EditorEnum("1828")]
    public static int SETING_IOS_GM_COMPANY_SERVICE = 1828;//客服
    [EditorEnum("1828")]
    public static int SETING_IOS_PLAYER_CHAT_LABEL = 1828;//玩家聊天 微信
    [EditorEnum("1828")]
    public static int SETING_IOS_BAIDU_TEIBA = 1828;//百度贴吧
    [EditorEnum("1828")]
    public static int SETING_IOS_PLAYER_QQ_GROUP = 1828;//玩家群（计费）
    [EditorEnum("1828")]
    public static int SETING_IOS_PLAYER_QQ_GROUP_APPLE = 1828;//玩家群（备份）

    [EditorEnum("1828")]
    public static int SETING_ANDROID_GM_COMPANY_SERVICE_LABEL = 1828;//公司客服
    /// <summary>
    /// SETING_ANDROID_COMPANY_WECHAT and SETING_ANDROID_PLAYER_QQ_GROUP switch to "1829", then the
    /// next two fields return to "1828". Each still follows its neighbour by exactly one as an int.
    /// </summary>
    [EditorEnum("1829")]
    public static int SETING_ANDROID_COMPANY_WECHAT = 1829;//微信
    [EditorEnum("1829")]
    public static int SETING_ANDROID_PLAYER_QQ_GROUP = 1829;//玩家群（QQ）
    [EditorEnum("1828")]
    public static int SETING_ANDROID_BAIDU_TEIBA = 1828;//百度贴吧
    [EditorEnum("1828")]
    public static int SETING_ANDROID_SERVICE_PHONE = 1828;//客服电话
    [EditorEnum("1828")]
    public static int SETING_ANDROID_SERVICE_QQ = 1828;//客服QQ

    [EditorEnum("1828")]
    public static int EMPEROR_TASK_COUNT_LABEL = 1828;//保底任务
    [EditorEnum("1828")]
    public static int RECHARGE_IS_NOT_OPEN_PROMPT = 1828;//充值暂未开放：{0}

    [EditorEnum("1828")]
    public static int COMMON_REPUTATION = 1828;//声望

    [EditorEnum("1828")]
    public static int COMMON_REPUTATION_VALUE = 1828;//声望：{0}

    /// <summary>
    /// The trailing note is plain text. The attribute string "1828" is all this field stores in
    /// hints_.
    /// </summary>
    [EditorEnum("1828")]
    public static int MONTH_SIGN_RULE_CONTENT = 1828;//玩家每日可以进行一次签到，每次签到可以领取对应的号令竹简与号令绢帛。月末结算时如果报名参加了一骑当千活动，所有的将领素材都可以领取，否则将领素材将会被清零。

    [EditorEnum("1828")]
    public static int COMMON_ACTIVITY_TIME_TITLE_LABEL = 1828;//活动时间
    [EditorEnum("1828")]
    public static int COMMON_ACTIVITY_AWARD_TITLE_LABEL = 1828;//活动奖励

    [EditorEnum("1828")]
    public static int SINGLE_PAY_WARM_PROMPT = 1828;//首次充值可获得钻石两倍奖励，后续每日充值可获得一倍钻石奖励

    [EditorEnum("1828")]
    public static int COMMON_FESTIVAL_ACTIVITY_ICON_NAME = 1828;//活动“国庆福利”
    [EditorEnum("1828")]
    public static int COMMON_FESTIVAL_ACTIVITY_TIME_LABEL = 1828;//国庆
    [EditorEnum("1828")]
    public static int COMMON_FESTIVAL_ACTIVITY_TIME_LABEL1 = 1828;//$color_greenx年x月x日-x年x月x日开启$/color
    [EditorEnum("1828")]
    public static int COMMON_FESTIVAL_ACTIVITY_CONTENT_LABEL = 1828;//开启以下活动，获得额外奖励：xxxxx，…
    [EditorEnum("1828")]
    public static int COMMON_FESTIVAL_ACTIVITY_AWARD_LABEL = 1828;//额外奖励：$icon_reward_riis519$icon_reward_locand8888888，每每每每

    [EditorEnum("1828")]
    public static int COMMON_PRESTIGE_LABEL = 1828;//威望

    [EditorEnum("1828")]
    public static int COMMON_YES_LABEL = 1828; //是

    [EditorEnum("1828")]
    public static int COMMON_NO_LABEL = 1828;//否

    [EditorEnum("1828")]
    public static int COMMON_CONST_LABEL = 1828;//消耗：

    [EditorEnum("1828")]
    public static int MAGIC_WEAPONCONST_ZHU_HUN_TITLE_LABEL = 1828;//铸魂材料

    [EditorEnum("1828")]
    public static int MAGIC_WEAPONCONST_ZHU_HUN_LABEL1 = 1828;//已铸造槽位
    [EditorEnum("1828")]
    public static int MAGIC_WEAPONCONST_ZHU_HUN_LABEL2 = 1828;//已铸造了$color_red  2 $/color个槽位

    [EditorEnum("1828")]
    public static int MAGIC_WEAPONCONST_ZHU_HUN_TIPS_LABEL = 1828;//消耗 xxXX 神将素材

    [EditorEnum("1828")]
    public static int COMMON_REWARD_TITLE_LABEL = 1828; //奖励

    [EditorEnum("1828")]
    public static int FETE_SWORD_REWARD_DEAD_COUNT_LABEL = 1828;//死亡{0}次

    [EditorEnum("1828")]
    public static int FETE_SWORD_REWARD_USE_HP_PROP_LABEL = 1828;//HP道具：{0} 瓶

    [EditorEnum("1828")]
    public static int FETE_SWORD_REWARD_PASS_TIME_LABEL = 1828;//通关时间：{0}分 {1}秒

    /// <summary>
    /// The trailing note contains markup, but the compiler ignores it. hints_ for this field holds
    /// "1828".
    /// </summary>
    [EditorEnum("1828")]
    public static int COMMON_STANDARD_MOUTH_STRING = 1828;//元宝激活享受优惠特权$icon_ingot杀戮战令（xxxxxx）- 限时$icon_yuanbaoXXXX  激活特权等级范围$icon_yuanbaoXX

    [EditorEnum("1828")]
    public static int IB_VIP_SCALE_PROMPT = 1828;//TLpay v兑换量$/color 消耗了 $color_purplex$/color 额外获得了$color_greenx$/color 兑换量排名第{2}获得元宝$color_greenx$/color 已发放，请注意属性信息！

    [EditorEnum("1828")]
    public static int IB_VIP_SCALE_GO_TO_SHOP = 1828;//元宝礼包享特权

    [EditorEnum("1828")]
    public static int COMMON_CURRENT_READY_MAX_LEVEL = 1828;//当前已达c00E0FFANY_UP_TOP$/color,最高c00E0FFATTRIBUTE_LEVEL$/color

    [EditorEnum("1828")]
    public static int COMMON_LEVEL_UP_CONST_LABEL = 1828;//进阶消耗$icon_copperx$color_green需c00E0FFx$/color

    [EditorEnum("1828")]
    public static int HEAVENLY_LUCK_ICON_NAME = 1828;//天降好运

    [EditorEnum("1828")]
    public static int GROUP_INVITE_ICON_NAME = 1828;//全民邀约

    /// <summary>
    /// ENCHANCE_NO_EQUIP_TIP is written as 1828 but tagged "1829". The written number is thrown
    /// away, so hints_ for this field holds "1829".
    /// </summary>
    [EditorEnum("1829")]
    public static int ENCHANCE_NO_EQUIP_TIP = 1828;//无已穿戴紫色装备

    /// <summary>
    /// Works like ENCHANCE_NO_EQUIP_TIP: hints_ keeps "1829", and the written 1828 is replaced by a
    /// position.
    /// </summary>
    [EditorEnum("1829")]
    public static int COMMON_VIP_PRICE_TIP_LABEL = 1828;//$color_greenVIP等级：c1b8fbdV{0}$/color   价格：c1b8fbd{1}$icon_ingot

    [EditorEnum("1828")]
    public static int COMMON_WATER_TIMES_LABEL = 1828;
    [EditorEnum("1828")]
    public static int COMMON_WATER_TIMES_VALUE = 1828;
    [EditorEnum("1828")]
    public static int COMMON_ACTIVITY_BEGIN_END_TIME_VALUE = 1828;
    [EditorEnum("1828")]
    public static int AVTAR_FACE_WARM_TIPS = 1828;

    /// <summary>
    /// From here most fields carry "1829". Their ints stay distinct, but because the constructor
    /// writes them at run time they are not constants, so none of them can be a case label.
    /// </summary>
    [EditorEnum("1829")]
    public static int COMMON_CROSS_OPERATE_DENY = 1829;//跨服状态下无法操作

    //排序 奖励预览
    [EditorEnum("1829")]
    public static int COMMON_GOOD_LUCK_AWARD_LABEL = 1829;//排名前五的玩家可通过自己的账号进行领奖

    [EditorEnum("1829")]
    public static int KING_DEFENCE_SHOP_PROMPT = 1829;//击杀疾步虎可获得商店购买令，是否打开商店？

    [EditorEnum("1829")]
    public static int COMMON_SHOP_TITLE = 1829;//商店

    [EditorEnum("1829")]
    public static int COMMON_AMOUNT_RECONFIRM = 1829;//消耗个数

    [EditorEnum("1829")]
    public static int RESIST_ENEMY_FESTIVAL_ICON_NAME = 1829;//活动 抗击猫劫

    [EditorEnum("1829")]
    public static int RESIST_ENEMY_ICON_NAME = 1829;//抗击猫劫

    [EditorEnum("1829")]
    public static int COMMON_FORUM_URL = 1829;//论坛地址

    [EditorEnum("1829")]
    public static int COMMON_TASK_AWARD_TITLE = 1829;//可领取的成就：

    [EditorEnum("1829")]
    public static int COMMON_TASK_TARGET_TITLE = 1829;//成就目标

    [EditorEnum("1829")]
    public static int COMMON_TASK_DES_TITLE = 1829;//成就简介

    [EditorEnum("1829")]
    public static int COMMON_TASK_CANCEL = 1829;//放弃成就

    /// <summary>
    /// The COMMON_COLOR_TAG_ fields all carry "1830" and the same written value. They differ only
    /// in their assigned ints.
    /// </summary>
    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_WHITE = 1830;//白色 

    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_RED = 1830;//红色

    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_GREEN = 1830;//绿色 

    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_BLUE = 1830;//蓝色

    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_GRAY = 1830;//灰色   

    [EditorEnum("1830")]
    public static int COMMON_COLOR_TAG_ORANGE = 1830;//橙色

    [EditorEnum("1830")]
    public static int COMMON_RELIVE_FAST = 1830;//原地复活

    [EditorEnum("1830")]
    public static int COMMON_RELIVE_TIME = 1830;//自动复活倒计时

    /// <summary>
    /// COMMON_REMAIN_TIME shares "1830" with the colour tags and the two relive entries just above
    /// it.
    /// </summary>
    [EditorEnum("1830")]
    public static int COMMON_REMAIN_TIME = 1830;// 剩余时间: {0}

    /// <summary>
    /// The tag goes back to "1829" for the channel labels that follow. The ints keep counting on
    /// from COMMON_REMAIN_TIME.
    /// </summary>
    [EditorEnum("1829")]
    public static int COMMON_WORLD_LABEL = 1829;//世界

    [EditorEnum("1829")]
    public static int COMMON_COUNTRY_LABEL = 1829;//国家

    [EditorEnum("1829")]
    public static int COMMON_GROUP_LABEL = 1829;//军团

    [EditorEnum("1829")]
    public static int COMMON_PRIVATE_CHAT_LABEL = 1829;//私聊

    [EditorEnum("1829")]
    public static int COMMON_SYSTEM_LABEL = 1829;//系统

    [EditorEnum("1829")]
    public static int COMMON_TEAM_LABEL = 1829;//队伍

    [EditorEnum("1829")]
    public static int COUNTRY_BATTLE_STATE_LABEL = 1829;//状态
    //国战
    [EditorEnum("1829")]
    public static int COUNTRY_MELEE_LABEL = 1829;      //乱斗活动
    //在瀛州继续领取活动奖励
    [EditorEnum("1829")]
    public static int COMMON_CLICK_AWARD_LABEL = 1829;

    [EditorEnum("1829")]
    public static int COMMON_SUMMARY_LABEL = 1829;     //简述

    [EditorEnum("1829")]
    public static int COMMON_MING_YANG_TIAN_XIA = 1829;	//名扬天下

    [EditorEnum("1829")]
    public static int COMMON_SHAN_GUO_RENG_SHENG = 1829;	//赏国冉胜

    [EditorEnum("1829")]
    public static int COMMON_BU_BU_GAO_SHENG = 1829;	//步步高升

    [EditorEnum("1829")]
    public static int COMMON_TIAN_XIA_WU_SHUANG = 1829;	//天下无双
    //成就点：$color_yellow$icon_achievex000$/color
    [EditorEnum("1829")]
    public static int COMMON_ACHIEVE_POINT_LABEL = 1829;
    //成就点总数：$color_yellow$icon_achievex000$/color
    [EditorEnum("1829")]
    public static int COMMON_ACHIEVE_COMPLETE_RECORD = 1829;

    [EditorEnum("1829")]
    public static int COMMON_LAST_COMPLETE_RECORD = 1829;	//最后完成记录

    [EditorEnum("1829")]
    public static int COMMON_MENU_LABEL_GLORY = 1829;	//荣耀

    [EditorEnum("1829")]
    public static int COMMON_MENU_LABEL_ACHIEVE = 1829;	//成就

    [EditorEnum("1829")]
    public static int COMMON_COST_AMOUNT_AGAIN_CARD = 1829;
    //领取奖励：您今日已完成xx成就，可以去“成就”系统领取成就奖励
    [EditorEnum("1829")]
    public static int COMMON_ACHIEVE_GOTO_AWARD_TIPS = 1829;
    //活动简介
    [EditorEnum("1829")]
    public static int COMMON_ACTIVITY_DES_TITLE = 1829;

    [EditorEnum("1829")]
    public static int COMMON_ENTER_BUTTON_LABEL = 1829;//进入
    //我的声望排名：
    [EditorEnum("1829")]
    public static int COMMON_MY_PRESTIGE_RANK_LABEL = 1829;
    //返回首页
    [EditorEnum("1829")]
    public static int COMMON_RETURN_FIRST_BUTTON_LABEL = 1829;

    //通用表
    [EditorEnum("1829")]
    public static int COMMON_ROLE_NAME = 1829;           //角色名

    [EditorEnum("1829")]
    public static int COMMON_AMOUNT_WATER_BUTTON_LABEL = 1829;//注水
    /// <summary>
    /// The plain comment between this attribute and the field below does not detach it. The
    /// attribute applies to the next member, COMMON_ME_CAMP_LABEL, which is numbered like any
    /// other.
    /// </summary>
    [EditorEnum("1829")]
    //我国
    public static int COMMON_ME_CAMP_LABEL = 1829;
    /// <summary>
    /// Same layout as COMMON_ME_CAMP_LABEL: attribute, then comment, then field. The attribute
    /// still binds to COMMON_ENEMY_CAMP_LABEL.
    /// </summary>
    [EditorEnum("1829")]
    //敌国
    public static int COMMON_ENEMY_CAMP_LABEL = 1829;

    [EditorEnum("1829")]
    public static int COMMON_BUTTON_OK_RANK = 1829;     //我知道了

    [EditorEnum("1829")]
    public static int COMMON_BUTTON_OK_LABEL = 1829;     //确定

    [EditorEnum("1829")]
    public static int COMMON_BUTTON_RETURN_LABEL = 1829; //返回

    //角色存储
    [EditorEnum("1829")]
    public static int COMMON_ROLE_SAVE_TITLE = 1829;     //角色存储

    /// <summary>
    /// COMMON_ROLE_SAVE_TITLE, COMMON_ROLE_SAVE_DES and COMMON_ROLE_SAVE_NOTICE all carry "1829"
    /// and are adjacent ints.
    /// </summary>
    [EditorEnum("1829")]
    public static int COMMON_ROLE_SAVE_DES = 1829;       //角色存储简介

    [EditorEnum("1829")]
    public static int COMMON_ROLE_SAVE_NOTICE = 1829;    //角色存储注意事项

    [EditorEnum("1829")]
    public static int COMMON_PVP_MATCHING_TIP = 1829;    //匹配时间
    //属性
    [EditorEnum("1829")]
    public static int COMMON_TITLE_PROPERTY = 1829;

    [EditorEnum("1829")]
    public static int MONTH_SIGN_UI_BOTTOM_COUNT = 1829;//获得{0}竹简{1}绢帛

    //幸运转盘 
    [EditorEnum("1017")]
    public static int COMMON_WEEK_1 = 16019;
    /// <summary>
    /// This field and the other COMMON_WEEK_ fields are tagged "1017" but written as 16019. After
    /// the static constructor the 16019 is gone, each field holds its own position, and hints_
    /// gives "1017" for all seven.
    /// </summary>
    [EditorEnum("1017")]
    public static int COMMON_WEEK_2 = 16019;
    [EditorEnum("1017")]
    public static int COMMON_WEEK_3 = 16019;
    [EditorEnum("1017")]
    public static int COMMON_WEEK_4 = 16019;
    [EditorEnum("1017")]
    public static int COMMON_WEEK_5 = 16019;
    [EditorEnum("1017")]
    public static int COMMON_WEEK_6 = 16019;
    [EditorEnum("1017")]
    public static int COMMON_WEEK_7 = 16019;

    /// <summary>
    /// LUCKY_WHEEL_CONTENT splits the same way: "1017" goes to hints_ and 16019 is thrown away.
    /// ITEM_LABEL_OLD and PROVENDER_ESCORT_AWARD_TIP elsewhere carry the same string.
    /// </summary>
    [EditorEnum("1017")]
    public static int LUCKY_WHEEL_CONTENT = 16019;

    [EditorEnum("1017")]
    public static int COMMON_ACTIVITY_DES_TITLE1 = 16019;//$color_yellowx$color_whitexx$color/colorx $color_whitexx$color/color$/color$icon_reward_5291$icon_reward_yinding$color_whitex000x$color/color$icon_reward_cdkey$icon_reward_jinsha

    [EditorEnum("1017")]
    public static int LUCKY_WHEEL_RANK_TITLE = 16019;//排名

    [EditorEnum("1017")]
    public static int LUCKY_WHEEL_RANK_AWARD_TITLE = 16019;//排名奖励

    [EditorEnum("1017")]
    public static int LUCKY_WHEEL_NAME_TITLE = 16019;//名称

    [EditorEnum("1017")]
    public static int LUCKY_WHEEL_SCORE_TITLE = 16019;//积分

    //快速购买
    [EditorEnum("1017")]
    public static int QUICK_BUY_WND_TITLE = 16019;//快速购买

    [EditorEnum("1017")]
    public static int COMMON_CLICK = 16019;

    ///词条品质 通过索引 品质相同 词条不同  
    [EditorEnum("1017")]
    public static int COMMON_QUALITY_LABEL = 16019;

    [EditorEnum("1829")]
    public static int COMMON_H_M_S = 1829;//0小时0分0秒

    [EditorEnum("1829")]
    public static int COMMON_SKILL_SINGLE = 1829;//自身

    /// <summary>
    /// COMMON_VALUE_LEVEL is tagged "1017" and written as 16019, like the COMMON_WEEK_ fields. It
    /// is numbered by position regardless.
    /// </summary>
    [EditorEnum("1017")]
    public static int COMMON_VALUE_LEVEL = 16019;

    //推荐关卡
    [EditorEnum("1017")]
    public static int TEAM_VIEW_MAP_REC_LEVEL = 16019;

    [EditorEnum("1829")]
    public static int COMMON_SKILL_MUP = 1829;//范围

    [EditorEnum("1829")]
    public static int COMMON_SKILL_ENEMY = 1829;//敌人

    [EditorEnum("1829")]
    public static int COMMON_SKILL_FRIEND = 1829;//友方

    [EditorEnum("1829")]
    public static int SERVER_ANNOUNCE_TITLE = 1829;//健康游戏公告

    [EditorEnum("1829")]
    public static int HEALTH_ANNOUNCE_CONTENT = 1829;//抵制不良游戏 拒绝盗版游戏 注意自我保护 谨防受骗上当 适度游戏益脑 沉迷游戏伤身 合理安排时间 享受健康生活

    [EditorEnum("1829")]
    public static int COMMON_PROPERTY_LABEL1 = 1829;//属性加成

    /// <summary>
    /// SPIRITUAL_PULSE_LABEL1 to LABEL14 are tagged "1830" but written as 1829. hints_ receives
    /// "1830" for each, and each 1829 is replaced by a position.
    /// </summary>
    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL1 = 1829; //有新道具！可使用道具提升等级

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL2 = 1829; //双倍经验中

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL3 = 1829; //已到达最高等级

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL4 = 1829; //道具不足，请注意聚宝斋可兑换

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL5 = 1829; //灵力激活 请进阶灵脉 {0}

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL6 = 1829; //灵脉进阶所需等级：{0}

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL7 = 1829; //灵脉版图 <灵境> {0}/$120$  前往进阶

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL8 = 1829; //灵力{0}

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL9 = 1829; //提升1个品质均可进阶成功

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL10 = 1829; //可继续自动冲穴，是否开始？

    /// <summary>
    /// LABEL10 and LABEL11 carry the same trailing note and the same string, yet they become two
    /// different ints.
    /// </summary>
    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL11 = 1829; //可继续自动冲穴，是否开始？

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL12 = 1829; //再次使用道具In！略低于最高等级!In继续使用道具

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL13 = 1829; //元宝提升两倍道具即将用完，继续购买？{0}

    [EditorEnum("1830")]
    public static int SPIRITUAL_PULSE_LABEL14 = 1829; //继续使用道具，{0} {1}

    /// <summary>
    /// From LABEL15 on, the tag goes back to "1829", which matches the written value. That match
    /// makes no difference to the result.
    /// </summary>
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_LABEL15 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_LABEL16 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_LABEL17 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_LABEL18 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_LABEL19 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_TAB_LABEL1 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_TAB_LABEL2 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_TAB_LABEL3 = 1829;
    [EditorEnum("1829")]
    public static int SPIRITUAL_PULSE_TAB_LABEL4 = 1829;

    /// <summary>
    /// The run tagged "1829" goes on through COUNTRY_MELEE_RULE_TIME_LABEL, adding one int per
    /// field.
    /// </summary>
    [EditorEnum("1829")]
    public static int COMMON_CONVERT = 1829;
    [EditorEnum("1829")]
    public static int COMMON_ACTIVITY_RULE_LABEL = 1829;
    [EditorEnum("1829")]
    public static int COMMON_CANCEL1 = 1829;
    [EditorEnum("1829")]
    public static int COMMON_OK1 = 1829;
    [EditorEnum("1829")]
    public static int WARM_PROMPT1 = 1829;
    [EditorEnum("1829")]
    public static int LUCK_RED_ENVELOPE_LABEL1 = 1829;
    [EditorEnum("1829")]
    public static int TLPAY_BACK_AMOUNT_LABEL1 = 1829;
    [EditorEnum("1829")]
    public static int TLPAY_BACK_AMOUNT_LABEL2 = 1829;
    [EditorEnum("1829")]
    public static int TLPAY_BACK_AMOUNT_LABEL3 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL1 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL2 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL3 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL4 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL5 = 1829;
    [EditorEnum("1829")]
    public static int PLAYER_RENAME_CARD_LABEL6 = 1829;
    [EditorEnum("1829")]
    public static int RECHARGE_LB_MYCARD = 1829;
    [EditorEnum("1829")]
    public static int RECHARGE_LB_GASH = 1829;
    [EditorEnum("1829")]
    public static int COMMON_QUALITY_LABEL1 = 1829;
    [EditorEnum("1829")]
    public static int LUCKY_WHEEL_ROTATE_PROMPT = 1829;
    [EditorEnum("1829")]
    public static int STAR_ZHI_WEI = 1829;
    [EditorEnum("1829")]
    public static int STAR_LIAN_ZHENG = 1829;
    [EditorEnum("1829")]
    public static int TLPAY_BACK_AMOUNT_LIST_ITEM_LABEL = 1829;
    [EditorEnum("1829")]
    public static int LUCK_RED_ENVELOPE_BTN_RECEIVED = 1829;
    [EditorEnum("1829")]
    public static int COUNTRY_MELEE_OCCUPY_POINT1 = 1829;
    [EditorEnum("1829")]
    public static int COUNTRY_MELEE_OCCUPY_SHIXIAN = 1829;
    [EditorEnum("1829")]
    public static int COUNTRY_MELEE_SHOP_ICON_NAME = 1829;
    [EditorEnum("1829")]
    public static int RELIVE_DIALOG_IMMEDIATE_TIME = 1829;
    [EditorEnum("1829")]
    public static int COUNTRY_MELEE_RULE_TIME_LABEL = 1829;

    /// <summary>
    /// HORSE_EQUIP_LEVEL_MAX starts a run tagged "1830" that lasts through RECOMMEND_AGE_TIP, and
    /// each field there gets its own position.
    /// </summary>
    [EditorEnum("1830")]
    public static int HORSE_EQUIP_LEVEL_MAX = 1830;
    [EditorEnum("1830")]
    public static int COMMON_NAME = 1830;
    [EditorEnum("1830")]
    public static int COMMON_CHANGE = 1830;
    [EditorEnum("1830")]
    public static int COMMON_GET = 1830;
    [EditorEnum("1830")]
    public static int GAME_NAME_SGZS = 1830;
    [EditorEnum("1830")]
    public static int GAME_NAME_SGWS = 1830;
    [EditorEnum("1830")]
    public static int IOS_AlterMilitaryOrders = 1830;
    [EditorEnum("1830")]
    public static int IOS_AlterBorderBoss = 1830;
    [EditorEnum("1830")]
    public static int IOS_AlterBarbarian = 1830;
    [EditorEnum("1830")]
    public static int IOS_AlterGroupTerritory = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_RANK__PLAYER = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_RANK_SKILL = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_RANK_BOX = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_RANK_RECORD = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_LABEL = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_ENTER = 1830;
    [EditorEnum("1830")]
    public static int FREE_TREASURE_RULE_LABEL = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_INTRODUCE = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_LEVEL = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_DESC = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_AWARD = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANK = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_ENTER = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_REMAIN_TIME = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANKPANEL_RANK = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANKPANEL_NAME = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANKPANEL_FIGHT_VALUE = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANKPANEL_CHALLENGE_LEVEL = 1830;
    [EditorEnum("1830")]
    public static int ROOM_ESCAPE_RANKPANEL_CHALLENGE_TIME = 1830;
    [EditorEnum("1830")]
    public static int TL_PAY_PROMPT = 1830;
    [EditorEnum("1830")]
    public static int BUYTIP_LABEL_GOLD = 1830;
    [EditorEnum("1830")]
    public static int BUYTIP_LABEL_INPUT = 1830;
    [EditorEnum("1830")]
    public static int NO_TASK_LABEL = 1830;
    [EditorEnum("1830")]
    public static int RENAME_PROMPT_LABEL = 1830;
    [EditorEnum("1830")]
    public static int GROUP_LOADING_LABEL = 1830;
    [EditorEnum("1830")]
    public static int NEW_GUIDE_TIP = 1830;
    [EditorEnum("1830")]
    public static int NEW_GUIDE_TIP_TITLE = 1830;
    [EditorEnum("1830")]
    public static int RECOMMEND_AGE_TIP = 1830;

    /// <summary>
    /// COUNTRY_CHARM starts strings again at 16000, a range the camp entries use at the top.
    /// COUNTRY_BUTTON_GOLD and CAMP_SHU both carry "16001" but end as unrelated ints.
    /// </summary>
    [EditorEnum("16000")]
    public static int COUNTRY_CHARM = 16000;
    [EditorEnum("16001")]
    public static int COUNTRY_BUTTON_GOLD = 16001;
    [EditorEnum("16002")]
    public static int COUNTRY_THANK_SAY = 16002;
    [EditorEnum("16003")]
    public static int COUNTRY_ELECTION_END_TIME = 16003;
    [EditorEnum("16004")]
    public static int COUNTRY_ELECTION_BEGIN_TIME = 16004;
    [EditorEnum("16005")]
    public static int COUNTRY_NOT_JOIN_CAMP = 16005;
    [EditorEnum("16006")]
    public static int COUNTRY_MY_PRESTIGE_NAME = 16006;
    /// <summary>
    /// COUNTRY_MY_OFFICIAL_NAME shares "16006" with COUNTRY_MY_PRESTIGE_NAME just above, and CAMP
    /// carries that string too.
    /// </summary>
    [EditorEnum("16006")]
    public static int COUNTRY_MY_OFFICIAL_NAME = 16006;
    [EditorEnum("16007")]
    public static int COUNTRY_VOTE_LIMIT_LEVEL = 16007;
    [EditorEnum("16008")]
    public static int COUNTRY_TASK_AWARD_EXP = 16008;
    [EditorEnum("16009")]
    public static int COUNTRY_TASK_AWARD_MONEY = 16009;
    [EditorEnum("16010")]
    public static int COUNTRY_TASK_AWARD_HONOR = 16010;
    [EditorEnum("16011")]
    public static int COUNTRY_TASK_AWARD_REPUTATION = 16011;
    [EditorEnum("16012")]
    public static int COUNTRY_TASK_RECEIVE_PROMPT = 16012;
    [EditorEnum("16013")]
    public static int COUNTRY_TASK_NO_COMPLETE_PROMPT = 16013;
    [EditorEnum("16014")]
    public static int COUNTRY_SPECIAL_SEND_GIFT_LABEL = 16014;
    [EditorEnum("16015")]
    public static int COUNTRY_SPECIAL_GET_GIFT_LABEL = 16015;
    [EditorEnum("16016")]
    public static int COUNTRY_ELECTION_SAY_THANK1 = 16016;
    [EditorEnum("16017")]
    public static int COUNTRY_ELECTION_SAY_THANK2 = 16017;
    [EditorEnum("16018")]
    public static int COUNTRY_ELECTION_SAY_THANK3 = 16018;
    /// <summary>
    /// A long run tagged "16018" starts here. Every field keeps a unique int, but hints_ returns
    /// the same string for all of them.
    /// </summary>
    [EditorEnum("16018")]
    public static int COUNTRY_WARING_CD = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WARPRE_CD = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAREND_NEXT_CD = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_BEFORE_END = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_CRYSTAL_TITLE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_MY_SCORE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_SHOP_ITEM_EFFECT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_SHOP_ITEM_PRICE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_SHOP_ITEM_CDING_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_SHOP_ITEM_BUY_CD_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RULE_CAPTION1 = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RULE_CAPTION2 = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_WIN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_LOSE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_DRAW = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_AWARD_OFFICIAL_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_BEGIN_SUB_EVENT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_END_SUB_EVENT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_END_DRAW_SUB_EVENT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_BUY_ITEM_SUCCESS = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_POSITION_PROPMT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_SEND_GIFT_REMAIN_TIMES = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_SEND_GIFT_REMAIN_ZERO = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_PUBLISH_TASK_REMAIN_ZERO = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_BORDER_ALERT_REMAIN_ZERO = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_SEND_GIFT_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_SEND_TASK_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_CLOTHES_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_CLOTHES_PROMPT_REVERT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_BORDER_ALERT_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_SEND_GIFT_TITLE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_FORBID_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_KING_INPUT_PLAYER_NAME_LABEL = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_TITLE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_LABEL = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NAME_LABEL = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_OFFICIAL_LABEL = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_PRESTIGE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_LOG_DES_WIN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_LOG_DES_WIN1 = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_LOG_DES_LOSE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_LOG_DES_DRAW = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_NOT_FIND_MY_PRESTIGE_RANK = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_PRESTIGE_RANK_NOT_CONTAIN_KING = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_MY_PRESTIGE_RANK = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_MY_PRESTIGE_RANK_PAGE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_SPECIAL_PROMPT1 = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_SPECIAL_INPUT_NAME_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_SPECIAL_KING_ATTIRED_PROMPT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_MY_SCORE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_MY_RANK = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_MY_NOT_RANK = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_PLAYER_LEVEL_FORMAT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RULE_DESCRIPTION = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_AWARD_PANEL_OFFICIAL_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_GROUP_NAME_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_FIGHT_VALUE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_WAR_RESULT_TOTAL_SCORE_LABEL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_TAB_OFFICER = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_TAB_SPECIAL = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_TAB_ELECTION = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_OFFICER_GET_AWARD_BTN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_OFFICER_GET_GIFT_BTN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_OFFICER_PRESTIGE_RANK_BTN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_PRESTIGE_RANK_RULE_TITLE = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_PRESTIGE_RANK_RULE_CONTENT = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_ELECTION_HELP_BTN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_ELECTION_SUPPORT_BTN = 16018;
    [EditorEnum("16018")]
    public static int COUNTRY_OFFICER_AWARD_TIP = 16018;
    [EditorEnum("16018")]
    public static int MAIN_FACE_COUNTRY_TASK_ICON_NAME = 16018;
    /// <summary>
    /// PRESTIGE_RANK_NUM1 to NUM5 are adjacent, so NUMn equals NUM1 + n - 1, although all five
    /// share "16018".
    /// </summary>
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NUM1 = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NUM2 = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NUM3 = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NUM4 = 16018;
    [EditorEnum("16018")]
    public static int PRESTIGE_RANK_NUM5 = 16018;
    /// <summary>
    /// Another long run, tagged "16019", starts here and lasts through
    /// COUNTRY_PANEL_INPUT_NAME_LABEL.
    /// </summary>
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_LOG_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_FIGHT_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_CB = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MY_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_ENEMY_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_TITLE_RANK_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_TITLE_GROUP_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_TITLE_NAME_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_TITLE_SCORE_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_BATTLE_REWARD_TITLE_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MY_REWARD_TIP_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_RANK_FIRST_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_WAR_CAMP_LABEL1 = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_WAR_CAMP_LABEL2 = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_WAR_WEEK_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_WAR_TIME_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_WAR_WEEK_TIME_LABEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_FIRST_CAMP = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_FIRST_MAN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_RANK = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_POINT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_CAMP = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_BLOOD = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_REMAIN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_STRONG_HOLDS = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY_CAMP_NO = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RANK_TITLE = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RANK_NUM = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RANK_COUNTRY = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RANK_NAME = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RANK_POINT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_LOG_WIN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_LOG_FAILD = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_LOG_NO_CAMP = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_LOG_TITLE = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_POINT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_FIRST_MAN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_MY_POINT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_MY_RANK = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_NOT_IN_RANK = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_COUNTRY = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_AWARD_FIRST = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_BEGIN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_END = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_OCCUPY = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_TITLE = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_AWARD = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_EXP = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_HONOR = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_TIME = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_LEVEL = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_ENTER = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_FIGHT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_RULE_CONTENT = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_MELEE_NEED_JOIN_COUNTRY = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_BATTLE_LOG_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_BATTLE_RULE_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_BATTLE_REWARD_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_BATTLE_ENTER_BTN = 16019;
    [EditorEnum("16019")]
    public static int COUNTRY_PANEL_INPUT_NAME_LABEL = 16019;

    /// <summary>
    /// Dungeon entries start at 3001. The written values skip in places, from 3025 to 3050 and from
    /// 3052 to 3100, while the ints run on without gaps.
    /// </summary>
    [EditorEnum("3001")]
    public static int DUNGEON_VIP_MORE_REWARD = 3001;
    [EditorEnum("3002")]
    public static int DUNGEON_GOT_HIGH_THING_BY_AMOUNT = 3002;
    [EditorEnum("3003")]
    public static int DUNGEON_REMAIN_TIME = 3003;
    [EditorEnum("3004")]
    public static int DUNGEON_NOT_FIND_SPECIAL_IT = 3004;
    [EditorEnum("3005")]
    public static int DUNGEON_TODAY_FREE_TIME = 3005;
    [EditorEnum("3006")]
    public static int DUNGEON_FINISH_RAIDS = 3006;
    [EditorEnum("3007")]
    public static int DUNGEON_IS_EXIT_DUNGEON = 3007;
    [EditorEnum("3008")]
    public static int DUNGEON_EXIT_DUNGEON_TEXT = 3008;
    [EditorEnum("3009")]
    public static int DUNGEON_TIMES = 3009;
    [EditorEnum("3010")]
    public static int DUNGEON_INVITE_FRIEND = 3010;
    [EditorEnum("3011")]
    public static int DUNGEON_INVITE_YOU_COME_IN = 3011;
    [EditorEnum("3012")]
    public static int DUNGEON_TODAY_PAY_TIME = 3012;
    [EditorEnum("3013")]
    public static int ENEMY_LEFT = 3013;
    [EditorEnum("3014")]
    public static int LEVEL = 3014;
    [EditorEnum("3015")]
    public static int CUR_MILITARY_ORDER = 3015;
    [EditorEnum("3016")]
    public static int NEED_MILITARY_ORDER = 3016;
    [EditorEnum("3017")]
    public static int MILITARY_ORDER_NOT_ENOUGH = 3017;
    [EditorEnum("3018")]
    public static int MILITARY_IS_MAX = 3018;
    [EditorEnum("3019")]
    public static int MILITARY_BUY_IS_MAX = 3019;
    [EditorEnum("3020")]
    public static int MILITARY_BUY_TITLE = 3020;
    [EditorEnum("3021")]
    public static int MILITARY_BUY_CONTENT = 3021;
    [EditorEnum("3022")]
    public static int VIP_CAN_BUY_MILITARY = 3022;
    [EditorEnum("3023")]
    public static int SYSTEM_GET_MILITARY_ORDER = 3023;
    [EditorEnum("3024")]
    public static int SYSTEM_USE_MILITARY_ORDER = 3024;
    [EditorEnum("3025")]
    public static int DUNGEON_IS_ENTER_DUNGEON = 3025;
    [EditorEnum("3050")]
    public static int DUNGEON_DEFAULT_EXIT_BY_SECOND = 3050;
    [EditorEnum("3051")]
    public static int DUNGEON_RELIFE_BY_SECOND = 3051;
    [EditorEnum("3052")]
    public static int DUNGEON_SPEND_AMOUNT_RELIVE = 3052;
    [EditorEnum("3100")]
    public static int DUNGEON_THE_PASS_MAX_RECORD = 3100;
    [EditorEnum("3102")]
    public static int DUNGEON_FREE_JOIN_TIME = 3102;
    [EditorEnum("3103")]
    public static int DUNGEON_OVER_FIGHT_BY_AMOUNT = 3103;
    [EditorEnum("3104")]
    public static int DUNGEON_THE_PASS_NUMBER = 3104;
    [EditorEnum("3105")]
    public static int DUNGEON_REMAIN_TIME_NOT_THREE_TIME = 3105;
    [EditorEnum("3106")]
    public static int ACTIVITY_IS_CLOSED = 3106;
    [EditorEnum("3107")]
    public static int ACTIVITY_LEVEL_TOO_LOWER = 3107;
    [EditorEnum("3108")]
    public static int ACTIVITY_LEVEL_TOO_HIGHER = 3108;
    [EditorEnum("3109")]
    public static int BATTLEFIELD_MATCH_FAILED = 3109;
    [EditorEnum("3110")]
    public static int OFFLINE_ARENA_FIGHT_WIN = 3110;
    [EditorEnum("3111")]
    public static int OFFLINE_ARENA_FIGHT_FAIL = 3111;
    [EditorEnum("3112")]
    public static int OFFLINE_ARENA_FIGHTED_WIN = 3112;
    [EditorEnum("3113")]
    public static int OFFLINE_ARENA_FIGHTED_FAIL = 3113;
    [EditorEnum("3114")]
    public static int OFFLINE_ARENA_NO_COUNT = 3114;
    [EditorEnum("3115")]
    public static int DUNGEON_KING_DEFENCE_START = 3115;
    /// <summary>
    /// The written values skip 3116, but KING_PROTECT_FREE_COUNT is still exactly one past
    /// DUNGEON_KING_DEFENCE_START.
    /// </summary>
    [EditorEnum("3117")]
    public static int KING_PROTECT_FREE_COUNT = 3117;
    [EditorEnum("3118")]
    public static int KING_PROTECT_PAY_COUNT = 3118;
    [EditorEnum("3119")]
    public static int FIGHT_WILL_START = 3119;
    [EditorEnum("3120")]
    public static int RIDINGALONE_COUNT = 3120;
    [EditorEnum("3121")]
    public static int RIDINGALONE_VIP = 3121;
    /// <summary>
    /// RIDINGALONE_MODE_SIMPLE to RIDINGALONE_MODE_HELL are adjacent ints. RIDINGALONE_MODE_DEAD is
    /// declared much later, so it does not follow HELL as an int.
    /// </summary>
    [EditorEnum("3122")]
    public static int RIDINGALONE_MODE_SIMPLE = 3122;
    [EditorEnum("3123")]
    public static int RIDINGALONE_MODE_DIFFICULT = 3123;
    [EditorEnum("3124")]
    public static int RIDINGALONE_MODE_NIGHTMARE = 3124;
    [EditorEnum("3125")]
    public static int RIDINGALONE_MODE_HELL = 3125;
    /// <summary>
    /// RIDINGALONE_LEVEL shares "3125" with RIDINGALONE_MODE_HELL and is one past it as an int.
    /// </summary>
    [EditorEnum("3125")]
    public static int RIDINGALONE_LEVEL = 3125;
    [EditorEnum("3126")]
    public static int RIDINGALONE_NO_RANK = 3126;
    [EditorEnum("3127")]
    public static int RIDINGALONE_PROMPT_PASS_NORMAL = 3127;
    [EditorEnum("3128")]
    public static int RIDINGALONE_PROMPT_PASS_DIFFICULT = 3128;
    [EditorEnum("3129")]
    public static int RIDINGALONE_PROMPT_PASS_HELL = 3129;
    /// <summary>
    /// OFFLINEARENA_CONFIRM_FIGHT shares "3129" with RIDINGALONE_PROMPT_PASS_HELL just above.
    /// </summary>
    [EditorEnum("3129")]
    public static int OFFLINEARENA_CONFIRM_FIGHT = 3129;
    [EditorEnum("3130")]
    public static int ONLINEHOOK_LEVEL_NOTENOUGH = 3130;
    [EditorEnum("3131")]
    public static int FUNCTION_NOT_OPEN_PROMPT = 3131;
    [EditorEnum("3132")]
    public static int RIDINGALONE_RAIDS_PROMPT = 3132;
    [EditorEnum("3133")]
    public static int OFFLINEARENA_CONFIRM_FIGHT_PAY = 3133;
    [EditorEnum("3140")]
    public static int GROUP_DUNGEON_GOAL_PROMPT = 3140;
    [EditorEnum("3141")]
    public static int GROUP_DUNGEON_MONSTER_GOAL_PROMPT = 3141;
    [EditorEnum("3150")]
    public static int TEAMVIEW_HERO_HALL = 3150;
    [EditorEnum("3151")]
    public static int TEAMVIEW_KING_PROTECT = 3151;
    [EditorEnum("3160")]
    public static int ARES_TOWER_LEVEL_INFO = 3160;
    [EditorEnum("3161")]
    public static int ARES_TOWER_RAIDS_PROMPT = 3161;
    [EditorEnum("3162")]
    public static int ARES_TOWER_NO_FINISH_LEVEL_PROMPT = 3162;
    [EditorEnum("3163")]
    public static int ARES_TOWER_RAIDS_PROMPT1 = 3163;
    [EditorEnum("3164")]
    public static int ARES_TOWER_RAIDS_PROMPT_ALL = 3164;
    [EditorEnum("3164")]
    public static int DAMAGE_INFO_BAO_JI = 3164;
    /// <summary>
    /// DAMAGE_INFO_BAO_JI and DAMAGE_INFO_SHAN_BI both carry "3164", as ARES_TOWER_RAIDS_PROMPT_ALL
    /// does. Three adjacent ints share one string.
    /// </summary>
    [EditorEnum("3164")]
    public static int DAMAGE_INFO_SHAN_BI = 3164;
    [EditorEnum("3165")]
    public static int RIDINGALONE_MODE_DEAD = 3165;
    [EditorEnum("3166")]
    public static int RIDINGALONE_PROMPT_PASS_NIGHTMARE = 3166;
    [EditorEnum("3167")]
    public static int DUNGEON_PASS_USETIMT = 3167;
    [EditorEnum("3168")]
    public static int SWORD_COUNT = 3168;
    [EditorEnum("3169")]
    public static int RIDINGALONE_PROMPT_PASS_DEAD = 3169;
    /// <summary>
    /// The seventeen fields from DUNGEON_RAIDS_OVER_LABEL to ROOM_ESCAPSE_AWARD_DESC_JOY carry
    /// "3168", as SWORD_COUNT above does, so eighteen keys in hints_ hold that one string.
    /// </summary>
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_OVER_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_SHAO_DANGING_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_CONTINUE_VIP7_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_TASK_FUBENG_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_IMM_FINISH_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_CHALLENGEABLE_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_INVALID_PROMPT_LABEL = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_CONTINUE_LABEL1 = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_RAIDS_CONTINUE_VIP7_LABEL1 = 3168;
    [EditorEnum("3168")]
    public static int DUNGEON_ANNOUNCEMENT_QUEST_DES_LABEL = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_WIPE = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_REMAIN = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_FINISH_LEVEL = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_FINISH_TIME = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_CUR_LEVEL = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_COUNT_DOWN = 3168;
    [EditorEnum("3168")]
    public static int ROOM_ESCAPSE_AWARD_DESC_JOY = 3168;

    /// <summary>
    /// Equipment entries start at 2001. The written number and the string usually match, but only
    /// the string survives, in hints_.
    /// </summary>
    [EditorEnum("2001")]
    public static int EQUIP_OCCUPATION = 2001;
    [EditorEnum("2002")]
    public static int EQUIP_MUTEX = 2002;
    [EditorEnum("2003")]
    public static int EQUIP_NOTEQUIP = 2003;
    [EditorEnum("2004")]
    public static int EQUIP_NOTSHOWEQUIP = 2004;
    [EditorEnum("2005")]
    public static int EQUIP_BINDED = 2005;
    [EditorEnum("2006")]
    public static int EQUIP_NOT_BIND = 2006;
    [EditorEnum("2007")]
    public static int EQUIP_REQUEST_LEVEL = 2007;
    [EditorEnum("2008")]
    public static int EQUIP_REQUEST_OCCU = 2008;
    [EditorEnum("2009")]
    public static int EQUIP_SALE_PRICE = 2009;
    [EditorEnum("2010")]
    public static int EQUIP_TAKE_EQUIP = 2010;
    [EditorEnum("2011")]
    public static int EQUIP_NOT_TAKE_EQUIP = 2011;
    [EditorEnum("2012")]
    public static int EQUIP_TAKE_DOWN = 2012;
    [EditorEnum("2013")]
    public static int EQUIP_TOKEN_EQUIP = 2013;
    [EditorEnum("2014")]
    public static int NO_EQUIP_POS = 2014;
    [EditorEnum("2015")]
    public static int EQUIP_NOTEXISTS = 2015;
    /// <summary>
    /// The written values jump from 2015 to 2022, but the int does not.
    /// </summary>
    [EditorEnum("2022")]
    public static int EQUIP_NO_FORGE = 2022;
    [EditorEnum("2023")]
    public static int EQUIP_ALL_PROPERTY_ADD = 2023;
    [EditorEnum("2024")]
    public static int EQUIP_ALL_PROPERTY_ADD_PROMPT = 2024;
    [EditorEnum("2025")]
    public static int EQUIP_ALL_PROPERTY_ADD_GREEN = 2025;
    [EditorEnum("2026")]
    public static int EQUIP_ALL_PROPERTY_ADD_BLUE = 2026;
    [EditorEnum("2027")]
    public static int EQUIP_ALL_PROPERTY_ADD_PURPLE = 2027;
    [EditorEnum("2028")]
    public static int EQUIP_ALL_PROPERTY_ADD_ORANGE = 2028;
    [EditorEnum("2029")]
    public static int EQUIP_ALL_PROPERTY_ADD_ALL_ORANGE = 2029;
    [EditorEnum("2030")]
    public static int EQUIP_COMPOSE_FAILED = 2030;
    [EditorEnum("2031")]
    public static int EQUIP_COMPOSE_MAX_LEVEL = 2031;
    [EditorEnum("2032")]
    public static int EQUIP_ENCHANCE_ALREADLY_MAX_LEVEL = 2032;
    [EditorEnum("2033")]
    public static int EQUIP_QUALITY_LIMIT_MAX_LEVEL = 2033;
    [EditorEnum("2034")]
    public static int EQUIP_QUALITY_STEP = 2034;
    [EditorEnum("2035")]
    public static int EQUIP_QUALITY_MAX_LEVEL = 2035;
    [EditorEnum("2036")]
    public static int EQUIP_NO_EQUIP = 2036;
    [EditorEnum("2037")]
    public static int EQUIP_CONVERT_SUCCESS = 2037;
    [EditorEnum("2038")]
    public static int EQUIP_QUALITY_JIHUO_TIP = 2038;
    [EditorEnum("2039")]
    public static int EQUIP_QUALITY_YIJIHUO_TIP = 2039;
    [EditorEnum("2040")]
    public static int EQUIP_PINZHI_SHANGXIAN_TIP = 2040;
    [EditorEnum("2041")]
    public static int EQUIP_PINZHI_TIP = 2041;
    [EditorEnum("2042")]
    public static int EQUIP_COMPOSE_NEED_EQUIP = 2042;
    [EditorEnum("2043")]
    public static int EQUIP_COMPOSE_SUCCESS = 2043;
    [EditorEnum("2045")]
    public static int EQUIP_TIP_CAPTION_BASE = 2045;
    [EditorEnum("2046")]
    public static int EQUIP_TIP_CAPTION_QUALITY = 2046;
    [EditorEnum("2047")]
    public static int EQUIP_TIP_CAPTION_RANDOM = 2047;
    [EditorEnum("2048")]
    public static int EQUIP_TIP_CAPTION_SUIT = 2048;
    [EditorEnum("2049")]
    public static int EQUIP_TIP_CAPTION_COMMENT = 2049;
    [EditorEnum("2050")]
    public static int EQUIP_TIP_SUIT_PROPERTY_PARTS = 2050;
    [EditorEnum("2051")]
    public static int EQUIP_PROTECTION_HEAD = 2051;
    [EditorEnum("2052")]
    public static int EQUIP_PROTECTION_NECK = 2052;
    [EditorEnum("2053")]
    public static int EQUIP_PROTECTION_SHOULDER = 2053;
    /// <summary>
    /// EQUIP_PROTECTION_BODY is tagged "2504" between 2053 and 2055. hints_ stores "2504" as
    /// written, and the int is still one past EQUIP_PROTECTION_SHOULDER's.
    /// </summary>
    [EditorEnum("2504")]
    public static int EQUIP_PROTECTION_BODY = 2504;
    [EditorEnum("2055")]
    public static int EQUIP_PROTECTION_BELT = 2055;
    [EditorEnum("2056")]
    public static int EQUIP_PROTECTION_FOREARM = 2056;
    [EditorEnum("2057")]
    public static int EQUIP_PROTECTION_RING = 2057;
    [EditorEnum("2058")]
    public static int EQUIP_PROTECTION_CRUS = 2058;
    [EditorEnum("2059")]
    public static int EQUIP_PROTECTION_DECOR = 2059;
    /// <summary>
    /// EQUIP_ARMS_WEAPON and the four EQUIP_TYPE_ format entries all carry "2060": five different
    /// ints, one string.
    /// </summary>
    [EditorEnum("2060")]
    public static int EQUIP_ARMS_WEAPON = 2060;
    [EditorEnum("2060")]
    public static int EQUIP_TYPE_FORMAT = 2060;
    [EditorEnum("2060")]
    public static int EQUIP_TYPE_SUIT_FORMAT = 2060;
    [EditorEnum("2060")]
    public static int EQUIP_TYPE_EFFECT_FORMAT = 2060;
    [EditorEnum("2060")]
    public static int EQUIP_TYPE_SUIT_EFFECT_FORMAT = 2060;
    [EditorEnum("2061")]
    public static int EQUIP_STATUS_EQUIPED = 2061;
    [EditorEnum("2062")]
    public static int EQUIP_STATUS_CAN_EQUIP = 2062;
    [EditorEnum("2063")]
    public static int EQUIP_FAILURE_PROMPT_LABEL = 2063;
    [EditorEnum("2064")]
    public static int EQUIP_JI_HUN10LABEL = 2064;
    [EditorEnum("2065")]
    public static int EQUIP_AUALITY_STEP = 2065;
    [EditorEnum("2066")]
    public static int ASTROLOGY_TOTAL_PROPERTY_LABEL = 2066;
    [EditorEnum("2067")]
    public static int BUY_JI_HUN10LABEL = 2067;
    [EditorEnum("2068")]
    public static int BUY_JI_HUN10LABEL_MORE = 2068;
    [EditorEnum("2069")]
    public static int BUY_JI_HUN1LABEL_MORE = 2069;
    [EditorEnum("2070")]
    public static int SUCCESS_BLESS_TEMPLE = 2070;
    [EditorEnum("2071")]
    public static int BLESS_TEMPLE = 2071;
    /// <summary>
    /// EQUIP_QUALITY_LEVELUP_LIMIT_LABEL and EQUIP_RANDOM_LIMIT_LABEL repeat "2071" from
    /// BLESS_TEMPLE. The three are consecutive ints.
    /// </summary>
    [EditorEnum("2071")]
    public static int EQUIP_QUALITY_LEVELUP_LIMIT_LABEL = 2071;
    [EditorEnum("2071")]
    public static int EQUIP_RANDOM_LIMIT_LABEL = 2071;

    /// <summary>
    /// ESCORT_FORAGE starts a block whose strings, 1001 to 1023, come back later on ITEM_ and SHOP_
    /// fields. "1001" alone tags ESCORT_FORAGE, ITEM_USE_PLAYERDEAD and SHOP_LOOT_NO_BEGIN.
    /// </summary>
    [EditorEnum("1001")]
    public static int ESCORT_FORAGE = 1001;
    [EditorEnum("1002")]
    public static int ESCORT_IMMEDIATELY = 1002;
    /// <summary>
    /// ESCORT_PLEASE_SELECT_HORSE shares "1002" with ESCORT_IMMEDIATELY just above.
    /// </summary>
    [EditorEnum("1002")]
    public static int ESCORT_PLEASE_SELECT_HORSE = 1002;
    [EditorEnum("1003")]
    public static int PROVENDER_HAS_INTERCEPT = 1003;
    [EditorEnum("1004")]
    public static int PROVENDER_MIME = 1004;
    [EditorEnum("1004")]
    public static int PROVENDER_ROB_ED_FAILURE = 1004;
    [EditorEnum("1005")]
    public static int PROVENDER_ROB_ED_SUCCESS = 1005;
    [EditorEnum("1006")]
    public static int PROVENDER_INTERCEPT_NOTE = 1006;
    [EditorEnum("1007")]
    public static int PROVENDER_ESCORT_COMPLETE_NOTE = 1007;
    [EditorEnum("1008")]
    public static int PROVENDER_INTERCEPT_SUCCESS_NOTE = 1008;
    [EditorEnum("1009")]
    public static int PROVENDER_INTERCEPT_FAILURE_NOTE = 1009;
    [EditorEnum("1010")]
    public static int PROVENDER_INTERCEPT_FAILURE = 1010;
    [EditorEnum("1011")]
    public static int PROVENDER_INTERCEPT_SUCCESS = 1011;
    [EditorEnum("1012")]
    public static int PROVENDER_COMPLETE_TIME = 1012;
    [EditorEnum("1012")]
    public static int PROVENDER_COMPLETE_EXP = 1012;
    [EditorEnum("1013")]
    public static int PROVENDER_COMPLETE_MONEY = 1013;
    [EditorEnum("1014")]
    public static int PROVENDER_MAX_QUALITY = 1014;
    [EditorEnum("1015")]
    public static int PROVENDER_DAY_NO_TIMES = 1015;
    [EditorEnum("1015")]
    public static int PROVENDER_DAY_INTERCEPT_NO_TIMES = 1015;
    [EditorEnum("1016")]
    public static int PROVENDER_INTERCEPT_AWARD_TIP = 1016;
    [EditorEnum("1017")]
    public static int PROVENDER_ESCORT_AWARD_TIP = 1017;
    [EditorEnum("1018")]
    public static int PROVENDER_MY_INTERCEPT_COUNT = 1018;
    [EditorEnum("1019")]
    public static int PROVENDER_PLAYER_ALLREAD_FINISH = 1019;
    [EditorEnum("1019")]
    public static int PROVENDER_MY_ESCORT_COUNT = 1019;
    [EditorEnum("1020")]
    public static int PROVENDER_PLAYER_START_ESCORT = 1020;
    [EditorEnum("1021")]
    public static int PROVENDER_REQ_IMMEDIATELY_FAIL = 1021;
    /// <summary>
    /// PROVENDER_OVERDUE shares "1021" with PROVENDER_REQ_IMMEDIATELY_FAIL, and both are adjacent
    /// ints.
    /// </summary>
    [EditorEnum("1021")]
    public static int PROVENDER_OVERDUE = 1021;
    [EditorEnum("1022")]
    public static int PROVENDER_REQ_RE_SELECT_FAIL = 1022;
    [EditorEnum("1023")]
    public static int PROVENDER_RTN_PARSE_PLAYER_FAIL = 1023;

    /// <summary>
    /// Each TERMS_ label is followed by a _CHINA twin with the same string. Because the twins are
    /// adjacent, each twin is one more than its base field as an int.
    /// </summary>
    [EditorEnum("20000")]
    public static int TERMS_TAB_GAME_LABEL = 20000;
    [EditorEnum("20000")]
    public static int TERMS_TAB_GAME_LABEL_CHINA = 20000;
    [EditorEnum("20001")]
    public static int TERMS_TAB_PRIVACY_LABEL = 20001;
    [EditorEnum("20001")]
    public static int TERMS_TAB_PRIVACY_LABEL_CHINA = 20001;
    [EditorEnum("20002")]
    public static int TERMS_AGREE_GAME_LABEL = 20002;
    [EditorEnum("20002")]
    public static int TERMS_AGREE_GAME_LABEL_CHINA = 20002;
    [EditorEnum("20003")]
    public static int TERMS_AGREE_PRIVACY_LABEL = 20003;
    [EditorEnum("20003")]
    public static int TERMS_AGREE_PRIVACY_LABEL_CHINA = 20003;
    [EditorEnum("20004")]
    public static int TERMS_ENTER_BUTTON_LABEL = 20004;
    [EditorEnum("20005")]
    public static int TERMS_GAME_TERMS_TITLE_LABEL = 20005;
    [EditorEnum("20006")]
    public static int TERMS_RETURN_BUTTON_LABEL = 20006;

    /// <summary>
    /// GROUP_CREATE_PROMPT takes "21000", as SKY_BOX_OPEN_LEVEL does much later. The two are
    /// unrelated ints.
    /// </summary>
    [EditorEnum("21000")]
    public static int GROUP_CREATE_PROMPT = 21000;
    [EditorEnum("21001")]
    public static int GROUP_CREATE_PROMPT_1 = 21001;
    [EditorEnum("21002")]
    public static int GROUP_LEVEL = 21002;
    [EditorEnum("21003")]
    public static int GROUP_MEMBER_COUNT = 21003;
    [EditorEnum("21004")]
    public static int GROUP_MONEY = 21004;
    [EditorEnum("21005")]
    public static int GROUP_HEADTEXT = 21005;
    [EditorEnum("21006")]
    public static int GROUP_REQUEST_VIPTYPE = 21006;
    [EditorEnum("21007")]
    public static int GROUP_CONTRIBUTION_PROMPT = 21007;
    [EditorEnum("21008")]
    public static int GROUP_RATIO_PROMPT = 21008;
    [EditorEnum("21009")]
    public static int GROUP_CONTRIBUTE_MONEY_PROMPT = 21009;
    [EditorEnum("21010")]
    public static int GROUP_LEADER_LEAVE_PROMPT = 21010;
    [EditorEnum("21011")]
    public static int GROUP_KICKOUT_PROMPT = 21011;
    [EditorEnum("21012")]
    public static int GROUP_LEAVE_PROMPT = 21012;
    [EditorEnum("21012")]
    public static int GROUP_YOU = 21012;
    [EditorEnum("21013")]
    public static int GROUP_CREATE_NAME_PROMPT = 21013;
    [EditorEnum("21014")]
    public static int GROUP_CREATE_NOICE_PROMPT = 21014;
    [EditorEnum("21015")]
    public static int GROUP_EXIT_NOTICE = 21015;
    [EditorEnum("21016")]
    public static int GROUP_NOICE_MODIFY = 21016;
    [EditorEnum("21017")]
    public static int GROUP_DISMIS_CONFIRM = 21017;
    [EditorEnum("21018")]
    public static int GROUP_LEVEL_NOT_ENOUGH = 21018;
    [EditorEnum("21019")]
    public static int GROUP_NO_COUNTRY = 21019;
    [EditorEnum("21020")]
    public static int GROUP_REQUEST_IN_PROMPT = 21020;
    [EditorEnum("21021")]
    public static int GROUP_CONTRIBUTE_COUNT = 21021;
    [EditorEnum("21022")]
    public static int GROUP_ACTIVITY_LEVEL_NOT_ENOUGH = 21022;
    [EditorEnum("21023")]
    public static int GROUP_ACTIVITY_NOT_OPEN = 21023;
    [EditorEnum("21024")]
    public static int GROUP_ACTIVITY_NEED_OPEN = 21024;
    [EditorEnum("21025")]
    public static int GROUP_NAME_ERROR = 21025;
    [EditorEnum("21026")]
    public static int CREATE_GROUP_BAD_NAME = 21026;
    [EditorEnum("21027")]
    public static int CREATE_GROUP_BAD_NOTICE = 21027;
    [EditorEnum("21028")]
    public static int CREATE_GROUP_REPEL = 21028;
    [EditorEnum("21029")]
    public static int CREATE_GROUP_REPEL_PROMPT = 21029;
    /// <summary>
    /// CREATE_GROUP_MONTHCARD and its PROMPT repeat "21028" and "21029" from CREATE_GROUP_REPEL and
    /// its PROMPT just above.
    /// </summary>
    [EditorEnum("21028")]
    public static int CREATE_GROUP_MONTHCARD = 21028;
    [EditorEnum("21029")]
    public static int CREATE_GROUP_MONTHCARD_PROMPT = 21029;
    [EditorEnum("21030")]
    public static int GROUP_PRAY = 21030;
    [EditorEnum("21031")]
    public static int GROUP_PRAY_GET = 21031;
    /// <summary>
    /// The strings skip 21032 here, and later 21058 and 21083 to 21084. Skipped strings leave no
    /// holes in the ints.
    /// </summary>
    [EditorEnum("21033")]
    public static int GROUP_PRAY_COUNT = 21033;
    [EditorEnum("21034")]
    public static int GROUP_CUR_CONTRIBUTION = 21034;
    [EditorEnum("21035")]
    public static int GROUP_HELP_TEXT = 21035;
    [EditorEnum("21036")]
    public static int GROUP_CONTRIBUTE_NOT_ENOGH = 21036;
    [EditorEnum("21037")]
    public static int GROUP_COUNT_NOT_ENOGH = 21037;
    [EditorEnum("21037")]
    public static int GROUP_LEVEL_NOT_ENOGH = 21037;
    [EditorEnum("21050")]
    public static int GROUP_FETE_NO_CONFIG = 21050;
    [EditorEnum("21051")]
    public static int GROUP_FETE_BUFFER = 21051;
    [EditorEnum("21052")]
    public static int GROUP_FETE_CONTR_COST = 21052;
    [EditorEnum("21053")]
    public static int GROUP_FETE_AMOUNT_COST = 21053;
    [EditorEnum("21054")]
    public static int GROUP_FETE_ACT_TIME1 = 21054;
    [EditorEnum("21055")]
    public static int GROUP_FETE_ACT_TIME2 = 21055;
    [EditorEnum("21056")]
    public static int GROUP_FETE_ACT_HISTORY = 21056;
    [EditorEnum("21057")]
    public static int GROUP_FETE_NO_CONTR = 21057;
    [EditorEnum("21059")]
    public static int GROUP_FETE_NO_COUNT = 21059;
    [EditorEnum("21080")]
    public static int GROUP_TERRITORY_RICH = 21080;
    [EditorEnum("21081")]
    public static int GROUP_TERRITORY_KONG = 21081;
    [EditorEnum("21082")]
    public static int GROUP_TERRITORY_FIGHTING = 21082;
    [EditorEnum("21085")]
    public static int GROUP_TERRITORY_FLAG_HP = 21085;
    [EditorEnum("21086")]
    public static int GROUP_TERRITORY_RESULT_NO_RANK = 21086;
    [EditorEnum("21087")]
    public static int GROUP_TERRITORY_RESULT_LEADER = 21087;
    [EditorEnum("21088")]
    public static int GROUP_TERRITORY_ANNOUNCED = 21088;
    [EditorEnum("21089")]
    public static int GROUP_TERRITORY_OCCUPANT = 21089;
    [EditorEnum("21090")]
    public static int GROUP_TERRITORY_FIRST = 21090;
    [EditorEnum("21091")]
    public static int GROUP_TERRITORY_SECONED = 21091;
    [EditorEnum("21092")]
    public static int GROUP_TERRITORY_THIRD = 21092;
    /// <summary>
    /// GROUP_TERRITORY_TIMELEFT carries "21095" before GROUP_CONTRIBUTION_ADD_MSG's "21093". The
    /// ints follow where fields are declared, not string order, so TIMELEFT is the smaller int.
    /// </summary>
    [EditorEnum("21095")]
    public static int GROUP_TERRITORY_TIMELEFT = 21095;
    [EditorEnum("21093")]
    public static int GROUP_CONTRIBUTION_ADD_MSG = 21093;
    [EditorEnum("21094")]
    public static int GROUP_LEADER = 21094;
    [EditorEnum("21100")]
    public static int GROUP_INVITE_REFUSE_PROMPT = 21100;
    [EditorEnum("21101")]
    public static int GROUP_NEW_MEMBER_PROMPT = 21101;
    [EditorEnum("21102")]
    public static int GROUP_INVITE = 21102;
    /// <summary>
    /// GROUP_MEMBER drops to "1759", a string that ZH_NUMBER_1 and AUTO_WING_UP also carry.
    /// </summary>
    [EditorEnum("1759")]
    public static int GROUP_MEMBER = 1759;
    [EditorEnum("1760")]
    public static int GROUP_VICE_LEADER = 1760;
    [EditorEnum("1761")]
    public static int GROUP_NLEADER = 1761;
    [EditorEnum("1762")]
    public static int GROUP_RECRUITED = 1762;
    [EditorEnum("1763")]
    public static int GROUP_ELITE = 1763;
    [EditorEnum("1764")]
    public static int GROUP_WARM_TIPS = 1764;
    /// <summary>
    /// GROUP_AMOUNT_CONFIRM through GROUP_RENAME all carry "1763", and each is one more than the
    /// field above it.
    /// </summary>
    [EditorEnum("1763")]
    public static int GROUP_AMOUNT_CONFIRM = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_STEP1 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_STEP2 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_STEP3 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_FRUITS_TIPS0 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_FRUITS_TIPS1 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_FRUITS_TIPS2 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_FRUITS_TIPS3 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_CONTRIBUTION = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT0 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT1 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT2 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT3 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT4 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_TREE_SHOW_PROMPT5 = 1763;
    [EditorEnum("1763")]
    public static int TREASURE_SHOW_PROMPT0 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_NAME_INPUT = 1763;
    [EditorEnum("1763")]
    public static int GROUP_NAME_PROMPT = 1763;
    [EditorEnum("1763")]
    public static int GROUP_RENAME_PROMPT = 1763;
    [EditorEnum("1763")]
    public static int GROUP_RENAME_PROMPT1 = 1763;
    [EditorEnum("1763")]
    public static int GROUP_RENAME_TITLE = 1763;
    [EditorEnum("1763")]
    public static int GROUP_RENAME = 1763;

    /// <summary>
    /// "10000" tags ClickQuestAccBtnStr. LANGUAGE_VERSION near the end also carries "10000", and
    /// each is its own int.
    /// </summary>
    [EditorEnum("10000")]
    public static int ClickQuestAccBtnStr = 10000;
    [EditorEnum("10001")]
    public static int ClickQuestCompleteBtnStr = 10001;
    [EditorEnum("10002")]
    public static int ClickQuestAutomoveBtnStr = 10002;
    [EditorEnum("10003")]
    public static int ClickQuestTalkBtnStr = 10003;
    /// <summary>
    /// ClickBagStr shares "10003" with ClickQuestTalkBtnStr just above.
    /// </summary>
    [EditorEnum("10003")]
    public static int ClickBagStr = 10003;
    [EditorEnum("10004")]
    public static int OpenBagStr = 10004;
    [EditorEnum("10005")]
    public static int SelectEquipStr = 10005;
    [EditorEnum("10006")]
    public static int ClickEquipCombineStr = 10006;
    [EditorEnum("10007")]
    public static int ClickEquipRandomstr = 10007;
    [EditorEnum("10008")]
    public static int ClickEquipStrengthenStr = 10008;
    [EditorEnum("10009")]
    public static int ClickEquipStr = 10009;
    [EditorEnum("10010")]
    public static int ClickCloseBtnStr = 10010;
    [EditorEnum("10011")]
    public static int ClickStars = 10011;
    [EditorEnum("10012")]
    public static int ClickStarsTL = 10012;
    [EditorEnum("10013")]
    public static int ClickERSkyBook = 10013;
    [EditorEnum("10014")]
    public static int ClickERSkyBookStudy = 10014;
    [EditorEnum("10015")]
    public static int ClickChallegeBtnStr = 10015;
    [EditorEnum("10016")]
    public static int GotoMapStr = 10016;
    [EditorEnum("10017")]
    public static int ClickCardBtnStr = 10017;
    [EditorEnum("10018")]
    public static int OpenFuncUIStr = 10018;
    [EditorEnum("10019")]
    public static int OpenSkillStr = 10019;
    [EditorEnum("10020")]
    public static int StudySkillStr = 10020;
    [EditorEnum("10021")]
    public static int UpSkillStr = 10021;
    [EditorEnum("10021")]
    public static int ShorttCutStr = 10021;
    [EditorEnum("10022")]
    public static int UseSkillBtnStr = 10022;
    [EditorEnum("10023")]
    public static int UseTaskTrackStr = 10023;
    [EditorEnum("10023")]
    public static int TASK_CONTROL_NOTICE = 10023;
    [EditorEnum("10024")]
    public static int UseBloodStr = 10024;
    [EditorEnum("10025")]
    public static int OpenEquipStrengthenStr = 10025;
    [EditorEnum("10026")]
    public static int EquipStrengthenUpStr = 10026;
    [EditorEnum("10027")]
    public static int OpenEquipForgeStr = 10027;
    [EditorEnum("10028")]
    public static int EquipQualityUpStr = 10028;
    [EditorEnum("10029")]
    public static int EquipRandomStr = 10029;
    /// <summary>
    /// ClickSoulStr through MILITARY_CARD_PRICE_LABEL all carry "10029", as EquipRandomStr does.
    /// Only their assigned ints tell these fields apart.
    /// </summary>
    [EditorEnum("10029")]
    public static int ClickSoulStr = 10029;
    [EditorEnum("10029")]
    public static int ClickUseSoulStr = 10029;
    [EditorEnum("10029")]
    public static int GotoSoulFaceStr = 10029;
    [EditorEnum("10029")]
    public static int GotoSoulUpFaceStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulTabStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulUpBtnStr = 10029;
    [EditorEnum("10029")]
    public static int ClickPlaySoulStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulDepleyStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulDepleyFaceStr = 10029;
    [EditorEnum("10029")]
    public static int ClickUpSoulDepleyStr = 10029;
    [EditorEnum("10029")]
    public static int ClickAutoFighstr = 10029;
    [EditorEnum("10029")]
    public static int ClickVIPStr = 10029;
    [EditorEnum("10029")]
    public static int ClickUseVIPStr = 10029;
    [EditorEnum("10029")]
    public static int ClickCheckVIPStr = 10029;
    [EditorEnum("10029")]
    public static int ClickAwardStr = 10029;
    [EditorEnum("10029")]
    public static int ClickTreasuryStr = 10029;
    [EditorEnum("10029")]
    public static int ClickUseTreasuryStr = 10029;
    [EditorEnum("10029")]
    public static int ClickPushEquipStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulTempleStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSoulTempleBtnStr = 10029;
    [EditorEnum("10029")]
    public static int ClickSureBtnStr = 10029;
    [EditorEnum("10029")]
    public static int ClickgetSoulBtnStr = 10029;
    [EditorEnum("10029")]
    public static int GotoSoulPreviewFaceStr = 10029;
    [EditorEnum("10029")]
    public static int ClickTouchStr = 10029;
    [EditorEnum("10029")]
    public static int ClickOkStr = 10029;
    [EditorEnum("10029")]
    public static int ClilckReplaceAttriStr = 10029;
    [EditorEnum("10029")]
    public static int GotoWingFaceStr = 10029;
    [EditorEnum("10029")]
    public static int ClickOnWingStr = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_TASK_LABEL = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_CHALLENGEABLE_LABEL = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_INVALID_PROMPT_LABEL = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_SHAO_DANG_LABEL = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_SHAO_DANG_LABEL1 = 10029;
    [EditorEnum("10029")]
    public static int DUNGEON_ITEM_SHAO_DANG_VIP7_LABEL = 10029;
    [EditorEnum("10029")]
    public static int MILITARY_CARD_NAME_LABEL0 = 10029;
    [EditorEnum("10029")]
    public static int MILITARY_CARD_NAME_LABEL1 = 10029;
    [EditorEnum("10029")]
    public static int MILITARY_CARD_PRICE_LABEL = 10029;

    [EditorEnum("15000")]
    public static int RELATION_ADD_FREIEND = 15000;
    [EditorEnum("15001")]
    public static int RELATION_ADD_BLACK = 15001;
    [EditorEnum("15002")]
    public static int RELATION_WHO_ADD_YOU = 15002;
    [EditorEnum("15003")]
    public static int RELATION_FRIEND_IN_FRIEND_LIST = 15003;
    [EditorEnum("15004")]
    public static int RELATION_BLACK_IN_BLACK_LIST = 15004;
    [EditorEnum("15005")]
    public static int RELATION_DELETE_IN_FRIEND_LIST = 15005;
    [EditorEnum("15006")]
    public static int RELATION_DELETE_IN_BLACK_LIST = 15006;
    [EditorEnum("15007")]
    public static int RELATION_NOT_FIND_THE_PLAYER = 15007;
    [EditorEnum("15008")]
    public static int RELATION_INPUT_PLAYER_NAME = 15008;
    [EditorEnum("15009")]
    public static int RELATION_IS_DELETE_FRIENDS = 15009;
    [EditorEnum("15010")]
    public static int RELATION_IS_DELETE_BLACKS = 15010;
    [EditorEnum("15011")]
    public static int RELATION_DELETE_FRIEND = 15011;
    [EditorEnum("15012")]
    public static int RELATION_REMOVE_BLACK = 15012;
    [EditorEnum("15013")]
    public static int RELATION_ONLINE = 15013;
    [EditorEnum("15014")]
    public static int RELATION_OFFLINE = 15014;
    /// <summary>
    /// RELATION_ADDED_BLACK, RELATION_FRIEND_NUMBER and RELATION_BLACK_NUMBER all share "15015".
    /// </summary>
    [EditorEnum("15015")]
    public static int RELATION_ADDED_BLACK = 15015;
    [EditorEnum("15015")]
    public static int RELATION_FRIEND_NUMBER = 15015;
    [EditorEnum("15015")]
    public static int RELATION_BLACK_NUMBER = 15015;
    /// <summary>
    /// Mail entries go on from 15100. The jump from 15015 is in the strings only.
    /// </summary>
    [EditorEnum("15100")]
    public static int MAIL_DELETE_OK = 15100;
    [EditorEnum("15101")]
    public static int MAIL_ATTACK_GET_FAILED = 15101;
    [EditorEnum("15102")]
    public static int MAIL_ATTACK_GOT_SUCCESS = 15102;
    [EditorEnum("15103")]
    public static int MAIL_HAVE_NOT_READ_MAIL = 15103;
    [EditorEnum("15104")]
    public static int MAIL_WHO_SEND_MAIL_TO_YOU = 15104;
    [EditorEnum("15105")]
    public static int MAIL_CONTAINER_OF_MAIL = 15105;
    [EditorEnum("15106")]
    public static int MAIL_OVER_TIME = 15106;
    [EditorEnum("15107")]
    public static int MAIL_HAVE_NOT_ATTACH = 15107;
    [EditorEnum("15108")]
    public static int MAIL_TAKE_ATTACH = 15108;
    [EditorEnum("15109")]
    public static int MAIL_RECEIVE_DATE = 15109;

    /// <summary>
    /// ITEM_USE_PLAYERDEAD repeats "1001" from ESCORT_FORAGE, and the ITEM_ fields after it go on
    /// reusing strings from that block.
    /// </summary>
    [EditorEnum("1001")]
    public static int ITEM_USE_PLAYERDEAD = 1001;
    [EditorEnum("1002")]
    public static int ITEM_NOTEXISTS = 1002;
    [EditorEnum("1003")]
    public static int ITEM_USE_OCCUPATION = 1003;
    [EditorEnum("1004")]
    public static int ITEM_USE_LEVEL = 1004;
    [EditorEnum("1005")]
    public static int ITEM_USE_UNUSEABLE = 1005;
    [EditorEnum("1006")]
    public static int BAG_NOSPACE = 1006;
    [EditorEnum("1007")]
    public static int ITEM_TARGET_TOOFAR = 1007;
    [EditorEnum("1008")]
    public static int ITEM_CANNOT_USE_INFIGHT = 1008;
    [EditorEnum("1009")]
    public static int BAG_NOSPACE_TO_PICKUP = 1009;
    [EditorEnum("1010")]
    public static int ITEM_SALE_TEXT = 1010;
    [EditorEnum("1011")]
    public static int ITEM_CANCEL_SALE_TEXT = 1011;
    [EditorEnum("1012")]
    public static int ITEM_NOT_SALE = 1012;
    [EditorEnum("1013")]
    public static int ITEM_QUICKLY_SAVE = 1013;
    [EditorEnum("1014")]
    public static int ITEM_REWARED_ITEMS = 1014;
    [EditorEnum("1015")]
    public static int ITEM_LABEL_VIP = 1015;
    [EditorEnum("1016")]
    public static int ITEM_LABEL_DISCOUNT = 1016;
    [EditorEnum("1017")]
    public static int ITEM_LABEL_OLD = 1017;
    [EditorEnum("1018")]
    public static int ITEM_LABEL_COPPER = 1018;
    [EditorEnum("1019")]
    public static int ITEM_LABEL_HONOR = 1019;
    [EditorEnum("1020")]
    public static int ITEM_LABEL_PRICE = 1020;
    [EditorEnum("1021")]
    public static int ITEM_STARS_CANNOT_REMOVE = 1021;
    [EditorEnum("1022")]
    public static int ITEM_UNKNOWN = 1022;
    [EditorEnum("1023")]
    public static int BAG_NOSPACE_TO_USE = 1023;
    [EditorEnum("1024")]
    public static int BAG_ITEM_NOT_ENOUGH_CANNOT_USE = 1024;
    [EditorEnum("1025")]
    public static int BAG_GREIDS_BUY = 1025;
    [EditorEnum("1026")]
    public static int BAG_GREIDS_BUY_TITLE = 1026;
    [EditorEnum("1027")]
    public static int STORE_GREIDS_BUY = 1027;
    [EditorEnum("1028")]
    public static int STORE_GREIDS_BUY_TITLE = 1028;
    [EditorEnum("1029")]
    public static int MONEY_NOT_ENOUGH_CANNOT_UNLUCKGRIDS = 1029;
    [EditorEnum("1031")]
    public static int BAG_EXTEND_SUCCESS = 1031;
    [EditorEnum("1032")]
    public static int STORE_EXTEND_SUCESS = 1032;
    [EditorEnum("1033")]
    public static int SKILL_ADD_SUCESS = 1033;
    [EditorEnum("1034")]
    public static int ITEM_DOUBLE_EXP = 1034;
    [EditorEnum("1035")]
    public static int ITEM_SELL_CONFIRM_CONTENT = 1035;
    [EditorEnum("1036")]
    public static int ITEM_STRONGER_EFFECT_TIP = 1036;
    [EditorEnum("1037")]
    public static int BAG_ITEM_NOT_ENOUGH = 1037;
    /// <summary>
    /// ITEM_ITEM_TIP is written as 1 but ends as its position among all attributed fields, well
    /// over a thousand. A field's final int matches the number after '=' only by chance.
    /// </summary>
    [EditorEnum("1")]
    public static int ITEM_ITEM_TIP = 1;
    [EditorEnum("2")]
    public static int ITEM_MONEY_TIP = 2;
    [EditorEnum("3")]
    public static int ITEM_EXP_TIP = 3;
    [EditorEnum("4")]
    public static int ITEM_HONOUR_TIP = 4;
    [EditorEnum("5")]
    public static int ITEM_CONTRIBUTION_TIP = 5;
    [EditorEnum("6")]
    public static int ITEM_REPUTATION_TIP = 6;
    /// <summary>
    /// The five ITEM_PRODUCE_ fields share "1035" with ITEM_SELL_CONFIRM_CONTENT above.
    /// </summary>
    [EditorEnum("1035")]
    public static int ITEM_PRODUCE_PLOT = 1035;
    [EditorEnum("1035")]
    public static int ITEM_PRODUCE_HERO = 1035;
    [EditorEnum("1035")]
    public static int ITEM_PRODUCE_RIDING_ALONE = 1035;
    [EditorEnum("1035")]
    public static int ITEM_PRODUCE_GUARD = 1035;
    [EditorEnum("1035")]
    public static int ITEM_PRODUCE_EVERY = 1035;

    [EditorEnum("1100")]
    public static int ENCH_TO_HIGHEST_LEVEL = 1100;
    [EditorEnum("1101")]
    public static int ENCH_LEVEL_NOT_ENOUGH = 1101;
    [EditorEnum("1102")]
    public static int ENCH_CANNOT_EHCH_TO_HIGHEST = 1102;
    [EditorEnum("1103")]
    public static int ENCH_PURPLE_QUALITY_ITEM = 1103;
    [EditorEnum("1104")]
    public static int ENCH_RANDOM_SURE = 1104;
    [EditorEnum("1105")]
    public static int ENCH_LEVEL_IS_ZERO = 1105;
    [EditorEnum("1106")]
    public static int ENCH_REENCH_THE_EQUIP_DISAPPEAR = 1106;
    [EditorEnum("1107")]
    public static int ENCH_ENCH_EQUIP_SUCCESS1 = 1107;
    [EditorEnum("1108")]
    public static int ENCH_ENCH_EQUIP_SUCCESS2 = 1108;
    [EditorEnum("1109")]
    public static int ENCH_ENCH_EQUIP_FAILED = 1109;
    [EditorEnum("1110")]
    public static int ENCH_ENCH_EQUIP_NEXT_GET = 1110;
    [EditorEnum("1111")]
    public static int ENCH_ENCH_IS_RANDOM_TITLE = 1111;
    /// <summary>
    /// ENCH_ENCH_IS_RANDOM_TITLE_EQUIP shares "1111" with the field above.
    /// </summary>
    [EditorEnum("1111")]
    public static int ENCH_ENCH_IS_RANDOM_TITLE_EQUIP = 1111;
    [EditorEnum("1112")]
    public static int ENCH_ENCH_IS_RANDOM_DES = 1112;
    [EditorEnum("1113")]
    public static int ENCH_ENCH_MAT = 1113;
    [EditorEnum("1114")]
    public static int COLON = 1114;
    /// <summary>
    /// The strings skip 1115 here and 1120 shortly after, without affecting the ints.
    /// </summary>
    [EditorEnum("1116")]
    public static int NO_ENOUGH_BAG_POS = 1116;
    [EditorEnum("1117")]
    public static int NO_CONFIG_VIP_LEVEL = 1117;
    [EditorEnum("1118")]
    public static int VIP_DOT_PER_DAY = 1118;
    [EditorEnum("1119")]
    public static int ENCHANCE_AUTO_EQUIP_LEVELUP_LABEL = 1119;
    [EditorEnum("1121")]
    public static int ENCHANCE_AUTO_EQUIP_QUALITY_LABEL = 1121;

    [EditorEnum("1200")]
    public static int STAR_LEVEL_NOT_ENOUGH = 1200;
    [EditorEnum("1201")]
    public static int STAR_ALL_FIGHT_VALUE = 1201;
    [EditorEnum("1202")]
    public static int STAR_TAN_LANG = 1202;
    [EditorEnum("1203")]
    public static int STAR_JI_DU = 1203;
    [EditorEnum("1204")]
    public static int STAR_PO_JUN = 1204;
    [EditorEnum("1205")]
    public static int STAR_SEVEN_KILL = 1205;
    [EditorEnum("1206")]
    public static int STAR_LUO_HOU = 1206;
    [EditorEnum("1207")]
    public static int STAR_UPGRADE_ADDTION_PROPRETY = 1207;
    [EditorEnum("1208")]
    public static int STAR_UPGRADE_TO_HIGHEST = 1208;
    [EditorEnum("1209")]
    public static int SOUL_ALL_FIGHT_VALUE = 1209;
    /// <summary>
    /// The written values jump from 1209 to 1301, and then to 1401, 1450 and 1500 nearby, while the
    /// ints stay consecutive.
    /// </summary>
    [EditorEnum("1301")]
    public static int FORGE_EQUIP_FAILED = 1301;
    [EditorEnum("1302")]
    public static int FORGE_EQUIP_SUCCESS = 1302;
    [EditorEnum("1401")]
    public static int RAND_EQUIP_FAILED = 1401;
    [EditorEnum("1402")]
    public static int RAND_EQUIP_SUCCESS = 1402;
    [EditorEnum("1450")]
    public static int PRODUCT_COMPOUND_NOT = 1450;
    [EditorEnum("1451")]
    public static int PRODUCT_DECOMPOUND_NOT = 1451;
    [EditorEnum("1452")]
    public static int PRODUCT_MATERIA_NOT_ENOUGH = 1452;
    [EditorEnum("1453")]
    public static int PRODUCT_CONVERT_RATE = 1453;
    [EditorEnum("1454")]
    public static int PRODUCT_COMPOUND_NEED = 1454;
    [EditorEnum("1455")]
    public static int PRODUCT_DECOMPOUND_NEED = 1455;
    [EditorEnum("1500")]
    public static int ITEM_NOT_IS_MAP = 1500;
    [EditorEnum("1508")]
    public static int TREASURY_EASTSOUTH_NEAR = 1508;
    [EditorEnum("1509")]
    public static int TREASURY_EASTSOUTH_FAR = 1509;
    [EditorEnum("1510")]
    public static int TREASURY_WESTSOUTH_NEAR = 1510;
    [EditorEnum("1511")]
    public static int TREASURY_WESTSOUTH_FAR = 1511;
    [EditorEnum("1512")]
    public static int TREASURY_EASTNORTH_NEAR = 1512;
    [EditorEnum("1513")]
    public static int TREASURY_EASTNORTH_FAR = 1513;
    [EditorEnum("1514")]
    public static int TREASURY_WESTNORTH_NEAR = 1514;
    [EditorEnum("1515")]
    public static int TREASURY_WESTNORTH_FAR = 1515;
    [EditorEnum("1516")]
    public static int TREASURY_EAST_NEAR = 1516;
    [EditorEnum("1517")]
    public static int TREASURY_EAST_FAR = 1517;
    [EditorEnum("1518")]
    public static int TREASURY_SOUTH_NEAR = 1518;
    [EditorEnum("1519")]
    public static int TREASURY_SOUTH_FAR = 1519;
    [EditorEnum("1520")]
    public static int TREASURY_NORTH_NEAR = 1520;
    [EditorEnum("1521")]
    public static int TREASURY_NORTH_FAR = 1521;
    /// <summary>
    /// TREASURY_WEST_NEAR and TREASURY_WEST_FAR reuse "1520" and "1521" from the NORTH pair. hints_
    /// gives west and north the same strings, while their ints differ.
    /// </summary>
    [EditorEnum("1520")]
    public static int TREASURY_WEST_NEAR = 1520;
    [EditorEnum("1521")]
    public static int TREASURY_WEST_FAR = 1521;
    [EditorEnum("1522")]
    public static int SOUL_MAT_NOT_ENOUGH = 1522;
    [EditorEnum("1523")]
    public static int ITEM_NOT_IS_MAPTYPE = 1523;
    [EditorEnum("1524")]
    public static int ITEM_USE_UNUSABLE_SOUL_TOKEN = 1524;
    [EditorEnum("1525")]
    public static int ITEM_NOT_IS_MAP_TIP = 1525;
    [EditorEnum("1526")]
    public static int ITEM_BUFF_ALREADY_HAS = 1526;
    [EditorEnum("1551")]
    public static int HORSE_FREE_TRAIN_OUT = 1551;
    [EditorEnum("1552")]
    public static int COMPOUND_COMPOUND_LABEL_TEXT = 1552;
    [EditorEnum("1553")]
    public static int COMPOUND_DECOMPOUND_LABEL_TEXT = 1553;
    [EditorEnum("1554")]
    public static int MAGIC_WEAPON_PUTOFF = 1554;
    [EditorEnum("1555")]
    public static int MAGIC_WEAPON_TITLE_INCREASE = 1555;
    [EditorEnum("1556")]
    public static int MAGIC_WEAPON_TITLE_RESET = 1556;
    [EditorEnum("1557")]
    public static int MAGIC_WEAPON_INCREASE = 1557;
    [EditorEnum("1558")]
    public static int MAGIC_WEAPON_RESET = 1558;
    [EditorEnum("1559")]
    public static int MAGIC_WEAPON_SOUL_OPENLEVEL = 1559;
    [EditorEnum("1560")]
    public static int MAGIC_WEAPON_SOUL_CURRENTLEVEL = 1560;
    [EditorEnum("1561")]
    public static int MAGIC_WEAPON_INCREASE_LEFT = 1561;
    [EditorEnum("1562")]
    public static int MAGIC_WEAPON_INCREASE_PROMPT = 1562;
    [EditorEnum("1563")]
    public static int MAGIC_WEAPON_SOUL_INSERT_ERROR = 1563;
    [EditorEnum("1564")]
    public static int MAGIC_WEAPON_SOUL_INSERT_PROMPT = 1564;
    [EditorEnum("1565")]
    public static int MAGIC_WEAPON_INCREASE_SUCCESSED = 1565;
    [EditorEnum("1566")]
    public static int MAGIC_WEAPON_INCREASE_FAILED = 1566;
    /// <summary>
    /// MAGIC_WEAPON_RESET_SUCCESSED repeats "1565", and CLOTHE_SPACE_NOT_ENOUGH below repeats
    /// "1566".
    /// </summary>
    [EditorEnum("1565")]
    public static int MAGIC_WEAPON_RESET_SUCCESSED = 1565;
    [EditorEnum("1566")]
    public static int CLOTHE_SPACE_NOT_ENOUGH = 1566;
    [EditorEnum("1568")]
    public static int QUICK_GET_SOUL_STONE_TIP = 1568;
    [EditorEnum("1569")]
    public static int HORSE_ADVANCE_LUCKY = 1569;
    [EditorEnum("1570")]
    public static int PLAYER_RENAME_SUCCESS = 1570;
    [EditorEnum("1571")]
    public static int RENAME_NEED = 1571;
    [EditorEnum("1572")]
    public static int RENAME_DAY = 1572;
    [EditorEnum("1573")]
    public static int RENAME_HOUR = 1573;
    [EditorEnum("1574")]
    public static int RENAME_MINUTE = 1574;
    [EditorEnum("1575")]
    public static int RENAME_LAST_MINUTE = 1575;
    [EditorEnum("1576")]
    public static int GROUP_RENAME_SUCCESS = 1576;
    [EditorEnum("1577")]
    public static int SOUL_EQUIP_ALL = 1577;
    [EditorEnum("1578")]
    public static int SOUL_EQUIP_SPECAIL = 1578;
    [EditorEnum("1579")]
    public static int SOUL_EQUIP_CANNOT_DESTROY = 1579;
    [EditorEnum("1580")]
    public static int SOUL_EQUIP_FIGHTING = 1580;
    [EditorEnum("1581")]
    public static int SOUL_LEVEL_NOT_ENOUGH = 1581;
    [EditorEnum("1582")]
    public static int SOUL_EQUIP_CANNOT_EVOLUTION = 1582;
    /// <summary>
    /// SOUL_EQUIP_DESTROY_PROMPT and its TITLE repeat "1582" from SOUL_EQUIP_CANNOT_EVOLUTION,
    /// making three adjacent ints with one string.
    /// </summary>
    [EditorEnum("1582")]
    public static int SOUL_EQUIP_DESTROY_PROMPT = 1582;
    [EditorEnum("1582")]
    public static int SOUL_EQUIP_DESTROY_PROMPT_TITLE = 1582;

    /// <summary>
    /// Sign-in entries start at 14000. SIGN_SERVER_DISCONNECT shares "14000" with
    /// ICON_NAME_SOUL_FACTORY near the end.
    /// </summary>
    [EditorEnum("14000")]
    public static int SIGN_SERVER_DISCONNECT = 14000;
    [EditorEnum("14001")]
    public static int SIGN_SERVER_CONNECT_FAILED = 14001;
    [EditorEnum("14002")]
    public static int SIGN_CONNECT_OUTIME = 14002;
    [EditorEnum("14004")]
    public static int SIGN_CLIENT_VERSION_BAD = 14004;
    /// <summary>
    /// SIGN_ACCOUNT_ONLING carries "5005" among 14000-series neighbours. The string is stored as
    /// written, and the int is one past SIGN_CLIENT_VERSION_BAD's.
    /// </summary>
    [EditorEnum("5005")]
    public static int SIGN_ACCOUNT_ONLING = 5005;
    [EditorEnum("14005")]
    public static int SIGN_ACCOUNT_OR_PAWD_ERROR = 14005;
    [EditorEnum("14007")]
    public static int SIGN_ACCOUNT_STOP_USE = 14007;
    [EditorEnum("14008")]
    public static int SIGN_SERVER_BUSY = 14008;
    [EditorEnum("14009")]
    public static int SIGN_ACCOUNT_NOT_ACTIVE = 14009;
    [EditorEnum("14014")]
    public static int SIGN_DELETE_ROLE_FAILED = 14014;
    [EditorEnum("14015")]
    public static int SIGN_PLEASE_SELECT_SERVER = 14015;
    [EditorEnum("14018")]
    public static int SIGN_HERE_INPUT_ACCOUNT = 14018;
    [EditorEnum("14019")]
    public static int SIGN_HERE_INPUT_PASSWORD = 14019;
    [EditorEnum("14020")]
    public static int SIGN_IS_EXIT_GAME = 14020;
    [EditorEnum("14021")]
    public static int SIGN_IS_RETURN_LOGIN = 14021;
    [EditorEnum("14022")]
    public static int SIGN_IS_RETURN_ROLE = 14022;
    [EditorEnum("14023")]
    public static int CONNECT_AGAIN = 14023;
    [EditorEnum("14024")]
    public static int CONNECT_SUSCESS = 14024;
    [EditorEnum("14025")]
    public static int LOGIN_UNKNOW = 14025;
    [EditorEnum("14026")]
    public static int DISCONNECT_BY_REPLACE = 14026;
    [EditorEnum("14027")]
    public static int RELOGIN_FAILED = 14027;
    [EditorEnum("14028")]
    public static int SIGN_ACCOUNT_EXISTED = 14028;
    [EditorEnum("14029")]
    public static int SIGN_TEMP_ACCOUNT_BIND_FAILED = 14029;
    [EditorEnum("14030")]
    public static int SIGN_ACCOUNT_ILLEGAL = 14030;
    [EditorEnum("14031")]
    public static int SIGN_SERVER_IS_FULL = 14031;
    [EditorEnum("14032")]
    public static int SIGN_SERVER_IS_CLOSED = 14032;
    [EditorEnum("14053")]
    public static int LOGIN_SYSTEM_PROMPT = 14053;
    [EditorEnum("14057")]
    public static int ASYN_NOROLE = 14057;
    [EditorEnum("14058")]
    public static int SIGN_CHECK_SDK_FAILED = 14058;
    [EditorEnum("14059")]
    public static int SIGN_DOWNLOAD_VERSION_FAILED = 14059;
    [EditorEnum("14060")]
    public static int SIGN_DOWNLOAD_SERVERLIST_FAILED = 14060;
    /// <summary>
    /// SIGN_DOWNLOAD_INDEX_FAILED shares "14060" with SIGN_DOWNLOAD_SERVERLIST_FAILED.
    /// </summary>
    [EditorEnum("14060")]
    public static int SIGN_DOWNLOAD_INDEX_FAILED = 14060;
    [EditorEnum("14061")]
    public static int SIGN_DOWNLOAD_ANNOUNCE_FAILED = 14061;
    [EditorEnum("14062")]
    public static int SIGN_UPDATE_ASSET_FAILED = 14062;
    [EditorEnum("14063")]
    public static int SIGN_CHECK_VERSION = 14063;
    [EditorEnum("14064")]
    public static int SIGN_INIT_GAME_RES = 14064;
    [EditorEnum("14065")]
    public static int SIGN_PREPARE_UPDATING = 14065;
    [EditorEnum("14066")]
    public static int SIGN_UPATING = 14066;
    [EditorEnum("14066")]
    public static int SIGN_CALC_FILE_SIZE_NUM = 14066;
    [EditorEnum("14067")]
    public static int SIGN_ENTERING_GAME = 14067;
    [EditorEnum("14068")]
    public static int SIGN_ENTERING_SCENE = 14068;
    [EditorEnum("14069")]
    public static int SIGN_LOADING_SCENE_RES = 14069;
    [EditorEnum("14070")]
    public static int MUST_SELECT_THREE_ROLE = 14070;
    [EditorEnum("14071")]
    public static int ONLY_SELECT_THREE_ROLE = 14071;
    /// <summary>
    /// SIGN_NETWORK_UNAVAILABLE repeats "14059" from SIGN_DOWNLOAD_VERSION_FAILED.
    /// </summary>
    [EditorEnum("14059")]
    public static int SIGN_NETWORK_UNAVAILABLE = 14059;
    [EditorEnum("14072")]
    public static int SIGN_DOWNLOAD_GAME_TERMS_FAILED = 14072;
    [EditorEnum("14073")]
    public static int LABEL_LAST_LOGIN_TEXT = 14073;
    [EditorEnum("14074")]
    public static int LABEL_FANS_TEXT = 14074;
    [EditorEnum("14075")]
    public static int LABEL_TYPE_WRITER_EFFECT_TEXT = 14075;
    [EditorEnum("14076")]
    public static int LABEL_INPUT_ROLE_NAME_TEXT = 14076;
    [EditorEnum("14077")]
    public static int STATUS_INVALID_ROLE_NAME = 14077;
    [EditorEnum("14078")]
    public static int STATUS_ROLE_NAME_EMPTY = 14078;
    [EditorEnum("14079")]
    public static int STATUS_TOO_MANY_ROLES = 14079;
    [EditorEnum("14080")]
    public static int STATUS_NO_SELECTED_ROLE = 14080;
    [EditorEnum("14081")]
    public static int STATUS_CREATE_ROLE_FAILED = 14081;
    [EditorEnum("14082")]
    public static int STATUS_SAME_ROLE_NAME = 14082;
    [EditorEnum("14083")]
    public static int STATUS_CANNOT_DEL_CORPS_LEADER_ROLE = 14083;
    [EditorEnum("14084")]
    public static int STATUS_DEL_ROLE_FAILED = 14084;
    [EditorEnum("14085")]
    public static int STATUS_CREATE_ROLE_FIRST = 14085;
    /// <summary>
    /// SWITCH_ACCOUNT, SWITCH_PLATFORM_CENTER and SWITCH_USER_CENTER share "14086".
    /// </summary>
    [EditorEnum("14086")]
    public static int SWITCH_ACCOUNT = 14086;
    [EditorEnum("14086")]
    public static int SWITCH_PLATFORM_CENTER = 14086;
    [EditorEnum("14086")]
    public static int SWITCH_USER_CENTER = 14086;

    [EditorEnum("12100")]
    public static int MAP_INVALID = 12100;
    [EditorEnum("12101")]
    public static int MAP_BEEN = 12101;
    [EditorEnum("12102")]
    public static int MAP_NOMOVE = 12102;
    [EditorEnum("12103")]
    public static int MAP_BYNPC = 12103;
    [EditorEnum("12104")]
    public static int MAP_CLOSE = 12104;
    [EditorEnum("12105")]
    public static int CANNOT_TO_OTHER_MAP = 12105;
    [EditorEnum("12106")]
    public static int SPECIEL_LEVEL_TO_MAP = 12106;
    /// <summary>
    /// CITY through MAP_GO_TOMAP8 drop back to strings 1771 to 1784, which several label fields
    /// above already carry.
    /// </summary>
    [EditorEnum("1771")]
    public static int CITY = 1771;
    [EditorEnum("1772")]
    public static int BORDER = 1772;
    [EditorEnum("1773")]
    public static int DUNGEON = 1773;
    [EditorEnum("1774")]
    public static int BATTLEFIELD = 1774;
    [EditorEnum("1775")]
    public static int ARENA = 1775;
    [EditorEnum("1776")]
    public static int BORN_CITY = 1776;
    [EditorEnum("1777")]
    public static int MAP_GO_TOMAP1 = 1777;
    [EditorEnum("1778")]
    public static int MAP_GO_TOMAP2 = 1778;
    [EditorEnum("1779")]
    public static int MAP_GO_TOMAP3 = 1779;
    [EditorEnum("1780")]
    public static int MAP_GO_TOMAP4 = 1780;
    [EditorEnum("1781")]
    public static int MAP_GO_TOMAP5 = 1781;
    [EditorEnum("1782")]
    public static int MAP_GO_TOMAP6 = 1782;
    [EditorEnum("1783")]
    public static int MAP_GO_TOMAP7 = 1783;
    [EditorEnum("1784")]
    public static int MAP_GO_TOMAP8 = 1784;
    /// <summary>
    /// MAIL_Ok to AMOUNT_COST_BUY_MILITARY run through strings 1785 to 1844 with mixed naming
    /// styles. The naming style has no effect: each attributed public field counts once.
    /// </summary>
    [EditorEnum("1785")]
    public static int MAIL_Ok = 1785;
    [EditorEnum("1786")]
    public static int InvalidReceiver = 1786;
    [EditorEnum("1787")]
    public static int InvalidAttachment = 1787;
    [EditorEnum("1788")]
    public static int InvalidAttachMoney = 1788;
    [EditorEnum("1789")]
    public static int RequestMailNotExists = 1789;
    [EditorEnum("1790")]
    public static int ReceiverMailBoxFull = 1790;
    [EditorEnum("1791")]
    public static int SaveFail = 1791;
    [EditorEnum("1792")]
    public static int IncorrectArguments = 1792;
    [EditorEnum("1793")]
    public static int NoAttachment = 1793;
    [EditorEnum("1794")]
    public static int BagFull = 1794;
    [EditorEnum("1795")]
    public static int SenderLevelNotEnough = 1795;
    [EditorEnum("1796")]
    public static int InvalidContent = 1796;
    [EditorEnum("1797")]
    public static int PeriodTooSmall = 1797;
    [EditorEnum("1798")]
    public static int OverflowPerDay = 1798;
    [EditorEnum("1799")]
    public static int Cannot = 1799;
    [EditorEnum("1800")]
    public static int MoneyOverflow = 1800;
    [EditorEnum("1801")]
    public static int SenderIsNotVIP = 1801;
    [EditorEnum("1802")]
    public static int RoleDead = 1802;
    [EditorEnum("1803")]
    public static int InBlackList = 1803;
    [EditorEnum("1804")]
    public static int InAntiAddiction = 1804;
    [EditorEnum("1805")]
    public static int Mail_Erro = 1805;
    [EditorEnum("1806")]
    public static int Resource_Erro = 1806;
    [EditorEnum("1807")]
    public static int Resource_Task = 1807;
    [EditorEnum("1808")]
    public static int Bag_count = 1808;
    /// <summary>
    /// Time_Left shares "1808" with Bag_count just above.
    /// </summary>
    [EditorEnum("1808")]
    public static int Time_Left = 1808;
    [EditorEnum("1809")]
    public static int Exp_Nomal = 1809;
    [EditorEnum("1810")]
    public static int Money_Nomal = 1810;
    [EditorEnum("1811")]
    public static int Count_Nomal = 1811;
    [EditorEnum("1812")]
    public static int honour_Nomal = 1812;
    [EditorEnum("1813")]
    public static int mazeMoney_Nomal = 1813;
    [EditorEnum("1814")]
    public static int mazeCount_Nomal = 1814;
    [EditorEnum("1815")]
    public static int mazehonour_Nomal = 1815;
    [EditorEnum("1816")]
    public static int Pet_cfg_Erro = 1816;
    [EditorEnum("1817")]
    public static int Task_Exp = 1817;
    [EditorEnum("1818")]
    public static int Task_Money = 1818;
    [EditorEnum("1819")]
    public static int Skill_Level = 1819;
    [EditorEnum("1820")]
    public static int Skill_Learn = 1820;
    [EditorEnum("1821")]
    public static int Task_Item = 1821;
    [EditorEnum("1822")]
    public static int Task_Use_Item = 1822;
    [EditorEnum("1823")]
    public static int string_Item = 1823;
    [EditorEnum("1824")]
    public static int map_Item = 1824;
    [EditorEnum("1825")]
    public static int Up_Kill_level = 1825;
    [EditorEnum("1826")]
    public static int In_Kill_level = 1826;
    [EditorEnum("1827")]
    public static int Kill_Army = 1827;
    [EditorEnum("1828")]
    public static int Kill_Anly_Army = 1828;
    [EditorEnum("1829")]
    public static int Unknown_map = 1829;
    [EditorEnum("1830")]
    public static int Unknown_target = 1830;
    [EditorEnum("1831")]
    public static int Unknown_Activity = 1831;
    [EditorEnum("1832")]
    public static int Now_Time = 1832;
    [EditorEnum("1833")]
    public static int Every_day = 1833;
    [EditorEnum("1834")]
    public static int Every_Week = 1834;
    [EditorEnum("1835")]
    public static int Day = 1835;
    [EditorEnum("1836")]
    public static int Week_day = 1836;
    [EditorEnum("1837")]
    public static int Week_days = 1837;
    [EditorEnum("1838")]
    public static int Have_More_bag_count = 1838;
    [EditorEnum("1839")]
    public static int Hour_Min_time = 1839;
    [EditorEnum("1840")]
    public static int Hour_time = 1840;
    [EditorEnum("1841")]
    public static int Pet_AdvanceLevel = 1841;
    [EditorEnum("1842")]
    public static int Pet_FightValue = 1842;
    [EditorEnum("1843")]
    public static int AMOUNT_COST_BUY_BLOOD = 1843;
    [EditorEnum("1844")]
    public static int AMOUNT_COST_BUY_MILITARY = 1844;

    [EditorEnum("8000")]
    public static int PICKUP_NEED_ITEM = 8000;
    [EditorEnum("8001")]
    public static int PALACETREASURE_NEED_ITEM = 8001;
    [EditorEnum("8002")]
    public static int OPEN_BOX_FAILED = 8002;
    /// <summary>
    /// MONEY_TREE_TIMES and MONEY_TREE_TIMES_VIP share "17000", as TASK_MAIN_LINE does later.
    /// </summary>
    [EditorEnum("17000")]
    public static int MONEY_TREE_TIMES = 17000;
    [EditorEnum("17000")]
    public static int MONEY_TREE_TIMES_VIP = 17000;
    [EditorEnum("17001")]
    public static int MONEY_TREE_GET_MONEY = 17001;
    [EditorEnum("17001")]
    public static int MONEY_TREE_GET_MONEY10 = 17001;
    [EditorEnum("17002")]
    public static int MONEY_TREE_NO_TIMES = 17002;
    [EditorEnum("17003")]
    public static int ONLINE_AWARD_IS_CD_ING = 17003;
    [EditorEnum("17004")]
    public static int MONEY_TREE_NO_REMAIN10 = 17004;
    [EditorEnum("17005")]
    public static int MONEY_TREE_COST_SHAKE10 = 17005;
    /// <summary>
    /// The OFFLINE_ entries repeat 16000 to 16002, strings that CAMP_ and COUNTRY_ entries also
    /// carry.
    /// </summary>
    [EditorEnum("16000")]
    public static int OFFLINE_CURRENT_TIME = 16000;
    [EditorEnum("16001")]
    public static int OFFLINE_RATE_EXP = 16001;
    [EditorEnum("16002")]
    public static int OFFLINE_ABLE_AWARD = 16002;
    [EditorEnum("9502")]
    public static int BAG_IS_NOT_ENOUGH = 9502;
    [EditorEnum("9503")]
    public static int TIME_FOR_PANIC = 9503;
    [EditorEnum("9504")]
    public static int HONOUR_IS_NOT_ENOUGH = 9504;

    /// <summary>
    /// All eighteen PROPERTY_TYPE_ fields carry "21006". hints_ returns the same string for every
    /// one, so code can tell them apart only by their ints.
    /// </summary>
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_MAX_HP = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_HP_RET = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_NORMAL_ATK = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_NORMAL_DEF = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_WALK_SPEED = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_ATK_SPEED = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_HIT_VALUE = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_DODGE_VALUE = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_CRIT_VALUE = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_CRIT_AVOID_VALUE = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_CRIT_MULTI = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_WIND_ATK = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_FIRE_ATK = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_THUNDER_ATK = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_WIND_DEF = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_FIRE_DEF = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_THUNDER_DEF = 21006;
    [EditorEnum("21006")]
    public static int PROPERTY_TYPE_FIGHT_VALUE = 21006;

    [EditorEnum("17000")]
    public static int TASK_MAIN_LINE = 17000;
    [EditorEnum("17001")]
    public static int TASK_BRACH_LINE = 17001;
    [EditorEnum("17002")]
    public static int TASK_DUNGON = 17002;
    [EditorEnum("17003")]
    public static int TASK_CAMP = 17003;
    [EditorEnum("17004")]
    public static int TASK_ACCEPTED = 17004;
    [EditorEnum("17005")]
    public static int TASK_COMPLETE = 17005;
    [EditorEnum("17006")]
    public static int TASK_CONTINUE = 17006;
    [EditorEnum("17007")]
    public static int TASK_FIND_WAY = 17007;
    [EditorEnum("17008")]
    public static int TASK_SUMMIT = 17008;
    [EditorEnum("17009")]
    public static int TASK_ACCEPT = 17009;
    [EditorEnum("17010")]
    public static int TASK_GO_SUMMIT_TASK = 17010;
    [EditorEnum("17011")]
    public static int TASK_GO_TO_TALK = 17011;
    [EditorEnum("17012")]
    public static int TASK_NOT_ALLOWS_FIND_WAY = 17012;
    [EditorEnum("17013")]
    public static int TASK_CAN_ACCEPT_IT = 17013;
    [EditorEnum("17014")]
    public static int TASK_DAILY = 17014;
    [EditorEnum("17015")]
    public static int TASK_TASK_FONT = 17015;
    [EditorEnum("17016")]
    public static int TASK_IS_CANCEL_TASK = 17016;
    [EditorEnum("17017")]
    public static int TASK_DONT_KNOW_THE_TASK = 17017;
    [EditorEnum("17018")]
    public static int TASK_GO_TO_SPECIAL_COMPLETE = 17018;
    [EditorEnum("17019")]
    public static int TASK_REST_SOME_TIMES = 17019;
    [EditorEnum("17020")]
    public static int TASK_DONT_KNOW_TASK = 17020;
    [EditorEnum("17021")]
    public static int TASK_NOW_NOT_ACCEPT_TASK = 17021;
    [EditorEnum("17022")]
    public static int TASK_OUT_TIME_FAILED = 17022;
    [EditorEnum("17023")]
    public static int TASK_ALL_TASK_CLEAR = 17023;
    [EditorEnum("17024")]
    public static int TASK_THE_TASK_CLEARED = 17024;
    [EditorEnum("17025")]
    public static int TASK_OCCP_ACCEPT_IT = 17025;
    [EditorEnum("17026")]
    public static int TASK_CAMP_ACCEPT_IT = 17026;
    [EditorEnum("17027")]
    public static int TASK_COLLECT_THING = 17027;
    [EditorEnum("17028")]
    public static int TASK_MUST_COMPLETE_TASK = 17028;
    [EditorEnum("17029")]
    public static int TASK_PERVIOUS_NOT_COMPLETE = 17029;
    [EditorEnum("17030")]
    public static int TASK_SET_COMPLETED_BY_BEFORE = 17030;
    [EditorEnum("17031")]
    public static int TASK_DONT_KNOW_MONSTER = 17031;
    [EditorEnum("17032")]
    public static int TASK_DONT_KNOW_TARGET = 17032;
    [EditorEnum("17033")]
    public static int TASK_DONT_KNOW_THING = 17033;
    [EditorEnum("17034")]
    public static int TASK_GONE_GOALD = 17034;
    [EditorEnum("17035")]
    public static int TASK_GONE_DONT_KONW_GOALD = 17035;
    [EditorEnum("17036")]
    public static int TASK_ACCEPT_LEVEL = 17036;
    [EditorEnum("17037")]
    public static int TASK_NOTEXISTS = 17037;
    [EditorEnum("17038")]
    public static int TASK_CLOSE = 17038;
    [EditorEnum("17039")]
    public static int TASK_EMPEROR_REFRESH = 17039;
    [EditorEnum("17040")]
    public static int TASK_EMPEROR_CANNOT_ACCPET = 17040;
    [EditorEnum("17041")]
    public static int TASK_EMPEROR_COMPLETE_RIGHTNOW = 17041;
    [EditorEnum("17042")]
    public static int EMPEROR_LEVEL_NOT_ENOUGH = 17042;
    [EditorEnum("17043")]
    public static int TASK_LEVELUP_HINT = 17043;
    [EditorEnum("17044")]
    public static int TASK_KILL_LEVEL_MONSTER_HINT = 17044;
    [EditorEnum("17045")]
    public static int QUEST_COMPLETE = 17045;
    [EditorEnum("17046")]
    public static int EMPEROR_MAX_LEVEL = 17046;
    [EditorEnum("17047")]
    public static int EMPEROR_LEVELUP_MSG = 17047;
    [EditorEnum("17048")]
    public static int TASK_GO_SUMMIT_GROUP_TASK = 17048;
    [EditorEnum("17049")]
    public static int GROUP_TAST_COMPLETE_ALL = 17049;
    [EditorEnum("17050")]
    public static int TASK_AUTO_SUBMIT = 17050;
    [EditorEnum("17051")]
    public static int TASK_BTN_IMME_COMPLETE_LABEL = 17051;
    /// <summary>
    /// From TASK_BTN_EMPEROR_COMPLETE_LABEL on, fourteen fields share "17052".
    /// </summary>
    [EditorEnum("17052")]
    public static int TASK_BTN_EMPEROR_COMPLETE_LABEL = 17052;
    [EditorEnum("17052")]
    public static int QUEST_LEVELUP_COMPLETE_DES = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_EQUIP_LEVELUP = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_MONEY_TREE = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_ONLINE_LOTTERY = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_OPEN_STORE_HOUSE = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_SKYBOOK = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_SOUL = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_STAR = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_EQUIP_QUALITY = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_EQUIP_RANDOM = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_EQUIP_JINJIE = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_SOUL_LEVELUP = 17052;
    [EditorEnum("17052")]
    public static int QUEST_CQA_SOUL_DEPLOYSPIRIT = 17052;

    [EditorEnum("22000")]
    public static int RECHARGE_YUANBAO = 22000;
    [EditorEnum("22001")]
    public static int RECHARGE_RMB = 22001;
    [EditorEnum("22002")]
    public static int RECHARGE_ORDER_SUECCESED = 22002;
    /// <summary>
    /// The RECHARGE_PP_ entries with strings 22100 to 22110 are adjacent and get consecutive ints.
    /// </summary>
    [EditorEnum("22100")]
    public static int RECHARGE_PP_FORBIDDEN = 22100;
    [EditorEnum("22101")]
    public static int RECHARGE_PP_USER_NOT_EXIST = 22101;
    [EditorEnum("22102")]
    public static int RECHARGE_PP_PARAM_LOST = 22102;
    [EditorEnum("22103")]
    public static int RECHARGE_PP_FOUNDS_NOT_SUFFICIENT = 22103;
    [EditorEnum("22104")]
    public static int RECHARGE_PP_GAME_NOT_EXIST = 22104;
    [EditorEnum("22105")]
    public static int RECHARGE_PP_DEVELOPER_NOT_EXIST = 22105;
    [EditorEnum("22106")]
    public static int RECHARGE_PP_ZONE_NOT_EXIST = 22106;
    [EditorEnum("22107")]
    public static int RECHARGE_PP_SYSTEM_ERROR = 22107;
    [EditorEnum("22108")]
    public static int RECHARGE_PP_FAIL = 22108;
    [EditorEnum("22109")]
    public static int RECHARGE_PP_COMMUICATION_FAIL = 22109;
    [EditorEnum("22110")]
    public static int RECHARGE_PP_USEROFFLINE = 22110;
    [EditorEnum("22111")]
    public static int RECHARGE_RECHARGE = 22111;
    [EditorEnum("22112")]
    public static int RECHARGE_ASK_RECHARGE = 22112;
    [EditorEnum("22113")]
    public static int RECHARGE_DAY_AMOUNT_LABEL = 22113;
    [EditorEnum("22114")]
    public static int RECHARGE_DAY_Gift_LABEL = 22114;
    [EditorEnum("22115")]
    public static int RECHARGE_MONTH_CARD_REMAIN_DAY = 22115;
    [EditorEnum("22116")]
    public static int RECHARGE_MONTH_CARD_NO_BUY = 22116;

    /// <summary>
    /// The SHOP_ fields reuse "1001" to "1009" a third time, after the ESCORT_ and ITEM_ blocks.
    /// </summary>
    [EditorEnum("1001")]
    public static int SHOP_LOOT_NO_BEGIN = 1001;
    [EditorEnum("1002")]
    public static int SHOP_LOOT_TIME_END = 1002;
    [EditorEnum("1003")]
    public static int SHOP_LOOT_NOTHING = 1003;
    [EditorEnum("1004")]
    public static int SHOP_LOOT_REMAINDER_COUNT = 1004;
    [EditorEnum("1005")]
    public static int SHOP_BUY_COUNT_ZERO = 1005;
    [EditorEnum("1006")]
    public static int MYSTERYSHOP_PERSONAL_LIMIT_CAPTION = 1006;
    [EditorEnum("1007")]
    public static int MYSTERYSHOP_SHOP_WILL_CLOSE = 1007;
    [EditorEnum("1008")]
    public static int MAIN_FACE_WAR_SHOP_NAME = 1008;
    [EditorEnum("1009")]
    public static int QUICK_BUY_NEED_VIPLEVEL = 1009;

    /// <summary>
    /// Skill entries run from 4001 to 4034 and then from 4100. The jump is in the strings only.
    /// </summary>
    [EditorEnum("4001")]
    public static int SKILL_IN_CD = 4001;
    [EditorEnum("4002")]
    public static int IN_PUBLIC_CD = 4002;
    [EditorEnum("4003")]
    public static int SKILL_SELF_CAST_ONLY = 4003;
    [EditorEnum("4004")]
    public static int SKILL_NEED_TARGET = 4004;
    [EditorEnum("4005")]
    public static int SKILL_NEED_FRIENDLY_TARGET = 4005;
    [EditorEnum("4006")]
    public static int SKILL_NEED_ENEMY_TARGET = 4006;
    [EditorEnum("4007")]
    public static int SKILL_NEED_PVE = 4007;
    [EditorEnum("4008")]
    public static int SKILL_NEED_PVP = 4008;
    [EditorEnum("4009")]
    public static int TARGET_DEAD = 4009;
    [EditorEnum("4010")]
    public static int CANNOT_ATTACK_PLAYER_FROM_SAFEZONE = 4010;
    [EditorEnum("4011")]
    public static int CANNOT_ATTACK_PLAYER_IN_PROTECT_MODE = 4011;
    [EditorEnum("4012")]
    public static int CANNOT_ATTACK_PLAYER_FROM_PROTECT_MODE = 4012;
    [EditorEnum("4013")]
    public static int CANNOT_ATTACK_PLAYER_IN_PROTECT_ITEM = 4013;
    [EditorEnum("4014")]
    public static int CANNOT_ATTACK_PLAYER_FROM_PROTECT_ITEM = 4014;
    [EditorEnum("4015")]
    public static int SKILL_CURRENT_SKILL_POINT = 4015;
    [EditorEnum("4016")]
    public static int SKILL_DESCRIPT_SKILL_INFO = 4016;
    [EditorEnum("4017")]
    public static int SKILL_COOL_DOWN_TIME = 4017;
    [EditorEnum("4018")]
    public static int SKILL_NEED_SKILL_POINT = 4018;
    [EditorEnum("4019")]
    public static int SKILL_NEED_ROLE_LEVEL = 4019;
    [EditorEnum("4020")]
    public static int SKILL_ACTIVE_SKILL = 4020;
    [EditorEnum("4021")]
    public static int SKILL_PASSIVITY_SKILL = 4021;
    [EditorEnum("4022")]
    public static int SKILL_SKILL_DESCIPT_INFO = 4022;
    [EditorEnum("4023")]
    public static int SKILL_CURRENT_EFFECT = 4023;
    [EditorEnum("4024")]
    public static int SKILL_NOT_STUDY_THE_SKILL = 4024;
    [EditorEnum("4025")]
    public static int SKILL_NEXT_EFFECT = 4025;
    [EditorEnum("4026")]
    public static int SKILL_LEVEL_IS_HIGHEST = 4026;
    [EditorEnum("4027")]
    public static int SKILL_SHORTCUT_SET_OK = 4027;
    [EditorEnum("4028")]
    public static int SKILL_LEVEL_UPGRADE_OK = 4028;
    [EditorEnum("4029")]
    public static int SKILL_LEVEL_UPGRADE_FAILED = 4029;
    [EditorEnum("4030")]
    public static int SKILL_LEARN_SKILL_SUCCESS = 4030;
    [EditorEnum("4031")]
    public static int SKILL_REPOINT_SKILL_WARNNING = 4031;
    [EditorEnum("4032")]
    public static int SKILL_REPOINT_NOTHING_SKILL = 4032;
    [EditorEnum("4033")]
    public static int SKILL_NOT_COOL_DOWN = 4033;
    [EditorEnum("4034")]
    public static int SKILL_INVALIDE = 4034;
    [EditorEnum("4100")]
    public static int SKILL_CAST_NOT_CASTER = 4100;
    [EditorEnum("4101")]
    public static int SKILL_SYSTEM_NOT_OPEN = 4101;
    [EditorEnum("4102")]
    public static int SKILL_TARGET_INVAILD = 4102;
    [EditorEnum("4103")]
    public static int SKILL_SETTING_LABEL = 4103;
    /// <summary>
    /// SKILL_TIPS_CD_LABEL, SKILL_TIPS_DES_LABEL and SKILL_TIPS_EFFECT_LABEL share "4103" with
    /// SKILL_SETTING_LABEL.
    /// </summary>
    [EditorEnum("4103")]
    public static int SKILL_TIPS_CD_LABEL = 4103;
    [EditorEnum("4103")]
    public static int SKILL_TIPS_DES_LABEL = 4103;
    [EditorEnum("4103")]
    public static int SKILL_TIPS_EFFECT_LABEL = 4103;

    /// <summary>
    /// SKY_BOX_OPEN_LEVEL repeats "21000" from GROUP_CREATE_PROMPT. The two are unrelated ints.
    /// </summary>
    [EditorEnum("21000")]
    public static int SKY_BOX_OPEN_LEVEL = 21000;
    [EditorEnum("21001")]
    public static int SKY_BOOK_SWALLOW = 21001;
    [EditorEnum("21002")]
    public static int SKY_BOOK_SWALLOW_AUTO = 21002;
    [EditorEnum("21003")]
    public static int SKY_BOOK_SWALLOW_AUTO_NO = 21003;
    [EditorEnum("21004")]
    public static int SKY_BOOK_EQUIP_UP_LABEL = 21004;
    [EditorEnum("21005")]
    public static int SKY_BOOK_EQUIP_DOWN_LABEL = 21005;
    [EditorEnum("21006")]
    public static int SKY_BOOK_SELL_PROMPT = 21006;
    [EditorEnum("21007")]
    public static int SKY_BOOK_AUTO_SELL_PROMPT = 21007;
    /// <summary>
    /// SKY_BOOK_BAG_NOT_BOOK carries "21009" before SKY_BOOK_SYSTEM_OPEN_PROMPT's "21008", and
    /// SKY_BOOK_BAG_NO_ENOUGH repeats "21009". The ints follow declaration, not the strings.
    /// </summary>
    [EditorEnum("21009")]
    public static int SKY_BOOK_BAG_NOT_BOOK = 21009;
    [EditorEnum("21008")]
    public static int SKY_BOOK_SYSTEM_OPEN_PROMPT = 21008;
    [EditorEnum("21009")]
    public static int SKY_BOOK_BAG_NO_ENOUGH = 21009;
    [EditorEnum("21010")]
    public static int SKY_BOOK_WHITE_NOT_SWALLOW = 21010;
    [EditorEnum("21011")]
    public static int SKY_BOOK_SELL_NO_WHITE = 21011;
    [EditorEnum("21012")]
    public static int SKY_BOOK_NOT_EAT = 21012;
    [EditorEnum("21013")]
    public static int SKY_BOOK_GET_OUT_EXP = 21013;
    [EditorEnum("21014")]
    public static int SKY_BOOK_ADDITION_ADD = 21014;
    [EditorEnum("21015")]
    public static int SKY_BOOK_MAX_LEVEL = 21015;
    [EditorEnum("21016")]
    public static int SKY_BOOK_BTN_LABEL_PUT = 21016;
    [EditorEnum("21017")]
    public static int SKY_BOOK_BTN_LABEL_TAKE = 21017;
    [EditorEnum("21018")]
    public static int SKY_BOOK_BTN_LABEL_LOCK = 21018;
    [EditorEnum("21019")]
    public static int SKY_BOOK_BTN_LABEL_UNLOCK = 21019;
    [EditorEnum("21020")]
    public static int SKY_BOOK_LOCK_NO_MERGE = 21020;
    [EditorEnum("21021")]
    public static int SKY_BOOK_LOCK_NO_SAVE = 21021;
    [EditorEnum("21022")]
    public static int SKY_BOOK_WHITE_NOT_EQUIP = 21022;
    [EditorEnum("21023")]
    public static int SKY_BOOK_NOT_SELECTED = 21023;
    [EditorEnum("21024")]
    public static int SKY_BOOK_QUICK_LEVELUP = 21024;
    [EditorEnum("21025")]
    public static int SKY_BOOK_CUR_LEVEL = 21025;
    [EditorEnum("21026")]
    public static int SKY_BOOK_NEXT_LEVEL = 21026;
    [EditorEnum("21027")]
    public static int SKY_BOOK_CUR_EFFECT = 21027;
    [EditorEnum("21028")]
    public static int SKY_BOOK_CUR_EXP = 21028;
    [EditorEnum("21029")]
    public static int SKY_BOOK_SELL_PRICE = 21029;
    [EditorEnum("21030")]
    public static int SKY_BOOK_QUICK_LEVEL_NEEDPRICE = 21030;
    [EditorEnum("21030")]
    public static int SKY_BOOK_QUICK_LEVEL_BOTTOM_TIP = 21030;

    /// <summary>
    /// Twenty-six SOUL_ label fields all carry "10201", which TOY_FIGHT also carries.
    /// </summary>
    [EditorEnum("10201")]
    public static int SOUL_PROPERTY_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_LEVEL_LABEL1 = 10201;
    [EditorEnum("10201")]
    public static int SOUL_XIULIAN_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_LEVELUP_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_SKILL_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_LIANHUN_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_PROPERTY_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_SKILL_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_LEVELUP_COST_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_UP_EQUIP_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_LIANHUA_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_LEVELUP_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_HELP_DES8_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_HELP_DES9_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TAB_EQUIP = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TAB_ZHENFA = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TAB_LIANHUN = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TAB_DUIHUAN = 10201;
    [EditorEnum("10201")]
    public static int SOUL_NO_EQUIP = 10201;
    [EditorEnum("10201")]
    public static int SOUL_EQUIP_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TENSTAR_GET_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TENSTAR_BY_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_NINESTAR_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TENSTAR_LIANHUN_LABEL = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TENSTAR_WINDOW_TITLE = 10201;
    [EditorEnum("10201")]
    public static int SOUL_TENSTAR_PROPERTY_LABEL = 10201;

    /// <summary>
    /// The SPIRITUAL_ entries with strings 11800 to 11813 are adjacent and get consecutive ints.
    /// </summary>
    [EditorEnum("11800")]
    public static int SPIRITUAL_LAYER_INFO = 11800;
    [EditorEnum("11801")]
    public static int SPIRITUAL_QUALITY = 11801;
    [EditorEnum("11802")]
    public static int SPIRITUAL_MEDICINES_COUNT = 11802;
    [EditorEnum("11803")]
    public static int SPIRITUAL_MEDICINES_QUIALITY1 = 11803;
    [EditorEnum("11804")]
    public static int SPIRITUAL_MEDICINES_QUIALITY2 = 11804;
    [EditorEnum("11805")]
    public static int SPIRITUAL_MEDICINES_QUIALITY3 = 11805;
    [EditorEnum("11806")]
    public static int SPIRITUAL_MEDICINES_QUIALITY4 = 11806;
    [EditorEnum("11807")]
    public static int SPIRITUAL_PULSE = 11807;
    [EditorEnum("11808")]
    public static int SPIRITUAL_PULSE_HUILU = 11808;
    [EditorEnum("11809")]
    public static int SPIRITUAL_PULSE_GUIYUAN = 11809;
    [EditorEnum("11810")]
    public static int SPIRITUAL_PULSE_HUILU_CONTEN = 11810;
    [EditorEnum("11811")]
    public static int SPIRITUAL_PULSE_GUIYUAN_CONTENT = 11811;
    [EditorEnum("11812")]
    public static int SPIRITUAL_PULSE_GUIYUAN_SPECIAL = 11812;
    [EditorEnum("11813")]
    public static int SPIRITUAL_PULSE_GUIYUAN_ERROR = 11813;

    [EditorEnum("19000")]
    public static int SYSTEM_GET_EXP = 19000;
    [EditorEnum("19001")]
    public static int SYSTEM_GET_MONEY = 19001;
    [EditorEnum("19002")]
    public static int SYSTEM_GET_HONOR = 19002;
    [EditorEnum("19003")]
    public static int SYSTEM_GET_EQUIP = 19003;
    [EditorEnum("19004")]
    public static int SYSTEM_GET_TITLE = 19004;
    [EditorEnum("19005")]
    public static int SYSTEM_LOOS_TITLE = 19005;
    [EditorEnum("19006")]
    public static int SYSTEM_GET_ITEM = 19006;

    [EditorEnum("11000")]
    public static int TEAM_MAX_PLAYER = 11000;
    [EditorEnum("11001")]
    public static int TEAM_NOT_CAPTAIN = 11001;
    [EditorEnum("11002")]
    public static int TEAM_ALREADY_IN_TEAM = 11002;
    [EditorEnum("11003")]
    public static int TEAM_NOT_IN_TEAM = 11003;
    [EditorEnum("11004")]
    public static int TEAM_NOT_TEAM_MEMBER = 11004;
    [EditorEnum("11005")]
    public static int TEAM_MEMBER_NOT_ONLINE = 11005;
    [EditorEnum("11006")]
    public static int TEAM_GET_REWARD = 11006;
    [EditorEnum("11007")]
    public static int TEAM_TEAMER_UNKNOWN = 11007;
    [EditorEnum("11008")]
    public static int TEAM_TEAMER_HALL = 11008;
    /// <summary>
    /// TEAM_ROOM_PERSION_COUNT_LABEL and the three fields after it share "11008" with
    /// TEAM_TEAMER_HALL.
    /// </summary>
    [EditorEnum("11008")]
    public static int TEAM_ROOM_PERSION_COUNT_LABEL = 11008;
    [EditorEnum("11008")]
    public static int TEAM_ROOM_FIGHT_VALUE_LABEL = 11008;
    [EditorEnum("11008")]
    public static int TEAM_PROMPT_LEVEL_LABEL = 11008;
    [EditorEnum("11008")]
    public static int TEAM_PROMPT_PASS_LABEL = 11008;

    [EditorEnum("10201")]
    public static int TOY_FIGHT = 10201;
    [EditorEnum("10202")]
    public static int TOY_BACK = 10202;
    [EditorEnum("10203")]
    public static int TOY_FEED = 10203;
    [EditorEnum("10204")]
    public static int TOY_LEVELUP = 10204;
    [EditorEnum("10205")]
    public static int TOY_PIECE = 10205;
    [EditorEnum("10206")]
    public static int TOY = 10206;
    [EditorEnum("10207")]
    public static int TOY_SELECT_ITEM = 10207;
    [EditorEnum("10208")]
    public static int TOY_FORGET_PROMPT = 10208;
    [EditorEnum("10209")]
    public static int TOY_FORGET_TITLE = 10209;
    [EditorEnum("10210")]
    public static int TOY_FULL_PROMPT = 10210;
    [EditorEnum("10211")]
    public static int TOY_GET_NEW_TOY = 10211;
    [EditorEnum("10212")]
    public static int TOY_ALREADY_HAS_SKILL = 10212;
    [EditorEnum("10213")]
    public static int TOY_DESTROY_PROMPT = 10213;
    [EditorEnum("10214")]
    public static int TOY_INFO = 10214;
    [EditorEnum("10215")]
    public static int TOY_SKILL = 10215;
    [EditorEnum("10216")]
    public static int TOY_ADMIX = 10216;
    [EditorEnum("10217")]
    public static int TOY_PREVIEW = 10217;
    [EditorEnum("10218")]
    public static int TOY_FIGHT_VALUE = 10218;
    [EditorEnum("10219")]
    public static int TOY_FREE = 10219;
    [EditorEnum("10220")]
    public static int TOY_ADMIX_LABEL = 10220;
    [EditorEnum("10221")]
    public static int TOY_RESET = 10221;
    [EditorEnum("10222")]
    public static int TOY_MAIN_PET = 10222;
    [EditorEnum("10223")]
    public static int TOY_VICE_PET = 10223;
    [EditorEnum("10224")]
    public static int TOY_MATERIAL_LIBRARY = 10224;
    [EditorEnum("10225")]
    public static int TOY_CHANGE_NAME = 10225;
    [EditorEnum("10226")]
    public static int TOY_INPUT_NAME = 10226;
    [EditorEnum("10227")]
    public static int TOY_PETS_PROMPT = 10227;
    [EditorEnum("10228")]
    public static int TOY_LEVEL_PROMPT = 10228;
    [EditorEnum("10229")]
    public static int TOY_LEVEL_PROMPT1 = 10229;
    /// <summary>
    /// The strings jump from 10229 to 10242 here. TOY_STAR_PROMPT repeats "10242" and TOY_NOTHING
    /// repeats "10243" just below.
    /// </summary>
    [EditorEnum("10242")]
    public static int TOY_QUALITY_PROMPT = 10242;
    [EditorEnum("10243")]
    public static int TOY_SKILL_LABEL = 10243;
    [EditorEnum("10242")]
    public static int TOY_STAR_PROMPT = 10242;
    [EditorEnum("10243")]
    public static int TOY_NOTHING = 10243;
    [EditorEnum("10244")]
    public static int TOY_ABILITY = 10244;
    [EditorEnum("10245")]
    public static int TOY_YUANBAO_FEED = 10245;
    [EditorEnum("10246")]
    public static int TOY_ALREADY_SKILL = 10246;
    [EditorEnum("10247")]
    public static int TOY_SKILL_FULL_PROMPT = 10247;
    [EditorEnum("10248")]
    public static int TOY_NEWSKILL_PROMPT = 10248;
    [EditorEnum("10249")]
    public static int TOY_SKILL_DROP_PROMPT = 10249;
    [EditorEnum("10251")]
    public static int TOY_NAME = 10251;
    [EditorEnum("10252")]
    public static int TOY_CLICK_LEARN = 10252;
    [EditorEnum("10253")]
    public static int TOY_SKILL_DESC = 10253;
    [EditorEnum("10254")]
    public static int TOY_SKILL_TYPE = 10254;
    [EditorEnum("10255")]
    public static int TOY_SKILL_TARGET = 10255;
    [EditorEnum("10256")]
    public static int TOY_SKILL_TIME = 10256;
    [EditorEnum("10257")]
    public static int TOY_SKILL_EFFECT = 10257;
    [EditorEnum("10258")]
    public static int TOY_LEARN = 10258;
    /// <summary>
    /// TOY_SKILL_NOTHING and TOY_SKILL1_DESC share "10258" with TOY_LEARN.
    /// </summary>
    [EditorEnum("10258")]
    public static int TOY_SKILL_NOTHING = 10258;
    [EditorEnum("10258")]
    public static int TOY_SKILL1_DESC = 10258;
    [EditorEnum("10259")]
    public static int TOY_ADMIX_PREVIEW = 10259;
    [EditorEnum("10260")]
    public static int TOY_FULL_LEVEL_PROMPT = 10260;
    [EditorEnum("10261")]
    public static int TOY_EXP_PROMPT = 10261;
    [EditorEnum("10262")]
    public static int TOY_YUANBAO_LEVELUP = 10262;
    [EditorEnum("10263")]
    public static int TOY_DESC_TITLE = 10263;
    [EditorEnum("10264")]
    public static int TOY_DESC = 10264;
    [EditorEnum("10265")]
    public static int TOY_SAWY_TITLE = 10265;
    [EditorEnum("10265")]
    public static int TOY_GET_NEW_SKILL_PROMPT = 10265;

    /// <summary>
    /// DIALOG_ and VIP_ entries reuse strings from 16000 up, a range the CAMP_, COUNTRY_ and
    /// OFFLINE_ entries also carry.
    /// </summary>
    [EditorEnum("16000")]
    public static int DIALOG_TITLE_LEVEL = 16000;
    [EditorEnum("16001")]
    public static int DIALOG_PROMPT_LEVEL = 16001;
    [EditorEnum("16002")]
    public static int VIP_YEAR_MEMBER = 16002;
    [EditorEnum("16003")]
    public static int VIP_MEMBER_OVERDUE = 16003;
    [EditorEnum("16004")]
    public static int VIP_NEXT_LEVEL_UP = 16004;
    [EditorEnum("16005")]
    public static int VIP_LEVEL_MAX = 16005;
    [EditorEnum("16006")]
    public static int VIP_ITEM_USE_SUCC = 16006;
    [EditorEnum("16007")]
    public static int VIP_ITEM_USE_SUCC_TITLE = 16007;
    [EditorEnum("16008")]
    public static int VIP_VERGE_TIME_TITLE = 16008;
    [EditorEnum("16009")]
    public static int VIP_VERGE_TIME_PROMPT = 16009;
    [EditorEnum("16010")]
    public static int SHOP_INPUT_BUY_MAX_NUM_1 = 16010;
    [EditorEnum("16011")]
    public static int SHOP_INPUT_BUY_MAX_NUM = 16011;
    [EditorEnum("16012")]
    public static int VIP_NO_FIND_CONFIG = 16012;
    [EditorEnum("16013")]
    public static int VIP_NO_FIND_AWARD_CONFIG = 16013;
    [EditorEnum("16014")]
    public static int VIP_BUTTON_AWARD = 16014;
    [EditorEnum("16015")]
    public static int VIP_BUTTON_AWARD_ALREADY = 16015;
    [EditorEnum("16016")]
    public static int VIP_AWARD_BOX_TOP_VIP_LEVEL = 16016;
    /// <summary>
    /// VIP_AWARD_BOX_NO_VIP_LEVEL, VIP_IMMEDIATELY_PAY_MONEY and VIP_CLOSE repeat "16016".
    /// VIP_LEVELUP_LACK_GOLD below also takes "16016" after strings reached "16025".
    /// </summary>
    [EditorEnum("16016")]
    public static int VIP_AWARD_BOX_NO_VIP_LEVEL = 16016;
    [EditorEnum("16016")]
    public static int VIP_IMMEDIATELY_PAY_MONEY = 16016;
    [EditorEnum("16016")]
    public static int VIP_CLOSE = 16016;
    [EditorEnum("16017")]
    public static int VIP_BAG_COUNT = 16017;
    [EditorEnum("16018")]
    public static int VIP_BUTTON_USE = 16018;
    [EditorEnum("16019")]
    public static int VIP_BUTTON_BUY = 16019;
    [EditorEnum("16020")]
    public static int VIP_BUY_MIN_MAX_NUM = 16020;
    [EditorEnum("16021")]
    public static int VIP_NO_BUY_MILITARY = 16021;
    [EditorEnum("16022")]
    public static int VIP_LOOK_SPECIAL = 16022;
    [EditorEnum("16023")]
    public static int VIP_BECOME_TITLE = 16023;
    [EditorEnum("16024")]
    public static int VIP_DELAY_TIME_TITLE = 16024;
    [EditorEnum("16025")]
    public static int VIP_COMMENT_LABEL = 16025;
    [EditorEnum("16016")]
    public static int VIP_LEVELUP_LACK_GOLD = 16016;
    [EditorEnum("16017")]
    public static int VIP_NOT_VIP_PLAYER = 16017;
    [EditorEnum("16018")]
    public static int VIP_CURRENT_VIP_LEVEL = 16018;

    /// <summary>
    /// NONE is attributed like every other field, so the static constructor gives it a position of
    /// 1 or more, and NONE does not stay 0.
    /// </summary>
    [EditorEnum("0")]
    public static int NONE = 0;
    /// <summary>
    /// LANGUAGE_VERSION carries "10000", the same string as ClickQuestAccBtnStr, and gets its own
    /// int.
    /// </summary>
    [EditorEnum("10000")]
    public static int LANGUAGE_VERSION = 10000;
    /// <summary>
    /// UpdateTooOld has no initializer, so it starts at 0. Its attribute holds text rather than a
    /// number, and that text is what hints_ stores under the int this field receives.
    /// </summary>
    [EditorEnum("客户端版本过旧，请下载最新版本")]
    public static int UpdateTooOld;
    /// <summary>
    /// Like UpdateTooOld, this field starts at 0 and then gets a position. Its hints_ entry is the
    /// attribute text.
    /// </summary>
    [EditorEnum("装备")]
    public static int ITEM_EQUIP_TIP;

    /// <summary>
    /// Maps each assigned int to its attribute string and starts empty. Its initializer runs before
    /// the static constructor body, so it is ready when the loop adds to it. It has no EditorEnum
    /// itself, so the loop skips it.
    /// </summary>
    public static Dictionary<int, string> hints_ = new Dictionary<int, string>();

    /// <summary>
    /// hints_ sits between attributed fields without taking an index, so ACTIVE_DEGREE_REWARD is
    /// one past ITEM_EQUIP_TIP.
    /// </summary>
    [EditorEnum("13000")]
    public static int ACTIVE_DEGREE_REWARD = 13000;
    [EditorEnum("13001")]
    public static int ACTIVE_NONR = 13001;
    [EditorEnum("13002")]
    public static int ACTIVE_FIGHT_VALUE = 13002;
    [EditorEnum("13003")]
    public static int ACTIVE_FINISHED = 13003;
    [EditorEnum("13004")]
    public static int DAY_ACTIVE = 13004;
    [EditorEnum("13005")]
    public static int WEEK_ACTIVE = 13005;
    [EditorEnum("13006")]
    public static int MONTH_ACTIVE = 13006;
    [EditorEnum("13007")]
    public static int DAY_ACTIVE_AWARD = 13007;
    [EditorEnum("13008")]
    public static int WEEK_ACTIVE_AWARD = 13008;
    [EditorEnum("13009")]
    public static int MONTH_ACTIVE_AWARD = 13009;
    /// <summary>
    /// The ACTIVE_OFFLINE_ entries go on from 13100. The jump from 13009 is in the strings only.
    /// </summary>
    [EditorEnum("13100")]
    public static int ACTIVE_OFFLINE_WARRNING = 13100;
    [EditorEnum("13101")]
    public static int ACTIVE_OFFLINE_GET_SUCCESS = 13101;
    [EditorEnum("13102")]
    public static int ACTIVE_OFFLINE_GET = 13102;
    [EditorEnum("13103")]
    public static int ACTIVE_OFFLINE_GOT = 13103;
    [EditorEnum("13104")]
    public static int ACTIVE_OFFLINE_DOUBLES_EXP = 13104;
    [EditorEnum("13105")]
    public static int ACTIVE_OFFLINE_MORE_EXP = 13105;
    [EditorEnum("13106")]
    public static int ACTIVE_OFFLINE_DOUBLE_EXP = 13106;
    [EditorEnum("13200")]
    public static int CHARTS_NO_PASTE_TO_BOARD = 13200;
    [EditorEnum("13400")]
    public static int MAZE_HAVE_FREE_COUNT = 13400;
    [EditorEnum("13401")]
    public static int MAZE_NOT_COUNT = 13401;
    [EditorEnum("13402")]
    public static int MAZE_CD_TIME = 13402;
    [EditorEnum("13403")]
    public static int MAZE_TAKE_POINT_FAILED = 13403;
    [EditorEnum("13404")]
    public static int MAZE_CD_COOL_ING = 13404;
    [EditorEnum("13405")]
    public static int MAZE_HAVE_PAY_COUNT = 13405;
    /// <summary>
    /// NOT_IN_RANK100 begins a run from 13501 to 13507, adjacent to the maze entries as ints.
    /// </summary>
    [EditorEnum("13501")]
    public static int NOT_IN_RANK100 = 13501;
    [EditorEnum("13502")]
    public static int IN_RANK_N = 13502;
    [EditorEnum("13503")]
    public static int KICK_HEADER = 13503;
    [EditorEnum("13504")]
    public static int SOUTH_ENEMY = 13504;
    [EditorEnum("13505")]
    public static int GOT_NUMBER_ONE = 13505;
    [EditorEnum("13506")]
    public static int WORLD_BOSS_NOTIN_CHARTS = 13506;
    [EditorEnum("13507")]
    public static int WORLD_BOSS_REMAIN_TIME = 13507;
    [EditorEnum("13700")]
    public static int BATTLEFIELD_PROGRESS = 13700;
    [EditorEnum("13701")]
    public static int BATTLEFIELD_V_F_TEXT = 13701;
    [EditorEnum("13702")]
    public static int BATTLEFIELD_MATCH_TIME = 13702;
    [EditorEnum("13750")]
    public static int QUESTION_TITLE_TEXT = 13750;
    [EditorEnum("13751")]
    public static int QUESTION_LAST_GRADE = 13751;
    [EditorEnum("13752")]
    public static int QUESTION_TIMES = 13752;
    [EditorEnum("13753")]
    public static int QUESTION_TIMES_OVER = 13753;
    [EditorEnum("13754")]
    public static int QUESTION_HOW_MUCH = 13754;
    [EditorEnum("13755")]
    public static int QUESTION_ANSWER_CORRECT = 13755;
    [EditorEnum("13756")]
    public static int QUESTION_ANSWER_INCOREECT = 13756;
    [EditorEnum("13757")]
    public static int QUESTION_REAMIN_COUNT = 13757;
    [EditorEnum("13760")]
    public static int QUESTION_CONTIUE_COUNT = 13760;
    [EditorEnum("13761")]
    public static int QUESTION_PROMPT1 = 13761;
    [EditorEnum("13762")]
    public static int QUESTION_PROMPT2 = 13762;
    [EditorEnum("13763")]
    public static int QUESTION_PROMPT3 = 13763;
    [EditorEnum("13764")]
    public static int QUESTION_PROMPT4 = 13764;
    [EditorEnum("13765")]
    public static int QUESTION_RESULT = 13765;
    [EditorEnum("13766")]
    public static int QUESTION_RESULT_PROMPT1 = 13766;
    [EditorEnum("13767")]
    public static int QUESTION_RESULT_PROMPT2 = 13767;
    [EditorEnum("13768")]
    public static int QUESTION_RESULT_PROMPT3 = 13768;
    [EditorEnum("13769")]
    public static int QUESTION_CONTINUE_PROMPT = 13769;
    [EditorEnum("13770")]
    public static int QUESTION_ANSWER_ALL = 13770;
    /// <summary>
    /// QUESTION_CUM_EXP, QUESTION_CUM_MONEY and QUESTION_DAY_CHANGED reuse "13757" from
    /// QUESTION_REAMIN_COUNT.
    /// </summary>
    [EditorEnum("13757")]
    public static int QUESTION_CUM_EXP = 13757;
    [EditorEnum("13757")]
    public static int QUESTION_CUM_MONEY = 13757;
    [EditorEnum("13757")]
    public static int QUESTION_DAY_CHANGED = 13757;
    [EditorEnum("13800")]
    public static int BORROW_ARROW_FREECOUNT = 13800;
    [EditorEnum("13801")]
    public static int BORROW_ARROW_PAYCOUNT = 13801;
    [EditorEnum("13802")]
    public static int BORROW_ARROW_FREE_START = 13802;
    [EditorEnum("13803")]
    public static int BORROW_ARROW_PAY_START = 13803;
    [EditorEnum("13804")]
    public static int BORROW_ARROW_BACK = 13804;
    [EditorEnum("13805")]
    public static int BORROW_ARROW_FREE_EXCHANGE = 13805;
    [EditorEnum("13806")]
    public static int BORROW_ARROW_PAY_EXCHANGE = 13806;
    [EditorEnum("13807")]
    public static int BORROW_ARROW_DOEBLE_INTEGRAL_PROMPT = 13807;
    [EditorEnum("13808")]
    public static int BORROW_ARROW_DOEBLE_COUNT_PROMPT = 13808;
    [EditorEnum("13809")]
    public static int ACTIVE_BEGIN = 13809;
    [EditorEnum("13850")]
    public static int CONTEST_RANK = 13850;
    [EditorEnum("13851")]
    public static int CONTEST_PENDING = 13851;
    [EditorEnum("13853")]
    public static int CONTEST_SCORE = 13853;
    [EditorEnum("13854")]
    public static int CONTEST_TIME_PROMPT = 13854;
    [EditorEnum("13855")]
    public static int CONTEST_TIME_LEFT_PROMPT = 13855;
    /// <summary>
    /// WARLORD_FIELD_LOW, WARLORD_FIELD_MIDDLE and WARLORD_FIELD_HIGH are adjacent, so their ints
    /// rise in that order.
    /// </summary>
    [EditorEnum("13900")]
    public static int WARLORD_FIELD_LOW = 13900;
    [EditorEnum("13901")]
    public static int WARLORD_FIELD_MIDDLE = 13901;
    [EditorEnum("13902")]
    public static int WARLORD_FIELD_HIGH = 13902;
    [EditorEnum("13903")]
    public static int WARLORD_DONGZHUO = 13903;
    [EditorEnum("13904")]
    public static int WARLORD_ZHUHOU = 13904;
    [EditorEnum("13905")]
    public static int WARLORD_AWARD_RANK_PROMPT = 13905;
    [EditorEnum("13906")]
    public static int WARLORD_DONGZHUO_SCORE = 13906;
    [EditorEnum("13907")]
    public static int WARLORD_ZHUHOU_SCORE = 13907;
    [EditorEnum("13908")]
    public static int WARLORD_ENTER_DONGZHUO_PROMPT = 13908;
    [EditorEnum("13909")]
    public static int WARLORD_ENTER_ZHUHOU_PROMPT = 13909;
    [EditorEnum("13910")]
    public static int WARLORD_FINISH_RANK_PROMPT = 13910;
    [EditorEnum("13911")]
    public static int WARLORD_COMBO_PROMPT = 13911;
    [EditorEnum("13912")]
    public static int WARLORD_FINISH_NO_DRAW = 13912;
    [EditorEnum("13913")]
    public static int WARLORD_FINISH_DRAW = 13913;
    [EditorEnum("13914")]
    public static int WARLORD_KILL_BOSS = 13914;
    [EditorEnum("13915")]
    public static int WARLORD_LEFT_TIME = 13915;
    [EditorEnum("13916")]
    public static int WARLORD_RESULT_WIN_PROMPT = 13916;
    [EditorEnum("13917")]
    public static int WARLORD_RESULT_FAIL_PROMPT = 13917;
    [EditorEnum("13918")]
    public static int WARLORD_RESULT_DRAW_PROMPT = 13918;
    [EditorEnum("13919")]
    public static int WARLORD_AWARD_NO_RANK_PROMPT = 13919;
    [EditorEnum("13920")]
    public static int SLIDE_BOTTLE_TEXT = 13920;
    [EditorEnum("13921")]
    public static int SLIDE_BOTTLE_ITEM = 13921;
    [EditorEnum("13922")]
    public static int HOT_ACTIVITY_TIME = 13922;
    [EditorEnum("13923")]
    public static int HOT_ACTIVITY_BUFF_EFFECT = 13923;
    [EditorEnum("13924")]
    public static int HOT_ACTIVITY_FIGHT_RANK = 13924;
    [EditorEnum("13925")]
    public static int HOT_ACTIVITY_SURPLUS_DAY = 13925;
    [EditorEnum("13926")]
    public static int HOT_ACTIVITY_SURPLUS_TIME_HOUR = 13926;
    [EditorEnum("13927")]
    public static int HOT_ACTIVITY_SURPLUS_TIME_MINUTE = 13927;
    [EditorEnum("13928")]
    public static int HOT_ACTIVITY_TIME_END = 13928;
    [EditorEnum("13929")]
    public static int HOT_ACTIVITY_MIN_LEVEL = 13929;
    [EditorEnum("13930")]
    public static int HOT_ACTIVITY_RCV_ALL = 13930;
    [EditorEnum("13931")]
    public static int HOT_ACTIVITY_FT_RANK = 13931;
    [EditorEnum("13932")]
    public static int HOT_ACTIVITY_RCV_LEVELUP = 13932;
    [EditorEnum("13933")]
    public static int HOT_ACTIVITY_GET_AWARD_LABEL = 13933;
    [EditorEnum("13934")]
    public static int HOT_ACTIVITY_GO_LABEL = 13934;
    [EditorEnum("13950")]
    public static int SERVER_OPEN_GIFT_RCVD = 13950;
    [EditorEnum("13951")]
    public static int SERVER_OPEN_GIFT_CRCV = 13951;
    [EditorEnum("13952")]
    public static int SERVER_OPEN_GIFT_TOUT = 13952;
    [EditorEnum("13953")]
    public static int SERVER_OPEN_GIFT_NOTOPEN = 13953;
    [EditorEnum("13954")]
    public static int STORYDUMPLICATE_ERRO = 13954;
    [EditorEnum("13955")]
    public static int ONLINE_GIFT_CDTIME = 13955;
    [EditorEnum("13956")]
    public static int ONLINE_GIFT_CAN_AWARD = 13956;
    [EditorEnum("13957")]
    public static int HOT_SOUL_LEVELUP_CAN_AWARD = 13957;
    [EditorEnum("13958")]
    public static int HOT_SOUL_LEVELUP_READY_AWARD = 13958;
    [EditorEnum("13959")]
    public static int HOT_SOUL_LEVELUP_OVERDUE_AWARD = 13959;
    [EditorEnum("13960")]
    public static int ACTIVE_MONTH_CARD_ICON_NAME = 13960;
    [EditorEnum("13961")]
    public static int ACTIVE_MONTH_CARD_ICON_NAME1 = 13961;
    /// <summary>
    /// ACTIVE_BUY_MONTH_CARD_SUCCESS shares "13961" with ACTIVE_MONTH_CARD_ICON_NAME1.
    /// </summary>
    [EditorEnum("13961")]
    public static int ACTIVE_BUY_MONTH_CARD_SUCCESS = 13961;
    [EditorEnum("13962")]
    public static int LEVEL_FUND_STEP_LABEL = 13962;
    [EditorEnum("13963")]
    public static int LEVEL_FUND_REACH_LEVEL_LABEL = 13963;
    [EditorEnum("13964")]
    public static int LEVEL_FUND_ICON_NAME_LABEL = 13964;
    [EditorEnum("13965")]
    public static int LEVEL_FUND_PROMPT1_LABEL = 13965;
    [EditorEnum("13966")]
    public static int LEVEL_FUND_PROMPT2_LABEL = 13966;
    [EditorEnum("13967")]
    public static int LEVEL_FUND_BUY_PROMPT = 13967;
    [EditorEnum("13968")]
    public static int LEVEL_FUND_BUY_SUCCESS = 13968;
    [EditorEnum("13969")]
    public static int ICON_NAME_HOT_ACTIVITY = 13969;
    [EditorEnum("13970")]
    public static int ICON_NAME_SERVER_OPEN_GIFT = 13970;
    [EditorEnum("13971")]
    public static int ICON_NAME_REBATE = 13971;
    [EditorEnum("13972")]
    public static int ICON_NAME_REBATE_INGOT = 13972;
    [EditorEnum("13973")]
    public static int ICON_NAME_RECHARGE = 13973;
    [EditorEnum("13974")]
    public static int ICON_NAME_VIP_UP_TLAWARD = 13974;
    [EditorEnum("13975")]
    public static int ICON_NAME_TLLOGIN_GIFT = 13975;
    /// <summary>
    /// The ICON_NAME_ run reuses strings: "13976" for TIME_LIMIT_EXCHANGE and SIGN_IN, and "13977"
    /// for LUCK_WHEEL, TL_PURCHASE and DEGREE.
    /// </summary>
    [EditorEnum("13976")]
    public static int ICON_NAME_TIME_LIMIT_EXCHANGE = 13976;
    [EditorEnum("13977")]
    public static int ICON_NAME_LUCK_WHEEL = 13977;
    [EditorEnum("13977")]
    public static int ICON_NAME_TL_PURCHASE = 13977;
    [EditorEnum("13976")]
    public static int ICON_NAME_SIGN_IN = 13976;
    [EditorEnum("13977")]
    public static int ICON_NAME_DEGREE = 13977;
    [EditorEnum("13978")]
    public static int ICON_NAME_GIFT_KEY = 13978;
    [EditorEnum("13979")]
    public static int ICON_NAME_MONEY_TREE = 13979;
    [EditorEnum("13980")]
    public static int ICON_NAME_ONLINE_AWARD = 13980;
    [EditorEnum("13981")]
    public static int ICON_NAME_LEVEL_GIFT = 13981;
    [EditorEnum("13982")]
    public static int ICON_NAME_COMPENSATE = 13982;
    [EditorEnum("13983")]
    public static int ICON_NAME_LUCKY_PACKAGE = 13983;
    [EditorEnum("13984")]
    public static int ICON_NAME_OFFLINE_AWARD = 13984;
    [EditorEnum("13985")]
    public static int ICON_NAME_ONLINE_GIFT = 13985;
    [EditorEnum("13986")]
    public static int ICON_NAME_FIRST_PAY = 13986;
    [EditorEnum("13987")]
    public static int ICON_NAME_STRONGER = 13987;
    [EditorEnum("13988")]
    public static int ICON_NAME_MONTH_SIGN = 13988;
    /// <summary>
    /// ICON_NAME_PUSH_STRENGTHEN shares "13988" with ICON_NAME_MONTH_SIGN.
    /// </summary>
    [EditorEnum("13988")]
    public static int ICON_NAME_PUSH_STRENGTHEN = 13988;
    [EditorEnum("13989")]
    public static int ICON_NAME_PUSH_EQUIP_FORGE = 13989;
    [EditorEnum("13990")]
    public static int ICON_NAME_PUSH_TITLE = 13990;
    [EditorEnum("13991")]
    public static int ICON_NAME_PUSH_SKILL = 13991;
    [EditorEnum("13992")]
    public static int ICON_NAME_PUSH_SOUL = 13992;
    [EditorEnum("13993")]
    public static int ICON_NAME_PUSH_STARS = 13993;
    [EditorEnum("13994")]
    public static int ICON_NAME_PUSH_EQUIP_COMBINE = 13994;
    [EditorEnum("13995")]
    public static int ICON_NAME_PUSH_PET_EQUIP = 13995;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_PET_LEVEL = 13996;
    /// <summary>
    /// ICON_NAME_PUSH_GODWEAPON_INCREASE repeats "13995", and the next six fields all repeat
    /// "13996". All of them are different ints.
    /// </summary>
    [EditorEnum("13995")]
    public static int ICON_NAME_PUSH_GODWEAPON_INCREASE = 13995;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_GODWEAPON_LEVELUP = 13996;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_SOUL_LEVELUP = 13996;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_TOY_LEVELUP = 13996;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_TOY_COMPOSE = 13996;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_SOUL_EQUIP = 13996;
    [EditorEnum("13996")]
    public static int ICON_NAME_PUSH_SOUL_PRACTICE = 13996;
    [EditorEnum("13997")]
    public static int ICON_NAME_EXIT_DUNGEON = 13997;
    [EditorEnum("13998")]
    public static int ICON_NAME_HOT_ACTIVTY = 13998;
    [EditorEnum("13999")]
    public static int ICON_NAME_REWARD = 13999;
    /// <summary>
    /// ICON_NAME_SOUL_FACTORY carries "14000", the string of SIGN_SERVER_DISCONNECT.
    /// </summary>
    [EditorEnum("14000")]
    public static int ICON_NAME_SOUL_FACTORY = 14000;
    [EditorEnum("14001")]
    public static int ICON_NAME_BTN_FIGHT_RANK = 14001;
    [EditorEnum("14002")]
    public static int ICON_NAME_MYSTERY_SHOP_BTN = 14002;
    /// <summary>
    /// ICON_NAME_CONTEST_FIXTURES and the four fields after it share "14003".
    /// </summary>
    [EditorEnum("14003")]
    public static int ICON_NAME_CONTEST_FIXTURES = 14003;
    [EditorEnum("14003")]
    public static int ICON_NAME_COUNTRY_DEFENCE = 14003;
    [EditorEnum("14003")]
    public static int ICON_NAME_COUNTRY_SCORE_RANK = 14003;
    [EditorEnum("14003")]
    public static int ICON_NAME_IB_VIP_SCALE_RANK = 14003;
    [EditorEnum("14003")]
    public static int ICON_NAME_CROSS_SERVER = 14003;
    [EditorEnum("14004")]
    public static int ICON_NAME_FUN_FREND = 14004;
    [EditorEnum("14005")]
    public static int ICON_NAME_FUN_GROUP = 14005;
    [EditorEnum("14006")]
    public static int ICON_NAME_FUN_CAMP = 14006;
    [EditorEnum("14007")]
    public static int ICON_NAME_FUN_SHOP = 14007;
    [EditorEnum("14008")]
    public static int ICON_NAME_FUN_SETTING = 14008;
    [EditorEnum("14009")]
    public static int ICON_NAME_FUN_PLAYER_PROPERTY = 14009;
    [EditorEnum("14010")]
    public static int ICON_NAME_FUN_BAG = 14010;
    [EditorEnum("14011")]
    public static int ICON_NAME_FUN_EQUIP = 14011;
    [EditorEnum("14012")]
    public static int ICON_NAME_FUN_SKILL = 14012;
    [EditorEnum("14013")]
    public static int ICON_NAME_FUN_SOUL = 14013;
    [EditorEnum("14014")]
    public static int ICON_NAME_FUN_ASTROLOGY = 14014;
    [EditorEnum("14015")]
    public static int ICON_NAME_FUN_SKY_BOOK = 14015;
    [EditorEnum("14016")]
    public static int ICON_NAME_FUN_PET = 14016;
    [EditorEnum("14017")]
    public static int ICON_NAME_SHOW_TREASURE = 14017;
    /// <summary>
    /// ICON_NAME_SKILL_1 to ICON_NAME_SKILL_4 are adjacent, so ICON_NAME_SKILL_n equals
    /// ICON_NAME_SKILL_1 + n - 1.
    /// </summary>
    [EditorEnum("14018")]
    public static int ICON_NAME_SKILL_1 = 14018;
    [EditorEnum("14019")]
    public static int ICON_NAME_SKILL_2 = 14019;
    [EditorEnum("14020")]
    public static int ICON_NAME_SKILL_3 = 14020;
    [EditorEnum("14021")]
    public static int ICON_NAME_SKILL_4 = 14021;
    [EditorEnum("14022")]
    public static int SIGN_IN_NUMBER_DAY = 14022;
    [EditorEnum("14023")]
    public static int SIGN_IN_CONTINUE_GIFT = 14023;
    [EditorEnum("14024")]
    public static int MAZEUI_COST_PROMPT = 14024;
    [EditorEnum("14025")]
    public static int PET_UI_COST_PROMPT = 14025;
    [EditorEnum("14026")]
    public static int AMOUNT_COST_DOUBLE_AWARD = 14026;
    [EditorEnum("14027")]
    public static int ACTIVE_PER_AWARD_PROMPT = 14027;
    [EditorEnum("14028")]
    public static int ACTIVE_PER_COUNT_PROMPT = 14028;
    [EditorEnum("14029")]
    public static int ACTIVE_PER_LEVEL_PROMPT = 14029;
    [EditorEnum("14030")]
    public static int ACTIVE_PER_TIME_PROMPT = 14030;
    /// <summary>
    /// MILITARY_TITLE_LABEL and the five fields after it share "14031".
    /// </summary>
    [EditorEnum("14031")]
    public static int MILITARY_TITLE_LABEL = 14031;
    [EditorEnum("14031")]
    public static int MILITARY_ENTER_BTN_LABEL = 14031;
    [EditorEnum("14031")]
    public static int MILITARY_RAIDS_BTN_LABEL = 14031;
    [EditorEnum("14031")]
    public static int MILITARY_RAIDS_ONE_BTN_LABEL = 14031;
    [EditorEnum("14031")]
    public static int ACTIVE_LEVEL_GIFT_LEVEL_LABEL = 14031;
    [EditorEnum("14031")]
    public static int TIMESTR_ALL_DAY = 14031;
    [EditorEnum("14032")]
    public static int ELITE_DUMPLICATE_BOTTOM_PROMPT = 14032;
    [EditorEnum("14033")]
    public static int ACTIVITY_REFERENCE_TIMESTR_EVERY_WEEK = 14033;
    [EditorEnum("14033")]
    public static int ACTIVITY_REFERENCE_TIMESTR_EVERY_MONTH = 14033;
    [EditorEnum("14034")]
    public static int ACTIVITY_REFERENCE_TIMESTR_MONTH_DAY = 14034;
    [EditorEnum("14035")]
    public static int HOT_ACTIVITY_TIME_TITLE_LABEL = 14035;
    [EditorEnum("14036")]
    public static int HOT_ACTIVITY_AWARD_TITLE_LABEL = 14036;
    [EditorEnum("14036")]
    public static int WORLD_BOSS_MY_SCORE_TEXT = 14036;
    [EditorEnum("14036")]
    public static int WORLD_BOSS_NAN_MAN_POWER_TITLE = 14036;
    /// <summary>
    /// ICON_NAME_FUN_WING goes back to "14022", the string of SIGN_IN_NUMBER_DAY, after strings
    /// reached 14036.
    /// </summary>
    [EditorEnum("14022")]
    public static int ICON_NAME_FUN_WING = 14022;
    [EditorEnum("14023")]
    public static int ICON_NAME_MAGIC_WEAPON = 14023;
    [EditorEnum("14023")]
    public static int ICON_NAME_SPIRITUAL_PULSE = 14023;
    [EditorEnum("14024")]
    public static int ICON_NAME_FUN_WING_ADVANCE = 14024;
    [EditorEnum("14025")]
    public static int ICON_NAME_SINGLEPAY_INGOT = 14025;
    [EditorEnum("14026")]
    public static int COST_AMOUNT_CASH_TIPS = 14026;
    [EditorEnum("14027")]
    public static int ICON_NAME_COST_AMOUNT_CASH = 14027;
    [EditorEnum("14028")]
    public static int MONTH_SIGN_COUNT = 14028;
    [EditorEnum("14029")]
    public static int LIMIT_TIME_EXCHANGE_IETM_TIP = 14029;
    [EditorEnum("14030")]
    public static int ICON_NAME_TLPAYBACKAMOUNT_INGOT = 14030;
    [EditorEnum("14031")]
    public static int TL_PAYBACK_INTEGRAL_NOT_ENOUGH = 14031;
    [EditorEnum("14032")]
    public static int ICON_NAME_TLPAYBACK_INTEGRAL = 14032;
    [EditorEnum("14032")]
    public static int RIDING_ALONE_HELL_MODEL = 14032;
    [EditorEnum("14050")]
    public static int CROSSBATTLE_1V1_RANK = 14050;
    [EditorEnum("14051")]
    public static int CROSSBATTLE_1V1_RATE = 14051;
    [EditorEnum("14052")]
    public static int CROSSBATTLE_1V1_COUNT = 14052;
    /// <summary>
    /// The 3V3 fields reuse the 1V1 strings 14050 to 14052, so each pair returns the same hints_
    /// string under different keys.
    /// </summary>
    [EditorEnum("14050")]
    public static int CROSSBATTLE_3V3_RANK = 14050;
    [EditorEnum("14051")]
    public static int CROSSBATTLE_3V3_RATE = 14051;
    [EditorEnum("14052")]
    public static int CROSSBATTLE_3V3_COUNT = 14052;
    [EditorEnum("14053")]
    public static int CROSSBATTLE_1V1_PROPETY = 14053;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_3V3_PROPETY = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_PROPETY_INFO_TITLE = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_ACTIVITY_ICON_NAME = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_ACTIVITY_1V1_ICON_NAME = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_ACTIVITY_3V3_ICON_NAME = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_ACTIVITY_DES_1V1 = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_ACTIVITY_DES_3V3 = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_CURRENT_RANK_LABEL = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_CURRENT_RATE_LABEL = 14054;
    [EditorEnum("14054")]
    public static int CROSSBATTLE_CURRENT_LEFT_TIME_LABEL = 14054;
    /// <summary>
    /// Thirteen LUCK_RED_ENVELOPE_ fields all carry "14030".
    /// </summary>
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_ICON = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_GOT_YB = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_TIME = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_INTRODUCE = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_DESC = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_READY = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_REMAIN = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_NEXT = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_NEXT_EX = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_RCV = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_NAME = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_LUCK = 14030;
    [EditorEnum("14030")]
    public static int LUCK_RED_ENVELOPE_OPEN = 14030;
    /// <summary>
    /// ICON_NAME_BLESS_TEMPLE starts seventeen fields tagged "14033" that run to the end of the
    /// list.
    /// </summary>
    [EditorEnum("14033")]
    public static int ICON_NAME_BLESS_TEMPLE = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_SCORE = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_KILL = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_OPEN = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_BRONZE = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_SILVER = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_GOLD = 14033;
    [EditorEnum("14033")]
    public static int FREE_TREASURE_CRYSTAL = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_COUNT_DOWN = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_TIP_CUR = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_TIP_NEXT = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_PRICE = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_BATCH_PRICE = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_REMAIN = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_END = 14033;
    [EditorEnum("14033")]
    public static int TL_PURCHASE_SALE_OVER = 14033;
    /// <summary>
    /// TL_PURCHASE_SALE_OVER_NEXT is the last attributed field declared, so it gets the highest
    /// int, and index ends one past it.
    /// </summary>
    [EditorEnum("14033")]
    public static int TL_PURCHASE_SALE_OVER_NEXT = 14033;

    /// <summary>
    /// Runs once, before the first access to any static member of ErrorCodes and after every static
    /// field initializer. It turns each attributed field into a sequential key and fills hints_ to
    /// match.
    /// </summary>
    static ErrorCodes()
    {
        // Starts at 1, so no attributed field ends as 0, and a default int of 0 never matches an
        // entry in hints_.
        int index = 1;
        Type type = typeof(ErrorCodes);
        // GetFields with no arguments returns only public fields, static and instance. A private
        // field with EditorEnum keeps its written value and gets no hints_ entry. The loop follows
        // whatever order reflection returns.
        foreach (FieldInfo field in type.GetFields())
        {
            // Gives null for fields without EditorEnum. Each field here carries one EditorEnum;
            // more than one on a field would make this call throw.
            EditorEnumAttribute attribute = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
            if (attribute == null)
            {
                // Skips hints_ and any other field without the attribute, and does not advance
                // index, so the numbers stay gap-free.
                continue;
            }
            // Add would throw on a repeated key. That cannot happen here, because index is new on
            // every pass, while many entries can hold the same string.
            hints_.Add(index, attribute.Name);
            // Writes the static field, hence the null target. A const field would make this throw,
            // so entries must stay plain static fields. Because the values are written at run
            // time, they cannot serve as case labels or attribute arguments.
            field.SetValue(null, index);
            // Advances only after a successful add and write. The next attributed field gets the
            // following number, for example CAMP_WEI gets 2 right after CAMP_SHU gets 1.
            index++;
        }
    }
}
