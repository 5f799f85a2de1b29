/*
 * Binds the native C2SActivity.MazeFindGem message and its nested Info message to managed code
 * through static P/Invoke calls into libproto, all keyed by IntPtr handles that the caller keeps.
 * The outer class has an Int32 subid plus three fields read only as nested handles, each matched
 * by a public int constant. Info has two Int32 fields, step and payreward_count, each with has_,
 * set_ and get_. Both classes follow the same lifecycle: Create, fill by setters or Parse, read or
 * Serialize, then Free, with Clear and CopyFrom used on a live handle.
 */
using System;

public partial class Proto
{
    public partial class C2SActivity
    {
        public class MazeFindGem
        {
            /// <summary>
            /// The values 2, 3 and 4 are named after the three handle-returning fields below
            /// (freerequest, payrequest, info). This class never reads them itself.
            /// </summary>
            public const int freerequest = 2;
            public const int payrequest = 3;
            public const int info = 4;
            /// <summary>
            /// This class has no finalizer or SafeHandle, so each handle returned here stays
            /// allocated until the caller passes it to Free.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_MazeFindGem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_MazeFindGem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_MazeFindGem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MazeFindGem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

            /// <summary>
            /// buf must point to at least size readable unmanaged bytes. The returned Int32 is
            /// handed back unchecked, so the caller decides how to interpret it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            /// <summary>
            /// The caller supplies an unmanaged buffer of size bytes to write into; the Int32
            /// result is likewise passed through unchecked.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_has_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_subid(System.IntPtr obj);

            /// <summary>
            /// subid is the only outer field that can be written from managed code; freerequest,
            /// payrequest and info offer only has_ and get_.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_subid(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_subid(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_has_freerequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_freerequest(System.IntPtr obj);

            /// <summary>
            /// Returns a handle to a nested native object, not a copied value. Nothing in this
            /// class frees it, and there is no setter for it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_get_freerequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_freerequest(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_has_payrequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_payrequest(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_get_payrequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_payrequest(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_has_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_info(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_get_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_info(System.IntPtr obj);

            /// <summary>
            /// Info has its own lifecycle and buffer exports, named separately from the outer
            /// class's ones. An Info handle therefore goes through Info.Create, Info.Free,
            /// Info.Parse and so on, not through the outer methods.
            /// </summary>
            public class Info
            {
                /// <summary>
                /// As with the outer class, no managed wrapper frees an Info handle; each Create
                /// needs a matching Info.Free.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_MazeFindGem_Info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.IntPtr Create();

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_MazeFindGem_Info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_MazeFindGem_Info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MazeFindGem_Info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_has_step", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                private static extern System.Int32 _has_step(System.IntPtr obj);

                /// <summary>
                /// Each setter passes the Int32 unchanged; this code does no range checking, so
                /// negative or very large values reach the native side as given.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_set_step", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void set_step(System.IntPtr obj, System.Int32 val);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_get_step", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 get_step(System.IntPtr obj);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_has_payreward_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                private static extern System.Int32 _has_payreward_count(System.IntPtr obj);

                /// <summary>
                /// payreward_count follows the same private-has plus public set/get pattern as
                /// step.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_set_payreward_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern void set_payreward_count(System.IntPtr obj, System.Int32 val);

                [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MazeFindGem_Info_get_payreward_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
                public static extern System.Int32 get_payreward_count(System.IntPtr obj);

                /// <summary>
                /// True only when the native flag is exactly 1; 0, 2 or -1 all read as false.
                /// </summary>
                public static bool has_step(System.IntPtr obj) { return _has_step(obj) == 1; }

                public static bool has_payreward_count(System.IntPtr obj) { return _has_payreward_count(obj) == 1; }
            }

            /// <summary>
            /// The outer wrappers use the same exact-1 rule as the Info ones. For example, a native
            /// has_info result of 2 makes has_info return false.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) { return _has_subid(obj) == 1; }
            public static bool has_freerequest(System.IntPtr obj) { return _has_freerequest(obj) == 1; }

            public static bool has_payrequest(System.IntPtr obj) { return _has_payrequest(obj) == 1; }

            public static bool has_info(System.IntPtr obj) { return _has_info(obj) == 1; }
        }
    }
}
