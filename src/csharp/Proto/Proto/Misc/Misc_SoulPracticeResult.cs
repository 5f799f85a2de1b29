/*
 * Wraps the native practice-result message behind static P/Invoke calls on an IntPtr handle. The
 * usual order is Create, then Parse or set_result, then Serialize, then Free. Its one result flag
 * is an Int32 on the native side, and this class maps it to bool using exact 0 and 1. The class
 * keeps no state; the caller owns the handle.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //技能历练结果
        public class SoulPracticeResult
        {
            /// <summary>
            /// Keep this IntPtr for every later call, ending with Free.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_SoulPracticeResult",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_SoulPracticeResult",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_SoulPracticeResult",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_SoulPracticeResult",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulPracticeResult_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// buf must hold at least size bytes. The native int result passes back unchecked.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulPracticeResult_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数



            

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulPracticeResult_has_result",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_result(IntPtr obj);

            /// <summary>
            /// Only an exact native 1 counts as present.
            /// </summary>
            public static bool has_result(IntPtr obj)
            {
                return _has_result(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulPracticeResult_set_result",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern void _set_result(IntPtr obj, Int32 val);

            /// <summary>
            /// Maps true to 1 and false to 0 for the Int32 native setter.
            /// </summary>
            public static void set_result(IntPtr obj, bool val)
            {
                _set_result(obj, val ? 1 : 0);
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulPracticeResult_get_result",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern Int32 _get_result(IntPtr obj);

            /// <summary>
            /// Checks for exactly 1, so any other native value, such as 2, gives false.
            /// </summary>
            public static bool get_result(IntPtr obj)
            {
                return _get_result(obj) == 1;
            }
        }
    }
}
