/*
 * Declares P/Invoke bindings that let C# code create, fill, read and release message objects that
 * live in the native library "libproto", one nested class per message type. Every object is
 * handled only as an IntPtr handle returned by Create, and every other method takes that handle as
 * its first argument, so no state is kept on the managed side. A typical sequence is Create, then
 * Parse or the set_ calls, then has_/get_ reads or Serialize, and finally Free once the handle is
 * no longer used. Presence checks and bool fields pass through small wrappers that turn the native
 * int into a C# bool.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

    partial class Proto {
        /// <summary>
        /// Holds only static externs and wrappers, so it is never instantiated; the handle passed
        /// as obj is the whole state of a GroupTreeData message, and from C# it can only be read
        /// after Parse or CopyFrom, since it has no set_ methods.
        /// </summary>
        public class GroupTreeData {
            /// <summary>
            /// The runtime resolves the name "libproto" to the platform's library file, and Cdecl
            /// must match how the native export was built, or arguments and the stack are handled
            /// wrongly across the call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_GroupTreeData", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            /// <summary>
            /// Nothing in these classes calls Free automatically, so pairing each Create with
            /// exactly one Free is left to the caller, and a handle must not be used after it has
            /// been passed here.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_GroupTreeData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            /// <summary>
            /// Clear acts on an existing handle in place and does not release it, so the same
            /// handle can be reused for another Parse without another Create.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_GroupTreeData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            /// <summary>
            /// The first argument is the target and the second is the source; both are handles of
            /// this same message type, and swapping them overwrites the source instead.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_GroupTreeData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// buf is a raw pointer, so a managed byte array has to be pinned or copied to
            /// unmanaged memory for the length of the call, and size is the number of bytes
            /// readable from it; the int result comes back unchanged and its meaning is set on the
            /// native side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// As with Parse, buf must point to at least size writable bytes for the whole call;
            /// the wrapper does no length check and passes the native int result straight through.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Kept private and exposed through has_award_level, so callers see a bool rather than
            /// the raw int the native export returns.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_has_award_level", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_award_level(IntPtr obj);

            /// <summary>
            /// Only a native result of exactly 1 counts as true; 0, and any other value such as 2
            /// or -1, yields false.
            /// </summary>
            public static bool has_award_level(IntPtr obj) {
                return _has_award_level(obj) == 1;
            }
            /// <summary>
            /// The get_ call returns a bare int, which cannot by itself signal whether the field
            /// was present, so has_award_level is the way to tell an unset field from a real value.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_get_award_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_award_level(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_has_next_water_time", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_next_water_time(IntPtr obj);

            public static bool has_next_water_time(IntPtr obj) {
                return _has_next_water_time(obj) == 1;
            }
            /// <summary>
            /// This is the only getter in the file declared as uint, so values above int.MaxValue
            /// arrive intact, and casting the result to int would turn them negative.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_get_next_water_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_next_water_time(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_has_water_times", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_water_times(IntPtr obj);

            public static bool has_water_times(IntPtr obj) {
                return _has_water_times(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_GroupTreeData_get_water_times", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_water_times(IntPtr obj);
        }

        /// <summary>
        /// Unlike GroupTreeData, this message has a set_ method next to each has_/get_ pair, so an
        /// HPChange can be built from C# and then written out with Serialize.
        /// </summary>
        public class HPChange {
            [DllImport("libproto", EntryPoint = "create_Proto_HPChange", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_HPChange", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_HPChange", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_HPChange", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_HPChange_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_HPChange_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Every has_ wrapper in this class follows the same rule: the private extern's int is
            /// compared with 1, so only an exact 1 reports the field as present.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_value", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_value(IntPtr obj);

            public static bool has_value(IntPtr obj) {
                return _has_value(obj) == 1;
            }
            /// <summary>
            /// A plain int field needs no conversion, so the setter is the extern itself; the
            /// handle must come from Create and must not have been passed to Free yet.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_value(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_value(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_sys", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_sys(IntPtr obj);

            public static bool has_sys(IntPtr obj) {
                return _has_sys(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_sys", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sys(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_sys", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_sys(IntPtr obj);
            /// <summary>
            /// Each of value, sys, refid, role_sn, caster_sn and mhp has its own has_ check, so a
            /// reader can tell which of them were actually sent.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_refid", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_refid(IntPtr obj);

            public static bool has_refid(IntPtr obj) {
                return _has_refid(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_refid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_refid(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_role_sn", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_role_sn(IntPtr obj);

            public static bool has_role_sn(IntPtr obj) {
                return _has_role_sn(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_role_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_role_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_role_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_role_sn(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_caster_sn", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_caster_sn(IntPtr obj);

            public static bool has_caster_sn(IntPtr obj) {
                return _has_caster_sn(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_caster_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_caster_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_caster_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_caster_sn(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_mhp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_mhp(IntPtr obj);

            public static bool has_mhp(IntPtr obj) {
                return _has_mhp(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_mhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_mhp(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_mhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_mhp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_is_chr", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_is_chr(IntPtr obj);

            public static bool has_is_chr(IntPtr obj) {
                return _has_is_chr(obj) == 1;
            }
            /// <summary>
            /// Native bool fields travel as int, so the extern is private and the public set_is_chr
            /// below does the mapping.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_is_chr", CallingConvention = CallingConvention.Cdecl)]
            static extern void _set_is_chr(IntPtr obj, int val);

            /// <summary>
            /// true is sent as 1 and false as 0; no other value reaches the native side through
            /// this wrapper.
            /// </summary>
            public static void set_is_chr(IntPtr obj, bool val) {
                _set_is_chr(obj, val ? 1 : 0);
            }
            /// <summary>
            /// Returns the raw int; get_is_chr turns it into a bool.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_is_chr", CallingConvention = CallingConvention.Cdecl)]
            static extern int _get_is_chr(IntPtr obj);

            /// <summary>
            /// Reading is stricter than writing: only exactly 1 becomes true, so any other nonzero
            /// native value reads as false, and a round trip through set_is_chr(true) gives 1 and
            /// reads back true.
            /// </summary>
            public static bool get_is_chr(IntPtr obj) {
                return _get_is_chr(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_has_is_dead", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_is_dead(IntPtr obj);

            public static bool has_is_dead(IntPtr obj) {
                return _has_is_dead(obj) == 1;
            }
            /// <summary>
            /// Same encoding as is_chr: the private extern takes an int, and set_is_dead below maps
            /// true to 1 and false to 0.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HPChange_set_is_dead", CallingConvention = CallingConvention.Cdecl)]
            static extern void _set_is_dead(IntPtr obj, int val);

            public static void set_is_dead(IntPtr obj, bool val) {
                _set_is_dead(obj, val ? 1 : 0);
            }
            [DllImport("libproto", EntryPoint = "Proto_HPChange_get_is_dead", CallingConvention = CallingConvention.Cdecl)]
            static extern int _get_is_dead(IntPtr obj);

            /// <summary>
            /// As with get_is_chr, a native 1 gives true and every other value, including a nonzero
            /// one other than 1, gives false.
            /// </summary>
            public static bool get_is_dead(IntPtr obj) {
                return _get_is_dead(obj) == 1;
            }
        }

        /// <summary>
        /// The smallest message here: the usual lifecycle externs plus one optional int field with
        /// a has_ check and a getter, and no setter.
        /// </summary>
        public class HorseAppear {
            [DllImport("libproto", EntryPoint = "create_Proto_HorseAppear", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_HorseAppear", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_HorseAppear", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_HorseAppear", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_HorseAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_HorseAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// The presence check is wrapped so only a native 1 counts as present.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_HorseAppear_has_horse_avatar", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_horse_avatar(IntPtr obj);

            public static bool has_horse_avatar(IntPtr obj) {
                return _has_horse_avatar(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_HorseAppear_get_horse_avatar", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_horse_avatar(IntPtr obj);
        }

        /// <summary>
        /// Its four fields are not numbers but other native objects, so each getter hands back a
        /// second IntPtr rather than a value.
        /// </summary>
        public class ImperialContestData {
            [DllImport("libproto", EntryPoint = "create_Proto_ImperialContestData", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_ImperialContestData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_ImperialContestData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_ImperialContestData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_has_last_week_rank", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_last_week_rank(IntPtr obj);

            public static bool has_last_week_rank(IntPtr obj) {
                return _has_last_week_rank(obj) == 1;
            }
            /// <summary>
            /// The returned pointer is a native address, not a copy; this class neither frees it
            /// nor says how long it stays valid, so a caller should treat it as tied to the obj
            /// handle it came from.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_get_last_week_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_last_week_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_has_daily_medal_rank", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_daily_medal_rank(IntPtr obj);

            public static bool has_daily_medal_rank(IntPtr obj) {
                return _has_daily_medal_rank(obj) == 1;
            }
            /// <summary>
            /// Same pattern as get_last_week_rank: has_daily_medal_rank reports presence and this
            /// returns the native pointer for the field.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_get_daily_medal_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_daily_medal_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_has_the_week_rank", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_the_week_rank(IntPtr obj);

            public static bool has_the_week_rank(IntPtr obj) {
                return _has_the_week_rank(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_get_the_week_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_the_week_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_has_daily_champion", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_daily_champion(IntPtr obj);

            public static bool has_daily_champion(IntPtr obj) {
                return _has_daily_champion(obj) == 1;
            }
            /// <summary>
            /// The last of the four pointer-returning getters; the result is still native memory,
            /// so it is handed to other native calls rather than read directly.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestData_get_daily_champion", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr get_daily_champion(IntPtr obj);
        }

        /// <summary>
        /// Mixes int fields with two UTF-8 string fields; the string getters copy bytes out of
        /// native memory and build a managed string, while the int getters are bare externs.
        /// </summary>
        public class ImperialContestInfo {
            [DllImport("libproto", EntryPoint = "create_Proto_ImperialContestInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_ImperialContestInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_ImperialContestInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_ImperialContestInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_player_sn(IntPtr obj);

            public static bool has_player_sn(IntPtr obj) {
                return _has_player_sn(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_player_name(IntPtr obj);

            public static bool has_player_name(IntPtr obj) {
                return _has_player_name(obj) == 1;
            }
            /// <summary>
            /// The native export returns a pointer to the string's bytes and writes their count
            /// into len through the ref parameter, so the text need not end in a zero byte.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_player_name(IntPtr obj, ref int len);

            /// <summary>
            /// Builds the string in three steps: it asks native code for a pointer and length,
            /// copies that many bytes into a managed array, then decodes them as UTF-8.
            /// </summary>
            public static string get_player_name(IntPtr obj) {
                // Starts at 0 and is filled in by the native call; if the export leaves it
                // unchanged, the result is an empty string.
                int len = 0;
                IntPtr ptr = _get_player_name(obj, ref len);
                // The array size comes straight from the native length; for example, a name of 5
                // bytes gives a 5-byte array, while a negative len would make this allocation
                // throw OverflowException.
                byte[] bts = new byte[len];
                // Copies exactly len bytes from ptr into the array, so ptr must point to at least
                // that many readable bytes; with len 0 nothing is read.
                Marshal.Copy(ptr, bts, 0, len);
                // Decoding uses the whole array, so the string ends at len bytes and does not stop
                // at any embedded zero; a multibyte character such as a three-byte CJK symbol
                // counts as 3 toward len but 1 toward the string's Length.
                return Encoding.UTF8.GetString(bts);
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_player_lv", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_player_lv(IntPtr obj);

            public static bool has_player_lv(IntPtr obj) {
                return _has_player_lv(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_player_lv", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_lv(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_player_camp", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_player_camp(IntPtr obj);

            public static bool has_player_camp(IntPtr obj) {
                return _has_player_camp(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_player_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_camp(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_group_name(IntPtr obj);

            public static bool has_group_name(IntPtr obj) {
                return _has_group_name(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_group_name(IntPtr obj, ref int len);

            /// <summary>
            /// Works the same way as get_player_name: the native call supplies a pointer and byte
            /// count, the bytes are copied, then decoded as UTF-8.
            /// </summary>
            public static string get_group_name(IntPtr obj) {
                int len = 0;
                IntPtr ptr = _get_group_name(obj, ref len);
                byte[] bts = new byte[len];
                Marshal.Copy(ptr, bts, 0, len);
                return Encoding.UTF8.GetString(bts);
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_fight_val", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_fight_val(IntPtr obj);

            public static bool has_fight_val(IntPtr obj) {
                return _has_fight_val(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_fight_val", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_fight_val(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_occupation(IntPtr obj);

            public static bool has_occupation(IntPtr obj) {
                return _has_occupation(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_occupation(IntPtr obj);
            /// <summary>
            /// rank, score, round and medal each come as an optional int with its own has_ check;
            /// each has_ wrapper treats only an exact 1 as present.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_rank", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_rank(IntPtr obj);

            public static bool has_rank(IntPtr obj) {
                return _has_rank(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_rank", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_rank(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_score(IntPtr obj);

            public static bool has_score(IntPtr obj) {
                return _has_score(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_score(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_round", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_round(IntPtr obj);

            public static bool has_round(IntPtr obj) {
                return _has_round(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_round", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_round(IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_has_medal", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_medal(IntPtr obj);

            public static bool has_medal(IntPtr obj) {
                return _has_medal(obj) == 1;
            }
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestInfo_get_medal", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_medal(IntPtr obj);
        }

        /// <summary>
        /// Holds a repeated field, rank_info, reached through a count, an append and an indexed
        /// get; each element comes back as a native pointer, not a managed value.
        /// </summary>
        public class ImperialContestRank {
            [DllImport("libproto", EntryPoint = "create_Proto_ImperialContestRank", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_ImperialContestRank", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_ImperialContestRank", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_ImperialContestRank", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestRank_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_ImperialContestRank_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// The native export is named size_rank_info but is bound here as rank_info_size; it is
            /// the only way from C# to learn how many elements the list has.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestRank_size_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern int rank_info_size(IntPtr obj);

            /// <summary>
            /// Returns a pointer to a newly appended element, which the caller then fills through
            /// that pointer; this side keeps no count, so rank_info_size is how the new length is
            /// read back.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestRank_add_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_rank_info(IntPtr obj);

            /// <summary>
            /// The index goes to native code unchecked on the C# side, so callers keep it between 0
            /// and rank_info_size(obj) - 1; with three elements, for example, the valid indexes are
            /// 0, 1 and 2.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_ImperialContestRank_get_rank_info", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_rank_info(IntPtr obj, int index);
        }
    }
