/*
 * Declares managed bindings for a native message library. Each nested class is a set of static
 * P/Invoke entry points into libproto that act on an opaque native object passed around as an
 * IntPtr. A caller gets a handle from Create, fills or reads it through set_, add_, get_ and has_
 * calls or Parse, turns it into bytes with Serialize, and passes it to Free. No managed field
 * holds state, so all message data stays on the native side. String getters copy a native byte
 * range and decode it as UTF-8, and has_ wrappers turn the native int result into a bool.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    /// <summary>
    /// Bindings for a message with one int field, amount, and an indexed string field, token. Every
    /// member is static and takes the native handle as obj, so an Amount instance is never needed.
    /// </summary>
    public class Amount
    {

        /// <summary>
        /// The runtime resolves "libproto" to the platform's file name on first call and throws
        /// DllNotFoundException if it cannot load it. Cdecl has to match how the native exports
        /// were built, or the stack is left unbalanced after each call. The returned pointer is the
        /// handle every other member takes as obj.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        /// <summary>
        /// Pairs with Create. Nothing on the managed side tracks whether a handle is still live, so
        /// a handle passed here must not reach any other member afterwards.
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_Amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        /// <summary>
        /// Takes the same handle as Free but is not declared as releasing it. Since the class has
        /// no managed fields, nothing needs resetting alongside this call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_Amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        /// <summary>
        /// Destination comes first and source second. Both are IntPtr, so swapping them still
        /// compiles and silently copies the wrong way.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);


        /// <summary>
        /// buf is a raw unmanaged pointer, so a managed byte[] must be pinned (with fixed or
        /// GCHandle) or copied into Marshal.AllocHGlobal memory for the whole call. size is the
        /// byte count available at buf, and the int result is returned unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Follows the same buffer rule as Parse. The int result is passed through untouched, so
        /// callers have to inspect it rather than assume the buffer was written.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Returns the raw presence flag and stays private. has_amount below converts it to bool.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_has_amount", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_amount(IntPtr obj);

        /// <summary>
        /// val crosses the boundary as a 32-bit int in both directions, so no widening or
        /// truncation happens here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_set_amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_amount(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_Amount_get_amount", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_amount(IntPtr obj);

        /// <summary>
        /// The managed name reverses the export name (size_token becomes token_size). The result is
        /// the native count of token entries.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_size_token", CallingConvention = CallingConvention.Cdecl)]
        public static extern int token_size(IntPtr obj);

        /// <summary>
        /// LPWStr marshals str as a null-terminated UTF-16 buffer that lives only for the duration
        /// of the call, and a null str arrives as a null pointer.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_add_token", CallingConvention = CallingConvention.Cdecl)]
        public static extern void add_token(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// The native side writes the byte length back through len. index is forwarded as given.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Amount_get_token", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_token(
            IntPtr obj,
            ref int len,
            int index);

        /// <summary>
        /// Only a native result of exactly 1 yields true. A result of 0, -1, 2 or any other value
        /// yields false.
        /// </summary>
        public static bool has_amount(IntPtr obj)
        {
            return _has_amount(obj) == 1;
        }

        /// <summary>
        /// Gets a pointer and byte length from native code, copies exactly those bytes into a
        /// managed array and decodes them as UTF-8. The returned string therefore no longer depends
        /// on native memory. The length counts bytes, not characters: a token "é" reported with
        /// length 2 comes back as a 1-character string.
        /// </summary>
        public static string get_token(IntPtr obj, int index)
        {
            // Starts at 0 so that, if the native call leaves it untouched, the array and copy
            // below are zero-length and the decoded result is "".
            int size = 0;
            // index is not checked against token_size on this side. Any range rule is left to the
            // native function.
            IntPtr ptr = _get_token(obj, ref size, index);
            byte[] buf = new byte[size];
            // Reads exactly size bytes from ptr and looks for no terminator, so an embedded zero
            // byte ends up in the string as '\0'.
            Marshal.Copy(ptr, buf, 0, size);
            // Encoding.UTF8 replaces malformed byte sequences with U+FFFD instead of throwing, so
            // bad native data still produces a string.
            return Encoding.UTF8.GetString(buf);
        }
    }

    /// <summary>
    /// Bindings for a message made only of single string fields, fifteen in all, from appkey
    /// through ip. Each field follows the same shape: a private native presence test, a public
    /// setter, a private native getter, and public has_/get_ wrappers further down that convert the
    /// results.
    /// </summary>
    public class AppInfo
    {

        /// <summary>
        /// Handles of every message class are plain IntPtr. Passing an Amount or BagItem handle to
        /// an AppInfo member compiles fine, but the native function then receives an object of
        /// another type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_AppInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_AppInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_AppInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_AppInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);


        /// <summary>
        /// Needs the same pinned or unmanaged buffer as Amount.Parse. The result is returned
        /// without interpretation.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_appkey", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_appkey(IntPtr obj);

        /// <summary>
        /// The setter sends UTF-16 through LPWStr, while get_appkey reads the value back as UTF-8
        /// bytes with a native-reported length.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_appkey", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_appkey(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// The getter takes no index because the field holds a single value. len is written by the
        /// native side.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_appkey", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_appkey(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_imei", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_imei(IntPtr obj);

        /// <summary>
        /// Same setter shape as set_appkey: a null-terminated UTF-16 copy that is valid only during
        /// the call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_imei", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_imei(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_imei", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_imei(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_os", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_os(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_os", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_os(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_os", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_os(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_os_version", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_os_version(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_os_version", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_os_version(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// Like every string getter here, it returns a pointer into native-owned memory. The public
        /// get_os_version copies from it straight away.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_os_version", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_os_version(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_product", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_product(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_product", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_product(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_product", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_product(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_brand", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_brand(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_brand", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_brand(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_brand", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_brand(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_cpu", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_cpu(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_cpu", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_cpu(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_cpu", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_cpu(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_resolution", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_resolution(IntPtr obj);

        /// <summary>
        /// resolution is carried as a string rather than as numbers, so any width and height split
        /// is up to the caller.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_resolution", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_resolution(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_resolution", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_resolution(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_memory", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_memory(IntPtr obj);

        /// <summary>
        /// memory is a string field too, not an int like Amount's amount, so the caller handles any
        /// numeric parsing.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_memory", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_memory(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_memory", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_memory(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_imsi", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_imsi(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_imsi", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_imsi(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_imsi", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_imsi(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_carrier", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_carrier(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_carrier", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_carrier(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_carrier", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_carrier(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_network", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_network(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_network", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_network(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_network", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_network(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_adid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_adid(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_adid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_adid(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_adid", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_adid(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_charge_channel", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_charge_channel(IntPtr obj);

        /// <summary>
        /// The field name contains an underscore, and the entry point keeps it unchanged:
        /// Proto_AppInfo_set_charge_channel.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_charge_channel", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_charge_channel(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_charge_channel", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_charge_channel(
            IntPtr obj,
            ref int len);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_has_ip", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_ip(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_AppInfo_set_ip", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_ip(
            IntPtr obj,
            [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// Last raw getter in AppInfo. Its output goes through the same copy-and-decode step in
        /// get_ip.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_AppInfo_get_ip", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr _get_ip(
            IntPtr obj,
            ref int len);

        /// <summary>
        /// Maps the native flag to bool, where only 1 means true. The same rule applies to every
        /// has_ wrapper in AppInfo.
        /// </summary>
        public static bool has_appkey(IntPtr obj)
        {
            return _has_appkey(obj) == 1;
        }

        /// <summary>
        /// Copies size bytes from the native pointer and decodes them as UTF-8. For example, a
        /// reported length of 8 over the bytes of "abcd1234" yields an 8-character string.
        /// </summary>
        public static string get_appkey(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_appkey(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        /// <summary>
        /// Call has_imei before get_imei when an unset field must be told apart from an empty one,
        /// because get_imei alone returns whatever length the native side reports.
        /// </summary>
        public static bool has_imei(IntPtr obj)
        {
            return _has_imei(obj) == 1;
        }

        /// <summary>
        /// Same copy-and-decode steps as get_appkey. A native length of 0 gives "" rather than
        /// null.
        /// </summary>
        public static string get_imei(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_imei(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_os(IntPtr obj)
        {
            return _has_os(obj) == 1;
        }

        /// <summary>
        /// size is overwritten by the native call through ref. Its starting 0 only matters if the
        /// call leaves it alone.
        /// </summary>
        public static string get_os(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_os(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_os_version(IntPtr obj)
        {
            return _has_os_version(obj) == 1;
        }

        /// <summary>
        /// A three-byte UTF-8 character such as "€" counts 3 toward size but only 1 toward the
        /// returned string's Length.
        /// </summary>
        public static string get_os_version(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_os_version(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_product(IntPtr obj)
        {
            return _has_product(obj) == 1;
        }

        public static string get_product(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_product(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_brand(IntPtr obj)
        {
            return _has_brand(obj) == 1;
        }

        /// <summary>
        /// Malformed bytes are decoded as U+FFFD, so get_brand does not throw on them.
        /// </summary>
        public static string get_brand(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_brand(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_cpu(IntPtr obj)
        {
            return _has_cpu(obj) == 1;
        }

        public static string get_cpu(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_cpu(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_resolution(IntPtr obj)
        {
            return _has_resolution(obj) == 1;
        }

        /// <summary>
        /// The string is built from a managed copy, so it stays valid after Free is called on obj.
        /// </summary>
        public static string get_resolution(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_resolution(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_memory(IntPtr obj)
        {
            return _has_memory(obj) == 1;
        }

        /// <summary>
        /// Returns the stored text as is. No numeric conversion happens here despite the field
        /// name.
        /// </summary>
        public static string get_memory(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_memory(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_imsi(IntPtr obj)
        {
            return _has_imsi(obj) == 1;
        }

        public static string get_imsi(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_imsi(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_carrier(IntPtr obj)
        {
            return _has_carrier(obj) == 1;
        }

        /// <summary>
        /// Reads size bytes with no terminator search, so an embedded zero byte is kept in the
        /// result.
        /// </summary>
        public static string get_carrier(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_carrier(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_network(IntPtr obj)
        {
            return _has_network(obj) == 1;
        }

        public static string get_network(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_network(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_adid(IntPtr obj)
        {
            return _has_adid(obj) == 1;
        }

        public static string get_adid(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_adid(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_charge_channel(IntPtr obj)
        {
            return _has_charge_channel(obj) == 1;
        }

        /// <summary>
        /// Same pattern as the other getters. Only the native entry point differs.
        /// </summary>
        public static string get_charge_channel(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_charge_channel(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }

        public static bool has_ip(IntPtr obj)
        {
            return _has_ip(obj) == 1;
        }

        /// <summary>
        /// The final getter, identical in shape to get_appkey, decoding size bytes as UTF-8.
        /// </summary>
        public static string get_ip(IntPtr obj)
        {
            int size = 0;
            IntPtr ptr = _get_ip(obj, ref size);
            byte[] buf = new byte[size];
            Marshal.Copy(ptr, buf, 0, size);
            return Encoding.UTF8.GetString(buf);
        }
    }

    /// <summary>
    /// Bindings for a message with two int fields, index and count. There are no string fields, so
    /// every value crosses the boundary directly without byte copying.
    /// </summary>
    public class BagItem
    {

        [DllImport("libproto", EntryPoint = "create_Proto_BagItem", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_BagItem", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_BagItem", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_BagItem", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);


        /// <summary>
        /// Uses the same buffer rules as the other Parse bindings.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BagItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_BagItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_BagItem_has_index", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_index(IntPtr obj);

        /// <summary>
        /// Sets the field named index. It is unrelated to the index parameter used by the indexed
        /// getters elsewhere in this file.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BagItem_set_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_index(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_BagItem_get_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_index(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_BagItem_has_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_count(IntPtr obj);

        /// <summary>
        /// This count is a single int field, unlike BlessTempleData's indexed count.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BagItem_set_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_count(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_BagItem_get_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_count(IntPtr obj);

        /// <summary>
        /// Only an exact native result of 1 gives true.
        /// </summary>
        public static bool has_index(IntPtr obj)
        {
            return _has_index(obj) == 1;
        }

        /// <summary>
        /// The same bool conversion as has_index, applied to the count field.
        /// </summary>
        public static bool has_count(IntPtr obj)
        {
            return _has_count(obj) == 1;
        }
    }

    /// <summary>
    /// Bindings for a message holding an indexed list of ints named count. It has no has_ test,
    /// only size, append and indexed read.
    /// </summary>
    public class BlessTempleData
    {

        [DllImport("libproto", EntryPoint = "create_Proto_BlessTempleData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_BlessTempleData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_BlessTempleData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_BlessTempleData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);


        [DllImport("libproto", EntryPoint = "Proto_BlessTempleData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_BlessTempleData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// Returns the number of stored count values as reported by native code. The export is
        /// size_count and the managed name is count_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BlessTempleData_size_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int count_size(IntPtr obj);

        /// <summary>
        /// Passes val as a 32-bit int to the native append function.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BlessTempleData_add_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void add_count(IntPtr obj, int val);

        /// <summary>
        /// index is forwarded unchecked. Reading values in order means calling this with index from
        /// 0 up to one less than count_size's result.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_BlessTempleData_get_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_count(IntPtr obj, int index);
    }
}
