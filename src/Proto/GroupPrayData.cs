/*
 * Binds the GroupPrayData message to libproto for create, free, clear and copy, for buffer parse
 * and serialize, and for reading two integers, an enter count and a pray index. The class is
 * partial, and its presence checks are private externs named after their exports, so only code
 * inside the class can call them.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class GroupPrayData
    {
        #region create free clear copy function

        /// <summary>
        /// The handle returned here is what every other member expects as obj.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_GroupPrayData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_GroupPrayData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_GroupPrayData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupPrayData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        #endregion

        #region parser function

        /// <summary>
        /// buf must hold size bytes, and the int result is passed back from the native side
        /// unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupPrayData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_GroupPrayData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        #endregion

        #region extern function

        /// <summary>
        /// Returns the raw native int, while the other classes here treat exactly 1 as present.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupPrayData_has_enter_count(IntPtr obj);

        /// <summary>
        /// This extern is public and bound by EntryPoint, so the C# name can drop the
        /// Proto_GroupPrayData_ prefix and still reach that export.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_GroupPrayData_get_enter_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_enter_count(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupPrayData_has_pray_index(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupPrayData_get_pray_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_pray_index(IntPtr obj);

        #endregion
    }
}
