/*
 * Binds the GroupExtData message to the cdecl exports of the native libproto library, so C# code
 * can create, clear, copy, parse, serialize and read an instance held only as an opaque IntPtr.
 * The handle from Create is the obj passed to every other member, and Free takes such a handle
 * back. Presence checks and the boolean field are read through private externs that return int,
 * and the public wrappers turn that int into bool by comparing it with 1.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class GroupExtData
    {

        #region create free clear copy function

        /// <summary>
        /// EntryPoint maps the short C# name to the export create_Proto_GroupExtData, and the
        /// returned pointer is the handle every other member here expects.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_GroupExtData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_GroupExtData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_GroupExtData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupExtData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        #endregion

        #region parser function

        [DllImport("libproto", EntryPoint = "Proto_GroupExtData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_GroupExtData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        #endregion

        #region extern function

        /// <summary>
        /// With no EntryPoint, the runtime binds to an export with exactly this method name, which
        /// is why these private externs carry the full prefixed symbol name.
        /// </summary>
        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupExtData_has_group_is_weal(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupExtData_get_group_is_weal(IntPtr obj);

        [DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
        static extern int Proto_GroupExtData_has_group_contribution_count(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_GroupExtData_get_group_contribution_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_group_contribution_count(IntPtr obj);

        #endregion

        #region public function

        public static bool has_group_is_weal(IntPtr obj)
        {
            return Proto_GroupExtData_has_group_is_weal(obj) == 1;
        }

        /// <summary>
        /// Only a native 1 reads as true, so 0, 2 or -1 all yield false.
        /// </summary>
        public static bool get_group_is_weal(IntPtr obj)
        {
            return Proto_GroupExtData_get_group_is_weal(obj) == 1;
        }

        public static bool has_group_contribution_count(IntPtr obj)
        {
            return Proto_GroupExtData_has_group_contribution_count(obj) == 1;
        }
        #endregion
    }
}
