/*
 * Exposes a message type that lives in native memory, through static P/Invoke calls into the
 * library "libproto". Managed code never holds a managed object; it holds the opaque IntPtr handle
 * returned by Create and passes it as obj to every other method here. Each of the four fields
 * (index, refid, star, quality) comes as a has/set/get trio. Only the has call is wrapped: a
 * private extern returns an int, and a public method turns it into a bool.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class EquipAppear
    {
        /// <summary>
        /// The EntryPoint string and Cdecl must match the native export exactly. A wrong name shows
        /// up on first call as EntryPointNotFoundException, and a library that cannot be loaded
        /// shows up as DllNotFoundException.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_EquipAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        
        [DllImport("libproto", EntryPoint = "free_Proto_EquipAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        
        [DllImport("libproto", EntryPoint = "clear_Proto_EquipAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        
        /// <summary>
        /// Both arguments are untyped IntPtr values, so the managed side cannot check that either
        /// one refers to an EquipAppear object.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_EquipAppear", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        
        /// <summary>
        /// Parse and Serialize take a raw pointer plus a byte count. The caller must supply
        /// unmanaged or pinned memory that stays valid for the call. The int result is handed back
        /// unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_has_index", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_index(IntPtr obj);
        /// <summary>
        /// Only a native result of exactly 1 counts as present. A result of 1 gives true, while 0,
        /// 2 or -1 all give false.
        /// </summary>
        public static bool has_index(IntPtr obj)
        {
            return _has_index(obj) == 1;
        }
        
        /// <summary>
        /// Int32 is blittable, so set and get pass the value straight across with no managed-side
        /// conversion or range check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_set_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_index(IntPtr obj, Int32 val);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_get_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 get_index(IntPtr obj);

        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_has_refid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_refid(IntPtr obj);
        public static bool has_refid(IntPtr obj)
        {
            return _has_refid(obj) == 1;
        }
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_set_refid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_refid(IntPtr obj, Int32 val);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_get_refid", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 get_refid(IntPtr obj);

        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_has_star", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_star(IntPtr obj);
        public static bool has_star(IntPtr obj)
        {
            return _has_star(obj) == 1;
        }
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_set_star", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_star(IntPtr obj, Int32 val);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_get_star", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 get_star(IntPtr obj);

        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_has_quality", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_quality(IntPtr obj);
        public static bool has_quality(IntPtr obj)
        {
            return _has_quality(obj) == 1;
        }
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_set_quality", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_quality(IntPtr obj, Int32 val);
        
        [DllImport("libproto", EntryPoint = "Proto_EquipAppear_get_quality", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 get_quality(IntPtr obj);
    }
}
