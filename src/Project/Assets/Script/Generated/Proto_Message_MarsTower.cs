/*
 * Declares static P/Invoke bindings that let managed code work with a native C2SActivity.MarsTower
 * message through an opaque IntPtr handle that the caller holds. A handle comes from Create and is
 * filled either by set_subid or by Parse from a byte buffer. It is read with the has_/get_
 * accessors or written out with Serialize, and is finally handed to Free; Clear and CopyFrom act
 * on a handle that already exists. No state lives on the managed side: every member is static, and
 * each call passes the handle to a libproto export using the Cdecl convention.
 */
using System;

public partial class Proto
{
    public partial class C2SActivity
    {
        public class MarsTower
        {
            /// <summary>
            /// Public int constants numbered 2 through 6, one for each sub-message accessor below
            /// and named after it; subid has no constant. Nothing in this class reads them, so they
            /// serve callers.
            /// </summary>
            public const int query_req = 2;
            public const int query_resp = 3;
            public const int update = 4;
            public const int query_self_req = 5;
            public const int query_self_resp = 6;
            /// <summary>
            /// Nothing here wraps the handle in a finalizer or SafeHandle, so each handle from
            /// Create needs an explicit Free. The runtime loads libproto on the first call,
            /// throwing DllNotFoundException if it cannot be loaded, or EntryPointNotFoundException
            /// if the named export is absent.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_MarsTower", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            /// <summary>
            /// The IntPtr is passed by value, so this call does not reset the caller's variable or
            /// any copy of it; all of them still hold the old address afterwards.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_MarsTower", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_MarsTower", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_MarsTower", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

            /// <summary>
            /// buf must address at least size bytes of unmanaged memory, for example a pinned array
            /// or a block from Marshal.AllocHGlobal. The Int32 result is returned unchanged with no
            /// check here, so the caller must interpret it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Parse(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            /// <summary>
            /// Writes into a buffer of size bytes that the caller supplies; as with Parse, the
            /// Int32 result is passed through unchecked.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 Serialize(System.IntPtr obj, System.IntPtr buf, System.Int32 size);

            /// <summary>
            /// The raw Int32 presence exports are private; callers use the bool has_ wrappers at
            /// the end of the class.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_subid(System.IntPtr obj);

            /// <summary>
            /// subid is the only scalar field here, with both a setter and a getter. Each field
            /// below exposes only a getter that returns another native handle.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_subid(System.IntPtr obj, System.Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.Int32 get_subid(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_query_req", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_query_req(System.IntPtr obj);

            /// <summary>
            /// This returns a nested native handle rather than a value. There is no set_query_req
            /// in this class, so the getter is its only managed route to that object, and this
            /// class never passes the result to Free.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_query_req", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_query_req(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_query_resp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_query_resp(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_query_resp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_query_resp(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_update", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_update(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_update", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_update(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_query_self_req", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_query_self_req(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_query_self_req", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_query_self_req(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_has_query_self_resp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.Int32 _has_query_self_resp(System.IntPtr obj);

            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_MarsTower_get_query_self_resp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr get_query_self_resp(System.IntPtr obj);

            /// <summary>
            /// Each wrapper converts the native Int32 to bool by comparing it with exactly 1: 1
            /// gives true, while 0, 2 or -1 all give false.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) { return _has_subid(obj) == 1; }
            public static bool has_query_req(System.IntPtr obj) { return _has_query_req(obj) == 1; }

            public static bool has_query_resp(System.IntPtr obj) { return _has_query_resp(obj) == 1; }

            public static bool has_update(System.IntPtr obj) { return _has_update(obj) == 1; }

            public static bool has_query_self_req(System.IntPtr obj) { return _has_query_self_req(obj) == 1; }

            public static bool has_query_self_resp(System.IntPtr obj) { return _has_query_self_resp(obj) == 1; }
        }
    }
}
