/*
 * Binds two native message types from libproto to static C# methods, one nested class per message.
 * Each message lives in native memory and is reached only through the IntPtr that Create returns.
 * Every other call takes that pointer as its first argument, so a caller creates a handle, fills
 * or parses it, reads or writes fields, and hands it to Free at the end. Both classes have the
 * same shape: lifecycle and buffer calls, a presence check and getter for a nested data field, and
 * a presence check with get and set for an int time field.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class TLCostAmountData
    {
        /// <summary>
        /// Returns a new native handle. Keep it, since every other method here needs it and nothing
        /// on the managed side tracks it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_TLCostAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();


        [DllImport("libproto", EntryPoint = "free_Proto_TLCostAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);


        [DllImport("libproto", EntryPoint = "clear_Proto_TLCostAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);


        /// <summary>
        /// Takes the destination handle first and the source second; swapping the arguments would
        /// overwrite the source.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_TLCostAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);


        /// <summary>
        /// Reads size bytes starting at buf into obj. The int result is passed back unchanged, so
        /// callers interpret it themselves.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);


        /// <summary>
        /// Writes obj into a buffer of size bytes that the caller allocates and supplies; this
        /// wrapper does no sizing.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_has_cost_amount_data", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_cost_amount_data (IntPtr obj);
        /// <summary>
        /// Native presence flags come back as int. Only an exact 1 maps to true, so 0 or any other
        /// value, such as 2 or -1, yields false.
        /// </summary>
        public static bool has_cost_amount_data(IntPtr obj)
        {
            return _has_cost_amount_data(obj) == 1 ? true : false;
        }


        /// <summary>
        /// Unlike the time field, this nested field has no setter here; it is exposed only as a raw
        /// pointer read from obj.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_get_cost_amount_data", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_cost_amount_data (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_has_last_consume_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_last_consume_time (IntPtr obj);
        /// <summary>
        /// Check this before get_last_consume_time to tell an unset field from a stored value; it
        /// uses the same exact-1 test.
        /// </summary>
        public static bool has_last_consume_time(IntPtr obj)
        {
            return _has_last_consume_time(obj) == 1 ? true : false;
        }


        /// <summary>
        /// Passes any int through, negative values included, with no range check.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_set_last_consume_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_last_consume_time (IntPtr obj, int val);


        [DllImport("libproto", EntryPoint = "Proto_TLCostAmountData_get_last_consume_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_last_consume_time (IntPtr obj);

    }


    /// <summary>
    /// Mirrors TLCostAmountData field for field, with pay names in place of cost names, so the same
    /// calling order applies.
    /// </summary>
    public class TLPayAmountData
    {
        [DllImport("libproto", EntryPoint = "create_Proto_TLPayAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();


        [DllImport("libproto", EntryPoint = "free_Proto_TLPayAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);


        [DllImport("libproto", EntryPoint = "clear_Proto_TLPayAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);


        [DllImport("libproto", EntryPoint = "copyfrom_Proto_TLPayAmountData", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse (IntPtr obj, IntPtr buf, int size);


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize (IntPtr obj, IntPtr buf, int size);


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_has_tl_pay_amount_data", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_tl_pay_amount_data (IntPtr obj);
        public static bool has_tl_pay_amount_data(IntPtr obj)
        {
            return _has_tl_pay_amount_data(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_get_tl_pay_amount_data", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_tl_pay_amount_data (IntPtr obj);


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_has_last_pay_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_last_pay_time (IntPtr obj);
        /// <summary>
        /// Same exact-1 test; call it before get_last_pay_time when an unset field must be told
        /// apart from a stored one.
        /// </summary>
        public static bool has_last_pay_time(IntPtr obj)
        {
            return _has_last_pay_time(obj) == 1 ? true : false;
        }


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_set_last_pay_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_last_pay_time (IntPtr obj, int val);


        [DllImport("libproto", EntryPoint = "Proto_TLPayAmountData_get_last_pay_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_last_pay_time (IntPtr obj);

    }

}
