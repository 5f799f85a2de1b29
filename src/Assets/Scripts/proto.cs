/* 代码由工具自动生成，禁止手动修改 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;

public partial class Proto{
	public class Order{
		/// <summary>
		/// The status crosses the native boundary as the enum's underlying int, so success goes
		/// over as 2. A value outside these four names, such as (OrderStatus)7, is passed through
		/// unchanged by set_status and can come back unchanged from get_status.
		/// </summary>
		public enum OrderStatus { 
			start = 0,
			failed = 1,
			success = 2,
			over = 3,
		}

		/// <summary>
		/// The returned handle belongs to the caller. It is the only way to reach the native
		/// object, so losing it before Free leaks that object.
		/// </summary>
		[DllImport("libproto",EntryPoint = "create_Proto_Order",CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// After Free the handle must not be passed to any other method of this class, since each
		/// of them dereferences it on the native side.
		/// </summary>
		[DllImport("libproto",EntryPoint = "free_Proto_Order",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Clear keeps the handle alive for reuse, unlike Free, so a cleared object still needs a
		/// later Free.
		/// </summary>
		[DllImport("libproto",EntryPoint = "clear_Proto_Order",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto",EntryPoint = "copyfrom_Proto_Order",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// buf is a raw pointer, so a managed byte[] has to be pinned or copied to unmanaged memory
		/// (for example with Marshal.AllocHGlobal) before the call. size must not exceed what that
		/// memory holds. The meaning of the int result is decided on the native side.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// The caller owns and sizes buf; this wrapper allocates nothing, so the native serializer
		/// can write only into the size bytes it is given.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size); 

		[DllImport("libproto",EntryPoint = "Proto_Order_has_id",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_id(IntPtr obj);
		/// <summary>
		/// Order is a set of static wrappers around a handle returned by Create, and every accessor
		/// takes that handle as its first argument. The class keeps no state of its own: the field
		/// values live in the native object. The expected lifetime is Create, then setters or
		/// Parse, then getters or Serialize, then one Free.
		/// </summary>
		public static bool has_id(IntPtr obj){
			return _has_id(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_id(IntPtr obj, Int64 val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern Int64 get_id(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_account",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_account(IntPtr obj);
		public static bool has_account(IntPtr obj){
			return _has_account(obj) == 1;
		}

		/// <summary>
		/// The string is marshalled as UTF-16 with a terminating null, while get_account decodes
		/// what comes back as UTF-8 bytes of an explicit length.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_set_account",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_account(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_account",CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_account(IntPtr obj, ref int len);
		/// <summary>
		/// The native call reports the byte count through len, and Marshal.Copy then copies exactly
		/// that many bytes into a managed array. For example, len 5 gives a 5-byte array, which
		/// decodes to a 5-character ASCII string. The result is a new managed string that does not
		/// refer to the native memory. If len came back negative, new byte[len] would throw
		/// OverflowException before any copy.
		/// </summary>
		public static string get_account(IntPtr obj){
			int len = 0;
			IntPtr ptr = _get_account(obj, ref len);
			byte[] bytes = new byte[len]; 
			Marshal.Copy(ptr, bytes, 0, len);
			return Encoding.UTF8.GetString(bytes);
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_has_player_sn",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_player_sn(IntPtr obj);
		public static bool has_player_sn(IntPtr obj){
			return _has_player_sn(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_player_sn",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_player_sn(IntPtr obj, int val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_player_sn",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_player_sn(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_amount",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_amount(IntPtr obj);
		public static bool has_amount(IntPtr obj){
			return _has_amount(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_amount",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_amount(IntPtr obj, Int32 val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_amount",CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_amount(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_status",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_status(IntPtr obj);
		public static bool has_status(IntPtr obj){
			return _has_status(obj) == 1;
		}

		/// <summary>
		/// Takes the enum directly, so the call needs no cast; compare PVP.set_action, which takes
		/// a plain int.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_set_status",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_status(IntPtr obj, OrderStatus val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_status",CallingConvention = CallingConvention.Cdecl)]
		public static extern OrderStatus get_status(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_server_id",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_server_id(IntPtr obj);
		public static bool has_server_id(IntPtr obj){
			return _has_server_id(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_server_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_server_id(IntPtr obj, Int32 val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_server_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_server_id(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_billing_id",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_billing_id(IntPtr obj);
		public static bool has_billing_id(IntPtr obj){
			return _has_billing_id(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_billing_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_billing_id(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_billing_id",CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_billing_id(IntPtr obj, ref int len);
		/// <summary>
		/// Uses the same length-then-copy decoding as get_account: len is filled natively, then len
		/// bytes are decoded as UTF-8.
		/// </summary>
		public static string get_billing_id(IntPtr obj){
			int len = 0;
			IntPtr ptr = _get_billing_id(obj, ref len);
			byte[] bytes = new byte[len]; 
			Marshal.Copy(ptr, bytes, 0, len);
			return Encoding.UTF8.GetString(bytes);
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_has_pay_way",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_pay_way(IntPtr obj);
		public static bool has_pay_way(IntPtr obj){
			return _has_pay_way(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_pay_way",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_pay_way(IntPtr obj, int val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_pay_way",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_pay_way(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_channel",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_channel(IntPtr obj);
		public static bool has_channel(IntPtr obj){
			return _has_channel(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_channel",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_channel(IntPtr obj, int val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_channel",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_channel(IntPtr obj);

		/// <summary>
		/// This count is the bound for the index passed to get_tokens. Reading all tokens means
		/// looping from 0 to tokens_size(obj) - 1.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_size_tokens",CallingConvention = CallingConvention.Cdecl)]
		public static extern int tokens_size(IntPtr obj);

		/// <summary>
		/// Each call passes a single string, marshalled as UTF-16 like the other string setters.
		/// </summary>
		[DllImport("libproto",EntryPoint = "Proto_Order_add_tokens",CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_tokens(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_tokens",CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_tokens(IntPtr obj, ref int len, int index);
		/// <summary>
		/// index is passed straight through to the native getter without any check against
		/// tokens_size. The returned bytes are decoded as UTF-8, exactly as in get_account.
		/// </summary>
		public static string get_tokens(IntPtr obj, int index){
			int len = 0;
			IntPtr ptr = _get_tokens(obj, ref len, index);
			byte[] bytes = new byte[len]; 
			Marshal.Copy(ptr, bytes, 0, len);
			return Encoding.UTF8.GetString(bytes);
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_has_ordertime",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_ordertime(IntPtr obj);
		public static bool has_ordertime(IntPtr obj){
			return _has_ordertime(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_ordertime",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_ordertime(IntPtr obj, UInt32 val);

		[DllImport("libproto",EntryPoint = "Proto_Order_get_ordertime",CallingConvention = CallingConvention.Cdecl)]
		public static extern UInt32 get_ordertime(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_Order_has_sm",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_sm(IntPtr obj);
		public static bool has_sm(IntPtr obj){
			return _has_sm(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_set_sm",CallingConvention = CallingConvention.Cdecl)]
		private static extern void _set_sm(IntPtr obj, int val);
		/// <summary>
		/// The bool is flattened to an int before crossing the boundary: true sends 1 and false
		/// sends 0.
		/// </summary>
		public static void set_sm(IntPtr obj, bool val){
			_set_sm(obj, val ? 1 : 0);
		}

		[DllImport("libproto",EntryPoint = "Proto_Order_get_sm",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _get_sm(IntPtr obj);
		/// <summary>
		/// Only a native 1 reads as true, which mirrors the 1/0 encoding that set_sm writes.
		/// </summary>
		public static bool get_sm(IntPtr obj){
			return _get_sm(obj) == 1;
		}
	}
	/// <summary>
	/// PVP follows the same handle pattern as Order: Create, setters or Parse, getters or
	/// Serialize, then Free. Its fields are an int action, an int sn and a string name.
	/// </summary>
	public class PVP{
		/// <summary>
		/// Numbering starts at 1, so default(Action), which is 0, matches no named member. A
		/// freshly read or unset action of 0 therefore does not equal Request.
		/// </summary>
		public enum Action { 
			Request = 1,
			Refuse = 2,
			Agree = 3,
		}

		[DllImport("libproto",EntryPoint = "create_Proto_PVP",CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto",EntryPoint = "free_Proto_PVP",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto",EntryPoint = "clear_Proto_PVP",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto",EntryPoint = "copyfrom_Proto_PVP",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto",EntryPoint = "Proto_PVP_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto",EntryPoint = "Proto_PVP_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size); 

		[DllImport("libproto",EntryPoint = "Proto_PVP_has_action",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_action(IntPtr obj);
		public static bool has_action(IntPtr obj){
			return _has_action(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_PVP_set_action",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_action(IntPtr obj, int val);

		[DllImport("libproto",EntryPoint = "Proto_PVP_get_action",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_action(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_PVP_has_sn",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_sn(IntPtr obj);
		public static bool has_sn(IntPtr obj){
			return _has_sn(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_PVP_set_sn",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_sn(IntPtr obj, int val);

		[DllImport("libproto",EntryPoint = "Proto_PVP_get_sn",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_sn(IntPtr obj);

		[DllImport("libproto",EntryPoint = "Proto_PVP_has_name",CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_name(IntPtr obj);
		public static bool has_name(IntPtr obj){
			return _has_name(obj) == 1;
		}

		[DllImport("libproto",EntryPoint = "Proto_PVP_set_name",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("libproto",EntryPoint = "Proto_PVP_get_name",CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref int len);
		/// <summary>
		/// The name is read by the same byte-count and UTF-8 decoding as Order.get_account, and it
		/// yields a managed copy independent of the native object.
		/// </summary>
		public static string get_name(IntPtr obj){
			int len = 0;
			IntPtr ptr = _get_name(obj, ref len);
			byte[] bytes = new byte[len]; 
			Marshal.Copy(ptr, bytes, 0, len);
			return Encoding.UTF8.GetString(bytes);
		}
	}
}
