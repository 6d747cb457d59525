/*
 * Lays out part of the cardholder registration form: five fingerprint image boxes with five-star
 * quality panels, a hidden reader grid, and the user-defined field, event and alarm, and pay rule
 * and work schedule tabs. Star and scanner images are read from the form's resource manager.
 */
#region NameSpace.

using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Data.OleDb;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Text;
using DataDynamics.ActiveReports.Export.Tiff;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Document;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;



#endregion

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{    
	/// <summary>
	/// RegCardHolder에 대한 요약 설명입니다.
	/// </summary>
	public partial class RegCardHolderForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm, IRegReaderOwner
	{
		#region InitializeComponentPart5

        /// <summary>
        /// Creates no controls; it only sets properties on existing fields, so those fields must
        /// already be constructed before it runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegCardHolderForm));
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158_ = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.pbxHamster.Image = ((System.Drawing.Image)(resources.GetObject("pbxHamster.Image")));
            this.pbxHamster.Location = new System.Drawing.Point(445, 33);
            this.pbxHamster.Name = "pbxHamster";
            this.tableLayoutPanel6.SetRowSpan(this.pbxHamster, 2);
            this.pbxHamster.Size = new System.Drawing.Size(102, 66);
            this.pbxHamster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxHamster.TabIndex = 85;
            this.pbxHamster.TabStop = false;
            // 
            // pbxFingerprint2
            // 
            this.pbxFingerprint2.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint2.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.pbxFingerprint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint2.Location = new System.Drawing.Point(553, 105);
            this.pbxFingerprint2.Name = "pbxFingerprint2";
            this.tableLayoutPanel6.SetRowSpan(this.pbxFingerprint2, 4);
            this.pbxFingerprint2.Size = new System.Drawing.Size(102, 104);
            this.pbxFingerprint2.TabIndex = 13;
            // 
            // pbxFingerprint1
            // 
            this.pbxFingerprint1.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.pbxFingerprint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint1.Location = new System.Drawing.Point(445, 105);
            this.pbxFingerprint1.Name = "pbxFingerprint1";
            this.tableLayoutPanel6.SetRowSpan(this.pbxFingerprint1, 4);
            this.pbxFingerprint1.Size = new System.Drawing.Size(102, 104);
            this.pbxFingerprint1.TabIndex = 12;
            // 
            // lblFgr006SR
            // 
            appearance145.TextHAlignAsString = "Center";
            this.lblFgr006SR.Appearance = appearance145;
            this.lblFgr006SR.Location = new System.Drawing.Point(769, 365);
            this.lblFgr006SR.Name = "lblFgr006SR";
            this.lblFgr006SR.Size = new System.Drawing.Size(14, 24);
            this.lblFgr006SR.TabIndex = 91;
            this.lblFgr006SR.Text = "lblFgr006SR";
            // 
            // lblFinger006SR
            // 
            appearance148.TextHAlignAsString = "Center";
            this.lblFinger006SR.Appearance = appearance148;
            this.lblFinger006SR.Location = new System.Drawing.Point(661, 365);
            this.lblFinger006SR.Name = "lblFinger006SR";
            this.lblFinger006SR.Size = new System.Drawing.Size(102, 24);
            this.lblFinger006SR.TabIndex = 90;
            this.lblFinger006SR.Text = "lblFinger006SR";
            this.lblFinger006SR.Visible = false;
            // 
            // pbxFingerprint3
            // 
            this.pbxFingerprint3.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint3.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.pbxFingerprint3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint3.Location = new System.Drawing.Point(661, 105);
            this.pbxFingerprint3.Name = "pbxFingerprint3";
            this.tableLayoutPanel6.SetRowSpan(this.pbxFingerprint3, 4);
            this.pbxFingerprint3.Size = new System.Drawing.Size(102, 104);
            this.pbxFingerprint3.TabIndex = 96;
            // 
            // pbxFingerprint4
            // 
            this.pbxFingerprint4.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint4.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.pbxFingerprint4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint4.Location = new System.Drawing.Point(769, 105);
            this.pbxFingerprint4.Name = "pbxFingerprint4";
            this.tableLayoutPanel6.SetRowSpan(this.pbxFingerprint4, 4);
            this.pbxFingerprint4.Size = new System.Drawing.Size(102, 104);
            this.pbxFingerprint4.TabIndex = 97;
            // 
            // pbxFingerprint5
            // 
            this.pbxFingerprint5.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint5.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.pbxFingerprint5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint5.Location = new System.Drawing.Point(877, 105);
            this.pbxFingerprint5.Name = "pbxFingerprint5";
            this.tableLayoutPanel6.SetRowSpan(this.pbxFingerprint5, 4);
            this.pbxFingerprint5.Size = new System.Drawing.Size(102, 104);
            this.pbxFingerprint5.TabIndex = 98;
            // 
            // pnlQuality1
            // 
            this.pnlQuality1.Controls.Add(this.pbxStar1E);
            this.pnlQuality1.Controls.Add(this.pbxStar1A);
            this.pnlQuality1.Controls.Add(this.pbxStar1D);
            this.pnlQuality1.Controls.Add(this.pbxStar1B);
            this.pnlQuality1.Controls.Add(this.pbxStar1C);
            this.pnlQuality1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality1.Location = new System.Drawing.Point(445, 215);
            this.pnlQuality1.Name = "pnlQuality1";
            this.pnlQuality1.Size = new System.Drawing.Size(102, 24);
            this.pnlQuality1.TabIndex = 78;
            // 
            // pbxStar1E
            // 
            this.pbxStar1E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1E.Image")));
            this.pbxStar1E.Location = new System.Drawing.Point(81, 2);
            this.pbxStar1E.Name = "pbxStar1E";
            this.pbxStar1E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1E.TabIndex = 0;
            this.pbxStar1E.TabStop = false;
            // 
            // pbxStar1A
            // 
            this.pbxStar1A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1A.Image")));
            this.pbxStar1A.Location = new System.Drawing.Point(1, 2);
            this.pbxStar1A.Name = "pbxStar1A";
            this.pbxStar1A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1A.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxStar1A.TabIndex = 0;
            this.pbxStar1A.TabStop = false;
            // 
            // pbxStar1D
            // 
            this.pbxStar1D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1D.Image")));
            this.pbxStar1D.Location = new System.Drawing.Point(61, 2);
            this.pbxStar1D.Name = "pbxStar1D";
            this.pbxStar1D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1D.TabIndex = 0;
            this.pbxStar1D.TabStop = false;
            // 
            // pbxStar1B
            // 
            this.pbxStar1B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1B.Image")));
            this.pbxStar1B.Location = new System.Drawing.Point(21, 2);
            this.pbxStar1B.Name = "pbxStar1B";
            this.pbxStar1B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxStar1B.TabIndex = 0;
            this.pbxStar1B.TabStop = false;
            // 
            // pbxStar1C
            // 
            this.pbxStar1C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1C.Image")));
            this.pbxStar1C.Location = new System.Drawing.Point(41, 2);
            this.pbxStar1C.Name = "pbxStar1C";
            this.pbxStar1C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1C.TabIndex = 0;
            this.pbxStar1C.TabStop = false;
            // 
            // pnlQuality2
            // 
            this.pnlQuality2.Controls.Add(this.pbxStar2E);
            this.pnlQuality2.Controls.Add(this.pbxStar2A);
            this.pnlQuality2.Controls.Add(this.pbxStar2D);
            this.pnlQuality2.Controls.Add(this.pbxStar2B);
            this.pnlQuality2.Controls.Add(this.pbxStar2C);
            this.pnlQuality2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality2.Location = new System.Drawing.Point(553, 215);
            this.pnlQuality2.Name = "pnlQuality2";
            this.pnlQuality2.Size = new System.Drawing.Size(102, 24);
            this.pnlQuality2.TabIndex = 79;
            // 
            // pbxStar2E
            // 
            this.pbxStar2E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2E.Image")));
            this.pbxStar2E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar2E.Name = "pbxStar2E";
            this.pbxStar2E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2E.TabIndex = 0;
            this.pbxStar2E.TabStop = false;
            // 
            // pbxStar2A
            // 
            this.pbxStar2A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar2A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2A.Image")));
            this.pbxStar2A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar2A.Name = "pbxStar2A";
            this.pbxStar2A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2A.TabIndex = 0;
            this.pbxStar2A.TabStop = false;
            // 
            // pbxStar2D
            // 
            this.pbxStar2D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2D.Image")));
            this.pbxStar2D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar2D.Name = "pbxStar2D";
            this.pbxStar2D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2D.TabIndex = 0;
            this.pbxStar2D.TabStop = false;
            // 
            // pbxStar2B
            // 
            this.pbxStar2B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2B.Image")));
            this.pbxStar2B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar2B.Name = "pbxStar2B";
            this.pbxStar2B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2B.TabIndex = 0;
            this.pbxStar2B.TabStop = false;
            // 
            // pbxStar2C
            // 
            this.pbxStar2C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2C.Image")));
            this.pbxStar2C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar2C.Name = "pbxStar2C";
            this.pbxStar2C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2C.TabIndex = 0;
            this.pbxStar2C.TabStop = false;
            // 
            // btnHamsterCapture
            // 
            this.btnHamsterCapture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHamsterCapture.Location = new System.Drawing.Point(443, 243);
            this.btnHamsterCapture.Margin = new System.Windows.Forms.Padding(1);
            this.btnHamsterCapture.Name = "btnHamsterCapture";
            this.btnHamsterCapture.Size = new System.Drawing.Size(106, 28);
            this.btnHamsterCapture.TabIndex = 86;
            this.btnHamsterCapture.Text = "btnCapture";
            // 
            // lblQuality
            // 
            appearance125.TextVAlignAsString = "Bottom";
            this.lblQuality.Appearance = appearance125;
            this.tableLayoutPanel6.SetColumnSpan(this.lblQuality, 3);
            this.lblQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuality.Location = new System.Drawing.Point(445, 275);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(318, 24);
            this.lblQuality.TabIndex = 11;
            this.lblQuality.Text = "Worst(1) , Good(3) , Best(5)";
            // 
            // lblQualityDescription
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.lblQualityDescription, 6);
            this.lblQualityDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQualityDescription.Location = new System.Drawing.Point(445, 305);
            this.lblQualityDescription.Name = "lblQualityDescription";
            this.tableLayoutPanel6.SetRowSpan(this.lblQualityDescription, 2);
            this.lblQualityDescription.Size = new System.Drawing.Size(539, 54);
            this.lblQualityDescription.TabIndex = 87;
            this.lblQualityDescription.Text = "lblQualityDescription";
            // 
            // dgridHiddenFingerPrintReader
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Appearance = appearance2;
            this.dgridHiddenFingerPrintReader.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridHiddenFingerPrintReader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance154.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance154.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance154.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance154.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.Appearance = appearance154;
            appearance155.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance155;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance156.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance156.BackColor2 = System.Drawing.SystemColors.Control;
            appearance156.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance156.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.PromptAppearance = appearance156;
            this.dgridHiddenFingerPrintReader.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenFingerPrintReader.DisplayLayout.MaxRowScrollRegions = 1;
            appearance157.BackColor = System.Drawing.SystemColors.Window;
            appearance157.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.ActiveCellAppearance = appearance157;
            appearance158.BackColor = System.Drawing.SystemColors.Highlight;
            appearance158.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.ActiveRowAppearance = appearance158;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance128.BackColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CardAreaAppearance = appearance128;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellAppearance = appearance10;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance159.BackColor = System.Drawing.SystemColors.Window;
            appearance159.BorderColor = System.Drawing.Color.Silver;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.RowAppearance = appearance159;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance158_.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.TemplateAddRowAppearance = appearance158_;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridHiddenFingerPrintReader.Location = new System.Drawing.Point(445, 395);
            this.dgridHiddenFingerPrintReader.Name = "dgridHiddenFingerPrintReader";
            this.dgridHiddenFingerPrintReader.Size = new System.Drawing.Size(14, 24);
            this.dgridHiddenFingerPrintReader.TabIndex = 76;
            this.dgridHiddenFingerPrintReader.Text = "ultraGrid3";
            this.dgridHiddenFingerPrintReader.Visible = false;
            // 
            // pnlQuality3
            // 
            this.pnlQuality3.Controls.Add(this.pbxStar3E);
            this.pnlQuality3.Controls.Add(this.pbxStar3A);
            this.pnlQuality3.Controls.Add(this.pbxStar3D);
            this.pnlQuality3.Controls.Add(this.pbxStar3B);
            this.pnlQuality3.Controls.Add(this.pbxStar3C);
            this.pnlQuality3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality3.Location = new System.Drawing.Point(661, 215);
            this.pnlQuality3.Name = "pnlQuality3";
            this.pnlQuality3.Size = new System.Drawing.Size(102, 24);
            this.pnlQuality3.TabIndex = 99;
            // 
            // pbxStar3E
            // 
            this.pbxStar3E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar3E.Image")));
            this.pbxStar3E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar3E.Name = "pbxStar3E";
            this.pbxStar3E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar3E.TabIndex = 0;
            this.pbxStar3E.TabStop = false;
            // 
            // pbxStar3A
            // 
            this.pbxStar3A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar3A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar3A.Image")));
            this.pbxStar3A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar3A.Name = "pbxStar3A";
            this.pbxStar3A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar3A.TabIndex = 0;
            this.pbxStar3A.TabStop = false;
            // 
            // pbxStar3D
            // 
            this.pbxStar3D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar3D.Image")));
            this.pbxStar3D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar3D.Name = "pbxStar3D";
            this.pbxStar3D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar3D.TabIndex = 0;
            this.pbxStar3D.TabStop = false;
            // 
            // pbxStar3B
            // 
            this.pbxStar3B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar3B.Image")));
            this.pbxStar3B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar3B.Name = "pbxStar3B";
            this.pbxStar3B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar3B.TabIndex = 0;
            this.pbxStar3B.TabStop = false;
            // 
            // pbxStar3C
            // 
            this.pbxStar3C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar3C.Image")));
            this.pbxStar3C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar3C.Name = "pbxStar3C";
            this.pbxStar3C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar3C.TabIndex = 0;
            this.pbxStar3C.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pbxStar4E);
            this.panel5.Controls.Add(this.pbxStar4A);
            this.panel5.Controls.Add(this.pbxStar4D);
            this.panel5.Controls.Add(this.pbxStar4B);
            this.panel5.Controls.Add(this.pbxStar4C);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(769, 215);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(102, 24);
            this.panel5.TabIndex = 100;
            // 
            // pbxStar4E
            // 
            this.pbxStar4E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar4E.Image")));
            this.pbxStar4E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar4E.Name = "pbxStar4E";
            this.pbxStar4E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar4E.TabIndex = 0;
            this.pbxStar4E.TabStop = false;
            // 
            // pbxStar4A
            // 
            this.pbxStar4A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar4A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar4A.Image")));
            this.pbxStar4A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar4A.Name = "pbxStar4A";
            this.pbxStar4A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar4A.TabIndex = 0;
            this.pbxStar4A.TabStop = false;
            // 
            // pbxStar4D
            // 
            this.pbxStar4D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar4D.Image")));
            this.pbxStar4D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar4D.Name = "pbxStar4D";
            this.pbxStar4D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar4D.TabIndex = 0;
            this.pbxStar4D.TabStop = false;
            // 
            // pbxStar4B
            // 
            this.pbxStar4B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar4B.Image")));
            this.pbxStar4B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar4B.Name = "pbxStar4B";
            this.pbxStar4B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar4B.TabIndex = 0;
            this.pbxStar4B.TabStop = false;
            // 
            // pbxStar4C
            // 
            this.pbxStar4C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar4C.Image")));
            this.pbxStar4C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar4C.Name = "pbxStar4C";
            this.pbxStar4C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar4C.TabIndex = 0;
            this.pbxStar4C.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pbxStar5E);
            this.panel6.Controls.Add(this.pbxStar5A);
            this.panel6.Controls.Add(this.pbxStar5D);
            this.panel6.Controls.Add(this.pbxStar5B);
            this.panel6.Controls.Add(this.pbxStar5C);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(877, 215);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(102, 24);
            this.panel6.TabIndex = 101;
            // 
            // pbxStar5E
            // 
            this.pbxStar5E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5E.Image")));
            this.pbxStar5E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar5E.Name = "pbxStar5E";
            this.pbxStar5E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5E.TabIndex = 0;
            this.pbxStar5E.TabStop = false;
            // 
            // pbxStar5A
            // 
            this.pbxStar5A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar5A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5A.Image")));
            this.pbxStar5A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar5A.Name = "pbxStar5A";
            this.pbxStar5A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5A.TabIndex = 0;
            this.pbxStar5A.TabStop = false;
            // 
            // pbxStar5D
            // 
            this.pbxStar5D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5D.Image")));
            this.pbxStar5D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar5D.Name = "pbxStar5D";
            this.pbxStar5D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5D.TabIndex = 0;
            this.pbxStar5D.TabStop = false;
            // 
            // pbxStar5B
            // 
            this.pbxStar5B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5B.Image")));
            this.pbxStar5B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar5B.Name = "pbxStar5B";
            this.pbxStar5B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5B.TabIndex = 0;
            this.pbxStar5B.TabStop = false;
            // 
            // pbxStar5C
            // 
            this.pbxStar5C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5C.Image")));
            this.pbxStar5C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar5C.Name = "pbxStar5C";
            this.pbxStar5C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5C.TabIndex = 0;
            this.pbxStar5C.TabStop = false;
            // 
            // tabPageUserdefine
            // 
            this.tabPageUserdefine.AutoScroll = true;
            this.tabPageUserdefine.Controls.Add(this.tableLayoutPanel8);
            this.tabPageUserdefine.Controls.Add(this.titLabelName);
            this.tabPageUserdefine.Controls.Add(this.titFieldType);
            this.tabPageUserdefine.Controls.Add(this.btnCtrlDelete);
            this.tabPageUserdefine.Controls.Add(this.cmbFieldType);
            this.tabPageUserdefine.Controls.Add(this.btnCtrlAdd);
            this.tabPageUserdefine.Controls.Add(this.tbxUserFieldName);
            this.tabPageUserdefine.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageUserdefine.Name = "tabPageUserdefine";
            this.tabPageUserdefine.Size = new System.Drawing.Size(987, 510);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.dgridUserField, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.titUserDefineField, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(987, 510);
            this.tableLayoutPanel8.TabIndex = 42;
            // 
            // dgridUserField
            // 
            this.dgridUserField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridUserField.Location = new System.Drawing.Point(3, 33);
            this.dgridUserField.Name = "dgridUserField";
            this.dgridUserField.Size = new System.Drawing.Size(981, 474);
            this.dgridUserField.TabIndex = 41;
            this.dgridUserField.Text = "dgridUserField";
            // 
            // titUserDefineField
            // 
            this.titUserDefineField.AutoSize = true;
            this.titUserDefineField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titUserDefineField.Location = new System.Drawing.Point(3, 0);
            this.titUserDefineField.Name = "titUserDefineField";
            this.titUserDefineField.Size = new System.Drawing.Size(981, 30);
            this.titUserDefineField.TabIndex = 42;
            this.titUserDefineField.Text = "titUserDefineField";
            // 
            // titLabelName
            // 
            this.titLabelName.Location = new System.Drawing.Point(162, 16);
            this.titLabelName.Name = "titLabelName";
            this.titLabelName.Size = new System.Drawing.Size(300, 23);
            this.titLabelName.TabIndex = 40;
            this.titLabelName.Text = "Label Name";
            // 
            // titFieldType
            // 
            this.titFieldType.Location = new System.Drawing.Point(10, 16);
            this.titFieldType.Name = "titFieldType";
            this.titFieldType.Size = new System.Drawing.Size(137, 23);
            this.titFieldType.TabIndex = 39;
            this.titFieldType.Text = "Field Type";
            // 
            // btnCtrlDelete
            // 
            this.btnCtrlDelete.Location = new System.Drawing.Point(554, 43);
            this.btnCtrlDelete.Name = "btnCtrlDelete";
            this.btnCtrlDelete.Size = new System.Drawing.Size(82, 23);
            this.btnCtrlDelete.TabIndex = 10;
            this.btnCtrlDelete.Text = "btnDelete";
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(9, 43);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Size = new System.Drawing.Size(144, 23);
            this.cmbFieldType.TabIndex = 9;
            // 
            // btnCtrlAdd
            // 
            this.btnCtrlAdd.Location = new System.Drawing.Point(466, 42);
            this.btnCtrlAdd.Name = "btnCtrlAdd";
            this.btnCtrlAdd.Size = new System.Drawing.Size(82, 23);
            this.btnCtrlAdd.TabIndex = 8;
            this.btnCtrlAdd.Text = "btnAdd";
            // 
            // tbxUserFieldName
            // 
            this.tbxUserFieldName.Location = new System.Drawing.Point(164, 43);
            this.tbxUserFieldName.Name = "tbxUserFieldName";
            this.tbxUserFieldName.Size = new System.Drawing.Size(300, 23);
            this.tbxUserFieldName.TabIndex = 7;
            // 
            // tabPageEventAlarm
            // 
            this.tabPageEventAlarm.Controls.Add(this.tableLayoutPanel7);
            this.tabPageEventAlarm.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageEventAlarm.Name = "tabPageEventAlarm";
            this.tabPageEventAlarm.Size = new System.Drawing.Size(987, 510);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 6;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.titEventAlarm, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.viewMap, 4, 1);
            this.tableLayoutPanel7.Controls.Add(this.dateEventEndDate, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.dgridEventHistory, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.btnEvtSearch, 3, 3);
            this.tableLayoutPanel7.Controls.Add(this.tbxEvtEndTime, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblEventStartDate, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tbxEvtStTime, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.dateEventStartDate, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblEventEndDate, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.cmbEventType, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.lblEventType, 0, 3);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 8;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(987, 510);
            this.tableLayoutPanel7.TabIndex = 97;
            // 
            // titEventAlarm
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.titEventAlarm, 6);
            this.titEventAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titEventAlarm.Location = new System.Drawing.Point(3, 0);
            this.titEventAlarm.Name = "titEventAlarm";
            this.titEventAlarm.Size = new System.Drawing.Size(981, 30);
            this.titEventAlarm.TabIndex = 41;
            this.titEventAlarm.Text = "Event & Alarm";
            // 
            // viewMap
            // 
            this.viewMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel7.SetColumnSpan(this.viewMap, 2);
            this.viewMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewMap.Enabled = false;
            this.viewMap.Location = new System.Drawing.Point(560, 33);
            this.viewMap.Name = "viewMap";
            this.viewMap.PanelAutoScroll = true;
            this.viewMap.PlanImage = null;
            this.tableLayoutPanel7.SetRowSpan(this.viewMap, 7);
            this.viewMap.Size = new System.Drawing.Size(424, 474);
            this.viewMap.TabIndex = 81;
            this.viewMap.TextVisible = true;
            // 
            // dateEventEndDate
            // 
            this.dateEventEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateEventEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateEventEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEventEndDate.Location = new System.Drawing.Point(133, 63);
            this.dateEventEndDate.MaskInput = "{date}";
            this.dateEventEndDate.Name = "dateEventEndDate";
            this.dateEventEndDate.Size = new System.Drawing.Size(256, 23);
            this.dateEventEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dateEventEndDate.TabIndex = 96;
            this.dateEventEndDate.Value = null;
            // 
            // dgridEventHistory
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.dgridEventHistory, 4);
            this.dgridEventHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridEventHistory.Location = new System.Drawing.Point(3, 153);
            this.dgridEventHistory.Name = "dgridEventHistory";
            this.tableLayoutPanel7.SetRowSpan(this.dgridEventHistory, 3);
            this.dgridEventHistory.Size = new System.Drawing.Size(551, 354);
            this.dgridEventHistory.TabIndex = 75;
            this.dgridEventHistory.Text = "ultraGrid3";
            // 
            // btnEvtSearch
            // 
            appearance160.BackColor = System.Drawing.Color.Transparent;
            this.btnEvtSearch.Appearance = appearance160;
            this.btnEvtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEvtSearch.Location = new System.Drawing.Point(458, 91);
            this.btnEvtSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnEvtSearch.Name = "btnEvtSearch";
            this.btnEvtSearch.Size = new System.Drawing.Size(98, 28);
            this.btnEvtSearch.TabIndex = 77;
            this.btnEvtSearch.Text = "btnSearch";
            // 
            // tbxEvtEndTime
            // 
            appearance161.TextHAlignAsString = "Center";
            this.tbxEvtEndTime.Appearance = appearance161;
            this.tbxEvtEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEvtEndTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.tbxEvtEndTime.InputMask = "hh:mm";
            this.tbxEvtEndTime.Location = new System.Drawing.Point(395, 63);
            this.tbxEvtEndTime.Name = "tbxEvtEndTime";
            this.tbxEvtEndTime.Size = new System.Drawing.Size(59, 22);
            this.tbxEvtEndTime.TabIndex = 80;
            this.tbxEvtEndTime.Text = ":";
            // 
            // lblEventStartDate
            // 
            appearance102.TextVAlignAsString = "Bottom";
            this.lblEventStartDate.Appearance = appearance102;
            this.lblEventStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventStartDate.Location = new System.Drawing.Point(3, 33);
            this.lblEventStartDate.Name = "lblEventStartDate";
            this.lblEventStartDate.Size = new System.Drawing.Size(124, 24);
            this.lblEventStartDate.TabIndex = 66;
            this.lblEventStartDate.Text = "lblEventStartDate";
            // 
            // tbxEvtStTime
            // 
            appearance42.TextHAlignAsString = "Center";
            this.tbxEvtStTime.Appearance = appearance42;
            this.tbxEvtStTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEvtStTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.tbxEvtStTime.InputMask = "hh:mm";
            this.tbxEvtStTime.Location = new System.Drawing.Point(395, 33);
            this.tbxEvtStTime.Name = "tbxEvtStTime";
            this.tbxEvtStTime.Size = new System.Drawing.Size(59, 22);
            this.tbxEvtStTime.TabIndex = 79;
            this.tbxEvtStTime.Text = ":";
            // 
            // dateEventStartDate
            // 
            this.dateEventStartDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateEventStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateEventStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEventStartDate.Location = new System.Drawing.Point(133, 33);
            this.dateEventStartDate.MaskInput = "{date}";
            this.dateEventStartDate.Name = "dateEventStartDate";
            this.dateEventStartDate.Size = new System.Drawing.Size(256, 23);
            this.dateEventStartDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dateEventStartDate.TabIndex = 95;
            this.dateEventStartDate.Value = null;
            // 
            // lblEventEndDate
            // 
            appearance13.TextVAlignAsString = "Bottom";
            this.lblEventEndDate.Appearance = appearance13;
            this.lblEventEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventEndDate.Location = new System.Drawing.Point(3, 63);
            this.lblEventEndDate.Name = "lblEventEndDate";
            this.lblEventEndDate.Size = new System.Drawing.Size(124, 24);
            this.lblEventEndDate.TabIndex = 67;
            this.lblEventEndDate.Text = "lblEventEndDate";
            // 
            // cmbEventType
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.cmbEventType, 2);
            this.cmbEventType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbEventType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEventType.Location = new System.Drawing.Point(133, 93);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(321, 23);
            this.cmbEventType.TabIndex = 76;
            // 
            // lblEventType
            // 
            appearance5.TextVAlignAsString = "Bottom";
            this.lblEventType.Appearance = appearance5;
            this.lblEventType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventType.Location = new System.Drawing.Point(3, 93);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(124, 24);
            this.lblEventType.TabIndex = 73;
            this.lblEventType.Text = "lblEventType";
            // 
            // tabPagePayRuleWorkSchedule
            // 
            this.tabPagePayRuleWorkSchedule.Controls.Add(this.tableLayoutPanel9);
            this.tabPagePayRuleWorkSchedule.Location = new System.Drawing.Point(1, 23);
            this.tabPagePayRuleWorkSchedule.Name = "tabPagePayRuleWorkSchedule";
            this.tabPagePayRuleWorkSchedule.Size = new System.Drawing.Size(1003, 548);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 9;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
            this.tableLayoutPanel9.Controls.Add(this.titPayRuleInfo, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblPayRule, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblPayType, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.tbxPayRuleDescription, 1, 6);
            this.tableLayoutPanel9.Controls.Add(this.lblPayDay, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.tbxMaxWorkingTime, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblClosingTime, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.tbxClosingTime, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.datePayDay, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.lblMaxWorkingTime, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.tbxPayType, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.titWorkScheduleInfo, 0, 8);
            this.tableLayoutPanel9.Controls.Add(this.cmbPayRule, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblPayRuleDescription, 0, 6);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkSchedule, 0, 9);
            this.tableLayoutPanel9.Controls.Add(this.cmbWorkSchedule, 3, 9);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkType, 0, 11);
            this.tableLayoutPanel9.Controls.Add(this.lblAttendanceApply, 0, 10);
            this.tableLayoutPanel9.Controls.Add(this.pnlWorkType, 3, 11);
            this.tableLayoutPanel9.Controls.Add(this.pnlAttendanceApply, 3, 10);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 13;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1003, 548);
            this.tableLayoutPanel9.TabIndex = 111;
            // 
            // titPayRuleInfo
            // 
            this.titPayRuleInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel9.SetColumnSpan(this.titPayRuleInfo, 7);
            this.titPayRuleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titPayRuleInfo.Location = new System.Drawing.Point(3, 0);
            this.titPayRuleInfo.Name = "titPayRuleInfo";
            this.titPayRuleInfo.Size = new System.Drawing.Size(538, 30);
            this.titPayRuleInfo.TabIndex = 42;
            this.titPayRuleInfo.Text = "Pay Rule Informaion";
            // 
            // lblPayRule
            // 
            appearance104.BackColor = System.Drawing.Color.Transparent;
            appearance104.TextVAlignAsString = "Bottom";
            this.lblPayRule.Appearance = appearance104;
            this.tableLayoutPanel9.SetColumnSpan(this.lblPayRule, 3);
            this.lblPayRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayRule.Location = new System.Drawing.Point(3, 33);
            this.lblPayRule.Name = "lblPayRule";
            this.lblPayRule.Size = new System.Drawing.Size(194, 24);
            this.lblPayRule.TabIndex = 67;
            this.lblPayRule.Text = "lblPayRule";
            // 
            // lblPayType
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Bottom";
            this.lblPayType.Appearance = appearance6;
            this.tableLayoutPanel9.SetColumnSpan(this.lblPayType, 3);
            this.lblPayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayType.Location = new System.Drawing.Point(3, 63);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(194, 24);
            this.lblPayType.TabIndex = 79;
            this.lblPayType.Text = "lblPayType";
            // 
            // tbxPayRuleDescription
            // 
            this.tableLayoutPanel9.SetColumnSpan(this.tbxPayRuleDescription, 4);
            this.tbxPayRuleDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPayRuleDescription.Location = new System.Drawing.Point(203, 183);
            this.tbxPayRuleDescription.Multiline = true;
            this.tbxPayRuleDescription.Name = "tbxPayRuleDescription";
            this.tableLayoutPanel9.SetRowSpan(this.tbxPayRuleDescription, 2);
            this.tbxPayRuleDescription.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.tbxPayRuleDescription.Size = new System.Drawing.Size(338, 54);
            this.tbxPayRuleDescription.TabIndex = 104;
            // 
            // lblPayDay
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Bottom";
            this.lblPayDay.Appearance = appearance7;
            this.tableLayoutPanel9.SetColumnSpan(this.lblPayDay, 3);
            this.lblPayDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayDay.Location = new System.Drawing.Point(3, 93);
            this.lblPayDay.Name = "lblPayDay";
            this.lblPayDay.Size = new System.Drawing.Size(194, 24);
            this.lblPayDay.TabIndex = 98;
            this.lblPayDay.Text = "lblPayDay";
            // 
            // tbxMaxWorkingTime
            // 
            appearance14.TextHAlignAsString = "Center";
            this.tbxMaxWorkingTime.Appearance = appearance14;
            this.tbxMaxWorkingTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.tbxMaxWorkingTime.InputMask = "hh:mm";
        }

		#endregion
    }
}
