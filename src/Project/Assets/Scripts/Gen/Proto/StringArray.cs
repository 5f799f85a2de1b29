/*
 * Binds a StringArray message held in native libproto memory, with a repeated string field named
 * value, to static Cdecl P/Invoke methods keyed by an IntPtr handle. Strings go in one at a time
 * through add_value, marshalled as UTF-16. They come out through get_value, which copies a native
 * byte range and decodes it as UTF-8. value_size reports how many strings are held.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class StringArray
	{

		/// <summary>
		/// Returns the handle every other StringArray member takes as obj.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_StringArray", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr Create();


		[DllImport("libproto", EntryPoint = "free_Proto_StringArray", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Free(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "clear_Proto_StringArray", CallingConvention = CallingConvention.Cdecl)]
		public extern static void Clear(System.IntPtr obj);


		[DllImport("libproto", EntryPoint = "copyfrom_Proto_StringArray", CallingConvention = CallingConvention.Cdecl)]
		public extern static void CopyFrom(System.IntPtr obj, System.IntPtr from);


		[DllImport("libproto", EntryPoint = "Proto_StringArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Parse(System.IntPtr obj, System.IntPtr buf, int size);


		[DllImport("libproto", EntryPoint = "Proto_StringArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public extern static int Serialize(System.IntPtr obj, System.IntPtr buf, int size);


		/// <summary>
		/// Gives the count to check an index against before calling get_value.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StringArray_size_value", CallingConvention = CallingConvention.Cdecl)]
		public extern static int value_size(System.IntPtr obj);


		/// <summary>
		/// Each call passes one string, and the marshalled UTF-16 copy exists only for the duration
		/// of the call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_StringArray_add_value", CallingConvention = CallingConvention.Cdecl)]
		public extern static void add_value(System.IntPtr obj,
										[MarshalAs(UnmanagedType.LPWStr)] string str);


		[DllImport("libproto", EntryPoint = "Proto_StringArray_get_value", CallingConvention = CallingConvention.Cdecl)]
		private static extern System.IntPtr _get_value(System.IntPtr obj, ref int len, int index);
		/// <summary>
		/// index reaches native code without any managed bounds check.
		/// </summary>
		public static string get_value(System.IntPtr obj, int index)
			{
				// len and index are separate arguments: the native function writes the byte count
				// into cnt, which then sizes the managed copy before UTF-8 decoding.
				int cnt = 0; System.IntPtr res= _get_value(obj, ref cnt, index);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				return System.Text.Encoding.UTF8.GetString(buffer);
			}
	}
}
