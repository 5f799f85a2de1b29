/*
 * Binds the native C2SActivity.MatchResult message through static P/Invoke calls into libproto
 * keyed by an IntPtr handle, using the same Create, fill, read or Serialize, then Free lifecycle
 * as the other message classes. Most fields are Int32 values with has_, set_ and get_. Two fields
 * need managed wrappers: success is stored natively as an Int32 but exposed as bool, and name is
 * sent as a marshalled string and read back as a byte block decoded to a string. Every has_ export
 * is private and is reached through a bool wrapper that compares with 1.
 */
using System;

public partial class Proto
{
    public partial class C2SActivity
    {
        public class MatchResult
        {
            /// <summary>
            /// No finalizer or SafeHandle owns the handle, so each Create needs an explicit Free.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_MatchResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_MatchResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_MatchResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MatchResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

            /// <summary>
            /// buf must hold at least size unmanaged bytes. The Int32 result is passed through
            /// unchecked.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_success", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_success(System.IntPtr obj);

            /// <summary>
            /// This setter and its getter stay private because the public set_success and
            /// get_success convert between bool and Int32 around them.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_success", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern void _set_success(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_success", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _get_success(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_sn(System.IntPtr obj);

            /// <summary>
            /// sn is a plain Int32 field with set, get and a private has_ export.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_sn(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_sn(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_name(System.IntPtr obj);

            /// <summary>
            /// The marshaller passes the string as a pointer to a null-terminated wide-character
            /// (UTF-16) copy and releases that copy when the call returns, so native code that
            /// keeps the text must copy it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_name(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string str);

            /// <summary>
            /// Returns a pointer to the name bytes and reports their byte count through len, which
            /// is passed by reference so the export can set it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_name(System.IntPtr obj, ref System.Int32 len);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_camp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_camp(System.IntPtr obj);

            /// <summary>
            /// camp, occupation, level, fight_value, total_count and win_count all use the same
            /// Int32 pattern: a private has_ export plus public set_ and get_. Values are passed
            /// unchanged with no managed range checks.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_camp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_camp(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_camp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_camp(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_occupation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_occupation(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_occupation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_occupation(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_occupation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_occupation(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_level(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_level(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_level(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_fight_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_fight_value(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_fight_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_fight_value(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_fight_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_fight_value(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_total_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_total_count(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_total_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_total_count(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_total_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_total_count(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_has_win_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_win_count(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_set_win_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_win_count(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MatchResult_get_win_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_win_count(System.IntPtr obj);

            /// <summary>
            /// True only when the native flag is exactly 1.
            /// </summary>
            public static bool has_success(System.IntPtr obj) { return _has_success(obj) == 1; }

            /// <summary>
            /// Encodes true as 1 and false as 0 before the native call.
            /// </summary>
            public static void set_success(System.IntPtr obj, bool val) { _set_success(obj, val == true ? 1 : 0); }

            /// <summary>
            /// Decodes by comparing with 1, so a stored 2 or -1 would read back as false.
            /// </summary>
            public static bool get_success(System.IntPtr obj) { return _get_success(obj) == 1; }

            public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }

            public static bool has_name(System.IntPtr obj) { return _has_name(obj) == 1; }

            public static string get_name(System.IntPtr obj)
            {
                // Starts at 0 and is then replaced by whatever count the export writes through the
                // ref parameter.
                Int32 len = 0;
                IntPtr p = _get_name(obj, ref len);
                // Allocates exactly len bytes. If len is 0, this makes an empty array and the
                // method returns an empty string; a negative len makes the allocation throw
                // OverflowException.
                byte[] data = new byte[len];
                // Copies len bytes from unmanaged memory into the managed array, so the returned
                // string no longer depends on p afterwards.
                System.Runtime.InteropServices.Marshal.Copy(p, data, 0, len);
                // Decodes the bytes as UTF-8, so the string length can be smaller than len. For
                // example, six bytes holding two three-byte characters give a string of length 2.
                return System.Text.Encoding.UTF8.GetString(data);
            }

            /// <summary>
            /// The remaining has_ wrappers use the same exact-1 test; any native result other than
            /// 1 gives false.
            /// </summary>
            public static bool has_camp(System.IntPtr obj) { return _has_camp(obj) == 1; }

            public static bool has_occupation(System.IntPtr obj) { return _has_occupation(obj) == 1; }

            public static bool has_level(System.IntPtr obj) { return _has_level(obj) == 1; }

            public static bool has_fight_value(System.IntPtr obj) { return _has_fight_value(obj) == 1; }

            public static bool has_total_count(System.IntPtr obj) { return _has_total_count(obj) == 1; }

            /// <summary>
            /// win_count's presence flag follows the same rule as the others: 1 gives true, while 0
            /// or any other value gives false.
            /// </summary>
            public static bool has_win_count(System.IntPtr obj) { return _has_win_count(obj) == 1; }
        }
    }
}
