// Encrypts the password ConfigForm writes into DBsetting.xml (written from its caller): Triple-DES under the
// MD5 hash of the key, returned as Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalrevio.Config
{
    public class WATCrypt
    {
        private readonly byte[] key;

        public WATCrypt(string key)
        {
            using (MD5 md5 = MD5.Create())
                this.key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
        }

        public string Encrypt(string text)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = key;
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform transform = des.CreateEncryptor())
                    return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
