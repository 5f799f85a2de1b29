/*
 * Exposes the native C2SActivity.MonthCard message through static P/Invoke calls into libproto on
 * an IntPtr handle that the caller holds. It covers the lifecycle exports (Create, Free, Clear,
 * CopyFrom), Parse and Serialize to and from a buffer, and one field, flag_info, which is read
 * only as a nested handle.
 */
using System;

public partial class Proto
{
    public partial class C2SActivity
    {
        public class MonthCard
        {
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_MonthCard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_MonthCard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_MonthCard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MonthCard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MonthCard_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MonthCard_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MonthCard_has_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_flag_info(System.IntPtr obj);

            /// <summary>
            /// Returns a handle to a nested native object rather than a value. The class has no
            /// setter for flag_info and never passes this handle to Free.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MonthCard_get_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_flag_info(System.IntPtr obj);

            /// <summary>
            /// Only a native result of exactly 1 gives true; 0 or any other number reads as false.
            /// </summary>
            public static bool has_flag_info(System.IntPtr obj) { return _has_flag_info(obj) == 1; }
        }
    }
}
