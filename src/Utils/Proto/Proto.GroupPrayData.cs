/*
 * Turns native presence checks for two GroupPrayData fields into bools, true only for 1.
 */
using System;

public partial class Proto {
	public partial class GroupPrayData {
		public static bool has_enter_count(IntPtr obj) {
			return (Proto_GroupPrayData_has_enter_count(obj) == 1);
		}

		public static bool has_pray_index(IntPtr obj) {
			return (Proto_GroupPrayData_has_pray_index(obj) == 1);
		}
	}

}
