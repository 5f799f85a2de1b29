public partial class Proto {
    public partial class Farm {

      /// <summary>
      /// Every import in this class binds to libproto with the Cdecl calling convention. The
      /// runtime resolves the library and the export on the first call, so a missing library or
      /// export throws DllNotFoundException or EntryPointNotFoundException at that call. Create
      /// returns the new Farm as a raw IntPtr, which the other methods take as obj.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Farm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr Create();

      /// <summary>
      /// Free takes the handle Create returned. Because the handle is a plain IntPtr, nothing on
      /// the managed side records that it has been passed here, so any later use of the same IntPtr
      /// is not caught on this side.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Farm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Free(System.IntPtr obj);

      /// <summary>
      /// Clear takes only the handle and returns nothing, so there is no result to check.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Farm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Clear(System.IntPtr obj);

      /// <summary>
      /// CopyFrom passes obj and then from to copyfrom_Proto_Farm in that order. Swapping the two
      /// arguments still compiles, since both are IntPtr.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

      /// <summary>
      /// Parse hands the native side a pointer and a byte count. buf must point to at least size
      /// readable bytes for the whole call, for example memory allocated with Marshal.AllocHGlobal
      /// or a pinned array. The int result is returned as is, with no == 1 mapping.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

      /// <summary>
      /// Serialize takes a buffer and its capacity in size, so buf must be writable for size bytes.
      /// Its int result passes through unchanged, and the caller interprets it.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

      /// <summary>
      /// With no EntryPoint, the runtime looks up an export named exactly Proto_Farm_has_subid, so
      /// this private method's name doubles as the entry point and cannot be renamed freely. The
      /// same holds for every private has_ import below.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_subid(System.IntPtr obj);
      /// <summary>
      /// Maps the int from the import to bool by testing for exactly 1; 0, 2 and -1 all give false.
      /// </summary>
      public static bool has_subid(System.IntPtr obj) {
          return Proto_Farm_has_subid(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_subid(System.IntPtr obj, int val);
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int get_subid(System.IntPtr obj);

      // request
      public const int plant_request = 2;
      /// <summary>
      /// This private import pairs with the public has_plant_request below, which adds the == 1
      /// test; only the wrapper is public.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_plant_request(System.IntPtr obj);
      public static bool has_plant_request(System.IntPtr obj) {
          return Proto_Farm_has_plant_request(obj) == 1;
      }
      /// <summary>
      /// Returns a bare IntPtr. Nothing in its type says which class's methods accept it, so
      /// matching it to the right nested class is up to the caller.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_plant_request", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_plant_request(System.IntPtr obj);
      /// <summary>
      /// harvest_request is 3, one above plant_request. The constants run from 2 through 7 in
      /// declaration order, and each shares its name with the accessors that follow it.
      /// </summary>
      public const int harvest_request = 3;
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_harvest_request(System.IntPtr obj);
      public static bool has_harvest_request(System.IntPtr obj) {
          return Proto_Farm_has_harvest_request(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_harvest_request", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_harvest_request(System.IntPtr obj);
      public const int speed_request = 4;
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_speed_request(System.IntPtr obj);
      public static bool has_speed_request(System.IntPtr obj) {
          return Proto_Farm_has_speed_request(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_speed_request", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_speed_request(System.IntPtr obj);

      // result
      public const int plant_result = 5;
      /// <summary>
      /// The result group mirrors the request group: each entry has a has_ and a get_, with the
      /// same bool mapping and the same raw IntPtr return.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_plant_result(System.IntPtr obj);
      public static bool has_plant_result(System.IntPtr obj) {
          return Proto_Farm_has_plant_result(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_plant_result", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_plant_result(System.IntPtr obj);
      public const int harvest_result = 6;
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_harvest_result(System.IntPtr obj);
      public static bool has_harvest_result(System.IntPtr obj) {
          return Proto_Farm_has_harvest_result(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_harvest_result", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_harvest_result(System.IntPtr obj);
      /// <summary>
      /// speed_result is 7, the highest of the six constants. The constants and the accessors have
      /// no link in code, so changing a value here does not change which entry point is called.
      /// </summary>
      public const int speed_result = 7;
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_has_speed_result(System.IntPtr obj);
      public static bool has_speed_result(System.IntPtr obj) {
          return Proto_Farm_has_speed_result(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_get_speed_result", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr get_speed_result(System.IntPtr obj);
 /// <summary>
 /// Nested in Farm, this class is reached as Proto.Farm.HarvestVegetablesRequest. All its entry
 /// points carry the Proto_Farm_HarvestVegetablesRequest prefix, and its methods expect handles
 /// from its own Create.
 /// </summary>
 public class HarvestVegetablesRequest {

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Farm_HarvestVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr Create();

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Farm_HarvestVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Free(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Farm_HarvestVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Clear(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_HarvestVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesRequest_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesRequest_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

      /// <summary>
      /// The request carries only farm_land_index, an int. Presence comes from has_farm_land_index,
      /// not from the value that get_farm_land_index returns.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_HarvestVegetablesRequest_has_farm_land_index(System.IntPtr obj);
      public static bool has_farm_land_index(System.IntPtr obj) {
          return Proto_Farm_HarvestVegetablesRequest_has_farm_land_index(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesRequest_set_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_farm_land_index(System.IntPtr obj, int val);
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesRequest_get_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int get_farm_land_index(System.IntPtr obj);
     }
 /// <summary>
 /// HarvestVegetablesResult repeats the request's method names with its own entry points. Because
 /// every handle is an IntPtr, passing a request handle here compiles, and the mismatch reaches the
 /// native side unchecked.
 /// </summary>
 public class HarvestVegetablesResult {

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Farm_HarvestVegetablesResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr Create();

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Farm_HarvestVegetablesResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Free(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Farm_HarvestVegetablesResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Clear(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_HarvestVegetablesResult", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_HarvestVegetablesResult_has_farm_land_index(System.IntPtr obj);
      public static bool has_farm_land_index(System.IntPtr obj) {
          return Proto_Farm_HarvestVegetablesResult_has_farm_land_index(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_set_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_farm_land_index(System.IntPtr obj, int val);
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_get_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int get_farm_land_index(System.IntPtr obj);

      /// <summary>
      /// mture_time keeps that spelling in both the private import and the public wrapper, so both
      /// must change together.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_HarvestVegetablesResult_has_mture_time(System.IntPtr obj);
      public static bool has_mture_time(System.IntPtr obj) {
          return Proto_Farm_HarvestVegetablesResult_has_mture_time(obj) == 1;
      }
      /// <summary>
      /// Unlike the int fields, mture_time is a uint. A negative int needs an unchecked cast, which
      /// wraps, so -1 arrives as 4294967295.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_set_mture_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_mture_time(System.IntPtr obj, uint val);
      /// <summary>
      /// The uint return covers 0 to 4294967295. Casting it to int turns values above 2147483647
      /// negative; for example, 3000000000 becomes -1294967296.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_HarvestVegetablesResult_get_mture_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern uint get_mture_time(System.IntPtr obj);
     }
 /// <summary>
 /// PlantVegetablesRequest holds farm_land_index and crop_id, both int, and each has its own
 /// presence check.
 /// </summary>
 public class PlantVegetablesRequest {

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Farm_PlantVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern System.IntPtr Create();

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Farm_PlantVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Free(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Farm_PlantVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void Clear(System.IntPtr obj);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Farm_PlantVegetablesRequest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);

      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_PlantVegetablesRequest_has_farm_land_index(System.IntPtr obj);
      public static bool has_farm_land_index(System.IntPtr obj) {
          return Proto_Farm_PlantVegetablesRequest_has_farm_land_index(obj) == 1;
      }
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_set_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_farm_land_index(System.IntPtr obj, int val);
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_get_farm_land_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int get_farm_land_index(System.IntPtr obj);

      /// <summary>
      /// crop_id has its own has_, set_ and get_ entry points, separate from those of
      /// farm_land_index.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      private static extern int Proto_Farm_PlantVegetablesRequest_has_crop_id(System.IntPtr obj);
      public static bool has_crop_id(System.IntPtr obj) {
          return Proto_Farm_PlantVegetablesRequest_has_crop_id(obj) == 1;
      }
      /// <summary>
      /// set_crop_id passes val straight through as a 32-bit int. No range check happens on this
      /// side, so any int, including a negative one, reaches the native call.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_set_crop_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern void set_crop_id(System.IntPtr obj, int val);
      /// <summary>
      /// get_crop_id returns the int as the native side reports it. Call has_crop_id first when an
      /// unset crop_id must be told apart from a stored value.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Farm_PlantVegetablesRequest_get_crop_id", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
      public static extern int get_crop_id(System.IntPtr obj);
     }
    }
}
