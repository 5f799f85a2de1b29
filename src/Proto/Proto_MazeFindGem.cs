/*
 * Turns the integer results of _has_position and _has_payreward_count for an object pointer into
 * booleans.
 */
using System;
using UnityEngine;
using Common;
public partial class Proto {
	public partial class MazeFindGem {
	/// <summary>
	/// Only a returned 1 counts as true; any other value, including 0, gives false.
	/// </summary>
	public static bool has_position(System.IntPtr obj) {
			return _has_position(obj) == 1;
		}
		public static bool has_payreward_count(System.IntPtr obj) {
			return _has_payreward_count(obj) == 1;
		}
	}
}
