/*
 * Converts text to and from Base64 through a named character encoding such as "utf-8" or "gb2312".
 */
using System;
using System.Text;

namespace Ixdenex.bas.Helper
{
    public class Base64
    {
        /// <summary>
        /// base64编码
        /// </summary>
        /// <param name="code_type">The encoding name.</param>
        /// <param name="code">The text.</param>
        /// <returns></returns>
        public static string EncodeBase64(string code_type,string code)
        {
            string encode = "";
            // An unknown encoding name throws here, before the try, so it reaches the caller.
            byte[] bytes = Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);

            }
            catch
            {
                encode = code;
            }
            return encode;
        }
        /// <summary>
        /// base64解码
        /// </summary>
        /// <param name="code_type">The encoding name.</param>
        /// <param name="code">The base64 text.</param>
        /// <returns></returns>
        public static string DecodeBase64(string code_type, string code)
        {
            string decode = "";
            // Text that is not valid Base64 throws FormatException here, outside the try. Only a
            // failure while decoding the bytes falls back to returning the input unchanged.
            byte[] bytes = Convert.FromBase64String(code);
            try
            {
                decode = Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }
    }
}
