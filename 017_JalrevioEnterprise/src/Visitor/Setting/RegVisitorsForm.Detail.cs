// The Detail tab's ID images of RegVisitorsForm (Open, Clear and Scan of the kind chosen in cmbDetailScan, as the legacy
// visitor form's ID card buttons do), shown again when the visitor is opened, and the staff member visited (picked in
// EmpSearchPopup into gridEmpList); Save carries both.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm
	{
		/// <summary>Keeps an image of one kind (the photo type RegVisitorsDAL saves it under) and shows it in its box; null clears it.</summary>
		private void SetDetailImage(string photoType, byte[] image, string ext)
		{
			switch (photoType)
			{
				case "PICBC": m_BusinessCard = image; m_BusinessCardExt = ext; break;
				case "PICID": m_Identification = image; m_IdentificationExt = ext; break;
				case "PICDL": m_DriverLicense = image; m_DriverLicenseExt = ext; break;
				default: return;
			}
			PictureBox box = photoType == "PICBC" ? pbxBusinessCard : photoType == "PICID" ? pbxIdentification : pbxDriverLicense;
			box.Image = image == null ? null : new Bitmap(new MemoryStream(image));
		}

		/// <summary>The visitor's saved ID images (none for 0), kept as loaded so that Save tells a change.</summary>
		private void ShowDetailImages(int visitorId)
		{
			foreach (string photoType in new string[] { "PICBC", "PICID", "PICDL" })
				SetDetailImage(photoType, null, null);
			foreach (DataRow row in new RegVisitorsDAL().getVisitorImageInfo(visitorId).Rows)
				SetDetailImage(Func.ConvStr(row["PHOTOTYPE"]), row["VSTPHOTO"] as byte[], Func.ConvStr(row["VSTPHOTOEXT"]));
			m_before_BusinessCard = m_BusinessCard;
			m_before_Identification = m_Identification;
			m_before_DriverLicense = m_DriverLicense;
		}

		private void btnDetailOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|"
				+ "*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
			if (dlg.ShowDialog(this) == DialogResult.OK)
				SetDetailImage(Func.ConvStr(cmbDetailScan.Value), System.IO.File.ReadAllBytes(dlg.FileName), Path.GetExtension(dlg.FileName));
		}

		private void btnDetailDelete_Click(object sender, EventArgs e)
		{
			SetDetailImage(Func.ConvStr(cmbDetailScan.Value), null, null);
		}

		/// <summary>A scan as the legacy form starts it: the form takes the scanner's window messages once a source is selected.</summary>
		private void btnDetailScan_Click(object sender, EventArgs e)
		{
			if (tw.Select() && !msgfilter)
			{
				msgfilter = true;
				System.Windows.Forms.Application.AddMessageFilter(this);
			}
		}

		/// <summary>The staff members of the visit's company with the typed name; the one picked joins the visit's list.</summary>
		private void btnEmpSearch_Click(object sender, EventArgs e)
		{
			using (EmpSearchPopup popup = new EmpSearchPopup(string.Empty, Func.ConvStr(tbxEmpName.Text), string.Empty, Func.ConvInt(cmbCompanyName.Value)))
			{
				DataTable staff = (DataTable)gridEmpList.DataSource;
				if (popup.ShowDialog(this) != DialogResult.OK || staff.Select("PSNID = " + popup.PsnId).Length > 0)
					return;
				staff.Rows.Add(popup.PsnId, popup.PsnName);
				m_changeCardHolder = 1;
			}
		}
	}
}
