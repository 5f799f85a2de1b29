/*
 * Binds a native event message in libproto that mixes repeated lists, optional scalars, a text
 * field and optional nested messages, all addressed through an IntPtr handle. Repeated fields
 * follow a size, add and get triple. Scalar lists append an int, while message lists return a
 * pointer to the newly appended element for the caller to fill. Optional fields pair a has_ check
 * with get_ and, for scalars, set_; booleans cross the boundary as the ints 0 and 1 and are
 * converted in small wrappers. The chat text is the only value copied into managed memory, and
 * every other getter returns an int, a bool or a native pointer.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
public partial class Proto
{
    public partial class SyncEvent
    {
        /// <summary>
        /// Returns a new handle that nothing here releases automatically, so every Create must be
        /// matched by Free.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_SyncEvent", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_SyncEvent", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_SyncEvent", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_SyncEvent", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        /// <summary>
        /// Reads size bytes from the unmanaged buffer into obj and returns the native int result as
        /// is.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// value_type and value are two separate int lists with their own counts. Nothing here
        /// keeps their lengths equal, so code that pairs them by index must check both sizes.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_value_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern int value_type_size(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_value_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern void add_value_type(IntPtr obj, int val);

        /// <summary>
        /// index is forwarded with no managed bounds check. If value_type_size returns 3, only
        /// indexes 0 to 2 should be passed.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_value_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_value_type(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern int value_size(IntPtr obj);

        /// <summary>
        /// Appends one int, so each call raises value_size by one.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern void add_value(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_value(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_pos", CallingConvention = CallingConvention.Cdecl)]
        public static extern int pos_size(IntPtr obj);

        /// <summary>
        /// Unlike add_value, this takes no value. It returns a pointer to the appended entry, which
        /// is then filled through that entry's own accessors.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_pos", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_pos(IntPtr obj);

        /// <summary>
        /// Returns a native pointer; pos_size gives the count that bounds index.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_pos", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_pos(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern int equip_size(IntPtr obj);

        /// <summary>
        /// Follows the same append-then-fill pattern as add_pos.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_equip(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_equip", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_equip(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_buff", CallingConvention = CallingConvention.Cdecl)]
        public static extern int buff_size(IntPtr obj);

        /// <summary>
        /// Follows the same append-then-fill pattern as add_pos, and buff_size counts the entries.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_buff", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_buff(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_buff", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_buff(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_action(IntPtr obj);
        /// <summary>
        /// Reports presence only on an exact native return of 1.
        /// </summary>
        public static bool has_action(IntPtr obj)
        {
            return _has_action(obj) == 1;
        }

        /// <summary>
        /// Returns a pointer to the nested action; there is no setter, so it is reached only
        /// through this getter.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_action", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_action(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_chat", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_chat(IntPtr obj);
        public static bool has_chat(IntPtr obj)
        {
            return _has_chat(obj) == 1;
        }

        /// <summary>
        /// The string is marshalled as a wide-character LPWStr pointer, and a null string is passed
        /// as a null pointer.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_chat", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_chat(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// Returns the address of the text and writes its length through len. get_chat uses that
        /// length as a byte count.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_chat", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_chat(IntPtr obj, ref int len);

        public static string get_chat(IntPtr obj)
        {
            // Must be assigned before it is passed by ref; the native call then overwrites it with
            // the real length.
            int len = 0;
            IntPtr ptr= _get_chat(obj, ref len);
            // The bytes are copied into managed memory before decoding, so the returned string
            // does not depend on the native buffer afterwards. For example, if len is 6 and holds
            // the UTF-8 bytes of two CJK characters, all six bytes are copied and decoded into a
            // two-character string.
            byte[] bt=new byte[len];
            Marshal.Copy(ptr,bt,0,len);
            // Decodes as UTF-8, so len must count bytes, not characters.
            return Encoding.UTF8.GetString(bt);
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_cast_list", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_cast_list(IntPtr obj);
        public static bool has_cast_list(IntPtr obj)
        {
            return _has_cast_list(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_cast_list", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_cast_list(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_relive", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_relive(IntPtr obj);
        public static bool has_relive(IntPtr obj)
        {
            return _has_relive(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_relive", CallingConvention = CallingConvention.Cdecl)]
        private static extern void _set_relive(IntPtr obj, int val);
        /// <summary>
        /// Converts bool to the native int form: true sends 1 and false sends 0.
        /// </summary>
        public static void set_relive(IntPtr obj, bool val)
        {
            _set_relive(obj, val ? 1 : 0);
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_relive", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_relive(IntPtr obj);
        /// <summary>
        /// Any native value other than 1, such as 2, reads as false, the same rule the has_
        /// wrappers use.
        /// </summary>
        public static bool get_relive(IntPtr obj)
        {
            return _get_relive(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_ai_show_role", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_ai_show_role(IntPtr obj);
        public static bool has_ai_show_role(IntPtr obj)
        {
            return _has_ai_show_role(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_ai_show_role", CallingConvention = CallingConvention.Cdecl)]
        private static extern void _set_ai_show_role(IntPtr obj, int val);
        /// <summary>
        /// Sends 1 for true and 0 for false, like set_relive.
        /// </summary>
        public static void set_ai_show_role(IntPtr obj, bool val)
        {
            _set_ai_show_role(obj, val ? 1 : 0);
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_ai_show_role", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _get_ai_show_role(IntPtr obj);
        /// <summary>
        /// True only on an exact native return of 1.
        /// </summary>
        public static bool get_ai_show_role(IntPtr obj)
        {
            return _get_ai_show_role(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_official_position", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_official_position(IntPtr obj);
        public static bool has_official_position(IntPtr obj)
        {
            return _has_official_position(obj) == 1;
        }

        /// <summary>
        /// A plain int setter; the value is passed through without any check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_official_position", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_official_position(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_official_position", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_official_position(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_sn(IntPtr obj);
        /// <summary>
        /// This sn belongs to the event message and uses different exports from the sn in
        /// Sync.Leave.
        /// </summary>
        public static bool has_sn(IntPtr obj)
        {
            return _has_sn(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_sn(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_stall_changed", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_stall_changed(IntPtr obj);
        public static bool has_stall_changed(IntPtr obj)
        {
            return _has_stall_changed(obj) == 1;
        }

        /// <summary>
        /// Declared as int, not bool, so unlike relive the value is passed through without
        /// conversion.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_set_stall_changed", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_stall_changed(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_stall_changed", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_stall_changed(IntPtr obj);

        /// <summary>
        /// Here hp_change is a repeated message list, while Sync has a single optional hp_change;
        /// the two use separate native exports.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_size_hp_change", CallingConvention = CallingConvention.Cdecl)]
        public static extern int hp_change_size(IntPtr obj);

        /// <summary>
        /// Returns a pointer to the appended hp_change entry, which the caller then fills;
        /// hp_change_size grows by one per call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_add_hp_change", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_hp_change(IntPtr obj);

        /// <summary>
        /// index must lie below hp_change_size, because nothing here checks it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_hp_change", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_hp_change(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_group", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_group(IntPtr obj);
        public static bool has_group(IntPtr obj)
        {
            return _has_group(obj) == 1;
        }

        /// <summary>
        /// The nested group is read-only from managed code, since no setter is bound.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_group", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_group(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_changename", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_changename(IntPtr obj);
        public static bool has_changename(IntPtr obj)
        {
            return _has_changename(obj) == 1;
        }

        /// <summary>
        /// Returns a pointer to the nested changename message. Check has_changename first, because
        /// this getter does not test presence.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_changename", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_changename(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_has_toy", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_toy(IntPtr obj);
        public static bool has_toy(IntPtr obj)
        {
            return _has_toy(obj) == 1;
        }

        /// <summary>
        /// The last nested getter; like the others it returns a native pointer and has no setter.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_SyncEvent_get_toy", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_toy(IntPtr obj);
    }
}
