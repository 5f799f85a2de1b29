/*
 * Binds the native libproto exports for the PlantVegetablesResult message to static C# methods, so
 * the message lives in unmanaged memory and is handled only through an IntPtr. A caller gets a
 * handle from Create and fills or reads it through the set_, get_ and has_ calls, or through Parse
 * from a byte buffer. It may write the message out with Serialize and must pass the same handle to
 * Free once done. Every export uses the Cdecl convention and names its native symbol through
 * EntryPoint, so the C# method names can differ from the symbols.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
    public partial class Farm {
        public partial class PlantVegetablesResult {
            /// <summary>
            /// The returned handle is unmanaged and the garbage collector does not track it, so
            /// each Create needs a matching Free.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Farm_PlantVegetablesResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_Farm_PlantVegetablesResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_Farm_PlantVegetablesResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_PlantVegetablesResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            /// <summary>
            /// buf must point to size readable bytes, and the int result comes straight back from
            /// the native call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_has_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_farm_land_index(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_set_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_farm_land_index(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_get_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_farm_land_index(IntPtr obj);
            /// <summary>
            /// Turns the native int into a bool by comparing it with 1, so only exactly 1 counts as
            /// present: 1 gives true, while 0 or any other value such as 2 gives false.
            /// </summary>
            public static bool has_farm_land_index(IntPtr obj) {
                return _has_farm_land_index(obj) == 1;
            }

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_has_crop_id", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_crop_id(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_set_crop_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_crop_id(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_get_crop_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_crop_id(IntPtr obj);
            public static bool has_crop_id(IntPtr obj) {
                return _has_crop_id(obj) == 1;
            }

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_has_mture_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_mture_time(IntPtr obj);

            /// <summary>
            /// The time field is carried as uint rather than int, so a value above int.MaxValue,
            /// such as 3000000000, passes through without turning negative.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_set_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_mture_time(IntPtr obj, uint val);

            [DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesResult_get_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_mture_time(IntPtr obj);
            public static bool has_mture_time(IntPtr obj) {
                return _has_mture_time(obj) == 1;
            }
        }
    }
}
