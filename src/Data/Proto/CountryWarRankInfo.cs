/*
 * Reads one ranking record held in native memory through exports of the "libproto" library, with
 * each member taking an opaque IntPtr handle. A handle comes from Create and is filled by Parse or
 * CopyFrom. It is then read through has_/get_ pairs and released with Free, because the garbage
 * collector does not track memory behind an IntPtr. Integer fields return straight from the native
 * call, while the two text fields are copied out as byte spans and decoded as UTF-8. The class
 * binds no setters.
 */
using UnityEngine;
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class CountryWarRankInfo
    {
        /// <summary>
        /// The EntryPoint string, not the C# method name, decides which export is called, and Cdecl
        /// must match how those exports were built.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_CountryWarRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_CountryWarRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_CountryWarRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_CountryWarRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// The caller supplies a pointer to size bytes of unmanaged memory it owns, and the int
        /// result comes back unchecked, so the caller must inspect it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// Writes into a caller-provided buffer of size bytes, and the int result is returned
        /// without interpretation.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// The raw presence checks stay private and return int, and the public has_ wrappers below
        /// turn them into bool.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_player_sn(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_player_sn(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_player_name(System.IntPtr obj);
        /// <summary>
        /// Returns a pointer to the text bytes and writes their count into len through the ref
        /// parameter.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_player_name(System.IntPtr obj, ref int len);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_player_lv", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_player_lv(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_player_lv", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_player_lv(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_fight_value", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_fight_value(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_fight_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_fight_value(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_score(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_score(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_camp(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_camp(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_name(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_group_name(System.IntPtr obj, ref int len);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_occupation(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_CountryWarRankInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_occupation(System.IntPtr obj);
        /// <summary>
        /// Only an exact 1 counts as present, so 0, 2 or -1 from native code all give false.
        /// </summary>
        public static bool has_player_sn(System.IntPtr obj)
        {
            return _has_player_sn(obj) == 1;
        }
        public static bool has_player_name(System.IntPtr obj)
        {
            return _has_player_name(obj) == 1;
        }
        /// <summary>
        /// Copies the bytes into a managed array before decoding, so the returned string does not
        /// depend on the native buffer afterwards.
        /// </summary>
        public static string get_player_name(System.IntPtr obj)
        {
            int len = 0;
            System.IntPtr ret = _get_player_name(obj, ref len);
            // len counts bytes, not characters: "café" arrives with len 5 and decodes to 4
            // characters. A negative len throws OverflowException at this allocation.
            byte[] tmp = new byte[len];
            Marshal.Copy(ret, tmp, 0, len);
            // Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of throwing, and
            // an empty array decodes to "".
            return Encoding.UTF8.GetString(tmp);
        }
        public static bool has_player_lv(System.IntPtr obj)
        {
            return _has_player_lv(obj) == 1;
        }
        public static bool has_fight_value(System.IntPtr obj)
        {
            return _has_fight_value(obj) == 1;
        }
        public static bool has_score(System.IntPtr obj)
        {
            return _has_score(obj) == 1;
        }
        public static bool has_camp(System.IntPtr obj)
        {
            return _has_camp(obj) == 1;
        }
        public static bool has_group_name(System.IntPtr obj)
        {
            return _has_group_name(obj) == 1;
        }
        /// <summary>
        /// Uses the same copy-then-decode steps as get_player_name, against the group name export.
        /// </summary>
        public static string get_group_name(System.IntPtr obj)
        {
            int len = 0;
            System.IntPtr ret = _get_group_name(obj, ref len);
            byte[] tmp = new byte[len];
            Marshal.Copy(ret, tmp, 0, len);
            return Encoding.UTF8.GetString(tmp);
        }
        public static bool has_occupation(System.IntPtr obj)
        {
            return _has_occupation(obj) == 1;
        }
    }
}
