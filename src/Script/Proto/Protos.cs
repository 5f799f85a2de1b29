/*
 * Binds native message objects in the libproto library to C# as static extern functions that all
 * act on opaque IntPtr handles, not managed instances. A caller gets a handle from Create and
 * fills or reads it through set_, get_ and add_ calls and the sub-message getters. Parse and
 * Serialize move bytes between the handle and a caller-supplied unmanaged buffer, Clear and
 * CopyFrom act on an existing handle, and Free releases it. Each presence check is a private
 * native call returning int, wrapped by a public method that yields true only when that int equals
 * 1. No managed state is held here, so the caller alone manages each handle's lifetime.
 */
using System;
using System.Runtime.InteropServices;


public partial class Proto
{
    public partial class C2SActivity
    {
        public partial class PalaceTreasure
        {
            /// <summary>
            /// Native message holding a repeated list named infos, reached through infos_size,
            /// add_infos and get_infos rather than a single get or set pair.
            /// </summary>
            public class TreasureInfo
            {
                /// <summary>
                /// Returns a handle to a new native object. No wrapper or finalizer here keeps or
                /// releases it, so a caller that stops using the handle without passing it to Free
                /// leaves it allocated.
                /// </summary>
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_PalaceTreasure_TreasureInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();

                /// <summary>
                /// Releases a handle obtained from Create. The IntPtr is passed by value, so the
                /// caller's own variable still holds the old address afterwards and must not be
                /// used again.
                /// </summary>
                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_PalaceTreasure_TreasureInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);

                /// <summary>
                /// Returns nothing, so the state after clearing is seen only through later has_ or
                /// get_ calls on the same handle.
                /// </summary>
                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_PalaceTreasure_TreasureInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);

                /// <summary>
                /// The first argument is the target handle and the second, named from, is the
                /// source. Both are raw IntPtr values, so the compiler cannot catch the two being
                /// swapped.
                /// </summary>
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_PalaceTreasure_TreasureInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);

                /// <summary>
                /// Reads size bytes from buf into obj. Because buf is an IntPtr, a managed byte[]
                /// cannot be passed directly: it must be pinned, for example with GCHandle or
                /// fixed, or copied into memory from Marshal.AllocHGlobal first. The int result
                /// comes straight from native code and is not checked here.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);

                /// <summary>
                /// Writes obj into buf, whose capacity is given by size, so the buffer must hold at
                /// least size bytes. As with Parse, the int result is passed back unchanged for the
                /// caller to interpret.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

                /// <summary>
                /// Reports how many entries the infos list holds. No managed code caches this
                /// number, so it should be read again after add_infos.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_size_infos", CallingConvention = CallingConvention.Cdecl)]
                public static extern int infos_size(IntPtr obj);

                /// <summary>
                /// Appends an entry to infos and returns an IntPtr for it. Field values for the new
                /// entry are then set by passing that IntPtr to the TreasureItemInfo setters.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_add_infos", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr add_infos(IntPtr obj);

                /// <summary>
                /// index goes to native code with no range check on the managed side. A caller
                /// should keep it from 0 to one less than infos_size, for example 0, 1 or 2 when
                /// infos_size returns 3.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_get_infos", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr get_infos(IntPtr obj, int index);

                /// <summary>
                /// Entry type with three int fields, index, item_id and item_count, each bound as a
                /// has, set and get trio on the same handle.
                /// </summary>
                public class TreasureItemInfo
                {
                    /// <summary>
                    /// Same lifecycle as the outer type: each handle from here is released only by
                    /// this type's Free, not by TreasureInfo.Free.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo", CallingConvention = CallingConvention.Cdecl)]
                    public static extern IntPtr Create();

