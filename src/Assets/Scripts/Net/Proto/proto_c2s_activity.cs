/*
 * Binds the native libproto message library into C# for the Warlords activity message and six
 * nested messages. Each message is a static class whose functions take an IntPtr handle to a
 * native object. A caller gets a handle from Create, fills it with set_ calls or Parse, reads it
 * with get_ and has_ calls, turns it into bytes with Serialize, and releases it with Free. The
 * managed side keeps no state of its own and never checks whether a handle is live or of the right
 * message type. Integer fields get a set_ and a get_, while every other field only has a get_ that
 * returns another IntPtr handle.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
    public partial class C2SActivity
    {
        public partial class Warlords
        {
            /// <summary>
            /// The eleven constants run from 2 to 12 in steps of one, and each shares its name with
            /// one of the IntPtr getters below; subid has no matching constant. C# const values are
            /// copied into every assembly that uses them, so changing one here also means
            /// rebuilding any other assembly that compares against it.
            /// </summary>
            public const int open_act_req = 2;
            public const int open_act_resp = 3;
            public const int enter_req = 4;
            public const int enter_resp = 5;
            public const int query_rank_req = 6;
            public const int query_rank_resp = 7;
            public const int total_score = 8;
            public const int player_rank = 9;
            public const int myscore = 10;
            public const int combo_count = 11;
            public const int monster_id = 12;
            /// <summary>
            /// Returns a new native Warlords object, and the caller owns the handle. An IntPtr is
            /// invisible to the garbage collector, so this native memory is only released when the
            /// handle is passed to Free. The libproto library is loaded on the first call into any
            /// of these functions. If the library or a named entry point cannot be found, that call
            /// throws DllNotFoundException or EntryPointNotFoundException rather than failing at
            /// startup.
            /// </summary>
            [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// Nothing on the managed side can tell a freed handle from a live one. After Free, the
            /// caller must stop using that IntPtr for every function in this class, including the
            /// has_ wrappers.
            /// </summary>
            [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Clear acts on a live handle and does not release it, so a cleared object still needs
            /// Free. Clearing one handle and reusing it for the next message saves a Create and
            /// Free pair per message.
            /// </summary>
            [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// The destination comes first: obj receives the contents of from. Both handles must be
            /// Warlords objects. A handle made by a nested class's Create still compiles here,
            /// because every handle is a plain IntPtr.
            /// </summary>
            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// Reads size bytes starting at buf into obj. The memory at buf must be unmanaged or
            /// pinned for the whole call, for example from Marshal.AllocHGlobal or a fixed block,
            /// because a managed byte[] is not passed directly by this signature. The int result
            /// comes straight from the native side and is not interpreted here, so callers decide
            /// what counts as success.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Writes obj into the caller's buffer, under the same pinning rule as Parse. The
            /// managed code never compares size with the real length of the buffer, so the caller
            /// must keep the two in step. The returned int is passed through unchanged.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// The raw has_ imports are private and return the native int. Callers use the public
            /// bool wrappers further down, which apply the comparison in one place.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_subid", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_subid(IntPtr obj);
            /// <summary>
            /// subid is the only Warlords field with a setter. It is a plain 32-bit int passed by
            /// value across the boundary.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_set_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_subid(IntPtr obj, int val);
            /// <summary>
            /// Cdecl must match how the native functions were exported. A mismatch is not caught at
            /// compile time and can corrupt the call stack on 32-bit targets.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_subid", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_subid(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_open_act_req", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_open_act_req(IntPtr obj);
            /// <summary>
            /// From here on, the getters return a handle instead of a value, and no setter is bound
            /// for them. Reading anything from the returned handle needs functions that accept that
            /// native type. Because the return is a bare IntPtr, the compiler cannot check that the
            /// handle is passed to the right class.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_open_act_req", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_open_act_req(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_open_act_resp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_open_act_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_open_act_resp", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_open_act_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_enter_req", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_enter_req(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_enter_req", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_enter_req(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_enter_resp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_enter_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_enter_resp", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_enter_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_query_rank_req", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_query_rank_req(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_query_rank_req", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_query_rank_req(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_query_rank_resp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_query_rank_resp(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_query_rank_resp", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_query_rank_resp(IntPtr obj);
            /// <summary>
            /// total_score has the same handle-only shape as the request and response fields above.
            /// Passing the result to a nested class below is checked by nothing but the caller.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_total_score", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_total_score(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_total_score", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_total_score(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_player_rank", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_player_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_player_rank", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_player_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_myscore", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_myscore(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_myscore", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_myscore(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_combo_count", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_combo_count(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_combo_count", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_combo_count(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_has_monster_id", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_monster_id(IntPtr obj);
            [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_get_monster_id", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_monster_id(IntPtr obj);
            /// <summary>
            /// Only a native result of exactly 1 maps to true. A result of 0 maps to false, and so
            /// does any other value. For example, a native return of 1 gives true and 0 gives
            /// false, while 2 or -1 also give false, not true as a C-style nonzero test would.
            /// </summary>
            public static bool has_subid(IntPtr obj) { return _has_subid(obj) == 1; }
            /// <summary>
            /// The same == 1 rule holds for every wrapper that follows, each calling exactly one
            /// private import. The wrappers hold no state, so calling them repeatedly on a live
            /// handle only repeats the native query.
            /// </summary>
            public static bool has_open_act_req(IntPtr obj) { return _has_open_act_req(obj) == 1; }
            public static bool has_open_act_resp(IntPtr obj) { return _has_open_act_resp(obj) == 1; }
            public static bool has_enter_req(IntPtr obj) { return _has_enter_req(obj) == 1; }
            public static bool has_enter_resp(IntPtr obj) { return _has_enter_resp(obj) == 1; }
            public static bool has_query_rank_req(IntPtr obj) { return _has_query_rank_req(obj) == 1; }
            public static bool has_query_rank_resp(IntPtr obj) { return _has_query_rank_resp(obj) == 1; }
            public static bool has_total_score(IntPtr obj) { return _has_total_score(obj) == 1; }
            public static bool has_player_rank(IntPtr obj) { return _has_player_rank(obj) == 1; }
            public static bool has_myscore(IntPtr obj) { return _has_myscore(obj) == 1; }
            public static bool has_combo_count(IntPtr obj) { return _has_combo_count(obj) == 1; }
            public static bool has_monster_id(IntPtr obj) { return _has_monster_id(obj) == 1; }
            /// <summary>
            /// A message with a single int field, camp. Like every nested class here, it has its
            /// own Create, Free and entry points. A BattleCamp handle must therefore only be passed
            /// to BattleCamp functions, and must be released with BattleCamp.Free.
            /// </summary>
            public class BattleCamp
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_BattleCamp", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_BattleCamp", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_BattleCamp", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_BattleCamp", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleCamp_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleCamp_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                /// <summary>
                /// Private names such as _has_camp repeat in BattleCamp and BattleInfo, but they
                /// bind different native symbols. One class's handle used with the other's
                /// functions is still accepted by the compiler.
                /// </summary>
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleCamp_has_camp", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_camp(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleCamp_set_camp", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_camp(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleCamp_get_camp", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_camp(IntPtr obj);
                public static bool has_camp(IntPtr obj) { return _has_camp(obj) == 1; }
            }
            /// <summary>
            /// Mixes the two field shapes: camp is an int with a set_ and a get_, while score and
            /// player_count come back only as IntPtr handles, the same split used in Warlords.
            /// </summary>
            public class BattleInfo
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_BattleInfo", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_BattleInfo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_BattleInfo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_BattleInfo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_has_camp", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_camp(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_set_camp", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_camp(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_get_camp", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_camp(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_has_score", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_score(IntPtr obj);
                /// <summary>
                /// BattleInfo.get_score returns a handle, while MyScore.get_score further down
                /// returns an int. Code that reads scores from both classes must not treat the two
                /// results alike.
                /// </summary>
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_get_score", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr get_score(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_has_player_count", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_player_count(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_BattleInfo_get_player_count", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr get_player_count(IntPtr obj);
                public static bool has_camp(IntPtr obj) { return _has_camp(obj) == 1; }
                public static bool has_score(IntPtr obj) { return _has_score(obj) == 1; }
                public static bool has_player_count(IntPtr obj) { return _has_player_count(obj) == 1; }
            }
            /// <summary>
            /// Holds two int fields, dongzhuojun and zhuhoujun, each with its own has_, set_ and
            /// get_ entry points.
            /// </summary>
            public class CampTotalScore
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_CampTotalScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_CampTotalScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_CampTotalScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_CampTotalScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_has_dongzhuojun", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_dongzhuojun(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_set_dongzhuojun", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_dongzhuojun(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_get_dongzhuojun", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_dongzhuojun(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_has_zhuhoujun", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_zhuhoujun(IntPtr obj);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_set_zhuhoujun", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_zhuhoujun(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_CampTotalScore_get_zhuhoujun", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_zhuhoujun(IntPtr obj);
                /// <summary>
                /// Use has_ rather than the get_ value to learn whether a field is present, because
                /// get_ returns an int even when the field is absent. Each wrapper checks only its
                /// own field.
                /// </summary>
                public static bool has_dongzhuojun(IntPtr obj) { return _has_dongzhuojun(obj) == 1; }
                public static bool has_zhuhoujun(IntPtr obj) { return _has_zhuhoujun(obj) == 1; }
            }
            /// <summary>
            /// A message with a single int field, count, read and written by value.
            /// </summary>
            public class Combo
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_Combo", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_Combo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_Combo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_Combo", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_Combo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_Combo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_Combo_has_count", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_count(IntPtr obj);
                /// <summary>
                /// val is a 32-bit C# int, so only values from -2147483648 to 2147483647 can be
                /// passed to the native side. A larger count cannot be expressed through this
                /// binding.
                /// </summary>
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_Combo_set_count", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_count(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_Combo_get_count", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_count(IntPtr obj);
                public static bool has_count(IntPtr obj) { return _has_count(obj) == 1; }
            }
            /// <summary>
            /// A message with a single int field, score. Unlike the score in BattleInfo, this one
            /// is a value with a setter, not a handle.
            /// </summary>
            public class MyScore
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_MyScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_MyScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_MyScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_MyScore", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_MyScore_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_MyScore_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_MyScore_has_score", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_score(IntPtr obj);
                /// <summary>
                /// Like the other set_ imports, this copies the int into the native object
                /// immediately. Later changes to the C# variable have no effect on the stored
                /// value.
                /// </summary>
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_MyScore_set_score", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_score(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_MyScore_get_score", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_score(IntPtr obj);
                public static bool has_score(IntPtr obj) { return _has_score(obj) == 1; }
            }
            /// <summary>
            /// A message with a single int field, rank, following the same Create, fill, Serialize
            /// and Free order as the classes above.
            /// </summary>
            public class PlayerRank
            {
                [DllImport("libproto", EntryPoint="create_Proto_C2SActivity_Warlords_PlayerRank", CallingConvention=CallingConvention.Cdecl)]
                public static extern IntPtr Create();
                [DllImport("libproto", EntryPoint="free_Proto_C2SActivity_Warlords_PlayerRank", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Free(IntPtr obj);
                [DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_Warlords_PlayerRank", CallingConvention=CallingConvention.Cdecl)]
                public static extern void Clear(IntPtr obj);
                [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_Warlords_PlayerRank", CallingConvention=CallingConvention.Cdecl)]
                public static extern void CopyFrom(IntPtr obj, IntPtr from);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_PlayerRank_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Parse(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_PlayerRank_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
                public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_PlayerRank_has_rank", CallingConvention=CallingConvention.Cdecl)]
                private static extern int _has_rank(IntPtr obj);
                /// <summary>
                /// rank is sent as a 32-bit int with no range check on the managed side, so
                /// negative values reach the native object unchanged.
                /// </summary>
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_PlayerRank_set_rank", CallingConvention=CallingConvention.Cdecl)]
                public static extern void set_rank(IntPtr obj, int val);
                [DllImport("libproto", EntryPoint="Proto_C2SActivity_Warlords_PlayerRank_get_rank", CallingConvention=CallingConvention.Cdecl)]
                public static extern int get_rank(IntPtr obj);
                /// <summary>
                /// As with every wrapper here, only a native 1 becomes true, so any other result
                /// reads as absent.
                /// </summary>
                public static bool has_rank(IntPtr obj) { return _has_rank(obj) == 1; }
            }
        }
    }
}
