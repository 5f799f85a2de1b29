public partial class Proto
{
	public partial class C2SActivity
	{
		public partial class RidingAlone
		{
			public class QueryRankInfoResult
			{
				/// <summary>
				/// Create returns a raw native handle, and every other method in this class takes
				/// that handle as its first argument. The runtime resolves the "libproto" library
				/// by name on the first call and throws DllNotFoundException if it is absent. An
				/// EntryPoint that does not match an export throws EntryPointNotFoundException only
				/// when that method is first invoked, so a mismatched name shows up at run time,
				/// not at compile time. The Cdecl convention must match how the native side exports
				/// these functions.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_RidingAlone_QueryRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				/// <summary>
				/// No finalizer or SafeHandle wraps these handles, so each Create must be paired
				/// with exactly one explicit Free. IntPtr is a value type, so Free cannot reset the
				/// caller's variable. The variable still holds the old address afterwards, and
				/// setting it to IntPtr.Zero in the calling code keeps it from being reused.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_RidingAlone_QueryRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				/// <summary>
				/// Clear works on a handle that already exists. Among these bindings, only Free
				/// targets a free_ entry point, so calling Clear does not remove the need to call
				/// Free later.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_RidingAlone_QueryRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				/// <summary>
				/// Both arguments are untyped IntPtr values, so the compiler cannot catch a handle
				/// from another message class, such as a SelfRankInfoResult handle, being passed
				/// here. Keep the order as obj, then from. Swapping them compiles just as well.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_RidingAlone_QueryRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
				/// <summary>
				/// buf is a raw address, not a managed array. A byte[] has to be pinned (fixed or
				/// GCHandle with Pinned) or copied to unmanaged memory for the whole call, because
				/// the GC may move it otherwise. size is the byte count as a 32-bit int. The int
				/// result is passed through from native code unchanged and is not interpreted here.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				/// <summary>
				/// The same buffer rules as Parse apply, and buf must also be writable for at least
				/// size bytes. The returned int is handed back exactly as the native function
				/// produced it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				/// <summary>
				/// The raw int presence result stays private, so callers only ever see the bool
				/// from has_type below.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_has_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_type(System.IntPtr obj);
				/// <summary>
				/// The value goes straight to native code with no range check on the C# side.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_set_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_type(System.IntPtr obj, int val);
				/// <summary>
				/// get_type reads the value even when has_type is false. Check has_type first if an
				/// unset field has to be told apart from a set one.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_get_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_type(System.IntPtr obj);
				/// <summary>
				/// The native export is named size_rank_info, while the C# method is
				/// rank_info_size. A search for the C# name will not find the native symbol. The
				/// result is the natural loop bound for get_rank_info: for i from 0 while i &lt;
				/// rank_info_size(obj).
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_size_rank_info", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int rank_info_size(System.IntPtr obj);
				/// <summary>
				/// The returned IntPtr has no typed wrapper, and nothing here declares which
				/// binding class describes a rank_info element. The caller has to know which
				/// class's accessors to use with it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_add_rank_info", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr add_rank_info(System.IntPtr obj);
				/// <summary>
				/// index is a plain int. When calling with the handle from Create, pass only
				/// indices from 0 up to rank_info_size minus one. For example, a size of 3 gives
				/// the indices 0, 1 and 2.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_QueryRankInfoResult_get_rank_info", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr get_rank_info(System.IntPtr obj, int index);
				
				/// <summary>
				/// Only a native result of exactly 1 maps to true. A result of 0, 2 or -1 all give
				/// false, so any other nonzero value that the native side means as true would read
				/// as false here.
				/// </summary>
				public static bool has_type(System.IntPtr obj)
				{
					return _has_type(obj) == 1;
				}
			}
			
			/// <summary>
			/// SelfRankInfoResult has the same handle life cycle as QueryRankInfoResult, with
			/// Create, use, and then Free. Instead of a repeated list, it carries two int fields,
			/// type and rank, each with its own presence check.
			/// </summary>
			public class SelfRankInfoResult
			{
				/// <summary>
				/// The returned handle is specific to SelfRankInfoResult. Passing it to another
				/// class's methods still compiles, because every handle is a bare IntPtr.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_RidingAlone_SelfRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern System.IntPtr Create();
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_RidingAlone_SelfRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Free(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_RidingAlone_SelfRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void Clear(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_RidingAlone_SelfRankInfoResult", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
				/// <summary>
				/// The rules for pinned or unmanaged buffers and for the pass-through int result
				/// are the same as in QueryRankInfoResult.Parse.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_has_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_type(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_set_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_type(System.IntPtr obj, int val);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_get_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_type(System.IntPtr obj);
				/// <summary>
				/// rank has its own presence flag, separate from type. A message can report
				/// has_type true and has_rank false, so check each field on its own.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_has_rank", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				private static extern int _has_rank(System.IntPtr obj);
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_set_rank", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern void set_rank(System.IntPtr obj, int val);
				/// <summary>
				/// get_rank returns whatever the native side supplies, even when has_rank is false.
				/// Read rank 0 as a real value only after has_rank confirms it is set.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RidingAlone_SelfRankInfoResult_get_rank", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
				public static extern int get_rank(System.IntPtr obj);

				public static bool has_type(System.IntPtr obj)
				{
					return _has_type(obj) == 1;
				}
				/// <summary>
				/// As with has_type, only an exact native 1 becomes true.
				/// </summary>
				public static bool has_rank(System.IntPtr obj)
				{
					return _has_rank(obj) == 1;
				}
			}
		}
		
		/// <summary>
		/// RoomEscape has a single int field, subid, with set, get and has bindings. The other five
		/// fields are reached only through has_ and get_ bindings that return IntPtr handles, and
		/// this class declares no set_ binding for them.
		/// </summary>
		public class RoomEscape
		{
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_RoomEscape", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_RoomEscape", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_RoomEscape", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_RoomEscape", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			/// <summary>
			/// This private raw flag is exposed only through the bool has_subid wrapper further
			/// down.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_subid(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_set_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_subid(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_query_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_query_req(System.IntPtr obj);
			/// <summary>
			/// The returned handle points at a nested value, and its binding class is not declared
			/// here. Check has_query_req first, then use the accessors that match that value's
			/// type.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_query_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_query_req(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_query_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_query_resp(System.IntPtr obj);
			/// <summary>
			/// Like get_query_req, this is read through an IntPtr whose type the caller has to
			/// know. has_query_resp reports whether the field is present.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_query_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_query_resp(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_update", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_update(System.IntPtr obj);
			/// <summary>
			/// update has the same has_/get_ pair as the other message-valued fields.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_update", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_update(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_query_self_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_query_self_req(System.IntPtr obj);
			/// <summary>
			/// query_self_req and query_self_resp below follow the same untyped-handle pattern.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_query_self_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_query_self_req(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_has_query_self_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_query_self_resp(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_RoomEscape_get_query_self_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_query_self_resp(System.IntPtr obj);
			
			/// <summary>
			/// Every has_ wrapper in this class compares the native int to 1. For example, a native
			/// result of 2 gives false.
			/// </summary>
			public static bool has_subid(System.IntPtr obj)
			{
				return _has_subid(obj) == 1;
			}
			public static bool has_query_req(System.IntPtr obj)
			{
				return _has_query_req(obj) == 1;
			}
			public static bool has_query_resp(System.IntPtr obj)
			{
				return _has_query_resp(obj) == 1;
			}
			public static bool has_update(System.IntPtr obj)
			{
				return _has_update(obj) == 1;
			}
			public static bool has_query_self_req(System.IntPtr obj)
			{
				return _has_query_self_req(obj) == 1;
			}
			public static bool has_query_self_resp(System.IntPtr obj)
			{
				return _has_query_self_resp(obj) == 1;
			}
			/// <summary>
			/// The five constants run from 2 to 6, one for each message-valued accessor in the
			/// order the accessors are declared. subid has no constant. They are plain ints, not an
			/// enum, so the compiler accepts any int value compared against them.
			/// </summary>
			public const int query_req = 2;
			public const int query_resp = 3;
			public const int update = 4;
			public const int query_self_req = 5;
			public const int query_self_resp = 6;
		}
		
		/// <summary>
		/// SinglePay uses the nested Action enum directly in the set_action and get_action
		/// signatures. The marshaller converts it to and from its underlying int, so no manual
		/// casting is needed at the call site.
		/// </summary>
		public class SinglePay
		{
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_SinglePay", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_SinglePay", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_SinglePay", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_SinglePay", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_has_action", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_action(System.IntPtr obj);
			/// <summary>
			/// An Action value is passed to native code as its int32 underlying value, for example
			/// Action.UpdateData as 2.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_set_action", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_action(System.IntPtr obj, Action val);
			/// <summary>
			/// C# enums can hold any int, so a native value other than 1 or 2 comes back as an
			/// unnamed Action without any error. A switch over the result needs a default branch,
			/// or the caller can check Enum.IsDefined.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_get_action", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern Action get_action(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_has_index", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_index(System.IntPtr obj);
			/// <summary>
			/// index is an int, and its value is not checked on the C# side.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_set_index", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_index(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_get_index", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_index(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_has_data", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_data(System.IntPtr obj);
			/// <summary>
			/// data is read through an untyped IntPtr, like the message-valued fields in
			/// RoomEscape. Check has_data before using it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SinglePay_get_data", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_data(System.IntPtr obj);
			
			/// <summary>
			/// This wrapper and the two below use the same exact-1 comparison as the rest of the
			/// bindings.
			/// </summary>
			public static bool has_action(System.IntPtr obj)
			{
				return _has_action(obj) == 1;
			}
			public static bool has_index(System.IntPtr obj)
			{
				return _has_index(obj) == 1;
			}
			public static bool has_data(System.IntPtr obj)
			{
				return _has_data(obj) == 1;
			}
			/// <summary>
			/// Action has no member with the value 0. default(Action), or any zero-initialized
			/// Action, is neither Get nor UpdateData, so a freshly declared variable compared
			/// against Get gives false.
			/// </summary>
			public enum Action
			{
				Get = 1,
				UpdateData = 2,
			}
		}
		
		/// <summary>
		/// SkyBook has the same shape as SinglePay, but its enum field is named type and uses the
		/// nested Type enum, and it has no index field.
		/// </summary>
		public class SkyBook
		{
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_SkyBook", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_SkyBook", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_SkyBook", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_SkyBook", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_has_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_type(System.IntPtr obj);
			/// <summary>
			/// Inside SkyBook, the bare name Type resolves to the nested enum, not to System.Type.
			/// Code added to this class that needs reflection types must write System.Type in full.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_set_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_type(System.IntPtr obj, Type val);
			/// <summary>
			/// As with SinglePay.get_action, a native value other than 1 or 2 arrives as an unnamed
			/// Type value without any check.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_get_type", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern Type get_type(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_has_data", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_data(System.IntPtr obj);
			/// <summary>
			/// data is the only handle-returning field here, and it has no set_ binding.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SkyBook_get_data", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_data(System.IntPtr obj);
			
			/// <summary>
			/// The exact-1 rule also applies here. A native 0 or any value other than 1 reads as
			/// false.
			/// </summary>
			public static bool has_type(System.IntPtr obj)
			{
				return _has_type(obj) == 1;
			}
			public static bool has_data(System.IntPtr obj)
			{
				return _has_data(obj) == 1;
			}
			/// <summary>
			/// Type has no member with the value 0, so a zero-initialized Type matches neither
			/// Award nor RequestData.
			/// </summary>
			public enum Type
			{
				Award = 1,
				RequestData = 2,
			}
		}
		
		public partial class SoulTemple
		{
			/// <summary>
			/// SoulTemple follows RoomEscape's layout. It has one int field, subid, with set, get
			/// and has bindings, and six fields that are reached only through has_ and get_ IntPtr
			/// handles, with the same Create/Free pairing.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="create_Proto_C2SActivity_SoulTemple", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="free_Proto_C2SActivity_SoulTemple", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="clear_Proto_C2SActivity_SoulTemple", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="copyfrom_Proto_C2SActivity_SoulTemple", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_parse_from_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_serialize_to_buf", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			/// <summary>
			/// subid is the only field here with a set_ binding.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_subid(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_set_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_subid(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_subid", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_subid(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_click_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_click_req(System.IntPtr obj);
			/// <summary>
			/// The click_req handle is untyped. The caller has to know which binding class reads it
			/// and should check has_click_req first.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_click_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_click_req(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_logs", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_logs(System.IntPtr obj);
			/// <summary>
			/// logs is read the same way. The IntPtr type gives no hint of the element layout.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_logs", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_logs(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_obtain_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_obtain_req(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_obtain_req", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_obtain_req(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_next_time", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_next_time(System.IntPtr obj);
			/// <summary>
			/// next_time is also returned as a handle, not as a number. Pass it to the binding
			/// class for its type rather than casting it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_next_time", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_next_time(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_obtain_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_obtain_resp(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_obtain_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_obtain_resp(System.IntPtr obj);
			/// <summary>
			/// The spelling obatin appears in both the C# names and the native EntryPoint strings.
			/// A rename has to change both together, or the first call will throw
			/// EntryPointNotFoundException.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_has_new_obatin_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			private static extern int _has_new_obatin_resp(System.IntPtr obj);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint="Proto_C2SActivity_SoulTemple_get_new_obatin_resp", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr get_new_obatin_resp(System.IntPtr obj);
			
			/// <summary>
			/// Each has_ wrapper in SoulTemple maps only a native 1 to true, and any other value to
			/// false.
			/// </summary>
			public static bool has_subid(System.IntPtr obj)
			{
				return _has_subid(obj) == 1;
			}
			public static bool has_click_req(System.IntPtr obj)
			{
				return _has_click_req(obj) == 1;
			}
			public static bool has_logs(System.IntPtr obj)
			{
				return _has_logs(obj) == 1;
			}
			public static bool has_obtain_req(System.IntPtr obj)
			{
				return _has_obtain_req(obj) == 1;
			}
			public static bool has_next_time(System.IntPtr obj)
			{
				return _has_next_time(obj) == 1;
			}
			public static bool has_obtain_resp(System.IntPtr obj)
			{
				return _has_obtain_resp(obj) == 1;
			}
			/// <summary>
			/// This wrapper reads the private binding that goes with new_obatin_resp and keeps the
			/// same spelling.
			/// </summary>
			public static bool has_new_obatin_resp(System.IntPtr obj)
			{
				return _has_new_obatin_resp(obj) == 1;
			}
			/// <summary>
			/// The six constants run from 2 to 7, one for each message-valued accessor in the order
			/// the accessors are declared. subid has no constant. They are plain ints, so a wrong
			/// value is not caught by the compiler.
			/// </summary>
			public const int click_req = 2;
			public const int logs = 3;
			public const int obtain_req = 4;
			public const int next_time = 5;
			public const int obtain_resp = 6;
			public const int new_obatin_resp = 7;
		}
		
	}
}
