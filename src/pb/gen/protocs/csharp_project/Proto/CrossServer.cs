/*
 * Binds native libproto functions for two cross-server messages, Normal and Server, so managed
 * code can work on native message objects through pointer handles. Create returns the handle, and
 * every other call takes it as its first argument until Free releases it. Fields are written with
 * set_ calls and read with get_ calls. Each has_ wrapper turns the native int flag into a bool.
 * The ip field is the one string: set_ip hands over a UTF-16 wide string, and get_ip reads back a
 * byte pointer and length and decodes them as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public partial class CrossServer
    {
        /// <summary>
        /// Wraps a message with one int32 field, param. All members are static and act only on the
        /// handle passed in, so the class holds no state of its own.
        /// </summary>
        public class Normal
        {
            /// <summary>
            /// Cdecl matches the exported C symbol. The pointer returned here is the handle that
            /// Clear, CopyFrom, Parse, Serialize and the field accessors all take.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_CrossServer_Normal", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_CrossServer_Normal", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_CrossServer_Normal", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_CrossServer_Normal", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            /// <summary>
            /// buf is a raw pointer, so a managed byte array must be pinned, or its bytes placed in
            /// unmanaged memory, for the duration of the call. size is passed along unchanged, and
            /// the int result comes straight back from native code for the caller to interpret.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Normal_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Normal_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Normal_has_param", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_param(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Normal_set_param", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_param(System.IntPtr obj, System.Int32 val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Normal_get_param", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.Int32 get_param(System.IntPtr obj);
        
            /// <summary>
            /// Only a native result of exactly 1 counts as set, so 0 or any other value yields
            /// false.
            /// </summary>
            public static bool has_param(System.IntPtr obj)
            {
                return _has_param(obj) == 1;
            }
        }
        /// <summary>
        /// Wraps a message with id, ip and port fields, using the same handle-based static calls as
        /// Normal.
        /// </summary>
        public class Server
        {
            [DllImport("libproto", EntryPoint = "create_Proto_CrossServer_Server", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_CrossServer_Server", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_CrossServer_Server", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_CrossServer_Server", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_has_id", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_id(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_set_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_id(System.IntPtr obj, System.Int32 val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_get_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.Int32 get_id(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_has_ip", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_ip(System.IntPtr obj);
            /// <summary>
            /// The string is marshalled as a null-terminated UTF-16 wide string, yet get_ip decodes
            /// UTF-8, so the text crosses the boundary in two encodings.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_set_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_ip(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] System.String str);
            /// <summary>
            /// Returns a pointer to the field's bytes and writes their count into len. The bytes
            /// are not copied here; get_ip does that.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_get_ip", CallingConvention = CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_ip(System.IntPtr obj, ref int len);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_has_port", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_port(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_set_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_port(System.IntPtr obj, System.Int32 val);
            [DllImport("libproto", EntryPoint = "Proto_CrossServer_Server_get_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.Int32 get_port(System.IntPtr obj);
        
            public static bool has_id(System.IntPtr obj)
            {
                return _has_id(obj) == 1;
            }
            public static bool has_ip(System.IntPtr obj)
            {
                return _has_ip(obj) == 1;
            }
            /// <summary>
            /// Copies the bytes out of native memory before decoding, so the returned string no
            /// longer depends on the native buffer. For example, len 3 over the bytes of "abc"
            /// yields "abc".
            /// </summary>
            public static string get_ip(System.IntPtr obj)
            {
                // Starts at 0 and is overwritten by the native call. A negative count would make
                // the array allocation throw OverflowException.
                int len = 0;
                System.IntPtr bufs = _get_ip(obj, ref len);
                byte[] buf = new byte[len];
                System.Runtime.InteropServices.Marshal.Copy(bufs, buf, 0, len);
                // Every one of the len bytes is decoded, including any zero byte, so nothing stops
                // the text early.
                return System.Text.Encoding.UTF8.GetString(buf);
            }
            public static bool has_port(System.IntPtr obj)
            {
                return _has_port(obj) == 1;
            }
        }
    }
}
