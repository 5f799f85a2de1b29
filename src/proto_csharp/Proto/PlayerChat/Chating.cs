/*
 * Exposes a native protocol library to C# through P/Invoke, so player-chat messages and the
 * messages nested in them can be created, cleared, copied, parsed, serialized and have their
 * fields read and written. Every message is an opaque native handle passed around as IntPtr; the
 * wrappers hold no managed state per message. The outer PlayerChat class covers the top-level
 * message with its subid and its getters for nested messages, and the nested classes Chating,
 * QueryEquip, QueryEquipResult and ServerChatResult cover each nested type's own fields. Most
 * calls go straight to native exports; the managed code adds int-to-bool conversion,
 * byte-to-string decoding, and one static unmanaged buffer, guarded by a lock and shared by
 * SetContent and GetContent, for chat text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto {
public partial class PlayerChat {
    /// <summary>
    /// Capacity in bytes of the shared chat buffer. Because content travels as UTF-16, this is
    /// 16384 characters. SetContent gives larger text its own allocation. GetContent never returns
    /// more than this many bytes.
    /// </summary>
    private const int MAX_CHAT_SIZE = 32768;
    /// <summary>
    /// The values 2 to 7 share their names with the nested-message accessors below. Nothing in this
    /// file reads them.
    /// </summary>
    public const int set_channel_mask = 2;
    public const int chat = 3;
    public const int query_equip = 4;
    public const int query_equip_result = 5;
    public const int server_chat_result = 6;
    public const int systemchat = 7;

    /// <summary>
    /// Returns a native handle for the top-level message. Free is the matching release call, and a
    /// handle must not be used after it is freed.
    /// </summary>
    [DllImport("libproto", EntryPoint="create_Proto_PlayerChat", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr Create();

    [DllImport("libproto", EntryPoint="free_Proto_PlayerChat", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);

    /// <summary>
    /// Clear and CopyFrom act on existing handles. CopyFrom takes the destination first and the
    /// source second.
    /// </summary>
    [DllImport("libproto", EntryPoint="clear_Proto_PlayerChat", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);

    [DllImport("libproto", EntryPoint="copyfrom_Proto_PlayerChat", CallingConvention=CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);

    /// <summary>
    /// buf must point to size readable bytes of encoded message. The int result is passed back
    /// unchanged from the native call.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_PlayerChat_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// size is the capacity of buf in bytes. The result is returned unchanged, so callers interpret
    /// it by the native library's rules.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_PlayerChat_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Allocated once, when the class's static fields are set up. It is reused by SetContent and
    /// GetContent on every thread, which is why both touch it only inside a lock on
    /// globalChatBufferLock_.
    /// </summary>
    private static readonly IntPtr globalChatBuffer_ = Marshal.AllocHGlobal (MAX_CHAT_SIZE);
    /// <summary>
    /// Dedicated lock object for globalChatBuffer_. Locking on it keeps a copy into the buffer
    /// together with the native call that reads or fills it.
    /// </summary>
    private static readonly object globalChatBufferLock_ = new object();

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_subid", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_subid(IntPtr obj);
    /// <summary>
    /// The native presence check returns an int. Only exactly 1 maps to true, so any other value,
    /// including other nonzero ones, reads as absent. Every has_ wrapper in this file follows the
    /// same rule.
    /// </summary>
    public static bool has_subid(IntPtr obj) {
        return _has_subid(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_set_subid", CallingConvention=CallingConvention.Cdecl)]
    public static extern void set_subid(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_subid", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_subid(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_set_channel_mask", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_set_channel_mask(IntPtr obj);
    public static bool has_set_channel_mask(IntPtr obj) {
        return _has_set_channel_mask(obj) == 1;
    }

    /// <summary>
    /// The nested-message getters return native pointers, not managed objects. Nothing here wraps,
    /// copies or frees what they return.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_set_channel_mask", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_set_channel_mask(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_chat", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_chat(IntPtr obj);
    public static bool has_chat(IntPtr obj) {
        return _has_chat(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_chat", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_chat(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_query_equip", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_query_equip(IntPtr obj);
    public static bool has_query_equip(IntPtr obj) {
        return _has_query_equip(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_query_equip", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_query_equip(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_query_equip_result", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_query_equip_result(IntPtr obj);
    public static bool has_query_equip_result(IntPtr obj) {
        return _has_query_equip_result(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_query_equip_result", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_query_equip_result(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_server_chat_result", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_server_chat_result(IntPtr obj);
    public static bool has_server_chat_result(IntPtr obj) {
        return _has_server_chat_result(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_server_chat_result", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_server_chat_result(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_has_systemchat", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_systemchat(IntPtr obj);
    public static bool has_systemchat(IntPtr obj) {
        return _has_systemchat(obj) == 1;
    }

    [DllImport("libproto", EntryPoint="Proto_PlayerChat_get_systemchat", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_systemchat(IntPtr obj);

    /// <summary>
    /// Wraps the chat message's fields. Text fields need conversion between managed strings and
    /// native bytes. Numeric and flag fields pass straight through or map bool to int.
    /// </summary>
    public class Chating {
        /// <summary>
        /// Handle lifecycle for a chat message. It mirrors the outer class: Create pairs with Free,
        /// and Parse and Serialize take a buffer pointer and a byte count.
        /// </summary>
        [DllImport("libproto", EntryPoint="create_Proto_PlayerChat_Chating", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint="free_Proto_PlayerChat_Chating", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint="clear_Proto_PlayerChat_Chating", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint="copyfrom_Proto_PlayerChat_Chating", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_content", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_content(IntPtr obj);
        /// <summary>
        /// Encodes content as UTF-16 little-endian, two bytes per character here, so "hi" becomes 4
        /// bytes. It then hands a pointer and byte count to set_content. Up to 32768 bytes go
        /// through the shared buffer under its lock. Anything larger gets an exact-size unmanaged
        /// block that is freed as soon as the native call returns. A null string makes GetBytes
        /// throw before any native call. An empty string sends size 0.
        /// </summary>
        public static void SetContent(IntPtr obj, string content) {
            byte[] buffer = System.Text.Encoding.Unicode.GetBytes(content);
            if (buffer.Length > MAX_CHAT_SIZE) {
                // For example, 20000 characters become 40000 bytes, which exceeds 32768 and so
                // lands here. Freeing right after set_content relies on the native side not
                // keeping buf once the call returns.
                IntPtr largeBuffer = Marshal.AllocHGlobal(buffer.Length);
                try {
                    Marshal.Copy(buffer, 0, largeBuffer, buffer.Length);
                    set_content(obj, largeBuffer, buffer.Length);
                } finally {
                    Marshal.FreeHGlobal(largeBuffer);
                }
                // Without this return, the oversized byte array would also be copied into the
                // 32768-byte shared buffer, past its end.
                return;
            }
            // The lock covers both the copy and the native call. Another thread cannot overwrite
            // the buffer between them.
            lock (globalChatBufferLock_) {
                Marshal.Copy(buffer, 0, globalChatBuffer_, buffer.Length);
                set_content(obj, globalChatBuffer_, buffer.Length);
            }
        }
        /// <summary>
        /// Asks the native side to write the content bytes into the shared buffer, with size passed
        /// by reference. The returned byte count is clamped to 0..32768, and that many bytes are
        /// read back as UTF-16. For example, 10 bytes become a 5-character string. An odd count
        /// such as 7 gives 3 characters, dropping the last byte.
        /// </summary>
        public static string GetContent(IntPtr ptr) {
            // The lock is held until PtrToStringUni has copied the characters into a managed
            // string. A concurrent SetContent or GetContent could otherwise change the buffer
            // mid-read.
            lock (globalChatBufferLock_) {
                // Starts at the buffer's capacity, and the native call sets it to the byte count
                // it reports.
                int size = MAX_CHAT_SIZE;
                get_content(ptr, globalChatBuffer_, ref size);
                // The clamp keeps the read inside the buffer whatever length comes back. A
                // negative count yields an empty string, and 40000 is cut to 32768, which is 16384
                // characters.
                if (size < 0) {
                    size = 0;
                } else if (size > MAX_CHAT_SIZE) {
                    size = MAX_CHAT_SIZE;
                }
                // The length is in characters, hence size / 2. Reading by explicit length keeps
                // embedded null characters instead of stopping at the first one.
                var resStr = Marshal.PtrToStringUni(globalChatBuffer_, size / 2);
                return resStr;
            }
        }
        public static bool has_content(IntPtr obj) {
            return _has_content(obj) == 1;
        }

        /// <summary>
        /// size counts bytes, not characters. SetContent passes the UTF-16 byte length.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_content", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_content(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// len is by reference and holds the byte count after the call. GetContent treats any value
        /// outside 0..32768 as out of range.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_content", CallingConvention=CallingConvention.Cdecl)]
        public static extern void get_content(IntPtr obj, IntPtr buf, ref Int32 len);

        /// <summary>
        /// Like the other numeric chat fields below, the channel is a plain Int32 passed through
        /// with no range checks on the managed side.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_channel", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_channel(IntPtr obj);
        public static bool has_channel(IntPtr obj) {
            return _has_channel(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_channel", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_channel(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_channel", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_channel(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_name(IntPtr obj);
        public static bool has_name(IntPtr obj) {
            return _has_name(obj) == 1;
        }

        /// <summary>
        /// The string is marshalled as a null-terminated UTF-16 pointer for the duration of the
        /// call. Unlike SetContent, no shared buffer or lock is used.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_name(IntPtr obj, ref Int32 len);
        /// <summary>
        /// The native call returns a pointer and fills len with a byte count. Those bytes are
        /// copied into a managed array and decoded as UTF-8. A len of 0 gives an empty string. The
        /// returned pointer is only read here, not freed.
        /// </summary>
        public static string get_name(IntPtr obj) {
            Int32 len = 0;
            IntPtr result = _get_name(obj, ref len);
            byte[] buff = new byte[len];
            Marshal.Copy(result, buff, 0, len);
            return Encoding.UTF8.GetString(buff);
        }

        /// <summary>
        /// The sender, receiver and group values below are Int32 fields. Each has a has_ check, so
        /// callers can tell an unset field from one holding 0.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_receiver_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_receiver_sn(IntPtr obj);
        public static bool has_receiver_sn(IntPtr obj) {
            return _has_receiver_sn(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_receiver_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_receiver_sn(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_receiver_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_receiver_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_sender_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_sender_sn(IntPtr obj);
        public static bool has_sender_sn(IntPtr obj) {
            return _has_sender_sn(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_sender_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_sender_sn(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_sender_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_sender_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_sender_camp", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_sender_camp(IntPtr obj);
        public static bool has_sender_camp(IntPtr obj) {
            return _has_sender_camp(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_sender_camp", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_sender_camp(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_sender_camp", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_sender_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_group_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_group_sn(IntPtr obj);
        public static bool has_group_sn(IntPtr obj) {
            return _has_group_sn(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_group_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_group_sn(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_group_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_group_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_item_index", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_item_index(IntPtr obj);
        public static bool has_item_index(IntPtr obj) {
            return _has_item_index(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_item_index", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_item_index(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_item_index", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_item_index(IntPtr obj);

        /// <summary>
        /// Same marshalling pattern as set_name and get_name: UTF-16 going in, UTF-8 bytes decoded
        /// coming out.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_receiver_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_receiver_name(IntPtr obj);
        public static bool has_receiver_name(IntPtr obj) {
            return _has_receiver_name(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_receiver_name", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_receiver_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_receiver_name", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_receiver_name(IntPtr obj, ref Int32 len);
        /// <summary>
        /// Copies exactly len bytes from the returned pointer, so the result holds no trailing
        /// terminator unless the native side counted one in len.
        /// </summary>
        public static string get_receiver_name(IntPtr obj) {
            Int32 len = 0;
            IntPtr result = _get_receiver_name(obj, ref len);
            byte[] buff = new byte[len];
            Marshal.Copy(result, buff, 0, len);
            return Encoding.UTF8.GetString(buff);
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_is_gm", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_is_gm(IntPtr obj);
        public static bool has_is_gm(IntPtr obj) {
            return _has_is_gm(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_is_gm", CallingConvention=CallingConvention.Cdecl)]
        private static extern void _set_is_gm(IntPtr obj, int val);
        /// <summary>
        /// The native setter takes an int, so true is sent as 1 and false as 0.
        /// </summary>
        public static void set_is_gm(IntPtr obj, bool val) {
            _set_is_gm(obj, val ? 1 : 0);
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_is_gm", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _get_is_gm(IntPtr obj);
        /// <summary>
        /// Only 1 reads as true, matching what set_is_gm writes. Any other stored value reads as
        /// false.
        /// </summary>
        public static bool get_is_gm(IntPtr obj) {
            return _get_is_gm(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_has_vip_level", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_vip_level(IntPtr obj);
        public static bool has_vip_level(IntPtr obj) {
            return _has_vip_level(obj) == 1;
        }

        /// <summary>
        /// vip_level is a plain Int32. The managed side applies no range checks.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_set_vip_level", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_vip_level(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_Chating_get_vip_level", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_vip_level(IntPtr obj);
    }

    /// <summary>
    /// Wraps the equipment-query message. item_sn is the one 64-bit field in this file, so passing
    /// an Int32 widens it without loss.
    /// </summary>
    public class QueryEquip {
        [DllImport("libproto", EntryPoint="create_Proto_PlayerChat_QueryEquip", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint="free_Proto_PlayerChat_QueryEquip", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint="clear_Proto_PlayerChat_QueryEquip", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint="copyfrom_Proto_PlayerChat_QueryEquip", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_has_query_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_query_sn(IntPtr obj);
        public static bool has_query_sn(IntPtr obj) {
            return _has_query_sn(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_set_query_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_query_sn(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_get_query_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_query_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_has_item_sn", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_item_sn(IntPtr obj);
        public static bool has_item_sn(IntPtr obj) {
            return _has_item_sn(obj) == 1;
        }

        /// <summary>
        /// Int64 on both setter and getter, so values beyond the 32-bit range round-trip unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_set_item_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_item_sn(IntPtr obj, Int64 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_get_item_sn", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int64 get_item_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_has_tage", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_tage(IntPtr obj);
        public static bool has_tage(IntPtr obj) {
            return _has_tage(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_set_tage", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_tage(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquip_get_tage", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_tage(IntPtr obj);
    }

    /// <summary>
    /// Wraps the equipment-query result. equip is exposed only as a native pointer, while tage is a
    /// plain Int32 like QueryEquip's field of the same name.
    /// </summary>
    public class QueryEquipResult {
        [DllImport("libproto", EntryPoint="create_Proto_PlayerChat_QueryEquipResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint="free_Proto_PlayerChat_QueryEquipResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint="clear_Proto_PlayerChat_QueryEquipResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint="copyfrom_Proto_PlayerChat_QueryEquipResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_has_equip", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_equip(IntPtr obj);
        public static bool has_equip(IntPtr obj) {
            return _has_equip(obj) == 1;
        }

        /// <summary>
        /// Returns a pointer into native memory. No managed wrapper class for it appears in this
        /// file.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_get_equip", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr get_equip(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_has_tage", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_tage(IntPtr obj);
        public static bool has_tage(IntPtr obj) {
            return _has_tage(obj) == 1;
        }

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_set_tage", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_tage(IntPtr obj, Int32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_QueryEquipResult_get_tage", CallingConvention=CallingConvention.Cdecl)]
        public static extern Int32 get_tage(IntPtr obj);
    }

    /// <summary>
    /// Wraps the server's chat result, whose only field here is an unsigned 32-bit value.
    /// </summary>
    public class ServerChatResult {
        [DllImport("libproto", EntryPoint="create_Proto_PlayerChat_ServerChatResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint="free_Proto_PlayerChat_ServerChatResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint="clear_Proto_PlayerChat_ServerChatResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint="copyfrom_Proto_PlayerChat_ServerChatResult", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_ServerChatResult_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_ServerChatResult_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_ServerChatResult_has_remain_cd_time", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_remain_cd_time(IntPtr obj);
        public static bool has_remain_cd_time(IntPtr obj) {
            return _has_remain_cd_time(obj) == 1;
        }

        /// <summary>
        /// UInt32 lets values above Int32.MaxValue pass without becoming negative. A negative C#
        /// int must be cast explicitly before it can be passed.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_PlayerChat_ServerChatResult_set_remain_cd_time", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_remain_cd_time(IntPtr obj, UInt32 val);

        [DllImport("libproto", EntryPoint="Proto_PlayerChat_ServerChatResult_get_remain_cd_time", CallingConvention=CallingConvention.Cdecl)]
        public static extern UInt32 get_remain_cd_time(IntPtr obj);
    }
}
}
