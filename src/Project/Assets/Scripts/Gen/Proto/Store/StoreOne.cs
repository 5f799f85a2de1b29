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
				return _get_mystery(obj)==1;
			}


		public static bool has_main_type(System.IntPtr obj)
			{
				return _has_main_type(obj)==1;
			}


		public static bool has_sub_type(System.IntPtr obj)
			{
				return _has_sub_type(obj)==1;
			}


		public static bool has_cost_type(System.IntPtr obj)
			{
				return _has_cost_type(obj)==1;
			}


		public static bool has_price(System.IntPtr obj)
			{
				return _has_price(obj)==1;
			}


		public static bool has_discount_price(System.IntPtr obj)
			{
				return _has_discount_price(obj)==1;
			}


		public static bool has_comment(System.IntPtr obj)
			{
				return _has_comment(obj)==1;
			}


		public static string get_comment(System.IntPtr obj)
			{
				int cnt = 0; System.IntPtr res= _get_comment(obj, ref cnt);
				byte[] buffer = new byte[cnt]; Marshal.Copy(res, buffer, 0, cnt);
				return System.Text.Encoding.UTF8.GetString(buffer);
			}


		public static bool has_sort(System.IntPtr obj)
			{
				return _has_sort(obj)==1;
			}


		public static bool has_limited_count(System.IntPtr obj)
			{
				return _has_limited_count(obj)==1;
			}


		public static bool has_current_count(System.IntPtr obj)
			{
				return _has_current_count(obj)==1;
			}


		public static bool has_begin_time(System.IntPtr obj)
			{
				return _has_begin_time(obj)==1;
			}


		public static bool has_end_time(System.IntPtr obj)
			{
				return _has_end_time(obj)==1;
			}


		public static bool has_personal_limit_count(System.IntPtr obj)
			{
				return _has_personal_limit_count(obj)==1;
			}


		}
	}
}
