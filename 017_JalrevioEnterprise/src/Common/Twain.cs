namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// The TWAIN scanner session of the visitor forms (ID and business card scans). No TWAIN
	/// source manager exists here, so the session has no scanner: selecting a source offers none
	/// and finishing has nothing to release.
	/// </summary>
	public class Twain
	{
		/// <summary>Lets the user pick a scanner; there is none, so nothing is selected.</summary>
		public bool Select()
		{
			return false;
		}

		/// <summary>Ends the session; no source is open.</summary>
		public void Finish()
		{
		}
	}
}
