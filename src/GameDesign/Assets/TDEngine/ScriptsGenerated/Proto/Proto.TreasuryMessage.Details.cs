/*
 * Static wrappers over native calls for the Details fields, keyed by an IntPtr message handle. A
 * bool is sent as 1 or 0, and each presence check and get_rare treat only a native 1 as true.
 * get_name copies out a run of UTF-8 bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
	public partial class TreasuryMessage {
		public partial class Details {
			// message fields

			public static void set_rare(IntPtr obj, bool val) { _set_rare(obj, (val ? 1 : 0)); }
			public static bool get_rare(IntPtr obj) { return _get_rare(obj) == 1; }

			public static bool has_map_id(IntPtr obj) { return _has_map_id(obj) == 1; }

			public static bool has_dungeon_map_id(IntPtr obj) { return _has_dungeon_map_id(obj) == 1; }

			public static bool has_name(IntPtr obj) { return _has_name(obj) == 1; }
			/// <summary>
			/// The native call sets len to the byte count, and the bytes are copied into a managed
			/// array before decoding, so a len of zero yields an empty string.
			/// </summary>
			public static string get_name(IntPtr obj)
			{
				int len = 0;
				IntPtr strPtr = _get_name(obj, ref len);
				byte[] bytes = new byte[len];
				Marshal.Copy(strPtr, bytes, 0, len);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			public static bool has_item_id(IntPtr obj) { return _has_item_id(obj) == 1; }

			public static bool has_monster_id(IntPtr obj) { return _has_monster_id(obj) == 1; }

			public static bool has_quest_id(IntPtr obj) { return _has_quest_id(obj) == 1; }

			public static bool has_item_count(IntPtr obj) { return _has_item_count(obj) == 1; }

			public static bool has_func_id(IntPtr obj) { return _has_func_id(obj) == 1; }

			public static bool has_func_param(IntPtr obj) { return _has_func_param(obj) == 1; }

			// message fields
		}
	}
}
