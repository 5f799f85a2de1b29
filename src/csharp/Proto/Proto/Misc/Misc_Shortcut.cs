/*
 * Wraps the native shortcut message behind static P/Invoke calls on an IntPtr handle. Create
 * supplies the handle, Parse and Serialize move it to and from a byte buffer, and Free is given it
 * last. It carries an index, a kind held in the nested Type enum, and an id. Setters send raw
 * Int32 values to native code, while get_type hands the native integer back typed as Type. The
 * class holds no state of its own.
 */
using UnityEngine;
using System;
using Model;

public partial class Proto
{
    public partial class Misc
    {
        //快捷方式
        public class Shortcut
        {
            // 快捷方式的类型 (MainPlayer.ShortcutSetSkill 发 0, ShortcutSetItem 发 1)
            public enum Type
            {
                /// <summary>
                /// Only the numbers cross into native code, not the names, so renumbering these
                /// members changes what set_type sends and how get_type reads the answer.
                /// </summary>
                Skill = 0,
                Item = 1,
            }
            /// <summary>
            /// Every call below needs the handle this returns, and the same handle goes to Free at
            /// the end.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "create_Proto_Misc_Shortcut",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "free_Proto_Misc_Shortcut",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "clear_Proto_Misc_Shortcut",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "copyfrom_Proto_Misc_Shortcut",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);
            //增加成员函数声明
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_parse_from_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// buf must point to at least size bytes of unmanaged memory. The int result from
            /// native code is passed back unchecked.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_serialize_to_buf",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            
            //增加成员包装函数



            // 快捷方式下标
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_has_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_index(IntPtr obj);

            /// <summary>
            /// Only a native answer of exactly 1 counts as present.
            /// </summary>
            public static bool has_index(IntPtr obj)
            {
                return _has_index(obj) == 1;
            }

            /// <summary>
            /// No range check is made here; the index reaches native code as given.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_set_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_index(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_get_index",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_index(IntPtr obj);
            
            // 快捷方式位置
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_has_type",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_type(IntPtr obj);

            /// <summary>
            /// Only a native answer of exactly 1 counts as present.
            /// </summary>
            public static bool has_type(IntPtr obj)
            {
                return _has_type(obj) == 1;
            }

            /// <summary>
            /// Takes a raw Int32, so callers pass (int)Type.Skill or (int)Type.Item. Any other
            /// number is sent unchanged.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_set_type",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj, Int32 val);

            /// <summary>
            /// The native Int32 result is marshalled straight into the Type enum. A native 5
            /// arrives as (Type)5, not as an error, so switches on it need a default branch.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_get_type",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Type get_type(IntPtr obj);
            
            // 快捷ID
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_has_id",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            static extern int _has_id(IntPtr obj);

            /// <summary>
            /// Only a native answer of exactly 1 counts as present.
            /// </summary>
            public static bool has_id(IntPtr obj)
            {
                return _has_id(obj) == 1;
            }

            /// <summary>
            /// The id is forwarded as given. Nothing here ties it to the kind set by set_type.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_set_id",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_id(IntPtr obj, Int32 val);

            [System.Runtime.InteropServices.DllImport("libproto",EntryPoint = "Proto_Misc_Shortcut_get_id",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern Int32 get_id(IntPtr obj);
        }
    }
}
