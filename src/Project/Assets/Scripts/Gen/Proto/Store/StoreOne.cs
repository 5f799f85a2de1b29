/*
 * Converts native results for a StoreOne handle into C# values: an int flag becomes a bool, and a
 * pointer plus byte count becomes a string.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class Store
	{
		public partial class StoreOne
		{

		public static bool get_mystery(System.IntPtr obj)
			{
				// Only a native result of exactly 1 gives true; 0, 2 or -1 all give false.
				return _get_mystery(obj)==1;
			}


		public static string get_comment(System.IntPtr obj)
			{
				// The native call writes the byte count into cnt. Exactly that many bytes are
				// copied into a managed array and decoded as UTF-8, so no terminator is searched
				// for.
				int cnt = 0; System.IntPtr res= _get_comment(obj, ref cnt);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				return System.Text.Encoding.UTF8.GetString(buffer);
			}


		}
	}
}