                    [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void Free(IntPtr obj);

                    [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void Clear(IntPtr obj);

                    [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void CopyFrom(IntPtr obj, IntPtr from);

                    /// <summary>
                    /// Same buffer rules as TreasureInfo.Parse: buf must point to unmanaged or
                    /// pinned memory of at least size bytes.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                    public static extern int Parse(IntPtr obj, IntPtr buf, int size);

                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

                    /// <summary>
                    /// Declared with no access modifier, so it is private and reachable only
                    /// through the bool wrapper has_index below.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_has_index", CallingConvention = CallingConvention.Cdecl)]
                    static extern int _has_index(IntPtr obj);
                    /// <summary>
                    /// Takes a plain int, so any value in the Int32 range reaches native code
                    /// unchecked.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_set_index", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void set_index(IntPtr obj, int val);
                    /// <summary>
                    /// Returns the stored int. Whether the field was ever set can only be told
                    /// apart from a value through has_index.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_get_index", CallingConvention = CallingConvention.Cdecl)]
                    public static extern int get_index(IntPtr obj);

                    /// <summary>
                    /// Private like every _has_ binding, so outside code sees only the bool form.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_has_item_id", CallingConvention = CallingConvention.Cdecl)]
                    static extern int _has_item_id(IntPtr obj);
                    /// <summary>
                    /// Sets item_id on the handle passed in, which may be one returned by
                    /// TreasureInfo.add_infos or get_infos.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_set_item_id", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void set_item_id(IntPtr obj, int val);
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_get_item_id", CallingConvention = CallingConvention.Cdecl)]
                    public static extern int get_item_id(IntPtr obj);

                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_has_item_count", CallingConvention = CallingConvention.Cdecl)]
                    static extern int _has_item_count(IntPtr obj);
                    /// <summary>
                    /// Same pattern as set_index and set_item_id: an int value and no return code
                    /// to check.
                    /// </summary>
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_set_item_count", CallingConvention = CallingConvention.Cdecl)]
                    public static extern void set_item_count(IntPtr obj, int val);
                    [DllImport("libproto", EntryPoint = "Proto_C2SActivity_PalaceTreasure_TreasureInfo_TreasureItemInfo_get_item_count", CallingConvention = CallingConvention.Cdecl)]
                    public static extern int get_item_count(IntPtr obj);

                    

                    /// <summary>
                    /// Turns the native int into bool by an exact comparison with 1. A return of 1
                    /// gives true, while 0 gives false, and so does any other value such as 2 or
                    /// -1.
                    /// </summary>
                    public static bool has_index(System.IntPtr obj)
                    {
                        return _has_index(obj) == 1;
                    }

                    /// <summary>
                    /// Same exact-equals-1 rule as has_index, applied to item_id.
                    /// </summary>
                    public static bool has_item_id(System.IntPtr obj)
                    {
                        return _has_item_id(obj) == 1;
                    }

                    /// <summary>
                    /// Same rule again for item_count: only a native 1 counts as present.
                    /// </summary>
                    public static bool has_item_count(System.IntPtr obj)
                    {
                        return _has_item_count(obj) == 1;
                    }
                }
            }
        }

        public partial class Provender
        {
            /// <summary>
            /// Top-level handle for this message. It has one plain int field, subid, and many
            /// sub-message fields, all reached through this handle.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// Buffer rules match the other Parse bindings: unmanaged or pinned memory of size
            /// bytes, with the int result passed through unchecked.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// The caller supplies the buffer capacity in size. Nothing here computes how many
            /// bytes the object needs.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// subid is the only scalar field on this type. It is the only one with a set_ binding,
            /// and no constant below carries its name.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_subid", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_set_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_subid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_subid(IntPtr obj);

            /// <summary>
            /// Sub-message fields have only has_ and get_ bindings here and no set_. The IntPtr
            /// returned by the getter is the only way the managed side reaches that sub-message's
            /// contents.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_choose_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_choose_req(IntPtr obj);
            /// <summary>
            /// Returns a raw IntPtr with no indication of which managed binding type it belongs to.
            /// The caller must pair it with the matching type's functions by convention alone.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_choose_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_choose_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_choose_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_choose_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_choose_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_choose_resp(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_escort_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_escort_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_escort_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_escort_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_escort_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_escort_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_escort_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_escort_resp(IntPtr obj);

            /// <summary>
            /// Follows the same has-and-get pairing as every other sub-message field on this type.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_append_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_append_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_append_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_append_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_append_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_append_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_append_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_append_resp(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_refresh_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_refresh_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_refresh_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_refresh_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_refresh_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_refresh_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_refresh_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_refresh_resp(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_query_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_query_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_query_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_query_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_query_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_query_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_query_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_query_resp(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_intercept_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_intercept_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_intercept_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_intercept_req(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_intercept_resp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_intercept_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_intercept_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_intercept_resp(IntPtr obj);

            /// <summary>
            /// immediately_req has a request binding but no matching _resp binding, unlike choose,
            /// escort, append, refresh, query and intercept.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_immediately_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_immediately_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_immediately_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_immediately_req(IntPtr obj);

            /// <summary>
            /// prov_complete, new_intercept_req and remove_prov also stand alone, with no request
            /// and response pair.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_prov_complete", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_prov_complete(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_prov_complete", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_prov_complete(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_new_intercept_req", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_new_intercept_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_new_intercept_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_new_intercept_req(IntPtr obj);

            /// <summary>
            /// Last field binding on this type. Its name matches the final constant below.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_has_remove_prov", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_remove_prov(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_get_remove_prov", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_remove_prov(IntPtr obj);

