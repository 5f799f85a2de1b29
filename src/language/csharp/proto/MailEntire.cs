/*
 * Binds a native mail record in libproto. Create returns the handle that every other member takes
 * as obj, Free releases it, and Clear, CopyFrom, Parse and Serialize act on the whole record.
 * Numeric fields are read by calling native getters directly, since their types marshal as they
 * are. Flags and text go through managed wrappers, which turn an int into a bool or a pointer plus
 * a byte length into a UTF-8 string. Attach entries can be counted, appended and fetched by index,
 * and the last two return native handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public class MailEntire
    {
	    /// <summary>
	    /// Each import names its exported C symbol through EntryPoint and uses Cdecl, so the
	    /// managed signature must match the native one exactly. When locating libproto, the runtime
	    /// adds the platform's library file extension.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "create_Proto_MailEntire", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    [DllImport("libproto", EntryPoint = "free_Proto_MailEntire", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MailEntire", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    /// <summary>
	    /// obj receives the copy and from is the source, so swapping the two arguments copies in
	    /// the wrong direction.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MailEntire", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    /// <summary>
	    /// buf is a raw pointer, so a managed byte array must be pinned, or unmanaged memory used,
	    /// while the call runs. size is passed along with it, and the int result comes back
	    /// unchanged.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_mail_sn", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_mail_sn(IntPtr obj);

	    /// <summary>
	    /// mail_sn is a 64-bit long and post_time is an unsigned 32-bit uint, and both are returned
	    /// by value with no wrapper.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_mail_sn", CallingConvention = CallingConvention.Cdecl)]
	    public extern static long get_mail_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_receiver_sn", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_receiver_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_receiver_sn", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_receiver_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_post_time", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_post_time(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_post_time", CallingConvention = CallingConvention.Cdecl)]
	    public extern static uint get_post_time(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_sender_name", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_sender_name(IntPtr obj);

	    /// <summary>
	    /// The private text getters return a pointer into native memory and write the text's length
	    /// in bytes into len, for the public wrappers below to use.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_sender_name", CallingConvention = CallingConvention.Cdecl)]
	    static extern IntPtr _get_sender_name(IntPtr obj, ref int len);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_title", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_title(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_title", CallingConvention = CallingConvention.Cdecl)]
	    static extern IntPtr _get_title(IntPtr obj, ref int len);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_content", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_content(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_content", CallingConvention = CallingConvention.Cdecl)]
	    static extern IntPtr _get_content(IntPtr obj, ref int len);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_readed", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_readed(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_readed", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _get_readed(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_has_money", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_money(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_money", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_money(IntPtr obj);

	    /// <summary>
	    /// attach_size gives the current number of attach entries, add_attach appends one and
	    /// returns its handle, and get_attach returns the handle at a position within that count.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_size_attach", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int attach_size(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_add_attach", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr add_attach(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MailEntire_get_attach", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr get_attach(IntPtr obj, int index);


        public static bool has_mail_sn(IntPtr obj)
        {
        	// Only a native result of exactly 1 becomes true; 0 or any other value, such as 2 or
        	// -1, becomes false.
        	return _has_mail_sn(obj) == 1;
        }

        public static bool has_receiver_sn(IntPtr obj)
        {
        	return _has_receiver_sn(obj) == 1;
        }

        public static bool has_post_time(IntPtr obj)
        {
        	return _has_post_time(obj) == 1;
        }

        public static bool has_sender_name(IntPtr obj)
        {
        	return _has_sender_name(obj) == 1;
        }

        public static string get_sender_name(IntPtr obj)
        {
        	int len = 0;
        	IntPtr p = _get_sender_name(obj, ref len);
        	// For example, a sender name stored as the 6 UTF-8 bytes of "héllo" sets len to 6 and
        	// decodes to a 5-character string. A negative len would make this allocation throw
        	// OverflowException.
        	byte[] bytes = new byte[len];
        	// The bytes are copied into a managed array before decoding, so the returned string
        	// does not point into the native buffer.
        	Marshal.Copy(p, bytes, 0, len);
        	return Encoding.UTF8.GetString(bytes);
        }

        public static bool has_title(IntPtr obj)
        {
        	return _has_title(obj) == 1;
        }

        public static string get_title(IntPtr obj)
        {
        	int len = 0;
        	IntPtr p = _get_title(obj, ref len);
        	byte[] bytes = new byte[len];
        	Marshal.Copy(p, bytes, 0, len);
        	return Encoding.UTF8.GetString(bytes);
        }

        public static bool has_content(IntPtr obj)
        {
        	return _has_content(obj) == 1;
        }

        public static string get_content(IntPtr obj)
        {
        	int len = 0;
        	IntPtr p = _get_content(obj, ref len);
        	byte[] bytes = new byte[len];
        	Marshal.Copy(p, bytes, 0, len);
        	return Encoding.UTF8.GetString(bytes);
        }

        public static bool has_readed(IntPtr obj)
        {
        	return _has_readed(obj) == 1;
        }

        public static bool get_readed(IntPtr obj)
        {
        	// As with the has_ checks, only a native 1 reads as true, and any other nonzero value
        	// reads as false.
        	return _get_readed(obj) == 1;
        }

        public static bool has_money(IntPtr obj)
        {
        	return _has_money(obj) == 1;
        }
    }
}
