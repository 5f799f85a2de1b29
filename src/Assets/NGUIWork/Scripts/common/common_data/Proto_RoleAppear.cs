/*
 * Declares the C# bindings to the native "libproto" library for four message types: RoleAppear,
 * RoomEscapeData, RoomEscapeRank and SN. Every member is static and works on an opaque IntPtr
 * handle, so the nested classes hold no managed state, and their public constructors play no part
 * in any call. A typical pass takes a handle from Create, fills it with Parse or reads it back
 * with Serialize, queries fields through has_/get_ pairs, and ends with Free. Scalar fields come
 * back as int or float. Nested and repeated message fields come back as further IntPtr handles.
 * Boolean results are built on the managed side by comparing a native int with 1.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    /// <summary>
    /// Binds the RoleAppear message. Each field is exposed as a has_ check plus a get_ reader, and
    /// there are no setters, so from C# this type can only be filled through Parse or CopyFrom.
    /// Every call needs an obj handle of this type.
    /// </summary>
    public class RoleAppear
    {
        /// <summary>
        /// Holds nothing. Every member below is static and takes the handle explicitly, so creating
        /// an instance gives no access to a message.
        /// </summary>
        public RoleAppear() {}

        /// <summary>
        /// Binds create_Proto_RoleAppear. The returned IntPtr is the kind of value that every obj
        /// parameter in this class expects.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_RoleAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        /// <summary>
        /// The Cdecl convention on every import here must match how the native exports are built.
        /// On 32-bit x86 a mismatch leaves the stack unbalanced after each call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_RoleAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        /// <summary>
        /// Clear and CopyFrom take handles only. Nothing on the managed side checks that obj and
        /// from are non-zero or refer to the same message type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_RoleAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_RoleAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
  
        /// <summary>
        /// buf is a raw pointer, so the caller must pass unmanaged or pinned memory that holds at
        /// least size bytes. The native int result is returned unchanged, with no check or
        /// exception on this side.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Uses the same buffer contract as Parse. The caller owns buf and its size, and the int
        /// result is passed back untouched for the caller to interpret.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// The native presence check returns an int rather than a bool. The private extern is
        /// wrapped so the int-to-bool rule lives in one place.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_name(IntPtr obj);
        /// <summary>
        /// Returns true only when the native value is exactly 1. Any other value, such as 0, 2 or
        /// -1, gives false, and the same strict test is repeated in every has_ wrapper below.
        /// </summary>
        public static bool has_name(IntPtr obj)
        {
            return _has_name(obj) == 1;
        }

        /// <summary>
        /// The native side returns a pointer to the string bytes and reports their count through
        /// len. The two results must be used together because the bytes are not read up to a
        /// terminator.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_name(IntPtr obj, ref int len);
        /// <summary>
        /// Builds the string in two steps. The native call reports both a pointer and a byte count,
        /// the bytes are then copied into a managed array of exactly that length, and the array is
        /// decoded as UTF-8. Decoding works on the copied array, not on the native memory.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            // Starts at 0 and is overwritten by the native call through ref. The value left here
            // decides how many bytes are read.
            int len = 0;
            IntPtr ptr = _get_name(obj, ref len);
            // The array is sized to the reported byte count, not the character count. For example,
            // two characters of three UTF-8 bytes each give len 6, a 6-byte array and a
            // 2-character string.
            byte[] s = new byte[len];
            // Copies exactly len bytes from ptr. Any zero byte inside that range is copied too and
            // ends up in the string as a '\0' character.
            Marshal.Copy(ptr, s, 0, len);
            // Encoding.UTF8 substitutes the replacement character for invalid byte sequences
            // instead of throwing, so malformed input still produces a string.
            string str = System.Text.Encoding.UTF8.GetString(s);
            return str;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_sn(IntPtr obj);
        public static bool has_sn(IntPtr obj)
        {
            return _has_sn(obj) == 1;
        }

        /// <summary>
        /// Returns the native value directly and does not consult has_sn. A caller that must tell
        /// an unset field from one set to a default value should call has_sn first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_apprid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_apprid(IntPtr obj);
        public static bool has_apprid(IntPtr obj)
        {
            return _has_apprid(obj) == 1;
        }

        /// <summary>
        /// Follows the same pattern as get_sn: a plain int from native code, with no presence check
        /// and no conversion on the managed side.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_apprid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_apprid(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_type", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_type(IntPtr obj);
        public static bool has_type(IntPtr obj)
        {
            return _has_type(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_type(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_gender", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_gender(IntPtr obj);
        public static bool has_gender(IntPtr obj)
        {
            return _has_gender(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_gender", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_gender(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_occupation", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_occupation(IntPtr obj);
        public static bool has_occupation(IntPtr obj)
        {
            return _has_occupation(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_occupation", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_occupation(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_level(IntPtr obj);
        public static bool has_level(IntPtr obj)
        {
            return _has_level(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp(IntPtr obj);
        public static bool has_camp(IntPtr obj)
        {
            return _has_camp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_movedata", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_movedata(IntPtr obj);
        public static bool has_movedata(IntPtr obj)
        {
            return _has_movedata(obj) == 1;
        }

        /// <summary>
        /// movedata is read as a plain int like the other scalar fields. Any meaning packed into it
        /// is not interpreted here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_movedata", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_movedata(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_maxhp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_maxhp(IntPtr obj);
        public static bool has_maxhp(IntPtr obj)
        {
            return _has_maxhp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_maxhp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_maxhp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_hp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_hp(IntPtr obj);
        public static bool has_hp(IntPtr obj)
        {
            return _has_hp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_hp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_hp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_speed", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_speed(IntPtr obj);
        public static bool has_speed(IntPtr obj)
        {
            return _has_speed(obj) == 1;
        }

        /// <summary>
        /// The float return type must match the native export exactly. Declaring it as int would
        /// misread the returned value instead of converting it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_speed", CallingConvention = CallingConvention.Cdecl)]
        public static extern float get_speed(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_state", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_state(IntPtr obj);
        public static bool has_state(IntPtr obj)
        {
            return _has_state(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_state", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_state(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_refid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_refid(IntPtr obj);
        public static bool has_refid(IntPtr obj)
        {
            return _has_refid(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_refid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_refid(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_x", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_x(IntPtr obj);
        public static bool has_x(IntPtr obj)
        {
            return _has_x(obj) == 1;
        }

        /// <summary>
        /// x and y are read as separate float calls, so reading a position takes two native calls,
        /// each with its own presence check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_x", CallingConvention = CallingConvention.Cdecl)]
        public static extern float get_x(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_y", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_y(IntPtr obj);
        public static bool has_y(IntPtr obj)
        {
            return _has_y(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_y", CallingConvention = CallingConvention.Cdecl)]
        public static extern float get_y(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_moving", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_moving(IntPtr obj);
        public static bool has_moving(IntPtr obj)
        {
            return _has_moving(obj) == 1;
        }

        /// <summary>
        /// Unlike most getters, the value itself is an int that is turned into a bool in the
        /// wrapper.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_moving", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_moving(IntPtr obj);
        /// <summary>
        /// The field value, not just its presence, goes through the == 1 test, so a native value of
        /// 2 reads as false. has_moving answers a different question: whether the field is set at
        /// all.
        /// </summary>
        public static bool get_moving(IntPtr obj)
        {
            return _get_moving(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_dest_x", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_dest_x(IntPtr obj);
        public static bool has_dest_x(IntPtr obj)
        {
            return _has_dest_x(obj) == 1;
        }

        /// <summary>
        /// dest_x and dest_y are read independently of moving. Nothing here ties the destination to
        /// the moving flag.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_dest_x", CallingConvention = CallingConvention.Cdecl)]
        public static extern float get_dest_x(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_dest_y", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_dest_y(IntPtr obj);
        public static bool has_dest_y(IntPtr obj)
        {
            return _has_dest_y(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_dest_y", CallingConvention = CallingConvention.Cdecl)]
        public static extern float get_dest_y(IntPtr obj);

        /// <summary>
        /// Count of the repeated equip field. Indexes passed to get_equip are forwarded unchanged,
        /// so callers keep them within 0 to equip_size - 1.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_size_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern int equip_size(IntPtr obj);

        /// <summary>
        /// Returns an IntPtr to the added element, not a RoleAppear handle. The element's fields
        /// are read or written through the functions of its own message type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_add_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_equip(IntPtr obj);

        /// <summary>
        /// Reads one element of the repeated equip field by index. There is no managed-side bounds
        /// check, and the handle returned is of the element's type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_equip(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_buff", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_buff(IntPtr obj);
        public static bool has_buff(IntPtr obj)
        {
            return _has_buff(obj) == 1;
        }

        /// <summary>
        /// buff is a nested message, so this returns a handle rather than a value. Checking
        /// has_buff first tells whether the sub-message is actually set.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_buff", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_buff(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_title(IntPtr obj);
        public static bool has_title(IntPtr obj)
        {
            return _has_title(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_title", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_title(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_vip", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_vip(IntPtr obj);
        public static bool has_vip(IntPtr obj)
        {
            return _has_vip(obj) == 1;
        }

        /// <summary>
        /// vip, group, horse and toy are also nested messages returned as IntPtr. Their fields are
        /// reached through their own types' functions, not through RoleAppear.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_vip", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_vip(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_group", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group(IntPtr obj);
        public static bool has_group(IntPtr obj)
        {
            return _has_group(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_group", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_group(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_official_position", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_official_position(IntPtr obj);
        public static bool has_official_position(IntPtr obj)
        {
            return _has_official_position(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_official_position", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_official_position(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_temp_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_temp_camp(IntPtr obj);
        public static bool has_temp_camp(IntPtr obj)
        {
            return _has_temp_camp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_temp_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_temp_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_horse", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_horse(IntPtr obj);
        public static bool has_horse(IntPtr obj)
        {
            return _has_horse(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_horse", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_horse(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_wing", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_wing(IntPtr obj);
        public static bool has_wing(IntPtr obj)
        {
            return _has_wing(obj) == 1;
        }

        /// <summary>
        /// wing is an int field, while its equipped state is held in the separate boolean field
        /// wing_equiped.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_wing", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_wing(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_wing_equiped", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_wing_equiped(IntPtr obj);
        public static bool has_wing_equiped(IntPtr obj)
        {
            return _has_wing_equiped(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_wing_equiped", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_wing_equiped(IntPtr obj);
        /// <summary>
        /// Converts the field value with the same strict == 1 rule as get_moving, so only a native
        /// 1 reads as true.
        /// </summary>
        public static bool get_wing_equiped(IntPtr obj)
        {
            return _get_wing_equiped(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_godweapon", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_godweapon(IntPtr obj);
        public static bool has_godweapon(IntPtr obj)
        {
            return _has_godweapon(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_godweapon", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_godweapon(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_king_attired", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_king_attired(IntPtr obj);
        public static bool has_king_attired(IntPtr obj)
        {
            return _has_king_attired(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_king_attired", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_king_attired(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_first_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_first_camp(IntPtr obj);
        public static bool has_first_camp(IntPtr obj)
        {
            return _has_first_camp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_first_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_first_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_toy", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_toy(IntPtr obj);
        public static bool has_toy(IntPtr obj)
        {
            return _has_toy(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_toy", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_toy(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_has_soul_equip", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_soul_equip(IntPtr obj);
        public static bool has_soul_equip(IntPtr obj)
        {
            return _has_soul_equip(obj) == 1;
        }

        /// <summary>
        /// soul_equip is a single int, unlike the repeated equip field, which has a size, add and
        /// indexed get.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoleAppear_get_soul_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_soul_equip(IntPtr obj);
    }

    /// <summary>
    /// Binds RoomEscapeData, which has three int fields: finish_level, total_use_time and
    /// last_level_use_time. It uses the same handle, lifecycle and has_/get_ pattern as RoleAppear,
    /// with no setters.
    /// </summary>
    public class RoomEscapeData
    {
        /// <summary>
        /// Holds nothing. All members are static and take the handle as obj.
        /// </summary>
        public RoomEscapeData() {}

        [DllImport("libproto", EntryPoint = "create_Proto_RoomEscapeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_RoomEscapeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_RoomEscapeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_RoomEscapeData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
  
        /// <summary>
        /// Uses the same buffer contract as the other Parse bindings: the caller supplies pinned or
        /// unmanaged memory of at least size bytes and interprets the int result.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_has_finish_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_finish_level(IntPtr obj);
        public static bool has_finish_level(IntPtr obj)
        {
            return _has_finish_level(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_get_finish_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_finish_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_has_total_use_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_total_use_time(IntPtr obj);
        public static bool has_total_use_time(IntPtr obj)
        {
            return _has_total_use_time(obj) == 1;
        }

        /// <summary>
        /// The time values are returned as raw ints. Their unit is not converted or checked here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_get_total_use_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_total_use_time(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_has_last_level_use_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_last_level_use_time(IntPtr obj);
        public static bool has_last_level_use_time(IntPtr obj)
        {
            return _has_last_level_use_time(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeData_get_last_level_use_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_last_level_use_time(IntPtr obj);
    }

    /// <summary>
    /// Binds RoomEscapeRank, whose only field is the repeated rank_info. Reading it follows a
    /// count-then-index pattern with rank_info_size and get_rank_info.
    /// </summary>
    public class RoomEscapeRank
    {
        public RoomEscapeRank() {}

        [DllImport("libproto", EntryPoint = "create_Proto_RoomEscapeRank", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_RoomEscapeRank", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_RoomEscapeRank", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_RoomEscapeRank", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
  
        /// <summary>
        /// Parse fills the repeated list from the buffer. Afterwards rank_info_size gives how many
        /// elements can be read.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeRank_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeRank_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Element count for the repeated rank_info field. Valid indexes for get_rank_info run from
        /// 0 to this value minus 1.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeRank_size_rank_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern int rank_info_size(IntPtr obj);

        /// <summary>
        /// Returns a handle to the added element. The element's own type supplies the functions
        /// that fill it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeRank_add_rank_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_rank_info(IntPtr obj);

        /// <summary>
        /// The index is passed through without a managed-side range check. Each result is an
        /// element handle, not a RoomEscapeRank handle.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_RoomEscapeRank_get_rank_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_rank_info(IntPtr obj, int index);
    }

    /// <summary>
    /// Binds SN, the only message in this file with a setter. It can be built on the managed side
    /// with Create, set_sn and Serialize, rather than only read after Parse.
    /// </summary>
    public class SN
    {
        public SN() {}

        [DllImport("libproto", EntryPoint = "create_Proto_SN", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_SN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_SN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_SN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
  
        [DllImport("libproto", EntryPoint = "Proto_SN_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_SN_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Uses the same strict == 1 presence rule as the other has_ wrappers.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SN_has_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_sn(IntPtr obj);
        public static bool has_sn(IntPtr obj)
        {
            return _has_sn(obj) == 1;
        }

        /// <summary>
        /// Writes the int field directly through the handle. This is the only write path for a
        /// scalar field among the bindings here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SN_set_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_sn(IntPtr obj, int val);

        /// <summary>
        /// Returns the native int without checking has_sn. Callers that must distinguish an unset
        /// value call has_sn first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SN_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);
    }
}
