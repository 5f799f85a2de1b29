/*
 * Gives C# code static access to native message objects in the libproto library through P/Invoke.
 * Each nested class wraps one message kind, and every member takes an IntPtr handle to a native
 * object. Create returns that handle, the field accessors and Parse/Serialize work on it, and Free
 * releases it. No managed state is kept: all data lives in the native object behind the handle, so
 * the same handle can be passed freely between calls. Boolean fields cross the boundary as the
 * integers 0 and 1, and the wrappers convert them. Text, lists and enums each cross in their own
 * way, described where they appear.
 */
using System;
using System.Runtime.InteropServices;


public partial class Proto
{
    public partial class SyncEvent
    {
        /// <summary>
        /// Static wrappers for one native AIAction object, holding two flags-style fields (begin)
        /// and three integers (actionid, p1, p2). The class keeps no record of handles, so pairing
        /// each Create with one Free is the caller's job.
        /// </summary>
        public class AIAction
        {
            /// <summary>
            /// Returns the handle that every other member of this class expects as its first
            /// argument.
            /// </summary>
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_AIAction",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// Releases the native object behind the handle; call it once per handle obtained from
            /// Create.
            /// </summary>
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_AIAction",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Takes an existing handle and returns nothing, so the handle passed in is the one
            /// later calls keep using.
            /// </summary>
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_AIAction",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// The first argument is the destination and the second the source, so CopyFrom(a, b)
            /// changes a and leaves b as the thing read from.
            /// </summary>
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_AIAction",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            /// <summary>
            /// Passes a raw pointer and a byte count, so buf must point to at least size readable
            /// bytes for the length of the call, for example memory from Marshal.AllocHGlobal or a
            /// fixed block. The native int result is returned unchanged.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// Here size is the capacity of buf in bytes, and the native int result is handed back
            /// as is without interpretation.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// These externs give no EntryPoint, so the runtime binds them by their own method
            /// names; that is why they keep the full native export name and stay private behind the
            /// bool wrappers below.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_AIAction_has_begin(IntPtr obj);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern void Proto_SyncEvent_AIAction_set_begin(IntPtr obj,int val);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_AIAction_get_begin(IntPtr obj);
            /// <summary>
            /// Only an exact 1 counts as true: a native result of 0, 2 or -1 all give false.
            /// </summary>
            public static bool has_begin(IntPtr obj) {
                return Proto_SyncEvent_AIAction_has_begin(obj) == 1;
            }
            /// <summary>
            /// Sends 1 for true and 0 for false; these are the only two values this wrapper ever
            /// passes.
            /// </summary>
            public static void set_begin(IntPtr obj,bool val) {
                Proto_SyncEvent_AIAction_set_begin(obj, val ? 1 : 0);
            }
            /// <summary>
            /// Same rule as has_begin: the stored value must be exactly 1 to read back as true.
            /// </summary>
            public static bool get_begin(IntPtr obj) {
                return Proto_SyncEvent_AIAction_get_begin(obj) == 1;
            }
            /// <summary>
            /// For int fields the setter and getter need no conversion, so they are bound directly
            /// as public externs with an EntryPoint; only the presence check is wrapped, to turn
            /// its int into a bool.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_AIAction_has_actionid(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_set_actionid",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_actionid(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_get_actionid",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_actionid(IntPtr obj);
            /// <summary>
            /// True only when the native presence check returns exactly 1.
            /// </summary>
            public static bool has_actionid(IntPtr obj) {
                return Proto_SyncEvent_AIAction_has_actionid(obj) == 1;
            }
            /// <summary>
            /// p1 follows the same pattern as actionid: direct int set and get, wrapped presence
            /// check.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_AIAction_has_p1(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_set_p1",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_p1(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_get_p1",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_p1(IntPtr obj);
            public static bool has_p1(IntPtr obj) {
                return Proto_SyncEvent_AIAction_has_p1(obj) == 1;
            }
            /// <summary>
            /// p2 uses the same layout as p1, with its own separate presence flag.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_AIAction_has_p2(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_set_p2",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_p2(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_AIAction_get_p2",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_p2(IntPtr obj);
            public static bool has_p2(IntPtr obj) {
                return Proto_SyncEvent_AIAction_has_p2(obj) == 1;
            }
        }

