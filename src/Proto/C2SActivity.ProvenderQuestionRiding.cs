/*
 * Binds managed code to native message objects in the libproto library through platform invoke.
 * Each message type is exposed as a static class of extern functions plus small bool wrappers.
 * Every message lives in native memory and is reached only through an IntPtr handle: a caller gets
 * one from Create, reads or writes fields with the set_, get_ and has_ functions, moves bytes in
 * or out with Parse and Serialize, and ends with Free. Nested messages come back from get_
 * functions as another IntPtr, never as a managed object.
 */
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.Runtime.CompilerServices;

public partial class Proto
{
    public partial class C2SActivity {
        public partial class Provender {
            /// <summary>
            /// A static-only wrapper with no instance state, so every call needs the IntPtr of a
            /// native object. Inside this class the name Type means the nested enum below, which
            /// hides System.Type in every signature here.
            /// </summary>
            public class QueryResult {
                /// <summary>
                /// The returned handle is invisible to the garbage collector. Only the native
                /// create and free entry points govern its lifetime, so a handle dropped without
                /// Free is never reclaimed by .NET.
                /// </summary>
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_QueryResult", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                /// <summary>
                /// IntPtr keeps no record of whether the native object behind it still exists.
                /// Nothing on the managed side stops a handle from being used again after this
                /// call.
                /// </summary>
                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_QueryResult", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                /// <summary>
                /// The IntPtr is passed by value, so the caller's handle variable keeps the same
                /// value whatever the native side does to the object.
                /// </summary>
                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_QueryResult", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                /// <summary>
                /// Both arguments are untyped IntPtr values, so a handle of some other message type
                /// is not caught by the marshaller and reaches the native code as is.
                /// </summary>
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_QueryResult", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                /// <summary>
                /// buf is a raw pointer and size a byte count, so a managed buffer must stay pinned
                /// (for example in a fixed block) or be native memory for the whole call. The int
                /// result is returned unchanged, and its meaning is set by the native side.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                /// <summary>
                /// Takes the same raw pointer and byte count as Parse, with the same pinning need.
                /// The int result is passed back untouched, so any check of it is left to the
                /// caller.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                /// <summary>
                /// Kept private because the native side answers with an int; has_type below turns
                /// that into a bool.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_has_type", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_type(IntPtr obj);
                /// <summary>
                /// The enum crosses the boundary as its underlying int, so Exist is sent as 1 and
                /// NotExist as 2.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_set_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_type(IntPtr obj, Type val);
                /// <summary>
                /// Whatever int the native side returns becomes this enum without a range check. A
                /// returned 0, for example, arrives as an unnamed Type value that equals neither
                /// Exist nor NotExist.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_get_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern Type get_type(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_has_info", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_info(IntPtr obj);
                /// <summary>
                /// Returns a handle to a nested native object rather than a managed copy. There is
                /// no matching set_ function, and the signature leaves the object's type and
                /// lifetime to the native side.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_QueryResult_get_info", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr get_info(IntPtr obj);





                /// <summary>
                /// Only a native result of exactly 1 counts as present: 0 gives false, and so would
                /// 2 or -1.
                /// </summary>
                public static bool has_type(IntPtr obj) {
                    return _has_type(obj) == 1;
                }
                public static bool has_info(IntPtr obj) {
                    return _has_info(obj) == 1;
                }

                /// <summary>
                /// No member is named for 0, so default(Type) in C# matches neither case. A switch
                /// over this enum needs a default branch to cover it.
                /// </summary>
                public enum Type{
                    /// <summary>
                    /// The explicit values fix what crosses the boundary. Renumbering them would
                    /// change what set_type sends and how get_type results are read, and neither
                    /// side would raise an error.
                    /// </summary>
                    Exist = 1,
                    NotExist = 2
                }
            }
        }
        /// <summary>
        /// Wraps one native message that carries an int subid plus nine nested messages. Each
        /// nested message has a private int presence test, a public bool wrapper and a get_
        /// function that returns its handle, and none has a set_. The nested Answer and FinalScore
        /// classes wrap smaller messages with scalar and string fields.
        /// </summary>
        public class Question {
            /// <summary>
            /// These are const fields, so their values are copied into calling assemblies at
            /// compile time, and changing one requires rebuilding those callers. The values 2 to 10
            /// follow the order of the nested-message accessors below, from question_req to
            /// day_change_resp.
            /// </summary>
            public const int question_req = 2;
            public const int question_resp = 3;
            public const int begin_question_req = 4;
            public const int begin_question_resp = 5;
            public const int amount_answer_req = 6;
            public const int final_score_resp = 7;
            public const int question_status = 8;
            public const int free_count_resp = 9;
            public const int day_change_resp = 10;

