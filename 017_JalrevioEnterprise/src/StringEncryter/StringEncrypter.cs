using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalrevio.Enterprise.StringEncryter
{
    /// <summary>
    /// Encrypts personal numbers (resident numbers) before they are stored or searched: AES (CBC) with a key and
    /// initialisation vector drawn from the two given strings, UTF-8 text, Base64 result. The same text always gives
    /// the same result, so stored values can be searched by encrypting the search text.
    /// </summary>
    public class StringEncrypter
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public StringEncrypter(string key, string vector)
        {
            using (SHA256 sha = SHA256.Create())
                _key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            using (MD5 md5 = MD5.Create())
                _iv = md5.ComputeHash(Encoding.UTF8.GetBytes(vector));
        }

        public string Encrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(_key, _iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string Decrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            using (Aes aes = Aes.Create())
            using (ICryptoTransform dec = aes.CreateDecryptor(_key, _iv))
            {
                byte[] cipher = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
