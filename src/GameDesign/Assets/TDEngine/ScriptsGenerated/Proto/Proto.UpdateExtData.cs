/*
 * Binds the UpdateExtData message to the native libproto library through cdecl P/Invoke, where
 * every call takes the IntPtr handle that Create returns. A caller creates a handle, fills it by
 * Parse or set_subid, reads it with the has_ and get_ pairs, writes it out with Serialize, and
 * releases it with Free. Presence checks turn the native int into a bool by comparing it with 1.
 * The three nested fields come back only as IntPtr handles and have no setters.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class UpdateExtData {
		/// <summary>
		/// Named int constants that match the three nested fields, running 2 through 4; the
		/// accessors below do not use them.
		/// </summary>
		public const int spiritual_pulse_data = 2;
		public const int toy = 3;
		public const int wing_data = 4;

		/// <summary>
		/// Create does not tie the returned handle to any managed object, so each handle needs a
		/// matching Free call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_UpdateExtData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_UpdateExtData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_UpdateExtData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_UpdateExtData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Serialize writes into a caller-supplied buffer of size bytes and returns the native int
		/// result unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

		// message fields

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid (IntPtr obj);
		public static bool has_subid(IntPtr obj) { return _has_subid(obj) == 1; }
		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid (IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_has_spiritual_pulse_data", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_spiritual_pulse_data (IntPtr obj);
		public static bool has_spiritual_pulse_data(IntPtr obj) { return _has_spiritual_pulse_data(obj) == 1; }

		/// <summary>
		/// Only a getter exists for this nested message, so its contents are filled through Parse
		/// or CopyFrom rather than through a setter.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_get_spiritual_pulse_data", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_spiritual_pulse_data (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_has_toy", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_toy (IntPtr obj);
		public static bool has_toy(IntPtr obj) { return _has_toy(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_get_toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_toy (IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_has_wing_data", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_wing_data (IntPtr obj);
		public static bool has_wing_data(IntPtr obj) { return _has_wing_data(obj) == 1; }

		[DllImport("libproto", EntryPoint = "Proto_UpdateExtData_get_wing_data", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_wing_data (IntPtr obj);

		// message fields
	}
}
