/*
 * Binds the native DungeonRoomList message: a handle from Create carries a dungeon_ref int and a
 * list-like room_list. The list is counted with room_list_size, read with get_room_list and grown
 * with add_room_list. Parse, Serialize, CopyFrom, Clear and Free work as on the other messages.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class DungeonRoomList
    {
        [DllImport ("libproto", EntryPoint = "create_Proto_DungeonRoomList", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create ();
        [DllImport ("libproto", EntryPoint = "free_Proto_DungeonRoomList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "clear_Proto_DungeonRoomList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "copyfrom_Proto_DungeonRoomList", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
        [DllImport ("libproto", EntryPoint = "Proto_DungeonRoomList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse (System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport ("libproto", EntryPoint = "Proto_DungeonRoomList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize (System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// The count returned here is the natural bound for the index passed to get_room_list. The
        /// wrappers in this class add no range check of their own.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DungeonRoomList_size_room_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern int room_list_size(System.IntPtr obj);
        /// <summary>
        /// Returns an IntPtr instead of taking an element value, so the new element's fields are
        /// filled through the pointer it returns.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DungeonRoomList_add_room_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr add_room_list(System.IntPtr obj);
        /// <summary>
        /// index is passed to native code unchanged. The result is another IntPtr, not a copy of
        /// the element's data.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DungeonRoomList_get_room_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_room_list(System.IntPtr obj, int index);
        [DllImport ("libproto", EntryPoint = "Proto_DungeonRoomList_has_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_dungeon_ref (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_DungeonRoomList_set_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_dungeon_ref (System.IntPtr obj, int val);
        [DllImport ("libproto", EntryPoint = "Proto_DungeonRoomList_get_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_dungeon_ref (System.IntPtr obj);

        /// <summary>
        /// Returns true only when the native presence flag is exactly 1.
        /// </summary>
        public static bool has_dungeon_ref (System.IntPtr obj){ return _has_dungeon_ref (obj) == 1; }
    }
}
