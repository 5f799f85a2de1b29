/*
 * Wraps the native skill-operation message behind static P/Invoke calls on an IntPtr handle.
 * Create supplies the handle, Parse and Serialize move it to and from a byte buffer, and Free is
 * given it last. An Action value picks which operation is meant. soul_index, soul_prop and
 * soul_ref carry Int32 details alongside it. Each field has a has_ test that only accepts a native
 * 1, plus a setter and getter that forward straight to native code. The class holds no state of
 * its own.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //技能操作
        public class SoulOperation
        {
            /// <summary>
            /// The returned IntPtr is the only link to the native message. Pass it to every call
            /// below and to Free at the end.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_SoulOperation",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_SoulOperation",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_SoulOperation",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_SoulOperation",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// buf must cover at least size bytes of unmanaged memory. The int result is returned
            /// unchanged from native code.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数



            
            public enum Action : int
            {
                /// <summary>
                /// The enum is declared with base type int, so these numbers are exactly what
                /// crosses the native boundary. Reordering or renumbering members changes the
                /// operation the other side sees.
                /// </summary>
                TurnSoul = 0,
                Upgrade = 1,
                Rise = 2,
                Seal = 3,
                Obtain = 4,
                Practice = 5,
                /// <summary>
                /// Evolution is the highest defined value. A native number above 6 still arrives as
                /// an Action, just without a named member.
                /// </summary>
                Evolution = 6,
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_has_action",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_action(IntPtr obj);

            /// <summary>
            /// True only for a native answer of exactly 1.
            /// </summary>
            public static bool has_action(IntPtr obj)
            {
                return _has_action(obj) == 1;
            }

            /// <summary>
            /// Takes the enum itself and marshals it as a 32-bit int. For example, Action.Rise goes
            /// out as 2.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_set_action",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_action(IntPtr obj, SoulOperation.Action val);

            /// <summary>
            /// The native int is cast straight to Action, so unknown numbers pass through as
            /// unnamed Action values rather than failing.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_get_action",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Action get_action(IntPtr obj);


            // 核心下标
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_has_soul_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_soul_index(IntPtr obj);

            /// <summary>
            /// True only when native code answers exactly 1.
            /// </summary>
            public static bool has_soul_index(IntPtr obj)
            {
                return _has_soul_index(obj) == 1;
            }

            /// <summary>
            /// The index is forwarded with no bounds check here.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_set_soul_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_soul_index(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_get_soul_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_soul_index(IntPtr obj);
            
            // 行为要素
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_has_soul_prop",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_soul_prop(IntPtr obj);

            /// <summary>
            /// True only when native code answers exactly 1.
            /// </summary>
            public static bool has_soul_prop(IntPtr obj)
            {
                return _has_soul_prop(obj) == 1;
            }

            /// <summary>
            /// Sent as a plain Int32, with no link checked here to the chosen Action.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_set_soul_prop",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_soul_prop(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_get_soul_prop",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_soul_prop(IntPtr obj);
            
            // 操作引用
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_has_soul_ref",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_soul_ref(IntPtr obj);

            /// <summary>
            /// True only when native code answers exactly 1.
            /// </summary>
            public static bool has_soul_ref(IntPtr obj)
            {
                return _has_soul_ref(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_set_soul_ref",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_soul_ref(IntPtr obj, Int32 val);

            /// <summary>
            /// As with the other getters, this value alone cannot show whether soul_ref was set.
            /// Use has_soul_ref for that.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SoulOperation_get_soul_ref",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_soul_ref(IntPtr obj);
        }
    }
}
