// Stand-in for the ICM COM library's Triple-DES class (CTriDES coclass / CTriDESClass): a managed class
// with the names the code creates. Text and bytes are encrypted with Triple-DES (ECB, PKCS7) under the
// 16-byte MD5 hash of the key string and handed back as Base64; the callers pass key "" everywhere, so
// stored passwords and finger templates are read back by the same class that wrote them. Empty Base64 text
// (a setting never written) decrypts to empty.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ICM
{
	public class CTriDES
	{
		public string EncryptStr2BaseStr(string str, string key)
		{
			return EncryptByte2BaseStr(Encoding.UTF8.GetBytes(str), key);
		}

		public string DecryptBaseStr2Str(string baseStr, string key)
		{
			return Encoding.UTF8.GetString((byte[])DecryptBaseStr2Byte(baseStr, key));
		}

		public string EncryptByte2BaseStr(byte[] data, string key)
		{
			using (TripleDES des = Create(key))
			using (ICryptoTransform t = des.CreateEncryptor())
				return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
		}

		public object DecryptBaseStr2Byte(string baseStr, string key)
		{
			byte[] data = Convert.FromBase64String(baseStr);
			if (data.Length == 0)
				return data;
			using (TripleDES des = Create(key))
			using (ICryptoTransform t = des.CreateDecryptor())
				return t.TransformFinalBlock(data, 0, data.Length);
		}

		private static TripleDES Create(string key)
		{
			TripleDES des = TripleDES.Create();
			using (MD5 md5 = MD5.Create())
				des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
			des.Mode = CipherMode.ECB;
			des.Padding = PaddingMode.PKCS7;
			return des;
		}
	}

	public class CTriDESClass : CTriDES
	{
	}
}
