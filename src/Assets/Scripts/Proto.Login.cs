/*
 * Binds a native message library to C# through P/Invoke: each nested class maps a native message
 * type's create, free, clear, copy, parse and serialize entry points, plus per-field has, get and
 * set calls, onto static methods that work on IntPtr handles. A caller gets a handle from Create,
 * fills it with setters or Parse, reads it with getters or Serialize, and then releases it with
 * Free. Nested messages are reached through get_ calls that return further handles, not copies.
 * Strings go in as UTF-16 (LPWStr) but come back as a pointer plus a byte length that is decoded
 * as UTF-8. Each has_ wrapper turns the native int flag into a bool by testing for exactly 1.
 */
using System.Text;
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Login
	{
		/// <summary>
		/// Compile-time codes, one for each sub-message accessor below, running in declaration
		/// order from 2 (login) to 18 (cross_login). The compiler inlines const values into
		/// callers, so changing one here takes effect only after the code that uses it is
		/// recompiled.
		/// </summary>
		public const int login = 2;
		public const int create = 3;
		public const int list = 4;
		public const int select = 5;
		public const int remove = 6;
		public const int queue = 7;
		public const int login_result = 8;
		public const int create_result = 9;
		public const int remove_result = 10;
		public const int login_key = 11;
		public const int call_lock = 12;
		public const int restore = 13;
		public const int restore_result = 14;
		public const int relogin = 15;
		public const int remove_list = 16;
		public const int server_login = 17;
		public const int cross_login = 18;
		/// <summary>
		/// Returns a handle to a fresh native Login object. The garbage collector does not track
		/// that memory, so each handle from Create needs exactly one matching Free call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Login", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		/// <summary>
		/// Works on a handle that already exists, so one object can be emptied and reused without a
		/// Free and a new Create.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_Login", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		/// <summary>
		/// Going by the parameter names, the handle being written comes first and the source
		/// second. Swapping the arguments copies in the wrong direction.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		/// <summary>
		/// Reads size bytes from unmanaged memory at buf. A managed byte[] must first be pinned, or
		/// copied into memory such as Marshal.AllocHGlobal gives, and size must not be larger than
		/// what is there. The native library decides what the int result means.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		/// <summary>
		/// Writes the message into the unmanaged buffer at buf, limited to size bytes. The caller
		/// owns that buffer and decides what to do with the int result.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
		/// <summary>
		/// Private raw flag call. Callers use has_subid, which turns the int into a bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(System.IntPtr obj);
		/// <summary>
		/// subid is the only plain value field of Login. It passes as a native int with no
		/// marshalling in either direction.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_login", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_login(System.IntPtr obj);
		/// <summary>
		/// Returns a handle to the login sub-message held inside obj rather than a new object.
		/// Nothing in this class frees it, so it should not be passed to Free, and the native side
		/// decides whether it outlives obj.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_get_login", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_login(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_create", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_create(System.IntPtr obj);
		/// <summary>
		/// No setter is bound for create or any other sub-message. A sub-message is changed only by
		/// writing through the handle its get_ call returns.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_get_create", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_create(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_list", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_list(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_list", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_list(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_select", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_select(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_select", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_select(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_remove", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_remove(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_remove", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_remove(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_queue", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_queue(System.IntPtr obj);
		/// <summary>
		/// Works like the other sub-message getters: the result is a handle into obj, not a
		/// separate copy.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_get_queue", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_queue(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_login_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_login_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_login_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_login_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_create_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_create_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_create_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_create_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_remove_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_remove_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_remove_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_remove_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_login_key", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_login_key(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_login_key", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_login_key(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_call_lock", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_call_lock(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_call_lock", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_call_lock(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_restore", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_restore(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_restore", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_restore(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_restore_result", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_restore_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_restore_result", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_restore_result(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_relogin", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_relogin(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_relogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_relogin(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_remove_list", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_remove_list(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_remove_list", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_remove_list(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_server_login", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_server_login(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_get_server_login", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_server_login(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Login_has_cross_login", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cross_login(System.IntPtr obj);
		/// <summary>
		/// Last sub-message getter, matching the cross_login constant value of 18.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_get_cross_login", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_cross_login(System.IntPtr obj);

		/// <summary>
		/// Every member is static and the constructor sets nothing, so an instance holds no state.
		/// All work goes through handles passed to the static methods.
		/// </summary>
		public Login()
		{
		}
		/// <summary>
		/// Only a native result of exactly 1 counts as present. Any other value, such as 0, -1 or
		/// 2, gives false.
		/// </summary>
		public static bool has_subid(System.IntPtr obj)
		{
			return _has_subid(obj) == 1;
		}
		/// <summary>
		/// Same test as has_subid. Each has_ wrapper in this class maps the matching private call
		/// to bool in this way.
		/// </summary>
		public static bool has_login(System.IntPtr obj)
		{
			return _has_login(obj) == 1;
		}
		public static bool has_create(System.IntPtr obj)
		{
			return _has_create(obj) == 1;
		}
		public static bool has_list(System.IntPtr obj)
		{
			return _has_list(obj) == 1;
		}
		public static bool has_select(System.IntPtr obj)
		{
			return _has_select(obj) == 1;
		}
		public static bool has_remove(System.IntPtr obj)
		{
			return _has_remove(obj) == 1;
		}
		public static bool has_queue(System.IntPtr obj)
		{
			return _has_queue(obj) == 1;
		}
		/// <summary>
		/// Here the check only says whether the login_result sub-message is set. It does not read
		/// anything inside it.
		/// </summary>
		public static bool has_login_result(System.IntPtr obj)
		{
			return _has_login_result(obj) == 1;
		}
		public static bool has_create_result(System.IntPtr obj)
		{
			return _has_create_result(obj) == 1;
		}
		public static bool has_remove_result(System.IntPtr obj)
		{
			return _has_remove_result(obj) == 1;
		}
		public static bool has_login_key(System.IntPtr obj)
		{
			return _has_login_key(obj) == 1;
		}
		public static bool has_call_lock(System.IntPtr obj)
		{
			return _has_call_lock(obj) == 1;
		}
		public static bool has_restore(System.IntPtr obj)
		{
			return _has_restore(obj) == 1;
		}
		public static bool has_restore_result(System.IntPtr obj)
		{
			return _has_restore_result(obj) == 1;
		}
		public static bool has_relogin(System.IntPtr obj)
		{
			return _has_relogin(obj) == 1;
		}
		public static bool has_remove_list(System.IntPtr obj)
		{
			return _has_remove_list(obj) == 1;
		}
		public static bool has_server_login(System.IntPtr obj)
		{
			return _has_server_login(obj) == 1;
		}
		/// <summary>
		/// Last flag wrapper for Login, paired with get_cross_login above.
		/// </summary>
		public static bool has_cross_login(System.IntPtr obj)
		{
			return _has_cross_login(obj) == 1;
		}
		/// <summary>
		/// Binds the native AccountLogin message. It has four string fields (account, pasw, extend,
		/// nickname), four int fields (major, minor, revision, build), a repeated string token and
		/// an appinfo sub-message reached by handle.
		/// </summary>
		public class AccountLogin
		{
			[DllImport("libproto", EntryPoint = "create_Proto_Login_AccountLogin", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_Login_AccountLogin", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_Login_AccountLogin", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_AccountLogin", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_account", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_account(System.IntPtr obj);
			/// <summary>
			/// The string is marshalled as a null-terminated UTF-16 pointer that lasts only for
			/// this call, so the native side must copy it. It is read back through get_account,
			/// which decodes UTF-8 bytes, so the two directions use different encodings.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_account", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_account(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			/// <summary>
			/// Returns a pointer to the field's bytes and reports their count through len.
			/// get_account uses that count as a byte length, not a character count.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_account", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_account(System.IntPtr obj, ref int len);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_pasw", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_pasw(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_pasw", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_pasw(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_pasw", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_pasw(System.IntPtr obj, ref int len);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_extend", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_extend(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_extend", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_extend(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_extend", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_extend(System.IntPtr obj, ref int len);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_major", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_major(System.IntPtr obj);
			/// <summary>
			/// Integer fields pass by value. They need no length out-parameter or decoding, unlike
			/// the string fields.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_major", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_major(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_major", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_major(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_minor", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_minor(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_minor", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_minor(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_minor", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_minor(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_revision", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_revision(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_revision", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_revision(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_revision", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_revision(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_build", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_build(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_build", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_build(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_build", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_build(System.IntPtr obj);
			/// <summary>
			/// Number of entries in the repeated token field. Valid indices for get_token should
			/// lie from 0 up to this count minus 1.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_size_token", CallingConvention = CallingConvention.Cdecl)]
			public static extern int token_size(System.IntPtr obj);
			/// <summary>
			/// Appends one token per call. This binding has no call to replace or remove a single
			/// entry, so resetting the list goes through Clear, which resets the whole message.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_add_token", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_token(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			/// <summary>
			/// Same pointer-and-length contract as the single string getters, with the element
			/// index passed last.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_token", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_token(System.IntPtr obj, ref int len, int index);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_appinfo", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_appinfo(System.IntPtr obj);
			/// <summary>
			/// Returns a handle to the appinfo sub-message inside obj. As with Login's
			/// sub-messages, it is not a separate object for Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_appinfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_appinfo(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_has_nickname", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_nickname(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_set_nickname", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_nickname(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			[DllImport("libproto", EntryPoint = "Proto_Login_AccountLogin_get_nickname", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_nickname(System.IntPtr obj, ref int len);

			/// <summary>
			/// No state. The class is used only through its static members.
			/// </summary>
			public AccountLogin()
			{
			}
			public static bool has_account(System.IntPtr obj)
			{
				return _has_account(obj) == 1;
			}
			/// <summary>
			/// Copies the native account string into a managed string in three steps: get pointer
			/// and length, copy the bytes, decode them.
			/// </summary>
			public static string get_account(System.IntPtr obj)
			{
				// Starts at 0 and is overwritten by the native call through the ref parameter.
				int len = 0;
				IntPtr str = _get_account(obj, ref len);
				// The buffer is sized exactly to the reported byte count, so no trailing
				// terminator or padding is decoded.
				byte[] b = new byte[len];
				// Copies the bytes out of native memory before decoding. The resulting string
				// therefore no longer depends on the native buffer, which may change once the
				// message is cleared or freed.
				Marshal.Copy(str, b, 0, len);
				// Decodes as UTF-8. For example, a len of 2 with bytes C3 A9 yields the single
				// character é. Invalid sequences become U+FFFD under the default Encoding.UTF8
				// fallback rather than throwing.
				return Encoding.UTF8.GetString(b);
			}
			public static bool has_pasw(System.IntPtr obj)
			{
				return _has_pasw(obj) == 1;
			}
			/// <summary>
			/// Same copy-then-decode steps as get_account, applied to the pasw field.
			/// </summary>
			public static string get_pasw(System.IntPtr obj)
			{
				int len = 0;
				IntPtr str = _get_pasw(obj, ref len);
				byte[] b = new byte[len];
				Marshal.Copy(str, b, 0, len);
				return Encoding.UTF8.GetString(b);
			}
			public static bool has_extend(System.IntPtr obj)
			{
				return _has_extend(obj) == 1;
			}
			/// <summary>
			/// Same pattern again, for the extend field.
			/// </summary>
			public static string get_extend(System.IntPtr obj)
			{
				int len = 0;
				IntPtr str = _get_extend(obj, ref len);
				byte[] b = new byte[len];
				Marshal.Copy(str, b, 0, len);
				return Encoding.UTF8.GetString(b);
			}
			/// <summary>
			/// Flag for the major int field. Like the others, only a native return of 1 reads as
			/// true.
			/// </summary>
			public static bool has_major(System.IntPtr obj)
			{
				return _has_major(obj) == 1;
			}
			public static bool has_minor(System.IntPtr obj)
			{
				return _has_minor(obj) == 1;
			}
			public static bool has_revision(System.IntPtr obj)
			{
				return _has_revision(obj) == 1;
			}
			public static bool has_build(System.IntPtr obj)
			{
				return _has_build(obj) == 1;
			}
			/// <summary>
			/// The wrapper passes index through without a bounds check against token_size. Keeping
			/// it in range is up to the caller, and the native call decides what happens otherwise.
			/// After that, the byte copy and UTF-8 decode work as in get_account.
			/// </summary>
			public static string get_token(System.IntPtr obj, int index)
			{
				int len = 0;
				IntPtr str = _get_token(obj, ref len, index);
				byte[] b = new byte[len];
				Marshal.Copy(str, b, 0, len);
				return Encoding.UTF8.GetString(b);
			}
			/// <summary>
			/// Only reports whether appinfo is set. Reading its contents goes through the handle
			/// from get_appinfo.
			/// </summary>
			public static bool has_appinfo(System.IntPtr obj)
			{
				return _has_appinfo(obj) == 1;
			}
			public static bool has_nickname(System.IntPtr obj)
			{
				return _has_nickname(obj) == 1;
			}
			/// <summary>
			/// Same pointer, length and UTF-8 decode steps as get_account, applied to nickname.
			/// </summary>
			public static string get_nickname(System.IntPtr obj)
			{
				int len = 0;
				IntPtr str = _get_nickname(obj, ref len);
				byte[] b = new byte[len];
				Marshal.Copy(str, b, 0, len);
				return Encoding.UTF8.GetString(b);
			}
		}
		/// <summary>
		/// Binds the native CreateRole message. It has one string field, name, and two int fields,
		/// occupation and camp, using the same handle, flag and string conventions as AccountLogin.
		/// </summary>
		public class CreateRole
		{
			/// <summary>
			/// Each Create handle needs a single Free call, as with the other message types.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Login_CreateRole", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_Login_CreateRole", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_Login_CreateRole", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_CreateRole", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_has_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_name(System.IntPtr obj);
			/// <summary>
			/// Marshalled as UTF-16 for the call only. get_name reads the value back as UTF-8
			/// bytes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_set_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
			/// <summary>
			/// Reports the name's length in bytes through len, together with a pointer to the
			/// bytes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_get_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_name(System.IntPtr obj, ref int len);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_has_occupation", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_occupation(System.IntPtr obj);
			/// <summary>
			/// occupation and camp are plain ints. This binding applies no range or meaning to
			/// their values.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_set_occupation", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_occupation(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_get_occupation", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_occupation(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_has_camp", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_camp(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_set_camp", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_camp(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Login_CreateRole_get_camp", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_camp(System.IntPtr obj);

			/// <summary>
			/// Holds no state, like the other wrapper constructors.
			/// </summary>
			public CreateRole()
			{
			}
			public static bool has_name(System.IntPtr obj)
			{
				return _has_name(obj) == 1;
			}
			/// <summary>
			/// Allocates a byte array of the reported length, copies the native bytes into it, and
			/// decodes them as UTF-8. The returned string is independent of the native message
			/// afterwards.
			/// </summary>
			public static string get_name(System.IntPtr obj)
			{
				int len = 0;
				IntPtr str = _get_name(obj, ref len);
				byte[] b = new byte[len];
				Marshal.Copy(str, b, 0, len);
				return Encoding.UTF8.GetString(b);
			}
			/// <summary>
			/// Present only when the native flag call returns exactly 1.
			/// </summary>
			public static bool has_occupation(System.IntPtr obj)
			{
				return _has_occupation(obj) == 1;
			}
			/// <summary>
			/// Same exact-1 test, for the camp field.
			/// </summary>
			public static bool has_camp(System.IntPtr obj)
			{
				return _has_camp(obj) == 1;
			}
		}
	}
}
