/*
 * Exposes a native message library to C# as static P/Invoke functions, with one nested class per
 * message type, each working on an opaque IntPtr handle instead of a managed object. A caller gets
 * a handle from Create, fills it through set_ functions or Parse, reads it through has_ and get_
 * functions or Serialize, and releases it with Free. Clear and CopyFrom act on a handle that
 * already exists. Scalar fields cross the boundary as int, some fields come back as further IntPtr
 * handles, and the one string field is copied out of native memory into a managed string. Presence
 * checks are imported privately as int and exposed publicly as bool.
 */
using System;
using System.Linq;
using System.Text;

public partial class Proto
{
	public partial class C2SActivity {
		public partial class SoulTemple {
			public partial class NewObtainInfo {
				/// <summary>
				/// Returns a new native instance as an opaque handle. Every other member of this
				/// class takes such a handle as its first argument, so this call or a handle
				/// obtained elsewhere comes first. The runtime loads "libproto" on the first call
				/// by probing platform file names such as a .dll or .so file. A missing library
				/// raises DllNotFoundException and a missing export raises
				/// EntryPointNotFoundException, both at call time rather than at startup.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SoulTemple_NewObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				/// <summary>
				/// Releases the native instance behind the handle. An IntPtr is a plain value that
				/// the garbage collector does not track, so nothing frees the instance if this is
				/// never called. After this call every copy of the handle points at released
				/// memory.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SoulTemple_NewObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				/// <summary>
				/// Calls the native clear routine on the instance. The handle is neither replaced
				/// nor returned, so the caller goes on using and later frees the same IntPtr.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SoulTemple_NewObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				/// <summary>
				/// Takes two handles of this same message type, obj first and from second, in the
				/// order the native copyfrom export expects. Swapping the arguments changes which
				/// instance is read and which is written.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SoulTemple_NewObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				/// <summary>
				/// buf is a raw native pointer, not a managed array. A byte[] must be pinned, or
				/// copied into unmanaged memory, before its address can be passed, and size must be
				/// the number of readable bytes at that address. The int result is returned
				/// unchanged from the native parser.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				/// <summary>
				/// Writes into memory the caller supplies, so the caller allocates buf with room
				/// for size bytes and frees it afterwards. The returned int is passed through
				/// exactly as the native serializer produces it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				/// <summary>
				/// Kept private because the native side reports presence as an int. The public
				/// has_index below converts that int to a bool.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_index(System.IntPtr obj);
				/// <summary>
				/// The value is passed as a 32-bit signed int by value, so only numbers from
				/// -2147483648 to 2147483647 can be stored.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_index(System.IntPtr obj, int val);
				/// <summary>
				/// The return type is a plain int, and every int is a legal value, so this call
				/// cannot signal that the field is absent. Call has_index first to tell an unset
				/// field from a stored value.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_index(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_has_items_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_items_id(System.IntPtr obj);
				/// <summary>
				/// This field has a presence check and a getter but no setter here. The getter
				/// returns an IntPtr into native memory rather than an int value, and the garbage
				/// collector does not manage that pointer.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_NewObtainInfo_get_items_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr get_items_id(System.IntPtr obj);
				/// <summary>
				/// Compares against exactly 1. Any other native result reads as false, including
				/// other nonzero values such as 2.
				/// </summary>
				public static bool has_index(System.IntPtr obj) {
					return _has_index(obj)==1;
				}
				/// <summary>
				/// Uses the same exact-1 test as has_index, applied to the items_id presence flag.
				/// </summary>
				public static bool has_items_id(System.IntPtr obj) {
					return _has_items_id(obj)==1;
				}
			}
			public partial class ObtainInfo {
				/// <summary>
				/// Same lifecycle and index field as NewObtainInfo. Here the second field, item_id,
				/// is a plain int with its own setter, whereas items_id above is read back only as
				/// a pointer.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SoulTemple_ObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SoulTemple_ObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SoulTemple_ObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SoulTemple_ObtainInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				/// <summary>
				/// Works like the other Parse imports: a native buffer address plus its byte count,
				/// with the native int result passed straight through.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_index(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_index(System.IntPtr obj, int val);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_index(System.IntPtr obj);
				/// <summary>
				/// The native presence flag for item_id, wrapped by has_item_id below.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_has_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_item_id(System.IntPtr obj);
				/// <summary>
				/// item_id is written by value as a 32-bit int, like index.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_set_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_item_id(System.IntPtr obj, int val);
				/// <summary>
				/// Returns the stored int. Use has_item_id to distinguish an unset field from a
				/// stored value.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_ObtainInfo_get_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_item_id(System.IntPtr obj);
				/// <summary>
				/// True only when the native flag is exactly 1.
				/// </summary>
				public static bool has_index(System.IntPtr obj) {
					return _has_index(obj)==1;
				}
				/// <summary>
				/// True only when the native flag is exactly 1; any other value gives false.
				/// </summary>
				public static bool has_item_id(System.IntPtr obj) {
					return _has_item_id(obj)==1;
				}
			}
			public partial class SoulTempleInfo {
				/// <summary>
				/// Holds one string field, name, and one int field, item_id. Name is the only field
				/// in this binding that needs custom marshaling on the way out.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SoulTemple_SoulTempleInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SoulTemple_SoulTempleInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SoulTemple_SoulTempleInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SoulTemple_SoulTempleInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				/// <summary>
				/// Parse and Serialize take native pointers here too, so any managed buffer must be
				/// pinned or copied before the call.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_has_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_name(System.IntPtr obj);
				/// <summary>
				/// LPWStr marshals the string as a null-terminated UTF-16 buffer that is valid only
				/// for the duration of the call. The native side has to copy the text if it keeps
				/// it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_set_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_name(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
				/// <summary>
				/// len is passed by reference so the native call can report the byte length of the
				/// name along with the pointer. It is private because the raw pointer and count are
				/// only meaningful inside get_name.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_get_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern IntPtr _get_name(System.IntPtr obj,ref int len);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_has_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_item_id(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_set_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_item_id(System.IntPtr obj, int val);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleInfo_get_item_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_item_id(System.IntPtr obj);
				/// <summary>
				/// Uses the same exact-1 presence test as the other has_ wrappers.
				/// </summary>
				public static bool has_name(System.IntPtr obj) {
					return _has_name(obj)==1;
				}
				/// <summary>
				/// Copies the native bytes into a managed array and decodes them as UTF-8, so the
				/// returned string no longer depends on native memory. len counts bytes, not
				/// characters. For example, "héllo" arrives with len 6 because é takes two bytes in
				/// UTF-8, yet it decodes to 5 characters.
				/// </summary>
				public static string get_name(System.IntPtr obj){
					// The native call overwrites this value. If it stays 0, the array below is
					// empty and the decoded result is the empty string.
					int len=0;
					IntPtr str = _get_name(obj,ref len);
					// The array is sized from the native byte count. A negative len would make
					// this allocation throw OverflowException.
					byte[] strbuf=new byte[len];
					// Copies exactly len bytes starting at the native pointer without searching
					// for a terminator, so the reported length alone decides how much is read.
					System.Runtime.InteropServices.Marshal.Copy(str, strbuf, 0, len);
					// Decoding runs on the managed copy, so the native buffer is read only by the
					// Marshal.Copy call above.
					return System.Text.Encoding.UTF8.GetString( strbuf);
				}
				/// <summary>
				/// True only when the native flag is exactly 1.
				/// </summary>
				public static bool has_item_id(System.IntPtr obj) {
					return _has_item_id(obj)==1;
				}
			}
			public partial class SoulTempleLog {
				/// <summary>
				/// Has no scalar fields in this binding. Its single field, act_log, is a list
				/// reached through a count, an append and an indexed get.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SoulTemple_SoulTempleLog", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SoulTemple_SoulTempleLog", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SoulTemple_SoulTempleLog", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SoulTemple_SoulTempleLog", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleLog_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleLog_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				/// <summary>
				/// Returns the current element count. The indexes that address existing elements
				/// for get_act_log run from 0 to this value minus 1; for example, a count of 3
				/// gives indexes 0, 1 and 2.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleLog_size_act_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int act_log_size(System.IntPtr obj);
				/// <summary>
				/// Takes no value to append. It returns an IntPtr for the new element, and that
				/// element is filled through the returned pointer after the call.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleLog_add_act_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern IntPtr add_act_log(System.IntPtr obj);
				/// <summary>
				/// The index goes to native code unchecked, so callers should keep it below
				/// act_log_size. The result is a pointer, not a copy of the element.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_SoulTempleLog_get_act_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern IntPtr get_act_log(System.IntPtr obj, int index);
			}
			public partial class TimeInfo {
				/// <summary>
				/// Holds two int fields, index and next_time, each with a presence check, a setter
				/// and a getter.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SoulTemple_TimeInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SoulTemple_TimeInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SoulTemple_TimeInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SoulTemple_TimeInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_index(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_index(System.IntPtr obj, int val);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_index(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_has_next_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_next_time(System.IntPtr obj);
				/// <summary>
				/// next_time crosses the boundary as a 32-bit signed int, so values above
				/// 2147483647 cannot be passed.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_set_next_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_next_time(System.IntPtr obj, int val);
				/// <summary>
				/// Returns the raw int. has_next_time separates an unset field from a stored value.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SoulTemple_TimeInfo_get_next_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_next_time(System.IntPtr obj);
				/// <summary>
				/// True only when the native flag is exactly 1.
				/// </summary>
				public static bool has_index(System.IntPtr obj) {
					return _has_index(obj)==1;
				}
				/// <summary>
				/// True only when the native flag is exactly 1.
				/// </summary>
				public static bool has_next_time(System.IntPtr obj) {
					return _has_next_time(obj)==1;
				}
			}
		}
		public partial class SwordPool {
			/// <summary>
			/// Sits directly under C2SActivity rather than under SoulTemple, so its entry point
			/// names leave out the SoulTemple segment. It holds one int field, sword_pool_data.
			/// Cdecl must match how libproto exports these functions; on 32-bit x86 a mismatch
			/// leaves the stack unbalanced after the call.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_SwordPool", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_SwordPool", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_SwordPool", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_SwordPool", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SwordPool_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SwordPool_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SwordPool_has_sword_pool_data", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_sword_pool_data(System.IntPtr obj);
			/// <summary>
			/// The value is passed by value as a 32-bit int.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SwordPool_set_sword_pool_data", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_sword_pool_data(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_SwordPool_get_sword_pool_data", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_sword_pool_data(System.IntPtr obj);
			/// <summary>
			/// Uses the same exact-1 presence test as the other wrappers.
			/// </summary>
			public static bool has_sword_pool_data(System.IntPtr obj) {
				return _has_sword_pool_data(obj)==1;
			}
		}
		public partial class TLPayAmount {
			/// <summary>
			/// Public constants named like the get_award and flag_info fields declared below.
			/// Because they are const, their values are compiled into calling code, so changing
			/// them requires recompiling every assembly that reads them.
			/// </summary>
			public const int get_award = 2;
			public const int flag_info = 3;
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_TLPayAmount", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_TLPayAmount", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_TLPayAmount", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_TLPayAmount", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
			/// <summary>
			/// The usual pattern: a native buffer address plus its byte count, with the native
			/// result passed straight through.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_has_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_subid(System.IntPtr obj);
			/// <summary>
			/// subid is the only field in this class with a setter, and it is written as an int.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_subid(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_has_get_award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_get_award(System.IntPtr obj);
			/// <summary>
			/// The doubled get_ comes from adding the getter prefix to the field name get_award.
			/// Like flag_info, this field has no setter here and comes back as an IntPtr rather
			/// than a value.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_get_get_award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_get_award(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_has_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_flag_info(System.IntPtr obj);
			/// <summary>
			/// Returns a native pointer for flag_info. Check has_flag_info before relying on its
			/// contents.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmount_get_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_flag_info(System.IntPtr obj);
			/// <summary>
			/// True only when the native flag is exactly 1.
			/// </summary>
			public static bool has_subid(System.IntPtr obj) {
				return _has_subid(obj)==1;
			}
			/// <summary>
			/// True only when the native flag is exactly 1.
			/// </summary>
			public static bool has_get_award(System.IntPtr obj) {
				return _has_get_award(obj)==1;
			}
			/// <summary>
			/// True only when the native flag is exactly 1; any other value gives false.
			/// </summary>
			public static bool has_flag_info(System.IntPtr obj) {
				return _has_flag_info(obj)==1;
			}
		}
		public partial class TLPayAmountN1 {
			/// <summary>
			/// Carries the same get_award and flag_info pointer fields as TLPayAmount, but it has
			/// no subid and no constants.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_TLPayAmountN1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_TLPayAmountN1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_TLPayAmountN1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_TLPayAmountN1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_has_get_award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_get_award(System.IntPtr obj);
			/// <summary>
			/// Returns a native pointer, read the same way as in TLPayAmount.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_get_get_award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_get_award(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_has_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_flag_info(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_get_flag_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_flag_info(System.IntPtr obj);
			/// <summary>
			/// True only when the native flag is exactly 1.
			/// </summary>
			public static bool has_get_award(System.IntPtr obj) {
				return _has_get_award(obj)==1;
			}
			/// <summary>
			/// True only when the native flag is exactly 1.
			/// </summary>
			public static bool has_flag_info(System.IntPtr obj) {
				return _has_flag_info(obj)==1;
			}
			public partial class Award {
				/// <summary>
				/// Nested inside TLPayAmountN1, so its entry points carry the TLPayAmountN1_Award
				/// path. It holds two int fields, index and choice.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_TLPayAmountN1_Award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_TLPayAmountN1_Award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_TLPayAmountN1_Award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_TLPayAmountN1_Award", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_index(System.IntPtr obj);
				/// <summary>
				/// index is written by value as a 32-bit int.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_index(System.IntPtr obj, int val);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_index(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_has_choice", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_choice(System.IntPtr obj);
				/// <summary>
				/// choice is written by value as a 32-bit int, like index.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_set_choice", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_choice(System.IntPtr obj, int val);
				/// <summary>
				/// Returns choice as a 32-bit int read from the instance behind the handle.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SActivity_TLPayAmountN1_Award_get_choice", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_choice(System.IntPtr obj);
			}
		}
	}
}
