using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
// ======================================================
	public partial class PlayerBase
	{
		public static bool has_storehouse_money(IntPtr obj){
			return 1 == _has_storehouse_money(obj);
		}

		public static bool has_last_login_ip(IntPtr obj){
			return 1 == _has_last_login_ip(obj);
		}

		public static bool has_last_login_time(IntPtr obj){
			return 1 == _has_last_login_time(obj);
		}

		public static bool has_last_logout_time(IntPtr obj){
			return 1 == _has_last_logout_time(obj);
		}

		public static bool has_fight_value(IntPtr obj){
			return 1 == _has_fight_value(obj);
		}

		public static bool has_title(IntPtr obj){
			return 1 == _has_title(obj);
		}

		public static bool has_honour(IntPtr obj){
			return 1 == _has_honour(obj);
		}

		public static bool has_vip_level(IntPtr obj){
			return 1 == _has_vip_level(obj);
		}

		public static bool has_vip_value(IntPtr obj){
			return 1 == _has_vip_value(obj);
		}

		public static bool has_reputation(IntPtr obj){
			return 1 == _has_reputation(obj);
		}

		public static bool has_official_position(IntPtr obj){
			return 1 == _has_official_position(obj);
		}

		public static bool has_military_orders(IntPtr obj){
			return 1 == _has_military_orders(obj);
		}

		public static bool has_last_military_orders_time(IntPtr obj){
			return 1 == _has_last_military_orders_time(obj);
		}

		public static bool has_military_orders_buy_count(IntPtr obj){
			return 1 == _has_military_orders_buy_count(obj);
		}

		public static bool has_skillpoint_append(IntPtr obj){
			return 1 == _has_skillpoint_append(obj);
		}

		public static bool has_emperor_level(IntPtr obj){
			return 1 == _has_emperor_level(obj);
		}

		public static bool has_emperor_times_(IntPtr obj){
			return 1 == _has_emperor_times_(obj);
		}

		public static bool has_emperor_quest(IntPtr obj){
			return 1 == _has_emperor_quest(obj);
		}

		public static bool has_emperor_refresh_times(IntPtr obj){
			return 1 == _has_emperor_refresh_times(obj);
		}

		public static bool has_group_name(IntPtr obj){
			return 1 == _has_group_name(obj);
		}
		public static string get_group_name(IntPtr obj){
			int len = 0;
			var ptr = _get_group_name(obj, ref len);

			byte[] buf = new byte[len];
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		public static bool has_accumulate_pay(IntPtr obj){
			return 1 == _has_accumulate_pay(obj);
		}

		public static bool has_accumulate_cost(IntPtr obj){
			return 1 == _has_accumulate_cost(obj);
		}

		public static bool has_tl_accumulate_pay(IntPtr obj){
			return 1 == _has_tl_accumulate_pay(obj);
		}

		public static bool has_monthcardtime(IntPtr obj){
			return 1 == _has_monthcardtime(obj);
		}

		public static bool has_level_fund_type(IntPtr obj){
			return 1 == _has_level_fund_type(obj);
		}

		public static bool has_military_orders_restore_time(IntPtr obj){
			return 1 == _has_military_orders_restore_time(obj);
		}

		public static bool has_wing_equiped(IntPtr obj){
			return 1 == _has_wing_equiped(obj);
		}
		public static bool get_wing_equiped(IntPtr obj){
			return _get_wing_equiped(obj) == 1;
		}

		public static bool has_wing_apprid(IntPtr obj){
			return 1 == _has_wing_apprid(obj);
		}

		public static bool has_godweapon_apprid(IntPtr obj){
			return 1 == _has_godweapon_apprid(obj);
		}

		public static bool has_tl_accumulate_pay_n1(IntPtr obj){
			return 1 == _has_tl_accumulate_pay_n1(obj);
		}

		public static bool has_tl_accumulate_cost(IntPtr obj){
			return 1 == _has_tl_accumulate_cost(obj);
		}

		public static bool has_wealth(IntPtr obj){
			return 1 == _has_wealth(obj);
		}

		public static bool has_tl_accumulate_payback(IntPtr obj){
			return 1 == _has_tl_accumulate_payback(obj);
		}

		public static bool has_change_name_time(IntPtr obj){
			return 1 == _has_change_name_time(obj);
		}

		public static bool has_toy_apprid(IntPtr obj){
			return 1 == _has_toy_apprid(obj);
		}

		public static bool has_toy_name(IntPtr obj){
			return 1 == _has_toy_name(obj);
		}
		public static string get_toy_name(IntPtr obj){
			int len = 0;
			var ptr = _get_toy_name(obj, ref len);

			byte[] buf = new byte[len];
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		public static bool has_soul_equip_effect(IntPtr obj){
			return 1 == _has_soul_equip_effect(obj);
		}
	}

// ======================================================
}
// ======================================================
