/*
 * Binds the native libproto exports for the FixScheduled message, which lives in unmanaged memory
 * behind an IntPtr and carries two repeated fields, schedule and activity. Each field has its own
 * size, add and get calls. The two lists are counted and indexed separately, so an index that is
 * valid for schedule says nothing about activity.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
    public partial class FixScheduled {
        [DllImport("libproto", EntryPoint = "create_Proto_FixScheduled", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_FixScheduled", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_FixScheduled", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_FixScheduled", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_size_schedule", CallingConvention = CallingConvention.Cdecl)]
        public static extern int schedule_size(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_add_schedule", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_schedule(IntPtr obj);

        /// <summary>
        /// No managed range check guards index, so read schedule_size first and keep index below
        /// it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_get_schedule", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_schedule(IntPtr obj, int index);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_size_activity", CallingConvention = CallingConvention.Cdecl)]
        public static extern int activity_size(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_add_activity", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr add_activity(IntPtr obj);

        /// <summary>
        /// Uses the same indexing rule as get_schedule, but bounded by activity_size rather than
        /// schedule_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_FixScheduled_get_activity", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_activity(IntPtr obj, int index);
    }
}
