/*
 * Binds the GroupInfo message to libproto so that a group's serial number, name, level, fight
 * value, notice, money, member lists, join settings, activity flag and rename time can be read and
 * written through an opaque IntPtr handle from Create. Integers pass straight through as int or
 * uint, and booleans cross the boundary as 1 or 0. Strings are sent as UTF-16 but read back as a
 * byte pointer plus a length, which is decoded as UTF-8 in managed code. The online and offline
 * member lists are reached by size, add and indexed get calls, each of which returns an IntPtr for
 * an element.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public class GroupInfo
    {
        #region create free clear copy function

        /// <summary>
        /// The handle returned here is the obj argument for every other member, including Clear,
        /// CopyFrom and Free.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_GroupInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_GroupInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_GroupInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        #endregion

        #region parser function

        /// <summary>
        /// size is the byte count available at buf, and the int result is returned from the native
        /// side unchanged, with no check in C#.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        #endregion

        #region extern function

        /// <summary>
        /// This extern is private because the public has_sn wrapper converts its int result to
        /// bool, and with no EntryPoint it binds to an export with this exact name.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_sn(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_name(IntPtr obj);

        /// <summary>
        /// LPWStr marshals the string as a null-terminated UTF-16 buffer for the duration of the
        /// call, so the native side receives wide characters, whereas get_name decodes UTF-8 bytes.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

        /// <summary>
        /// Returns the address of the name's bytes and writes their count into len, and the public
        /// get_name does the copying and decoding.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr Proto_GroupInfo_get_name(IntPtr obj, ref int len);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_level(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_level(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_fight_value(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_fight_value(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_fight_value(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_notice(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_notice", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_notice(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr Proto_GroupInfo_get_notice(IntPtr obj, ref int len);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_money(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_money", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_money(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_money", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_money(IntPtr obj);

        /// <summary>
        /// The export is Proto_GroupInfo_size_online_member, and the C# name reorders it to
        /// online_member_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_size_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern int online_member_size(IntPtr obj);

        /// <summary>
        /// Returns an IntPtr for the entry just added, and nothing in this class wraps or frees
        /// that pointer.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_add_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_online_member(IntPtr obj);

        /// <summary>
        /// index is forwarded with no range check in C#, and online_member_size reports how many
        /// entries there are.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_online_member(IntPtr obj, int index);

        /// <summary>
        /// The offline list mirrors the online one, with size, add and indexed get all keyed by the
        /// same obj handle.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_size_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern int offline_member_size(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_add_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_offline_member(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_offline_member(IntPtr obj, int index);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_passive_join_allowed(IntPtr obj);

        /// <summary>
        /// This extern is private because the native flag is an int, and the public bool
        /// set_passive_join_allowed supplies the 1 or 0.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern void Proto_GroupInfo_set_passive_join_allowed(IntPtr obj, int val);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_get_passive_join_allowed(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_passive_join_min_player_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_passive_join_min_player_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_passive_join_min_player_level(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_passive_join_min_player_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_passive_join_min_player_level(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_act_flag(IntPtr obj);

        /// <summary>
        /// Returns a pointer rather than a value, and no setter is bound for this field in this
        /// class.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_act_flag", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_act_flag(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupInfo_has_changename_time(IntPtr obj);

        /// <summary>
        /// The value is carried as uint in both directions, matching get_changename_time below.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_set_changename_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_changename_time(IntPtr obj, uint val);

        [DllImport("libproto", EntryPoint = "Proto_GroupInfo_get_changename_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint get_changename_time(IntPtr obj);

        #endregion

        #region public function

        /// <summary>
        /// Each has_ wrapper below returns true only when its export returns exactly 1.
        /// </summary>
        public static bool has_sn(IntPtr obj)
        {
            return Proto_GroupInfo_has_sn(obj) == 1;
        }

        public static bool has_name(IntPtr obj)
        {
            return Proto_GroupInfo_has_name(obj) == 1;
        }

        /// <summary>
        /// Asks the native side for the name's address and byte length, copies exactly len bytes
        /// into a managed array and decodes them as UTF-8. For example, a name of three 3-byte
        /// UTF-8 characters reports len 9 and returns a 3-character string.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            // len starts at 0 and is overwritten through ref by the native call.
            int len = 0;
            IntPtr ret = Proto_GroupInfo_get_name(obj, ref len);
            byte[] buf = new byte[len];
            Marshal.Copy(ret, buf, 0, len);
            // Decoding stops at len, so the bytes need not be null-terminated.
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_level(IntPtr obj)
        {
            return Proto_GroupInfo_has_level(obj) == 1;
        }

        public static bool has_fight_value(IntPtr obj)
        {
            return Proto_GroupInfo_has_fight_value(obj) == 1;
        }

        public static bool has_notice(IntPtr obj)
        {
            return Proto_GroupInfo_has_notice(obj) == 1;
        }

        /// <summary>
        /// Follows the same steps as get_name: the native side gives a pointer and a byte length,
        /// the bytes are copied, then decoded as UTF-8. The returned string is built from the
        /// managed copy, not from the native buffer.
        /// </summary>
        public static string get_notice(IntPtr obj)
        {
            int len = 0;
            IntPtr ret = Proto_GroupInfo_get_notice(obj, ref len);
            byte[] buf = new byte[len];
            Marshal.Copy(ret, buf, 0, len);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_money(IntPtr obj)
        {
            return Proto_GroupInfo_has_money(obj) == 1;
        }

        public static bool has_passive_join_allowed(IntPtr obj)
        {
            return Proto_GroupInfo_has_passive_join_allowed(obj) == 1;
        }

        /// <summary>
        /// Maps true to 1 and false to 0 before calling the private export, so
        /// set_passive_join_allowed(h, true) sends 1.
        /// </summary>
        public static void set_passive_join_allowed(IntPtr obj, bool val)
        {
            Proto_GroupInfo_set_passive_join_allowed(obj, val == true ? 1 : 0);
        }

        /// <summary>
        /// Only a native 1 reads back as true, so any other int, not just 0, reads as false.
        /// </summary>
        public static bool get_passive_join_allowed(IntPtr obj)
        {
            return Proto_GroupInfo_get_passive_join_allowed(obj) == 1;
        }

        public static bool has_passive_join_min_player_level(IntPtr obj)
        {
            return Proto_GroupInfo_has_passive_join_min_player_level(obj) == 1;
        }

        public static bool has_act_flag(IntPtr obj)
        {
            return Proto_GroupInfo_has_act_flag(obj) == 1;
        }

        public static bool has_changename_time(IntPtr obj)
        {
            return Proto_GroupInfo_has_changename_time(obj) == 1;
        }

        #endregion
    }
}
