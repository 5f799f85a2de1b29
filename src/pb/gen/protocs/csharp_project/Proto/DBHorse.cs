/*
 * Binds native libproto functions for a horse record message that is accessed through a pointer
 * handle from Create and released by Free. No setters are bound, so field values arrive through
 * Parse or CopyFrom and are then read and tested with has_. horse_equip_lucky is a repeated int32
 * field, read by index after its size. horse_train comes back as a raw pointer rather than a
 * number.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class DBHorse
    {
        [DllImport("libproto", EntryPoint = "create_Proto_DBHorse", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_DBHorse", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_DBHorse", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_DBHorse", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_has_advance_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_advance_level(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_get_advance_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_advance_level(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_has_equip_level", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_equip_level(System.IntPtr obj);
        /// <summary>
        /// equip_level is read as unsigned 32-bit, while advance_level is signed.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_get_equip_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.UInt32 get_equip_level(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_has_horse_train", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_horse_train(System.IntPtr obj);
        /// <summary>
        /// Returns a raw pointer; has_horse_train tells whether the field is set.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_get_horse_train", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_horse_train(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_has_horse_train_lucky", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_horse_train_lucky(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_get_horse_train_lucky", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_horse_train_lucky(System.IntPtr obj);
        /// <summary>
        /// Number of horse_equip_lucky entries. get_horse_equip_lucky expects an index from 0 to
        /// this count minus 1, so a count of 4 allows 0 to 3. No add call is bound, so this class
        /// cannot grow the list.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_size_horse_equip_lucky", CallingConvention = CallingConvention.Cdecl)]
        public static extern int horse_equip_lucky_size(System.IntPtr obj);
        /// <summary>
        /// Returns the element itself as an int32, unlike the pointer-returning list getters in
        /// DBGroup.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_DBHorse_get_horse_equip_lucky", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 get_horse_equip_lucky(System.IntPtr obj, System.Int32 index);
      
        /// <summary>
        /// Only a native result of 1 counts as set, and the other three has_ wrappers use the same
        /// test.
        /// </summary>
        public static bool has_advance_level(System.IntPtr obj)
        {
            return _has_advance_level(obj) == 1;
        }
        public static bool has_equip_level(System.IntPtr obj)
        {
            return _has_equip_level(obj) == 1;
        }
        public static bool has_horse_train(System.IntPtr obj)
        {
            return _has_horse_train(obj) == 1;
        }
        public static bool has_horse_train_lucky(System.IntPtr obj)
        {
            return _has_horse_train_lucky(obj) == 1;
        }
    }
}
