/*
 * Binds managed calls to native entry points in the libproto library for one message type, and
 * passes the native object as an opaque IntPtr handle. A handle comes from Create. It is filled by
 * Parse from an unmanaged buffer or read through the getters, and it is released with Free;
 * nothing in this class frees a handle by itself. One scalar field has a presence check, and the
 * repeated field is read as a count plus an index.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
public partial class Proto
{
    public class SwordPoolData
    {
        [DllImport("libproto", EntryPoint = "create_Proto_SwordPoolData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_SwordPoolData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_SwordPoolData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_SwordPoolData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_has_sword_pool_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_sword_pool_level(IntPtr obj);
        /// <summary>
        /// Converts the native int to bool by comparing it exactly with 1, so a native return of 2
        /// or -1 reads as false.
        /// </summary>
        public static bool has_sword_pool_level(IntPtr obj)
        {
            return _has_sword_pool_level(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_get_sword_pool_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sword_pool_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_size_max_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int max_score_size(IntPtr obj);

        /// <summary>
        /// No range check is made on the managed side. Loop with the count from max_score_size:
        /// when it returns 3, the indexes read are 0, 1 and 2.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SwordPoolData_get_max_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_max_score(IntPtr obj, int index);
    }
}
