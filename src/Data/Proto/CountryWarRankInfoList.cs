/*
 * Binds a container of records held in native memory, using the same Create, Parse or CopyFrom,
 * then Free handle lifecycle as the other bindings. info_size reports the element count, get_info
 * hands back one element as a raw IntPtr, and add_info calls the native add export and returns the
 * handle it gives.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class CountryWarRankInfoList
    {
        [DllImport("libproto", EntryPoint = "create_Proto_CountryWarRankInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_CountryWarRankInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_CountryWarRankInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryWarRankInfoList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfoList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfoList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// The C# name info_size binds to the export named size_info, so search for both spellings
        /// when tracing calls.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfoList_size_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern int info_size(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfoList_add_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr add_info(System.IntPtr obj);
        /// <summary>
        /// Nothing on the managed side checks index against info_size before the call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfoList_get_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_info(System.IntPtr obj, int index);
    }
}
