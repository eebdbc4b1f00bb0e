/*
 * Reads a NUL-terminated UTF-16 string from native memory and trims trailing whitespace. It then
 * re-encodes the result as UTF-16 bytes and decodes those bytes as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DanteDll
{
    public class ConvertHelper
    {
        public static string IntPtrToUtf8(IntPtr intPtr)
        {
            String sText=Marshal.PtrToStringUni(intPtr);
            sText = sText.TrimEnd();
            byte[] UnicodeBytes = System.Text.Encoding.Unicode.GetBytes(sText);
            return System.Text.Encoding.UTF8.GetString(UnicodeBytes);
        }
    }
}
