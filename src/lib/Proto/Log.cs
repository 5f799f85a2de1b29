/*
 * Binds C# to a native protocol library named libproto through P/Invoke, exposing log records as
 * raw native handles rather than managed objects. ItemLog and ClientAction each follow one
 * pattern: Create hands out an IntPtr, the set_ and get_ bindings work on fields of that handle,
 * Parse and Serialize exchange it with a byte buffer, and Free is the release call. Each optional
 * field has a has_ test that turns the native int into a bool by checking for exactly 1. The outer
 * Log class adds such presence tests for its own record. No state is kept on the managed side;
 * every call acts only on the pointer it is given.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
  public partial class Log {
    /// <summary>
    /// Builds an empty managed shell; Log keeps no fields, so no instance is needed to reach its
    /// static bindings.
    /// </summary>
    public Log()
    {
    }

    /// <summary>
    /// Static bindings for one item log record in native memory; every method takes the record's
    /// IntPtr first, so one handle is threaded from Create through the setters and Serialize to
    /// Free.
    /// </summary>
    public class ItemLog {
      /// <summary>
      /// Crosses the boundary as its underlying int, so each number must match the native side;
      /// renumbering a member changes what set_type sends and how get_type's result is named. The
      /// numbers are not contiguous: 15 and 41 to 46 have no name here, and since a C# enum holds
      /// any int, get_type can still return such a value, which ToString prints as a bare number.
      /// </summary>
      public enum Type {
        Mail = 0,
        IBStore = 1,
        Item = 2,
        TurnCard = 3,
        Pickup = 4,
        Quest = 5,
        StoreItem = 6,
        FetchItem = 7,
        Trade = 8,
        GM = 9,
        Split = 10,
        Move = 11,
        Drop = 12,
        Sell = 13,
        Use = 14,
        Relation = 16,
        AccountCard = 17,
        SysMail = 18,
        Sign = 19,
        Recast = 20,
        /// <summary>
        /// Differs only in letter case from SoulLevelup (66); they are separate values, so a
        /// case-insensitive Enum.Parse of that text could resolve to either one.
        /// </summary>
        SoulLevelUp = 21,
        SoulSeal = 22,
        ChooseCamp = 23,
        FinishDungeon = 24,
        DungeonAwardBox = 25,
        ActiveReward = 26,
        VipReward = 27,
        EquipConvertCost = 28,
        CountryVote = 29,
        CountryPay = 30,
        LevelGiftBag = 31,
        PalaceTreasureKey = 32,
        PalaceTreasureAward = 33,
        Maze = 34,
        WorldBoss_KillMonster = 35,
        EquipQuality = 36,
        EquipStar = 37,
        RepointSkill = 38,
        Product = 39,
        GroupWeal = 40,
        GroupPray = 47,
        GroupFete = 48,
        MapObject = 49,
        SoulTemple = 50,
        OpenServerGift = 51,
        LimitTimeLevelUp = 52,
        LimitTimeFightVal = 53,
        LimitTimeGift = 54,
        OfflineDayAward = 55,
        OfflineFightAward = 56,
        GroupTreeAward = 57,
        SoulObtain = 58,
        GroupTerritory = 59,
        Compensate = 60,
        LimitTimeLevelRank = 61,
        LTCostAmount = 62,
        LTLucklyBag = 63,
        FirstPayGift = 64,
        PayAmount = 65,
        SoulLevelup = 66,
        OnlineGift = 67,
        HorseEquipEnchance = 68,
        HorseAdvance = 69,
        LTPayAmount = 70,
        LTVipLvUp = 71,
        CountryCandidate = 72,
        CountryKingGiftBag = 73,
        HorseTrain = 74,
        WipeRiding = 75,
        MarsTower = 76,
        ActHorseTrain = 77,
        ActFightVal = 78,
        NewLimitTimeLevelUp = 79,
        EquipmentVal = 80,
        Stars = 81,
        LoginGift = 82,
        QuickBuy = 83,
        WingAdvance = 84,
        EquipCompose = 85,
        SoulStoneLevelUp = 86,
        InsetSoulStone = 87,
        GodWeaponLevelUp = 88,
        GodWeaponRecast = 89,
        SwordPool = 90,
        SinglePay = 91,
        CountryWar = 92,
        ActSkyBook = 93,
        ActStarPoint = 94,
        ActWingFeedBack = 95,
        ActCostAmount = 96,
        TimeLimitItemExchange = 97,
        MonthSign = 98,
        LTPayAmountN1 = 99,
        AwardAchieve = 100,
        LuckyWheel = 101,
        CountryMelee = 102,
        SpiritualPulse = 103,
        ProductPreciousMedicines = 104,
        RecyclePreciousMedicines = 105,
        EatPreciousMedicines = 106,
        TlPayBackIntegral = 107,
        ChangeName = 108,
        FeedToy = 109,
        RoomEscape = 110,
        ChangeGroupName = 111,
        DirectGetToy = 112,
        DirectLearnToySkill = 113,
        BlessTemple = 114,
        DeProduct = 115,
        SoulPractice = 116,
        FreeTreasure = 117,
        RemoveToy = 118,
        Purchase = 119,
        SoulEquipStar = 120
      }
      /// <summary>
      /// Returns a fresh native handle; no finalizer or SafeHandle wraps it, so the caller owns it
      /// and nothing managed here releases it.
      /// </summary>
      [DllImport("libproto", EntryPoint = "create_Proto_Log_ItemLog", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create();
      /// <summary>
      /// After this call the handle should go to no other binding in the class, since each one
      /// passes the pointer straight into native code with no managed check.
      /// </summary>
      [DllImport("libproto", EntryPoint = "free_Proto_Log_ItemLog", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free(IntPtr obj);
      [DllImport("libproto", EntryPoint = "clear_Proto_Log_ItemLog", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear(IntPtr obj);
      /// <summary>
      /// Takes two handles of this record type; IntPtr carries no type, so passing a ClientAction
      /// handle here compiles without complaint.
      /// </summary>
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_Log_ItemLog", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom(IntPtr obj, IntPtr from);
      /// <summary>
      /// buf is a raw pointer, so a managed byte array must be pinned, or its bytes copied to
      /// unmanaged memory such as with Marshal.AllocHGlobal, before the call; size travels with it
      /// as its length. The int result comes back from native code and is not interpreted here.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse(IntPtr obj, IntPtr buf, int size);
      /// <summary>
      /// Takes caller-supplied memory and its size rather than allocating; the int result is
      /// returned as is, and this class has no binding that reports a needed buffer size in
      /// advance.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
      /// <summary>
      /// Private, so callers see only the bool form below.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_type", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_type(IntPtr obj);
      /// <summary>
      /// Only a native result of exactly 1 yields true; 0, and any other number such as -1 or 2,
      /// yields false.
      /// </summary>
      public static bool has_type(IntPtr obj)
      {
        return _has_type(obj) == 1;
      }

      /// <summary>
      /// The enum is marshalled as its underlying int, so a cast such as (Type)15 reaches native
      /// code unchanged even though it has no name here.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_type", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_type(IntPtr obj, Type val);

      /// <summary>
      /// has_type is the separate presence test; this getter reports no presence of its own, only
      /// the number it receives.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_type", CallingConvention = CallingConvention.Cdecl)]
      public static extern Type get_type(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_param", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param(IntPtr obj);
      public static bool has_param(IntPtr obj)
      {
        return _has_param(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_param", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_param", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_sn(IntPtr obj);
      public static bool has_player_sn(IntPtr obj)
      {
        return _has_player_sn(obj) == 1;
      }

      /// <summary>
      /// player_sn is a 32-bit int here, unlike item_sn below.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_new_item", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_new_item(IntPtr obj);
      public static bool has_new_item(IntPtr obj)
      {
        return _has_new_item(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_new_item", CallingConvention = CallingConvention.Cdecl)]
      private static extern void _set_new_item(IntPtr obj, int val);
      /// <summary>
      /// The native side takes an int, so the bool is sent as 1 for true and 0 for false; true
      /// therefore goes out as the same 1 that get_new_item tests for.
      /// </summary>
      public static void set_new_item(IntPtr obj, bool val)
      {
        _set_new_item(obj, (val ? 1 : 0));
      }
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_new_item", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _get_new_item(IntPtr obj);
      /// <summary>
      /// Any native value other than 1, including 2 or -1, is read as false.
      /// </summary>
      public static bool get_new_item(IntPtr obj)
      {
        return _get_new_item(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_item_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item_sn(IntPtr obj);
      public static bool has_item_sn(IntPtr obj)
      {
        return _has_item_sn(obj) == 1;
      }

      /// <summary>
      /// item_sn is a 64-bit long, so values above 2,147,483,647 fit here but would overflow if
      /// narrowed to int.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_item_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_item_sn(IntPtr obj, long val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_item_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern long get_item_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_item_refid", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item_refid(IntPtr obj);
      public static bool has_item_refid(IntPtr obj)
      {
        return _has_item_refid(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_item_refid", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_item_refid(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_item_refid", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_item_refid(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_item", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item(IntPtr obj);
      /// <summary>
      /// Tests the item field of an ItemLog handle, not of an outer Log handle; Log.has_item is a
      /// separate binding for that.
      /// </summary>
      public static bool has_item(IntPtr obj)
      {
        return _has_item(obj) == 1;
      }

      /// <summary>
      /// Returns a raw native pointer, not a managed object; nothing here frees it or ties its
      /// lifetime to obj, and the IntPtr records no type for it.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_item", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr get_item(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_change_count", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_change_count(IntPtr obj);
      public static bool has_change_count(IntPtr obj)
      {
        return _has_change_count(obj) == 1;
      }

      /// <summary>
      /// Signed int with no managed range check, so negative values pass straight through.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_change_count", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_change_count(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_change_count", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_change_count(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_has_player_level", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_level(IntPtr obj);
      public static bool has_player_level(IntPtr obj)
      {
        return _has_player_level(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_set_player_level", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_level(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ItemLog_get_player_level", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_level(IntPtr obj);

      /// <summary>
      /// Empty; every member is static, so instances carry nothing.
      /// </summary>
      public ItemLog()
      {
      }
    }


    /// <summary>
    /// Same handle pattern as ItemLog, for a client action record with an action code and three int
    /// parameters; its native entry points are separate, so ItemLog and ClientAction handles are
    /// not interchangeable even though both are IntPtr.
    /// </summary>
    public class ClientAction {
      /// <summary>
      /// Starts at 1, so zero has no name; get_action can still return it, since a C# enum holds
      /// any int.
      /// </summary>
      public enum Action
      {
        ClickActivity = 1,
        OpenGame = 2,
        CloseGame = 3
      }
      /// <summary>
      /// Returns a handle the caller owns; handing it to ItemLog.Free instead of ClientAction.Free
      /// compiles, since both take IntPtr, but calls the other type's native routine.
      /// </summary>
      [DllImport("libproto", EntryPoint = "create_Proto_Log_ClientAction", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create();
      [DllImport("libproto", EntryPoint = "free_Proto_Log_ClientAction", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free(IntPtr obj);
      [DllImport("libproto", EntryPoint = "clear_Proto_Log_ClientAction", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear(IntPtr obj);
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_Log_ClientAction", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom(IntPtr obj, IntPtr from);
      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse(IntPtr obj, IntPtr buf, int size);
      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
      /// <summary>
      /// Same name as ItemLog.has_player_sn and Log.has_player_sn but bound to another native
      /// routine, so the class qualifier decides which record is read.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_sn(IntPtr obj);
      public static bool has_player_sn(IntPtr obj)
      {
        return _has_player_sn(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_has_action", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_action(IntPtr obj);
      public static bool has_action(IntPtr obj)
      {
        return _has_action(obj) == 1;
      }

      /// <summary>
      /// Marshalled as int; (Action)0 or any value above 3 compiles and goes through unchanged.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_set_action", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_action(IntPtr obj, Action val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_get_action", CallingConvention = CallingConvention.Cdecl)]
      public static extern Action get_action(IntPtr obj);

      /// <summary>
      /// param1 to param3 are three separate optional ints, each with its own has_ test, so one can
      /// be present while the others are absent.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_has_param1", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param1(IntPtr obj);
      public static bool has_param1(IntPtr obj)
      {
        return _has_param1(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_set_param1", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param1(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_get_param1", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param1(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_has_param2", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param2(IntPtr obj);
      public static bool has_param2(IntPtr obj)
      {
        return _has_param2(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_set_param2", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param2(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_get_param2", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param2(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_has_param3", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param3(IntPtr obj);
      public static bool has_param3(IntPtr obj)
      {
        return _has_param3(obj) == 1;
      }

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_set_param3", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param3(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_Log_ClientAction_get_param3", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param3(IntPtr obj);

      public ClientAction()
      {
      }
    }


    /// <summary>
    /// Presence tests for the outer Log record: each passes its handle to a matching native routine
    /// and turns the int result into a bool, true only for exactly 1. They expect a Log handle, not
    /// an ItemLog or ClientAction one.
    /// </summary>
    public static bool has_subid(IntPtr obj)
    {
      return _has_subid(obj) == 1;
    }

    public static bool has_log_time(IntPtr obj)
    {
      return _has_log_time(obj) == 1;
    }

    /// <summary>
    /// Inside Log, an unqualified has_player_sn resolves to this one, so code here must write
    /// ItemLog.has_player_sn or ClientAction.has_player_sn to reach the nested records.
    /// </summary>
    public static bool has_player_sn(IntPtr obj)
    {
      return _has_player_sn(obj) == 1;
    }

    public static bool has_switch_world(IntPtr obj)
    {
      return _has_switch_world(obj) == 1;
    }

    public static bool has_gmcmd(IntPtr obj)
    {
      return _has_gmcmd(obj) == 1;
    }

    public static bool has_level_up(IntPtr obj)
    {
      return _has_level_up(obj) == 1;
    }

    public static bool has_save_player(IntPtr obj)
    {
      return _has_save_player(obj) == 1;
    }

    public static bool has_login(IntPtr obj)
    {
      return _has_login(obj) == 1;
    }

    public static bool has_create_role(IntPtr obj)
    {
      return _has_create_role(obj) == 1;
    }

    public static bool has_group(IntPtr obj)
    {
      return _has_group(obj) == 1;
    }

    /// <summary>
    /// Tests the Log record's item field; ItemLog.has_item is a different binding that tests a
    /// field inside an ItemLog handle.
    /// </summary>
    public static bool has_item(IntPtr obj)
    {
      return _has_item(obj) == 1;
    }

    public static bool has_quest(IntPtr obj)
    {
      return _has_quest(obj) == 1;
    }

    public static bool has_gm(IntPtr obj)
    {
      return _has_gm(obj) == 1;
    }

    public static bool has_mail(IntPtr obj)
    {
      return _has_mail(obj) == 1;
    }

    public static bool has_dungeon(IntPtr obj)
    {
      return _has_dungeon(obj) == 1;
    }

    public static bool has_enter_game(IntPtr obj)
    {
      return _has_enter_game(obj) == 1;
    }

    public static bool has_set_king(IntPtr obj)
    {
      return _has_set_king(obj) == 1;
    }

    public static bool has_sign(IntPtr obj)
    {
      return _has_sign(obj) == 1;
    }

    public static bool has_amount_record(IntPtr obj)
    {
      return _has_amount_record(obj) == 1;
    }

    public static bool has_money_record(IntPtr obj)
    {
      return _has_money_record(obj) == 1;
    }

    public static bool has_honour_record(IntPtr obj)
    {
      return _has_honour_record(obj) == 1;
    }

    public static bool has_star_record(IntPtr obj)
    {
      return _has_star_record(obj) == 1;
    }

    public static bool has_guide_record(IntPtr obj)
    {
      return _has_guide_record(obj) == 1;
    }

    public static bool has_assit(IntPtr obj)
    {
      return _has_assit(obj) == 1;
    }

    public static bool has_client_log(IntPtr obj)
    {
      return _has_client_log(obj) == 1;
    }

    /// <summary>
    /// Takes a Log handle; the nested ClientAction bindings take a ClientAction handle instead, and
    /// IntPtr alone cannot tell the two apart.
    /// </summary>
    public static bool has_client_action(IntPtr obj)
    {
      return _has_client_action(obj) == 1;
    }

    public static bool has_title(IntPtr obj)
    {
      return _has_title(obj) == 1;
    }

    public static bool has_vip(IntPtr obj)
    {
      return _has_vip(obj) == 1;
    }

    public static bool has_activity(IntPtr obj)
    {
      return _has_activity(obj) == 1;
    }

    public static bool has_reg(IntPtr obj)
    {
      return _has_reg(obj) == 1;
    }

    public static bool has_soul(IntPtr obj)
    {
      return _has_soul(obj) == 1;
    }

    public static bool has_card(IntPtr obj)
    {
      return _has_card(obj) == 1;
    }

    public static bool has_monitoring(IntPtr obj)
    {
      return _has_monitoring(obj) == 1;
    }

    public static bool has_order(IntPtr obj)
    {
      return _has_order(obj) == 1;
    }

    public static bool has_rank(IntPtr obj)
    {
      return _has_rank(obj) == 1;
    }

    public static bool has_group_terr(IntPtr obj)
    {
      return _has_group_terr(obj) == 1;
    }

    public static bool has_skybook(IntPtr obj)
    {
      return _has_skybook(obj) == 1;
    }

    public static bool has_day_change(IntPtr obj)
    {
      return _has_day_change(obj) == 1;
    }

    public static bool has_horse(IntPtr obj)
    {
      return _has_horse(obj) == 1;
    }

    public static bool has_imperial_contest(IntPtr obj)
    {
      return _has_imperial_contest(obj) == 1;
    }

    public static bool has_wing(IntPtr obj)
    {
      return _has_wing(obj) == 1;
    }

    public static bool has_godweapon(IntPtr obj)
    {
      return _has_godweapon(obj) == 1;
    }

    public static bool has_reput_record(IntPtr obj)
    {
      return _has_reput_record(obj) == 1;
    }

    public static bool has_kill_player(IntPtr obj)
    {
      return _has_kill_player(obj) == 1;
    }

    public static bool has_borderboss(IntPtr obj)
    {
      return _has_borderboss(obj) == 1;
    }

    public static bool has_achieve(IntPtr obj)
    {
      return _has_achieve(obj) == 1;
    }

    public static bool has_scheduled(IntPtr obj)
    {
      return _has_scheduled(obj) == 1;
    }

    public static bool has_player_vote(IntPtr obj)
    {
      return _has_player_vote(obj) == 1;
    }

    public static bool has_socre_rank(IntPtr obj)
    {
      return _has_socre_rank(obj) == 1;
    }

    public static bool has_king_log(IntPtr obj)
    {
      return _has_king_log(obj) == 1;
    }

    public static bool has_cross1v1(IntPtr obj)
    {
      return _has_cross1v1(obj) == 1;
    }

    public static bool has_cross3v3(IntPtr obj)
    {
      return _has_cross3v3(obj) == 1;
    }

    public static bool has_monthcard(IntPtr obj)
    {
      return _has_monthcard(obj) == 1;
    }

    public static bool has_melee(IntPtr obj)
    {
      return _has_melee(obj) == 1;
    }

    public static bool has_wealth_record(IntPtr obj)
    {
      return _has_wealth_record(obj) == 1;
    }

    public static bool has_spiritual_pulse(IntPtr obj)
    {
      return _has_spiritual_pulse(obj) == 1;
    }

    public static bool has_spirtualpulse_preciousemedicines(IntPtr obj)
    {
      return _has_spirtualpulse_preciousemedicines(obj) == 1;
    }

    public static bool has_change_name(IntPtr obj)
    {
      return _has_change_name(obj) == 1;
    }

    public static bool has_group_fete(IntPtr obj)
    {
      return _has_group_fete(obj) == 1;
    }

    public static bool has_change_groupname(IntPtr obj)
    {
      return _has_change_groupname(obj) == 1;
    }

    public static bool has_borderbossdie(IntPtr obj)
    {
      return _has_borderbossdie(obj) == 1;
    }

    public static bool has_toy(IntPtr obj)
    {
      return _has_toy(obj) == 1;
    }

    /// <summary>
    /// As with every test above, false comes from 0 or any other result than 1, so false alone does
    /// not tell an absent field from an unexpected native code.
    /// </summary>
    public static bool has_riding_alone(IntPtr obj)
    {
      return _has_riding_alone(obj) == 1;
    }
  }

}
