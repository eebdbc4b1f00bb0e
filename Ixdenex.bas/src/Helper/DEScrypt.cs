/*
 * Encrypts and decrypts text with DES, turning UTF-8 text into Base64 ciphertext and back. Both
 * methods use the UTF-8 bytes of the caller's key and the class's fixed initialization vector.
 * They report failure differently: Encrypt returns a fixed error text, while Decrypt returns its
 * input unchanged.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Ixdenex.bas.Helper
{
    public class DEScrypt
    {
	   //初始化向量 
       private static readonly byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; 

        /// <summary>
        /// The key's UTF-8 bytes must be a valid DES key length of 8 bytes; otherwise creating the
        /// encryptor throws and the error text is returned instead. Padding adds at least one byte,
        /// so 5 input bytes give one 8-byte block and 12 Base64 characters, and 8 bytes give two
        /// blocks and 24.
        /// </summary>
        public static string Encrypt(string sourceString, string ekeys)
        {
            try
            {
                byte[] btKey = Encoding.UTF8.GetBytes(ekeys);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] inData = Encoding.UTF8.GetBytes(sourceString);
                    try
                    {
                        using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(btKey, Keys), CryptoStreamMode.Write))
                        {
                            cs.Write(inData, 0, inData.Length);
                            cs.FlushFinalBlock();
                        }

                        return Convert.ToBase64String(ms.ToArray());
                    }
                    catch
                    {
                        // Rethrown so that the outer catch turns every failure into the error
                        // text.
                        throw;
                    }
                }
            }
            catch { }
            return "DES加密出错";
        }

        /// <summary>
        /// Reverses Encrypt with the same key and initialization vector. A null argument or
        /// malformed Base64 throws to the caller, because those steps sit outside the try. A key of
        /// the wrong length, or ciphertext whose padding does not check out, returns the input
        /// unchanged.
        /// </summary>
        public static string Decrypt(string encryptedString, string ekeys)
        {
            
            
            byte[] btKey = Encoding.UTF8.GetBytes(ekeys); 
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] inData = Convert.FromBase64String(encryptedString);
                try
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(btKey, Keys), CryptoStreamMode.Write))
                    {
                        cs.Write(inData, 0, inData.Length);
                        cs.FlushFinalBlock();
                    }

                    return Encoding.UTF8.GetString(ms.ToArray());
                }
                catch
                {
                    return encryptedString;
                }
            }
        }

    }
}
