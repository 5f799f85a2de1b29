/*
 * Binds the native libproto exports for the FixGameConfig message, which is held in unmanaged
 * memory behind an IntPtr. Instead of scalar fields it has a repeated modify_misc_config field.
 * Entries are appended with add_, counted with the _size call and read back by index with get_,
 * and add_ and get_ each return a raw native pointer.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
    public partial class FixGameConfig {
        [DllImport("libproto", EntryPoint = "create_Proto_FixGameConfig", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_FixGameConfig", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_FixGameConfig", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_FixGameConfig", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint = "Proto_FixGameConfig_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FixGameConfig_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FixGameConfig_size_modify_misc_config", CallingConvention = CallingConvention.Cdecl)]
        public static extern int modify_misc_config_size(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_FixGameConfig_add_modify_misc_config", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_modify_misc_config(IntPtr obj);

        /// <summary>
        /// Read modify_misc_config_size beforehand and use it to bound index, because index goes to
        /// the native side as is, with no managed range check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_FixGameConfig_get_modify_misc_config", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_modify_misc_config(IntPtr obj, int index);
    }
}
