/*
 * Declares the sections and controls of an ActiveReports report document derived from
 * BaseReportDocument, one private field per section and per control. Most fields come in Label and
 * TextBox pairs, where the Label holds fixed caption text and the TextBox beside it holds the
 * value for the same setting. Line and Shape fields are drawing controls placed among these pairs.
 * No field is assigned in the code shown, so each stays null until set, and Dispose adds no
 * cleanup of its own.
 */
namespace Jalrevio.Enterprise.Report.Setting
{
	public partial class ReportController : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		/// <summary>
		/// The Detail section is printed once for each record the report reads, so the value
		/// controls placed in it repeat per record.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		/// <summary>
		/// The group header and group footer are printed at each group break, before and after that
		/// group's detail records.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		/// <summary>
		/// Labels such as this one show static caption text, while the TextBox fields beside them
		/// can be bound to a data field or set in code, which makes the TextBoxes the ones that
		/// carry per-record values.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblSiteName;
		private DataDynamics.ActiveReports.Label lblLoopName;
		private DataDynamics.ActiveReports.TextBox tbxLoopName;
		private DataDynamics.ActiveReports.TextBox tbxCommType;
		private DataDynamics.ActiveReports.Label lblCommType;
		private DataDynamics.ActiveReports.Label lblControllerName;
		private DataDynamics.ActiveReports.Label lblControllerType;
		private DataDynamics.ActiveReports.Label lblControllerAddress;
		private DataDynamics.ActiveReports.Label lblBoardInfo;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.Label lblActive;
		private DataDynamics.ActiveReports.Label lblDoorOperationTime;
		private DataDynamics.ActiveReports.Label lblBoard;
		private DataDynamics.ActiveReports.Label lblDoorDelayTime;
		private DataDynamics.ActiveReports.TextBox tbxControllerName;
		private DataDynamics.ActiveReports.TextBox tbxDeviceType;
		private DataDynamics.ActiveReports.TextBox tbxAddress;
		private DataDynamics.ActiveReports.TextBox tbxDescription;
		private DataDynamics.ActiveReports.TextBox tbxActive;
		private DataDynamics.ActiveReports.TextBox tbxDelayTime;
		private DataDynamics.ActiveReports.TextBox tbxDoorOperationTime;
		private DataDynamics.ActiveReports.TextBox tbxProductName;
		/// <summary>
		/// Line fields are ActiveReports Line controls; they draw a straight stroke and hold no
		/// data.
		/// </summary>
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.TextBox tbxSiteName;
		private DataDynamics.ActiveReports.Label lblDoorInfo;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Label lblDoorType;
		private DataDynamics.ActiveReports.TextBox tbxDoorType;
		private DataDynamics.ActiveReports.Label lblProductVersion;
		private DataDynamics.ActiveReports.TextBox tbxProductVersion;
		private DataDynamics.ActiveReports.Label lblArmInfo;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label lblArmusage;
		private DataDynamics.ActiveReports.TextBox tbxArmUse;
		private DataDynamics.ActiveReports.Label lblArmDisarmInput;
		private DataDynamics.ActiveReports.TextBox tbxArmDisarmInput;
		private DataDynamics.ActiveReports.Label lblArmCode;
		private DataDynamics.ActiveReports.TextBox tbxArmCode;
		private DataDynamics.ActiveReports.Label lblDisarmCode;
		private DataDynamics.ActiveReports.TextBox tbxDisarmCode;
		/// <summary>
		/// The antipassback, voice mode and two-men pairs follow the same scheme of one caption
		/// Label and one value TextBox per setting.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblAntipassbackInfo;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Label lblAntipassback;
		private DataDynamics.ActiveReports.TextBox tbxAntipassback;
		private DataDynamics.ActiveReports.Label lblVoiceMode;
		private DataDynamics.ActiveReports.TextBox tbxVoiceMode;
		private DataDynamics.ActiveReports.Label lblTwomen;
		private DataDynamics.ActiveReports.TextBox tbxTwoMen;
		private DataDynamics.ActiveReports.Label lblControllerOption;
		private DataDynamics.ActiveReports.Label lblFingerprintRegMethod;
		private DataDynamics.ActiveReports.TextBox tbxFingerprintRegMethod;
		private DataDynamics.ActiveReports.Label lblWiegand;
		private DataDynamics.ActiveReports.TextBox tbxWiegand;
		private DataDynamics.ActiveReports.Label lblAdaptive;
		private DataDynamics.ActiveReports.TextBox tbxAdaptive;
		private DataDynamics.ActiveReports.Label lblEventChecking;
		private DataDynamics.ActiveReports.TextBox tbxEventChecking;
		private DataDynamics.ActiveReports.Label lblLCDDisplay;
		private DataDynamics.ActiveReports.TextBox tbxLCDDisplay;
		private DataDynamics.ActiveReports.Label lblUserNmDisplay;
		private DataDynamics.ActiveReports.TextBox tbxUserNmDisplay;
		private DataDynamics.ActiveReports.Label lblAuthFingerprint;
		private DataDynamics.ActiveReports.TextBox tbxAuthFingerprint;
		private DataDynamics.ActiveReports.Label lblKeypadUsage;
		private DataDynamics.ActiveReports.TextBox tbxKeypadUsage;
		private DataDynamics.ActiveReports.Label lblOutputTSMode;
		private DataDynamics.ActiveReports.TextBox tbxOutputTSMode;
		private DataDynamics.ActiveReports.Label lblRegOpMode;
		private DataDynamics.ActiveReports.TextBox tbxRegOpMode;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Label lblOutputTime;
		private DataDynamics.ActiveReports.TextBox tbxOutputTime;
		/// <summary>
		/// The report header and report footer are printed once, at the start and at the end of the
		/// whole report, unlike the group sections, which repeat at each break.
		/// </summary>
		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		private DataDynamics.ActiveReports.Label label27;
		private DataDynamics.ActiveReports.Label label21;
		private DataDynamics.ActiveReports.Label label28;
		private DataDynamics.ActiveReports.Label label29;
		/// <summary>
		/// A Shape control draws a rectangle or ellipse outline and, like the Line fields, carries
		/// no data.
		/// </summary>
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblLanguage;
		private DataDynamics.ActiveReports.TextBox tbxLanguage;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Label lblBioTitle;
		private DataDynamics.ActiveReports.Label lblBioSetting;

		/// <summary>
		/// Passes the disposing flag straight to the base class without releasing any of the fields
		/// above, so whatever cleanup this report gets comes only from the base implementation.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
