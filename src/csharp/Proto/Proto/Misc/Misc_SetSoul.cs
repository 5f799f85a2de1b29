/*
 * Wraps the native core-swap message behind static P/Invoke calls on an IntPtr handle. It follows
 * the same Create, Parse or set, Serialize, Free order as the other Misc messages. It carries an
 * index field that is written and read as an Int32, and a soul field that here can only be tested
 * and read. The class keeps no state, so the caller holds the handle from Create and passes it to
 * every call.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //核心置换
        public class SetSoul
        {
            /// <summary>
            /// The IntPtr returned is the only link to the native message. Keep it until Free is
            /// called with it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_SetSoul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_SetSoul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_SetSoul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_SetSoul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// buf must hold at least size bytes. The int result from native code is returned
            /// unchanged, and this wrapper does not check it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数

            

            // 核心位置
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_has_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_index(IntPtr obj);

            /// <summary>
            /// Returns true only when native code answers exactly 1. Any other value, including 2,
            /// reads as not set.
            /// </summary>
            public static bool has_index(IntPtr obj)
            {
                return _has_index(obj) == 1;
            }

            /// <summary>
            /// The value is not bounds-checked here; native code receives it as passed.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_set_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_index(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_get_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_index(IntPtr obj);
            
            // 置换核心
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_has_soul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_soul(IntPtr obj);

            /// <summary>
            /// Test this before get_soul, since the getter gives no sign of whether soul was
            /// present.
            /// </summary>
            public static bool has_soul(IntPtr obj)
            {
                return _has_soul(obj) == 1;
            }

            /// <summary>
            /// Returns an IntPtr rather than a number, so the result is itself a native pointer. It
            /// has to be passed to calls that accept such a pointer, not read as a value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetSoul_get_soul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr get_soul(IntPtr obj);
        }
    }
}
