/*
 * Converts fields of a native mail object to managed values: has_ checks turn the native int into
 * a bool, and string getters copy a pointer-and-length run of bytes out of native memory and
 * decode it as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public partial class Proto
{
    public partial class MailBase
    {
        public static string get_receiver(IntPtr obj)
        {
        	int len = 0;
        	// len starts at 0, and the native call sets it to the byte count of the text at p, not
        	// its character count.
        	IntPtr p = _get_receiver(obj, ref len);
        	byte[] bytes = new byte[len];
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

        public static bool has_money(IntPtr obj)
        {
        	return _has_money(obj) == 1;
        }
    }
}
