/**
 * Automatically generated file, DO NOT EDIT!
 */
using System;

public partial class Proto {

    public class LuckyWheelRankList {
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_LuckyWheelRankList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_LuckyWheelRankList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_LuckyWheelRankList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_LuckyWheelRankList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_has_begin_tick", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_begin_tick(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_set_begin_tick", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_begin_tick(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_get_begin_tick", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_begin_tick(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_size_rank_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int rank_info_size(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_add_rank_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr add_rank_info(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_LuckyWheelRankList_get_rank_info", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr get_rank_info(System.IntPtr obj, int index);

        public static bool has_begin_tick(System.IntPtr obj) {
            return _has_begin_tick(obj) == 1;
        }
    }
    public class Mail {
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_action", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_action(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_action", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_action(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_action", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_action(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_error", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_error(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_error", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_error(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_error", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_error(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_size_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int mail_sn_size(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_add_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void add_mail_sn(System.IntPtr obj, long val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern long get_mail_sn(System.IntPtr obj, int index);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_mail_base", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_mail_base(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_mail_base", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr get_mail_base(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_money(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_money(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_money(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_size_item_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int item_index_size(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_add_item_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void add_item_index(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_item_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_item_index(System.IntPtr obj, int index);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_page", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_page(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_page", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_page(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_page", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_page(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_size_digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int digest_size(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_add_digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr add_digest(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr get_digest(System.IntPtr obj, int index);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_mail_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_mail_count(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_mail_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_mail_count(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_mail_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_mail_count(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_readed_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_readed_count(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_readed_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_readed_count(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_readed_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_readed_count(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_sender_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_sender_name(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_sender_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_sender_name(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_sender_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_sender_name(System.IntPtr obj, ref int len);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_content(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_set_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_content(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_content(System.IntPtr obj, ref int len);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_size_item", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int item_size(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_add_item", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr add_item(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_get_item", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr get_item(System.IntPtr obj, int index);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_has_one_key", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_one_key(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Proto_Mail_set_one_key")] private static extern void _set_one_key(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Proto_Mail_get_one_key")] private static extern int _get_one_key(System.IntPtr obj);

        public static bool has_action(System.IntPtr obj) {
            return _has_action(obj) == 1;
        }
        public static bool has_error(System.IntPtr obj) {
            return _has_error(obj) == 1;
        }
        public static bool has_mail_base(System.IntPtr obj) {
            return _has_mail_base(obj) == 1;
        }
        public static bool has_money(System.IntPtr obj) {
            return _has_money(obj) == 1;
        }
        public static bool has_page(System.IntPtr obj) {
            return _has_page(obj) == 1;
        }
        public static bool has_mail_count(System.IntPtr obj) {
            return _has_mail_count(obj) == 1;
        }
        public static bool has_readed_count(System.IntPtr obj) {
            return _has_readed_count(obj) == 1;
        }
        public static bool has_sender_name(System.IntPtr obj) {
            return _has_sender_name(obj) == 1;
        }
        public static string get_sender_name(System.IntPtr obj) {
            int len = 0;
            IntPtr ptr = _get_sender_name(obj, ref len);
            System.Byte[] bytes = new System.Byte[len];
            System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, len);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static bool has_content(System.IntPtr obj) {
            return _has_content(obj) == 1;
        }
        public static string get_content(System.IntPtr obj) {
            int len = 0;
            IntPtr ptr = _get_content(obj, ref len);
            System.Byte[] bytes = new System.Byte[len];
            System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, len);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static bool has_one_key(System.IntPtr obj) {
            return _has_one_key(obj) == 1;
        }
        public static void set_one_key(System.IntPtr obj, bool val) {
            _set_one_key(obj, val ? 1 : 0);
        }
        public static bool get_one_key(System.IntPtr obj) {
            return _get_one_key(obj) == 1;
        }
        public enum Action :int {
            Count = 1,
            Post = 2,
            DigestList = 3,
            Content = 4,
            Drop = 5,
            TakeAttachment = 6,
            GmInfo = 7,
            HasUnread = 8,
        }
        public class Digest {
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Mail_Digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern System.IntPtr Create();
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Mail_Digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Free(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Mail_Digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void Clear(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Mail_Digest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_mail_sn(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_mail_sn(System.IntPtr obj, long val);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_mail_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern long get_mail_sn(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_time(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_time(System.IntPtr obj, uint val);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern uint get_time(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_title(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_title(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_title(System.IntPtr obj, ref int len);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_sender", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_sender(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_sender", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_sender(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_sender", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            private static extern System.IntPtr _get_sender(System.IntPtr obj, ref int len);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_readed", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_readed(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Proto_Mail_Digest_set_readed")] private static extern void _set_readed(System.IntPtr obj, int val);
            [System.Runtime.InteropServices.DllImport("libproto", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Proto_Mail_Digest_get_readed")] private static extern int _get_readed(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_attach_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_attach_count(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_attach_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_attach_count(System.IntPtr obj, int val);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_attach_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int get_attach_count(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_has_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_money(System.IntPtr obj);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_set_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern void set_money(System.IntPtr obj, int val);
            [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Mail_Digest_get_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern int get_money(System.IntPtr obj);

            public static bool has_mail_sn(System.IntPtr obj) {
                return _has_mail_sn(obj) == 1;
            }
            public static bool has_time(System.IntPtr obj) {
                return _has_time(obj) == 1;
            }
            public static bool has_title(System.IntPtr obj) {
                return _has_title(obj) == 1;
            }
            public static string get_title(System.IntPtr obj) {
                int len = 0;
                IntPtr ptr = _get_title(obj, ref len);
                System.Byte[] bytes = new System.Byte[len];
                System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, len);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }

            public static bool has_sender(System.IntPtr obj) {
                return _has_sender(obj) == 1;
            }
            public static string get_sender(System.IntPtr obj) {
                int len = 0;
                IntPtr ptr = _get_sender(obj, ref len);
                System.Byte[] bytes = new System.Byte[len];
                System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, len);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }

            public static bool has_readed(System.IntPtr obj) {
                return _has_readed(obj) == 1;
            }
            public static void set_readed(System.IntPtr obj, bool val) {
                _set_readed(obj, val ? 1 : 0);
            }
            public static bool get_readed(System.IntPtr obj) {
                return _get_readed(obj) == 1;
            }
            public static bool has_attach_count(System.IntPtr obj) {
                return _has_attach_count(obj) == 1;
            }
            public static bool has_money(System.IntPtr obj) {
                return _has_money(obj) == 1;
            }
        }
    }
    public partial class MailBase {
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_MailBase", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern System.IntPtr Create();
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_MailBase", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Free(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_MailBase", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void Clear(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_MailBase", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_has_receiver", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_receiver(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_set_receiver", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_receiver(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_get_receiver", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_receiver(System.IntPtr obj, ref int len);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_has_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_title(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_set_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_title(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_get_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_title(System.IntPtr obj, ref int len);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_has_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_content(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_set_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_content(System.IntPtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string str);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_get_content", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern System.IntPtr _get_content(System.IntPtr obj, ref int len);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_has_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] private static extern int _has_money(System.IntPtr obj);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_set_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void set_money(System.IntPtr obj, int val);
        [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_MailBase_get_money", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int get_money(System.IntPtr obj);

        public static bool has_receiver(System.IntPtr obj) {
            return _has_receiver(obj) == 1;
        }
    }
}
