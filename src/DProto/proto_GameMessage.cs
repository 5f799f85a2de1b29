/*
 * Binds a native game message through libproto with the C calling convention; it has a type and a
 * sub-type, an int code, a text str and a nested dtails part. As in the other bindings, Create
 * supplies the handle passed as obj to every call. type and sub_type cross the boundary as the
 * Type and SubType types rather than int, str is copied out as UTF-8, and dtails comes back as a
 * raw pointer.
 */
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class GameMessage
	{
		[DllImport("libproto", EntryPoint="create_Proto_GameMessage", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
	
		[DllImport("libproto", EntryPoint="free_Proto_GameMessage", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
	
		[DllImport("libproto", EntryPoint="clear_Proto_GameMessage", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
	
		[DllImport("libproto", EntryPoint="copyfrom_Proto_GameMessage", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
	
		/// <summary>
		/// buf and size describe unmanaged memory the caller supplies; the int result is passed
		/// back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
	
		[DllImport("libproto", EntryPoint="Proto_GameMessage_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
	
		[DllImport("libproto", EntryPoint="Proto_GameMessage_has_type", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_type(System.IntPtr obj);
		
		public static bool has_type(System.IntPtr obj)
		{
			return _has_type(obj)==1;
		}
		
		/// <summary>
		/// Takes the Type type directly instead of int, unlike the integer setters in these
		/// bindings.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_set_type", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_type(System.IntPtr obj, Type val);
		
		/// <summary>
		/// Returns the value as Type, so callers read it without a cast; check has_type first,
		/// since a value comes back either way.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_get_type", CallingConvention=CallingConvention.Cdecl)]
		public static extern Type get_type(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_GameMessage_has_sub_type", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_sub_type(System.IntPtr obj);
		
		public static bool has_sub_type(System.IntPtr obj)
		{
			return _has_sub_type(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_GameMessage_set_sub_type", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_sub_type(System.IntPtr obj, SubType val);
		
		[DllImport("libproto", EntryPoint="Proto_GameMessage_get_sub_type", CallingConvention=CallingConvention.Cdecl)]
		public static extern SubType get_sub_type(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_GameMessage_has_code", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_code(System.IntPtr obj);
		
		public static bool has_code(System.IntPtr obj)
		{
			return _has_code(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_GameMessage_set_code", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_code(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_GameMessage_get_code", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_code(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_GameMessage_has_str", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_str(System.IntPtr obj);
		
		public static bool has_str(System.IntPtr obj)
		{
			return _has_str(obj)==1;
		}
		
		/// <summary>
		/// Marshalled as a null-terminated wide-character string, while get_str decodes the text as
		/// UTF-8 bytes.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_set_str", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_str(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
		
		[DllImport("libproto", EntryPoint="Proto_GameMessage_get_str", CallingConvention=CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_str(System.IntPtr obj, ref int len);
		
		/// <summary>
		/// Gets a pointer and byte count from native code, copies that many bytes into a managed
		/// array and decodes them as UTF-8, so the returned string is independent of native memory.
		/// </summary>
		public static string get_str(System.IntPtr obj)
		{
			int len = 0;
			System.IntPtr ptr = _get_str(obj, ref len);
			// Sized from the count the native call wrote into len; a len of 0 gives an empty
			// array.
			byte[] strbuf = new byte[len];
			Marshal.Copy(ptr, strbuf, 0, len);
			return System.Text.Encoding.UTF8.GetString(strbuf);
		}
		
		/// <summary>
		/// Presence test for the nested part, using the same exact-1 rule as the other has
		/// wrappers.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_has_dtails", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_dtails(System.IntPtr obj);
		
		public static bool has_dtails(System.IntPtr obj)
		{
			return _has_dtails(obj)==1;
		}
		
		/// <summary>
		/// Returns the native pointer as it is, without copying, unlike get_str, which turns its
		/// pointer into a managed string.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_GameMessage_get_dtails", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_dtails(System.IntPtr obj);
		
	}
}
