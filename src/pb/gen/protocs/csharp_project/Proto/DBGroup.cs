/*
 * Binds native libproto functions for a group record message that is reached only through a
 * pointer handle made by Create and released by Free. Scalar fields can be read and tested with
 * has_ but have no setters, so the message gets its contents through Parse, CopyFrom or the add_
 * calls on its repeated fields. The three repeated fields each offer a size call, an add call
 * returning a pointer, and an indexed get, so callers read the size before indexing. notice is
 * copied out and decoded as UTF-8, while ext_data and act_flag come back as raw pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public class DBGroup
    {
        [DllImport("libproto", EntryPoint = "create_Proto_DBGroup", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_DBGroup", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_DBGroup", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_DBGroup", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// Hands buf and size to native code and returns the int result unchanged. buf must point
        /// to memory that stays in place during the call, such as unmanaged or pinned memory.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// Takes the same raw buffer and size as Parse, used here as the output area. The result is
        /// returned unchanged from native code.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_level(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_level(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_notice", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_notice(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_notice", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_notice(System.IntPtr obj, ref int len);
        /// <summary>
        /// Count of online_member entries. An index given to get_online_member is expected to lie
        /// below this value, so a count of 3 allows 0 to 2.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_size_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern int online_member_size(System.IntPtr obj);
        /// <summary>
        /// Returns a pointer rather than a managed object. It is the only call in this class that
        /// grows the online_member list.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_add_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr add_online_member(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_online_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_online_member(System.IntPtr obj, System.Int32 index);
        /// <summary>
        /// offline_member follows the same size, add and indexed get pattern as online_member.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_size_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern int offline_member_size(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_add_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr add_offline_member(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_offline_member", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_offline_member(System.IntPtr obj, System.Int32 index);
        /// <summary>
        /// request_list uses the same three-call pattern, and its indices are bounded by
        /// request_list_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_size_request_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern int request_list_size(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_add_request_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr add_request_list(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_request_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_request_list(System.IntPtr obj, System.Int32 index);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_money", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_money(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_money", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_money(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_camp(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_create_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_create_time(System.IntPtr obj);
        /// <summary>
        /// create_time is read as an unsigned 32-bit value, unlike level, money and camp, which are
        /// signed.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_create_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.UInt32 get_create_time(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_ext_data", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_ext_data(System.IntPtr obj);
        /// <summary>
        /// Returns a pointer instead of a value, and this call by itself gives no sign of whether
        /// the field is set, so check has_ext_data first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_ext_data", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_ext_data(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_act_flag", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_act_flag(System.IntPtr obj);
        /// <summary>
        /// Like get_ext_data, returns a raw pointer; has_act_flag tells whether the field is set.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_act_flag", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_act_flag(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_has_changename_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_changename_time(System.IntPtr obj);
        /// <summary>
        /// Read as unsigned 32-bit, like create_time.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBGroup_get_changename_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.UInt32 get_changename_time(System.IntPtr obj);
      
        /// <summary>
        /// Each has_ wrapper maps the native int to bool by testing for equality with 1, so any
        /// other value, such as 2 or -1, reads as unset.
        /// </summary>
        public static bool has_level(System.IntPtr obj)
        {
            return _has_level(obj) == 1;
        }
        public static bool has_notice(System.IntPtr obj)
        {
            return _has_notice(obj) == 1;
        }
        /// <summary>
        /// Follows the same copy-then-decode steps as get_ip in CrossServer. The native call fills
        /// len, then that many bytes are copied into a new array and decoded as UTF-8.
        /// </summary>
        public static string get_notice(System.IntPtr obj)
        {
            int len = 0;
            System.IntPtr bufs = _get_notice(obj, ref len);
            // A negative len would throw OverflowException here, before any copy.
            byte[] buf = new byte[len];
            System.Runtime.InteropServices.Marshal.Copy(bufs, buf, 0, len);
            return System.Text.Encoding.UTF8.GetString(buf);
        }
        public static bool has_money(System.IntPtr obj)
        {
            return _has_money(obj) == 1;
        }
        public static bool has_camp(System.IntPtr obj)
        {
            return _has_camp(obj) == 1;
        }
        public static bool has_create_time(System.IntPtr obj)
        {
            return _has_create_time(obj) == 1;
        }
        public static bool has_ext_data(System.IntPtr obj)
        {
            return _has_ext_data(obj) == 1;
        }
        public static bool has_act_flag(System.IntPtr obj)
        {
            return _has_act_flag(obj) == 1;
        }
        public static bool has_changename_time(System.IntPtr obj)
        {
            return _has_changename_time(obj) == 1;
        }
    }
}
