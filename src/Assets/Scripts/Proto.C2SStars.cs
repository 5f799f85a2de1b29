/*
 * Binds C# calls to the native libproto library for the star-soul result message of the C2SStars
 * protocol. A message is never a managed object but an opaque IntPtr handle: Create makes one,
 * Parse fills it from a byte buffer, the has_ and get_ helpers read star_pos, exp, level and crit,
 * and Free disposes of it. Setters and Serialize take the opposite path for building a message.
 * SubId holds the two codes that a subid field is compared against.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;

public partial class Proto
{
    public partial class C2SStars
    {
        // subid 的取值
        public static class SubId
        {
            /// <summary>
            /// Compare a packet's subid with these to tell the plain star-soul operation (1) from
            /// its one-click form (2).
            /// </summary>
            public const int opStarSoul = 1;
            public const int opStarSoulOneClick = 2;
        }

        /// <summary>
        /// No managed fields: every member is static and takes the native handle obj, so one class
        /// serves any number of messages.
        /// </summary>
        public class StarsSoulUpResult //C2SStars::StarsSoulUpResult
        {
            /// <summary>
            /// Cdecl must match the native export's calling convention, and EntryPoint gives the
            /// exact C symbol name, since the C# names differ from it.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SStars_StarsSoulUpResult")]
            public static extern IntPtr Create();

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SStars_StarsSoulUpResult")]
            public static extern void Free(IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SStars_StarsSoulUpResult")]
            public static extern void Clear(IntPtr obj);
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SStars_StarsSoulUpResult")]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            /// <summary>
            /// buf must point to at least size readable bytes that the garbage collector cannot
            /// move, such as memory from Marshal.AllocHGlobal or a pinned array.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_parse_from_buf")]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Serialize writes into buf, so size must cover the encoded message; the int result
            /// comes straight from native code and is not checked here.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_serialize_to_buf")]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            //guanqia,位置
            //int32 star_pos

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_has_star_pos")]
            private static extern int _has_star_pos(IntPtr obj);
            ///<summary>
            ///guanqia,位置
            ///int32 star_pos
            ///</summary>
            public static bool has_star_pos(IntPtr obj)
            {
                // The native call returns an int, and only exactly 1 counts as present; 0 or any
                // other value gives false.
                return _has_star_pos(obj) == 1;
            }
            /// <summary>
            /// Setters write straight into the native object, so obj must be a live handle of this
            /// message type.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_set_star_pos")]
            public static extern void set_star_pos(IntPtr obj, int val);

            /// <summary>
            /// Without has_star_pos, an unset field cannot be told apart from whatever value native
            /// code returns for it.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_get_star_pos")]
            public static extern int get_star_pos(IntPtr obj);
            //经验,提升到的经验
            //int32 exp

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_has_exp")]
            private static extern int _has_exp(IntPtr obj);
            ///<summary>
            ///经验,提升到的经验
            ///int32 exp
            ///</summary>
            public static bool has_exp(IntPtr obj)
            {
                // Same test as has_star_pos: only a native 1 means exp is present.
                return _has_exp(obj) == 1;
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_set_exp")]
            public static extern void set_exp(IntPtr obj, int val);

            /// <summary>
            /// Call has_exp first when a real 0 must be told apart from a missing exp.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_get_exp")]
            public static extern int get_exp(IntPtr obj);
            //等级,提升到的等级
            //int32 level

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_has_level")]
            private static extern int _has_level(IntPtr obj);
            ///<summary>
            ///等级,提升到的等级
            ///int32 level
            ///</summary>
            public static bool has_level(IntPtr obj)
            {
                // A true result means the level field was present in the parsed message.
                return _has_level(obj) == 1;
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_set_level")]
            public static extern void set_level(IntPtr obj, int val);

            /// <summary>
            /// Like the other getters, the value is a 32-bit int read directly from the native
            /// object.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_get_level")]
            public static extern int get_level(IntPtr obj);
            //暴击,获得的暴击值
            //int32 crit

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_has_crit")]
            private static extern int _has_crit(IntPtr obj);
            ///<summary>
            ///暴击,获得的暴击值
            ///int32 crit
            ///</summary>
            public static bool has_crit(IntPtr obj)
            {
                // Follows the same pattern as the other presence checks, comparing the native int
                // against 1.
                return _has_crit(obj) == 1;
            }
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_set_crit")]
            public static extern void set_crit(IntPtr obj, int val);

            /// <summary>
            /// Reading crit from a message where has_crit is false gives only the native default.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SStars_StarsSoulUpResult_get_crit")]
            public static extern int get_crit(IntPtr obj);
        };
    };
};
