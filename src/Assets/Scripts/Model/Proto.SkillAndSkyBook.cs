/*
 * Declares managed entry points into the native libproto library for the Skill, SkillArray and
 * SkyBook messages and the three messages nested in SkyBook, so that C# code can build, read and
 * encode them while the data stays in native memory. Each message is reached through an opaque
 * IntPtr handle. Create allocates a handle, the set_ and add_ calls fill it, Serialize writes it
 * into a buffer the caller supplies, Parse fills it from such a buffer, and Free releases it.
 * Nested messages are fetched as further handles from their parent rather than created separately.
 * Every type here holds only static methods, so an instance carries no state and each call needs
 * the handle passed in.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    /// <summary>
    /// Wraps a native message with two optional int fields, refid and level. Each field is exposed
    /// as a has_, set_ and get_ trio keyed on the handle.
    /// </summary>
    public class Skill
    {
        /// <summary>
        /// Returns a new native handle. No finalizer or IDisposable is declared here, so the
        /// garbage collector never releases it, and the caller has to pair it with Free.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_Skill")]
        public static extern IntPtr Create ();
        /// <summary>
        /// Releases a handle that came from Create. Afterwards the IntPtr value is stale and should
        /// not be passed to any other call in this class.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_Skill")]
        public static extern void Free (IntPtr obj);
        /// <summary>
        /// Takes the handle and returns nothing, so the same IntPtr stays in use after the call.
        /// This differs from Free, which ends the handle's life.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_Skill")]
        public static extern void Clear (IntPtr obj);
        /// <summary>
        /// Argument order is destination first, then source: obj receives the contents of from.
        /// Both should be handles of this same message type, because the entry point is specific to
        /// the type and the managed side checks nothing.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_Skill")]
        public static extern void CopyFrom (IntPtr obj, IntPtr from);
        /// <summary>
        /// buf is passed through unchanged as a raw pointer with a byte count. The memory must stay
        /// fixed for the whole call, for example memory from Marshal.AllocHGlobal or a byte array
        /// pinned with fixed or GCHandle. The int result is returned as the native code produced
        /// it, and the caller interprets it.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_parse_from_buf")]
        public static extern int Parse (IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Same buffer rules as Parse. The message behind obj is written into the size bytes at
        /// buf, and the int result comes back untouched.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_serialize_to_buf")]
        public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Empty, because every member is static and takes its handle explicitly. Constructing an
        /// instance therefore allocates nothing native and gives no handle.
        /// </summary>
        public Skill ()
        {
        }
        /// <summary>
        /// The presence flag is declared as a C int rather than a bool, so no bool marshalling rule
        /// applies to it. The public wrapper below turns it into a managed bool.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_has_refid")]
        private static extern int _has_refid (IntPtr obj);
        /// <summary>
        /// Converts the raw flag so that callers see a plain bool for whether refid is set on the
        /// message behind obj.
        /// </summary>
        public static bool has_refid (IntPtr obj)
        {
            // Only an exact 1 counts as present. A 0, or any other value such as 2 or -1, yields
            // false.
            return _has_refid (obj) == 1;
        }
        /// <summary>
        /// val crosses as a 32-bit int by value. Afterwards the flag returned by has_refid is what
        /// tells a caller whether the field is now present.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_set_refid")]
        public static extern void set_refid (IntPtr obj, int val);
        /// <summary>
        /// Returns the stored int with no presence information attached. Call has_refid first to
        /// tell a stored value from an unset field.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_get_refid")]
        public static extern int get_refid (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_has_level")]
        private static extern int _has_level (IntPtr obj);
        /// <summary>
        /// Same pattern as has_refid, applied to the level field.
        /// </summary>
        public static bool has_level (IntPtr obj)
        {
            // As with refid, only a raw value of exactly 1 maps to true.
            return _has_level (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_set_level")]
        public static extern void set_level (IntPtr obj, int val);
        /// <summary>
        /// Gives no sign of whether level was ever set, so pair it with has_level when the
        /// difference matters.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_Skill_get_level")]
        public static extern int get_level (IntPtr obj);
    };
    /// <summary>
    /// Wraps a native message holding two repeated lists. The elements of skill are Skill messages
    /// reached by handle, and the elements of passive are plain ints.
    /// </summary>
    public class SkillArray
    {
        /// <summary>
        /// Gives an owned handle to an empty SkillArray. Elements are then appended through
        /// add_skill and add_passive on that handle.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_SkillArray")]
        public static extern IntPtr Create ();
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_SkillArray")]
        public static extern void Free (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_SkillArray")]
        public static extern void Clear (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_SkillArray")]
        public static extern void CopyFrom (IntPtr obj, IntPtr from);
        /// <summary>
        /// Shares the buffer and pinning rules of Skill.Parse. One call fills both lists of the
        /// array in a single pass.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_parse_from_buf")]
        public static extern int Parse (IntPtr obj, IntPtr buf, int size);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_serialize_to_buf")]
        public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
        public SkillArray ()
        {
        }
        /// <summary>
        /// Number of skill elements. Read it before looping over get_skill, because that call has
        /// no managed bounds check on its index.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_size_skill")]
        public static extern int skill_size (IntPtr obj);
        /// <summary>
        /// Appends an element and returns its handle instead of taking a value. The caller then
        /// fills it through Skill.set_refid and Skill.set_level. This handle does not come from
        /// Skill.Create.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_add_skill")]
        public static extern IntPtr add_skill (IntPtr obj);
        /// <summary>
        /// Returns an element handle that works with the Skill accessors. index goes to native code
        /// as-is, so keep it within the count from skill_size.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_get_skill")]
        public static extern IntPtr get_skill (IntPtr obj, int index);
        /// <summary>
        /// Number of passive entries. It is kept apart from skill_size, so the two lists can have
        /// different lengths.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_size_passive")]
        public static extern int passive_size (IntPtr obj);
        /// <summary>
        /// Unlike add_skill, passive elements are plain ints, so the value is passed in and nothing
        /// is returned.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_add_passive")]
        public static extern void add_passive (IntPtr obj, int val);
        /// <summary>
        /// Returns the int stored at index directly rather than a handle. The index is again passed
        /// unchecked.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkillArray_get_passive")]
        public static extern int get_passive (IntPtr obj, int index);
    };
    public partial class SkyBook
    {
        /// <summary>
        /// Wraps a native message with an int field subid and sixteen sub-message fields. Each
        /// sub-message field is read through a has_ and get_ pair. Create returns a handle that the
        /// caller owns, as with the other types here.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_SkyBook")]
        public static extern IntPtr Create ();
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_SkyBook")]
        public static extern void Free (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_SkyBook")]
        public static extern void Clear (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_SkyBook")]
        public static extern void CopyFrom (IntPtr obj, IntPtr from);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_parse_from_buf")]
        public static extern int Parse (IntPtr obj, IntPtr buf, int size);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_serialize_to_buf")]
        public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// There are sixteen distinct constants, running from 2 to 17, and each shares its name
        /// with one of the sub-message accessor pairs below. Because they are declared const, any
        /// assembly that uses them compiles the value in and must be rebuilt if a value changes.
        /// </summary>
        public const int fusion_request = 2;
        public const int equip_request = 3;
        public const int unequip_request = 4;
        public const int grasp_sky_book = 5;
        public const int skybook_update = 6;
        public const int skybook_exchange = 7;
        public const int sell_all = 8;
        public const int fusion_all = 9;
        public const int sell_book = 10;
        public const int store_skybook = 11;
        public const int fetch_skybook = 12;
        public const int lock_skybook = 13;
        public const int unlock_skybook = 14;
        public const int money_levelup = 15;
        public const int get_skybook_data = 16;
        public const int skybook_data_update = 17;
        /// <summary>
        /// Empty, as with the other types. All work goes through static calls that take a SkyBook
        /// handle.
        /// </summary>
        public SkyBook ()
        {
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_subid")]
        private static extern int _has_subid (IntPtr obj);
        /// <summary>
        /// Reports whether subid is present. Like every has_ wrapper here, it maps only a raw 1 to
        /// true.
        /// </summary>
        public static bool has_subid (IntPtr obj)
        {
            return _has_subid (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_set_subid")]
        public static extern void set_subid (IntPtr obj, int val);
        /// <summary>
        /// Returns the int without presence information, so check has_subid first when an unset
        /// value must be told apart.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_subid")]
        public static extern int get_subid (IntPtr obj);
        /// <summary>
        /// This is the first of the sub-message presence checks. Each one is declared as an
        /// int-returning native import and wrapped by a public bool method, the same way as for the
        /// scalar fields.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_fusion_request")]
        private static extern int _has_fusion_request (IntPtr obj);
        public static bool has_fusion_request (IntPtr obj)
        {
            return _has_fusion_request (obj) == 1;
        }
        /// <summary>
        /// Sub-message fields have only has_ and get_ here, with no setter declared. So any data in
        /// the nested message is read or written through the handle this returns.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_fusion_request")]
        public static extern IntPtr get_fusion_request (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_equip_request")]
        private static extern int _has_equip_request (IntPtr obj);
        public static bool has_equip_request (IntPtr obj)
        {
            return _has_equip_request (obj) == 1;
        }
        /// <summary>
        /// The returned handle is raw, and nothing in this class ties it to a wrapper type or
        /// releases it. The caller chooses the accessors that match the nested message.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_equip_request")]
        public static extern IntPtr get_equip_request (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_unequip_request")]
        private static extern int _has_unequip_request (IntPtr obj);
        public static bool has_unequip_request (IntPtr obj)
        {
            return _has_unequip_request (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_unequip_request")]
        public static extern IntPtr get_unequip_request (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_grasp_sky_book")]
        private static extern int _has_grasp_sky_book (IntPtr obj);
        /// <summary>
        /// Checking presence first lets a caller tell an absent grasp_sky_book from one that is
        /// present, before acting on the handle from get_grasp_sky_book.
        /// </summary>
        public static bool has_grasp_sky_book (IntPtr obj)
        {
            return _has_grasp_sky_book (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_grasp_sky_book")]
        public static extern IntPtr get_grasp_sky_book (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_skybook_update")]
        private static extern int _has_skybook_update (IntPtr obj);
        public static bool has_skybook_update (IntPtr obj)
        {
            return _has_skybook_update (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_skybook_update")]
        public static extern IntPtr get_skybook_update (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_skybook_exchange")]
        private static extern int _has_skybook_exchange (IntPtr obj);
        public static bool has_skybook_exchange (IntPtr obj)
        {
            return _has_skybook_exchange (obj) == 1;
        }
        /// <summary>
        /// Like the other sub-message getters, this returns a pointer rather than managed data.
        /// Nothing is copied into C# until one of the nested message's own getters is called.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_skybook_exchange")]
        public static extern IntPtr get_skybook_exchange (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_sell_all")]
        private static extern int _has_sell_all (IntPtr obj);
        public static bool has_sell_all (IntPtr obj)
        {
            return _has_sell_all (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_sell_all")]
        public static extern IntPtr get_sell_all (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_fusion_all")]
        private static extern int _has_fusion_all (IntPtr obj);
        public static bool has_fusion_all (IntPtr obj)
        {
            return _has_fusion_all (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_fusion_all")]
        public static extern IntPtr get_fusion_all (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_sell_book")]
        private static extern int _has_sell_book (IntPtr obj);
        /// <summary>
        /// Presence checks are independent per field, so any combination of these flags can be
        /// queried on the same SkyBook handle.
        /// </summary>
        public static bool has_sell_book (IntPtr obj)
        {
            return _has_sell_book (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_sell_book")]
        public static extern IntPtr get_sell_book (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_store_skybook")]
        private static extern int _has_store_skybook (IntPtr obj);
        public static bool has_store_skybook (IntPtr obj)
        {
            return _has_store_skybook (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_store_skybook")]
        public static extern IntPtr get_store_skybook (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_fetch_skybook")]
        private static extern int _has_fetch_skybook (IntPtr obj);
        public static bool has_fetch_skybook (IntPtr obj)
        {
            return _has_fetch_skybook (obj) == 1;
        }
        /// <summary>
        /// Returns a handle to the nested fetch_skybook message. As with the other getters, the
        /// wrapper to use for it is not fixed by this signature.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_fetch_skybook")]
        public static extern IntPtr get_fetch_skybook (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_lock_skybook")]
        private static extern int _has_lock_skybook (IntPtr obj);
        public static bool has_lock_skybook (IntPtr obj)
        {
            return _has_lock_skybook (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_lock_skybook")]
        public static extern IntPtr get_lock_skybook (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_unlock_skybook")]
        private static extern int _has_unlock_skybook (IntPtr obj);
        public static bool has_unlock_skybook (IntPtr obj)
        {
            return _has_unlock_skybook (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_unlock_skybook")]
        public static extern IntPtr get_unlock_skybook (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_money_levelup")]
        private static extern int _has_money_levelup (IntPtr obj);
        public static bool has_money_levelup (IntPtr obj)
        {
            return _has_money_levelup (obj) == 1;
        }
        /// <summary>
        /// The handle from get_money_levelup is tied to the SkyBook behind obj and was not produced
        /// by any Create call here.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_money_levelup")]
        public static extern IntPtr get_money_levelup (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_get_skybook_data")]
        private static extern int _has_get_skybook_data (IntPtr obj);
        public static bool has_get_skybook_data (IntPtr obj)
        {
            return _has_get_skybook_data (obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_get_skybook_data")]
        public static extern IntPtr get_get_skybook_data (IntPtr obj);
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_has_skybook_data_update")]
        private static extern int _has_skybook_data_update (IntPtr obj);
        /// <summary>
        /// This is the last sub-message presence check. It follows the same rule: a raw 1 is true
        /// and anything else is false.
        /// </summary>
        public static bool has_skybook_data_update (IntPtr obj)
        {
            return _has_skybook_data_update (obj) == 1;
        }
        /// <summary>
        /// Like the getters before it, this returns the nested message as an IntPtr with no managed
        /// copy of its contents.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_get_skybook_data_update")]
        public static extern IntPtr get_skybook_data_update (IntPtr obj);

        /// <summary>
        /// Wraps a native message with two optional int fields, from_index and to_index. It uses
        /// the same has_, set_ and get_ pattern as Skill.
        /// </summary>
        public class EquipSkyBook
        {
            /// <summary>
            /// Gives an owned handle of this type, separate from any SkyBook. It has its own Free,
            /// Parse and Serialize.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_SkyBook_EquipSkyBook")]
            public static extern IntPtr Create ();
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_SkyBook_EquipSkyBook")]
            public static extern void Free (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_SkyBook_EquipSkyBook")]
            public static extern void Clear (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_SkyBook_EquipSkyBook")]
            public static extern void CopyFrom (IntPtr obj, IntPtr from);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_parse_from_buf")]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_serialize_to_buf")]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
            public EquipSkyBook ()
            {
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_has_from_index")]
            private static extern int _has_from_index (IntPtr obj);
            /// <summary>
            /// Returns true only when the native flag is exactly 1.
            /// </summary>
            public static bool has_from_index (IntPtr obj)
            {
                return _has_from_index (obj) == 1;
            }
            /// <summary>
            /// Only this pair of fields exists on the type, so a fully filled message needs this
            /// call and set_to_index.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_set_from_index")]
            public static extern void set_from_index (IntPtr obj, int val);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_get_from_index")]
            public static extern int get_from_index (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_has_to_index")]
            private static extern int _has_to_index (IntPtr obj);
            /// <summary>
            /// Same presence rule for to_index, and it is independent of from_index.
            /// </summary>
            public static bool has_to_index (IntPtr obj)
            {
                return _has_to_index (obj) == 1;
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_set_to_index")]
            public static extern void set_to_index (IntPtr obj, int val);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_EquipSkyBook_get_to_index")]
            public static extern int get_to_index (IntPtr obj);
        };
        /// <summary>
        /// Wraps a native message with a single optional int field, index, which has a presence
        /// check, a setter and a getter.
        /// </summary>
        public class FetchSkyBook
        {
            /// <summary>
            /// Owned handle, to be paired with Free below. Nothing in this class releases it
            /// automatically.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_SkyBook_FetchSkyBook")]
            public static extern IntPtr Create ();
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_SkyBook_FetchSkyBook")]
            public static extern void Free (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_SkyBook_FetchSkyBook")]
            public static extern void Clear (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_SkyBook_FetchSkyBook")]
            public static extern void CopyFrom (IntPtr obj, IntPtr from);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FetchSkyBook_parse_from_buf")]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FetchSkyBook_serialize_to_buf")]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
            public FetchSkyBook ()
            {
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FetchSkyBook_has_index")]
            private static extern int _has_index (IntPtr obj);
            /// <summary>
            /// Only a raw 1 from the native check means index is present.
            /// </summary>
            public static bool has_index (IntPtr obj)
            {
                return _has_index (obj) == 1;
            }
            /// <summary>
            /// Passes val by value. Afterwards this is the only field the message carries.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FetchSkyBook_set_index")]
            public static extern void set_index (IntPtr obj, int val);
            /// <summary>
            /// Returns the stored index. Check has_index first if an unset field must be told apart
            /// from a stored value.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FetchSkyBook_get_index")]
            public static extern int get_index (IntPtr obj);
        };
        public partial class FusionSkyBook
        {
            /// <summary>
            /// Wraps a native message with four int fields: from_type, from_index, to_type and
            /// to_index. This line gives an owned handle to be paired with Free.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_SkyBook_FusionSkyBook")]
            public static extern IntPtr Create ();
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_SkyBook_FusionSkyBook")]
            public static extern void Free (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_SkyBook_FusionSkyBook")]
            public static extern void Clear (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_SkyBook_FusionSkyBook")]
            public static extern void CopyFrom (IntPtr obj, IntPtr from);
            /// <summary>
            /// Same buffer and pinning rules as the other Parse imports, applied to the four int
            /// fields of this message.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_parse_from_buf")]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_serialize_to_buf")]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
            public FusionSkyBook ()
            {
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_has_from_type")]
            private static extern int _has_from_type (IntPtr obj);
            /// <summary>
            /// Maps the raw flag for from_type to a bool, where only a 1 means present.
            /// </summary>
            public static bool has_from_type (IntPtr obj)
            {
                return _has_from_type (obj) == 1;
            }
            /// <summary>
            /// Setters take a plain int by value. The fields on the from side and the to side are
            /// set independently of one another.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_set_from_type")]
            public static extern void set_from_type (IntPtr obj, int val);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_get_from_type")]
            public static extern int get_from_type (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_has_from_index")]
            private static extern int _has_from_index (IntPtr obj);
            /// <summary>
            /// Presence of from_index is tracked separately from from_type, so either one may be
            /// present without the other.
            /// </summary>
            public static bool has_from_index (IntPtr obj)
            {
                return _has_from_index (obj) == 1;
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_set_from_index")]
            public static extern void set_from_index (IntPtr obj, int val);
            /// <summary>
            /// Returns the stored int with no presence information attached.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_get_from_index")]
            public static extern int get_from_index (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_has_to_type")]
            private static extern int _has_to_type (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_set_to_type")]
            public static extern void set_to_type (IntPtr obj, int val);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_get_to_type")]
            public static extern int get_to_type (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_has_to_index")]
            private static extern int _has_to_index (IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_set_to_index")]
            public static extern void set_to_index (IntPtr obj, int val);
            /// <summary>
            /// Returns the stored to_index as an int. The index value is not interpreted on the
            /// managed side.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_SkyBook_FusionSkyBook_get_to_index")]
            public static extern int get_to_index (IntPtr obj);
        };
    };
}
