/*
 * Wraps native equipment messages, each reached only through static P/Invoke calls into "libproto"
 * on an IntPtr handle from that class's own Create. Every class has the same lifecycle set:
 * Create, Free, Clear, CopyFrom, Parse and Serialize. These are followed by field accessors.
 * Scalar fields get has/set/get, and the repeated item_pos field gets size/add/get-by-index. The
 * bool fields cross the boundary as Int32 and are converted by small managed wrappers. Handles are
 * untyped, so the managed side does not stop a handle of one class from reaching another class's
 * methods. A ClientMessageType enum at the end names integer codes.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class Equip
    {
        public partial class SoulEquipRemove
        {
            /// <summary>
            /// The handle returned here is the obj every other SoulEquipRemove method expects. Only
            /// the EntryPoint text decides which native symbol is bound, so renaming the C# method
            /// does not change the binding.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_SoulEquipRemove", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            
            /// <summary>
            /// IntPtr is passed by value, so Free cannot clear the caller's variable. The caller's
            /// copy still holds the old address after this call returns.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_SoulEquipRemove", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            
            /// <summary>
            /// Clear returns nothing and takes only the handle, so its effect lands on the object
            /// behind obj rather than producing a new handle.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_SoulEquipRemove", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_SoulEquipRemove", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            
            /// <summary>
            /// The size is an int, so a single call cannot describe a buffer longer than
            /// Int32.MaxValue bytes. The returned int is passed back unchanged for the caller to
            /// interpret.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            
            /// <summary>
            /// Serialize writes into memory the caller provides. Nothing on the managed side
            /// computes a needed length, so choosing size is left to the caller.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            /// <summary>
            /// The native int is compared with 1 exactly. A return of 0 or 2 both read as absent.
            /// </summary>
            public static bool has_equip_pos(IntPtr obj)
            {
                return _has_equip_pos(obj) == 1;
            }
            
            /// <summary>
            /// equip_pos travels as a plain Int32 in both directions. No managed check limits it,
            /// so a negative value such as -1 is sent as given.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_equip_pos(IntPtr obj);

            
            /// <summary>
            /// soul_index follows the same has/set/get shape as equip_pos, and its has result is
            /// again reduced to a bool by comparing with 1.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_has_soul_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_soul_index(IntPtr obj);
            public static bool has_soul_index(IntPtr obj)
            {
                return _has_soul_index(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_set_soul_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_soul_index(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRemove_get_soul_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_soul_index(IntPtr obj);
        }
        
        public partial class SoulEquipRequest
        {
            /// <summary>
            /// SoulEquipRequest has the same fields and method names as SoulEquipRemove but calls
            /// distinct native symbols. The class prefix inside each EntryPoint string is what
            /// tells the two apart.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_SoulEquipRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_SoulEquipRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_SoulEquipRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_SoulEquipRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            
            /// <summary>
            /// Same contract as SoulEquipRemove.Parse: raw pointer, int length, and the native int
            /// result returned untouched.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            /// <summary>
            /// Present only when the native call returns exactly 1.
            /// </summary>
            public static bool has_equip_pos(IntPtr obj)
            {
                return _has_equip_pos(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_equip_pos(IntPtr obj);

            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_has_soul_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_soul_index(IntPtr obj);
            public static bool has_soul_index(IntPtr obj)
            {
                return _has_soul_index(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_set_soul_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_soul_index(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipRequest_get_soul_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_soul_index(IntPtr obj);
        }
        
        public partial class StarsRequest
        {
            /// <summary>
            /// StarsRequest mixes three field shapes. equip_pos and bag_type are scalar Int32
            /// values, item_pos is a repeated Int32 list, and must_success is a bool carried as
            /// Int32.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_StarsRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_StarsRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_StarsRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_StarsRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            /// <summary>
            /// Same exact-1 rule as the other has wrappers.
            /// </summary>
            public static bool has_equip_pos(IntPtr obj)
            {
                return _has_equip_pos(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_equip_pos(IntPtr obj);

            
            /// <summary>
            /// The native symbol is size_item_pos while the managed name is item_pos_size;
            /// EntryPoint lets the two differ. This count is the bound to use when reading items
            /// with get_item_pos.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_size_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 item_pos_size(IntPtr obj);
            
            /// <summary>
            /// Each call passes one value, so adding n positions takes n calls. Unlike the scalar
            /// fields, this repeated field has no has method.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_add_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_item_pos(IntPtr obj, Int32 val);
            
            /// <summary>
            /// The index is forwarded as given, and this wrapper does no bounds check against
            /// item_pos_size.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_get_item_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_item_pos(IntPtr obj, Int32 index);

            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_bag_type(IntPtr obj);
            /// <summary>
            /// bag_type follows the scalar pattern, and its presence is read with the same
            /// comparison against 1.
            /// </summary>
            public static bool has_bag_type(IntPtr obj)
            {
                return _has_bag_type(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_type(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_bag_type(IntPtr obj);

            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_has_must_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_must_success(IntPtr obj);
            public static bool has_must_success(IntPtr obj)
            {
                return _has_must_success(obj) == 1;
            }
            
            /// <summary>
            /// The extern is private and typed as Int32, so the public wrapper below fixes the
            /// encoding. This avoids default bool marshaling, which would send a 4-byte Win32 BOOL.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_set_must_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_must_success(IntPtr obj, Int32 val);
            public static void set_must_success(IntPtr obj, bool val)
            {
                // true is sent as 1 and false as 0. For example, set_must_success(h, true) passes
                // 1.
                _set_must_success(obj, val ? 1 : 0);
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsRequest_get_must_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern Int32 _get_must_success(IntPtr obj);
            public static bool get_must_success(IntPtr obj)
            {
                // Decoding mirrors the has wrappers: only 1 reads back as true. A native value of
                // 2 would read as false, even though the setter never sends 2.
                return _get_must_success(obj) == 1;
            }

        }
        
        public partial class StarsResult
        {
            /// <summary>
            /// StarsResult carries success as a bool plus equip_pos, stars and bag_type as Int32,
            /// each with its own has check. It shares the lifecycle set of the other classes under
            /// its own symbol prefix.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Equip_StarsResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            
            [DllImport("libproto", EntryPoint = "free_Proto_Equip_StarsResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "clear_Proto_Equip_StarsResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_StarsResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            
            /// <summary>
            /// Same raw-buffer contract as the other Parse methods.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_has_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_success(IntPtr obj);
            public static bool has_success(IntPtr obj)
            {
                // Exactly 1 means present.
                return _has_success(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_set_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern void _set_success(IntPtr obj, Int32 val);
            public static void set_success(IntPtr obj, bool val)
            {
                // Uses the same 1/0 encoding as set_must_success, so success round-trips: set
                // true, then get returns true.
                _set_success(obj, val ? 1 : 0);
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_get_success", CallingConvention = CallingConvention.Cdecl)]
            private static extern Int32 _get_success(IntPtr obj);
            public static bool get_success(IntPtr obj)
            {
                // Any native value other than 1, including 0 or -1, reads as false.
                return _get_success(obj) == 1;
            }

            /// <summary>
            /// equip_pos appears here with the same has/set/get shape as in the request classes,
            /// under this class's own native symbols.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_equip_pos(IntPtr obj);
            public static bool has_equip_pos(IntPtr obj)
            {
                return _has_equip_pos(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_pos(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_equip_pos(IntPtr obj);

            
            /// <summary>
            /// stars is a plain Int32 with no managed limit on the value that set_stars sends or
            /// get_stars returns.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_has_stars", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_stars(IntPtr obj);
            public static bool has_stars(IntPtr obj)
            {
                return _has_stars(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_set_stars", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_stars(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_get_stars", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_stars(IntPtr obj);

            
            /// <summary>
            /// bag_type mirrors the StarsRequest field of the same name but calls StarsResult's own
            /// entry points.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_bag_type(IntPtr obj);
            public static bool has_bag_type(IntPtr obj)
            {
                return _has_bag_type(obj) == 1;
            }
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_bag_type(IntPtr obj, Int32 val);
            
            [DllImport("libproto", EntryPoint = "Proto_Equip_StarsResult_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_bag_type(IntPtr obj);

        }
    }

    public partial class Equip
    {
        /// <summary>
        /// The codes are explicit rather than sequential. Casting an int to this enum gives a named
        /// value only for 1 and 11; any other int, such as 5, still casts without error but has no
        /// name.
        /// </summary>
        public enum ClientMessageType
        {
            /// <summary>
            /// Casting BeginAbstract to int yields 1.
            /// </summary>
            BeginAbstract = 1,
            /// <summary>
            /// Casting Stars to int yields 11, and casting 11 back yields Stars.
            /// </summary>
            Stars = 11,
        }
    }
}
