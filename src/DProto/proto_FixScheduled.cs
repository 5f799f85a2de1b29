/*
 * Binds a native message object through functions exported by libproto, called with the C calling
 * convention. The object has an id, begin and end points given as month, day, weekday, hour and
 * minute, a name and a minimum level. It lives in native memory and is reached only through the
 * IntPtr that Create returns, and every other method takes that handle as obj and forwards it
 * unchanged. Each field has a has, set and get trio, where the has wrappers turn a native int into
 * bool and get_name copies native bytes into a managed UTF-8 string.
 */
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class FixScheduled
	{
		public partial class Fix
		{
			/// <summary>
			/// The returned IntPtr is the only managed reference to the new native object; keep it
			/// to pass as obj to every other method of this class.
			/// </summary>
			[DllImport("libproto", EntryPoint="create_Proto_FixScheduled_Fix", CallingConvention=CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
		
			/// <summary>
			/// Nothing in this class calls Free by itself, so the caller decides when a handle from
			/// Create is passed here.
			/// </summary>
			[DllImport("libproto", EntryPoint="free_Proto_FixScheduled_Fix", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
		
			/// <summary>
			/// Acts on the object behind the handle; the IntPtr is passed by value, so the caller's
			/// handle keeps the same value afterwards.
			/// </summary>
			[DllImport("libproto", EntryPoint="clear_Proto_FixScheduled_Fix", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
		
			/// <summary>
			/// Both arguments are handles of this same message kind, and obj goes first and from
			/// second to the native entry point, so their order matters.
			/// </summary>
			[DllImport("libproto", EntryPoint="copyfrom_Proto_FixScheduled_Fix", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// buf is an unmanaged pointer, not a managed array, so the caller must supply memory
			/// the native side can reach, such as pinned or Marshal-allocated bytes, with size
			/// giving its extent; the int result comes straight back from native code.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		
			/// <summary>
			/// Takes the same pointer and size shape as Parse; only the address crosses into native
			/// code, so the buffer must stay valid for the whole call.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
		
			/// <summary>
			/// Kept private so callers go through has_id, which turns this int into a bool.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_id", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_id(System.IntPtr obj);
			
			/// <summary>
			/// Worked case: a native return of 1 gives true, 0 gives false, and any other value,
			/// say 2 or -1, also gives false, because only an exact 1 counts.
			/// </summary>
			public static bool has_id(System.IntPtr obj)
			{
				return _has_id(obj)==1;
			}
			
			/// <summary>
			/// The int is forwarded as given, with no range check on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_id", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_id(System.IntPtr obj, int val);
			
			/// <summary>
			/// An int comes back whether or not the field was ever set, so call has_id first to
			/// tell a stored value from an unset one.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_id", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_id(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_begin_month", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_month(System.IntPtr obj);
			
			/// <summary>
			/// Same test as has_id: exactly 1 means the month is present.
			/// </summary>
			public static bool has_begin_month(System.IntPtr obj)
			{
				return _has_begin_month(obj)==1;
			}
			
			/// <summary>
			/// No check here that the value fits a month; any int, such as 0 or 13, goes to native
			/// code unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_begin_month", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_month(System.IntPtr obj, int val);
			
			/// <summary>
			/// Read has_begin_month first, since this getter alone cannot show whether a month was
			/// stored.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_begin_month", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_begin_month(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_begin_day", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_day(System.IntPtr obj);
			
			public static bool has_begin_day(System.IntPtr obj)
			{
				return _has_begin_day(obj)==1;
			}
			
			/// <summary>
			/// Like the month setter, the day is a plain int with no managed bound, so a value such
			/// as 32 still goes through.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_begin_day", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_day(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_begin_day", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_begin_day(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_begin_weekday", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_weekday(System.IntPtr obj);
			
			public static bool has_begin_weekday(System.IntPtr obj)
			{
				return _has_begin_weekday(obj)==1;
			}
			
			/// <summary>
			/// Weekday takes a plain int, and the managed code imposes no range on it.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_begin_weekday", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_weekday(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_begin_weekday", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_begin_weekday(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_begin_hour", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_hour(System.IntPtr obj);
			
			public static bool has_begin_hour(System.IntPtr obj)
			{
				return _has_begin_hour(obj)==1;
			}
			
			/// <summary>
			/// Hour and minute follow the same has, set and get pattern as the date parts, each
			/// with its own native entry point.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_begin_hour", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_hour(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_begin_hour", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_begin_hour(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_begin_minute", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_begin_minute(System.IntPtr obj);
			
			public static bool has_begin_minute(System.IntPtr obj)
			{
				return _has_begin_minute(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_begin_minute", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_begin_minute(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_begin_minute", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_begin_minute(System.IntPtr obj);
			
	
			/// <summary>
			/// The end fields repeat the begin fields one for one, each with separate native entry
			/// points, so begin and end values are written and read by separate calls.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_end_month", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_month(System.IntPtr obj);
			
			public static bool has_end_month(System.IntPtr obj)
			{
				return _has_end_month(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_end_month", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_month(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_end_month", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_end_month(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_end_day", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_day(System.IntPtr obj);
			
			public static bool has_end_day(System.IntPtr obj)
			{
				return _has_end_day(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_end_day", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_day(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_end_day", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_end_day(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_end_weekday", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_weekday(System.IntPtr obj);
			
			public static bool has_end_weekday(System.IntPtr obj)
			{
				return _has_end_weekday(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_end_weekday", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_weekday(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_end_weekday", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_end_weekday(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_end_hour", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_hour(System.IntPtr obj);
			
			public static bool has_end_hour(System.IntPtr obj)
			{
				return _has_end_hour(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_end_hour", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_hour(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_end_hour", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_end_hour(System.IntPtr obj);
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_end_minute", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_end_minute(System.IntPtr obj);
			
			public static bool has_end_minute(System.IntPtr obj)
			{
				return _has_end_minute(obj)==1;
			}
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_end_minute", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_end_minute(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_end_minute", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_end_minute(System.IntPtr obj);
			
	
			/// <summary>
			/// Name is the only text field of this message; its has test works like that of the
			/// integer fields.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_name", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_name(System.IntPtr obj);
			
			public static bool has_name(System.IntPtr obj)
			{
				return _has_name(obj)==1;
			}
			
			/// <summary>
			/// The string is marshalled as a null-terminated wide-character string (LPWStr), so no
			/// UTF-8 conversion happens in managed code on the way in.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_name", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
			
			/// <summary>
			/// Private because it hands back a raw pointer; len receives the number of bytes that
			/// get_name then copies from that pointer.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_name", CallingConvention=CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);
			
			public static string get_name(System.IntPtr obj)
			{
				// Starts at 0 and is filled in by the native call through ref.
				int len = 0;
				System.IntPtr ptr = _get_name(obj, ref len);
				// Sized exactly from len, so a len of 0 gives an empty array.
				byte[] strbuf = new byte[len];
				// Copies len bytes out of native memory into the managed array, so the string
				// built below does not depend on the native buffer; with len 5, bytes 0 to 4 are
				// copied.
				Marshal.Copy(ptr, strbuf, 0, len);
				// Decodes the bytes as UTF-8, so the char count can be smaller than len, for
				// example two bytes that form one UTF-8 character yield one char.
				return System.Text.Encoding.UTF8.GetString(strbuf);
			}
			
	
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_has_min_level", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_min_level(System.IntPtr obj);
			
			/// <summary>
			/// Exactly 1 from native code means a minimum level is stored; any other value reads as
			/// absent.
			/// </summary>
			public static bool has_min_level(System.IntPtr obj)
			{
				return _has_min_level(obj)==1;
			}
			
			/// <summary>
			/// Forwarded unchecked, so zero or negative levels reach native code as given.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_set_min_level", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_min_level(System.IntPtr obj, int val);
			
			[DllImport("libproto", EntryPoint="Proto_FixScheduled_Fix_get_min_level", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_min_level(System.IntPtr obj);
		}
	}
}
