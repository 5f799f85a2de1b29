/*
 * Exposes the native deploy-card message to C# as static P/Invoke calls, each taking an IntPtr
 * handle into the native libproto library. Create supplies the handle and every other call takes
 * it. Parse fills the handle from a byte buffer, Serialize writes it back out, and Clear and
 * CopyFrom act on it in place. Each field (pos, bind_soul, level, spirit, onekey) has a has_ test,
 * a setter and a getter that forward straight to native code. The class keeps no fields, so the
 * caller alone holds the handle and must pass the same one to Free once its last field call is
 * done.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //配卡
        public class SetDeploy
        {
            /// <summary>
            /// Cdecl has to match how the native export was built. With no arguments, the returned
            /// IntPtr is the only route from C# to the native object, so a handle that is dropped
            /// without Free can no longer be reached.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_SetDeploy",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            /// <summary>
            /// Pass the exact handle that Create returned, and make this the last call for that
            /// handle, after every getter and setter that uses it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_SetDeploy",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Acts on the handle it is given rather than returning a new one, so one handle can be
            /// reused for several messages in a row.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_SetDeploy",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// Argument order is target then source: obj receives what from holds. Swapping the two
            /// would write into the handle meant to be read.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_SetDeploy",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// Parse (above) and Serialize both take a raw pointer plus a byte count, so buf must
            /// cover at least size bytes of unmanaged memory, for example from
            /// Marshal.AllocHGlobal. The int each returns comes back from native code unchanged,
            /// and nothing here checks it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数



            // 卡片位置
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_has_pos",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_pos(IntPtr obj);

            /// <summary>
            /// The native test answers with an int, and only exactly 1 counts as present. A native
            /// 0, 2 or -1 all give false here.
            /// </summary>
            public static bool has_pos(IntPtr obj)
            {
                return _has_pos(obj) == 1;
            }

            /// <summary>
            /// The Int32 goes to native code as given, with no range check here, so negative
            /// positions pass through too.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_set_pos",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_pos(IntPtr obj, Int32 val);

            /// <summary>
            /// The getter alone cannot tell an unset pos from one that was set. Call has_pos first
            /// wherever that difference matters.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_get_pos",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_pos(IntPtr obj);

            // 装配目标
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_has_bind_soul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_bind_soul(IntPtr obj);

            /// <summary>
            /// Same exact-1 rule as has_pos: any other native answer reads as absent.
            /// </summary>
            public static bool has_bind_soul(IntPtr obj)
            {
                return _has_bind_soul(obj) == 1;
            }

            /// <summary>
            /// bind_soul is sent as a plain Int32, with no check here against any list of valid
            /// targets.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_set_bind_soul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_bind_soul(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_get_bind_soul",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_bind_soul(IntPtr obj);

            // 卡片等级
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_has_level",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_level(IntPtr obj);

            /// <summary>
            /// Presence test for level. Only a native 1 gives true.
            /// </summary>
            public static bool has_level(IntPtr obj)
            {
                return _has_level(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_set_level",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_get_level",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_level(IntPtr obj);

            //卡片精灵
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_has_spirit",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_spirit(IntPtr obj);

            /// <summary>
            /// Presence test for spirit. Only a native 1 gives true.
            /// </summary>
            public static bool has_spirit(IntPtr obj)
            {
                return _has_spirit(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_set_spirit",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_spirit(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_get_spirit",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_spirit(IntPtr obj);

            // 是否一件替换成功
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_has_onekey",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_onekey(IntPtr obj);

            public static bool has_onekey(IntPtr obj)
            {
                return _has_onekey(obj) == 1;
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_set_onekey",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern void _set_onekey(IntPtr obj, Int32 val);

            /// <summary>
            /// The native setter takes an Int32, so the bool is mapped here: true sends 1 and false
            /// sends 0.
            /// </summary>
            public static void set_onekey(IntPtr obj, bool val)
            {
                _set_onekey(obj, val ? 1 : 0);
            }

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_SetDeploy_get_onekey",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern Int32 _get_onekey(IntPtr obj);

            /// <summary>
            /// Only a native 1 reads as true. A native 2, for example, would read as false, unlike
            /// a C-style nonzero test.
            /// </summary>
            public static bool get_onekey(IntPtr obj)
            {
                return _get_onekey(obj) == 1;
            }
        }
    }
}