            /// <summary>
            /// Create, Free, Parse and Serialize in this class follow the same handle and buffer
            /// rules described for QueryResult.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Question", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Question", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Question", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Question", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// subid is a plain int. set_subid and get_subid pass it through without checking it
            /// against the constants above.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_set_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_subid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_question_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_question_req(IntPtr obj);
            /// <summary>
            /// Like every nested-message getter in this class, this returns a handle and not data,
            /// and no setter exists for it.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_question_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_question_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_question_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_question_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_question_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_question_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_begin_question_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_begin_question_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_begin_question_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_begin_question_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_begin_question_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_begin_question_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_begin_question_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_begin_question_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_amount_answer_req", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_amount_answer_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_amount_answer_req", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_amount_answer_req(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_final_score_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_final_score_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_final_score_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_final_score_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_question_status", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_question_status(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_question_status", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_question_status(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_free_count_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_free_count_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_free_count_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_free_count_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_has_day_change_resp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_day_change_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_get_day_change_resp", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_day_change_resp(IntPtr obj);





            /// <summary>
            /// Every bool wrapper in Question uses the same rule: a native 1 is true and every
            /// other value is false.
            /// </summary>
            public static bool has_subid(IntPtr obj) {
                return _has_subid(obj) == 1;
            }
            public static bool has_question_req(IntPtr obj) {
                return _has_question_req(obj) == 1;
            }
            public static bool has_question_resp(IntPtr obj) {
                return _has_question_resp(obj) == 1;
            }
            public static bool has_begin_question_req(IntPtr obj) {
                return _has_begin_question_req(obj) == 1;
            }
            public static bool has_begin_question_resp(IntPtr obj) {
                return _has_begin_question_resp(obj) == 1;
            }
            public static bool has_amount_answer_req(IntPtr obj) {
                return _has_amount_answer_req(obj) == 1;
            }
            public static bool has_final_score_resp(IntPtr obj) {
                return _has_final_score_resp(obj) == 1;
            }
            public static bool has_question_status(IntPtr obj) {
                return _has_question_status(obj) == 1;
            }
            public static bool has_free_count_resp(IntPtr obj) {
                return _has_free_count_resp(obj) == 1;
            }
            public static bool has_day_change_resp(IntPtr obj) {
                return _has_day_change_resp(obj) == 1;
            }

            /// <summary>
            /// Holds four int fields, each with has_, set_ and get_ functions. Every value crosses
            /// the boundary as a 32-bit int, so on the managed side it is limited to int's range.
            /// </summary>
            public class Answer {
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Question_Answer", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Question_Answer", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Question_Answer", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Question_Answer", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_has_question_refid", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_question_refid(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_set_question_refid", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_question_refid(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_get_question_refid", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_question_refid(IntPtr obj);
                /// <summary>
                /// answer_index is stored exactly as given; nothing here checks it against a count
                /// of choices or rejects negatives.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_has_answer_index", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_answer_index(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_set_answer_index", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_answer_index(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_get_answer_index", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_answer_index(IntPtr obj);
                /// <summary>
                /// total_exp and total_money are int on the managed side, so a total above
                /// int.MaxValue cannot be passed in or read back here.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_has_total_exp", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_total_exp(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_set_total_exp", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_total_exp(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_get_total_exp", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_total_exp(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_has_total_money", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_total_money(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_set_total_money", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_total_money(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_Answer_get_total_money", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_total_money(IntPtr obj);





                /// <summary>
                /// Presence is separate from value: get_question_refid still returns an int when
                /// this is false. A caller that must tell an unset field from a stored 0 has to
                /// check this first, and the same holds for the other three fields.
                /// </summary>
                public static bool has_question_refid(IntPtr obj) {
                    return _has_question_refid(obj) == 1;
                }
                public static bool has_answer_index(IntPtr obj) {
                    return _has_answer_index(obj) == 1;
                }
                public static bool has_total_exp(IntPtr obj) {
                    return _has_total_exp(obj) == 1;
                }
                public static bool has_total_money(IntPtr obj) {
                    return _has_total_money(obj) == 1;
                }
            }
            /// <summary>
            /// Pairs a string field, player_name, with an int count. The string's setter and getter
            /// marshal the text differently, as described at each.
            /// </summary>
            public class FinalScore {
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Question_FinalScore", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Question_FinalScore", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Question_FinalScore", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Question_FinalScore", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_has_player_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_player_name(IntPtr obj);
                /// <summary>
                /// LPWStr makes the marshaller pass a pointer to a null-terminated UTF-16 form of
                /// str that is valid only during this call, so the native side must copy it to keep
                /// it. A null string is passed as a null pointer.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_set_player_name", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
                /// <summary>
                /// Kept private because it returns a raw pointer plus a byte length written through
                /// ref; get_player_name below turns that pair into a string.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_get_player_name", CallingConvention = CallingConvention.Cdecl)]
                private static extern IntPtr _get_player_name(IntPtr obj, ref int len);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_has_count", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_count(IntPtr obj);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_set_count", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_count(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_Question_FinalScore_get_count", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_count(IntPtr obj);





                /// <summary>
                /// Tells an unset name apart from a set one; get_player_name itself returns a
                /// string either way.
                /// </summary>
                public static bool has_player_name(IntPtr obj) {
                    return _has_player_name(obj) == 1;
                }
                /// <summary>
                /// Reads the name as a counted run of bytes, not as a null-terminated string, so
                /// the length reported by the native side is the only bound on the copy.
                /// </summary>
                public static string get_player_name(IntPtr obj) {
                    // Starts at 0 so the ref argument is definitely assigned before the call; the
                    // native function overwrites it with the byte count.
                    int len = 0;
                    var ptr = _get_player_name(obj, ref len);
                    // The size is a byte count, not a character count: a name made of two
                    // three-byte UTF-8 characters reports len 6 and yields a two-character string.
                    // A negative len makes this allocation throw OverflowException.
                    var dst = new byte[len];
                    // Copying into a managed array means the returned string no longer depends on
                    // the native memory at ptr, which this method neither frees nor keeps.
                    Marshal.Copy(ptr, dst, 0, len);
                    // Encoding.UTF8 replaces malformed byte sequences with U+FFFD instead of
                    // throwing, so bad bytes yield stray characters rather than an exception.
                    return Encoding.UTF8.GetString(dst);
                }
                /// <summary>
                /// Same rule as the other wrappers: only a native 1 means count is present, so
                /// callers can tell an unset count from a stored 0.
                /// </summary>
                public static bool has_count(IntPtr obj) {
                    return _has_count(obj) == 1;
                }
            }
        }
        public partial class RidingAlone {
            /// <summary>
            /// Five const values, 2 to 6, in the same order as the nested-message accessors below,
            /// from query to update_data. As consts they are compiled into callers.
            /// </summary>
            public const int query = 2;
            public const int query_self = 3;
            public const int query_result = 4;
            public const int self_result = 5;
            public const int update_data = 6;

