/*
 * Converts strings to Base64 AES ciphertext and back with a key and IV built from two fixed
 * constants, so every call uses the same key and IV. The public methods turn the constants into
 * bytes, and the private helpers run the CryptoStream pipeline. Any failure, including bad Base64
 * or a padding error, makes the public methods return an empty string instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DataMan.Utility
{
    public static class Encrypt
    {
        /// <summary>
        /// The UTF-8 byte count of the key must be 16, 24 or 32, and the IV's must be 16. Otherwise
        /// assigning Key or IV throws, and both public methods return an empty string.
        /// </summary>
        private const string strKey = "REPLACE_WITH_32_BYTE_SECRET_KEY_";
        private const string strIV = "REPLACE_WITH_IV_";

        public static string EncryptString(string InputText)
        {
            try
            {
                // This instance only holds the key and IV bytes. The helper creates its own
                // AesManaged from them.
                using (AesManaged myAes = new AesManaged())
                {
                    myAes.Key = Encoding.UTF8.GetBytes(strKey);
                    myAes.IV = Encoding.UTF8.GetBytes(strIV);
                    // A null or empty input gets an empty array back from the helper, so the
                    // result is an empty string.
                    return Convert.ToBase64String(EncryptStringToBytes_Aes(InputText, myAes.Key, myAes.IV));
                }
            }
            catch
            {
                return "";
            }
        }

        public static string DecryptString(string InputText)
        {
            try
            {
                using (AesManaged myAes = new AesManaged())
                {
                    myAes.Key = Encoding.UTF8.GetBytes(strKey);
                    myAes.IV = Encoding.UTF8.GetBytes(strIV);
                    // Invalid Base64 throws FormatException here, and the catch turns it into an
                    // empty string.
                    byte[] bytesInputText = Convert.FromBase64String(InputText);
                    return DecryptStringFromBytes_Aes(bytesInputText, myAes.Key, myAes.IV);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static byte[] EncryptStringToBytes_Aes(string plainText, byte[] Key, byte[] IV)
        {
            if (plainText == null || plainText.Length <= 0)
                return new Byte[0];
            if (Key == null || Key.Length <= 0)
                return new Byte[0];
            if (IV == null || IV.Length <= 0)
                return new Byte[0];

            byte[] encrypted;

            using (AesManaged aesAlg = new AesManaged())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the writer also disposes the CryptoStream, which writes the
                        // final padded block, so the MemoryStream is read only after this. For
                        // example, 5 ASCII characters become one 16-byte block (24 Base64
                        // characters), and exactly 16 bytes become 32 because PKCS7 always adds
                        // padding.
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            return encrypted;
        }

        private static string DecryptStringFromBytes_Aes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            if (cipherText == null || cipherText.Length <= 0)
                return "";
            if (Key == null || Key.Length <= 0)
                return "";
            if (IV == null || IV.Length <= 0)
                return "";

            string plaintext = null;
            using (AesManaged aesAlg = new AesManaged())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;

                // Create a decryptor to perform the stream transform.
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        // The reader decodes as UTF-8 by default, which matches the writer's
                        // default encoding on the encrypt side. A wrong key or damaged data
                        // usually throws a CryptographicException during unpadding.
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
            return plaintext;
        }
    }
}
