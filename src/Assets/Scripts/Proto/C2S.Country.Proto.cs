/*
 * Declares static P/Invoke bindings into the native libproto library for a group of
 * country-related message types, one nested class per message. Callers hold each message only as
 * an opaque IntPtr handle: Create yields one, the field accessors plus Clear, CopyFrom, Parse and
 * Serialize take it as their first argument, and Free takes it back. Integer fields pass straight
 * through by value. The has_ checks wrap a native int and report true only when it equals 1.
 * String fields go in as UTF-16 and come back as a length and a byte pointer that the getter
 * decodes as UTF-8.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class C2SCountry
	{
        public partial class CountryWar{ 
            /// <summary>
            /// Turns the native int into a bool by comparing with exactly 1, so 0, 2 or -1 all read
            /// as false.
            /// </summary>
            public static bool has_buy_item_resp(IntPtr obj)
            {
                return 1 == _has_buy_item_resp(obj);
            }

            public static bool has_award_req(IntPtr obj)
            {
                return 1 == _has_award_req(obj);
            }

            /// <summary>
            /// Uses the same exact-1 test as the two wrappers above, so only a native result of 1
            /// counts as present.
            /// </summary>
            public static bool has_end(IntPtr obj)
            {
                return 1 == _has_end(obj);
            }
        }

        /// <summary>
        /// Holds no state of its own: every member is static, and the message itself lives in
        /// native memory behind the IntPtr passed to each call.
        /// </summary>
        public class CountryWarEndInfo{ 
            /// <summary>
            /// Returns the handle that every other binding in this class takes as obj. Cdecl is
            /// declared on each entry point here and has to match how the native exports were
            /// built, or arguments are read wrongly on platforms where the conventions differ.
            /// </summary>
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_CountryWarEndInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            /// <summary>
            /// Nothing on the C# side records that a handle was passed here, so a stale IntPtr can
            /// still be handed to the other bindings afterwards.
            /// </summary>
            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_CountryWarEndInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_CountryWarEndInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            /// <summary>
            /// Both arguments are bare IntPtr handles, so the compiler cannot tell whether they
            /// belong to this message type or to any other class here.
            /// </summary>
            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_CountryWarEndInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// buf points to unmanaged bytes, not a managed array, so a caller holding a byte[]
            /// must pin it or copy it into native memory first. size tells the native side how many
            /// bytes it may read, and the int result is handed back unchanged.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Writes into caller-supplied unmanaged memory of size bytes. As with Parse, the C#
            /// layer adds no checks and passes the returned int straight through for the caller to
            /// interpret.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Kept private so that callers see only the bool wrapper below and never the raw int.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_left_first", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_left_first(IntPtr obj);
            /// <summary>
            /// Returns true only when the native call yields exactly 1. A result of 0 gives false,
            /// and so does any other value.
            /// </summary>
            public static bool has_left_first(IntPtr obj)
            {
                return 1 == _has_left_first(obj);
            }

            /// <summary>
            /// Returns a raw pointer with no has-check applied. This class declares no setter for
            /// this field, unlike the int fields exp, honour, money, reput and fight_result.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_left_first", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_left_first(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_right_first", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_right_first(IntPtr obj);
            public static bool has_right_first(IntPtr obj)
            {
                return 1 == _has_right_first(obj);
            }

            /// <summary>
            /// Has the same shape as get_left_first: a pointer result, no setter, and presence
            /// checked separately through has_right_first.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_right_first", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_right_first(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_exp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_exp(IntPtr obj);
            public static bool has_exp(IntPtr obj)
            {
                return 1 == _has_exp(obj);
            }

            /// <summary>
            /// The value crosses by value as a 32-bit int, so it has no managed-side range beyond
            /// int's own.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_set_exp", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_exp(IntPtr obj, int val);

            /// <summary>
            /// Returns the stored int without consulting has_exp. A caller that must tell an unset
            /// field from one set to a real value has to call has_exp first.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_exp", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_exp(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_honour", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_honour(IntPtr obj);
            public static bool has_honour(IntPtr obj)
            {
                return 1 == _has_honour(obj);
            }

            /// <summary>
            /// Writes the field directly. It does the same as the other int setters in this class
            /// and takes no has-flag argument.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_set_honour", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_honour(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_honour", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_honour(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_money", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_money(IntPtr obj);
            public static bool has_money(IntPtr obj)
            {
                return 1 == _has_money(obj);
            }

            /// <summary>
            /// Like set_exp and set_honour, it forwards the int unchanged, so any clamping or
            /// validation happens elsewhere, if at all.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_set_money", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_money(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_money", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_money(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_reput", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_reput(IntPtr obj);
            public static bool has_reput(IntPtr obj)
            {
                return 1 == _has_reput(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_set_reput", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_reput(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_reput", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_reput(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_has_fight_result", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_fight_result(IntPtr obj);
            /// <summary>
            /// Applies the same exact-1 rule as the other has_ wrappers. The getter below can still
            /// be called when this returns false.
            /// </summary>
            public static bool has_fight_result(IntPtr obj)
            {
                return 1 == _has_fight_result(obj);
            }

            /// <summary>
            /// The int is stored as given. The C# side gives no meaning to particular values of
            /// fight_result.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_set_fight_result", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_fight_result(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_CountryWarEndInfo_get_fight_result", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_fight_result(IntPtr obj);
        }

        /// <summary>
        /// Combines an int field with a string field, so it uses both marshaling paths: the int
        /// passes by value, and the string goes through the LPWStr setter and the length-returning
        /// getter below.
        /// </summary>
        public class DeclareWar{ 
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_DeclareWar", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_DeclareWar", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_DeclareWar", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_DeclareWar", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// Works like CountryWarEndInfo.Parse: buf must be unmanaged memory holding at least
            /// size bytes.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_has_enemy_camp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_enemy_camp(IntPtr obj);
            public static bool has_enemy_camp(IntPtr obj)
            {
                return 1 == _has_enemy_camp(obj);
            }

            /// <summary>
            /// Sets the camp as a plain int. The C# layer does not check it against any list of
            /// camps.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_set_enemy_camp", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_enemy_camp(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_get_enemy_camp", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_enemy_camp(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_has_manifesto", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_manifesto(IntPtr obj);
            public static bool has_manifesto(IntPtr obj)
            {
                return 1 == _has_manifesto(obj);
            }

            /// <summary>
            /// The marshaler passes the native side a temporary null-terminated UTF-16 copy of str
            /// that lasts only for this call, so the native code has to copy the text if it needs
            /// to keep it.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_set_manifesto", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_manifesto(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

            /// <summary>
            /// Returns a pointer to the string's bytes and writes their count into len through the
            /// ref parameter. The C# side reads that memory but never frees it.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DeclareWar_get_manifesto", CallingConvention=CallingConvention.Cdecl)]
            private static extern IntPtr _get_manifesto(IntPtr obj, ref int len);
            /// <summary>
            /// Builds a managed string in three steps: fetch the pointer and length, copy the
            /// bytes, and decode them.
            /// </summary>
            public static string get_manifesto(IntPtr obj)
            {
                // Starts at 0 only because a ref argument must be definitely assigned before the
                // call. The native call supplies the real count.
                int len = 0;
                IntPtr ptr = _get_manifesto(obj, ref len);
                // The array is sized from len, so a negative len makes this allocation throw
                // OverflowException before any copy takes place.
                byte[] bytes = new byte[len];
                // Copies len bytes out of native memory into the managed array, so the string
                // built next no longer depends on the native buffer staying alive.
                Marshal.Copy(ptr, bytes, 0, len);
                // Decodes the bytes as UTF-8, whereas set_manifesto above marshals UTF-16. The two
                // directions therefore use different encodings at this boundary.
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
        }

        /// <summary>
        /// Carries one string field and three int fields, each with its own has-check.
        /// </summary>
        public class DefenceInfo{ 
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_DefenceInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_DefenceInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_DefenceInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_DefenceInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_has_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_name(IntPtr obj);
            /// <summary>
            /// Follows the same exact-1 rule as the int fields' wrappers.
            /// </summary>
            public static bool has_name(IntPtr obj)
            {
                return 1 == _has_name(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_set_name", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_get_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern IntPtr _get_name(IntPtr obj, ref int len);
            /// <summary>
            /// Takes the same pointer, length, copy and UTF-8 decode path as
            /// DeclareWar.get_manifesto, with the same rule that a negative length throws at the
            /// allocation.
            /// </summary>
            public static string get_name(IntPtr obj)
            {
                int len = 0;
                IntPtr ptr = _get_name(obj, ref len);
                byte[] bytes = new byte[len];
                Marshal.Copy(ptr, bytes, 0, len);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_has_camp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_camp(IntPtr obj);
            public static bool has_camp(IntPtr obj)
            {
                return 1 == _has_camp(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_set_camp", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_get_camp", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_camp(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_has_cur_hp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_cur_hp(IntPtr obj);
            /// <summary>
            /// Reports only whether cur_hp is set. The C# side does not relate it to total_hp, so
            /// cur_hp can exceed total_hp as far as this code goes.
            /// </summary>
            public static bool has_cur_hp(IntPtr obj)
            {
                return 1 == _has_cur_hp(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_set_cur_hp", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_cur_hp(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_get_cur_hp", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_cur_hp(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_has_total_hp", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_total_hp(IntPtr obj);
            public static bool has_total_hp(IntPtr obj)
            {
                return 1 == _has_total_hp(obj);
            }

            /// <summary>
            /// Stored as given. Nothing here keeps total_hp at or above cur_hp.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_set_total_hp", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_total_hp(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfo_get_total_hp", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_total_hp(IntPtr obj);
        }

        /// <summary>
        /// Holds a repeated list of entries instead of scalar fields, so it has count, append and
        /// index bindings instead of has/get/set groups.
        /// </summary>
        public class DefenceInfoList{ 
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_DefenceInfoList", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_DefenceInfoList", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_DefenceInfoList", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_DefenceInfoList", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfoList_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfoList_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// The C# name reverses the word order of the native entry point. It is the DllImport
            /// EntryPoint, not the method name, that decides which export is bound.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfoList_size_info", CallingConvention=CallingConvention.Cdecl)]
            public static extern int info_size(IntPtr obj);

            /// <summary>
            /// Appends an entry and returns a pointer to it. Because every handle here is a bare
            /// IntPtr, nothing checks that the result is later passed to the DefenceInfo bindings
            /// rather than another class's.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfoList_add_info", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr add_info(IntPtr obj);

            /// <summary>
            /// index goes to native code with no range check in C#. info_size gives the count to
            /// bound a loop over the entries.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DefenceInfoList_get_info", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr get_info(IntPtr obj, int index);
        }

        /// <summary>
        /// Carries an int player_sn and a string player_name, and each has its own has-check.
        /// </summary>
        public class DisableChat{ 
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_DisableChat", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_DisableChat", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_DisableChat", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_DisableChat", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_has_player_sn", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_player_sn(IntPtr obj);
            /// <summary>
            /// The same exact-1 test applies, so only a native result of 1 reports player_sn as
            /// present.
            /// </summary>
            public static bool has_player_sn(IntPtr obj)
            {
                return 1 == _has_player_sn(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_set_player_sn", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_player_sn(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_get_player_sn", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_player_sn(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_has_player_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_player_name(IntPtr obj);
            public static bool has_player_name(IntPtr obj)
            {
                return 1 == _has_player_name(obj);
            }

            /// <summary>
            /// Like set_manifesto, this passes a temporary UTF-16 copy that lasts only for the
            /// duration of the call.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_set_player_name", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_DisableChat_get_player_name", CallingConvention=CallingConvention.Cdecl)]
            private static extern IntPtr _get_player_name(IntPtr obj, ref int len);
            /// <summary>
            /// len counts bytes, not characters. A name of two characters that take three bytes
            /// each in UTF-8 arrives with len 6 and decodes back to a two-character string.
            /// </summary>
            public static string get_player_name(IntPtr obj)
            {
                int len = 0;
                IntPtr ptr = _get_player_name(obj, ref len);
                byte[] bytes = new byte[len];
                // An array of exactly len bytes means Marshal.Copy reads no further than the count
                // the native side reported.
                Marshal.Copy(ptr, bytes, 0, len);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
        }

        /// <summary>
        /// Has two int fields and no strings or nested handles, so apart from the handle itself
        /// every binding here passes and returns plain ints.
        /// </summary>
        public class MyRankInfo{ 
            [DllImport("libproto", EntryPoint="create_Proto_C2SCountry_MyRankInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint="free_Proto_C2SCountry_MyRankInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint="clear_Proto_C2SCountry_MyRankInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint="copyfrom_Proto_C2SCountry_MyRankInfo", CallingConvention=CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_has_score", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_score(IntPtr obj);
            /// <summary>
            /// Returns true only for a native result of exactly 1, matching every other has_
            /// wrapper.
            /// </summary>
            public static bool has_score(IntPtr obj)
            {
                return 1 == _has_score(obj);
            }

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_set_score", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_score(IntPtr obj, int val);

            /// <summary>
            /// Returns the score without checking has_score first, so an unset score cannot be told
            /// from a set one by this call alone.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_get_score", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_score(IntPtr obj);

            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_has_rank", CallingConvention=CallingConvention.Cdecl)]
            private static extern int _has_rank(IntPtr obj);
            public static bool has_rank(IntPtr obj)
            {
                return 1 == _has_rank(obj);
            }

            /// <summary>
            /// Sets the rank as a plain int. The C# side does not compute it from score or tie the
            /// two together.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_set_rank", CallingConvention=CallingConvention.Cdecl)]
            public static extern void set_rank(IntPtr obj, int val);

            /// <summary>
            /// Like the other int getters, it returns the value as-is, and presence has to be
            /// checked through has_rank.
            /// </summary>
            [DllImport("libproto", EntryPoint="Proto_C2SCountry_MyRankInfo_get_rank", CallingConvention=CallingConvention.Cdecl)]
            public static extern int get_rank(IntPtr obj);
        }
    }
}
