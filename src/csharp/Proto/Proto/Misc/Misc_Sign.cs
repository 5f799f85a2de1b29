/*
 * Wraps the native check-in message behind static P/Invoke calls on an IntPtr handle. The usual
 * order is Create, then Parse or the setters, then Serialize, then Free. It carries a count as an
 * Int32 and an is_today flag. The flag crosses the native boundary as an Int32 and is converted to
 * and from bool in this class. No state is kept here; the caller owns the handle.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //签到
        public class Sign
        {
            /// <summary>
            /// The returned IntPtr is the only link to the native message, so keep it for every
            /// call below and pass it to Free at the end.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_Sign",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_Sign",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_Sign",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_Sign",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// buf must cover at least size bytes. The native int result is returned as is, with no
            /// check in this wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数

            

            // 签到次数
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_has_count",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_count(IntPtr obj);

            /// <summary>
            /// True only when native code answers exactly 1.
            /// </summary>
            public static bool has_count(IntPtr obj)
            {
                return _has_count(obj) == 1;
            }

            /// <summary>
            /// Any Int32 is passed through unchanged, including zero and negative counts.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_set_count",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_count(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_get_count",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_count(IntPtr obj);
            
            // 是否今日签到
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_has_is_today",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_is_today(IntPtr obj);

            /// <summary>
            /// True only when native code answers exactly 1. This reports whether the flag is
            /// present, not its value.
            /// </summary>
            public static bool has_is_today(IntPtr obj)
            {
                return _has_is_today(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_set_is_today",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern void _set_is_today(IntPtr obj, Int32 val);

            /// <summary>
            /// Maps the bool onto the native Int32: true sends 1 and false sends 0.
            /// </summary>
            public static void set_is_today(IntPtr obj, bool val)
            {
                _set_is_today(obj, val ? 1 : 0);
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Sign_get_is_today",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern Int32 _get_is_today(IntPtr obj);

            /// <summary>
            /// Reads as true only for a native 1. A native 2, for example, gives false.
            /// </summary>
            public static bool get_is_today(IntPtr obj)
            {
                return _get_is_today(obj) == 1;
            }
        }
    }
}
