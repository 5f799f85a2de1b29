/*
 * Exposes native team-related message objects to C# through P/Invoke. Each nested class holds only
 * static extern entry points into the libproto library, plus small managed wrappers around some of
 * them. A caller gets an opaque IntPtr handle from Create, reads and writes fields through
 * set_/get_/has_ calls, moves bytes in and out with Parse and Serialize, and finally passes the
 * handle to Free. No managed state is kept anywhere, so the caller alone tracks how long each
 * handle lives. Presence checks turn the native int into a bool, name getters copy native bytes
 * into a managed string, and TeamInfo's repeated fields are reached by count, append and index.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public partial class Team
    {
        /// <summary>
        /// Groups the native calls for a message with six numeric fields: four Int32 values and two
        /// float values, each with its own presence check. Every method is static and takes the
        /// target handle as its first argument, so no wrapper object exists and one handle can be
        /// reused across any number of calls.
        /// </summary>
        public class MemberCurrentInfo
        {
            /// <summary>
            /// Returns a new native handle. The class stores nothing, so the caller must keep this
            /// IntPtr for every later call and eventually hand it to Free.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_Team_MemberCurrentInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            /// <summary>
            /// Nothing here clears the caller's IntPtr variable after this call, so it still holds
            /// the old address. Keeping it from being used again is up to the caller.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "free_Proto_Team_MemberCurrentInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            /// <summary>
            /// Takes an existing handle and returns nothing, so the caller keeps using the same
            /// IntPtr afterward instead of receiving a new one as with Create.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "clear_Proto_Team_MemberCurrentInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            /// <summary>
            /// Both arguments are untyped IntPtr values. The compiler cannot tell them apart or
            /// confirm that they refer to the same message type, so argument order and type are the
            /// caller's responsibility.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Team_MemberCurrentInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
            /// <summary>
            /// buf is a raw address that the native side reads, so it must point to unmanaged or
            /// pinned memory holding size bytes for the whole call. A managed byte[] has to be
            /// pinned, for example with fixed or GCHandle, before its address is passed. The int
            /// result is returned as is; this wrapper gives it no meaning.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// The same buffer rules as Parse apply, but here the native side writes into buf, so
            /// size is the capacity offered. The returned int is passed back without
            /// interpretation.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            // proto: has/set/get for field sn
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_sn(IntPtr obj);
            /// <summary>
            /// Int32 marshals directly as a 32-bit integer, so the value crosses the boundary
            /// unchanged, with no conversion or range check.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, Int32 val);
            /// <summary>
            /// Returns only the stored value. To tell a set value from an unset one, call has_sn as
            /// well.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_sn(IntPtr obj);

            // proto: has/set/get for field hp
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_hp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_hp(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hp(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_hp(IntPtr obj);

            // proto: has/set/get for field maxhp
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_maxhp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_maxhp(IntPtr obj);
            /// <summary>
            /// maxhp is set on its own; nothing on the managed side compares it with hp or requires
            /// hp to stay at or below it.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_maxhp(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_maxhp(IntPtr obj);

            // proto: has/set/get for field level
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_level(IntPtr obj);
            /// <summary>
            /// Any Int32 is accepted, including zero and negative values, because the managed
            /// signature adds no validation.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_level(IntPtr obj);

            // proto: has/set/get for field x
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_x", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_x(IntPtr obj);
            /// <summary>
            /// float marshals as a 32-bit IEEE single, so the value crosses as is, with no rounding
            /// or clamping here.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x(IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_x(IntPtr obj);

            // proto: has/set/get for field y
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_has_y", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_y(IntPtr obj);
            /// <summary>
            /// Same marshalling as set_x. The two coordinates are independent calls, so updating a
            /// position takes two calls with no atomicity between them.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y(IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberCurrentInfo_get_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_y(IntPtr obj);
            // proto: has for field sn
            public static bool has_sn(IntPtr obj)
            {
                // The native int is compared with exactly 1, so only 1 means present. A return of
                // 0 gives false, and any other value such as 2 or -1 also gives false.
                return _has_sn(obj) == 1;
            }
            // proto: has for field hp
            public static bool has_hp(IntPtr obj)
            {
                return _has_hp(obj) == 1;
            }
            // proto: has for field maxhp
            public static bool has_maxhp(IntPtr obj)
            {
                return _has_maxhp(obj) == 1;
            }
            // proto: has for field level
            public static bool has_level(IntPtr obj)
            {
                return _has_level(obj) == 1;
            }
            // proto: has for field x
            public static bool has_x(IntPtr obj)
            {
                return _has_x(obj) == 1;
            }
            // proto: has for field y
            public static bool has_y(IntPtr obj)
            {
                // Follows the same exact-1 rule as has_sn. Every has_ wrapper in this class
                // depends on that single comparison.
                return _has_y(obj) == 1;
            }
        }

        /// <summary>
        /// Carries the same numeric fields as MemberCurrentInfo and adds a name string plus
        /// occupation and camp integers. The name field is the only part of this class that needs
        /// custom marshalling code.
        /// </summary>
        public class MemberInfo
        {
            /// <summary>
            /// These lifecycle calls take and return the same untyped handles as
            /// MemberCurrentInfo's, so passing a handle from another class here causes no compile
            /// error. Matching each handle to the right class is the caller's job.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "create_Proto_Team_MemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_Team_MemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_Team_MemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Team_MemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            // proto: has/set/get for field sn
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_sn(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_sn(IntPtr obj);

            // proto: has/set/get for field name
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_name(IntPtr obj);
            /// <summary>
            /// LPWStr marshals the managed string as a null-terminated UTF-16 buffer that exists
            /// only during the call. A null string is passed as a null pointer.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Returns a raw pointer and reports the byte count through len. It is private because
            /// the public get_name below turns that pointer-and-count pair into a managed string.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_name(IntPtr obj, ref int len);

            // proto: has/set/get for field occupation
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_occupation(IntPtr obj);
            /// <summary>
            /// occupation is an Int32 with no enum mapping on the managed side, so any integer
            /// passes straight to the native setter.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_occupation(IntPtr obj);

            // proto: has/set/get for field camp
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_camp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_camp(IntPtr obj);
            /// <summary>
            /// camp follows the same plain Int32 pattern as occupation, with no validation here.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_camp(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_camp", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_camp(IntPtr obj);

            // proto: has/set/get for field level
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_level(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_level(IntPtr obj);

            // proto: has/set/get for field hp
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_hp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_hp(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_hp(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_hp", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_hp(IntPtr obj);

            // proto: has/set/get for field maxhp
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_maxhp", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_maxhp(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_maxhp(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_maxhp", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_maxhp(IntPtr obj);

            // proto: has/set/get for field x
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_x", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_x(IntPtr obj);
            /// <summary>
            /// Same float marshalling as MemberCurrentInfo.set_x, but it is a separate native entry
            /// point that acts only on MemberInfo handles.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x(IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_x(IntPtr obj);

            // proto: has/set/get for field y
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_has_y", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_y(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y(IntPtr obj, float val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_MemberInfo_get_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern float get_y(IntPtr obj);
            // proto: has for field sn
            public static bool has_sn(IntPtr obj)
            {
                return _has_sn(obj) == 1;
            }
            // proto: has for field name
            public static bool has_name(IntPtr obj)
            {
                return _has_name(obj) == 1;
            }
            // proto: get for field name
            public static string get_name(IntPtr obj)
            {
                // len starts at 0, and the native call overwrites it through the ref parameter.
                // The pointer and the count together describe the bytes to read.
                int len = 0;
                IntPtr ptr = _get_name(obj, ref len);
                // The array is sized from len alone, and no terminator is searched for, so exactly
                // len bytes are read. With a len of 5, Marshal.Copy copies five bytes starting at
                // ptr.
                byte[] bytes = new byte[len];
                Marshal.Copy(ptr, bytes, 0, len);
                // The bytes are decoded as UTF-8 into a new managed string, so the result no
                // longer depends on the native buffer after return. A len of 6 can yield fewer
                // than six characters when multi-byte sequences are present, and invalid sequences
                // become replacement characters under Encoding.UTF8's defaults.
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            // proto: has for field occupation
            public static bool has_occupation(IntPtr obj)
            {
                return _has_occupation(obj) == 1;
            }
            // proto: has for field camp
            public static bool has_camp(IntPtr obj)
            {
                return _has_camp(obj) == 1;
            }
            // proto: has for field level
            public static bool has_level(IntPtr obj)
            {
                return _has_level(obj) == 1;
            }
            // proto: has for field hp
            public static bool has_hp(IntPtr obj)
            {
                return _has_hp(obj) == 1;
            }
            // proto: has for field maxhp
            public static bool has_maxhp(IntPtr obj)
            {
                return _has_maxhp(obj) == 1;
            }
            // proto: has for field x
            public static bool has_x(IntPtr obj)
            {
                return _has_x(obj) == 1;
            }
            // proto: has for field y
            public static bool has_y(IntPtr obj)
            {
                return _has_y(obj) == 1;
            }
        }

        /// <summary>
        /// Holds only the identification fields sn, name and occupation, with no hp, level or
        /// position fields. It therefore carries less than MemberInfo, through the same
        /// handle-based static calls.
        /// </summary>
        public class OfflineMemberInfo
        {
            [DllImport ("libproto", EntryPoint = "create_Proto_Team_OfflineMemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_Team_OfflineMemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_Team_OfflineMemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Team_OfflineMemberInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            // proto: has/set/get for field sn
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_has_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_sn(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_get_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_sn(IntPtr obj);

            // proto: has/set/get for field name
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_name(IntPtr obj);
            /// <summary>
            /// Uses the same LPWStr marshalling as MemberInfo.set_name: the string is sent as a
            /// temporary null-terminated UTF-16 buffer.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            /// <summary>
            /// Returns a raw pointer plus a byte count, kept private for the managed get_name
            /// wrapper below.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
            private static extern IntPtr _get_name(IntPtr obj, ref int len);

            // proto: has/set/get for field occupation
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_occupation(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_OfflineMemberInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_occupation(IntPtr obj);
            // proto: has for field sn
            public static bool has_sn(IntPtr obj)
            {
                return _has_sn(obj) == 1;
            }
            // proto: has for field name
            public static bool has_name(IntPtr obj)
            {
                return _has_name(obj) == 1;
            }
            // proto: get for field name
            public static string get_name(IntPtr obj)
            {
                int len = 0;
                // The native call fills len by reference before the copy below uses it. The copy
                // relies on ptr pointing at least len readable bytes.
                IntPtr ptr = _get_name(obj, ref len);
                byte[] bytes = new byte[len];
                Marshal.Copy(ptr, bytes, 0, len);
                // Decodes as UTF-8, the same as MemberInfo.get_name, into a managed string that is
                // independent of the native memory.
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            // proto: has for field occupation
            public static bool has_occupation(IntPtr obj)
            {
                return _has_occupation(obj) == 1;
            }
        }

        /// <summary>
        /// Wraps a message with a single Int32 field, pickup_item_mode. The managed side checks no
        /// range, so any Int32 reaches the native setter.
        /// </summary>
        public class SetPickupItemMode
        {
            [DllImport ("libproto", EntryPoint = "create_Proto_Team_SetPickupItemMode", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_Team_SetPickupItemMode", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_Team_SetPickupItemMode", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Team_SetPickupItemMode", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_Team_SetPickupItemMode_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_Team_SetPickupItemMode_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            // proto: has/set/get for field pickup_item_mode
            [DllImport ("libproto", EntryPoint = "Proto_Team_SetPickupItemMode_has_pickup_item_mode", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_pickup_item_mode(IntPtr obj);
            /// <summary>
            /// Negative and large values are accepted as they are. No enum or set of allowed modes
            /// exists in this code.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_SetPickupItemMode_set_pickup_item_mode", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_pickup_item_mode(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_SetPickupItemMode_get_pickup_item_mode", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_pickup_item_mode(IntPtr obj);
            // proto: has for field pickup_item_mode
            public static bool has_pickup_item_mode(IntPtr obj)
            {
                // has_pickup_item_mode reports presence, while get_pickup_item_mode reports only
                // the value. A caller that needs to tell "unset" apart from a stored value uses
                // both.
                return _has_pickup_item_mode(obj) == 1;
            }
        }

        /// <summary>
        /// Team record with two scalar Int32 fields and two repeated member collections. The
        /// collections are reached by count, append and index rather than by has/set/get, and every
        /// element comes back as its own untyped handle.
        /// </summary>
        public class TeamInfo
        {
            [DllImport ("libproto", EntryPoint = "create_Proto_Team_TeamInfo", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Create();
            [DllImport ("libproto", EntryPoint = "free_Proto_Team_TeamInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Free(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "clear_Proto_Team_TeamInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", EntryPoint = "copyfrom_Proto_Team_TeamInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void CopyFrom(IntPtr obj, IntPtr from);
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            // proto: has/set/get for field teamid
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_has_teamid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_teamid(IntPtr obj);
            /// <summary>
            /// teamid is a plain Int32 with presence tracked separately, so a stored value cannot
            /// be told apart from an unset one without has_teamid.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_set_teamid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_teamid(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_get_teamid", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_teamid(IntPtr obj);

            // proto: has/set/get for field captain_sn
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_has_captain_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_captain_sn(IntPtr obj);
            /// <summary>
            /// captain_sn is an Int32 like the sn fields of the member classes. Nothing here checks
            /// that it matches an sn in either member list.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_set_captain_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_captain_sn(IntPtr obj, Int32 val);
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_get_captain_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern Int32 get_captain_sn(IntPtr obj);

            // proto: size/add/get for field offline_member
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_size_offline_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern int offline_member_size(IntPtr obj);
            /// <summary>
            /// Appends a new element and returns its handle as an untyped IntPtr, so the compiler
            /// cannot check which class's static methods it is later passed to. This wrapper
            /// neither frees nor tracks the returned handle.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_add_offline_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_offline_member(IntPtr obj);
            /// <summary>
            /// The index is passed through unchecked on the managed side, so callers compare it
            /// against offline_member_size before calling.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_get_offline_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_offline_member(IntPtr obj, int index);

            // proto: size/add/get for field online_member
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_size_online_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern int online_member_size(IntPtr obj);
            /// <summary>
            /// Appends to the online list, which is separate from the offline list, and returns the
            /// new element's handle with the same untyped IntPtr caveat as add_offline_member.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_add_online_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr add_online_member(IntPtr obj);
            /// <summary>
            /// The index is unchecked here, just as in get_offline_member; online_member_size gives
            /// the count to bound it by.
            /// </summary>
            [DllImport ("libproto", EntryPoint = "Proto_Team_TeamInfo_get_online_member", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr get_online_member(IntPtr obj, int index);
            // proto: has for field teamid
            public static bool has_teamid(IntPtr obj)
            {
                // Uses the same exact-1 rule as the member classes: only a native return of 1
                // yields true.
                return _has_teamid(obj) == 1;
            }
            // proto: has for field captain_sn
            public static bool has_captain_sn(IntPtr obj)
            {
                // Presence of captain_sn is tracked apart from teamid's, so one can be set while
                // the other is not.
                return _has_captain_sn(obj) == 1;
            }
        }
    }
}
