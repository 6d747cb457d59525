using System;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// A visitor with his visit, card, scanned papers (photo, ID, driver licence, business card,
	/// signature) and fingerprint data, as RegVisitorsDAL saves it; also the card record sent to
	/// an iMDC controller (RegisterCard) by the visitor search form.
	/// </summary>
	public class VisitorsDM
	{
		/// <summary>Number of readers of an iMDC controller; one slot per reader in the masks below.</summary>
		private const int IMDC_READER_COUNT = 2;

		/// <summary>One row picked for deletion in the search grid.</summary>
		public struct stVisitor
		{
			public int _VisitorId;
			public string _VisitorName;
		}

		/// <summary>The device a card is sent to.</summary>
		public class DeviceConfig
		{
			public int siteid;
			public int loopid;
			public int deviceid;
			public string devicename = string.Empty;
			public string devicetype = string.Empty;
		}

		/// <summary>Fingerprint use (bcode), card number and template (gcode) of a visitor.</summary>
		public class FingerDataInfo
		{
			public string bcode = string.Empty;
			public string cardno = string.Empty;
			public string gcode = string.Empty;
		}

		private int _visitorId;
		private int _visitId;

		// visitor
		public int VisitorId { get { return _visitorId; } set { _visitorId = value; } }
		public string VisitorName { get; set; }
		public int VisitorTypeID { get; set; }
		public string VisitorKind { get; set; }
		public int PsnId { get; set; }
		public string PsnName_LX_YN { get; set; }
		public string PsnName_LX_NM { get; set; }
		public string JuminNo { get; set; }
		public string Email { get; set; }
		public string PhoneMobile { get; set; }
		public string PlateNumber { get; set; }
		public string WebPassword { get; set; }
		public int RegPath { get; set; }
		public string VSTDescription { get; set; }
		public int CompanyID { get; set; }
		public string CompanyName { get; set; }
		public string CompanyAddress { get; set; }
		public string CompanyPhone { get; set; }
		public string CompanyFaxNo { get; set; }
		public string CompanyHomePage { get; set; }
		public string DepartmentName { get; set; }
		public string PositionName { get; set; }
		public string TitleName { get; set; }
		public DataTable DtUserField { get; set; }
		public int VisitorInfoChange { get; set; }

		// scanned papers: the *Status values are 1 when the image was changed on the form
		public byte[] Photo { get; set; }
		public string Extention { get; set; }
		public int PhotoStatus { get; set; }
		public byte[] Identification { get; set; }
		public string IDextention { get; set; }
		public int IdentificationStatus { get; set; }
		public byte[] DriverLicense { get; set; }
		public string DLextention { get; set; }
		public int DriverLicenseStatus { get; set; }
		public byte[] BusinessCard { get; set; }
		public string BCextention { get; set; }
		public int BusinessCardStatus { get; set; }
		public byte[] Signature { get; set; }
		public string Signextention { get; set; }
		public int SignatureStatus { get; set; }

		// fingerprint
		public byte[] FingerPrint { get; set; }
		public int FingerStatus { get; set; }
		public bool NewFingerPrintRegisterFlag { get; set; }
		public byte[] ByteFdb { get; set; }
		public byte[] ByteFid { get; set; }
		public byte[][] PhotoFinger { get; set; }
		public int[] PhotoQuality { get; set; }
		public int PhotoFingerCount
		{
			get { return PhotoFinger == null ? 0 : PhotoFinger.Length; }
		}
		public string[] ArrConfigFingerDataCodeValue { get; set; }
		public int BioInfoUseCheck { get; set; }

		// visit
		public int VisitId { get { return _visitId; } set { _visitId = value; } }
		public int VisitReserveId { get; set; }
		public DateTime VisitStartDT { get; set; }
		public DateTime VisitEndDT { get; set; }
		public string PurposeToVisit { get; set; }
		public string VisitDescription { get; set; }
		public string CardHolderList { get; set; }
		public int CardHolderStatus { get; set; }
		public int CheckCardStatus { get; set; }
		public DateTime CheckInDT { get; set; }
		public DateTime CheckOutDT { get; set; }

		// visit card
		public string CardNum { get; set; }
		public string CardMode { get; set; }
		public string CardPassWord { get; set; }
		public int AccessGroupID { get; set; }
		public int ElevatorGroupID { get; set; }
		public int ValidCheck { get; set; }
		public DateTime ValidStartDT { get; set; }
		public DateTime ValidEndDT { get; set; }

		// card record of an iMDC controller
		public string CardId { get; set; }
		public string CardIdLength { get; set; }
		public string CardPassword { get; set; }
		public string TimescheduleIndex { get; set; }
		public string HolidayTsIndex { get; set; }
		public string AccessReader { get; set; }
		public string PrivilegeCode { get; set; }
		public string LostCard { get; set; }
		public string ValidStartTime { get; set; }
		public string ValidEndTime { get; set; }
		public string ReaderId { get; set; }
		public string ReaderNo { get; set; }

		/// <summary>Takes the VISITORID the database gave the inserted visitor.</summary>
		public void UpdateVisitorId(int visitorId)
		{
			_visitorId = visitorId;
		}

		/// <summary>Takes the VISITID the database gave the inserted visit.</summary>
		public void UpdateVisitId(int visitId)
		{
			_visitId = visitId;
		}

		/// <summary>A validity date of the card row as the controller takes it; empty when there is none.</summary>
		public string SetValidDate(object value)
		{
			if (value == null || value == DBNull.Value)
				return string.Empty;
			return Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm");
		}

		/// <summary>No access group: every reader on time schedule 00 (always).</summary>
		public string SetTsIndex()
		{
			return Repeat("00");
		}

		/// <summary>Time schedule of each reader from the group's rows (READERID, TSCID); 00 where none.</summary>
		public string SetTsIndex(DataTable dt)
		{
			return PerReader(dt, "TSCID", "00");
		}

		/// <summary>No access group: every reader allowed.</summary>
		public string SetAccessReader()
		{
			return Repeat("1");
		}

		/// <summary>1 for each reader the group's rows name, 0 for the others.</summary>
		public string SetAccessReader(DataTable dt)
		{
			string[] slots = Slots("0");
			if (dt != null)
				foreach (DataRow dr in dt.Rows)
				{
					int reader = Func.ConvInt(dr["READERID"]);
					if (reader >= 1 && reader <= IMDC_READER_COUNT)
						slots[reader - 1] = "1";
				}
			return string.Concat(slots);
		}

		/// <summary>No access group: no holiday schedule on any reader.</summary>
		public string SetHolidayTsIndex()
		{
			return Repeat("00");
		}

		/// <summary>Holiday group of each reader from the group's rows (READERID, HOLGRPID); 00 where none.</summary>
		public string SetHolidayTsIndex(DataTable dt)
		{
			return PerReader(dt, "HOLGRPID", "00");
		}

		private static string[] Slots(string value)
		{
			string[] slots = new string[IMDC_READER_COUNT];
			for (int i = 0; i < slots.Length; i++)
				slots[i] = value;
			return slots;
		}

		private static string Repeat(string value)
		{
			return string.Concat(Slots(value));
		}

		private static string PerReader(DataTable dt, string column, string empty)
		{
			string[] slots = Slots(empty);
			if (dt != null)
				foreach (DataRow dr in dt.Rows)
				{
					int reader = Func.ConvInt(dr["READERID"]);
					if (reader >= 1 && reader <= IMDC_READER_COUNT && dr[column] != DBNull.Value)
						slots[reader - 1] = Func.ConvInt(dr[column]).ToString("00");
				}
			return string.Concat(slots);
		}
	}
}
