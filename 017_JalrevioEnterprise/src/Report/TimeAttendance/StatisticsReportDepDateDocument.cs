/*
 * Builds a landscape report of up to six statistic columns per date row, grouped by department
 * (DEPID), with a subtotal footer per department and a grand total footer at the end. The
 * constructor runs the query into _dt, binds it, trims the layout to the active column count and
 * hides the helper boxes. While the report runs, DataInitialize adds unbound TimeToMin fields, and
 * FetchData fills them per row with either minutes parsed from "hh:mm" text (flag "2") or the raw
 * value. Hidden summary boxes bound to those fields accumulate the totals, and the two footer
 * Format handlers copy them into the visible boxes, turning minute totals back into "hh:mm".
 * _length, _codeFlag, _dt and the six-slot control arrays are shared by all these steps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using Jalrevio.Localization;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	public class StatisticsReportDepDateDocument : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label lblDep;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label lblCode6;
		private DataDynamics.ActiveReports.Label lblCode5;
		private DataDynamics.ActiveReports.Label lblCode4;
		private DataDynamics.ActiveReports.Label lblCode3;
		private DataDynamics.ActiveReports.Label lblCode2;
		private DataDynamics.ActiveReports.Label lblCode1;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.TextBox tbxDate;
		private DataDynamics.ActiveReports.TextBox tbxCode1;
		private DataDynamics.ActiveReports.TextBox tbxCode2;
		private DataDynamics.ActiveReports.TextBox tbxCode3;
		private DataDynamics.ActiveReports.TextBox tbxCode4;
		private DataDynamics.ActiveReports.TextBox tbxCode5;
		private DataDynamics.ActiveReports.TextBox tbxCode6;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode1;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode2;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode3;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode4;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode5;
		private DataDynamics.ActiveReports.TextBox tbxTmpCode6;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal1;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal2;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal3;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal4;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal5;
		private DataDynamics.ActiveReports.TextBox tbxSubTotal6;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode1;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode2;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode3;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode4;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode5;
		private DataDynamics.ActiveReports.TextBox tbxSubTmpCode6;
		private DataDynamics.ActiveReports.Label lblSubTotal;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal1;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal2;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal3;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal4;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal5;
		private DataDynamics.ActiveReports.TextBox tbxGrandTotal6;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp1;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp2;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp3;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp4;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp5;
		private DataDynamics.ActiveReports.TextBox tbxGrandTmp6;
		private DataDynamics.ActiveReports.Label lblGrandTotal;

		/// <summary>
		/// Per-column flag, where index i is column i+1; "2" marks a time column whose values are
		/// summed as minutes and shown as "hh:mm".
		/// </summary>
		private string [] _codeFlag;
		/// <summary>
		/// Header texts for the column labels, read in order by Localize; it needs at least _length
		/// entries.
		/// </summary>
		private string [] _langCode;
		/// <summary>
		/// Number of active columns; the switches only handle 0 to 6, and every control array below
		/// holds six slots.
		/// </summary>
		private int _length;

		/// <summary>
		/// Visible detail boxes for the column values, index i for column i+1; ControlVisible hides
		/// the slots at or beyond _length.
		/// </summary>
		private TextBox[] _textBox;
		/// <summary>
		/// Hidden detail boxes bound to the unbound TimeToMin fields; they are never shown.
		/// </summary>
		private TextBox[] _textBoxTimetoMin;
		private Label[] _label;
		/// <summary>
		/// Visible subtotal boxes; groupFooter2_Format writes their text from the matching
		/// _textBoxTmTotal entries.
		/// </summary>
		private TextBox[] _textBoxPTotal;
		/// <summary>
		/// Hidden per-department running subtotals of TimeToMin fields; they are the source for
		/// _textBoxPTotal.
		/// </summary>
		private TextBox[] _textBoxTmTotal;
		/// <summary>
		/// Visible grand total boxes; groupFooter1_Format fills them from _textBoxGrandTmp.
		/// </summary>
		private TextBox[] _textBoxGrandTotal;
		/// <summary>
		/// Hidden whole-report grand totals of TimeToMin fields; they are the source for
		/// _textBoxGrandTotal.
		/// </summary>
		private TextBox[] _textBoxGrandTmp;

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Section order set below is groupHeader1, groupHeader2 (breaks on DEPID), detail,
		/// groupFooter2, groupFooter1. So groupFooter2 prints after each department and
		/// groupFooter1 once at the end. The SubTmp boxes run their summary per group, while the
		/// GrandTmp boxes run over all rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StatisticsReportDepDateDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblDep = new DataDynamics.ActiveReports.Label();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.lblCode6 = new DataDynamics.ActiveReports.Label();
			this.lblCode5 = new DataDynamics.ActiveReports.Label();
			this.lblCode4 = new DataDynamics.ActiveReports.Label();
			this.lblCode3 = new DataDynamics.ActiveReports.Label();
			this.lblCode2 = new DataDynamics.ActiveReports.Label();
			this.lblCode1 = new DataDynamics.ActiveReports.Label();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.tbxDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCode6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxTmpCode6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTotal6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxSubTmpCode6 = new DataDynamics.ActiveReports.TextBox();
			this.lblSubTotal = new DataDynamics.ActiveReports.Label();
			this.tbxGrandTotal1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTotal2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTotal3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTotal4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTotal5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTotal6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxGrandTmp6 = new DataDynamics.ActiveReports.TextBox();
			this.lblGrandTotal = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxDate,
																						 this.tbxCode1,
																						 this.tbxCode2,
																						 this.tbxCode3,
																						 this.tbxCode4,
																						 this.tbxCode5,
																						 this.tbxCode6,
																						 this.tbxTmpCode1,
																						 this.tbxTmpCode2,
																						 this.tbxTmpCode3,
																						 this.tbxTmpCode4,
																						 this.tbxTmpCode5,
																						 this.tbxTmpCode6});
			this.detail.Height = 0.2083333F;
			this.detail.Name = "detail";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Height = 0.01041667F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.tbxGrandTotal1,
																							   this.tbxGrandTotal2,
																							   this.tbxGrandTotal3,
																							   this.tbxGrandTotal4,
																							   this.tbxGrandTotal5,
																							   this.tbxGrandTotal6,
																							   this.tbxGrandTmp1,
																							   this.tbxGrandTmp2,
																							   this.tbxGrandTmp3,
																							   this.tbxGrandTmp4,
																							   this.tbxGrandTmp5,
																							   this.tbxGrandTmp6,
																							   this.lblGrandTotal});
			this.groupFooter1.Height = 0.1875F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.label1,
																							   this.label2,
																							   this.lblDep,
																							   this.tbxDep,
																							   this.label3,
																							   this.lblCode6,
																							   this.lblCode5,
																							   this.lblCode4,
																							   this.lblCode3,
																							   this.lblCode2,
																							   this.lblCode1,
																							   this.lblDate});
			this.groupHeader2.DataField = "DEPID";
			this.groupHeader2.Height = 0.75F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.tbxSubTotal1,
																							   this.tbxSubTotal2,
																							   this.tbxSubTotal3,
																							   this.tbxSubTotal4,
																							   this.tbxSubTotal5,
																							   this.tbxSubTotal6,
																							   this.tbxSubTmpCode1,
																							   this.tbxSubTmpCode2,
																							   this.tbxSubTmpCode3,
																							   this.tbxSubTmpCode4,
																							   this.tbxSubTmpCode5,
																							   this.tbxSubTmpCode6,
																							   this.lblSubTotal});
			this.groupFooter2.Height = 0.1979167F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
				"t-size: 8.25pt; ";
			this.label1.Text = "label1";
			this.label1.Top = 0F;
			this.label1.Width = 10.813F;
			// 
			// label2
			// 
			this.label2.Border.BottomColor = System.Drawing.Color.Black;
			this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.LeftColor = System.Drawing.Color.Black;
			this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.RightColor = System.Drawing.Color.Black;
			this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.TopColor = System.Drawing.Color.Black;
			this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Height = 0.1875F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
				"e; font-size: 8.25pt; ";
			this.label2.Text = "label2";
			this.label2.Top = 0.1875F;
			this.label2.Width = 10.8125F;
			// 
			// lblDep
			// 
			this.lblDep.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.RightColor = System.Drawing.Color.Black;
			this.lblDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.TopColor = System.Drawing.Color.Black;
			this.lblDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Height = 0.19F;
			this.lblDep.HyperLink = null;
			this.lblDep.Left = 0F;
			this.lblDep.Name = "lblDep";
			this.lblDep.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblDep.Text = "lblDep";
			this.lblDep.Top = 0.1875F;
			this.lblDep.Width = 1.1F;
			// 
			// tbxDep
			// 
			this.tbxDep.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Height = 0.1875F;
			this.tbxDep.Left = 0F;
			this.tbxDep.Name = "tbxDep";
			this.tbxDep.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxDep.Text = "tbxDep.";
			this.tbxDep.Top = 0.375F;
			this.tbxDep.Width = 1.1F;
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Height = 0.1875F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
				"e; font-size: 8.25pt; ";
			this.label3.Text = "label3";
			this.label3.Top = 0.5625F;
			this.label3.Width = 10.8125F;
			// 
			// lblCode6
			// 
			this.lblCode6.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode6.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode6.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode6.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode6.Height = 0.1875F;
			this.lblCode6.HyperLink = null;
			this.lblCode6.Left = 5.5625F;
			this.lblCode6.Name = "lblCode6";
			this.lblCode6.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode6.Text = "lblCode6";
			this.lblCode6.Top = 0.5625F;
			this.lblCode6.Width = 0.875F;
			// 
			// lblCode5
			// 
			this.lblCode5.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode5.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode5.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode5.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode5.Height = 0.1875F;
			this.lblCode5.HyperLink = null;
			this.lblCode5.Left = 4.6875F;
			this.lblCode5.Name = "lblCode5";
			this.lblCode5.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode5.Text = "lblCode5";
			this.lblCode5.Top = 0.5625F;
			this.lblCode5.Width = 0.875F;
			// 
			// lblCode4
			// 
			this.lblCode4.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode4.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode4.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode4.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode4.Height = 0.1875F;
			this.lblCode4.HyperLink = null;
			this.lblCode4.Left = 3.8125F;
			this.lblCode4.Name = "lblCode4";
			this.lblCode4.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode4.Text = "lblCode4";
			this.lblCode4.Top = 0.5625F;
			this.lblCode4.Width = 0.875F;
			// 
			// lblCode3
			// 
			this.lblCode3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode3.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode3.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode3.Height = 0.1875F;
			this.lblCode3.HyperLink = null;
			this.lblCode3.Left = 2.9375F;
			this.lblCode3.Name = "lblCode3";
			this.lblCode3.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode3.Text = "lblCode3";
			this.lblCode3.Top = 0.5625F;
			this.lblCode3.Width = 0.875F;
			// 
			// lblCode2
			// 
			this.lblCode2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode2.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode2.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode2.Height = 0.1875F;
			this.lblCode2.HyperLink = null;
			this.lblCode2.Left = 2.0625F;
			this.lblCode2.Name = "lblCode2";
			this.lblCode2.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode2.Text = "lblCode2";
			this.lblCode2.Top = 0.5625F;
			this.lblCode2.Width = 0.875F;
			// 
			// lblCode1
			// 
			this.lblCode1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCode1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCode1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode1.Border.RightColor = System.Drawing.Color.Black;
			this.lblCode1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode1.Border.TopColor = System.Drawing.Color.Black;
			this.lblCode1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCode1.Height = 0.1875F;
			this.lblCode1.HyperLink = null;
			this.lblCode1.Left = 1.1875F;
			this.lblCode1.Name = "lblCode1";
			this.lblCode1.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblCode1.Text = "lblCode1";
			this.lblCode1.Top = 0.5625F;
			this.lblCode1.Width = 0.875F;
			// 
			// lblDate
			// 
			this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Height = 0.19F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 0F;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblDate.Text = "lblDate";
			this.lblDate.Top = 0.5625F;
			this.lblDate.Width = 1.1875F;
			// 
			// tbxDate
			// 
			this.tbxDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Height = 0.1875F;
			this.tbxDate.Left = 0F;
			this.tbxDate.Name = "tbxDate";
			this.tbxDate.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxDate.Text = "tbxDate";
			this.tbxDate.Top = 0F;
			this.tbxDate.Width = 1.19F;
			// 
			// tbxCode1
			// 
			this.tbxCode1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode1.DataField = "CODE1";
			this.tbxCode1.Height = 0.1875F;
			this.tbxCode1.Left = 1.1875F;
			this.tbxCode1.Name = "tbxCode1";
			this.tbxCode1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode1.Text = "tbxCode1";
			this.tbxCode1.Top = 0F;
			this.tbxCode1.Width = 0.88F;
			// 
			// tbxCode2
			// 
			this.tbxCode2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode2.DataField = "CODE2";
			this.tbxCode2.Height = 0.1875F;
			this.tbxCode2.Left = 2.0625F;
			this.tbxCode2.Name = "tbxCode2";
			this.tbxCode2.OutputFormat = resources.GetString("tbxCode2.OutputFormat");
			this.tbxCode2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode2.Text = "tbxCode2";
			this.tbxCode2.Top = 0F;
			this.tbxCode2.Width = 0.88F;
			// 
			// tbxCode3
			// 
			this.tbxCode3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode3.DataField = "CODE3";
			this.tbxCode3.Height = 0.1875F;
			this.tbxCode3.Left = 2.9375F;
			this.tbxCode3.Name = "tbxCode3";
			this.tbxCode3.OutputFormat = resources.GetString("tbxCode3.OutputFormat");
			this.tbxCode3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode3.Text = "tbxCode3";
			this.tbxCode3.Top = 0F;
			this.tbxCode3.Width = 0.88F;
			// 
			// tbxCode4
			// 
			this.tbxCode4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode4.DataField = "CODE4";
			this.tbxCode4.Height = 0.1875F;
			this.tbxCode4.Left = 3.8125F;
			this.tbxCode4.Name = "tbxCode4";
			this.tbxCode4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode4.Text = "tbxCode4";
			this.tbxCode4.Top = 0F;
			this.tbxCode4.Width = 0.88F;
			// 
			// tbxCode5
			// 
			this.tbxCode5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode5.DataField = "CODE5";
			this.tbxCode5.Height = 0.1875F;
			this.tbxCode5.Left = 4.6875F;
			this.tbxCode5.Name = "tbxCode5";
			this.tbxCode5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode5.Text = "tbxCode5";
			this.tbxCode5.Top = 0F;
			this.tbxCode5.Width = 0.88F;
			// 
			// tbxCode6
			// 
			this.tbxCode6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCode6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCode6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCode6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCode6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCode6.DataField = "CODE6";
			this.tbxCode6.Height = 0.1875F;
			this.tbxCode6.Left = 5.5625F;
			this.tbxCode6.Name = "tbxCode6";
			this.tbxCode6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCode6.Text = "tbxCode6";
			this.tbxCode6.Top = 0F;
			this.tbxCode6.Width = 0.88F;
			// 
			// tbxTmpCode1
			// 
			this.tbxTmpCode1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode1.DataField = "TimeToMin1";
			this.tbxTmpCode1.Height = 0.1875F;
			this.tbxTmpCode1.Left = 1.1875F;
			this.tbxTmpCode1.Name = "tbxTmpCode1";
			this.tbxTmpCode1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode1.Text = "tbxTmpCode1";
			this.tbxTmpCode1.Top = 0.1875F;
			this.tbxTmpCode1.Width = 0.88F;
			// 
			// tbxTmpCode2
			// 
			this.tbxTmpCode2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode2.DataField = "TimeToMin2";
			this.tbxTmpCode2.Height = 0.1875F;
			this.tbxTmpCode2.Left = 2.0625F;
			this.tbxTmpCode2.Name = "tbxTmpCode2";
			this.tbxTmpCode2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode2.Text = "tbxTmpCode2";
			this.tbxTmpCode2.Top = 0.1875F;
			this.tbxTmpCode2.Width = 0.88F;
			// 
			// tbxTmpCode3
			// 
			this.tbxTmpCode3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode3.DataField = "TimeToMin3";
			this.tbxTmpCode3.Height = 0.1875F;
			this.tbxTmpCode3.Left = 2.9375F;
			this.tbxTmpCode3.Name = "tbxTmpCode3";
			this.tbxTmpCode3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode3.Text = "tbxTmpCode3";
			this.tbxTmpCode3.Top = 0.1875F;
			this.tbxTmpCode3.Width = 0.88F;
			// 
			// tbxTmpCode4
			// 
			this.tbxTmpCode4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode4.DataField = "TimeToMin4";
			this.tbxTmpCode4.Height = 0.1875F;
			this.tbxTmpCode4.Left = 3.8125F;
			this.tbxTmpCode4.Name = "tbxTmpCode4";
			this.tbxTmpCode4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode4.Text = "tbxTmpCode4";
			this.tbxTmpCode4.Top = 0.1875F;
			this.tbxTmpCode4.Width = 0.88F;
			// 
			// tbxTmpCode5
			// 
			this.tbxTmpCode5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode5.DataField = "TimeToMin5";
			this.tbxTmpCode5.Height = 0.1875F;
			this.tbxTmpCode5.Left = 4.6875F;
			this.tbxTmpCode5.Name = "tbxTmpCode5";
			this.tbxTmpCode5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode5.Text = "tbxTmpCode5";
			this.tbxTmpCode5.Top = 0.1875F;
			this.tbxTmpCode5.Width = 0.88F;
			// 
			// tbxTmpCode6
			// 
			this.tbxTmpCode6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTmpCode6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTmpCode6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTmpCode6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTmpCode6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTmpCode6.DataField = "TimeToMin6";
			this.tbxTmpCode6.Height = 0.1875F;
			this.tbxTmpCode6.Left = 5.5625F;
			this.tbxTmpCode6.Name = "tbxTmpCode6";
			this.tbxTmpCode6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTmpCode6.Text = "tbxTmpCode6";
			this.tbxTmpCode6.Top = 0.1875F;
			this.tbxTmpCode6.Width = 0.88F;
			// 
			// tbxSubTotal1
			// 
			this.tbxSubTotal1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal1.DataField = "CODE1";
			this.tbxSubTotal1.Height = 0.1875F;
			this.tbxSubTotal1.Left = 1.1875F;
			this.tbxSubTotal1.Name = "tbxSubTotal1";
			this.tbxSubTotal1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal1.Text = "tbxSubTotal1";
			this.tbxSubTotal1.Top = 0F;
			this.tbxSubTotal1.Width = 0.88F;
			// 
			// tbxSubTotal2
			// 
			this.tbxSubTotal2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal2.DataField = "CODE2";
			this.tbxSubTotal2.Height = 0.1875F;
			this.tbxSubTotal2.Left = 2.0625F;
			this.tbxSubTotal2.Name = "tbxSubTotal2";
			this.tbxSubTotal2.OutputFormat = resources.GetString("tbxSubTotal2.OutputFormat");
			this.tbxSubTotal2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal2.Text = "tbxSubTotal2";
			this.tbxSubTotal2.Top = 0F;
			this.tbxSubTotal2.Width = 0.88F;
			// 
			// tbxSubTotal3
			// 
			this.tbxSubTotal3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal3.DataField = "CODE3";
			this.tbxSubTotal3.Height = 0.1875F;
			this.tbxSubTotal3.Left = 2.9375F;
			this.tbxSubTotal3.Name = "tbxSubTotal3";
			this.tbxSubTotal3.OutputFormat = resources.GetString("tbxSubTotal3.OutputFormat");
			this.tbxSubTotal3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal3.Text = "tbxSubTotal3";
			this.tbxSubTotal3.Top = 0F;
			this.tbxSubTotal3.Width = 0.88F;
			// 
			// tbxSubTotal4
			// 
			this.tbxSubTotal4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal4.DataField = "CODE4";
			this.tbxSubTotal4.Height = 0.1875F;
			this.tbxSubTotal4.Left = 3.8125F;
			this.tbxSubTotal4.Name = "tbxSubTotal4";
			this.tbxSubTotal4.OutputFormat = resources.GetString("tbxSubTotal4.OutputFormat");
			this.tbxSubTotal4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal4.Text = "tbxSubTotal4";
			this.tbxSubTotal4.Top = 0F;
			this.tbxSubTotal4.Width = 0.88F;
			// 
			// tbxSubTotal5
			// 
			this.tbxSubTotal5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal5.DataField = "CODE5";
			this.tbxSubTotal5.Height = 0.1875F;
			this.tbxSubTotal5.Left = 4.6875F;
			this.tbxSubTotal5.Name = "tbxSubTotal5";
			this.tbxSubTotal5.OutputFormat = resources.GetString("tbxSubTotal5.OutputFormat");
			this.tbxSubTotal5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal5.Text = "tbxSubTotal5";
			this.tbxSubTotal5.Top = 0F;
			this.tbxSubTotal5.Width = 0.88F;
			// 
			// tbxSubTotal6
			// 
			this.tbxSubTotal6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTotal6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTotal6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTotal6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTotal6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTotal6.DataField = "CODE6";
			this.tbxSubTotal6.Height = 0.1875F;
			this.tbxSubTotal6.Left = 5.5625F;
			this.tbxSubTotal6.Name = "tbxSubTotal6";
			this.tbxSubTotal6.OutputFormat = resources.GetString("tbxSubTotal6.OutputFormat");
			this.tbxSubTotal6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTotal6.Text = "tbxSubTotal6";
			this.tbxSubTotal6.Top = 0F;
			this.tbxSubTotal6.Width = 0.88F;
			// 
			// tbxSubTmpCode1
			// 
			this.tbxSubTmpCode1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode1.Height = 0.1875F;
			this.tbxSubTmpCode1.Left = 1.25F;
			this.tbxSubTmpCode1.Name = "tbxSubTmpCode1";
			this.tbxSubTmpCode1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode1.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode1.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode1.Text = "tbxSubTmpCode1";
			this.tbxSubTmpCode1.Top = 0.375F;
			this.tbxSubTmpCode1.Width = 0.88F;
			// 
			// tbxSubTmpCode2
			// 
			this.tbxSubTmpCode2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode2.Height = 0.1875F;
			this.tbxSubTmpCode2.Left = 2.125F;
			this.tbxSubTmpCode2.Name = "tbxSubTmpCode2";
			this.tbxSubTmpCode2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode2.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode2.Text = "tbxSubTmpCode2";
			this.tbxSubTmpCode2.Top = 0.375F;
			this.tbxSubTmpCode2.Width = 0.88F;
			// 
			// tbxSubTmpCode3
			// 
			this.tbxSubTmpCode3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode3.Height = 0.1875F;
			this.tbxSubTmpCode3.Left = 3F;
			this.tbxSubTmpCode3.Name = "tbxSubTmpCode3";
			this.tbxSubTmpCode3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode3.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode3.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode3.Text = "tbxSubTmpCode3";
			this.tbxSubTmpCode3.Top = 0.375F;
			this.tbxSubTmpCode3.Width = 0.88F;
			// 
			// tbxSubTmpCode4
			// 
			this.tbxSubTmpCode4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode4.Height = 0.1875F;
			this.tbxSubTmpCode4.Left = 3.875F;
			this.tbxSubTmpCode4.Name = "tbxSubTmpCode4";
			this.tbxSubTmpCode4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode4.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode4.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode4.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode4.Text = "tbxSubTmpCode4";
			this.tbxSubTmpCode4.Top = 0.375F;
			this.tbxSubTmpCode4.Width = 0.88F;
			// 
			// tbxSubTmpCode5
			// 
			this.tbxSubTmpCode5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode5.Height = 0.1875F;
			this.tbxSubTmpCode5.Left = 4.75F;
			this.tbxSubTmpCode5.Name = "tbxSubTmpCode5";
			this.tbxSubTmpCode5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode5.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode5.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode5.Text = "tbxSubTmpCode5";
			this.tbxSubTmpCode5.Top = 0.375F;
			this.tbxSubTmpCode5.Width = 0.88F;
			// 
			// tbxSubTmpCode6
			// 
			this.tbxSubTmpCode6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSubTmpCode6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSubTmpCode6.Height = 0.1875F;
			this.tbxSubTmpCode6.Left = 5.625F;
			this.tbxSubTmpCode6.Name = "tbxSubTmpCode6";
			this.tbxSubTmpCode6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSubTmpCode6.SummaryGroup = "groupHeader2";
			this.tbxSubTmpCode6.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.tbxSubTmpCode6.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.tbxSubTmpCode6.Text = "tbxSubTmpCode6";
			this.tbxSubTmpCode6.Top = 0.375F;
			this.tbxSubTmpCode6.Width = 0.88F;
			// 
			// lblSubTotal
			// 
			this.lblSubTotal.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSubTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubTotal.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSubTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubTotal.Border.RightColor = System.Drawing.Color.Black;
			this.lblSubTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubTotal.Border.TopColor = System.Drawing.Color.Black;
			this.lblSubTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubTotal.Height = 0.19F;
			this.lblSubTotal.HyperLink = null;
			this.lblSubTotal.Left = 0F;
			this.lblSubTotal.Name = "lblSubTotal";
			this.lblSubTotal.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblSubTotal.Text = "lblSubTotal";
			this.lblSubTotal.Top = 0F;
			this.lblSubTotal.Width = 1.19F;
			// 
			// tbxGrandTotal1
			// 
			this.tbxGrandTotal1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal1.DataField = "CODE1";
			this.tbxGrandTotal1.Height = 0.1875F;
			this.tbxGrandTotal1.Left = 1.1875F;
			this.tbxGrandTotal1.Name = "tbxGrandTotal1";
			this.tbxGrandTotal1.OutputFormat = resources.GetString("tbxGrandTotal1.OutputFormat");
			this.tbxGrandTotal1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal1.Text = "tbxGrandTotal1";
			this.tbxGrandTotal1.Top = 0F;
			this.tbxGrandTotal1.Width = 0.88F;
			// 
			// tbxGrandTotal2
			// 
			this.tbxGrandTotal2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal2.DataField = "CODE2";
			this.tbxGrandTotal2.Height = 0.1875F;
			this.tbxGrandTotal2.Left = 2.0625F;
			this.tbxGrandTotal2.Name = "tbxGrandTotal2";
			this.tbxGrandTotal2.OutputFormat = resources.GetString("tbxGrandTotal2.OutputFormat");
			this.tbxGrandTotal2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal2.Text = "tbxGrandTotal2";
			this.tbxGrandTotal2.Top = 0F;
			this.tbxGrandTotal2.Width = 0.88F;
			// 
			// tbxGrandTotal3
			// 
			this.tbxGrandTotal3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal3.DataField = "CODE3";
			this.tbxGrandTotal3.Height = 0.1875F;
			this.tbxGrandTotal3.Left = 2.9375F;
			this.tbxGrandTotal3.Name = "tbxGrandTotal3";
			this.tbxGrandTotal3.OutputFormat = resources.GetString("tbxGrandTotal3.OutputFormat");
			this.tbxGrandTotal3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal3.Text = "tbxGrandTotal3";
			this.tbxGrandTotal3.Top = 0F;
			this.tbxGrandTotal3.Width = 0.88F;
			// 
			// tbxGrandTotal4
			// 
			this.tbxGrandTotal4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal4.DataField = "CODE4";
			this.tbxGrandTotal4.Height = 0.1875F;
			this.tbxGrandTotal4.Left = 3.8125F;
			this.tbxGrandTotal4.Name = "tbxGrandTotal4";
			this.tbxGrandTotal4.OutputFormat = resources.GetString("tbxGrandTotal4.OutputFormat");
			this.tbxGrandTotal4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal4.Text = "tbxGrandTotal4";
			this.tbxGrandTotal4.Top = 0F;
			this.tbxGrandTotal4.Width = 0.88F;
			// 
			// tbxGrandTotal5
			// 
			this.tbxGrandTotal5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal5.DataField = "CODE5";
			this.tbxGrandTotal5.Height = 0.1875F;
			this.tbxGrandTotal5.Left = 4.6875F;
			this.tbxGrandTotal5.Name = "tbxGrandTotal5";
			this.tbxGrandTotal5.OutputFormat = resources.GetString("tbxGrandTotal5.OutputFormat");
			this.tbxGrandTotal5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal5.Text = "tbxGrandTotal5";
			this.tbxGrandTotal5.Top = 0F;
			this.tbxGrandTotal5.Width = 0.88F;
			// 
			// tbxGrandTotal6
			// 
			this.tbxGrandTotal6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTotal6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTotal6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTotal6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTotal6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTotal6.DataField = "CODE6";
			this.tbxGrandTotal6.Height = 0.1875F;
			this.tbxGrandTotal6.Left = 5.5625F;
			this.tbxGrandTotal6.Name = "tbxGrandTotal6";
			this.tbxGrandTotal6.OutputFormat = resources.GetString("tbxGrandTotal6.OutputFormat");
			this.tbxGrandTotal6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTotal6.Text = "tbxGrandTotal6";
			this.tbxGrandTotal6.Top = 0F;
			this.tbxGrandTotal6.Width = 0.88F;
			// 
			// tbxGrandTmp1
			// 
			this.tbxGrandTmp1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp1.Height = 0.1875F;
			this.tbxGrandTmp1.Left = 1.1875F;
			this.tbxGrandTmp1.Name = "tbxGrandTmp1";
			this.tbxGrandTmp1.OutputFormat = resources.GetString("tbxGrandTmp1.OutputFormat");
			this.tbxGrandTmp1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp1.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp1.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp1.Text = "tbxGrandTmp1";
			this.tbxGrandTmp1.Top = 0.375F;
			this.tbxGrandTmp1.Width = 0.88F;
			// 
			// tbxGrandTmp2
			// 
			this.tbxGrandTmp2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp2.Height = 0.1875F;
			this.tbxGrandTmp2.Left = 2.0625F;
			this.tbxGrandTmp2.Name = "tbxGrandTmp2";
			this.tbxGrandTmp2.OutputFormat = resources.GetString("tbxGrandTmp2.OutputFormat");
			this.tbxGrandTmp2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp2.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp2.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp2.Text = "tbxGrandTmp2";
			this.tbxGrandTmp2.Top = 0.375F;
			this.tbxGrandTmp2.Width = 0.88F;
			// 
			// tbxGrandTmp3
			// 
			this.tbxGrandTmp3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp3.Height = 0.1875F;
			this.tbxGrandTmp3.Left = 2.9375F;
			this.tbxGrandTmp3.Name = "tbxGrandTmp3";
			this.tbxGrandTmp3.OutputFormat = resources.GetString("tbxGrandTmp3.OutputFormat");
			this.tbxGrandTmp3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp3.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp3.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp3.Text = "tbxGrandTmp3";
			this.tbxGrandTmp3.Top = 0.375F;
			this.tbxGrandTmp3.Width = 0.88F;
			// 
			// tbxGrandTmp4
			// 
			this.tbxGrandTmp4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp4.Height = 0.1875F;
			this.tbxGrandTmp4.Left = 3.8125F;
			this.tbxGrandTmp4.Name = "tbxGrandTmp4";
			this.tbxGrandTmp4.OutputFormat = resources.GetString("tbxGrandTmp4.OutputFormat");
			this.tbxGrandTmp4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp4.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp4.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp4.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp4.Text = "tbxGrandTmp4";
			this.tbxGrandTmp4.Top = 0.375F;
			this.tbxGrandTmp4.Width = 0.88F;
			// 
			// tbxGrandTmp5
			// 
			this.tbxGrandTmp5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp5.Height = 0.1875F;
			this.tbxGrandTmp5.Left = 4.6875F;
			this.tbxGrandTmp5.Name = "tbxGrandTmp5";
			this.tbxGrandTmp5.OutputFormat = resources.GetString("tbxGrandTmp5.OutputFormat");
			this.tbxGrandTmp5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp5.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp5.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp5.Text = "tbxGrandTmp5";
			this.tbxGrandTmp5.Top = 0.375F;
			this.tbxGrandTmp5.Width = 0.88F;
			// 
			// tbxGrandTmp6
			// 
			this.tbxGrandTmp6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGrandTmp6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGrandTmp6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGrandTmp6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGrandTmp6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGrandTmp6.Height = 0.1875F;
			this.tbxGrandTmp6.Left = 5.5625F;
			this.tbxGrandTmp6.Name = "tbxGrandTmp6";
			this.tbxGrandTmp6.OutputFormat = resources.GetString("tbxGrandTmp6.OutputFormat");
			this.tbxGrandTmp6.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxGrandTmp6.SummaryGroup = "groupHeader2";
			this.tbxGrandTmp6.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.tbxGrandTmp6.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.tbxGrandTmp6.Text = "tbxGrandTmp6";
			this.tbxGrandTmp6.Top = 0.375F;
			this.tbxGrandTmp6.Width = 0.88F;
			// 
			// lblGrandTotal
			// 
			this.lblGrandTotal.Border.BottomColor = System.Drawing.Color.Black;
			this.lblGrandTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGrandTotal.Border.LeftColor = System.Drawing.Color.Black;
			this.lblGrandTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGrandTotal.Border.RightColor = System.Drawing.Color.Black;
			this.lblGrandTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGrandTotal.Border.TopColor = System.Drawing.Color.Black;
			this.lblGrandTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGrandTotal.Height = 0.19F;
			this.lblGrandTotal.HyperLink = null;
			this.lblGrandTotal.Left = 0F;
			this.lblGrandTotal.Name = "lblGrandTotal";
			this.lblGrandTotal.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblGrandTotal.Text = "lblGrandTotal";
			this.lblGrandTotal.Top = 0F;
			this.lblGrandTotal.Width = 1.19F;
			// 
			// StatisticsReportDepDateDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.75F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: " +
				"10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
				"italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCode1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCode6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTmpCode6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTotal6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSubTmpCode6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTotal6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGrandTmp6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private string _sql = string.Empty;
		/// <summary>
		/// Starts empty, so the footer handlers see zero rows until InitializeForFirst replaces it
		/// with the query result.
		/// </summary>
		private DataTable _dt = new DataTable();

		/// <summary>
		/// sql is run once during construction; codeFlag and lang are indexed by column, so each
		/// needs at least length entries.
		/// </summary>
		public StatisticsReportDepDateDocument(string sql, string [] codeFlag, int length, string [] lang)
		{
			InitializeComponent();
			// Handlers are attached before any data is loaded, so they are in place for the report
			// run that follows.
			this.FetchData += new FetchEventHandler(StatisticsReportDepDateDocument_FetchData);
			this.DataInitialize +=new EventHandler(StatisticsReportDepDateDocument_DataInitialize);
			this.groupFooter1.Format +=new EventHandler(groupFooter1_Format);
			this.groupFooter2.Format +=new EventHandler(groupFooter2_Format);

			_sql = sql;
			_codeFlag = codeFlag;
			_length = length;
			_langCode = lang;

			//Add new Array Convienence Access from user control to label and textbox
			_textBox = new TextBox [] {this.tbxCode1,
										  this.tbxCode2,
										  this.tbxCode3,
										  this.tbxCode4,
										  this.tbxCode5,
										  this.tbxCode6 };
			
			// The six arrays below are parallel, and index i always means column i+1.
			// InitializeForFirst and ControlVisible rely on them, so they must be built before
			// that call.
			_textBoxTimetoMin = new TextBox [] {this.tbxTmpCode1,
												  this.tbxTmpCode2,
												  this.tbxTmpCode3,
												  this.tbxTmpCode4,
												  this.tbxTmpCode5,
												  this.tbxTmpCode6 };

			_textBoxTmTotal =  new TextBox [] {this.tbxSubTmpCode1,
												  this.tbxSubTmpCode2,
												  this.tbxSubTmpCode3,
												  this.tbxSubTmpCode4,
												  this.tbxSubTmpCode5,
												  this.tbxSubTmpCode6};

			_textBoxPTotal =  new TextBox [] {this.tbxSubTotal1,
												 this.tbxSubTotal2,
												 this.tbxSubTotal3,
												 this.tbxSubTotal4,
												 this.tbxSubTotal5,
												 this.tbxSubTotal6};

			_textBoxGrandTotal =  new TextBox [] {this.tbxGrandTotal1,
													 this.tbxGrandTotal2,
													 this.tbxGrandTotal3,
													 this.tbxGrandTotal4,
													 this.tbxGrandTotal5,
													 this.tbxGrandTotal6};

			_textBoxGrandTmp =  new TextBox [] {this.tbxGrandTmp1,
												   this.tbxGrandTmp2,
												   this.tbxGrandTmp3,
												   this.tbxGrandTmp4,
												   this.tbxGrandTmp5,
												   this.tbxGrandTmp6};

			_label = new Label [] {this.lblCode1,
									 this.lblCode2,
									 this.lblCode3,
									 this.lblCode4,
									 this.lblCode5,
									 this.lblCode6 };

			InitializeForFirst();
		}

		/// <summary>
		/// Loads the data and sets up the layout. LabelCollection and TextBoxCollection list the
		/// controls for the active columns, starting with title, department and date. For example,
		/// _length 2 adds lblCode1, lblCode2 and tbxCode1, tbxCode2. A _length outside 0–6 matches
		/// no case, so both collections keep whatever value they already had.
		/// </summary>
		private void InitializeForFirst()
		{
			this.pageHeader.Visible = false;

			_dt =  SysVariable.QueryHelper.FillDataTable(_sql);

			GetDataSource(_dt);
			LandScape = true;

			switch (_length)
			{
				case 0:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate};
					break;
				case 1:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate, this.lblCode1};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1};
					break;
				case 2:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate,
													   this.lblCode1, this.lblCode2 };
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1,
													   this.tbxCode2 };
					break;
				case 3:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate,
													   this.lblCode1, this.lblCode2, this.lblCode3};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1,
													   this.tbxCode2, this.tbxCode3};
					break;
				case 4:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate,
													   this.lblCode1, this.lblCode2, this.lblCode3,
													   this.lblCode4};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1,
													   this.tbxCode2, this.tbxCode3, this.tbxCode4};
					break;
				case 5:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate,
													   this.lblCode1, this.lblCode2, this.lblCode3,
													   this.lblCode4, this.lblCode5};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1,
													   this.tbxCode2, this.tbxCode3, this.tbxCode4,
													   this.tbxCode5};
					break;
				case 6:
					LabelCollection = new  Label[] {this.lblTitle, this.lblDep, this.lblDate,
													   this.lblCode1, this.lblCode2, this.lblCode3,
													   this.lblCode4, this.lblCode5, this.lblCode6};
					TextBoxCollection = new TextBox[] { this.tbxDep, this.tbxDate, this.tbxCode1,
													   this.tbxCode2, this.tbxCode3, this.tbxCode4,
													   this.tbxCode5, this.tbxCode6};
					break;
			}

			// Starts at 1, so the first collected label (lblTitle) stays in place; each later
			// label is removed from the detail section's control list.
			for(int i = 1; i < LabelCollection.Length; i++)
			{
				this.detail.Controls.Remove(LabelCollection[i]);
			}

			ControlVisible();

			// Runs last, after ControlVisible has settled which boxes are visible.
			PrintNewWidth(this.PrintWidth);
		}

		/// <summary>
		/// Grand total footer. With rows, each active column copies its hidden grand total; a flag
		/// "2" total is a minute count rendered as "hh:mm". For example, 135 gives h=2, m=15, so
		/// "02:15". Hours are only padded to two digits, never cut, so 6000 gives "100:00". Without
		/// rows, all six boxes and the label are hidden.
		/// </summary>
		private void groupFooter1_Format(object sender, EventArgs e)
		{
			if(_dt.Rows.Count > 0)
			{
				for(int i = 0; i < _length; i ++)
				{
					if(_codeFlag[i] == "2")
					{
						// A blank or non-numeric summary text goes through Func.ConvInt, so what
						// it yields decides the time shown.
						int allMin = Func.ConvInt( _textBoxGrandTmp[i].Text);
						int h = allMin /60;
						int m = allMin % 60;

						string sh = (Func.ConvStr(h).Length  == 1) ? "0" + Func.ConvStr(h) : Func.ConvStr(h);
						string sm = (Func.ConvStr(m).Length  == 1) ? "0" + Func.ConvStr(m) : Func.ConvStr(m);

						string time = sh + ":" + sm;
						_textBoxGrandTotal[i].Text = time;
					}
					else
					{
						_textBoxGrandTotal[i].Text = _textBoxGrandTmp[i].Text;
					}
				}
			}
			else
			{
				for(int i = 0; i < 6; i ++)
				{
					_textBoxGrandTotal[i].Visible = false;
				}
				this.lblGrandTotal.Visible = false;
				
			}
		}

		/// <summary>
		/// Department subtotal footer, run once per DEPID group. It uses the same conversion as
		/// groupFooter1_Format, but reads _textBoxTmTotal, which resets for each department.
		/// </summary>
		private void groupFooter2_Format(object sender, EventArgs e)
		{
			if(_dt.Rows.Count > 0)
			{
				for(int i = 0; i < this._length; i ++)
				{
					if(_codeFlag[i] == "2")
					{
						int allMin = Func.ConvInt( _textBoxTmTotal[i].Text);
						int h = allMin /60;
						int m = allMin % 60;

						string sh = (Func.ConvStr(h).Length  == 1) ? "0" + Func.ConvStr(h) : Func.ConvStr(h);
						string sm = (Func.ConvStr(m).Length  == 1) ? "0" + Func.ConvStr(m) : Func.ConvStr(m);

						string time = sh + ":" + sm;
						_textBoxPTotal[i].Text = time;
					}
					else
					{
						_textBoxPTotal[i].Text = _textBoxTmTotal[i].Text;
					}
				}
			}
			else
			{
				for(int i = 0; i < 6; i ++)
				{
					_textBoxPTotal[i].Visible = false;
				}
				this.lblSubTotal.Visible = false;
			}
		}

		/// <summary>
		/// Registers one unbound field per active column, TimeToMin1 to TimeToMin_length; FetchData
		/// writes these fields and the hidden summary boxes read them. With _length 0 nothing is
		/// added.
		/// </summary>
		private void StatisticsReportDepDateDocument_DataInitialize(object sender, EventArgs e)
		{
			switch(_length)
			{
				case 6:
					this.Fields.Add("TimeToMin1");
					this.Fields.Add("TimeToMin2");
					this.Fields.Add("TimeToMin3");
					this.Fields.Add("TimeToMin4");
					this.Fields.Add("TimeToMin5");
					this.Fields.Add("TimeToMin6");
					break;
				case 5:
					this.Fields.Add("TimeToMin1");
					this.Fields.Add("TimeToMin2");
					this.Fields.Add("TimeToMin3");
					this.Fields.Add("TimeToMin4");
					this.Fields.Add("TimeToMin5");
					break;
				case 4:
					this.Fields.Add("TimeToMin1");
					this.Fields.Add("TimeToMin2");
					this.Fields.Add("TimeToMin3");
					this.Fields.Add("TimeToMin4");
					break;
				case 3:
					this.Fields.Add("TimeToMin1");
					this.Fields.Add("TimeToMin2");
					this.Fields.Add("TimeToMin3");
					break;
				case 2:
					this.Fields.Add("TimeToMin1");
					this.Fields.Add("TimeToMin2");
					break;
				case 1:
					this.Fields.Add("TimeToMin1");
					break;
				case 0:
					break;
			}
		}

		/// <summary>
		/// Runs per fetched row. For column i it reads the field named "CODE0" + i (for example,
		/// i=3 gives "CODE03"). A flag "2" value is turned into minutes, and any other value is
		/// kept as text. It does nothing when _dt has no rows.
		/// </summary>
		private void StatisticsReportDepDateDocument_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			if(_dt.Rows.Count > 0)
			{
				for(int i = 1; i <= _length; i ++)
				{
					if(_codeFlag[i - 1] == "2")
					{
						// TimeToMinute needs at least five characters in "hh:mm" layout, or
						// Substring throws.
						this.Fields["TimetoMin" + i].Value = TimeToMinute(Func.ConvStr(this.Fields["CODE0" + i].Value));
					}
					else
					{
						this.Fields["TimetoMin" + i].Value = Func.ConvStr(this.Fields["CODE0" + i].Value);
					}
				}
			}
		}

		/// <summary>
		/// The first loop walks down from 6 to _length+1. For example, _length 4 hides slots 5 and
		/// 4, which are columns 6 and 5, in the value, label, subtotal and grand total arrays. All
		/// helper boxes are hidden whatever _length is. Only then are the active columns' summary
		/// boxes bound to TimeToMin fields.
		/// </summary>
		private void ControlVisible()
		{
			//Control textbox visible
			for(int i =  this._textBox.Length; i > _length; i --)
			{
				_textBox[i - 1].Visible = false;
				_label[i - 1].Visible = false;
				_textBoxPTotal[i - 1].Visible = false;
				_textBoxGrandTotal[i - 1].Visible = false;
			}
			for(int i = 0; i <= 5; i ++)
			{	
				this._textBoxTimetoMin[i].Visible = false;
				this._textBoxTmTotal[i].Visible = false;
				this._textBoxGrandTmp[i].Visible = false;
			}

			//Set Data Field
			for(int i= 0; i < _length; i ++)
			{
				int k = i + 1;
				// Binds the summaries to the TimeToMin field, which holds minutes for time
				// columns, so totals add up minutes and not "hh:mm" text.
				this._textBoxTmTotal[i].DataField = "TimeToMin" + (k);
				this._textBoxGrandTmp[i].DataField = "TimeToMin" + (k);
			}
		}

		/// <summary>
		/// Reads characters 0–1 as hours and 3–4 as minutes, so "07:45" gives 7*60+45 = 465. Any
		/// separator at position 2 is ignored, and non-digit parts go through Func.ConvInt.
		/// </summary>
		private int TimeToMinute(string time)
		{
			string Time = time;
			
			string h = Time.Substring(0, 2);
			string m = Time.Substring(3, 2);

			int hour = Func.ConvInt(h) * 60;

			return (hour + Func.ConvInt(m));
		}

		/// <summary>
		/// The title and the two totals use the localizer passed in, but the department and date
		/// labels use SysVariable.Localizer. Column headers come straight from _langCode, one per
		/// active column. With _length 0 no column label is set.
		/// </summary>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			this.lblTitle.Text = localizer.GetLocalizedForm("Menu_StatisticsReport");
			this.lblDep.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Department");
			this.lblDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Date");

			switch (_length)
			{
				case 1:
					this.lblCode1.Text = this._langCode[0];
					break; 
				case 2:
					this.lblCode1.Text = this._langCode[0];
					this.lblCode2.Text = this._langCode[1];
					break; 
				case 3:
					this.lblCode1.Text = this._langCode[0];
					this.lblCode2.Text = this._langCode[1];
					this.lblCode3.Text = this._langCode[2];
					break; 
				case 4:
					this.lblCode1.Text = this._langCode[0];
					this.lblCode2.Text = this._langCode[1];
					this.lblCode3.Text = this._langCode[2];
					this.lblCode4.Text = this._langCode[3];
					break; 
				case 5:
					this.lblCode1.Text = this._langCode[0];
					this.lblCode2.Text = this._langCode[1];
					this.lblCode3.Text = this._langCode[2];
					this.lblCode4.Text = this._langCode[3];
					this.lblCode5.Text = this._langCode[4];
					break; 
				case 6:
					this.lblCode1.Text = this._langCode[0];
					this.lblCode2.Text = this._langCode[1];
					this.lblCode3.Text = this._langCode[2];
					this.lblCode4.Text = this._langCode[3];
					this.lblCode5.Text = this._langCode[4];
					this.lblCode6.Text = this._langCode[5];
					break;
			}

			this.lblSubTotal.Text = localizer.GetLocalizedForm("Cmn_SubTotal");
			this.lblGrandTotal.Text = localizer.GetLocalizedForm("Cmn_GrandTotal");
		}
	}
}
