/*
 * Binds the native libproto exports for two messages, SpeedGrowResult and SpeedGrowRequest, each
 * held in unmanaged memory behind an IntPtr handle. Both use the same lifecycle: Create a handle,
 * fill it with set_ calls or Parse, read it with get_ and has_, produce bytes with Serialize, and
 * release it with Free. The request carries only farm_land_index, while the result also carries
 * mture_time. Each export expects its own native type, so a handle from one class must not be
 * passed to the other class's methods.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto {
    public partial class Farm {
        public partial class SpeedGrowResult {
            [DllImport("libproto", EntryPoint = "create_Proto_Farm_SpeedGrowResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_Farm_SpeedGrowResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_Farm_SpeedGrowResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            /// <summary>
            /// The first argument is the destination and from is the source, and both must be live
            /// handles of this same message type.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_SpeedGrowResult", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            /// <summary>
            /// Writes into the caller's buffer of size bytes, so the caller owns buf and must keep
            /// it allocated for the whole call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_has_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_farm_land_index(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_set_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_farm_land_index(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_get_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_farm_land_index(IntPtr obj);
            /// <summary>
            /// Only a native return of exactly 1 maps to true, and 0 or any other value maps to
            /// false.
            /// </summary>
            public static bool has_farm_land_index(IntPtr obj) {
                return _has_farm_land_index(obj) == 1;
            }

            /// <summary>
            /// The has_ export is private and reached only through the bool wrapper below, so
            /// callers never see the raw int.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_has_mture_time", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_mture_time(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_set_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_mture_time(IntPtr obj, uint val);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowResult_get_mture_time", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_mture_time(IntPtr obj);
            public static bool has_mture_time(IntPtr obj) {
                return _has_mture_time(obj) == 1;
            }
        }

        public partial class SpeedGrowRequest {
            /// <summary>
            /// Handles from this Create belong to SpeedGrowRequest, and freeing one through
            /// SpeedGrowResult.Free would call the other type's native free.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Farm_SpeedGrowRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_Farm_SpeedGrowRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_Farm_SpeedGrowRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_SpeedGrowRequest", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowRequest_has_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_farm_land_index(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowRequest_set_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_farm_land_index(IntPtr obj, int val);

            /// <summary>
            /// Returns a plain int whether or not the field was set, so check has_farm_land_index
            /// first when an absent index must be told apart from a set one.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Farm_SpeedGrowRequest_get_farm_land_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_farm_land_index(IntPtr obj);
            public static bool has_farm_land_index(IntPtr obj) {
                return _has_farm_land_index(obj) == 1;
            }
        }
    }
}
