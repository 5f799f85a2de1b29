/*
 * Binds a native message whose fields are themselves messages: each getter returns an IntPtr
 * handle to a nested object rather than a value. Handles are created, cleared, copied, parsed,
 * serialized and freed through the same set of calls as the other bindings.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
public partial class Proto
{
    public partial class GroupExt
    {
        /// <summary>
        /// Handle for the outer message; the nested handles from the getters are obtained through
        /// it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_GroupExt", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_GroupExt", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_GroupExt", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupExt", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Raw int flag for the nested fete data, reachable only from inside GroupExt.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_has_act_group_fete_data", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_act_group_fete_data(IntPtr obj);
        /// <summary>
        /// Returns a handle to the nested object, which is read through its own binding's accessors
        /// and not through GroupExt.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_get_act_group_fete_data", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_act_group_fete_data(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_has_group_tree_data", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group_tree_data(IntPtr obj);
        /// <summary>
        /// Returns a nested handle in the same way as get_act_group_fete_data, for the tree data.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_get_group_tree_data", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_group_tree_data(IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_has_act_group_territory_data", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_act_group_territory_data(IntPtr obj);
        /// <summary>
        /// Returns a nested handle for the territory data; its presence flag is the private import
        /// just above.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupExt_get_act_group_territory_data", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_act_group_territory_data(IntPtr obj);


    }
}
