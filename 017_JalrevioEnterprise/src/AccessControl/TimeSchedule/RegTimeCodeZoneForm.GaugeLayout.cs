/*
 * Lays out the fifth tab's From/To time fields, the header tables and a full-circle dial (270° to
 * 630°) whose draggable needle spans one day in seconds, with a tick every 3600.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Jalrevio.Enterprise.BaseForms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Infragistics.UltraGauge.Resources;
using Appearance = Infragistics.Win.Appearance;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class RegTimeCodeZoneForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Sets every property first, then finishes with EndInit and ResumeLayout calls so the
		/// editors, tables and panels lay out once with their final settings.
		/// </summary>
		private void InitializeComponentPart5()
		{
			#region setup

			TimeZone21H2.Size = new System.Drawing.Size(34, 23);
			TimeZone21H2.TabIndex = 465;

			TimeZone22H2.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone22H2.Location = new System.Drawing.Point(279, 63);
			TimeZone22H2.Name = "TimeZone22H2";
			TimeZone22H2.PromptChar = ' ';
			TimeZone22H2.Size = new System.Drawing.Size(34, 23);
			TimeZone22H2.TabIndex = 470;

			Appearance appearance1 = new Appearance();
			appearance1.TextHAlignAsString = "Left";
			lblTo23.Appearance = appearance1;
			lblTo23.Location = new System.Drawing.Point(231, 93);
			lblTo23.Name = "lblTo23";
			lblTo23.Size = new System.Drawing.Size(34, 24);
			lblTo23.TabIndex = 294;
			lblTo23.Text = "To";

			TimeZone22M1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone22M1.Location = new System.Drawing.Point(191, 63);
			TimeZone22M1.Name = "TimeZone22M1";
			TimeZone22M1.PromptChar = ' ';
			TimeZone22M1.Size = new System.Drawing.Size(34, 23);
			TimeZone22M1.TabIndex = 464;

			Appearance appearance2 = new Appearance();
			appearance2.TextHAlignAsString = "Left";
			lblTo24.Appearance = appearance2;
			lblTo24.Location = new System.Drawing.Point(231, 123);
			lblTo24.Name = "lblTo24";
			lblTo24.Size = new System.Drawing.Size(34, 24);
			lblTo24.TabIndex = 295;
			lblTo24.Text = "To";

			Appearance appearance3 = new Appearance();
			appearance3.TextHAlignAsString = "Left";
			lblTo22.Appearance = appearance3;
			lblTo22.Location = new System.Drawing.Point(231, 63);
			lblTo22.Name = "lblTo22";
			lblTo22.Size = new System.Drawing.Size(34, 24);
			lblTo22.TabIndex = 293;
			lblTo22.Text = "To";

			Appearance appearance4 = new Appearance();
			appearance4.FontData .BoldAsString = "True";
			appearance4.TextHAlignAsString = "Left";
			lblTime21.Appearance = appearance4;
			lblTime21.Location = new System.Drawing.Point(28, 33);
			lblTime21.Name = "lblTime21";
			lblTime21.Size = new System.Drawing.Size(54, 24);
			lblTime21.TabIndex = 212;
			lblTime21.Text = "Time21";

			Appearance appearance5 = new Appearance();
			appearance5.TextHAlignAsString = "Left";
			lblTo21.Appearance = appearance5;
			lblTo21.Location = new System.Drawing.Point(231, 33);
			lblTo21.Name = "lblTo21";
			lblTo21.Size = new System.Drawing.Size(34, 24);
			lblTo21.TabIndex = 292;
			lblTo21.Text = "To";

			Appearance appearance6 = new Appearance();
			appearance6.TextHAlignAsString = "Left";
			lblTime22.Appearance = appearance6;
			lblTime22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblTime22.Location = new System.Drawing.Point(28, 63);
			lblTime22.Name = "lblTime22";
			lblTime22.Size = new System.Drawing.Size(54, 24);
			lblTime22.TabIndex = 213;
			lblTime22.Text = "Time22";

			TimeZone23M1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone23M1.Location = new System.Drawing.Point(191, 93);
			TimeZone23M1.Name = "TimeZone23M1";
			TimeZone23M1.PromptChar = ' ';
			TimeZone23M1.Size = new System.Drawing.Size(34, 23);
			TimeZone23M1.TabIndex = 474;

			TimeZone23H1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone23H1.Location = new System.Drawing.Point(141, 93);
			TimeZone23H1.Name = "TimeZone23H1";
			TimeZone23H1.PromptChar = ' ';
			TimeZone23H1.Size = new System.Drawing.Size(34, 23);
			TimeZone23H1.TabIndex = 463;

			TimeZone21H1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone21H1.Location = new System.Drawing.Point(141, 33);
			TimeZone21H1.Name = "TimeZone21H1";
			TimeZone21H1.PromptChar = ' ';
			TimeZone21H1.Size = new System.Drawing.Size(34, 23);
			TimeZone21H1.TabIndex = 441;

			TimeZone22H1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone22H1.Location = new System.Drawing.Point(141, 63);
			TimeZone22H1.Name = "TimeZone22H1";
			TimeZone22H1.PromptChar = ' ';
			TimeZone22H1.Size = new System.Drawing.Size(34, 23);
			TimeZone22H1.TabIndex = 467;

			ultraLabel44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ultraLabel44.Location = new System.Drawing.Point(181, 63);
			ultraLabel44.Name = "ultraLabel44";
			ultraLabel44.Size = new System.Drawing.Size(4, 24);
			ultraLabel44.TabIndex = 504;
			ultraLabel44.Text = ":";

			TimeZone21M1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone21M1.Location = new System.Drawing.Point(191, 33);
			TimeZone21M1.Name = "TimeZone21M1";
			TimeZone21M1.PromptChar = ' ';
			TimeZone21M1.Size = new System.Drawing.Size(34, 23);
			TimeZone21M1.TabIndex = 462;

			Appearance appearance7 = new Appearance();
			appearance7.TextHAlignAsString = "Left";
			lblFrom23.Appearance = appearance7;
			lblFrom23.Location = new System.Drawing.Point(93, 93);
			lblFrom23.Name = "lblFrom23";
			lblFrom23.Size = new System.Drawing.Size(34, 24);
			lblFrom23.TabIndex = 279;
			lblFrom23.Text = "From";

			Appearance appearance8 = new Appearance();
			appearance8.TextHAlignAsString = "Left";
			lblTime23.Appearance = appearance8;
			lblTime23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblTime23.Location = new System.Drawing.Point(28, 93);
			lblTime23.Name = "lblTime23";
			lblTime23.Size = new System.Drawing.Size(54, 24);
			lblTime23.TabIndex = 214;
			lblTime23.Text = "Time23";

			Appearance appearance9 = new Appearance();
			appearance9.TextHAlignAsString = "Left";
			lblFrom22.Appearance = appearance9;
			lblFrom22.Location = new System.Drawing.Point(93, 63);
			lblFrom22.Name = "lblFrom22";
			lblFrom22.Size = new System.Drawing.Size(34, 24);
			lblFrom22.TabIndex = 278;
			lblFrom22.Text = "From";

			Appearance appearance10 = new Appearance();
			appearance10.TextHAlignAsString = "Left";
			lblFrom21.Appearance = appearance10;
			lblFrom21.Location = new System.Drawing.Point(93, 33);
			lblFrom21.Name = "lblFrom21";
			lblFrom21.Size = new System.Drawing.Size(34, 24);
			lblFrom21.TabIndex = 277;
			lblFrom21.Text = "From";

			ultraLabel46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ultraLabel46.Location = new System.Drawing.Point(181, 33);
			ultraLabel46.Name = "ultraLabel46";
			ultraLabel46.Size = new System.Drawing.Size(4, 24);
			ultraLabel46.TabIndex = 502;
			ultraLabel46.Text = ":";

			Appearance appearance11 = new Appearance();
			appearance11.TextHAlignAsString = "Left";
			lblTime24.Appearance = appearance11;
			lblTime24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblTime24.Location = new System.Drawing.Point(28, 123);
			lblTime24.Name = "lblTime24";
			lblTime24.Size = new System.Drawing.Size(54, 24);
			lblTime24.TabIndex = 215;
			lblTime24.Text = "Time24";

			TimeZone24H1.Dock = System.Windows.Forms.DockStyle.Fill;
			TimeZone24H1.Location = new System.Drawing.Point(141, 123);
			TimeZone24H1.Name = "TimeZone24H1";
			TimeZone24H1.PromptChar = ' ';
			TimeZone24H1.Size = new System.Drawing.Size(34, 23);
			TimeZone24H1.TabIndex = 473;

			Appearance appearance12 = new Appearance();
			appearance12.TextHAlignAsString = "Left";
			lblFrom24.Appearance = appearance12;
			lblFrom24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblFrom24.Location = new System.Drawing.Point(93, 123);
			lblFrom24.Name = "lblFrom24";
			lblFrom24.Size = new System.Drawing.Size(34, 24);
			lblFrom24.TabIndex = 280;
			lblFrom24.Text = "From";

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegTimeCodeZoneForm));
			uGauge.Dock = System.Windows.Forms.DockStyle.Fill;
			RadialGauge radialGauge1 = new RadialGauge();
			SolidFillBrushElement solidFillBrushElement1 = new SolidFillBrushElement();
			radialGauge1.BrushElements.Add(solidFillBrushElement1);
			SolidFillBrushElement solidFillBrushElement2 = new SolidFillBrushElement();
			solidFillBrushElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
			radialGauge1.Dial.BrushElements.Add(solidFillBrushElement2);
			radialGauge1.Dial.CornerExtent = 0;
			radialGauge1.Dial.CornerSplineTension = 1;
			radialGauge1.Dial.EndAngle = 270;
			radialGauge1.Dial.Expansion = 17;
			radialGauge1.Dial.InnerExtent = 0;
			radialGauge1.Dial.StartAngle = 270;
			SolidFillBrushElement solidFillBrushElement3 = new SolidFillBrushElement();
			solidFillBrushElement3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			radialGauge1.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement3);
			radialGauge1.Dial.StrokeElement.Thickness = 5;
			radialGauge1.Key = "Base";
			RadialGaugeScale radialGaugeScale1 = new RadialGaugeScale();
			NumericAxis numericAxis1 = new NumericAxis();
			numericAxis1.EndValue = 86399.99;
			numericAxis1.TickmarkInterval = 3600;
			radialGaugeScale1.Axes.Add(numericAxis1);
			SolidFillBrushElement solidFillBrushElement4 = new SolidFillBrushElement();
			radialGaugeScale1.BrushElements.Add(solidFillBrushElement4);
			radialGaugeScale1.EndAngle = 630;
			radialGaugeScale1.Key = "value";
			SolidFillBrushElement solidFillBrushElement5 = new SolidFillBrushElement();
			radialGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement5);
			radialGaugeScale1.Labels.Extent = 95D ;
			radialGaugeScale1.Labels.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			radialGaugeScale1.Labels.Orientation = RadialLabelOrientation.Horizontal;
			SolidFillBrushElement solidFillBrushElement6 = new SolidFillBrushElement();
			radialGaugeScale1.Labels.Shadow.BrushElements.Add(solidFillBrushElement6);
			radialGaugeScale1.Labels.Shadow.Depth = 2;
			SolidFillBrushElement solidFillBrushElement7 = new SolidFillBrushElement();
			solidFillBrushElement7.Color = System.Drawing.Color.White;
			radialGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement7);
			radialGaugeScale1.MajorTickmarks.EndExtent = 88;
			radialGaugeScale1.MajorTickmarks.EndWidth = 4;
			radialGaugeScale1.MajorTickmarks.Frequency = 3;
			radialGaugeScale1.MajorTickmarks.StartExtent = 80;
			radialGaugeScale1.MajorTickmarks.StartWidth = 4;
			radialGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
			RadialGaugeNeedle radialGaugeNeedle1 = new RadialGaugeNeedle();
			radialGaugeNeedle1.AllowDrag = true;
			RadialGradientBrushElement radialGradientBrushElement1 = new RadialGradientBrushElement();
			radialGradientBrushElement1.CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(223)))), ((int)(((byte)(235)))));
			radialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.CenterPoint")));
			radialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.FocusScales")));
			radialGradientBrushElement1.SurroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(181)))), ((int)(((byte)(209)))));
			radialGaugeNeedle1.Anchor.BrushElements.Add(radialGradientBrushElement1);
			radialGaugeNeedle1.Anchor.Radius = 7;
			radialGaugeNeedle1.Anchor.StrokeElement.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
			radialGaugeNeedle1.Anchor.StrokeElement.Thickness = 2;
			SolidFillBrushElement solidFillBrushElement8 = new SolidFillBrushElement();
			radialGaugeNeedle1.BackAnchor.BrushElements.Add(solidFillBrushElement8);
			SolidFillBrushElement solidFillBrushElement9 = new SolidFillBrushElement();
			solidFillBrushElement9.Color = System.Drawing.Color.White;
			radialGaugeNeedle1.BrushElements.Add(solidFillBrushElement9);
			radialGaugeNeedle1.EndExtent = 73;
			radialGaugeNeedle1.EndWidth = 5;
			radialGaugeNeedle1.MidExtent = 0;
			radialGaugeNeedle1.MidWidth = 20;
			radialGaugeNeedle1.StartExtent = -30;
			radialGaugeNeedle1.StartWidth = 7;
			radialGaugeNeedle1.StrokeElement.Color = System.Drawing.Color.DimGray;
			radialGaugeNeedle1.Value = 0;
			radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
			SolidFillBrushElement solidFillBrushElement10 = new SolidFillBrushElement();
			solidFillBrushElement10.Color = System.Drawing.Color.DeepSkyBlue;
			radialGaugeScale1.MinorTickmarks.BrushElements.Add(solidFillBrushElement10);
			radialGaugeScale1.MinorTickmarks.EndExtent = 85;
			radialGaugeScale1.MinorTickmarks.StartExtent = 80;
			radialGaugeScale1.MinorTickmarks.StartWidth = 2;
			radialGaugeScale1.StartAngle = 270;
			radialGauge1.Scales.Add(radialGaugeScale1);
			RadialGaugeScale radialGaugeScale2 = new RadialGaugeScale();
			NumericAxis numericAxis2 = new NumericAxis();
			numericAxis2.EndValue = 23.99;
			radialGaugeScale2.Axes.Add(numericAxis2);
			SolidFillBrushElement solidFillBrushElement11 = new SolidFillBrushElement();
			radialGaugeScale2.BrushElements.Add(solidFillBrushElement11);
			radialGaugeScale2.EndAngle = 630;
			radialGaugeScale2.Key = "View";
			SolidFillBrushElement solidFillBrushElement12 = new SolidFillBrushElement();
			solidFillBrushElement12.Color = System.Drawing.Color.DimGray;
			radialGaugeScale2.Labels.BrushElements.Add(solidFillBrushElement12);
			radialGaugeScale2.Labels.Extent = 95D ;
			radialGaugeScale2.Labels.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			radialGaugeScale2.Labels.Orientation = RadialLabelOrientation.Horizontal;
			SolidFillBrushElement solidFillBrushElement13 = new SolidFillBrushElement();
			radialGaugeScale2.MajorTickmarks.BrushElements.Add(solidFillBrushElement13);
			radialGaugeScale2.MajorTickmarks.Frequency = 3;
			radialGaugeScale2.StartAngle = 270;
			radialGauge1.Scales.Add(radialGaugeScale2);
			this.uGauge.Gauges.Add(radialGauge1);
			this.uGauge.Location = new System.Drawing.Point(0, 0);
			this.uGauge.Name = "uGauge";
			this.uGauge.Size = new System.Drawing.Size(290, 362);
			this.uGauge.TabIndex = 305;

			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.Controls.Add(this.ttlTimeZoneInfo, 0, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.Size = new Size(739, 32);
			tableLayoutPanel1.TabIndex = 388;

			ttlTimeZoneInfo.Dock = System.Windows.Forms.DockStyle.Top;
			ttlTimeZoneInfo.Location = new System.Drawing.Point(3, 0);
			ttlTimeZoneInfo.Name = "ttlTimeZoneInfo";
			ttlTimeZoneInfo.Size = new System.Drawing.Size(733, 23);
			ttlTimeZoneInfo.TabIndex = 82;
			ttlTimeZoneInfo.Text = "ttlTimeZoneInfo";

			tableLayoutPanel2.ColumnCount = 4;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel2.Controls.Add(this.cmbTimeZoneIndex, 1, 1);
			tableLayoutPanel2.Controls.Add(this.tbxDescription, 3, 0);
			tableLayoutPanel2.Controls.Add(this.lblDescription, 2, 0);
			tableLayoutPanel2.Controls.Add(this.lblTimeZoneName, 0, 0);
			tableLayoutPanel2.Controls.Add(this.lblTimeZoneIndex, 0, 1);
			tableLayoutPanel2.Controls.Add(this.tbxTimeCodeName, 1, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 32);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 2;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			tableLayoutPanel2.Size = new Size(739, 62);
			tableLayoutPanel2.TabIndex = 389;

			cmbTimeZoneIndex.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			cmbTimeZoneIndex.Location = new System.Drawing.Point(123, 31);
			cmbTimeZoneIndex.Name = "cmbTimeZoneIndex";
			cmbTimeZoneIndex.Size = new System.Drawing.Size(190, 23);
			cmbTimeZoneIndex.TabIndex = 87;

			tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			tbxDescription.Location = new System.Drawing.Point(442, 3);
			tbxDescription.Multiline = true;
			tbxDescription.Name = "tbxDescription";
			tableLayoutPanel2.SetRowSpan(tbxDescription, 2);
			tbxDescription.Size = new Size(294, 56);
			tbxDescription.TabIndex = 85;

			lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			lblDescription.Location = new System.Drawing.Point(322, 3);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new System.Drawing.Size(114, 22);
			lblDescription.TabIndex = 1;
			lblDescription.Text = "lblDescription";

			lblTimeZoneName.Dock = System.Windows.Forms.DockStyle.Fill;
			lblTimeZoneName.Location = new System.Drawing.Point(3, 3);
			lblTimeZoneName.Name = "lblTimeZoneName";
			lblTimeZoneName.Size = new System.Drawing.Size(114, 22);
			lblTimeZoneName.TabIndex = 0;
			lblTimeZoneName.Text = "lblTimeZoneName";

			lblTimeZoneIndex.Location = new System.Drawing.Point(3, 31);
			lblTimeZoneIndex.Name = "lblTimeZoneIndex";
			lblTimeZoneIndex.Size = new System.Drawing.Size(114, 22);
			lblTimeZoneIndex.TabIndex = 86;
			lblTimeZoneIndex.Text = "lblTimeZoneIndex";

			tbxTimeCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
			tbxTimeCodeName.Location = new System.Drawing.Point(123, 3);
			tbxTimeCodeName.Name = "tbxTimeCodeName";
			tbxTimeCodeName.Size = new System.Drawing.Size(193, 23);
			tbxTimeCodeName.TabIndex = 84;

			tableLayoutPanel3.ColumnCount = 1;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.Controls.Add(this.ttlTimeZone, 0, 0);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 94);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.Size = new Size(739, 34);
			tableLayoutPanel3.TabIndex = 390;

			ttlTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
			ttlTimeZone.Location = new System.Drawing.Point(3, 0);
			ttlTimeZone.Name = "ttlTimeZone";
			ttlTimeZone.Size = new System.Drawing.Size(733, 23);
			ttlTimeZone.TabIndex = 83;
			ttlTimeZone.Text = "ttlTimeZone";

			panel1.Controls.Add(this.TimeZoneTab);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(3, 3);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(437, 362);
			panel1.TabIndex = 392;

			this.TimeZoneTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.TimeZoneTab.Controls.Add(this.tabPageTimeZone1);
			this.TimeZoneTab.Controls.Add(this.tabPageTimeZone2);
			this.TimeZoneTab.Controls.Add(this.tabPageTimeZone3);
			this.TimeZoneTab.Controls.Add(this.tabPageTimeZone4);
			this.TimeZoneTab.Controls.Add(this.tabPageTimeZone5);
			this.TimeZoneTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TimeZoneTab.Location = new System.Drawing.Point(0, 0);
			this.TimeZoneTab.Name = "TimeZoneTab";
			this.TimeZoneTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.TimeZoneTab.Size = new System.Drawing.Size(437, 362);
			this.TimeZoneTab.TabIndex = 0;
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			ultraTab1.TabPage = this.tabPageTimeZone1;
			ultraTab1.Text = "tab1";
			ultraTab2.TabPage = this.tabPageTimeZone2;
			ultraTab2.Text = "tab2";
			ultraTab3.TabPage = this.tabPageTimeZone3;
			ultraTab3.Text = "tab3";
			ultraTab4.TabPage = this.tabPageTimeZone4;
			ultraTab4.Text = "tab4";
			ultraTab5.TabPage = this.tabPageTimeZone5;
			ultraTab5.Text = "tab5";
			this.TimeZoneTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			                                                                                  	ultraTab1,
			                                                                                  	ultraTab2,
			                                                                                  	ultraTab3,
			                                                                                  	ultraTab4,
			                                                                                  	ultraTab5});
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(433, 336);

			panel2.Controls.Add(this.uGauge);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(446, 3);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(290, 362);
			panel2.TabIndex = 393;

			tableLayoutPanel4.ColumnCount = 2;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel4.Controls.Add(panel2, 1, 0);
			tableLayoutPanel4.Controls.Add(panel1, 0, 0);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(0, 128);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.Size = new Size(739, 368);
			tableLayoutPanel4.TabIndex = 394;

			base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(747, 549);
			this.MinimumSize = new Size(739, 515);
			base.Name = "RegTimeCodeZoneForm";
			this.Text = "RegTimeCodeZoneForm";

			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase .ResumeLayout(false);
			this.tabPageTimeZone1.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone5M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone4M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone3M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone1H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone2M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone1M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone1H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone2H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone3H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone4H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone5H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone1M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone2M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone3M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone4M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone5M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone2H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone3H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone4H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone5H2)).EndInit();
			this.tabPageTimeZone2.ResumeLayout(false);
			tableLayoutPanel6.ResumeLayout(false);
			tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone7M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone10H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone10M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone9M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone8M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone9H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone6M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone8H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone7H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone6H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone10M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone9M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone8M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone7M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone6M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone10H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone8H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone9H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone6H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone7H1)).EndInit();
			this.tabPageTimeZone3.ResumeLayout(false);
			tableLayoutPanel7.ResumeLayout(false);
			tableLayoutPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone11H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone15H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone13H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone14H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone13M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone15M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone14M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone14M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone15H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone14H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone15M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone13M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone11H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone13H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone11M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone12H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone11M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone12M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone12H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone12M2)).EndInit();
			this.tabPageTimeZone4.ResumeLayout(false);
			tableLayoutPanel8.ResumeLayout(false);
			tableLayoutPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone20H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone19H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone20M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone18M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone19M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone17M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone16M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone18H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone17H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone16H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone18M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone20H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone18H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone17H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone16H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone20M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone19M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone16M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone17M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone19H1)).EndInit();
			this.tabPageTimeZone5.ResumeLayout(false);
			tableLayoutPanel9.ResumeLayout(false);
			tableLayoutPanel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone24M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone22M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone23M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone21M2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone24H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone23H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone24M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone21H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone22H2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone22M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone23M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone23H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone21H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone22H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone21M1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeZone24H1)).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeZoneIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTimeCodeName)).EndInit();
			tableLayoutPanel3.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TimeZoneTab)).EndInit();
			this.TimeZoneTab.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		#endregion
	}
}
