/*
 * Exposes two message types held in native memory by the "libproto" library to C#: HorseTrain,
 * nested in DBHorse, and DBPlayer. Each object is an opaque IntPtr handle. Create makes a handle,
 * every accessor takes that handle as its first argument, and Free ends its use. Raw native
 * presence flags are ints, and public wrappers turn them into bools. DBPlayer's two string fields
 * are copied out of native memory as a byte span and decoded as UTF-8. HorseTrain has a setter for
 * each of its thirteen int fields, while DBPlayer declares getters and presence checks only.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security;

public partial class Proto
{
    public partial class DBHorse
    {
        /// <summary>
        /// Holds no instance state; every member is static and works only on the handle passed in.
        /// Each of the thirteen int fields follows the same pattern: a private raw presence import,
        /// a public setter, a public getter and a bool presence wrapper further down.
        /// </summary>
        public class HorseTrain
        {
            /// <summary>
            /// Returns a new native handle that the caller owns until it is passed to Free. The
            /// result is not checked against IntPtr.Zero here.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_DBHorse_HorseTrain", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// After this call the handle must not be passed to any other method here, including
            /// Free again, since nothing on the C# side tracks whether it was released.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_DBHorse_HorseTrain", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Acts on a handle that already exists and is called with it in place, unlike Free,
            /// which ends the handle's use.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_DBHorse_HorseTrain", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// Both arguments are untyped IntPtr values, so the compiler will not stop a handle of
            /// another message type, such as a DBPlayer, from being passed to this
            /// HorseTrain-specific entry point.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_DBHorse_HorseTrain", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// buf is a raw unmanaged pointer and size is its byte count. A managed array must
            /// therefore be pinned, or the bytes placed in memory from Marshal.AllocHGlobal, so the
            /// address stays fixed for the whole call. The int result is handed back unchanged,
            /// with no check in C#.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// size is the capacity of buf in bytes, and the same pinning rule as Parse applies.
            /// The int result is returned unchecked, so callers must interpret it themselves.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

/// <summary>
/// Kept private because it returns the native int flag. Callers use the has_max_hp wrapper, which
/// turns it into a bool.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_max_hp", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_max_hp(IntPtr obj);
/// <summary>
/// Takes a 32-bit signed int, so each of these fields holds values from int.MinValue to
/// int.MaxValue as seen from C#.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_max_hp", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_max_hp(IntPtr obj, int val);
/// <summary>
/// Returns whatever int the native side holds for the field. Callers who need to tell an unset
/// field from a stored value must check has_max_hp first.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_max_hp", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_max_hp(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_atk", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_atk(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_def", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_def", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_def(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_def", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_hit", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_hit(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_hit", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_hit(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_hit", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_hit(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_dodge", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_dodge(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_dodge", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_dodge(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_dodge", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_dodge(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_crit", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_crit(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_crit", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_crit(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_crit", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_crit(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_crit_avoid", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_crit_avoid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_crit_avoid", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_crit_avoid(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_crit_avoid", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_crit_avoid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_wind_atk", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_wind_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_wind_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_wind_atk(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_wind_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_wind_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_thunder_atk", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_thunder_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_thunder_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_thunder_atk(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_thunder_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_thunder_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_fire_atk", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_fire_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_fire_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_fire_atk(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_fire_atk", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_fire_atk(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_wind_def", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_wind_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_wind_def", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_wind_def(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_wind_def", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_wind_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_thunder_def", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_thunder_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_thunder_def", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_thunder_def(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_thunder_def", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_thunder_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_has_fire_def", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_fire_def(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_set_fire_def", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_fire_def(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_DBHorse_HorseTrain_get_fire_def", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_fire_def(IntPtr obj);

/// <summary>
/// Only an exact 1 counts as present. A native result of 0, 2 or -1 all give false, so any nonzero
/// value other than 1 is not treated as true.
/// </summary>
public static bool has_max_hp(IntPtr obj){ return _has_max_hp(obj) == 1; }

public static bool has_atk(IntPtr obj){ return _has_atk(obj) == 1; }

public static bool has_def(IntPtr obj){ return _has_def(obj) == 1; }

public static bool has_hit(IntPtr obj){ return _has_hit(obj) == 1; }

public static bool has_dodge(IntPtr obj){ return _has_dodge(obj) == 1; }

public static bool has_crit(IntPtr obj){ return _has_crit(obj) == 1; }

public static bool has_crit_avoid(IntPtr obj){ return _has_crit_avoid(obj) == 1; }

public static bool has_wind_atk(IntPtr obj){ return _has_wind_atk(obj) == 1; }

public static bool has_thunder_atk(IntPtr obj){ return _has_thunder_atk(obj) == 1; }

public static bool has_fire_atk(IntPtr obj){ return _has_fire_atk(obj) == 1; }

public static bool has_wind_def(IntPtr obj){ return _has_wind_def(obj) == 1; }

public static bool has_thunder_def(IntPtr obj){ return _has_thunder_def(obj) == 1; }

public static bool has_fire_def(IntPtr obj){ return _has_fire_def(obj) == 1; }
        }

    }

    /// <summary>
    /// A second message type with the same handle lifecycle as HorseTrain (Create, Free, Clear,
    /// CopyFrom, Parse, Serialize). Its field getters come in four kinds: int values, one uint
    /// value, UTF-8 strings, and IntPtr handles to nested objects.
    /// </summary>
    public class DBPlayer
    {
        [DllImport("libproto", EntryPoint = "create_Proto_DBPlayer", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_DBPlayer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_DBPlayer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_DBPlayer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Same buffer contract as HorseTrain.Parse: an unmanaged pointer plus a byte count, with
        /// the int result passed back unchecked.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBPlayer_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// size is the capacity of the unmanaged buffer, and the result is returned as is.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBPlayer_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

/// <summary>
/// Private raw flag, exposed as a bool by has_sn.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_sn", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_sn(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_sn", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_sn(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_name", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_name(IntPtr obj);
/// <summary>
/// Returns a pointer to the name's bytes and writes their count into len. It stays private because
/// the public get_name turns the pointer and length into a managed string.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_name", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr _get_name(IntPtr obj, ref int len);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_account", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_account(IntPtr obj);
/// <summary>
/// Same pointer-plus-length contract as _get_name, wrapped by the public get_account.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_account", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr _get_account(IntPtr obj, ref int len);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_apprid", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_apprid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_apprid", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_apprid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_netid", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_netid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_netid", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_netid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_groupsn", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_groupsn(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_groupsn", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_groupsn(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_amount", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_amount(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_amount", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_amount(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_base", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_base(IntPtr obj);
/// <summary>
/// Returns a handle to a nested object rather than a value. This code never passes such a handle to
/// Free, and the handle is untyped, so the caller must pick the matching wrapper to read it.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_base", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_base(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_equip", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_equip(IntPtr obj);
/// <summary>
/// Like get_base, this returns an untyped nested handle. Every IntPtr getter that follows works the
/// same way.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_equip", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_equip(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_item", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_item(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_item(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_storehouse", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_storehouse(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_storehouse", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_storehouse(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_skill", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_skill(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_skill", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_skill(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_buff", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_buff(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_buff", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_buff(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_quest", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_quest(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_quest", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_quest(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_stars", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_stars(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_stars", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_stars(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_soul", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_soul(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_soul", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_soul(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_ext", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_ext(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_ext", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_ext(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_relation", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_relation(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_relation", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_relation(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_create_time", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_create_time(IntPtr obj);
/// <summary>
/// The only uint field. A stored value such as 3000000000 reads back as a positive number here,
/// where an int return would have wrapped it to a negative one.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_create_time", CallingConvention = CallingConvention.Cdecl)]
public static extern uint get_create_time(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_has_clothes_store", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_clothes_store(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_DBPlayer_get_clothes_store", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_clothes_store(IntPtr obj);

/// <summary>
/// A field counts as present only when the native result is exactly 1.
/// </summary>
public static bool has_sn(IntPtr obj){ return _has_sn(obj) == 1; }

public static bool has_name(IntPtr obj){ return _has_name(obj) == 1; }
/// <summary>
/// Turns the native pointer and byte count from _get_name into a managed string. The string's
/// length comes from l and not from a terminating zero byte.
/// </summary>
public static string get_name(IntPtr obj){
// Starts at 0 and is overwritten by the native call through the ref argument. It then holds the
// number of bytes to copy.
int l = 0;
IntPtr o = _get_name(obj, ref l);
// Sized to the exact byte count, so the buffer holds the name's bytes and nothing else.
byte[] b = new byte[l];
// Copies the native bytes into managed memory before decoding. The returned string therefore does
// not depend on the native buffer once this method returns.
Marshal.Copy(o, b, 0, l);
// l counts bytes, not characters. For example, a three-character name whose middle character is é
// gives l = 4, because é takes two UTF-8 bytes, and decodes back to three characters.
return Encoding.UTF8.GetString(b);
}

/// <summary>
/// Presence wrapper for the account string. It follows the same exact-1 rule as the other has_
/// wrappers.
/// </summary>
public static bool has_account(IntPtr obj){ return _has_account(obj) == 1; }
/// <summary>
/// Same steps as get_name: read the pointer and byte count, copy exactly that many bytes, then
/// decode them as UTF-8.
/// </summary>
public static string get_account(IntPtr obj){
int l = 0;
IntPtr o = _get_account(obj, ref l);
byte[] b = new byte[l];
Marshal.Copy(o, b, 0, l);
return Encoding.UTF8.GetString(b);
}

/// <summary>
/// Presence wrappers for the plain int fields apprid, netid, groupsn and amount, read alongside the
/// public int getters above.
/// </summary>
public static bool has_apprid(IntPtr obj){ return _has_apprid(obj) == 1; }

public static bool has_netid(IntPtr obj){ return _has_netid(obj) == 1; }

public static bool has_groupsn(IntPtr obj){ return _has_groupsn(obj) == 1; }

public static bool has_amount(IntPtr obj){ return _has_amount(obj) == 1; }

/// <summary>
/// Presence wrappers for the nested-object fields from base through relation, plus clothes_store.
/// Checking one before its getter tells an absent field from one that is present.
/// </summary>
public static bool has_base(IntPtr obj){ return _has_base(obj) == 1; }

public static bool has_equip(IntPtr obj){ return _has_equip(obj) == 1; }

public static bool has_item(IntPtr obj){ return _has_item(obj) == 1; }

public static bool has_storehouse(IntPtr obj){ return _has_storehouse(obj) == 1; }

public static bool has_skill(IntPtr obj){ return _has_skill(obj) == 1; }

public static bool has_buff(IntPtr obj){ return _has_buff(obj) == 1; }

public static bool has_quest(IntPtr obj){ return _has_quest(obj) == 1; }

public static bool has_stars(IntPtr obj){ return _has_stars(obj) == 1; }

public static bool has_soul(IntPtr obj){ return _has_soul(obj) == 1; }

public static bool has_ext(IntPtr obj){ return _has_ext(obj) == 1; }

public static bool has_relation(IntPtr obj){ return _has_relation(obj) == 1; }

/// <summary>
/// Presence check for the uint creation time, with the same exact-1 rule.
/// </summary>
public static bool has_create_time(IntPtr obj){ return _has_create_time(obj) == 1; }

/// <summary>
/// The last presence wrapper. It pairs with get_clothes_store, which also returns an untyped nested
/// handle.
/// </summary>
public static bool has_clothes_store(IntPtr obj){ return _has_clothes_store(obj) == 1; }
    }
}
