/*
 * Adds RankData, nested inside C2SActivity.LuckyWheel, as static P/Invoke bindings into libproto
 * that operate on an IntPtr handle owned by the caller. It follows the usual lifecycle of Create,
 * fill by setters or Parse, read or Serialize, then Free. It carries two fields: rank_list,
 * reached only as a nested handle, and score, a writable Int32.
 */
using System;

public partial class Proto
{
    public partial class C2SActivity
    {
        public partial class LuckyWheel
        {
            /// <summary>
            /// The has_ exports here are each declared next to their bool wrapper instead of being
            /// grouped, but they behave the same as in the other message classes.
            /// </summary>
            public class RankData
            {
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_LuckyWheel_RankData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.IntPtr Create();

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_LuckyWheel_RankData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_LuckyWheel_RankData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_LuckyWheel_RankData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

                /// <summary>
                /// rank_list has no setter in this class. The returned IntPtr is another native
                /// handle, which this class does not free.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_get_rank_list", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.IntPtr get_rank_list(System.IntPtr obj);

                /// <summary>
                /// score is passed unchanged as an Int32, with no range check in managed code.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_set_score", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void set_score(System.IntPtr obj, System.Int32 val);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_get_score", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 get_score(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_has_rank_list", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                private static extern System.Int32 _has_rank_list(System.IntPtr obj);

                /// <summary>
                /// Compares with exactly 1, so a native result of 0, 2 or -1 makes this false.
                /// </summary>
                public static bool has_rank_list(System.IntPtr obj) { return _has_rank_list(obj) == 1; }

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_LuckyWheel_RankData_has_score", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                private static extern System.Int32 _has_score(System.IntPtr obj);

                /// <summary>
                /// Same exact-1 rule as has_rank_list.
                /// </summary>
                public static bool has_score(System.IntPtr obj) { return _has_score(obj) == 1; }
            }
        }
    }
}
