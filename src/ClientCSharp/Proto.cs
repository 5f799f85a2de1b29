/*
 * Exposes a native protocol-message library to C# as static P/Invoke functions, grouped by message
 * type into nested partial classes. Every message lives in native memory and is reached only
 * through an IntPtr handle. Create returns the handle, every other function takes it as obj, and
 * Free is its paired release call. A typical round trip is Create, then set_ calls or Parse from a
 * byte buffer, then get_ calls or Serialize into a buffer, then Free. No state is held on the
 * managed side: the wrappers only forward calls, turn the native has_ flag into a bool, and copy
 * native string bytes into managed strings.
 */
using System;
using System.Text;             
using System.Runtime.InteropServices;        


public partial class Proto 
{
    public partial class PlayerChat 
    {
        public partial class SetChannelMask 
        {
            /// <summary>
            /// Returns a new native handle that the caller owns. Nothing on the managed side
            /// releases it, so each handle needs one Free. The runtime resolves the library on the
            /// first call into it, so a missing library surfaces there as DllNotFoundException and
            /// a mistyped EntryPoint as EntryPointNotFoundException.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_PlayerChat_SetChannelMask", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            /// <summary>
            /// Takes a handle from this class's Create. No call in this file checks obj, so the
            /// handle must not be used again after this call.
            /// </summary>
            [DllImport("libproto", EntryPoint = "free_Proto_PlayerChat_SetChannelMask", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            /// <summary>
            /// Works on the handle in place and leaves it valid, so the same handle can be refilled
            /// or reparsed without another Create and Free pair.
            /// </summary>
            [DllImport("libproto", EntryPoint = "clear_Proto_PlayerChat_SetChannelMask", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            /// <summary>
            /// The destination comes first: obj receives the contents of from. Both are raw handles
            /// passed straight through.
            /// </summary>
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_PlayerChat_SetChannelMask", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);

            /// <summary>
            /// Reads size bytes starting at buf into obj. buf is an unmanaged pointer, so a managed
            /// byte[] has to be pinned, for example with fixed or GCHandle, or copied into
            /// Marshal.AllocHGlobal memory for the length of the call. The int result comes
            /// straight from native code and is not interpreted here.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SetChannelMask_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size); 
            /// <summary>
            /// Writes obj into the memory at buf, with size giving the room available in bytes; the
            /// same pinning rule as Parse applies. The returned int is passed back unchanged, so
            /// its meaning is set on the native side.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SetChannelMask_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size); 
            //field channel
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SetChannelMask_has_channel", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_channel(System.IntPtr obj);
            /// <summary>
            /// Converts the native int flag to bool by testing for exactly 1, so any other value,
            /// including nonzero ones such as 2 or -1, reads as false. Every has_ wrapper in this
            /// file uses this same test.
            /// </summary>
            public static bool has_channel(System.IntPtr obj){return _has_channel(obj)==1;}
            /// <summary>
            /// The value crosses as a 32-bit int passed by value, with no range check in the
            /// wrapper.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SetChannelMask_set_channel", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_channel(System.IntPtr obj,int val);
            /// <summary>
            /// Returns the stored int as is. This getter alone cannot tell an unset field from a
            /// set one, so call has_channel first when that difference matters.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SetChannelMask_get_channel", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_channel(System.IntPtr obj);
        }
        public partial class SystemChat 
        {
            /// <summary>
            /// Follows the same handle lifetime as SetChannelMask, but its handles are separate and
            /// are not interchangeable with those of other message types.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_PlayerChat_SystemChat", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_PlayerChat_SystemChat", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_PlayerChat_SystemChat", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_PlayerChat_SystemChat", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size); 
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size); 
            //field code
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_has_code", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_code(System.IntPtr obj);
            /// <summary>
            /// Uses the same exactly-1 test as has_channel.
            /// </summary>
            public static bool has_code(System.IntPtr obj){return _has_code(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_set_code", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_code(System.IntPtr obj,int val);
            /// <summary>
            /// Like get_channel, returns the raw int whether or not has_code reports the field
            /// present.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_get_code", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_code(System.IntPtr obj);
            //field content
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_has_content", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_content(System.IntPtr obj);
            public static bool has_content(System.IntPtr obj){return _has_content(obj)==1;}
            /// <summary>
            /// The string is marshalled as a null-terminated UTF-16 pointer (LPWStr) that the
            /// marshaller keeps valid only for the duration of the call. A null string is passed as
            /// a null pointer.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_set_content", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_content(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
            /// <summary>
            /// Private on purpose: native code returns a pointer to the text bytes and writes their
            /// count into len through the ref parameter, and get_content turns that pair into a
            /// string.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_PlayerChat_SystemChat_get_content", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_content(System.IntPtr obj, ref int len);
            /// <summary>
            /// Starts len at 0 and lets native code set it. It then copies exactly len bytes from
            /// ptr into a managed array and decodes them as UTF-8, so the result owns its own data
            /// and no longer refers to native memory. The count bounds the copy, so no terminator
            /// is read: len 4 with hex bytes 61 62 C3 A9 decodes to the three characters a, b and
            /// é.
            /// </summary>
            public static string get_content(System.IntPtr obj){int len=0;var ptr = _get_content(obj, ref len);byte[] temp = new byte[len];Marshal.Copy(ptr,temp,0,len);return System.Text.Encoding.UTF8.GetString(temp);}
        }
    }
    public partial class Account 
    {
        /// <summary>
        /// Integer constants named after the message-valued fields declared below, running from 2
        /// to 15 in the same order as those fields' accessors. subid, the only scalar field at this
        /// level, has no constant. Nothing in this class reads these values; they are only there
        /// for code that uses Account.
        /// </summary>
        public const int load_srever = 2;
        public const int ping = 3;
        public const int server_verify = 4;
        public const int login = 5;
        public const int card = 6;
        public const int order_result = 7;
        public const int order_over = 8;
        public const int feedback_result = 9;
        public const int order_verify = 10;
        public const int order_id = 11;
        public const int cross_server_verify = 12;
        public const int cross_server_join = 13;
        public const int cross_server_exit = 14;
        /// <summary>
        /// The highest constant. All fourteen values are distinct and consecutive.
        /// </summary>
        public const int task_award = 15;

        /// <summary>
        /// The top-level handle. The nested Card and CrossServerInfo classes have their own Create,
        /// Free and handles, which are separate from this one.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Account", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [DllImport("libproto", EntryPoint = "free_Proto_Account", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "clear_Proto_Account", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);

        /// <summary>
        /// Same buffer contract as the nested types' Parse: an unmanaged pointer plus a byte count,
        /// with the int result returned unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size); 
        [DllImport("libproto", EntryPoint = "Proto_Account_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size); 
        //field subid
        [DllImport("libproto", EntryPoint = "Proto_Account_has_subid", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_subid(System.IntPtr obj);
        public static bool has_subid(System.IntPtr obj){return _has_subid(obj)==1;}
        /// <summary>
        /// The only setter in Account itself; every other field here has only has_ and get_.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_set_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_subid(System.IntPtr obj,int val);
        [DllImport("libproto", EntryPoint = "Proto_Account_get_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_subid(System.IntPtr obj);
        //field load_srever
        [DllImport("libproto", EntryPoint = "Proto_Account_has_load_srever", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_load_srever(System.IntPtr obj);
        public static bool has_load_srever(System.IntPtr obj){return _has_load_srever(obj)==1;}
        /// <summary>
        /// Message-valued fields such as this one return an IntPtr instead of a value. The wrapper
        /// neither creates nor frees what that pointer refers to, and this class offers no setter
        /// for such fields.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_load_srever", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_load_srever(System.IntPtr obj);
        //field ping
        [DllImport("libproto", EntryPoint = "Proto_Account_has_ping", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_ping(System.IntPtr obj);
        public static bool has_ping(System.IntPtr obj){return _has_ping(obj)==1;}
        /// <summary>
        /// Same IntPtr-returning pattern as get_load_srever. Check has_ping first when an absent
        /// field has to be told apart.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_ping", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_ping(System.IntPtr obj);
        //field server_verify
        [DllImport("libproto", EntryPoint = "Proto_Account_has_server_verify", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_server_verify(System.IntPtr obj);
        public static bool has_server_verify(System.IntPtr obj){return _has_server_verify(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_server_verify", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_server_verify(System.IntPtr obj);
        //field login
        [DllImport("libproto", EntryPoint = "Proto_Account_has_login", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_login(System.IntPtr obj);
        public static bool has_login(System.IntPtr obj){return _has_login(obj)==1;}
        /// <summary>
        /// Returns a bare pointer as well. Nothing here ties it to a nested wrapper class, so the
        /// caller decides which functions it is passed to.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_login", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_login(System.IntPtr obj);
        //field card
        [DllImport("libproto", EntryPoint = "Proto_Account_has_card", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_card(System.IntPtr obj);
        public static bool has_card(System.IntPtr obj){return _has_card(obj)==1;}
        /// <summary>
        /// Account.get_card is distinct from the nested Card class. Inside Card, the names has_card
        /// and get_card resolve to Card's own functions because the inner scope shadows these.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_card", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_card(System.IntPtr obj);
        //field order_result
        [DllImport("libproto", EntryPoint = "Proto_Account_has_order_result", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_order_result(System.IntPtr obj);
        public static bool has_order_result(System.IntPtr obj){return _has_order_result(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_order_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_order_result(System.IntPtr obj);
        //field order_over
        [DllImport("libproto", EntryPoint = "Proto_Account_has_order_over", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_order_over(System.IntPtr obj);
        public static bool has_order_over(System.IntPtr obj){return _has_order_over(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_order_over", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_order_over(System.IntPtr obj);
        //field feedback_result
        [DllImport("libproto", EntryPoint = "Proto_Account_has_feedback_result", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_feedback_result(System.IntPtr obj);
        public static bool has_feedback_result(System.IntPtr obj){return _has_feedback_result(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_feedback_result", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_feedback_result(System.IntPtr obj);
        //field order_verify
        [DllImport("libproto", EntryPoint = "Proto_Account_has_order_verify", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_order_verify(System.IntPtr obj);
        public static bool has_order_verify(System.IntPtr obj){return _has_order_verify(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_order_verify", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_order_verify(System.IntPtr obj);
        //field order_id
        [DllImport("libproto", EntryPoint = "Proto_Account_has_order_id", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_order_id(System.IntPtr obj);
        public static bool has_order_id(System.IntPtr obj){return _has_order_id(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_order_id", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_order_id(System.IntPtr obj);
        //field cross_server_verify
        [DllImport("libproto", EntryPoint = "Proto_Account_has_cross_server_verify", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_cross_server_verify(System.IntPtr obj);
        public static bool has_cross_server_verify(System.IntPtr obj){return _has_cross_server_verify(obj)==1;}
        /// <summary>
        /// The three cross_server fields follow the same has_/get_ pattern as the others. Each
        /// returns its own pointer, read independently of the rest.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_cross_server_verify", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_cross_server_verify(System.IntPtr obj);
        //field cross_server_join
        [DllImport("libproto", EntryPoint = "Proto_Account_has_cross_server_join", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_cross_server_join(System.IntPtr obj);
        public static bool has_cross_server_join(System.IntPtr obj){return _has_cross_server_join(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_cross_server_join", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_cross_server_join(System.IntPtr obj);
        //field cross_server_exit
        [DllImport("libproto", EntryPoint = "Proto_Account_has_cross_server_exit", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_cross_server_exit(System.IntPtr obj);
        public static bool has_cross_server_exit(System.IntPtr obj){return _has_cross_server_exit(obj)==1;}
        [DllImport("libproto", EntryPoint = "Proto_Account_get_cross_server_exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_cross_server_exit(System.IntPtr obj);
        //field task_award
        [DllImport("libproto", EntryPoint = "Proto_Account_has_task_award", CallingConvention = CallingConvention.Cdecl)]
        static extern int _has_task_award(System.IntPtr obj);
        public static bool has_task_award(System.IntPtr obj){return _has_task_award(obj)==1;}
        /// <summary>
        /// The last message-valued field, matching task_award, the highest constant.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Account_get_task_award", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr get_task_award(System.IntPtr obj);
        public partial class Card 
        {
            /// <summary>
            /// Card mixes string, int and CardResult fields. Its handle is created and freed
            /// independently of any Account handle.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Account_Card", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Account_Card", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Account_Card", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_Card", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Account_Card_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size); 
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size); 
            //field card
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_card", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_card(System.IntPtr obj);
            public static bool has_card(System.IntPtr obj){return _has_card(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_card", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_card(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_card", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_card(System.IntPtr obj, ref int len);
            /// <summary>
            /// Same copy-then-decode steps as SystemChat.get_content. A reported len of 0 with a
            /// non-null ptr copies nothing and returns an empty string.
            /// </summary>
            public static string get_card(System.IntPtr obj){int len=0;var ptr = _get_card(obj, ref len);byte[] temp = new byte[len];Marshal.Copy(ptr,temp,0,len);return System.Text.Encoding.UTF8.GetString(temp);}
            //field account
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_account", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_account(System.IntPtr obj);
            public static bool has_account(System.IntPtr obj){return _has_account(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_account", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_account(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_account", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_account(System.IntPtr obj, ref int len);
            /// <summary>
            /// Decodes len bytes as UTF-8 into a fresh managed string, independent of the native
            /// buffer.
            /// </summary>
            public static string get_account(System.IntPtr obj){int len=0;var ptr = _get_account(obj, ref len);byte[] temp = new byte[len];Marshal.Copy(ptr,temp,0,len);return System.Text.Encoding.UTF8.GetString(temp);}
            //field player_sn
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_player_sn", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_player_sn(System.IntPtr obj);
            public static bool has_player_sn(System.IntPtr obj){return _has_player_sn(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_player_sn(System.IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_player_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_player_sn(System.IntPtr obj);
            //field card_type
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_card_type", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_card_type(System.IntPtr obj);
            public static bool has_card_type(System.IntPtr obj){return _has_card_type(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_card_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_card_type(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_card_type", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_card_type(System.IntPtr obj, ref int len);
            /// <summary>
            /// Same length-bounded UTF-8 decode as get_card. card_type is carried as text rather
            /// than a number.
            /// </summary>
            public static string get_card_type(System.IntPtr obj){int len=0;var ptr = _get_card_type(obj, ref len);byte[] temp = new byte[len];Marshal.Copy(ptr,temp,0,len);return System.Text.Encoding.UTF8.GetString(temp);}
            //field item_list
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_item_list", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_item_list(System.IntPtr obj);
            public static bool has_item_list(System.IntPtr obj){return _has_item_list(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_item_list", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_item_list(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_item_list", CallingConvention = CallingConvention.Cdecl)]
            static extern System.IntPtr _get_item_list(System.IntPtr obj, ref int len);
            /// <summary>
            /// Returns the whole stored text in one string, decoded from exactly len bytes.
            /// </summary>
            public static string get_item_list(System.IntPtr obj){int len=0;var ptr = _get_item_list(obj, ref len);byte[] temp = new byte[len];Marshal.Copy(ptr,temp,0,len);return System.Text.Encoding.UTF8.GetString(temp);}
            //field result
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_has_result", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_result(System.IntPtr obj);
            public static bool has_result(System.IntPtr obj){return _has_result(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_set_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_result(System.IntPtr obj,CardResult val);
            [DllImport("libproto", EntryPoint = "Proto_Account_Card_get_result", CallingConvention = CallingConvention.Cdecl)]
            public static extern CardResult get_result(System.IntPtr obj);
        }
        public partial class CrossServerInfo 
        {
            /// <summary>
            /// Holds three scalar fields, id, ip and port, each with has_, set_ and get_. This
            /// message has no string or nested message fields.
            /// </summary>
            [DllImport("libproto", EntryPoint = "create_Proto_Account_CrossServerInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [DllImport("libproto", EntryPoint = "free_Proto_Account_CrossServerInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "clear_Proto_Account_CrossServerInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Account_CrossServerInfo", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj,System.IntPtr buf, int size); 
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj,System.IntPtr buf, int size); 
            //field id
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_has_id", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_id(System.IntPtr obj);
            public static bool has_id(System.IntPtr obj){return _has_id(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_set_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_id(System.IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_get_id", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_id(System.IntPtr obj);
            //field ip
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_has_ip", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_ip(System.IntPtr obj);
            public static bool has_ip(System.IntPtr obj){return _has_ip(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_set_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_ip(System.IntPtr obj,uint val);
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_get_ip", CallingConvention = CallingConvention.Cdecl)]
            public static extern uint get_ip(System.IntPtr obj);
            //field port
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_has_port", CallingConvention = CallingConvention.Cdecl)]
            static extern int _has_port(System.IntPtr obj);
            public static bool has_port(System.IntPtr obj){return _has_port(obj)==1;}
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_set_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_port(System.IntPtr obj,int val);
            [DllImport("libproto", EntryPoint = "Proto_Account_CrossServerInfo_get_port", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_port(System.IntPtr obj);
        }
    }
}
