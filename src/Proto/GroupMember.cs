/*
 * Gives a read-only view of a GroupMember message held by libproto. Beyond creating, freeing,
 * clearing, copying, parsing and serializing a handle, it offers getters and presence checks for
 * serial number, contribution figures, type, level, occupation, name, fight value, logout and join
 * times and VIP level, with no field setters. Presence checks go through private externs that
 * return int, and they become true only on a native 1. The name is fetched as a pointer and a byte
 * length, then decoded as UTF-8 in managed code.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public class GroupMember
    {
        #region create free clear copy function

        /// <summary>
        /// No field setters are bound here, so a handle's contents come from Parse or CopyFrom,
        /// while Create supplies the handle itself.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_GroupMember", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_GroupMember", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_GroupMember", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupMember", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        #endregion

        #region parser function

        /// <summary>
        /// Parse reads size bytes at buf into obj and Serialize writes into a buffer of size bytes,
        /// and both return the native int untouched.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupMember_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        #endregion

        #region extern function

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_contribution(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_contribution", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_contribution(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_type(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_type(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_level(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_occupation(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_occupation", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_occupation(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_name(IntPtr obj);

        /// <summary>
        /// This is the only binding for the name, and it returns the address of the bytes and
        /// writes their count into len for get_name to copy.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr Proto_GroupMember_get_name(IntPtr obj, ref int len);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_fight_value(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_fight_value(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_contribution_day(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_contribution_day", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_contribution_day(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_contribution_total(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_contribution_total", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_contribution_total(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_last_logout_time(IntPtr obj);

        /// <summary>
        /// Unlike the int getters, this returns uint, so a value such as 3000000000, above
        /// int.MaxValue, comes through without turning negative.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_last_logout_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint get_last_logout_time(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_vip_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_vip_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_vip_level(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupMember_has_join_group_time(IntPtr obj);

        /// <summary>
        /// Also uint, and read the same way as get_last_logout_time.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupMember_get_join_group_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint get_join_group_time(IntPtr obj);

        #endregion

        #region public function

        /// <summary>
        /// true only for a native 1, and the same rule holds for every has_ wrapper below.
        /// </summary>
        public static bool has_sn(IntPtr obj)
        {
            return Proto_GroupMember_has_sn(obj) == 1;
        }

        public static bool has_contribution(IntPtr obj)
        {
            return Proto_GroupMember_has_contribution(obj) == 1;
        }

        public static bool has_type(IntPtr obj)
        {
            return Proto_GroupMember_has_type(obj) == 1;
        }

        public static bool has_level(IntPtr obj)
        {
            return Proto_GroupMember_has_level(obj) == 1;
        }

        public static bool has_occupation(IntPtr obj)
        {
            return Proto_GroupMember_has_occupation(obj) == 1;
        }

        public static bool has_name(IntPtr obj)
        {
            return Proto_GroupMember_has_name(obj) == 1;
        }

        /// <summary>
        /// Copies len bytes from the native pointer, then decodes them as UTF-8. len counts bytes,
        /// not characters: a single 2-byte UTF-8 character reports len 2 but yields a one-character
        /// string.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            int len = 0;
            IntPtr ret = Proto_GroupMember_get_name(obj, ref len);
            // The array size comes from the native length, so the copy below reads exactly as many
            // bytes as the native side reported.
            byte[] buf = new byte[len];
            Marshal.Copy(ret, buf, 0, len);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_fight_value(IntPtr obj)
        {
            return Proto_GroupMember_has_fight_value(obj) == 1;
        }

        public static bool has_contribution_day(IntPtr obj)
        {
            return Proto_GroupMember_has_contribution_day(obj) == 1;
        }

        public static bool has_contribution_total(IntPtr obj)
        {
            return Proto_GroupMember_has_contribution_total(obj) == 1;
        }

        public static bool has_last_logout_time(IntPtr obj)
        {
            return Proto_GroupMember_has_last_logout_time(obj) == 1;
        }

        public static bool has_vip_level(IntPtr obj)
        {
            return Proto_GroupMember_has_vip_level(obj) == 1;
        }

        public static bool has_join_group_time(IntPtr obj)
        {
            return Proto_GroupMember_has_join_group_time(obj) == 1;
        }
        #endregion
    }
}
