/*
 * Exposes a native message with a group sn, name, title and position as static calls on an IntPtr
 * handle. Handles come from Create and move through Parse, Serialize, CopyFrom, Clear and Free in
 * the same way as the group message bindings. String fields are set as UTF-16 and read back by
 * copying a native byte run and decoding it as UTF-8, while numeric fields cross by value. Each
 * presence check maps a native result of exactly 1 to true and anything else to false.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
public partial class Proto
{
    /// <summary>
    /// Holds no managed state; every member forwards to native code, using the handle given as obj.
    /// </summary>
    public class GroupAppear
    {
        [DllImport("libproto", EntryPoint = "create_Proto_GroupAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_GroupAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_GroupAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// Expects unmanaged memory in buf, so managed arrays need pinning or copying first; the
        /// native int is returned unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_has_group_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_sn(IntPtr obj);
        /// <summary>
        /// group_sn is a signed int passed by value, so it needs no wrapper beyond its presence
        /// check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_set_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_group_sn(IntPtr obj,int val);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_get_group_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_group_sn(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_has_group_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_name(IntPtr obj);
        /// <summary>
        /// The group name goes out as UTF-16, while get_group_name reads it back as UTF-8 bytes.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_set_group_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_get_group_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_group_name(IntPtr obj, ref int len);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_has_group_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_title(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_set_group_title", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_group_title(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_get_group_title", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_group_title(IntPtr obj, ref int len);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_has_group_position", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_position(IntPtr obj);
        /// <summary>
        /// group_position is a plain int; the managed side neither checks nor interprets its range.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_set_group_position", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_group_position(IntPtr obj,int val);
        [DllImport("libproto", EntryPoint = "Proto_GroupAppear_get_group_position", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_group_position(IntPtr obj);

        /// <summary>
        /// get_group_sn always yields an int, so this is how to tell a missing sn from one holding
        /// 0.
        /// </summary>
        public static bool has_group_sn(IntPtr obj)
        {
            int ret = _has_group_sn(obj);
            return (ret == 1) ? true : false;
        }
        public static bool has_group_name(IntPtr obj)
        {
            int ret = _has_group_name(obj);
            return (ret == 1) ? true : false;
        }
        /// <summary>
        /// Gets a pointer and a byte count, copies the bytes into a managed array, and decodes them
        /// as UTF-8; a byte count of 0 returns an empty string.
        /// </summary>
        public static string get_group_name(IntPtr obj)
        {
            // Has to be a ref local, because the native call writes the name's byte length into
            // it.
            int len = 0;
            IntPtr pret = _get_group_name(obj,ref len);
            byte[] ret = new byte[len];
            Marshal.Copy(pret, ret, 0, len);
            // Decoding a 6-byte run holding two 3-byte UTF-8 characters gives a 2-character
            // string.
            return Encoding.UTF8.GetString(ret);
        }
        public static bool has_group_title(IntPtr obj)
        {
            int ret = _has_group_title(obj);
            return (ret == 1) ? true : false;
        }
        /// <summary>
        /// Same copy-then-decode steps as get_group_name, applied to the title bytes.
        /// </summary>
        public static string get_group_title(IntPtr obj)
        {
            int len = 0;
            IntPtr pret = _get_group_title(obj,ref len);
            byte[] ret = new byte[len];
            Marshal.Copy(pret, ret, 0, len);
            return Encoding.UTF8.GetString(ret);
        }
        /// <summary>
        /// True only for a native result of exactly 1.
        /// </summary>
        public static bool has_group_position(IntPtr obj)
        {
            int ret = _has_group_position(obj);
            return (ret == 1) ? true : false;
        }

    }
}
