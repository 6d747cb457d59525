using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// The fingerprint template forms the cardholder and visitor forms move between the database
	/// and the readers. A stored finger is its 2-character index ("01", "02", ...) followed by the
	/// 3DES base64 of a 400-byte FDA template; a reader takes or sends the two first fingers as one
	/// 3DES base64 of 800 bytes (1080 characters).
	/// </summary>
	public static class FDATemplate
	{
		public const int FDA_SIZE = 400;
		public const int SDK_SIZE = 500;

		/// <summary>Splits a reader's template block into stored fingers "01"+..., "02"+...</summary>
		public static string[] Divide(string fingerData)
		{
			ICM.CTriDES trides = new ICM.CTriDES();
			byte[] all = (byte[])trides.DecryptBaseStr2Byte(fingerData, "");
			int count = all == null ? 0 : all.Length / FDA_SIZE;
			string[] fingers = new string[count];
			for (int i = 0; i < count; i++)
			{
				byte[] one = new byte[FDA_SIZE];
				Array.Copy(all, i * FDA_SIZE, one, 0, FDA_SIZE);
				fingers[i] = (i + 1).ToString("00") + trides.EncryptByte2BaseStr(one, "");
			}
			return fingers;
		}

		/// <summary>Joins the two first stored fingers into the block a reader takes.</summary>
		public static string Join(IList<string> codeValues)
		{
			ICM.CTriDES trides = new ICM.CTriDES();
			byte[] all = new byte[FDA_SIZE * 2];
			for (int i = 0; i < 2 && codeValues != null && i < codeValues.Count; i++)
			{
				byte[] one = Template(codeValues[i]);
				if (one != null)
					Array.Copy(one, 0, all, i * FDA_SIZE, Math.Min(one.Length, FDA_SIZE));
			}
			return trides.EncryptByte2BaseStr(all, "");
		}

		/// <summary>The CODEVALUE column of a person's finger rows, in their order.</summary>
		public static List<string> CodeValues(DataTable fingerRows)
		{
			List<string> values = new List<string>();
			if (fingerRows != null)
				foreach (DataRow row in fingerRows.Rows)
					values.Add(Func.ConvStr(row["CODEVALUE"]));
			return values;
		}

		/// <summary>The index prefix of a stored finger.</summary>
		public static string Index(string codeValue)
		{
			return codeValue == null || codeValue.Length < 2 ? string.Empty : codeValue.Substring(0, 2);
		}

		/// <summary>The template bytes of a stored finger (without its index), or null when there is none.</summary>
		public static byte[] Template(string codeValue)
		{
			if (codeValue == null || codeValue.Length <= 2)
				return null;
			return (byte[])new ICM.CTriDES().DecryptBaseStr2Byte(codeValue.Substring(2), "");
		}

		/// <summary>3DES base64 of template bytes.</summary>
		public static string Encrypt(byte[] template)
		{
			return new ICM.CTriDES().EncryptByte2BaseStr(template, "");
		}

		/// <summary>Template bytes of a 3DES base64 text.</summary>
		public static byte[] Decrypt(string text)
		{
			return (byte[])new ICM.CTriDES().DecryptBaseStr2Byte(text, "");
		}

		/// <summary>Copies bytes into a buffer of the fixed size a native template struct marshals.</summary>
		public static byte[] Fit(byte[] data, int size)
		{
			byte[] buffer = new byte[size];
			if (data != null)
				Array.Copy(data, buffer, Math.Min(data.Length, size));
			return buffer;
		}
	}
}
