/*
 * Binds the native libproto exports for the FarmData message and its nested FramLand message, both
 * held in unmanaged memory behind IntPtr handles. FarmData holds a repeated farm_land field,
 * reached through size, add and get calls. FramLand exposes crop_id and mture_time scalars with
 * has_, set_ and get_ accessors. The nested class has its own Create, Free, Parse and Serialize,
 * so a FramLand can be built, encoded and released on its own.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
    public partial class FarmData {
        /// <summary>
        /// Each handle from Create must reach Free exactly once. A second Free on the same handle,
        /// or any call after Free, hands the native side a released pointer.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_FarmData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_FarmData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_FarmData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_FarmData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint = "Proto_FarmData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FarmData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FarmData_size_farm_land", CallingConvention = CallingConvention.Cdecl)]
        public static extern int farm_land_size(IntPtr obj);

        /// <summary>
        /// The returned IntPtr comes from the native side, and no managed wrapper or Free call is
        /// attached to it here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_FarmData_add_farm_land", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_farm_land(IntPtr obj);

        /// <summary>
        /// index goes to native code unchecked, so keep it below farm_land_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_FarmData_get_farm_land", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_farm_land(IntPtr obj, int index);

        public partial class FramLand {
            /// <summary>
            /// These EntryPoint names include FarmData_FramLand, so the exports act on the nested
            /// native type and not on FarmData itself.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_FarmData_FramLand", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_FarmData_FramLand", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_FarmData_FramLand", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_FarmData_FramLand", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// Fills one FramLand handle from size bytes at buf.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_has_crop_id", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_crop_id(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_set_crop_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_crop_id(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_get_crop_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_crop_id(IntPtr obj);
            /// <summary>
            /// Only a native 1 maps to true, so a 0 from _has_crop_id reads as absent, even though
            /// get_crop_id still returns an int.
            /// </summary>
            public static bool has_crop_id(IntPtr obj) {
                return _has_crop_id(obj) == 1;
            }

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_has_mture_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_mture_time(IntPtr obj);

            /// <summary>
            /// uint keeps values above int.MaxValue, for example 4000000000, positive on the
            /// managed side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_set_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_mture_time(IntPtr obj, uint val);

            [DllImport("libproto", EntryPoint = "Proto_FarmData_FramLand_get_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_mture_time(IntPtr obj);
            public static bool has_mture_time(IntPtr obj) {
                return _has_mture_time(obj) == 1;
            }
        }
    }
}