         /// <summary>
         /// Wrappers for a native Buff object: a boolean add flag, an integer ref_id, and a nested
         /// buff object reached only through a handle.
         /// </summary>
         public class Buff
        {
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_Buff",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_Buff",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_Buff",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_Buff",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Buff_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Buff_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// The add flag crosses as an int, converted by the three wrappers below in the same
            /// way as AIAction's begin.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Buff_has_add(IntPtr obj);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern void Proto_SyncEvent_Buff_set_add(IntPtr obj,int val);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Buff_get_add(IntPtr obj);
            /// <summary>
            /// Compares against exactly 1, so any other native result reads as not present.
            /// </summary>
            public static bool has_add(IntPtr obj) {
                return Proto_SyncEvent_Buff_has_add(obj) == 1;
            }
            /// <summary>
            /// Maps true to 1 and false to 0 before the native call.
            /// </summary>
            public static void set_add(IntPtr obj,bool val) {
                Proto_SyncEvent_Buff_set_add(obj, val ? 1 : 0);
            }
            /// <summary>
            /// Returns true only when the native value equals 1.
            /// </summary>
            public static bool get_add(IntPtr obj) {
                return Proto_SyncEvent_Buff_get_add(obj) == 1;
            }
            /// <summary>
            /// ref_id is a plain int field: direct extern setter and getter plus a wrapped presence
            /// check.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Buff_has_ref_id(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Buff_set_ref_id",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_ref_id(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Buff_get_ref_id",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_ref_id(IntPtr obj);
            public static bool has_ref_id(IntPtr obj) {
                return Proto_SyncEvent_Buff_has_ref_id(obj) == 1;
            }
            /// <summary>
            /// The buff field has no setter here; it is read as a handle to a nested native object,
            /// which is then used with that object's own accessors.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Buff_has_buff(IntPtr obj);
            /// <summary>
            /// Returns a raw IntPtr rather than a copied value, so changes made through it act on
            /// the nested object itself.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Buff_get_buff",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_buff(IntPtr obj);
            /// <summary>
            /// Lets callers tell whether buff was set before they work through the handle from
            /// get_buff.
            /// </summary>
            public static bool has_buff(IntPtr obj) {
                return Proto_SyncEvent_Buff_has_buff(obj) == 1;
            }
        }

         /// <summary>
         /// Wrappers for a native CastList object whose only field is the repeated cast list,
         /// reached element by element through handles.
         /// </summary>
         public class CastList
        {
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_CastList",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_CastList",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_CastList",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_CastList",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_CastList_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_CastList_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// Gives the element count; loops over the list use it as the bound for get_cast's
            /// index, so valid positions run from 0 up to the count minus one.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_CastList_size_cast",CallingConvention = CallingConvention.Cdecl)]
            public static extern int cast_size(IntPtr obj);
            /// <summary>
            /// Takes no value: it appends an element on the native side and returns a handle to it,
            /// which the caller then fills through that element's accessors.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_CastList_add_cast",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_cast(IntPtr obj);
            /// <summary>
            /// Returns a handle for the element at the given position rather than a copy of its
            /// data.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_CastList_get_cast",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_cast(IntPtr obj,int index);
        }

         /// <summary>
         /// Wrappers for a native ChangeName object holding one text field, name.
         /// </summary>
         public class ChangeName
        {
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_ChangeName",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_ChangeName",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_ChangeName",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_ChangeName",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_ChangeName_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_ChangeName_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// Private because its int result is turned into a bool by has_name below.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_ChangeName_has_name(IntPtr obj);
            /// <summary>
            /// The marshaller passes the string as a null-terminated UTF-16 wide string (LPWStr),
            /// two bytes per character for most text.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_ChangeName_set_name",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Returns a pointer to the text bytes and writes their count into len, so the caller
            /// does not depend on a terminator to find the end.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr Proto_SyncEvent_ChangeName_get_name(IntPtr obj,ref int len);
            /// <summary>
            /// Only an exact 1 from the native side means the name is present.
            /// </summary>
            public static bool has_name(IntPtr obj) {
                return Proto_SyncEvent_ChangeName_has_name(obj) == 1;
            }
            /// <summary>
            /// Reads the name in three steps: ask the native side for a pointer and byte count,
            /// copy that many bytes into a managed array, and decode them as UTF-8. For example, if
            /// len comes back as 5 for the bytes of "hello", five bytes are copied and "hello" is
            /// returned. A character that takes two UTF-8 bytes adds 2 to len but only 1 to the
            /// resulting string's length.
            /// </summary>
            public static string get_name(IntPtr obj) {
                // Starts at 0 and is overwritten by the native call through the ref parameter.
                int len = 0;
                IntPtr strPtr = Proto_SyncEvent_ChangeName_get_name(obj,ref len);
                byte[] nameByte = new byte[len];
                // Copies exactly len bytes into managed memory, so the decoded string does not
                // refer to native memory after this method returns.
                Marshal.Copy(strPtr,nameByte, 0, len);
                return System.Text.Encoding.UTF8.GetString(nameByte);
            }
        }

