/*
 * Declares managed bindings over native message objects exported by the libproto library, for two
 * records: a game message's details and a god weapon. Each record is an opaque IntPtr handle
 * created by Create, released by Free, and passed as the first argument to every other call, so
 * the handle must stay valid between those two calls. Field access is split into three parts: a
 * private native presence check, public native get and set calls, and managed wrappers that turn
 * the presence result into a bool and copy string bytes out of native memory. Parse and Serialize
 * move a record between a handle and a raw byte buffer. Two enums give fixed integer codes,
 * alongside the details record, that can be stored in its int fields.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
  public partial class GameMessage
  {
    /// <summary>
    /// Static-only binding for one native details record. Methods hold no managed state; all field
    /// values live behind the handle. A usual round trip is Create, then set_* calls, then
    /// Serialize into a caller-owned buffer, and finally Free. Reading is Create, Parse from a
    /// buffer, then a has_* check before each get_*.
    /// </summary>
    public class Details
    {
      /// <summary>
      /// Allocates a new native record and returns its handle. The caller owns the handle and must
      /// pass it to Free once; no managed finalizer releases it.
      /// </summary>
      [DllImport("libproto", EntryPoint = "create_Proto_GameMessage_Details", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create();

      /// <summary>
      /// Releases the native record behind obj. After this call the handle must not be passed to
      /// any other method here, including Free again.
      /// </summary>
      [DllImport("libproto", EntryPoint = "free_Proto_GameMessage_Details", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free(IntPtr obj);
      /// <summary>
      /// Resets the record behind obj in place, so later has_* checks see the cleared state. The
      /// handle itself remains valid and still needs Free.
      /// </summary>
      [DllImport("libproto", EntryPoint = "clear_Proto_GameMessage_Details", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear(IntPtr obj);
      /// <summary>
      /// Copies the contents of the record behind from into the record behind obj. Both handles
      /// must come from this record type's Create, since the native side reads them as the same
      /// layout.
      /// </summary>
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_GameMessage_Details", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom(IntPtr obj, IntPtr from);
      /// <summary>
      /// Fills the record behind obj from size bytes at buf. The caller must pin or allocate buf so
      /// that at least size bytes are readable there. The int result comes straight from the native
      /// side and is not checked or interpreted by this class.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse(IntPtr obj, IntPtr buf, int size);
      /// <summary>
      /// Writes the record behind obj into the caller's buffer, which must have at least size
      /// writable bytes. The int result is returned unchanged, so any length or error meaning must
      /// be handled by the caller.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

      /// <summary>
      /// Native presence checks stay private and return int; the public has_* wrappers below turn
      /// that int into a bool.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_a", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_a(IntPtr obj);

      /// <summary>
      /// The string is passed as a null-terminated UTF-16 wide string, as set by the LPWStr
      /// marshalling, so the native side gets a pointer for the length of the call only.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_a", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_a(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr)] string str);

      /// <summary>
      /// Returns a pointer to the string bytes and writes their byte count into len. It stays
      /// private because the raw pointer is unusable without that length; get_player_a wraps it.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_a", CallingConvention = CallingConvention.Cdecl)]
      private static extern IntPtr _get_player_a(IntPtr obj, ref int len);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_a_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_a_sn(IntPtr obj);

      /// <summary>
      /// Plain int fields bind get and set straight to native calls with no managed wrapper.
      /// Reading a field does not check its presence, so callers use the has_* wrapper when an
      /// unset field must be told apart from a set one.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_a_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_a_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_a_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_a_sn(IntPtr obj);

      /// <summary>
      /// Each player slot (a through d) has the same three fields: a name string, an int sn and an
      /// int camp, each with its own presence check.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_a_camp", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_a_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_a_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_a_camp(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_a_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_a_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_b", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_b(IntPtr obj);

      /// <summary>
      /// Same wide-string marshalling as set_player_a.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_b", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_b(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr)] string str);

      /// <summary>
      /// Same pointer and length contract as _get_player_a.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_b", CallingConvention = CallingConvention.Cdecl)]
      private static extern IntPtr _get_player_b(IntPtr obj, ref int len);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_b_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_b_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_b_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_b_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_b_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_b_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_b_camp", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_b_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_b_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_b_camp(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_b_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_b_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_c", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_c(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_c", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_c(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr)] string str);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_c", CallingConvention = CallingConvention.Cdecl)]
      private static extern IntPtr _get_player_c(IntPtr obj, ref int len);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_c_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_c_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_c_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_c_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_c_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_c_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_c_camp", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_c_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_c_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_c_camp(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_c_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_c_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_d", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_d(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_d", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_d(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr)] string str);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_d", CallingConvention = CallingConvention.Cdecl)]
      private static extern IntPtr _get_player_d(IntPtr obj, ref int len);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_d_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_d_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_d_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_d_sn(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_d_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_d_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_player_d_camp", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_player_d_camp(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_player_d_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_player_d_camp(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_player_d_camp", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_player_d_camp(IntPtr obj);

      /// <summary>
      /// The fields from here to param2 are standalone ints, apart from item_sn, and follow the
      /// same presence, set and get pattern.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_map_id", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_map_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_map_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_map_id(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_map_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_map_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_quest_id", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_quest_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_quest_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_quest_id(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_quest_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_quest_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_npc_id", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_npc_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_npc_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_npc_id(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_npc_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_npc_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_item_id", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_item_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_item_id(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_item_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_item_id(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_item_quality", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item_quality(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_item_quality", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_item_quality(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_item_quality", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_item_quality(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_item_sn", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_item_sn(IntPtr obj);

      /// <summary>
      /// item_sn is the only 64-bit field in this record. Values passed as an int are widened, but
      /// values read back need an Int64 to avoid truncation.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_item_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_item_sn(IntPtr obj, Int64 val);

      /// <summary>
      /// Returns the full 64-bit value. Storing it in an int would drop the upper 32 bits.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_item_sn", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 get_item_sn(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_param", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_param", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_param", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_has_param2", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_param2(IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_set_param2", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_param2(IntPtr obj, int val);

      [DllImport("libproto", EntryPoint = "Proto_GameMessage_Details_get_param2", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_param2(IntPtr obj);


      /// <summary>
      /// Only a native result of exactly 1 counts as present, so 0 and any other value, negative
      /// ones included, give false. The same comparison is used by every has_* wrapper in this
      /// file.
      /// </summary>
      public static bool has_player_a (IntPtr obj)
      {
        return _has_player_a(obj) == 1;
      }
      /// <summary>
      /// Reads the name string in three steps. The native call reports the byte length through len,
      /// those bytes are copied into a managed array, and the array is decoded as UTF-8.
      /// </summary>
      public static string get_player_a (IntPtr obj)
      {
        // len starts at 0 and is overwritten by the native call through the ref parameter.
        int len = 0;
        IntPtr buf = _get_player_a(obj, ref len);
        // The array is sized from the reported byte count, not a character count, so a name of 3
        // two-byte UTF-8 characters gives len 6 and a 6-byte array.
        byte[] bytes = new byte[len];
        // Copying into managed memory before decoding means the returned string does not point
        // into the native buffer behind buf.
        Marshal.Copy(buf, bytes, 0, len);
        // UTF-8 decoding turns the len bytes into characters. With len 0 the array is empty and
        // the result is an empty string.
        return System.Text.Encoding.UTF8.GetString(bytes);
      }
      public static bool has_player_a_sn (IntPtr obj)
      {
        return _has_player_a_sn(obj) == 1;
      }
      public static bool has_player_a_camp (IntPtr obj)
      {
        return _has_player_a_camp(obj) == 1;
      }
      public static bool has_player_b (IntPtr obj)
      {
        return _has_player_b(obj) == 1;
      }
      /// <summary>
      /// Same length, copy and UTF-8 decode sequence as get_player_a, using the player_b field.
      /// </summary>
      public static string get_player_b (IntPtr obj)
      {
        int len = 0;
        IntPtr buf = _get_player_b(obj, ref len);
        byte[] bytes = new byte[len];
        Marshal.Copy(buf, bytes, 0, len);
        return System.Text.Encoding.UTF8.GetString(bytes);
      }
      public static bool has_player_b_sn (IntPtr obj)
      {
        return _has_player_b_sn(obj) == 1;
      }
      public static bool has_player_b_camp (IntPtr obj)
      {
        return _has_player_b_camp(obj) == 1;
      }
      public static bool has_player_c (IntPtr obj)
      {
        return _has_player_c(obj) == 1;
      }
      /// <summary>
      /// Same length, copy and UTF-8 decode sequence as get_player_a, using the player_c field.
      /// </summary>
      public static string get_player_c (IntPtr obj)
      {
        int len = 0;
        IntPtr buf = _get_player_c(obj, ref len);
        byte[] bytes = new byte[len];
        Marshal.Copy(buf, bytes, 0, len);
        return System.Text.Encoding.UTF8.GetString(bytes);
      }
      public static bool has_player_c_sn (IntPtr obj)
      {
        return _has_player_c_sn(obj) == 1;
      }
      public static bool has_player_c_camp (IntPtr obj)
      {
        return _has_player_c_camp(obj) == 1;
      }
      public static bool has_player_d (IntPtr obj)
      {
        return _has_player_d(obj) == 1;
      }
      /// <summary>
      /// Same length, copy and UTF-8 decode sequence as get_player_a, using the player_d field.
      /// </summary>
      public static string get_player_d (IntPtr obj)
      {
        int len = 0;
        IntPtr buf = _get_player_d(obj, ref len);
        byte[] bytes = new byte[len];
        Marshal.Copy(buf, bytes, 0, len);
        return System.Text.Encoding.UTF8.GetString(bytes);
      }
      public static bool has_player_d_sn (IntPtr obj)
      {
        return _has_player_d_sn(obj) == 1;
      }
      public static bool has_player_d_camp (IntPtr obj)
      {
        return _has_player_d_camp(obj) == 1;
      }
      public static bool has_map_id (IntPtr obj)
      {
        return _has_map_id(obj) == 1;
      }
      public static bool has_quest_id (IntPtr obj)
      {
        return _has_quest_id(obj) == 1;
      }
      public static bool has_npc_id (IntPtr obj)
      {
        return _has_npc_id(obj) == 1;
      }
      public static bool has_item_id (IntPtr obj)
      {
        return _has_item_id(obj) == 1;
      }
      public static bool has_item_quality (IntPtr obj)
      {
        return _has_item_quality(obj) == 1;
      }
      /// <summary>
      /// Presence check for the 64-bit item_sn field, which uses the same exact-1 rule as the int
      /// fields.
      /// </summary>
      public static bool has_item_sn (IntPtr obj)
      {
        return _has_item_sn(obj) == 1;
      }
      public static bool has_param (IntPtr obj)
      {
        return _has_param(obj) == 1;
      }
      /// <summary>
      /// Final presence wrapper of the details record. Each private _has_* extern declared above
      /// has one matching public wrapper in this list.
      /// </summary>
      public static bool has_param2 (IntPtr obj)
      {
        return _has_param2(obj) == 1;
      }
    }
    /// <summary>
    /// Integer codes with explicit values. Because the values are fixed rather than positional,
    /// reordering members keeps each code the same. Changing a number, however, changes what an int
    /// read from a record means.
    /// </summary>
    public enum SubType : int
    {
      /// <summary>
      /// Numbering starts at 1, so a zero int field maps to no named member and reads back as a
      /// bare 0.
      /// </summary>
      item_obtained = 1,
      item_use = 2,
      arena_win_streak = 3,
      /// <summary>
      /// No member has the value 4. An int of 4 still casts to this enum but matches no name.
      /// </summary>
      quest_get_item = 5,
      quest_get_npc = 6,
      quest_completed_one = 7,
      quest_completed_many = 8,
      activity_opened = 9,
      king_defence_success = 10,
      riding_alone_level = 11,
      riding_alone_success = 12,
      world_boss_victory = 13,
      world_boss_failed = 14,
      equip_star_to_100 = 15,
      equip_quality_to_yellow = 16,
      equip_quality_to_perfectyellow = 17,
      title_obtain_gold = 18,
      world_boss_first = 19,
      offline_arena_win_streak = 20,
      offline_arena_rank = 21,
      country_vote_begin = 22,
      country_vote_end = 23,
      question_all_right = 24,
      skybook_level_max = 25,
      warlords_end = 26,
      money_tree = 27,
      kill_player = 28,
      add_group_contribution = 29,
      vip_level_up = 30,
      /// <summary>
      /// No member has the value 31. The codes jump from 30 to 32.
      /// </summary>
      kill_boss_npc = 32,
      provender_intercept = 33,
      group_territory_occupy = 34,
      provender_escort = 35,
      warlords_combo = 36,
      king_login = 37,
      king_logout = 38,
      king_giftbag = 39,
      king_delcarewar = 40,
      king_publish_quest = 41,
      horse_advance = 42,
      obtain_soul = 43,
      imperial_contest_first = 44,
      wing_advance = 45,
      group_territory_first = 46,
      god_weapon_levelup = 47,
      country_war_crystal_die = 48,
      country_war_op_die = 49,
      country_war_begin = 50,
      country_war_end = 51,
      country_melee_begin = 52,
      country_melee_end = 53,
      country_melee_golem_occupy = 54,
      luck_red_envelope = 55,
      redenvelope_num = 56,
      /// <summary>
      /// The highest code is 57. Adding a new member needs a value not already used above.
      /// </summary>
      redenvelope_open = 57,
    }
    /// <summary>
    /// A second code set that also starts at 1 and runs without gaps up to 7.
    /// </summary>
    public enum Type : int
    {
      Player = 1,
      System = 2,
      Map = 3,
      MapHelp = 4,
      Event = 5,
      SubEvent = 6,
      Group = 7,
    }
  }

  /// <summary>
  /// Static-only binding for the native god weapon record. It follows the same handle lifetime and
  /// Create, Parse, Serialize and Free order as the details record. One field here is reached by
  /// pointer instead of by value.
  /// </summary>
  public class GodWeapon
  {
    /// <summary>
    /// Returns a new handle owned by the caller, which must later be passed to Free exactly once.
    /// </summary>
    [DllImport("libproto", EntryPoint = "create_Proto_GodWeapon", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create();

    /// <summary>
    /// Releases the native record. The handle is invalid afterwards.
    /// </summary>
    [DllImport("libproto", EntryPoint = "free_Proto_GodWeapon", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    /// <summary>
    /// Resets the fields in place while keeping the handle allocated.
    /// </summary>
    [DllImport("libproto", EntryPoint = "clear_Proto_GodWeapon", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    /// <summary>
    /// The from handle must also come from this class's Create.
    /// </summary>
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_GodWeapon", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    /// <summary>
    /// buf must hold at least size readable bytes. The native status result is passed back
    /// unchanged.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    /// <summary>
    /// buf must have room for at least size bytes. The result is not checked here.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Same private int presence pattern as the details record; public bool wrappers follow below.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_has_refid", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_refid(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_set_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_refid(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_get_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_refid(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_has_step", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_step(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_set_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_step(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_get_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_step(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_has_luckyvalue", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_luckyvalue(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_set_luckyvalue", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_luckyvalue(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_get_luckyvalue", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_luckyvalue(IntPtr obj);

    /// <summary>
    /// Presence check for the one field that is exposed only by pointer.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_has_soul_stone", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_soul_stone(IntPtr obj);

    /// <summary>
    /// Returns a native pointer instead of a copied value, and no setter is bound for this field.
    /// The pointer is not copied or released by this class.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_get_soul_stone", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_soul_stone(IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_has_cd", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_cd(IntPtr obj);

    /// <summary>
    /// cd is a plain int field, set directly on the native record like refid, step and luckyvalue.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_set_cd", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_cd(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint = "Proto_GodWeapon_get_cd", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_cd(IntPtr obj);


    /// <summary>
    /// Present only when the native result is exactly 1, as with every has_* wrapper in this class.
    /// </summary>
    public static bool has_refid (IntPtr obj)
    {
      return _has_refid(obj) == 1;
    }
    public static bool has_step (IntPtr obj)
    {
      return _has_step(obj) == 1;
    }
    public static bool has_luckyvalue (IntPtr obj)
    {
      return _has_luckyvalue(obj) == 1;
    }
    /// <summary>
    /// Tells whether the pointer field is set before get_soul_stone is called; it uses the same
    /// exact-1 rule.
    /// </summary>
    public static bool has_soul_stone (IntPtr obj)
    {
      return _has_soul_stone(obj) == 1;
    }
    public static bool has_cd (IntPtr obj)
    {
      // Last presence wrapper. It is paired with _has_cd and follows the same exact-1 rule.
      return _has_cd(obj) == 1;
    }
  }
}
