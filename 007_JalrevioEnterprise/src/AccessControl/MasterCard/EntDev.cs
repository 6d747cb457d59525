namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
	/// <summary>Kinds of biometric reader a master card's fingerprint is read on.</summary>
	public static class EntDev
	{
		/// <summary>
		/// Values as the bio device lists take them (RegVisitorDAL/RegVisitorsDAL.GetBioDeviceList):
		/// 1 fingerprint readers (TPSS_DEVICE_TYPE), 0 vein-swipe readers (FGR_DEVICE_TYPE).
		/// </summary>
		public enum DeviceType
		{
			VEINSWIPE = 0,
			FINGERPRINT = 1,
		}
	}
}
