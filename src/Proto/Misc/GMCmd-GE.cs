/*
 * Wraps a native message with one string field, cmd, through static libproto Cdecl externs that
 * take an IntPtr from Create. Writing passes the C# string straight to native. Reading asks native
 * for a pointer and a byte length, copies those bytes into a managed array and decodes them as
 * UTF-8.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class GMCmd
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_GMCmd", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_GMCmd", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_GMCmd", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_GMCmd", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GMCmd_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GMCmd_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GMCmd_has_cmd", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_cmd(System.IntPtr obj);

			/// <summary>
			/// The string is marshaled as a null-terminated UTF-16 buffer that lives only for the
			/// duration of the call, so native must copy it to keep it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_GMCmd_set_cmd", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_cmd(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

			[DllImport("libproto", EntryPoint = "Proto_Misc_GMCmd_get_cmd", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_cmd(System.IntPtr obj, ref int len);

			public static bool has_cmd(System.IntPtr obj)
			{
				return _has_cmd(obj) == 1;
			}

			public static string get_cmd(System.IntPtr obj)
			{
                // len is filled by native through ref: it starts at 0, and after the call it holds
                // the number of bytes at ptr, for example 5 for a five-byte UTF-8 command.
                int len = 0;
                System.IntPtr ptr = _get_cmd(obj, ref len);
                // A managed copy is taken before decoding because ptr refers to native memory that
                // the GC does not track.
                Byte[] bytes = new Byte[len];
	            Marshal.Copy(ptr,bytes, 0, len);
	            return System.Text.Encoding.UTF8.GetString(bytes);
			}
		}

	}
}
