namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
	/// <summary>
	/// The holiday registration screen. Its only use in the tree is the instance RegHolidaySubForm
	/// keeps (and never reads); the holidays themselves are edited in SearchHolidayForm and
	/// RegHolidaySubForm.
	/// </summary>
	public class RegHolidayForm : System.Windows.Forms.Form
	{
	}
}
