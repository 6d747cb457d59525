using System;
using System.Drawing;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	/// <summary>
	/// A visitor of the access-control visitor form (RegVisitorForm) with his visit detail, card,
	/// photos and fingerprint, and the badge design of a card type (picture, logo and other box
	/// positions), as RegVisitorDAL saves and searches them.
	/// </summary>
	public class VisitorDM
	{
		private int _visitorId;

		// visitor
		public int VisitorId { get { return _visitorId; } set { _visitorId = value; } }
		public string VisitorName { get; set; }
		public string JuminNo { get; set; }
		public string CompanyName { get; set; }
		public string PhoneNo { get; set; }
		public string VisitorDep { get; set; }
		public string VisitorPosition { get; set; }
		public string VisitorEmail { get; set; }
		public string VisitorWebsite { get; set; }
		public string VisitorCmpPhone { get; set; }
		public byte[] PhotoImage { get; set; }
		public byte[] ImageJuminCard { get; set; }
		public byte[] ImagevisitingCard { get; set; }
		public string FileName { get; set; }
		public int FileLength { get; set; }

		// visit
		public int VSTDID { get; set; }
		public bool Reserve { get; set; }
		public string PersonToVisit { get; set; }
		public string PurposeToVisit { get; set; }
		public int CMPID { get; set; }
		public int DEPID { get; set; }
		public DateTime RegisterDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public bool Issue { get; set; }
		public string Description { get; set; }

		// card
		public string AccessCardNo { get; set; }
		public string Password { get; set; }
		public int AccessGroupId { get; set; }
		public string PrivilegeCode { get; set; }
		public bool UseBioCheck { get; set; }
		public string ConfigFingerDataCodeValue { get; set; }
		public byte[][] PhotoFinger { get; set; }
		public int[] PhotoQuality { get; set; }
		public int PhotoFingerCount { get; set; }

		// search conditions
		public int VisitorCmp { get; set; }
		public string VisitorJumin { get; set; }

		// badge design of a card type
		public string VCardType { get; set; }
		public string FontName { get; set; }
		public int PicHori { get; set; }
		public int PicVerti { get; set; }
		public byte[] LogoBImage { get; set; }
		public Image LogoBIMG { get; set; }
		public int LogoHori { get; set; }
		public int LogoVerti { get; set; }
		public byte[] EtcBImage { get; set; }
		public Image EtcBIMG { get; set; }
		public int EtcHori { get; set; }
		public int EtcVerti { get; set; }

		/// <summary>Takes the VISITORID the database gave the inserted visitor.</summary>
		public void UpdateVisitorId(int visitorId)
		{
			_visitorId = visitorId;
		}
	}
}
