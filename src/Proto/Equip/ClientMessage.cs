/*
 * Wraps a message object held by the native libproto library in static P/Invoke calls, each taking
 * an IntPtr handle to that object. A caller gets a handle from Create, sets and reads fields
 * through the set_, get_ and has_ members, and moves bytes in or out with Parse and Serialize.
 * When done, the caller releases the handle with Free. No state is kept on the managed side, so
 * the handle is the only link to the native object and the caller controls its lifetime.
 */
using System.Runtime.InteropServices;
using System;

public partial class Proto {
    public partial class Equip {
        /// <summary>
        /// Has no fields or instances: every member is static and works on whatever handle is
        /// passed in. It is reached as Proto.Equip.ClientMessage because Proto and Equip are
        /// partial and gather nested classes.
        /// </summary>
        public class ClientMessage {
            /// <summary>
            /// The runtime finds libproto and each EntryPoint on the first call. A missing library
            /// or export therefore shows up at that call, as DllNotFoundException or
            /// EntryPointNotFoundException, not at startup.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_ClientMessage", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// Nothing here wraps the handle in a SafeHandle or finalizer, so the garbage collector
            /// never calls Free. Each handle needs an explicit Free, and no member records whether
            /// that has already happened.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_ClientMessage", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_ClientMessage", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// The first handle is written and the second is the source, following the obj, from
            /// parameter order.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_ClientMessage", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// Takes a raw buffer pointer plus its size, so the caller must keep that memory
            /// allocated and pinned for the whole call. The int result is handed back from native
            /// code unchanged.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_type(IntPtr obj);
            /// <summary>
            /// Only a native result of exactly 1 reads as true; 0, 2 or -1 all give false, which is
            /// stricter than a C-style nonzero test.
            /// </summary>
            public static bool has_type(IntPtr obj) { return _has_type(obj) == 1; }
            /// <summary>
            /// Passes the ClientMessageType enum as its underlying integer, so its numeric values
            /// must match the native side's.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj, Proto.Equip.ClientMessageType val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Proto.Equip.ClientMessageType get_type(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            /// <summary>
            /// Each of equip_pos and the int fields after it repeats one pattern: a private raw
            /// has_ import behind a bool wrapper, plus set_ and get_ that pass a plain int.
            /// </summary>
            public static bool has_equip_pos(IntPtr obj) { return _has_equip_pos(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_equip_pos(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_item_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_item_pos(IntPtr obj);
            public static bool has_item_pos(IntPtr obj) { return _has_item_pos(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_item_pos(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_hole_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_hole_pos(IntPtr obj);
            public static bool has_hole_pos(IntPtr obj) { return _has_hole_pos(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_hole_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hole_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_hole_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_hole_pos(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_other_item_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_other_item_pos(IntPtr obj);
            public static bool has_other_item_pos(IntPtr obj) { return _has_other_item_pos(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_other_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_other_item_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_other_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_other_item_pos(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_bag_type(IntPtr obj);
            public static bool has_bag_type(IntPtr obj) { return _has_bag_type(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_type(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_bag_type(IntPtr obj);
            /// <summary>
            /// The shown bindings do not reveal what get_npc_sn returns for an unset field, so call
            /// has_npc_sn first where presence matters.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_has_npc_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_npc_sn(IntPtr obj);
            public static bool has_npc_sn(IntPtr obj) { return _has_npc_sn(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_set_npc_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_npc_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_ClientMessage_get_npc_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_npc_sn(IntPtr obj);
        }
    }
}
