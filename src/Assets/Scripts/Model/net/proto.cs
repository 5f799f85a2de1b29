/*
 * Binds a native library named libproto through P/Invoke, so C# code can create, fill, read,
 * encode and decode message objects that live in unmanaged memory. Each nested class is a set of
 * static functions around an opaque IntPtr handle. Create yields a handle, and setters and getters
 * act on it. Parse fills it from a byte buffer, Serialize writes it into one, Clear and CopyFrom
 * reset or overwrite it, and Free binds the matching release export. No managed object wraps the
 * handle, so the caller threads the same pointer through every call, and the garbage collector
 * never reclaims it. Field presence goes through private int-returning externs, which public
 * wrappers turn into bool.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto {
    public partial class C2SActivity {
        public partial class TLPayAmountN1 {
            public partial class Award { // message
                /// <summary>
                /// Maps the native int to bool by exact comparison: only 1 gives true, and 0, -1 or
                /// 2 all give false.
                /// </summary>
                public static bool has_index(System.IntPtr obj) {
                    return _has_index(obj) == 1 ? true : false;
                }
                /// <summary>
                /// The handle is passed to native code unchecked, so it must refer to a live Award
                /// object. A zero or stale pointer is not caught on the managed side.
                /// </summary>
                public static bool has_choice(System.IntPtr obj) {
                    return _has_choice(obj) == 1 ? true : false;
                }
            } // calss Award
        } // calss TLPayAmountN1

        /// <summary>
        /// Holds only static members and is never instantiated. The IntPtr returned by Create is
        /// the object's identity, and every other function here takes it as its first argument.
        /// </summary>
        public class TLPayBackAmount {
            /// <summary>
            /// These are const fields, so their values are copied into each calling assembly at
            /// compile time. Changing one requires rebuilding those callers as well as this class.
            /// </summary>
            public const int get_award = 2;
            public const int flag_info = 3;
            /// <summary>
            /// The runtime loads the library lazily, on the first call to any libproto import. A
            /// missing library raises DllNotFoundException there, and a misspelled EntryPoint
            /// raises EntryPointNotFoundException. Renaming the C# method is harmless, but the
            /// EntryPoint string must match the native export exactly.
            /// </summary>
            [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TLPayBackAmount", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            /// <summary>
            /// Binds the free_ export. The IntPtr value is unchanged after the call, so nothing on
            /// the managed side stops a later call from passing the same pointer again.
            /// </summary>
            [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TLPayBackAmount", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            /// <summary>
            /// Clear and Free take the same handle type, but only Free binds the free_ export.
            /// Clear leaves the handle usable for further set_ and Parse calls.
            /// </summary>
            [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TLPayBackAmount", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            /// <summary>
            /// Both parameters are IntPtr, so the compiler cannot catch swapped arguments. The
            /// second parameter is named from, and obj comes first.
            /// </summary>
            [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TLPayBackAmount", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// buf must point to at least size readable bytes for the whole call. If it comes from
            /// a managed byte[], pin it first with fixed or GCHandle so the collector cannot move
            /// it mid-call. The int result is returned as-is, and no exception is raised here.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            /// <summary>
            /// size tells the native side how many bytes buf holds. Serialize also signals its
            /// outcome only through the returned int, so the caller must check that value rather
            /// than expect an exception.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            /// <summary>
            /// Kept private so callers use the bool wrapper below instead of comparing raw ints
            /// themselves.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_has_subid", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_subid (System.IntPtr obj);
            /// <summary>
            /// val is marshaled by value as a 32-bit signed int, so the range is -2147483648 to
            /// 2147483647 on every platform.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_set_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_subid (System.IntPtr obj, int val);
            /// <summary>
            /// Returns the native value directly, with no presence check. Call has_subid first to
            /// tell an unset field from one explicitly set to the same number.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_get_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_subid (System.IntPtr obj);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_has_get_award", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_get_award (System.IntPtr obj);
            /// <summary>
            /// Only a getter returning IntPtr is bound for this field, not an int getter or a
            /// setter. The result is a pointer-sized native value whose lifetime the managed
            /// runtime does not track.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_get_get_award", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_get_award (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_has_flag_info", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_flag_info (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPayBackAmount_get_flag_info", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_flag_info (System.IntPtr obj);

            /// <summary>
            /// The expression `== 1 ? true : false` is equivalent to `== 1`. Any native return
            /// other than exactly 1 reads as absent.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) {
                return _has_subid(obj) == 1 ? true : false;
            }
            public static bool has_get_award(System.IntPtr obj) {
                return _has_get_award(obj) == 1 ? true : false;
            }
            public static bool has_flag_info(System.IntPtr obj) {
                return _has_flag_info(obj) == 1 ? true : false;
            }
        } // class TLPayBackAmount

        /// <summary>
        /// Follows the same handle-based pattern as TLPayBackAmount, with subid bound as an int and
        /// data and num bound through IntPtr getters.
        /// </summary>
        public class TLPurchase {
            /// <summary>
            /// Like the other const fields in this document, these values are inlined into callers
            /// at compile time.
            /// </summary>
            public const int data = 2;
            public const int num = 3;
            [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TLPurchase", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TLPurchase", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TLPurchase", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TLPurchase", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_has_subid", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_subid (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_set_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_subid (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_get_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_subid (System.IntPtr obj);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_has_data", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_data (System.IntPtr obj);
            /// <summary>
            /// The result is a raw pointer. Nothing here copies or frees what it points to, so the
            /// caller must not assume it outlives the obj it came from.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_get_data", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_data (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_has_num", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_num (System.IntPtr obj);
            /// <summary>
            /// Although named num, this is marshaled as IntPtr, which is 8 bytes on 64-bit targets,
            /// not as int. Treating it as a count would misread it.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLPurchase_get_num", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_num (System.IntPtr obj);

            /// <summary>
            /// Like every has_ wrapper here, true is returned only when the native call returns
            /// exactly 1.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) {
                return _has_subid(obj) == 1 ? true : false;
            }
            /// <summary>
            /// A false result means the native side reported something other than 1. The IntPtr
            /// from get_data is still obtainable, but the field was not reported present.
            /// </summary>
            public static bool has_data(System.IntPtr obj) {
                return _has_data(obj) == 1 ? true : false;
            }
            public static bool has_num(System.IntPtr obj) {
                return _has_num(obj) == 1 ? true : false;
            }
        } // class TLPurchase

        /// <summary>
        /// Has the same member layout as TLPayBackAmount but binds separate native symbols. Both
        /// classes use plain IntPtr handles, so a handle from one can be passed to the other's
        /// functions without a compile error.
        /// </summary>
        public class TLVipLvUpAward {
            /// <summary>
            /// These share names and values with the constants in TLPayBackAmount, but they are
            /// distinct members, so changing one does not change the other.
            /// </summary>
            public const int get_award = 2;
            public const int flag_info = 3;
            [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TLVipLvUpAward", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TLVipLvUpAward", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TLVipLvUpAward", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TLVipLvUpAward", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_has_subid", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_subid (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_set_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_subid (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_get_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_subid (System.IntPtr obj);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_has_get_award", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_get_award (System.IntPtr obj);
            /// <summary>
            /// Returns a pointer-sized native value, as in TLPayBackAmount. Check has_get_award
            /// first when an absent field must be told apart.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_get_get_award", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_get_award (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_has_flag_info", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_flag_info (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TLVipLvUpAward_get_flag_info", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_flag_info (System.IntPtr obj);

            /// <summary>
            /// This wrapper and the two after it form the only public presence checks for this
            /// class; the int externs they call stay private.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) {
                return _has_subid(obj) == 1 ? true : false;
            }
            public static bool has_get_award(System.IntPtr obj) {
                return _has_get_award(obj) == 1 ? true : false;
            }
            public static bool has_flag_info(System.IntPtr obj) {
                return _has_flag_info(obj) == 1 ? true : false;
            }
        } // class TLVipLvUpAward

        /// <summary>
        /// Beyond its own subid, exchange_request and exchange_result bindings, this class nests
        /// two message classes. Each has a full create/free/parse/serialize set whose export names
        /// include the TimeLimitItemExchange path.
        /// </summary>
        public class TimeLimitItemExchange {
            /// <summary>
            /// Like the other const fields here, these are compile-time constants inlined into
            /// callers.
            /// </summary>
            public const int exchange_request = 2;
            public const int exchange_result = 3;
            [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TimeLimitItemExchange", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TimeLimitItemExchange", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TimeLimitItemExchange", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TimeLimitItemExchange", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_has_subid", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_subid (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_set_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_subid (System.IntPtr obj, int val);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_get_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_subid (System.IntPtr obj);

            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_has_exchange_request", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_exchange_request (System.IntPtr obj);
            /// <summary>
            /// Gives only a pointer-sized value from native code; no setter is bound for
            /// exchange_request in this class.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_get_exchange_request", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_exchange_request (System.IntPtr obj);
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_has_exchange_result", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_exchange_result (System.IntPtr obj);
            /// <summary>
            /// Has the same shape as get_exchange_request. The returned IntPtr is neither tracked
            /// nor released by the managed runtime.
            /// </summary>
            [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_get_exchange_result", CallingConvention=CallingConvention.Cdecl)]
            public static extern System.IntPtr get_exchange_result (System.IntPtr obj);

            /// <summary>
            /// Each of the three wrappers below makes its own native call, so checking several
            /// fields means several P/Invoke transitions.
            /// </summary>
            public static bool has_subid(System.IntPtr obj) {
                return _has_subid(obj) == 1 ? true : false;
            }
            public static bool has_exchange_request(System.IntPtr obj) {
                return _has_exchange_request(obj) == 1 ? true : false;
            }
            public static bool has_exchange_result(System.IntPtr obj) {
                return _has_exchange_result(obj) == 1 ? true : false;
            }

            /// <summary>
            /// The export names carry the full path
            /// Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest. Moving this class in C#
            /// does not change which native symbols it calls.
            /// </summary>
            public class ItemExchangeRequest { // message
                [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest", CallingConvention=CallingConvention.Cdecl)]
                public static extern System.IntPtr Create();
                [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                /// <summary>
                /// As with the outer Parse, buf must stay valid and unmoved for size bytes until
                /// the call returns.
                /// </summary>
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_has_item_id", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_item_id (System.IntPtr obj);
                /// <summary>
                /// item_id is bound as has, set and get over a 32-bit int, so values outside the
                /// int range cannot be passed.
                /// </summary>
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_set_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_item_id (System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_get_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_item_id (System.IntPtr obj);

                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_has_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_result_item_id (System.IntPtr obj);
                /// <summary>
                /// A second int field with the same three-way binding as item_id. Setting one does
                /// not affect the other on the managed side, since each call goes to its own
                /// export.
                /// </summary>
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_set_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_result_item_id (System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeRequest_get_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_result_item_id (System.IntPtr obj);

                /// <summary>
                /// Only an exact native 1 counts as present. For example, a return of 0 or 255
                /// yields false.
                /// </summary>
                public static bool has_item_id(System.IntPtr obj) {
                    return _has_item_id(obj) == 1 ? true : false;
                }
                /// <summary>
                /// Pair this check with get_result_item_id to tell an unset field from one holding
                /// the same number.
                /// </summary>
                public static bool has_result_item_id(System.IntPtr obj) {
                    return _has_result_item_id(obj) == 1 ? true : false;
                }
            } // calss ItemExchangeRequest

            /// <summary>
            /// Binds only result_item_id, using the same has/set/get pattern as
            /// ItemExchangeRequest. The export names differ, so a handle from one class must not be
            /// passed to the other.
            /// </summary>
            public class ItemExchangeResult { // message
                [DllImport ("libproto", EntryPoint="create_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult", CallingConvention=CallingConvention.Cdecl)]
                public static extern System.IntPtr Create();
                [DllImport ("libproto", EntryPoint="free_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint="clear_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(System.IntPtr obj);
                [DllImport ("libproto", EntryPoint="copyfrom_Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult_has_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_result_item_id (System.IntPtr obj);
                /// <summary>
                /// Marshaled as a 32-bit int, with the same range as the result_item_id setter in
                /// ItemExchangeRequest.
                /// </summary>
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult_set_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_result_item_id (System.IntPtr obj, int val);
                [DllImport ("libproto", EntryPoint="Proto_C2SActivity_TimeLimitItemExchange_ItemExchangeResult_get_result_item_id", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_result_item_id (System.IntPtr obj);

                /// <summary>
                /// Follows the same 1-means-true rule as every other presence wrapper in this
                /// document.
                /// </summary>
                public static bool has_result_item_id(System.IntPtr obj) {
                    return _has_result_item_id(obj) == 1 ? true : false;
                }
            } // calss ItemExchangeResult

        } // class TimeLimitItemExchange

    }
}
