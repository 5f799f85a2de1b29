/*
 * Static helpers turn the int results of the underscore-prefixed calls into bools by testing for
 * 1, and pass bools as 1 or 0.
 */
using System;

public partial class Proto
{
	public partial class World{
	public partial class TurnCardResult {
		public static bool has_item_count(System.IntPtr obj) {
			return _has_item_count(obj) == 1;
		}

		public static bool has_vip_card(System.IntPtr obj) {
			return _has_vip_card(obj) == 1;
		}

		public static void set_vip_card(System.IntPtr obj, bool val) {
			_set_vip_card(obj, val ? 1 : 0);
		}

		public static bool get_vip_card(System.IntPtr obj) {
			return _get_vip_card(obj) == 1;
		}
     }
   }
 }
