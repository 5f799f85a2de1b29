/*
 * Exposes a native message object to C# as static calls: Create yields an IntPtr handle, and every
 * other member takes that handle as obj and forwards it to a libproto export using the Cdecl
 * convention. The message carries a string invite_name, an int invite_type and a bool accept, and
 * each field has a has_ check. The private externs return raw ints, and the public wrappers turn
 * those ints into bool or string.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Misc
	{
		public partial class EchoInvite
		{
			/// <summary>
			/// The returned IntPtr is not tracked by the garbage collector, and nothing in this
			/// class releases it automatically.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_EchoInvite", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_Misc_EchoInvite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_EchoInvite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_EchoInvite", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// buf is a raw pointer, so the caller supplies unmanaged or pinned memory holding at
			/// least size bytes; the int result is passed back unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_has_invite_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_invite_name(System.IntPtr obj);

			/// <summary>
			/// LPWStr marshals the string as a null-terminated UTF-16 copy that lasts only for the
			/// call, while get_invite_name decodes what it reads back as UTF-8.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_set_invite_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_invite_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_get_invite_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_invite_name(System.IntPtr obj, ref int len);

			/// <summary>
			/// The flag counts as set only when the native value is exactly 1, so 0, 2 or -1 all
			/// give false.
			/// </summary>
			public static bool has_invite_name(System.IntPtr obj)
			{
				return _has_invite_name(obj) == 1;
			}

			public static string get_invite_name(System.IntPtr obj)
			{
                // len starts at 0, and the native call fills it through ref with the byte count at
                // ptr.
                int len = 0;
                System.IntPtr ptr = _get_invite_name(obj, ref len);
                // The bytes are copied into a managed array before decoding because ptr points
                // into native memory; with len = 3, three bytes are copied and decoded, so a
                // multi-byte UTF-8 character counts more than once in len.
                Byte[] bytes = new Byte[len];
	            Marshal.Copy(ptr,bytes, 0, len);
	            return System.Text.Encoding.UTF8.GetString(bytes);
			}

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_has_invite_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_invite_type(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_set_invite_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_invite_type(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_get_invite_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_invite_type(System.IntPtr obj);


			public static bool has_invite_type(System.IntPtr obj)
			{
				return _has_invite_type(obj) == 1;
			}			

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_has_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_accept(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_set_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_accept(System.IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_Misc_EchoInvite_get_accept", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_accept(System.IntPtr obj);

			public static bool has_accept(System.IntPtr obj)
			{
				return _has_accept(obj) == 1;
			}

			/// <summary>
			/// true is sent as 1 and false as 0, so a round trip through get_accept, which tests ==
			/// 1, gives back the same bool.
			/// </summary>
			public static void set_accept(System.IntPtr obj, bool val)
			{
				_set_accept(obj, val ? 1 : 0);
			}

			public static bool get_accept(System.IntPtr obj)
			{
				return _get_accept(obj) == 1;
			}
		}

	}
}
