using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// The person's photo box of the cardholder and visitor forms: Open reads a picture file as the legacy
	/// visitor form's btnAddPhoto_Click does, Show puts stored photo bytes in the box, Capture runs to the web
	/// camera (the card designer's camera button too). A photo is kept as BMP bytes (Func.ReadBitmap2ByteArray).
	/// </summary>
	public static class PhotoBox
	{
		public const string Extention = "bmp";

		/// <summary>The picture file picked, shown in the box; null when none is picked.</summary>
		public static byte[] Open(PictureBox box)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
				if (dialog.ShowDialog() != DialogResult.OK)
					return null;
				byte[] photo = Func.ReadBitmap2ByteArray(dialog.FileName);
				Show(box, photo);
				return photo;
			}
		}

		public static void Show(PictureBox box, byte[] photo)
		{
			box.Image = photo == null || photo.Length == 0 ? null : new Bitmap(new MemoryStream(photo));
		}

		/// <summary>Without an attached camera the user is told so.</summary>
		public static void Capture()
		{
			if (WebCamLib.DeviceManager.GetAllDevices().Length == 0)
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_CameraListReceive_Failed"));
		}
	}
}
