/*
 * Binds the native Relation message as static functions over an IntPtr handle, with the Action and
 * ErrorCode enums alongside. Its action and errorcode accessors take and return int, so enum
 * values are cast at the call site. The online field crosses as 0 or 1, and name is read back by
 * copying a byte range and decoding it as UTF-8.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

// 好友/黑名单协议(ProtoID.Relation)的绑定
public partial class Proto {
public class Relation {
	/// <summary>
	/// Cast these for the int accessors; for example, set_action(obj, (int)Action.Delete) sends 3.
	/// </summary>
	public enum Action {
		DigestList = 1,
		Add = 2,
		Delete = 3,
		Info = 4,
		BacameFriend = 5,
		PeerOnlineChange = 6,
	}

	/// <summary>
	/// Each failure code carries a Describe attribute with its text; Success has none, so code
	/// reading the attribute must allow for it being absent.
	/// </summary>
	public enum ErrorCode {
		Success = 0,
		[Describe("查无此人")]
		NotFound = 1,
		[Describe("已在列表中")]
		AlreadyIn = 2,
		[Describe("列表已满")]
		ListFull = 3,
	}

	[DllImport("libproto", EntryPoint = "create_Proto_Relation", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();

	[DllImport("libproto", EntryPoint = "free_Proto_Relation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);

	[DllImport("libproto", EntryPoint = "clear_Proto_Relation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);

	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Relation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);

	[DllImport("libproto", EntryPoint = "Proto_Relation_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Relation_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

	[DllImport("libproto", EntryPoint = "Proto_Relation_set_action", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_action(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_action", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_action(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Relation_set_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_sn(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Relation_set_rs", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_rs(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_rs", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_rs(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Relation_set_errorcode", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_errorcode(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_errorcode", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_errorcode(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Relation_set_online", CallingConvention = CallingConvention.Cdecl)]
	static extern void _set_online(IntPtr obj, int val);
	/// <summary>
	/// Round trip: set_online(true) writes 1, and get_online reads true only for exactly 1, so a
	/// native 2 would read as false.
	/// </summary>
	public static void set_online(IntPtr obj, bool val) {
		_set_online(obj, val ? 1 : 0);
	}

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_online", CallingConvention = CallingConvention.Cdecl)]
	static extern int _get_online(IntPtr obj);
	public static bool get_online(IntPtr obj) {
		return _get_online(obj) == 1;
	}

	/// <summary>
	/// str reaches native code as a null-terminated UTF-16 pointer that is valid only during this
	/// call.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Relation_set_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_name", CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr _get_name(IntPtr obj, ref int len);
	/// <summary>
	/// Copies len bytes into a managed array before decoding; a len of 3 holding one Chinese
	/// character yields a one-character string.
	/// </summary>
	public static string get_name(IntPtr obj) {
		int len = 0;
		IntPtr ptr = _get_name(obj, ref len);
		byte[] buffer = new byte[len];
		Marshal.Copy(ptr, buffer, 0, len);
		return Encoding.UTF8.GetString(buffer);
	}

	/// <summary>
	/// A nested handle with no setter bound; IntPtr carries no type, so the compiler won't catch it
	/// being passed to the wrong binding class.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Relation_get_mem", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_mem(IntPtr obj);

	/// <summary>
	/// Binds the export size_digests; the EntryPoint string, not the C# name, picks the symbol.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Relation_size_digests", CallingConvention = CallingConvention.Cdecl)]
	public static extern int digests_size(IntPtr obj);

	/// <summary>
	/// Returns a handle to fill instead of taking a value. Read elements back with get_digests(obj,
	/// i) for i from 0 to digests_size(obj) - 1; that call has no managed bounds check.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Relation_add_digests", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr add_digests(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_Relation_get_digests", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_digests(IntPtr obj, int index);
}
}