            /// <summary>
            /// Follows the same pattern as Question: an int subid plus five nested messages, each
            /// reachable only as a handle through its get_ function, with no setters for them.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_RidingAlone", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_RidingAlone", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_RidingAlone", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_RidingAlone", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_subid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_set_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_subid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_subid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_query", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_query(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_query", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_query(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_query_self", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_query_self(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_query_self", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_query_self(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_query_result", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_query_result(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_query_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_query_result(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_self_result", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_self_result(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_self_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_self_result(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_has_update_data", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_update_data(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_get_update_data", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_update_data(IntPtr obj);





            /// <summary>
            /// Each wrapper here maps a native 1 to true and any other value to false.
            /// </summary>
            public static bool has_subid(IntPtr obj) {
                return _has_subid(obj) == 1;
            }
            public static bool has_query(IntPtr obj) {
                return _has_query(obj) == 1;
            }
            public static bool has_query_self(IntPtr obj) {
                return _has_query_self(obj) == 1;
            }
            public static bool has_query_result(IntPtr obj) {
                return _has_query_result(obj) == 1;
            }
            public static bool has_self_result(IntPtr obj) {
                return _has_self_result(obj) == 1;
            }
            public static bool has_update_data(IntPtr obj) {
                return _has_update_data(obj) == 1;
            }

            /// <summary>
            /// Carries a single type field. Unlike QueryResult, it is typed as a plain int here
            /// rather than the Type enum.
            /// </summary>
            public class QueryRankInfo {
                [DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_RidingAlone_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_RidingAlone_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_RidingAlone_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_RidingAlone_QueryRankInfo", CallingConvention = CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_QueryRankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_QueryRankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_QueryRankInfo_has_type", CallingConvention = CallingConvention.Cdecl)]
                private static extern int _has_type(IntPtr obj);
                /// <summary>
                /// Takes and returns int, so no enum conversion happens and any value passes
                /// through unchanged in both directions.
                /// </summary>
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_QueryRankInfo_set_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern void set_type(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint = "Proto_C2SActivity_RidingAlone_QueryRankInfo_get_type", CallingConvention = CallingConvention.Cdecl)]
                public static extern int get_type(IntPtr obj);





                /// <summary>
                /// Lets a caller tell an unset type from one stored as 0, since get_type returns an
                /// int either way.
                /// </summary>
                public static bool has_type(IntPtr obj) {
                    return _has_type(obj) == 1;
                }
            }
        }
    }
}