         /// <summary>
         /// Wrappers for a native Equip object: a boolean equip flag, two repeated int lists (part
         /// and index), and the int fields equip_ref, star and quality.
         /// </summary>
         public class Equip
        {
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_Equip",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_Equip",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_Equip",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_Equip",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// The equip flag uses the same int-to-bool wrapping as the other boolean fields.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Equip_has_equip(IntPtr obj);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern void Proto_SyncEvent_Equip_set_equip(IntPtr obj,int val);
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Equip_get_equip(IntPtr obj);
            /// <summary>
            /// Compares against exactly 1, so 0 or any other result reads as false.
            /// </summary>
            public static bool has_equip(IntPtr obj) {
                return Proto_SyncEvent_Equip_has_equip(obj) == 1;
            }
            /// <summary>
            /// Sends 1 for true and 0 for false.
            /// </summary>
            public static void set_equip(IntPtr obj,bool val) {
                Proto_SyncEvent_Equip_set_equip(obj, val ? 1 : 0);
            }
            /// <summary>
            /// True only when the stored value is exactly 1.
            /// </summary>
            public static bool get_equip(IntPtr obj) {
                return Proto_SyncEvent_Equip_get_equip(obj) == 1;
            }
            /// <summary>
            /// part is a repeated int list: part_size gives its count, add_part appends one value
            /// and get_part reads the value at a position.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_size_part",CallingConvention = CallingConvention.Cdecl)]
            public static extern int part_size(IntPtr obj);
            /// <summary>
            /// Appends a single int to the end of the part list.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_add_part",CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_part(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_get_part",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_part(IntPtr obj, int index);
            /// <summary>
            /// The index list is separate from part; nothing in these declarations ties their
            /// lengths together, so a caller that pairs entries by position has to add to both in
            /// step.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_size_index",CallingConvention = CallingConvention.Cdecl)]
            public static extern int index_size(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_add_index",CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_index(IntPtr obj,int val);
            /// <summary>
            /// The parameter named index is the position within the index list, not a value stored
            /// in it; get_index(obj, 0) reads the first stored entry.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_get_index",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_index(IntPtr obj, int index);
            /// <summary>
            /// equip_ref is a plain int field with a wrapped presence check.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Equip_has_equip_ref(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_set_equip_ref",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_equip_ref(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_get_equip_ref",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_equip_ref(IntPtr obj);
            /// <summary>
            /// True only when the native presence check returns exactly 1.
            /// </summary>
            public static bool has_equip_ref(IntPtr obj) {
                return Proto_SyncEvent_Equip_has_equip_ref(obj) == 1;
            }
            /// <summary>
            /// star uses the same int field pattern as equip_ref.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Equip_has_star(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_set_star",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_star(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_get_star",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_star(IntPtr obj);
            public static bool has_star(IntPtr obj) {
                return Proto_SyncEvent_Equip_has_star(obj) == 1;
            }
            /// <summary>
            /// quality also follows the int field pattern, with its own presence flag.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Equip_has_quality(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_set_quality",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_quality(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Equip_get_quality",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_quality(IntPtr obj);
            public static bool has_quality(IntPtr obj) {
                return Proto_SyncEvent_Equip_has_quality(obj) == 1;
            }
        }