            /// <summary>
            /// Consecutive values from 2 through 17, in the same order as the sub-message bindings
            /// above, one constant per sub-message field name. Because they are const, callers in
            /// other assemblies compile the values in, so changing one means rebuilding those
            /// callers too.
            /// </summary>
            public const int choose_req = 2;
            public const int choose_resp = 3;
            public const int escort_req = 4;
            public const int escort_resp = 5;
            public const int append_req = 6;
            public const int append_resp = 7;
            public const int refresh_req = 8;
            public const int refresh_resp = 9;
            public const int query_req = 10;
            public const int query_resp = 11;
            public const int intercept_req = 12;
            public const int intercept_resp = 13;
            /// <summary>
            /// Numbering continues past intercept_resp at 13 without a gap, even though
            /// immediately_req has no response partner.
            /// </summary>
            public const int immediately_req = 14;
            public const int prov_complete = 15;
            public const int new_intercept_req = 16;
            /// <summary>
            /// Highest value, 17, matching the last sub-message binding, remove_prov.
            /// </summary>
            public const int remove_prov = 17;

            /// <summary>
            /// Presence check for the scalar subid, using the same rule as the sub-message checks:
            /// true only for a native return of exactly 1.
            /// </summary>
            public static bool has_subid(System.IntPtr obj)
            {
                return _has_subid(obj) == 1;
            }

            /// <summary>
            /// Like every has_ method on this type, it forwards to its private _has_ binding and
            /// compares the result with 1.
            /// </summary>
            public static bool has_choose_req(System.IntPtr obj)
            {
                return _has_choose_req(obj) == 1;
            }

            public static bool has_choose_resp(System.IntPtr obj)
            {
                return _has_choose_resp(obj) == 1;
            }

            public static bool has_escort_req(System.IntPtr obj)
            {
                return _has_escort_req(obj) == 1;
            }

            public static bool has_escort_resp(System.IntPtr obj)
            {
                return _has_escort_resp(obj) == 1;
            }

            public static bool has_append_req(System.IntPtr obj)
            {
                return _has_append_req(obj) == 1;
            }

            public static bool has_append_resp(System.IntPtr obj)
            {
                return _has_append_resp(obj) == 1;
            }

            public static bool has_refresh_req(System.IntPtr obj)
            {
                return _has_refresh_req(obj) == 1;
            }

            public static bool has_refresh_resp(System.IntPtr obj)
            {
                return _has_refresh_resp(obj) == 1;
            }

            public static bool has_query_req(System.IntPtr obj)
            {
                return _has_query_req(obj) == 1;
            }

            public static bool has_query_resp(System.IntPtr obj)
            {
                return _has_query_resp(obj) == 1;
            }

            public static bool has_intercept_req(System.IntPtr obj)
            {
                return _has_intercept_req(obj) == 1;
            }

            /// <summary>
            /// For example, a native return of 0 or 2 gives false here, and only 1 gives true.
            /// </summary>
            public static bool has_intercept_resp(System.IntPtr obj)
            {
                return _has_intercept_resp(obj) == 1;
            }

            public static bool has_immediately_req(System.IntPtr obj)
            {
                return _has_immediately_req(obj) == 1;
            }

            public static bool has_prov_complete(System.IntPtr obj)
            {
                return _has_prov_complete(obj) == 1;
            }

            public static bool has_new_intercept_req(System.IntPtr obj)
            {
                return _has_new_intercept_req(obj) == 1;
            }

            public static bool has_remove_prov(System.IntPtr obj)
            {
                // Last presence wrapper on Provender, mirroring _has_remove_prov.
                return _has_remove_prov(obj) == 1;
            }

            /// <summary>
            /// Separate native message nested in Provender with two int fields, count and
            /// player_sn. It has its own Create and Free, so its handles are released independently
            /// of Provender handles.
            /// </summary>
            public class AddInfo
            {
                /// <summary>
                /// Returns a new AddInfo handle that only AddInfo.Free here releases.
                /// </summary>
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_AddInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();

                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_AddInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);

                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_AddInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);

                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_AddInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);

                /// <summary>
                /// Same buffer rules as the other Parse bindings.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);

                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_has_count", CallingConvention = CallingConvention.Cdecl)]
                static extern int _has_count(IntPtr obj);
                /// <summary>
                /// Takes any Int32, and no range check is made before the call.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_set_count", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_count(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_get_count", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_count(IntPtr obj);

                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
                static extern int _has_player_sn(IntPtr obj);
                /// <summary>
                /// Stores player_sn as a plain int, passed through to native code unchanged.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_player_sn(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_AddInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_player_sn(IntPtr obj);

                /// <summary>
                /// Exact-equals-1 check on the native presence flag for count, so any return other
                /// than 1 gives false.
                /// </summary>
                public static bool has_count(System.IntPtr obj)
                {
                    return _has_count(obj) == 1;
                }

                /// <summary>
                /// Same rule for player_sn, the last presence wrapper in the file.
                /// </summary>
                public static bool has_player_sn(System.IntPtr obj)
                {
                    return _has_player_sn(obj) == 1;
                }
            }
        }
    }
}
