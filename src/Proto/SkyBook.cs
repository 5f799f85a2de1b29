/*
 * Exposes native message objects from the libproto library to C# through static P/Invoke
 * declarations, with one nested class per message kind under Proto.SkyBook. No C# instance state
 * exists: every message lives in native memory and is reached through an IntPtr handle that Create
 * returns and Free releases, and every other function takes that handle as its first argument.
 * Between those two calls a handle can be cleared, copied into, filled from a buffer with Parse,
 * written to a buffer with Serialize, or read and changed field by field. Presence flags and the
 * one boolean field cross the boundary as ints, and small managed wrappers turn them into bool by
 * testing for exactly 1.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 414, 1591

public partial class Proto
{
	public partial class SkyBook
	{
		public partial class FusionSkyBook
		{
			/// <summary>
			/// Turns the native presence flag into a bool by testing for exactly 1, so a result of
			/// 0 gives false, and so would any other value such as 2 or -1.
			/// </summary>
			public static bool has_to_type(IntPtr obj) { return _has_to_type(obj) == 1 ? true : false; }
			/// <summary>
			/// Same exactly-1 conversion for the to_index presence flag.
			/// </summary>
			public static bool has_to_index(IntPtr obj) { return _has_to_index(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Binds a message with two int fields, type and index, each reached through its own
		/// has/set/get trio that takes the handle from Create; every entry point uses Cdecl, which
		/// has to match how the library exports them or the stack is left unbalanced on x86.
		/// </summary>
		public class LockSkyBook
		{
			/// <summary>
			/// Returns a handle to a new native message. The garbage collector does not track
			/// memory behind an IntPtr, so each handle from here has to be passed to Free by the
			/// caller.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_LockSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			/// <summary>
			/// Nothing on the managed side marks the handle as released, so the IntPtr keeps its
			/// value after this call and any later call with it still goes straight to native code.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_LockSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			/// <summary>
			/// Works on an existing handle and returns nothing, so reusing one allocation for a new
			/// message goes through this call rather than another Create and Free pair.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_LockSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			/// <summary>
			/// The destination handle comes first and the source second; since both are IntPtr,
			/// swapping them still compiles, so the order has to be checked by eye.
			/// </summary>
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_LockSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// buf is a raw unmanaged pointer and size its length, passed with no marshalling, so a
			/// managed byte array has to be pinned with a fixed block or copied into memory from
			/// Marshal.AllocHGlobal before the call. The int result is returned exactly as the
			/// native function gives it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// Writes into a buffer supplied by the caller. As with Parse, that buffer has to stay
			/// fixed in memory for the whole call, and the int result is not interpreted here.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// Private because has_type below wraps the raw int. EntryPoint names the exported
			/// symbol, so the C# method name can change freely while the string has to match the
			/// library export exactly.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_has_type", CallingConvention = CallingConvention.Cdecl)] static extern int _has_type     (IntPtr obj);
			/// <summary>
			/// Setters and getters pass the int straight through with no range check, so any int
			/// the caller gives reaches native code unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_set_type", CallingConvention = CallingConvention.Cdecl)] public static extern void set_type (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_get_type", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_type (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_has_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_set_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_LockSkyBook_get_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_index (IntPtr obj);
			/// <summary>
			/// Gives callers a bool: native 1 becomes true, and 0 or any other value becomes false.
			/// </summary>
			public static bool has_type(IntPtr obj) { return _has_type(obj) == 1 ? true : false; }
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Same layout as LockSkyBook but with only the index field, so it has no type accessors.
		/// </summary>
		public class MoneyLevelUp
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_MoneyLevelUp", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_MoneyLevelUp", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_MoneyLevelUp", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_MoneyLevelUp", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_MoneyLevelUp_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_MoneyLevelUp_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_MoneyLevelUp_has_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_MoneyLevelUp_set_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_MoneyLevelUp_get_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_index (IntPtr obj);
			/// <summary>
			/// Only exactly 1 from native code reads as true.
			/// </summary>
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Has the same field names as LockSkyBook, type and index, but binds to different exported
		/// symbols. Nothing in the C# types stops a handle made by one class from reaching the
		/// other's functions, so callers keep each handle with the class whose Create made it.
		/// </summary>
		public class SellSkyBook
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_SellSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_SellSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_SellSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_SellSkyBook", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// Private raw flag, wrapped by has_type below with the exactly-1 test.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_has_type", CallingConvention = CallingConvention.Cdecl)] static extern int _has_type     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_set_type", CallingConvention = CallingConvention.Cdecl)] public static extern void set_type (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_get_type", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_type (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_has_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_set_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SellSkyBook_get_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_index (IntPtr obj);
			public static bool has_type(IntPtr obj) { return _has_type(obj) == 1 ? true : false; }
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Its three fields are nested messages rather than ints, so it has getters that return
		/// handles and no setters.
		/// </summary>
		public class SkyBookDataUpdate
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_SkyBookDataUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_SkyBookDataUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_SkyBookDataUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_SkyBookDataUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_has_skybook", CallingConvention = CallingConvention.Cdecl)] static extern int _has_skybook     (IntPtr obj);
			/// <summary>
			/// The result is a handle to the nested message, not a value. Callers that need to know
			/// whether the field was set check has_skybook, since this getter returns an IntPtr
			/// either way.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_get_skybook", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_skybook (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_has_skybook_bag", CallingConvention = CallingConvention.Cdecl)] static extern int _has_skybook_bag     (IntPtr obj);
			/// <summary>
			/// Like get_skybook, this returns a handle for use with a nested message's functions.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_get_skybook_bag", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_skybook_bag (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_has_skybook_storehouse", CallingConvention = CallingConvention.Cdecl)] static extern int _has_skybook_storehouse     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookDataUpdate_get_skybook_storehouse", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_skybook_storehouse (IntPtr obj);
			/// <summary>
			/// All three presence checks share the exactly-1 rule: native 1 maps to true, anything
			/// else to false.
			/// </summary>
			public static bool has_skybook(IntPtr obj) { return _has_skybook(obj) == 1 ? true : false; }
			public static bool has_skybook_bag(IntPtr obj) { return _has_skybook_bag(obj) == 1 ? true : false; }
			public static bool has_skybook_storehouse(IntPtr obj) { return _has_skybook_storehouse(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Holds four int fields in two pairs, from_type/from_index and to_type/to_index, each with
		/// its own has/set/get trio.
		/// </summary>
		public class SkyBookExchange
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_SkyBookExchange", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_SkyBookExchange", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_SkyBookExchange", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_SkyBookExchange", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// The from_type value passes through as a plain int with no checks on the managed
			/// side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_has_from_type", CallingConvention = CallingConvention.Cdecl)] static extern int _has_from_type     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_set_from_type", CallingConvention = CallingConvention.Cdecl)] public static extern void set_from_type (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_get_from_type", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_from_type (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_has_from_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_from_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_set_from_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_from_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_get_from_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_from_index (IntPtr obj);
			/// <summary>
			/// Has the same to_type and to_index names as the FusionSkyBook wrappers at the top,
			/// which use the same exactly-1 conversion.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_has_to_type", CallingConvention = CallingConvention.Cdecl)] static extern int _has_to_type     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_set_to_type", CallingConvention = CallingConvention.Cdecl)] public static extern void set_to_type (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_get_to_type", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_to_type (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_has_to_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_to_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_set_to_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_to_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookExchange_get_to_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_to_index (IntPtr obj);
			/// <summary>
			/// Each of the four wrappers applies the exactly-1 test to its own private native flag.
			/// </summary>
			public static bool has_from_type(IntPtr obj) { return _has_from_type(obj) == 1 ? true : false; }
			public static bool has_from_index(IntPtr obj) { return _has_from_index(obj) == 1 ? true : false; }
			public static bool has_to_type(IntPtr obj) { return _has_to_type(obj) == 1 ? true : false; }
			public static bool has_to_index(IntPtr obj) { return _has_to_index(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Has five int fields and one boolean, locked. locked is the only field in this file
		/// carried as a boolean, so it alone has private raw set and get externs behind public bool
		/// wrappers.
		/// </summary>
		public class SkyBookInfo
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_SkyBookInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_SkyBookInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_SkyBookInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_SkyBookInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// Type and index are plain ints here, prefixed with skybook, unlike the type/index
			/// names in the other classes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_skybook_type", CallingConvention = CallingConvention.Cdecl)] static extern int _has_skybook_type     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_skybook_type", CallingConvention = CallingConvention.Cdecl)] public static extern void set_skybook_type (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_skybook_type", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_skybook_type (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_skybook_index", CallingConvention = CallingConvention.Cdecl)] static extern int _has_skybook_index     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_skybook_index", CallingConvention = CallingConvention.Cdecl)] public static extern void set_skybook_index (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_skybook_index", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_skybook_index (IntPtr obj);
			/// <summary>
			/// exp and level go through with no bounds applied on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_exp", CallingConvention = CallingConvention.Cdecl)] static extern int _has_exp     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_exp", CallingConvention = CallingConvention.Cdecl)] public static extern void set_exp (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_exp", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_exp (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_level", CallingConvention = CallingConvention.Cdecl)] static extern int _has_level     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_level", CallingConvention = CallingConvention.Cdecl)] public static extern void set_level (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_level", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_level (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_ref_id", CallingConvention = CallingConvention.Cdecl)] static extern int _has_ref_id     (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_ref_id", CallingConvention = CallingConvention.Cdecl)] public static extern void set_ref_id (IntPtr obj, int    val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_ref_id", CallingConvention = CallingConvention.Cdecl)] public static extern int  get_ref_id (IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_has_locked", CallingConvention = CallingConvention.Cdecl)] static extern int _has_locked     (IntPtr obj);
			/// <summary>
			/// Private because the native side takes and returns int for this field; set_locked and
			/// get_locked below convert to and from bool.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_set_locked", CallingConvention = CallingConvention.Cdecl)] static extern void _set_locked (IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookInfo_get_locked", CallingConvention = CallingConvention.Cdecl)] static extern int  _get_locked (IntPtr obj);
			public static bool has_skybook_type(IntPtr obj) { return _has_skybook_type(obj) == 1 ? true : false; }
			public static bool has_skybook_index(IntPtr obj) { return _has_skybook_index(obj) == 1 ? true : false; }
			public static bool has_exp(IntPtr obj) { return _has_exp(obj) == 1 ? true : false; }
			public static bool has_level(IntPtr obj) { return _has_level(obj) == 1 ? true : false; }
			public static bool has_ref_id(IntPtr obj) { return _has_ref_id(obj) == 1 ? true : false; }
			/// <summary>
			/// A presence check, separate from the locked value itself: has_locked reports whether
			/// the field is set, while get_locked reports its value.
			/// </summary>
			public static bool has_locked(IntPtr obj) { return _has_locked(obj) == 1 ? true : false; }
			/// <summary>
			/// true is sent as 1 and false as 0, so set_locked(h, true) calls _set_locked(h, 1).
			/// </summary>
			public static void set_locked(IntPtr obj, bool val) { _set_locked(obj, val ? 1 : 0); }
			/// <summary>
			/// Reads back with the exactly-1 test: a returned 1 gives true, 0 gives false, and any
			/// other int from native code would also give false.
			/// </summary>
			public static bool  get_locked(IntPtr obj) { return _get_locked(obj) == 1 ? true : false; }
		}

		/// <summary>
		/// Holds a repeated list of nested messages, sky_books, reached through size/add/get
		/// instead of the has/set/get pattern.
		/// </summary>
		public class SkyBookUpdate
		{
			[DllImport("libproto", EntryPoint = "create_Proto_SkyBook_SkyBookUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_SkyBook_SkyBookUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_SkyBookUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_SkyBookUpdate", CallingConvention = CallingConvention.Cdecl)] public static extern void   CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookUpdate_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookUpdate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int    Serialize(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// The C# name sky_books_size puts its words in a different order from the exported
			/// symbol ending in size_sky_books, and EntryPoint bridges the two.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookUpdate_size_sky_books", CallingConvention = CallingConvention.Cdecl)] public static extern int    sky_books_size(IntPtr obj);
			/// <summary>
			/// Takes only the owning handle and returns a new IntPtr, so an element is filled in
			/// through that returned handle afterwards rather than passed in.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookUpdate_add_sky_books", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr add_sky_books (IntPtr obj);
			/// <summary>
			/// The index goes to native code as is, with no range check on the managed side;
			/// sky_books_size gives the count to stay under.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_SkyBook_SkyBookUpdate_get_sky_books", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr get_sky_books (IntPtr obj, int index);
		}
	}
}
