/*
 * Declares P/Invoke bindings into the native library libproto for a family of login messages, with
 * each nested class holding static functions for one message type. No managed object holds message
 * state. Every message lives in native memory and is reached through the IntPtr handle that Create
 * returns; the caller passes that handle into every other call and finally hands it to Free. To
 * send, a caller builds a message with Create and the setters, then Serialize writes it into a
 * caller-supplied buffer. To receive, incoming bytes go through Create and Parse before the
 * getters read fields. Strings go in marshaled as UTF-16 (LPWStr) and are read back as raw bytes
 * decoded as UTF-8.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class Login
    {
        /// <summary>
        /// Static wrapper for one message with account, player_sn and key fields plus an appinfo
        /// field, where every function takes the native handle as its first argument.
        /// </summary>
        public class CrossLogin
        {

		/// <summary>
		/// Allocates a native message and returns its handle. The caller owns it and should pass it
		/// to Free once, after which the handle must not reach any other call here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Login_CrossLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		/// <summary>
		/// Releases the native message behind the handle. The managed IntPtr still holds the old
		/// address afterwards, so callers should discard their copy rather than reuse it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_Login_CrossLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		/// <summary>
		/// Clears the native message in place while keeping the same handle valid, which lets one
		/// handle be reused across messages without another Create.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_CrossLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		/// <summary>
		/// Copies the message at from into obj. Both must be live handles of this same message
		/// type, because the entry point is specific to this type.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_CrossLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		/// <summary>
		/// Reads size bytes at the unmanaged address buf into obj. Only the address crosses the
		/// boundary, so buf must point to unmanaged or pinned memory for the whole call. The int
		/// result comes straight from the native side and is not checked here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		/// <summary>
		/// Writes obj into buf, which must give size writable bytes. The returned int is produced
		/// by the native library and passed through unchanged, so callers interpret it themselves.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_has_account", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_account(System.IntPtr obj);
	/// <summary>
	/// Only a native result of exactly 1 maps to true; zero, negative or any other value reads as
	/// false.
	/// </summary>
	public static bool has_account(System.IntPtr obj) { return _has_account(obj) == 1; }

	/// <summary>
	/// The managed string is marshaled as a null-terminated UTF-16 copy for the duration of the
	/// call. The native side therefore receives wide characters, while get_account decodes the
	/// stored bytes as UTF-8.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_set_account", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_account(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	/// <summary>
	/// Returns a pointer to the field's bytes and writes their count into len. The managed read
	/// below relies on len alone, not on any terminator.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_get_account", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
	/// <summary>
	/// Copies the bytes into a managed array before decoding, so the returned string no longer
	/// depends on the native buffer once this method returns.
	/// </summary>
	public static string get_account(System.IntPtr obj)
	{
		// Starting at 0 means that if the native call leaves len untouched, the copy below reads
		// nothing and an empty string comes back.
		int len = 0;
		System.IntPtr bufptr = _get_account(obj, ref len);
		byte [] bytes = new byte[ len ];
		// Example: a field holding "abc" arrives as len 3, fills a 3-byte array, and decodes to
		// "abc". A character that UTF-8 encodes in several bytes counts as several bytes here, not
		// one character.
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_player_sn(System.IntPtr obj);
	public static bool has_player_sn(System.IntPtr obj) { return _has_player_sn(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_player_sn(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_player_sn(System.IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_has_key", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_key(System.IntPtr obj);
	public static bool has_key(System.IntPtr obj) { return _has_key(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_set_key", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_key(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_get_key", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_key(System.IntPtr obj, ref int len);
	public static string get_key(System.IntPtr obj)
	{
		int len = 0;
		System.IntPtr bufptr = _get_key(obj, ref len);
		byte [] bytes = new byte[ len ];
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_has_appinfo", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_appinfo(System.IntPtr obj);
	public static bool has_appinfo(System.IntPtr obj) { return _has_appinfo(obj) == 1; }

	/// <summary>
	/// Returns the nested field as a raw native pointer rather than a decoded managed value, so its
	/// contents can only be read through further native calls that accept that pointer.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_CrossLogin_get_appinfo", CallingConvention = CallingConvention.Cdecl)]
	public static extern System.IntPtr get_appinfo(System.IntPtr obj);

        }

        /// <summary>
        /// Static wrapper for a message holding a key string and an integer netid, following the
        /// same handle-based pattern as CrossLogin.
        /// </summary>
        public class LoginKey
        {

		/// <summary>
		/// Like each Create in this file, this binds to an entry point for one type. A handle from
		/// one class passed to another class's functions hands the native side a message of the
		/// wrong type.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Login_LoginKey", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login_LoginKey", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_LoginKey", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_LoginKey", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_has_key", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_key(System.IntPtr obj);
	/// <summary>
	/// Same rule as the other has_ wrappers: only a native 1 counts as present.
	/// </summary>
	public static bool has_key(System.IntPtr obj) { return _has_key(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_set_key", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_key(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_get_key", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_key(System.IntPtr obj, ref int len);
	/// <summary>
	/// Follows the same length-then-copy pattern as CrossLogin.get_account, but reads this
	/// message's own key field through its own entry point.
	/// </summary>
	public static string get_key(System.IntPtr obj)
	{
		int len = 0;
		System.IntPtr bufptr = _get_key(obj, ref len);
		byte [] bytes = new byte[ len ];
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_has_netid", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_netid(System.IntPtr obj);
	/// <summary>
	/// netid is stored as a plain int and read back with get_netid; a presence test through
	/// has_netid is separate from reading the value.
	/// </summary>
	public static bool has_netid(System.IntPtr obj) { return _has_netid(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_set_netid", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_netid(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_LoginKey_get_netid", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_netid(System.IntPtr obj);

        }

        /// <summary>
        /// Static wrapper for a message carrying netid, account and psn, with the same Create,
        /// Parse, Serialize and Free life cycle as the other classes.
        /// </summary>
        public class ReLogin
        {

		[DllImport("libproto", EntryPoint = "create_Proto_Login_ReLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login_ReLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_ReLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_ReLogin", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_has_netid", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_netid(System.IntPtr obj);
	/// <summary>
	/// True only when the native call returns exactly 1.
	/// </summary>
	public static bool has_netid(System.IntPtr obj) { return _has_netid(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_set_netid", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_netid(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_get_netid", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_netid(System.IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_has_account", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_account(System.IntPtr obj);
	public static bool has_account(System.IntPtr obj) { return _has_account(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_set_account", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_account(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_get_account", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
	/// <summary>
	/// Copies len bytes from the native account field into a managed array and decodes them as
	/// UTF-8. A len of 0 yields an empty string.
	/// </summary>
	public static string get_account(System.IntPtr obj)
	{
		int len = 0;
		System.IntPtr bufptr = _get_account(obj, ref len);
		byte [] bytes = new byte[ len ];
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_has_psn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_psn(System.IntPtr obj);
	/// <summary>
	/// True only when the native call returns exactly 1, as with the other presence checks.
	/// </summary>
	public static bool has_psn(System.IntPtr obj) { return _has_psn(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_set_psn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_psn(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_ReLogin_get_psn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_psn(System.IntPtr obj);

        }

        /// <summary>
        /// Static wrapper for a message with two integer fields, result and sn, each having
        /// presence, set and get functions.
        /// </summary>
        public class Result
        {

		[DllImport("libproto", EntryPoint = "create_Proto_Login_Result", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login_Result", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_Result", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_Result", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Login_Result_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		[DllImport("libproto", EntryPoint = "Proto_Login_Result_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	[DllImport("libproto", EntryPoint = "Proto_Login_Result_has_result", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_result(System.IntPtr obj);
	public static bool has_result(System.IntPtr obj) { return _has_result(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_Result_set_result", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_result(System.IntPtr obj,int val);
	/// <summary>
	/// Returns the raw int as stored natively. The wrapper attaches no meaning to particular
	/// values, so callers compare codes themselves.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_Result_get_result", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_result(System.IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Login_Result_has_sn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_sn(System.IntPtr obj);
	/// <summary>
	/// Checks presence separately from the value, because get_sn alone returns an int whether or
	/// not the field was set.
	/// </summary>
	public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_Result_set_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_sn(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_Result_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(System.IntPtr obj);

        }

        /// <summary>
        /// Static wrapper for a message with an integer sn and a string name, using the same
        /// marshaling rules as the other classes.
        /// </summary>
        public class Role
        {

		[DllImport("libproto", EntryPoint = "create_Proto_Login_Role", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login_Role", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_Role", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_Role", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Login_Role_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		[DllImport("libproto", EntryPoint = "Proto_Login_Role_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	[DllImport("libproto", EntryPoint = "Proto_Login_Role_has_sn", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_sn(System.IntPtr obj);
	public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_Role_set_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_sn(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_Role_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(System.IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Login_Role_has_name", CallingConvention = CallingConvention.Cdecl)]
	private static extern int _has_name(System.IntPtr obj);
	public static bool has_name(System.IntPtr obj) { return _has_name(obj) == 1; }

	[DllImport("libproto", EntryPoint = "Proto_Login_Role_set_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_name(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_Login_Role_get_name", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);
	/// <summary>
	/// Reads the name through the length-then-copy pattern. The result is a managed string
	/// independent of the native buffer, decoded from UTF-8 bytes.
	/// </summary>
	public static string get_name(System.IntPtr obj)
	{
		int len = 0;
		System.IntPtr bufptr = _get_name(obj, ref len);
		byte [] bytes = new byte[ len ];
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

        }

        /// <summary>
        /// Wrapper with two repeated fields, sn and name, each with its own count, append and
        /// indexed get. Nothing here keeps the two lists the same length or aligned by index.
        /// </summary>
        public class RoleList
        {

		[DllImport("libproto", EntryPoint = "create_Proto_Login_RoleList", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_Login_RoleList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_Login_RoleList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_RoleList", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj,System.IntPtr buf,int size);
		[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj,System.IntPtr buf,int size);

	/// <summary>
	/// Count of sn entries. Valid indexes for get_sn run from 0 to this count minus 1, and no range
	/// check happens on the managed side.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_size_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int sn_size(System.IntPtr obj);
	/// <summary>
	/// Appends one value to the sn list; a fresh list after Create or Clear reports its count
	/// through sn_size.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_add_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void add_sn(System.IntPtr obj,int val);
	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(System.IntPtr obj, int index);

	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_size_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern int name_size(System.IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_add_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern void add_name(System.IntPtr obj,
		[MarshalAs(UnmanagedType.LPWStr)] string str);

	/// <summary>
	/// The native signature takes len before index, and this declaration must keep that order to
	/// match the export.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Login_RoleList_get_name", CallingConvention = CallingConvention.Cdecl)]
	private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len, int index);
	/// <summary>
	/// Example: with name_size returning 2, indexes 0 and 1 are readable. Each call copies and
	/// decodes one entry on its own, so reading every name takes one native round trip per index.
	/// </summary>
	public static string get_name(System.IntPtr obj, int index)
	{
		int len = 0;
		System.IntPtr bufptr = _get_name(obj, ref len, index);
		byte [] bytes = new byte[ len ];
		Marshal.Copy(bufptr, bytes, 0, len);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

        }

    }
}
