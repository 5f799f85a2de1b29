/*
 * Declares P/Invoke bindings to the native "libproto" library for message objects that live in
 * unmanaged memory and are reached only through IntPtr handles. Each nested class is a set of
 * static functions with no managed state: Create returns a handle, the other calls take that
 * handle as their first argument, and Free releases it. Parse fills an object from a byte buffer
 * and Serialize writes one out. The remaining members read, test and write single fields. String
 * fields are passed in as UTF-16 but come back as UTF-8 bytes with an explicit length, so the two
 * directions marshal text differently.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto { 
	public partial class C2SActivity { 
		public partial class Provender { 
			/// <summary>
			/// All members are static and take the native object as obj, so one Info handle can be
			/// passed around freely; nothing here frees it, so each handle from Create needs a
			/// matching Free call and must not be used afterwards.
			/// </summary>
			public class Info {
				/// <summary>
				/// Returns an opaque pointer to a new native object; the managed side keeps no
				/// record of it, so dropping the IntPtr without calling Free leaves the native
				/// memory allocated.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_Info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_Info", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_Info", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
				/// <summary>
				/// Argument order is destination first and source second: CopyFrom(a, b) fills a
				/// from b and leaves b as it was.
				/// </summary>
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_Info", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
				/// <summary>
				/// buf is a raw pointer, so the bytes must sit in unmanaged memory or a pinned
				/// managed array for the whole call; size is the number of bytes to read from it.
				/// The int result is returned unchanged from the native function.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// The caller supplies both the destination buffer and its capacity in size; the
				/// native return value is handed back as is, with no check made on the managed
				/// side.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_player_sn", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_player_sn(IntPtr obj);
				/// <summary>
				/// Only a native result of exactly 1 maps to true; 0 and any other value, such as
				/// -1 or 2, give false. The other has_ wrappers in the document use the same test.
				/// </summary>
				public static bool has_player_sn(IntPtr obj){ return _has_player_sn(obj) == 1;}
				/// <summary>
				/// Integer fields are passed by value as 32-bit ints with Cdecl, so the native side
				/// must take a matching 32-bit signed type.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_player_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_player_sn(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_player_sn", CallingConvention = CallingConvention.Cdecl)] public static extern int get_player_sn(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_level", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_level(IntPtr obj);
				public static bool has_level(IntPtr obj){ return _has_level(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_level", CallingConvention = CallingConvention.Cdecl)] public static extern void set_level(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_level", CallingConvention = CallingConvention.Cdecl)] public static extern int get_level(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_player_name", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_player_name(IntPtr obj);
				public static bool has_player_name(IntPtr obj){ return _has_player_name(obj) == 1;}
				/// <summary>
				/// LPWStr marshals the string as null-terminated UTF-16 for the duration of the
				/// call. The matching getter decodes UTF-8, so the text crosses the boundary in a
				/// different encoding in each direction.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_player_name", CallingConvention = CallingConvention.Cdecl)] public static extern void set_player_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_player_name", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr _get_player_name(IntPtr obj, ref int len);
				/// <summary>
				/// Gets the native text pointer and its byte length together, copies that many
				/// bytes into a managed array and decodes them as UTF-8. For example, a stored "é"
				/// comes back as len = 2 with bytes C3 A9, which decodes to the one-character
				/// string "é". When len is 0 the array is empty, Marshal.Copy copies nothing and
				/// the result is "".
				/// </summary>
				public static string get_player_name(IntPtr obj){
					int len = 0;
					// len starts at 0 and is passed by ref so the native call can write the byte
					// count into it; the count is in bytes, not characters.
					IntPtr str = _get_player_name(obj, ref len);
					byte[] bytes = new byte[len];
					// Copies out of unmanaged memory into the managed array, so the returned
					// string is built from managed data and holds no pointer into the native
					// object.
					Marshal.Copy(str, bytes, 0, len);
					// Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of
					// throwing, so malformed native data yields a string with replacement
					// characters.
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_group_name", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_group_name(IntPtr obj);
				public static bool has_group_name(IntPtr obj){ return _has_group_name(obj) == 1;}
				/// <summary>
				/// Same UTF-16-in and UTF-8-out split as player_name.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_group_name", CallingConvention = CallingConvention.Cdecl)] public static extern void set_group_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_group_name", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr _get_group_name(IntPtr obj, ref int len);
				/// <summary>
				/// Same copy-and-decode steps as get_player_name: the length comes back through
				/// len, then exactly that many bytes are copied and decoded.
				/// </summary>
				public static string get_group_name(IntPtr obj){
					int len = 0;
					IntPtr str = _get_group_name(obj, ref len);
					byte[] bytes = new byte[len];
					Marshal.Copy(str, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				/// <summary>
				/// camp, provender_id, prov_intercept, inter_sn, cd_time and escort_time all follow
				/// the int pattern: a has_ test, a by-value setter and a getter that returns the
				/// native int directly.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_camp", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_camp(IntPtr obj);
				public static bool has_camp(IntPtr obj){ return _has_camp(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_camp", CallingConvention = CallingConvention.Cdecl)] public static extern void set_camp(IntPtr obj, int val);
				/// <summary>
				/// The getter returns whatever int the native side holds, with no has_ check, so a
				/// caller that must tell an unset field from a stored value has to call has_camp
				/// first.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_camp", CallingConvention = CallingConvention.Cdecl)] public static extern int get_camp(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_provender_id", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_provender_id(IntPtr obj);
				public static bool has_provender_id(IntPtr obj){ return _has_provender_id(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_provender_id", CallingConvention = CallingConvention.Cdecl)] public static extern void set_provender_id(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_provender_id", CallingConvention = CallingConvention.Cdecl)] public static extern int get_provender_id(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_prov_intercept", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_prov_intercept(IntPtr obj);
				public static bool has_prov_intercept(IntPtr obj){ return _has_prov_intercept(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_prov_intercept", CallingConvention = CallingConvention.Cdecl)] public static extern void set_prov_intercept(IntPtr obj, int val);
				/// <summary>
				/// prov_intercept is an int here, not a bool, so any value can be stored, unlike
				/// is_inter in InterceptInfo, which goes through a 1/0 conversion.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_prov_intercept", CallingConvention = CallingConvention.Cdecl)] public static extern int get_prov_intercept(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_inter_sn", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_inter_sn(IntPtr obj);
				public static bool has_inter_sn(IntPtr obj){ return _has_inter_sn(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_inter_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_inter_sn(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_inter_sn", CallingConvention = CallingConvention.Cdecl)] public static extern int get_inter_sn(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_inter_name", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_inter_name(IntPtr obj);
				public static bool has_inter_name(IntPtr obj){ return _has_inter_name(obj) == 1;}
				/// <summary>
				/// inter_name uses the same string pattern as player_name and group_name.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_inter_name", CallingConvention = CallingConvention.Cdecl)] public static extern void set_inter_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_inter_name", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr _get_inter_name(IntPtr obj, ref int len);
				/// <summary>
				/// Identical steps to the other string getters: read len by ref, copy len bytes,
				/// decode UTF-8.
				/// </summary>
				public static string get_inter_name(IntPtr obj){
					int len = 0;
					IntPtr str = _get_inter_name(obj, ref len);
					byte[] bytes = new byte[len];
					Marshal.Copy(str, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_cd_time", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_cd_time(IntPtr obj);
				public static bool has_cd_time(IntPtr obj){ return _has_cd_time(obj) == 1;}
				/// <summary>
				/// cd_time and escort_time are plain 32-bit ints; values beyond int range cannot
				/// pass through these calls.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_cd_time", CallingConvention = CallingConvention.Cdecl)] public static extern void set_cd_time(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_cd_time", CallingConvention = CallingConvention.Cdecl)] public static extern int get_cd_time(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_has_escort_time", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_escort_time(IntPtr obj);
				public static bool has_escort_time(IntPtr obj){ return _has_escort_time(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_set_escort_time", CallingConvention = CallingConvention.Cdecl)] public static extern void set_escort_time(IntPtr obj, int val);
				/// <summary>
				/// Same int getter pattern; Intercept below has its own escort_time binding to a
				/// separate native entry point.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Info_get_escort_time", CallingConvention = CallingConvention.Cdecl)] public static extern int get_escort_time(IntPtr obj);
			}
			/// <summary>
			/// Wraps a container of repeated Info entries. It has the same lifecycle and buffer
			/// calls as Info plus three list functions: a count, an append and an indexed read.
			/// Each returns IntPtr or int straight from native code.
			/// </summary>
			public class InfoArray {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_InfoArray", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_InfoArray", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_InfoArray", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_InfoArray", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
				/// <summary>
				/// One Parse on the container reads the whole list from the buffer at once; the
				/// entries are then reached through get_info.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InfoArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InfoArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// The C# name info_size maps to the native entry point ending in size_info; the
				/// word order differs between the two names.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InfoArray_size_info", CallingConvention = CallingConvention.Cdecl)] public static extern int info_size(IntPtr obj);
				/// <summary>
				/// Appends a new entry and returns an IntPtr for it; after a successful add,
				/// info_size reports one more than before.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InfoArray_add_info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr add_info(IntPtr obj);
				/// <summary>
				/// index has no managed range check; the count from info_size is what bounds the
				/// values a caller passes here.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InfoArray_get_info", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_info(IntPtr obj, int index);
			}
			/// <summary>
			/// Handle-based wrapper with two int fields, player_sn and escort_time, and the same
			/// Create, Free, Parse and Serialize lifecycle as Info.
			/// </summary>
			public class Intercept {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_Intercept", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_Intercept", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_Intercept", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_Intercept", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_has_player_sn", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_player_sn(IntPtr obj);
				/// <summary>
				/// Same exact-1 test as the other has_ wrappers.
				/// </summary>
				public static bool has_player_sn(IntPtr obj){ return _has_player_sn(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_set_player_sn", CallingConvention = CallingConvention.Cdecl)] public static extern void set_player_sn(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_get_player_sn", CallingConvention = CallingConvention.Cdecl)] public static extern int get_player_sn(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_has_escort_time", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_escort_time(IntPtr obj);
				public static bool has_escort_time(IntPtr obj){ return _has_escort_time(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_set_escort_time", CallingConvention = CallingConvention.Cdecl)] public static extern void set_escort_time(IntPtr obj, int val);
				/// <summary>
				/// This escort_time belongs to the Intercept message and is separate from Info's
				/// field of the same name; the two bindings call different native entry points.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_Intercept_get_escort_time", CallingConvention = CallingConvention.Cdecl)] public static extern int get_escort_time(IntPtr obj);
			}
			/// <summary>
			/// Wrapper with a string name, an int level and a flag is_inter. Of all the classes
			/// here, it is the only one that converts a field between bool and int.
			/// </summary>
			public class InterceptInfo {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_InterceptInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_InterceptInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_InterceptInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_InterceptInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_has_name", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_name(IntPtr obj);
				public static bool has_name(IntPtr obj){ return _has_name(obj) == 1;}
				/// <summary>
				/// Same UTF-16 setter as the other string fields.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_set_name", CallingConvention = CallingConvention.Cdecl)] public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_get_name", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr _get_name(IntPtr obj, ref int len);
				/// <summary>
				/// Same copy-and-decode steps as the other string getters: read len by ref, copy
				/// that many bytes and decode them as UTF-8; a zero length returns "".
				/// </summary>
				public static string get_name(IntPtr obj){
					int len = 0;
					IntPtr str = _get_name(obj, ref len);
					byte[] bytes = new byte[len];
					Marshal.Copy(str, bytes, 0, len);
					return Encoding.UTF8.GetString(bytes);
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_has_level", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_level(IntPtr obj);
				/// <summary>
				/// Same exact-1 test as the other has_ wrappers.
				/// </summary>
				public static bool has_level(IntPtr obj){ return _has_level(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_set_level", CallingConvention = CallingConvention.Cdecl)] public static extern void set_level(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_get_level", CallingConvention = CallingConvention.Cdecl)] public static extern int get_level(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_has_is_inter", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_is_inter(IntPtr obj);
				public static bool has_is_inter(IntPtr obj){ return _has_is_inter(obj) == 1;}
				/// <summary>
				/// The native setter takes an int, so it is private and reached only through the
				/// bool wrapper below.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_set_is_inter", CallingConvention = CallingConvention.Cdecl)] private static extern void _set_is_inter(IntPtr obj, int val);
				/// <summary>
				/// Converts true to 1 and false to 0, so only those two values are ever stored
				/// through this path.
				/// </summary>
				public static void set_is_inter(IntPtr obj, bool val){_set_is_inter(obj, val ? 1 : 0);}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_InterceptInfo_get_is_inter", CallingConvention = CallingConvention.Cdecl)] private static extern int _get_is_inter(IntPtr obj);
				/// <summary>
				/// Reading is stricter than the int round trip: only a stored 1 reads back as true,
				/// so a value of 2 set from native code reads as false.
				/// </summary>
				public static bool get_is_inter(IntPtr obj){ return _get_is_inter(obj) == 1;}
			}
			/// <summary>
			/// Wrapper with two int fields, prov_id and inter_count, using the same has, set and
			/// get pattern and lifecycle calls as the other messages.
			/// </summary>
			public class ProvComplete {
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_Provender_ProvComplete", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_Provender_ProvComplete", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_Provender_ProvComplete", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_Provender_ProvComplete", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_has_prov_id", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_prov_id(IntPtr obj);
				/// <summary>
				/// Same exact-1 test as the other has_ wrappers.
				/// </summary>
				public static bool has_prov_id(IntPtr obj){ return _has_prov_id(obj) == 1;}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_set_prov_id", CallingConvention = CallingConvention.Cdecl)] public static extern void set_prov_id(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_get_prov_id", CallingConvention = CallingConvention.Cdecl)] public static extern int get_prov_id(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_has_inter_count", CallingConvention = CallingConvention.Cdecl)] private static extern int _has_inter_count(IntPtr obj);
				public static bool has_inter_count(IntPtr obj){ return _has_inter_count(obj) == 1;}
				/// <summary>
				/// inter_count is a signed 32-bit int, and these calls do not limit it to a
				/// non-negative value.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_set_inter_count", CallingConvention = CallingConvention.Cdecl)] public static extern void set_inter_count(IntPtr obj, int val);
				/// <summary>
				/// Returns the native int directly; has_inter_count tells whether the field was
				/// set.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_Provender_ProvComplete_get_inter_count", CallingConvention = CallingConvention.Cdecl)] public static extern int get_inter_count(IntPtr obj);
			}
		}
	}
}
