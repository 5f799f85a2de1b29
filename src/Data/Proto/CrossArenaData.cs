/*
 * Reads a four-field record held in native memory through "libproto" exports. It follows the same
 * handle lifecycle as the other bindings: Create, fill through Parse or CopyFrom, read, then Free.
 * Each field pairs a private int presence check with a public int getter, and bool wrappers at the
 * end of the class expose the presence checks. No setters are bound, so this class can only read.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class CrossArenaData
    {
        [DllImport("libproto", EntryPoint = "create_Proto_CrossArenaData", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_CrossArenaData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_CrossArenaData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_CrossArenaData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_has_pk_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_pk_count(System.IntPtr obj);
        /// <summary>
        /// The getter's return type is a plain int and cannot signal absence, so callers that must
        /// tell a missing count from a stored one call has_pk_count first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_get_pk_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_pk_count(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_has_win_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_win_count(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_get_win_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_win_count(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_has_score", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_score(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_get_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_score(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_has_begin_tick", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_begin_tick(System.IntPtr obj);
        /// <summary>
        /// begin_tick comes back as a signed 32-bit int, so any value crossing this signature lies
        /// between -2147483648 and 2147483647.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CrossArenaData_get_begin_tick", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_begin_tick(System.IntPtr obj);
        /// <summary>
        /// Each wrapper treats only an exact 1 from native code as present and reads any other
        /// value as false.
        /// </summary>
        public static bool has_pk_count(System.IntPtr obj)
        {
            return _has_pk_count(obj) == 1;
        }
        public static bool has_win_count(System.IntPtr obj)
        {
            return _has_win_count(obj) == 1;
        }
        public static bool has_score(System.IntPtr obj)
        {
            return _has_score(obj) == 1;
        }
        public static bool has_begin_tick(System.IntPtr obj)
        {
            return _has_begin_tick(obj) == 1;
        }
    }
}