         public partial class Position
        {
            /// <summary>
            /// Create, Free, Clear, CopyFrom, Parse and Serialize for Position mirror the other
            /// message classes, working on a Position handle.
            /// </summary>
            [DllImport("libproto",EntryPoint = "create_Proto_SyncEvent_Position",CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [DllImport("libproto",EntryPoint = "free_Proto_SyncEvent_Position",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [DllImport("libproto",EntryPoint = "clear_Proto_SyncEvent_Position",CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [DllImport("libproto",EntryPoint = "copyfrom_Proto_SyncEvent_Position",CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj,IntPtr buf,int size);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj,IntPtr buf,int size);
            /// <summary>
            /// Private so that has_type can turn its int result into a bool.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_type(IntPtr obj);
            /// <summary>
            /// The Type value is passed straight through the native call with no conversion in this
            /// code.
            /// </summary>
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_type",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj, Type val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_type",CallingConvention = CallingConvention.Cdecl)]
            public static extern Type get_type(IntPtr obj);
            public static bool has_type(IntPtr obj) {
                return Proto_SyncEvent_Position_has_type(obj) == 1;
            }
            /// <summary>
            /// cur_x is a float field; the float is passed and returned by value with no
            /// conversion.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_cur_x(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_cur_x",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_cur_x(IntPtr obj,float val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_cur_x",CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_cur_x(IntPtr obj);
            /// <summary>
            /// Each coordinate has its own presence flag, so cur_x can be set while cur_y is still
            /// absent.
            /// </summary>
            public static bool has_cur_x(IntPtr obj) {
                return Proto_SyncEvent_Position_has_cur_x(obj) == 1;
            }
            /// <summary>
            /// cur_y works like cur_x, with a separate presence check.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_cur_y(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_cur_y",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_cur_y(IntPtr obj,float val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_cur_y",CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_cur_y(IntPtr obj);
            public static bool has_cur_y(IntPtr obj) {
                return Proto_SyncEvent_Position_has_cur_y(obj) == 1;
            }
            /// <summary>
            /// speed is another float field following the same pattern.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_speed(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_speed",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_speed(IntPtr obj,float val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_speed",CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_speed(IntPtr obj);
            public static bool has_speed(IntPtr obj) {
                return Proto_SyncEvent_Position_has_speed(obj) == 1;
            }
            /// <summary>
            /// data is an int field with direct extern accessors and a wrapped presence check.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_data(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_data",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_data(IntPtr obj,int val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_data",CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_data(IntPtr obj);
            public static bool has_data(IntPtr obj) {
                return Proto_SyncEvent_Position_has_data(obj) == 1;
            }
            /// <summary>
            /// new_x and new_y are float fields kept apart from cur_x and cur_y, each with its own
            /// presence flag.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_new_x(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_new_x",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_new_x(IntPtr obj,float val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_new_x",CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_new_x(IntPtr obj);
            public static bool has_new_x(IntPtr obj) {
                return Proto_SyncEvent_Position_has_new_x(obj) == 1;
            }
            /// <summary>
            /// new_y mirrors new_x.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_new_y(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_new_y",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_new_y(IntPtr obj,float val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_new_y",CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_new_y(IntPtr obj);
            public static bool has_new_y(IntPtr obj) {
                return Proto_SyncEvent_Position_has_new_y(obj) == 1;
            }
            /// <summary>
            /// teleport_type crosses as the TeleportType enum, which marshals as its underlying
            /// int.
            /// </summary>
            [DllImport("libproto",CallingConvention = CallingConvention.Cdecl)]
            private static extern int Proto_SyncEvent_Position_has_teleport_type(IntPtr obj);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_set_teleport_type",CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_teleport_type(IntPtr obj, TeleportType val);
            [DllImport("libproto",EntryPoint = "Proto_SyncEvent_Position_get_teleport_type",CallingConvention = CallingConvention.Cdecl)]
            public static extern TeleportType get_teleport_type(IntPtr obj);
            /// <summary>
            /// True only when the native result is exactly 1.
            /// </summary>
            public static bool has_teleport_type(IntPtr obj) {
                return Proto_SyncEvent_Position_has_teleport_type(obj) == 1;
            }
            /// <summary>
            /// Members start at 1, so default(TeleportType) is 0 and matches no named member. Enum
            /// conversions are not checked, so a native value outside 1 to 5 returned by
            /// get_teleport_type becomes an unnamed TeleportType value rather than an error.
            /// </summary>
            public enum TeleportType {
                Normal = 1,
                BreakTrap = 2,
                Assault = 3,
                SkillTeleport = 4,
                Retreat = 5,
            }
        }
    }
}
