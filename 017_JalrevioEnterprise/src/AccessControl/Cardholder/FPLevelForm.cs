using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Enterprise.Common;
using NITGEN.SDK.NBioBSP;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	/// <summary>
	/// Fingerprint capture on the desk scanner (NITGEN "Hamster") for the cardholder form: opens the
	/// scanner of the chosen module type and captures the finger on it: it hands back the finger's
	/// image, its template (in the form the readers' fingers are stored) and quality, and closes
	/// with OK. When the scanner cannot be opened or no finger is read it says why and closes
	/// with Cancel, leaving the caller's fingerprint as it was.
	/// </summary>
	public class FPLevelForm : Form
	{
		private readonly string _moduleType;

		public FPLevelForm(string moduleType)
		{
			_moduleType = moduleType;
			this.Text = moduleType;
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
		}

		/// <summary>Number of fingers captured.</summary>
		public int MaxFingerPrintCount { get; private set; }

		/// <summary>Image of each captured finger.</summary>
		public byte[][] PSPPhotoFinger { get; private set; }

		/// <summary>Stored template ("01"+..., "02"+...) of each captured finger.</summary>
		public string[] ArrEncryptData { get; private set; }

		/// <summary>Quality (0..100) of each captured finger.</summary>
		public int[] PSPPhotoFingerQuality { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			NBioAPI api = new NBioAPI();
			NBioAPI.Export export = new NBioAPI.Export(api);
			NBioAPI.Type.HFIR fir, audit = new NBioAPI.Type.HFIR();
			NBioAPI.Export.EXPORT_DATA template = null;
			NBioAPI.Export.EXPORT_AUDIT_DATA image = null;
			uint ret = api.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO);
			if (ret == NBioAPI.Error.NONE)
			{
				ret = api.Capture(NBioAPI.Type.FIR_PURPOSE.ENROLL, out fir, NBioAPI.Type.TIMEOUT.DEFAULT, audit, new NBioAPI.Type.WINDOW_OPTION());
				api.CloseDevice(NBioAPI.Type.DEVICE_ID.AUTO);
				if (ret == NBioAPI.Error.NONE)
					ret = export.NBioBSPToFDx(0, fir, out template);
				if (ret == NBioAPI.Error.NONE)
					ret = export.NBioBSPToImage(audit, out image);
			}
			if (ret != NBioAPI.Error.NONE)
			{
				MessageBox.Show(this, NBioAPI.Error.GetErrorDescription(ret), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.DialogResult = DialogResult.Cancel;
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			// One finger: its template in the reader's stored form ("01" + 3DES base64), its image and quality.
			NBioAPI.Export.IMAGE_DATA picture = image.AuditData[0].Image[0];
			MaxFingerPrintCount = 1;
			ArrEncryptData = new string[] { "01" + FDATemplate.Encrypt(FDATemplate.Fit(template.FingerData[0].Template[0].Data, FDATemplate.FDA_SIZE)) };
			PSPPhotoFinger = new byte[][] { ToBitmap(picture.Data, (int)image.ImageWidth, (int)image.ImageHeight) };
			PSPPhotoFingerQuality = new int[] { (int)picture.Quality };
			this.DialogResult = DialogResult.OK;
			this.BeginInvoke(new MethodInvoker(this.Close));
		}

		/// <summary>A grey raw image (a byte a pixel) as a PNG file's bytes.</summary>
		private static byte[] ToBitmap(byte[] raw, int width, int height)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			using (MemoryStream stream = new MemoryStream())
			{
				for (int i = 0; i < width * height && i < raw.Length; i++)
					bitmap.SetPixel(i % width, i / width, Color.FromArgb(raw[i], raw[i], raw[i]));
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}
