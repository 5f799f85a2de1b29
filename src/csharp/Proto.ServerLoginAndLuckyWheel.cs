/*
 * Exposes native message objects from the libproto library to C# as opaque IntPtr handles. Every
 * operation is a static extern call or a thin static wrapper around one. A caller gets a handle
 * from Create, fills it with set_ calls or Parse from a byte buffer, reads it with has_ and get_
 * calls or Serialize into a buffer, and passes it to Free when done; Clear and CopyFrom act on
 * handles that already exist. The empty constructors build objects that hold nothing, so the
 * handle passed in is the only state shared between calls. Integer fields cross as plain int or
 * uint, while string fields come back through a pointer, a length and a copy out of native memory.
 */
using System.Runtime.InteropServices;

public partial class Proto {
public partial class Login {
/// <summary>
/// Binds the Proto_Login_ServerLogin exports. Because the class is nested in Login, its create,
/// free, clear and copyfrom entry points also carry the Login part, unlike the classes declared
/// directly in Proto further down.
/// </summary>
public class ServerLogin {

        /// <summary>
        /// Builds an object with no fields. Every useful member is static and works on a handle
        /// from Create, so an instance of this class carries no message data.
        /// </summary>
        public ServerLogin() {
        }
        /// <summary>
        /// Returns a new native handle. Nothing managed owns it: there is no finalizer, SafeHandle
        /// or field here, so nothing in this class releases it and each handle has to reach Free
        /// explicitly.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Login_ServerLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        /// <summary>
        /// Counterpart of Create. It takes the raw IntPtr and returns nothing, so the managed side
        /// gets no signal about success.
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_Login_ServerLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Login_ServerLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        /// <summary>
        /// obj comes first and from second. The export is specific to ServerLogin, so both
        /// arguments have to be ServerLogin handles.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Login_ServerLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// buf is a raw pointer, so a managed byte[] has to be pinned (with a fixed statement or a
        /// GCHandle) or copied into unmanaged memory before the call. size gives the number of
        /// bytes readable there, and the int result comes straight back from native code unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// Same buffer rule as Parse: the caller allocates the memory at buf and size is its
        /// capacity in bytes. No check is made here on the native int result.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        /// <summary>
        /// Raw presence flag as a native int. Callers use the bool wrapper below.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_server_id", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_server_id(System.IntPtr obj);
        /// <summary>
        /// Converts the flag by testing for exactly 1. A native result of 1 gives true, while 0, 2
        /// or -1 all give false.
        /// </summary>
        public static bool has_server_id(System.IntPtr obj) {
                return _has_server_id(obj) == 1;
        }
        /// <summary>
        /// Passes the value as a 32-bit int with no range check on the managed side.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_server_id", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_server_id(System.IntPtr obj, int val);
        /// <summary>
        /// The returned int alone does not say whether the field is set. has_server_id answers
        /// that, and is the way to tell a stored 0 from an absent field.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_server_id", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_server_id(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_db_host", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_db_host(System.IntPtr obj);
        public static bool has_db_host(System.IntPtr obj) {
                return _has_db_host(obj) == 1;
        }
        /// <summary>
        /// The string is marshalled as UnmanagedType.LPWStr, a null-terminated UTF-16 buffer that
        /// exists for the duration of the call. For "abc" the native side receives six bytes of
        /// text plus a two-byte terminator.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_db_host", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_db_host(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        /// <summary>
        /// Returns a pointer into native memory and writes the byte count through len. The count,
        /// not a terminator, decides how much is read.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_db_host", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_db_host(System.IntPtr obj, ref int len);
        /// <summary>
        /// Reads the string in three steps: the native call yields a pointer and a length,
        /// Marshal.Copy moves exactly len bytes into a fresh managed array, and the array is
        /// decoded as UTF-8. Because the bytes are copied before decoding, the returned string does
        /// not depend on the native buffer once the method returns.
        /// </summary>
        public static string get_db_host(System.IntPtr obj) {
            // Starts at zero and is overwritten by the native call through ref. An empty array
            // decodes to an empty string, so a length of 0 yields "".
            var len = 0;
            var ptr = _get_db_host(obj, ref len);
            // Sized from the native count. A negative len would make this allocation throw
            // OverflowException before any copy happens.
            var chars = new byte[len];
            // Copies len bytes starting at ptr into chars from index 0. This is the only read of
            // the pointer, so it must stay valid until this line returns.
            Marshal.Copy(ptr, chars, 0, len);
            // Decodes bytes, not characters. A len of 3 holding one three-byte UTF-8 sequence
            // returns a string of Length 1, so len and the result's Length can differ.
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_db_port", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_db_port(System.IntPtr obj);
        public static bool has_db_port(System.IntPtr obj) {
                return _has_db_port(obj) == 1;
        }
        /// <summary>
        /// Ports travel as a signed 32-bit int, so every value from 0 to 65535 fits without loss.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_db_port", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_db_port(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_db_port", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_db_port(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_db_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_db_name(System.IntPtr obj);
        public static bool has_db_name(System.IntPtr obj) {
                return _has_db_name(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_db_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_db_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_db_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_db_name(System.IntPtr obj, ref int len);
        /// <summary>
        /// Same pointer, length, copy and decode path as get_db_host, for the db_name export.
        /// </summary>
        public static string get_db_name(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_db_name(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_db_user", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_db_user(System.IntPtr obj);
        public static bool has_db_user(System.IntPtr obj) {
                return _has_db_user(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_db_user", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_db_user(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_db_user", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_db_user(System.IntPtr obj, ref int len);
        public static string get_db_user(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_db_user(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_db_pasw(System.IntPtr obj);
        public static bool has_db_pasw(System.IntPtr obj) {
                return _has_db_pasw(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_db_pasw(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_db_pasw(System.IntPtr obj, ref int len);
        public static string get_db_pasw(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_db_pasw(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        /// <summary>
        /// The log_db_ fields repeat the db_ set of host, port, name, user and pasw through
        /// separate exports of their own.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_log_db_host", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_log_db_host(System.IntPtr obj);
        public static bool has_log_db_host(System.IntPtr obj) {
                return _has_log_db_host(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_log_db_host", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_log_db_host(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_log_db_host", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_log_db_host(System.IntPtr obj, ref int len);
        public static string get_log_db_host(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_log_db_host(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_log_db_port", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_log_db_port(System.IntPtr obj);
        public static bool has_log_db_port(System.IntPtr obj) {
                return _has_log_db_port(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_log_db_port", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_log_db_port(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_log_db_port", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_log_db_port(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_log_db_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_log_db_name(System.IntPtr obj);
        public static bool has_log_db_name(System.IntPtr obj) {
                return _has_log_db_name(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_log_db_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_log_db_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_log_db_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_log_db_name(System.IntPtr obj, ref int len);
        /// <summary>
        /// Uses the same three-step read as the other string getters. Each getter makes its own
        /// array, so two calls return two distinct strings.
        /// </summary>
        public static string get_log_db_name(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_log_db_name(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_log_db_user", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_log_db_user(System.IntPtr obj);
        public static bool has_log_db_user(System.IntPtr obj) {
                return _has_log_db_user(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_log_db_user", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_log_db_user(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_log_db_user", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_log_db_user(System.IntPtr obj, ref int len);
        public static string get_log_db_user(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_log_db_user(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_has_log_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_log_db_pasw(System.IntPtr obj);
        public static bool has_log_db_pasw(System.IntPtr obj) {
                return _has_log_db_pasw(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_set_log_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_log_db_pasw(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_Login_ServerLogin_get_log_db_pasw", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_log_db_pasw(System.IntPtr obj, ref int len);
        public static string get_log_db_pasw(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_log_db_pasw(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
}
}

/// <summary>
/// Declared directly in Proto, so its exports use Proto_LuckRedEnvelope without a Login part. It
/// has a uint time, int award_index, totalamount and round, and an award field that is read only as
/// a raw pointer.
/// </summary>
public class LuckRedEnvelope {

        public LuckRedEnvelope() {
        }
        /// <summary>
        /// Handles from every class here are plain IntPtr, so the compiler cannot stop a
        /// LuckRedEnvelope handle from being passed to a ServerLogin export. Each handle has to go
        /// only to members of the class that created it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_LuckRedEnvelope", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_LuckRedEnvelope", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_LuckRedEnvelope", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_LuckRedEnvelope", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// Same pinned or unmanaged buffer rule as ServerLogin.Parse, bound to the LuckRedEnvelope
        /// export.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_has_time", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_time(System.IntPtr obj);
        public static bool has_time(System.IntPtr obj) {
                return _has_time(obj) == 1;
        }
        /// <summary>
        /// time is the only uint field in these bindings. Because it crosses as unsigned 32-bit, a
        /// value such as 3000000000 reads back intact rather than as a negative int.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_set_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_time(System.IntPtr obj, uint val);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_get_time", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint get_time(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_has_award_index", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_award_index(System.IntPtr obj);
        public static bool has_award_index(System.IntPtr obj) {
                return _has_award_index(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_set_award_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_award_index(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_get_award_index", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_award_index(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_has_totalamount", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_totalamount(System.IntPtr obj);
        public static bool has_totalamount(System.IntPtr obj) {
                return _has_totalamount(obj) == 1;
        }
        /// <summary>
        /// totalamount is a signed int, so amounts up to 2147483647 pass through unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_set_totalamount", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_totalamount(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_get_totalamount", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_totalamount(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_has_round", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_round(System.IntPtr obj);
        public static bool has_round(System.IntPtr obj) {
                return _has_round(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_set_round", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_round(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_get_round", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_round(System.IntPtr obj);
        /// <summary>
        /// The class declares has_award and get_award but no setter for award.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_has_award", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_award(System.IntPtr obj);
        public static bool has_award(System.IntPtr obj) {
                return _has_award(obj) == 1;
        }
        /// <summary>
        /// Returns the native pointer as it is, with no copy and no wrapper type. It does not come
        /// from Create, and nothing in this class frees it.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckRedEnvelope_get_award", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_award(System.IntPtr obj);
}

/// <summary>
/// Binds two int fields, score and begin_tick, with the same handle lifecycle of Create, Parse or
/// setters, reads, and Free as the other classes.
/// </summary>
public class LuckyWheelData {

        public LuckyWheelData() {
        }
        [DllImport("libproto", EntryPoint = "create_Proto_LuckyWheelData", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_LuckyWheelData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_LuckyWheelData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_LuckyWheelData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        /// <summary>
        /// Same buffer rule as the other Parse bindings. The handle must come from this class's
        /// Create.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_has_score", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_score(System.IntPtr obj);
        public static bool has_score(System.IntPtr obj) {
                return _has_score(obj) == 1;
        }
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_set_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_score(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_get_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_score(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_has_begin_tick", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_begin_tick(System.IntPtr obj);
        public static bool has_begin_tick(System.IntPtr obj) {
                return _has_begin_tick(obj) == 1;
        }
        /// <summary>
        /// begin_tick is a signed 32-bit int here, so a tick value past int.MaxValue (2147483647)
        /// cannot be passed in through this setter.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_set_begin_tick", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_begin_tick(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelData_get_begin_tick", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_begin_tick(System.IntPtr obj);
}

/// <summary>
/// Pairs an int player_sn and an int score with a string name. Its score accessors bind
/// Proto_LuckyWheelRankInfo exports, separate from LuckyWheelData's score despite sharing the C#
/// names.
/// </summary>
public class LuckyWheelRankInfo {

        public LuckyWheelRankInfo() {
        }
        [DllImport("libproto", EntryPoint = "create_Proto_LuckyWheelRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_LuckyWheelRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_LuckyWheelRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_LuckyWheelRankInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_player_sn(System.IntPtr obj);
        public static bool has_player_sn(System.IntPtr obj) {
                return _has_player_sn(obj) == 1;
        }
        /// <summary>
        /// player_sn is set and read as a plain signed int, with nothing here that checks for
        /// uniqueness or range.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_player_sn(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_player_sn(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_has_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_name(System.IntPtr obj);
        public static bool has_name(System.IntPtr obj) {
                return _has_name(obj) == 1;
        }
        /// <summary>
        /// Uses the same UTF-16 LPWStr marshalling as the ServerLogin string setters.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_get_name", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);
        /// <summary>
        /// Follows the same pointer, length, copy and UTF-8 decode path as the ServerLogin getters.
        /// A name stored as 6 bytes made of two three-byte characters returns a string of Length 2.
        /// </summary>
        public static string get_name(System.IntPtr obj) {
            var len = 0;
            var ptr = _get_name(obj, ref len);
            var chars = new byte[len];
            Marshal.Copy(ptr, chars, 0, len);
            return System.Text.Encoding.UTF8.GetString(chars);
        }
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_has_score", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_score(System.IntPtr obj);
        public static bool has_score(System.IntPtr obj) {
                return _has_score(obj) == 1;
        }
        /// <summary>
        /// Writes the rank score through its own export, so a LuckyWheelData handle must not be
        /// passed here even though both classes have set_score.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_set_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_score(System.IntPtr obj, int val);
        [DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankInfo_get_score", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_score(System.IntPtr obj);
}
}
