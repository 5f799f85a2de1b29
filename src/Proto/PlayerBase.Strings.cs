/*
 * Adds the PlayerBase accessors that need conversion. Both string getters copy len bytes from the
 * native pointer into a managed array and decode it as UTF-8, and get_wing_equiped returns true
 * only when the native int is exactly 1.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
// ======================================================
	public partial class PlayerBase
	{
		public static string get_group_name(IntPtr obj){
			int len = 0;
			var ptr = _get_group_name(obj, ref len);

			byte[] buf = new byte[len];
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}
		public static bool get_wing_equiped(IntPtr obj){
			return _get_wing_equiped(obj) == 1;
		}
		public static string get_toy_name(IntPtr obj){
			int len = 0;
			var ptr = _get_toy_name(obj, ref len);

			byte[] buf = new byte[len];
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}
	}

// ======================================================
}
// ======================================================
