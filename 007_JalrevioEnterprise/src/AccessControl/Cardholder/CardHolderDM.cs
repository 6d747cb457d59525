using System;
using System.Collections.Generic;
using System.Data;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	/// <summary>
	/// A cardholder with his card, photos, fingerprint and face data, as CardHolderDAL saves it
	/// (C_PSN_CARDHOLDER, AC_PSN_CARDHOLDER, C_PSN_CARDHOLDER_CARD and its config/photo/face
	/// tables), and the search conditions of the cardholder search.
	/// </summary>
	public class CardHolderDM
	{
		/// <summary>One row picked for deletion in the search grid.</summary>
		public struct stCardHolder
		{
			public int _psnId;
			public string _psnName;
		}

		/// <summary>Lift devices and output masks a card is sent to, one slot per lift device.</summary>
		public struct stLiftInfo
		{
			public int[] liftId;
			public string[] siteId;
			public string[] loopId;
			public string[] deviceId;
			public string[] deviceName;
			public string[] tscId;
			public string[] output;
		}

		/// <summary>The items of one user record read by BatchReceiveUserData (all as the device sends them).</summary>
		public struct BatchReceiveUserData
		{
			public string cardno;
			public string password;
			public string fingerdata;
			public string flag;
			public string iddigit;
			public string adaptivemode;
			public string apbcheck;
			public string code;
			public string commemorationday;
			public string duressfingerindex;
			public string expirationdate;
			public string exposurevalue;
			public string faceimagelength;
			public string faceuse;
			public string fingercheck;
			public string fingercount;
			public string fingerindex;
			public string level1;
			public string level2;
			public string mode1;
			public string mode2;
			public string name;
			public string registrationdate;
			public string reserved1;
			public string reserved2;
			public string reserved3;
			public string reserved4;
			public string reserved5;
			public string ts1;
			public string ts2;
		}

		/// <summary>Password and fingerprint read from a bio reader for one card.</summary>
		public struct CardFingerRead
		{
			public string usefinger;
			public string password;
			public string reader;
			public string timeschedule;
			public string fingerdata;
			public string fingercount;
		}

		/// <summary>One card record read from an iMDC controller.</summary>
		public struct ReceiveCardDataToiMDC
		{
			public string CardId;
			public string CardIdLength;
			public string CardPassword;
			public string StartTime;
			public string EndTime;
			public string Privilegecode;
			public string LostCard;
			public string ReaderId;
			public string ReaderNo;
			public string TsIndex;
			public string TsHolidayIndex;
			public string AccessReader;
			public string Status;
		}

		private int _psnId;

		// person
		public int PsnId { get { return _psnId; } set { _psnId = value; } }
		public string PsnNum { get; set; }
		public string PsnName { get; set; }
		public string PsnName_LX_YN { get; set; }
		public string PsnName_LX_NM { get; set; }
		public int CmpId { get; set; }
		public int DepId { get; set; }
		public int PosId { get; set; }
		public int TitId { get; set; }
		public int ParId { get; set; }
		public int WrsId { get; set; }
		public int WrsType { get; set; }
		public int AccessTypeId { get; set; }
		public int AccessGroupId { get; set; }
		public int LIftGroupId { get; set; }
		public int Gender { get; set; }
		public bool PsnIsApply { get; set; }
		public bool PsnDelOption { get; set; }
		public string PsnDescription { get; set; }
		public string PsnJumin { get; set; }
		public string Email { get; set; }
		public string MobilePhone { get; set; }
		public string TelePhoneHome { get; set; }
		public string TelePhoneOffice { get; set; }
		public string Nationality { get; set; }
		public string PlateNum { get; set; }
		public string DriverLicense { get; set; }
		public string VehicleType { get; set; }
		public byte[] Vehicle { get; set; }
		public DateTime PsnStartDate { get; set; }
		public DateTime PsnEndDate { get; set; }
		public DataTable DtUserField { get; set; }

		// photos
		public byte[] Photo { get; set; }
		private string _extention = "jpg";
		public string Extention { get { return _extention; } set { _extention = value; } }
		public byte[][] PhotoFinger { get; set; }
		public int[] PhotoQuality { get; set; }
		public int PhotoFingerCount
		{
			get { return PhotoFinger == null ? 0 : PhotoFinger.Length; }
		}

		// card
		public int PscId { get; set; }
		public string PscCardNum { get; set; }
		public string PscCardType { get; set; }
		public string PscCardMode { get; set; }
		public bool PscAvailable { get; set; }
		public bool PscLoss { get; set; }
		public bool PscUse { get; set; }
		public DateTime PscIssueDate { get; set; }
		public DateTime PscReturnDate { get; set; }
		public DateTime PscStartDate { get; set; }
		public DateTime PscEndDate { get; set; }
		public DateTime PscLossDate { get; set; }
		public DataTable PscCardInfo { get; set; }
		public DataTable AcgAvailibleDoorInfo { get; set; }
		public string PassWord { get; set; }
		public string CardPassword { get; set; }
		public string PrivilegeCode { get; set; }
		public string CardId { get; set; }
		public int CardIdCountRead { get; set; }
		public string ConfigBioUseCodeValue { get; set; }
		public string ConfigFingerDataCodeValue { get; set; }
		public string[] ArrConfigFingerDataCodeValue { get; set; }
		public List<FaceDM> FaceDataList { get; set; } = new List<FaceDM>();

		// device reading
		private string _deviceVersion = string.Empty;
		public string DeviceVersion { get { return _deviceVersion; } set { _deviceVersion = value; } }
		public string FingerData { get; set; }
		private int[] _fingerDataQuality = new int[5];
		public int[] FingerDataQuality { get { return _fingerDataQuality; } set { _fingerDataQuality = value; } }

		// search conditions
		public string ConditionType { get; set; }
		public string ConditionValue { get; set; }
		public string PscCardNumStart { get; set; }
		public string PscCardNumEnd { get; set; }
		public bool ChkIssue { get; set; }
		public DateTime PscIssueDateStart { get; set; }
		public DateTime PscIssueDateEnd { get; set; }
		public bool ChkAvailable { get; set; }

		/// <summary>Takes the PSNID the database gave the inserted person.</summary>
		public void UpdatePsnId(int psnId)
		{
			_psnId = psnId;
		}
	}
}
