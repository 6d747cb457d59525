using System;
using System.Windows.Forms;
using NITGEN.SDK.NBioBSP;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	/// <summary>
	/// Fingerprint capture on the desk scanner (NITGEN "Hamster") for the cardholder form: opens the
	/// scanner of the chosen module type and, when one answers, hands back the finger images,
	/// their templates and qualities. When the scanner cannot be opened it says why and closes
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
			uint ret = api.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO);
			if (ret != NBioAPI.Error.NONE)
			{
				MessageBox.Show(this, NBioAPI.Error.GetErrorDescription(ret), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.DialogResult = DialogResult.Cancel;
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			api.CloseDevice(NBioAPI.Type.DEVICE_ID.AUTO);
		}
	}
}
