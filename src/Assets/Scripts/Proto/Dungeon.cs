/*
 * Binds the native Dungeon message in libproto. A handle from Create is filled through set_
 * externs, read through get_ externs, checked with has_ wrappers, and converted to and from bytes
 * with Parse and Serialize, with Free as the release export. The OpType enum crosses the boundary
 * by value as its underlying int, so its numbers must agree with the native type field. Presence
 * flags come back as int and are turned into bool by comparing them with 1.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class Dungeon
    {
        /// <summary>
        /// Values start at 1 and no member is 0, so default(OpType) is 0, which is not a named
        /// case. Enum.IsDefined can test a value from get_type before switching on it.
        /// </summary>
        public enum OpType
        {
            /// <summary>
            /// These numbers are what set_type hands to native code. Renumbering a member changes
            /// the int that is sent.
            /// </summary>
            Enter = 1,
            TimeWipe = 2,
            ImmediateWipe = 3,
            JumpFirstDungeon = 4,
        }

        [DllImport ("libproto", EntryPoint = "create_Proto_Dungeon", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create ();
        [DllImport ("libproto", EntryPoint = "free_Proto_Dungeon", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "clear_Proto_Dungeon", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Dungeon", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom (System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// buf must point to unmanaged memory of at least size bytes for the duration of the call.
        /// The int result is returned unchanged.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse (System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize (System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_has_type", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_type (System.IntPtr obj);
        /// <summary>
        /// The enum is marshalled as its int value, so set_type with OpType.ImmediateWipe passes 3.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_set_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_type (System.IntPtr obj, Proto.Dungeon.OpType val);
        /// <summary>
        /// The runtime casts the native int to OpType without checking its range. A stored 7
        /// arrives as (OpType)7, and switch statements should have a default case for it.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_get_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern Proto.Dungeon.OpType get_type (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_has_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_dungeon_ref (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_set_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_dungeon_ref (System.IntPtr obj, int val);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_get_dungeon_ref", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_dungeon_ref (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_has_npc_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_npc_sn (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_set_npc_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_npc_sn (System.IntPtr obj, int val);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_get_npc_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_npc_sn (System.IntPtr obj);
        /// <summary>
        /// wipe_count is a plain int both ways.
        /// </summary>
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_has_wipe_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_wipe_count (System.IntPtr obj);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_set_wipe_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_wipe_count (System.IntPtr obj, int val);
        [DllImport ("libproto", EntryPoint = "Proto_Dungeon_get_wipe_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_wipe_count (System.IntPtr obj);

        /// <summary>
        /// Each has_ wrapper returns true only for a native result of exactly 1.
        /// </summary>
        public static bool has_type (System.IntPtr obj){ return _has_type (obj) == 1; }
        public static bool has_dungeon_ref (System.IntPtr obj){ return _has_dungeon_ref (obj) == 1; }
        public static bool has_npc_sn (System.IntPtr obj){ return _has_npc_sn (obj) == 1; }
        public static bool has_wipe_count (System.IntPtr obj){ return _has_wipe_count (obj) == 1; }
   }
}
