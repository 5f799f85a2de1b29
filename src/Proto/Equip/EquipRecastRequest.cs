/*
 * Binds a native message with equip_pos and bag_type int fields through static P/Invoke calls on
 * an IntPtr handle. The handle's lifetime runs from Create to Free: set_ and Parse fill it, get_,
 * has_ and Serialize read it. Nothing here frees it automatically or notices use after Free, so
 * the caller must keep calls within that window.
 */
using System.Runtime.InteropServices;
using System;

public partial class Proto {
    public partial class Equip {
        /// <summary>
        /// Holds no managed state, so one class serves any number of native objects, told apart
        /// only by their handles.
        /// </summary>
        public class EquipRecastRequest {
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_EquipRecastRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_EquipRecastRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Clear and CopyFrom work in place on existing handles; CopyFrom takes the target
            /// first and the source second.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_EquipRecastRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_EquipRecastRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            /// <summary>
            /// A native value of exactly 1 means present; every other value, including 2, reads as
            /// absent.
            /// </summary>
            public static bool has_equip_pos(IntPtr obj) { return _has_equip_pos(obj) == 1; }
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_equip_pos(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_bag_type(IntPtr obj);
            public static bool has_bag_type(IntPtr obj) { return _has_bag_type(obj) == 1; }
            /// <summary>
            /// bag_type and equip_pos cross the boundary as plain ints, unchanged in either
            /// direction.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_type(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_Equip_EquipRecastRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_bag_type(IntPtr obj);
        }
    }
}
