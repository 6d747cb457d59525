namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	/// <summary>
	/// One face item of a cardholder's card (C_PSN_CARDHOLDER_FACE): card id, device, code ("FACE",
	/// "ISUSE") and value. The visitor side keeps its own FaceDM keyed by VSTID.
	/// </summary>
	public class FaceDM
	{
		private int _PSCID;
		private int _DeviceIDX;
		private string _Code;
		private string _CodeValue;

		public FaceDM(int PSCID, int DeviceIDX, string Code, string CodeValue)
		{
			_PSCID = PSCID;
			_DeviceIDX = DeviceIDX;
			_Code = Code;
			_CodeValue = CodeValue;
		}

		public int PSCID
		{
			get { return _PSCID; }
		}
		public int DeviceIDX
		{
			get { return _DeviceIDX; }
		}
		public string Code
		{
			get { return _Code; }
		}
		public string CodeValue
		{
			get { return _CodeValue; }
		}
	}
}
