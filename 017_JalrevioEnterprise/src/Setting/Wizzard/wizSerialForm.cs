/*
 * Adds or edits a serial-port loop for one site. The constructor builds the controls, fills the
 * option combos and the port list, and sets default values. When both the site and loop IDs are
 * nonzero, it then loads the stored name, port and speed. m_SiteID and m_LoopID are shared by
 * every step, and a loop ID of 0 marks a new loop. Save runs existence and duplicate-name checks
 * (edit mode only) and then field validation. It then builds a LoopDM with fixed serial settings
 * and empty network and dial-up fields and passes it to RegLoopDAL.Save. Success sets DialogResult
 * to OK, and Cancel sets it to No.
 */
#region Using directives

using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

using Jalrevio.Data;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;


using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;

using Jalrevio.Forms;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;

using Jalrevio.Enterprise.Setting;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

#endregion

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// Dialog form built on BaseForm, which supplies _tbrManager, _pnlBase, tabctrlBase,
    /// _tooltipMgr and MenuId used below.
    /// </summary>
    public class wizSerialForm : BaseForm
    {
        #region Contorls
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// The parity, data bits and stop bits combos and their labels are hidden and 14 pixels
        /// wide, yet InitializeControl assigns their values and Save validates and stores them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbComStopbits;
        private UltraLabel lblComStopbits;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbComDatabits;
        private UltraLabel lblComDatabits;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbComParity;
        private UltraLabel lblComParity;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommSpeed;
        private UltraLabel lblCommSpeed;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommPort;
        private UltraLabel lblCommPort;
        private UltraLabel lblLoopName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxLoopName;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private UltraLabel lblTitleLoop;
        private PictureBox picLoop;
        private UltraButton btnCancel;
        private UltraButton btnSave;
        private UltraLabel ultraLabel1;
        #endregion

        /// <summary>
        /// Disposes the designer container's components, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Lays out a 6-column, 9-row table. The header panel spans all six columns in row 0 and a
        /// 3-pixel gray bar fills row 1. Name, port and speed sit in rows 3 to 5 with editors
        /// spanning columns 2 to 4, and Save and Cancel sit in columns 3 and 4 of row 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitleLoop = new Infragistics.Win.Misc.UltraLabel();
            this.picLoop = new System.Windows.Forms.PictureBox();
            this.cmbCommSpeed = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommPort = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLoopName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblComParity = new Infragistics.Win.Misc.UltraLabel();
            this.lblComDatabits = new Infragistics.Win.Misc.UltraLabel();
            this.lblComStopbits = new Infragistics.Win.Misc.UltraLabel();
            this.cmbComParity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbComDatabits = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbComStopbits = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComDatabits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComStopbits)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.ultraTabStripControl1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(516, 371);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1});
            this.tabctrlBase.Size = new System.Drawing.Size(516, 371);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(516, 371);
            this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007;
            this.ultraTabStripControl1.TabIndex = 0;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.tableLayoutPanel1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(516, 371);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCommSpeed, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLoopName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbCommPort, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCommPort, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxLoopName, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCommSpeed, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblComParity, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblComDatabits, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblComStopbits, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbComParity, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbComDatabits, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbComStopbits, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 4, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(516, 371);
            this.tableLayoutPanel1.TabIndex = 206;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 6);
            this.panel1.Controls.Add(this.lblTitleLoop);
            this.panel1.Controls.Add(this.picLoop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 54);
            this.panel1.TabIndex = 207;
            // 
            // lblTitleLoop
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitleLoop.Appearance = appearance1;
            this.lblTitleLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleLoop.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLoop.Location = new System.Drawing.Point(44, 0);
            this.lblTitleLoop.Name = "lblTitleLoop";
            this.lblTitleLoop.Size = new System.Drawing.Size(466, 54);
            this.lblTitleLoop.TabIndex = 1;
            this.lblTitleLoop.Text = "lblTitleLoop";
            // 
            // picLoop
            // 
            this.picLoop.BackColor = System.Drawing.Color.Transparent;
            this.picLoop.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLoop.ErrorImage = null;
            this.picLoop.InitialImage = null;
            this.picLoop.Location = new System.Drawing.Point(0, 0);
            this.picLoop.Name = "picLoop";
            this.picLoop.Size = new System.Drawing.Size(44, 54);
            this.picLoop.TabIndex = 0;
            this.picLoop.TabStop = false;
            // 
            // cmbCommSpeed
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCommSpeed, 3);
            this.cmbCommSpeed.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCommSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCommSpeed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommSpeed.Location = new System.Drawing.Point(193, 142);
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.cmbCommSpeed.Size = new System.Drawing.Size(300, 23);
            this.cmbCommSpeed.TabIndex = 75;
            // 
            // lblLoopName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance2.TextVAlignAsString = "Middle";
            this.lblLoopName.Appearance = appearance2;
            this.lblLoopName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoopName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLoopName.Location = new System.Drawing.Point(23, 86);
            this.lblLoopName.Name = "lblLoopName";
            this.lblLoopName.Size = new System.Drawing.Size(164, 22);
            this.lblLoopName.TabIndex = 73;
            this.lblLoopName.Text = "lblLoopName";
            // 
            // cmbCommPort
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCommPort, 3);
            this.cmbCommPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCommPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommPort.Location = new System.Drawing.Point(193, 114);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.Size = new System.Drawing.Size(300, 23);
            this.cmbCommPort.TabIndex = 74;
            // 
            // lblCommPort
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance3.TextVAlignAsString = "Middle";
            this.lblCommPort.Appearance = appearance3;
            this.lblCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommPort.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommPort.Location = new System.Drawing.Point(23, 114);
            this.lblCommPort.Name = "lblCommPort";
            this.lblCommPort.Size = new System.Drawing.Size(164, 22);
            this.lblCommPort.TabIndex = 76;
            this.lblCommPort.Text = "lblComPort";
            // 
            // tbxLoopName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxLoopName, 3);
            this.tbxLoopName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxLoopName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxLoopName.Location = new System.Drawing.Point(193, 86);
            this.tbxLoopName.Name = "tbxLoopName";
            this.tbxLoopName.Size = new System.Drawing.Size(300, 23);
            this.tbxLoopName.TabIndex = 72;
            // 
            // lblCommSpeed
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance4.TextVAlignAsString = "Middle";
            this.lblCommSpeed.Appearance = appearance4;
            this.lblCommSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommSpeed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommSpeed.Location = new System.Drawing.Point(23, 142);
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.lblCommSpeed.Size = new System.Drawing.Size(164, 22);
            this.lblCommSpeed.TabIndex = 77;
            this.lblCommSpeed.Text = "lblComSpeed";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Gray;
            this.ultraLabel1.Appearance = appearance5;
            this.tableLayoutPanel1.SetColumnSpan(this.ultraLabel1, 6);
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 60);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(516, 3);
            this.ultraLabel1.TabIndex = 208;
            // 
            // lblComParity
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance6.TextVAlignAsString = "Middle";
            this.lblComParity.Appearance = appearance6;
            this.lblComParity.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblComParity.Location = new System.Drawing.Point(3, 86);
            this.lblComParity.Name = "lblComParity";
            this.lblComParity.Size = new System.Drawing.Size(14, 22);
            this.lblComParity.TabIndex = 79;
            this.lblComParity.Text = "lblComParity";
            this.lblComParity.Visible = false;
            // 
            // lblComDatabits
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance7.TextVAlignAsString = "Middle";
            this.lblComDatabits.Appearance = appearance7;
            this.lblComDatabits.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblComDatabits.Location = new System.Drawing.Point(3, 114);
            this.lblComDatabits.Name = "lblComDatabits";
            this.lblComDatabits.Size = new System.Drawing.Size(14, 22);
            this.lblComDatabits.TabIndex = 81;
            this.lblComDatabits.Text = "lblComDatabits";
            this.lblComDatabits.Visible = false;
            // 
            // lblComStopbits
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            appearance8.TextVAlignAsString = "Middle";
            this.lblComStopbits.Appearance = appearance8;
            this.lblComStopbits.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblComStopbits.Location = new System.Drawing.Point(3, 142);
            this.lblComStopbits.Name = "lblComStopbits";
            this.lblComStopbits.Size = new System.Drawing.Size(14, 22);
            this.lblComStopbits.TabIndex = 83;
            this.lblComStopbits.Text = "lblComStopbits";
            this.lblComStopbits.Visible = false;
            // 
            // cmbComParity
            // 
            this.cmbComParity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbComParity.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbComParity.Location = new System.Drawing.Point(499, 86);
            this.cmbComParity.Name = "cmbComParity";
            this.cmbComParity.Size = new System.Drawing.Size(14, 23);
            this.cmbComParity.TabIndex = 78;
            this.cmbComParity.Visible = false;
            // 
            // cmbComDatabits
            // 
            this.cmbComDatabits.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbComDatabits.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbComDatabits.Location = new System.Drawing.Point(499, 114);
            this.cmbComDatabits.Name = "cmbComDatabits";
            this.cmbComDatabits.Size = new System.Drawing.Size(14, 23);
            this.cmbComDatabits.TabIndex = 80;
            this.cmbComDatabits.Visible = false;
            // 
            // cmbComStopbits
            // 
            this.cmbComStopbits.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbComStopbits.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbComStopbits.Location = new System.Drawing.Point(499, 142);
            this.cmbComStopbits.Name = "cmbComStopbits";
            this.cmbComStopbits.Size = new System.Drawing.Size(14, 23);
            this.cmbComStopbits.TabIndex = 82;
            this.cmbComStopbits.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(299, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 22);
            this.btnSave.TabIndex = 206;
            this.btnSave.Text = "btnSave";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(399, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 22);
            this.btnCancel.TabIndex = 206;
            this.btnCancel.Text = "btnCancel";
            // 
            // wizSerialForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 406);
            this.Name = "wizSerialForm";
            this.Text = "wizSerialForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComDatabits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComStopbits)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer

        #region Constructor

        /// <summary>
        /// Chains with LoopID 0, so FillLoopInfo is skipped and validation runs the new-name check,
        /// treating the form as creating a new loop.
        /// </summary>
        public wizSerialForm(Int32 SiteID)
            : this(SiteID, 0)
        {
        }

        /// <summary>
        /// Both IDs are set once in the constructor and read by loading, validation and saving;
        /// nonzero values for both mean an existing loop is being edited.
        /// </summary>
        private Int32 m_SiteID = 0;
        private Int32 m_LoopID = 0;

        /// <summary>
        /// InitializeComponent must run first because every later step touches the controls it
        /// creates.
        /// </summary>
        public wizSerialForm(Int32 SiteID, Int32 LoopID)
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            picLoop.BackgroundImageLayout = ImageLayout.Center;
            m_SiteID = SiteID;
            m_LoopID = LoopID;
            InitializeDesign();

            // Overrides the designer's 524x406 client size with a smaller 484x250 window that
            // cannot be shrunk further.
            this.MinimumSize = new Size(484, 250);
            this.Size = new System.Drawing.Size(484, 250);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
        }

        #endregion Constructor

        public void InitializeDesign()
        {
            InitializeForFirst();
        }

        /// <summary>
        /// Order matters: option lists and the port list are filled before FillLoopInfo sets text,
        /// so the loaded values can land on existing items.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();
            InitializeComboList();
            if (m_SiteID != 0 && m_LoopID != 0)
            {
                FillLoopInfo();
            }

            tbxLoopName.Focus();
        }

        private void InitializeControl()
        {
            // ComboSetting loads each option list before the defaults below are assigned to those
            // combos.
            picLoop.BackgroundImage = SysResource.GetBitmapByName("wiz_serial.png");
            ComboSetting();

            // Defaults of 9600, N, 8 and 1 stand in for the hidden fields, so a new loop gets them
            // unless a list lacks the value.
            cmbCommSpeed.Value = "9600";
            cmbComParity.Value = "N";
            cmbComDatabits.Value = "8";
            cmbComStopbits.Value = "1";
        }

        private void InitializeColor()
        {
            // Marks the three visible required fields with the shared essential-item color.
            tbxLoopName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbCommPort.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbCommSpeed.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            // Caps loop names at 50 characters as typed.
            this.tbxLoopName.MaxLength = 50;
        }

        /// <summary>
        /// 콤보리스트
        /// </summary>
        private void InitializeComboList()
        {
            try
            {
                SerialPort serialPort = new SerialPort();


                // Lists the port names the local machine reports, so a port stored for the loop
                // but absent here will not be in the list; any exception is caught and shown,
                // ending the loop early.
                string[] PortNames = SerialPort.GetPortNames();
                DataTable dt = new RegLoopDAL().SelectCOMPortList(m_SiteID);
                System.Data.DataRow[] rowList;

                for (int i = 0; i < PortNames.Length; i++)
                {
                    rowList = dt.Select(string.Format("COMPORT = '{0}'", PortNames[i].Substring(3, PortNames[i].Length - 3)));

                    // Names are added as reported, e.g. "COM3", which is the form Save later
                    // strips back to the number.
                    cmbCommPort.Items.Add(PortNames[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 수정을 위한 루프 정보 가져오기
        /// </summary>
        private void FillLoopInfo()
        {
            // Reads the loop by site and loop ID; only the first row is used.
            DataTable dtInfo = new RegLoopDAL().GetLoopInfo(m_SiteID, m_LoopID);

            // An empty table means the loop no longer exists, so the user is told and nothing is
            // filled. This runs from the constructor.
            if (dtInfo.Rows.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return;
            }
            tbxLoopName.Text = dtInfo.Rows[0]["LOOPNAME"].ToString();
            // Stored COMPORT holds the number alone, so "COM" is prefixed to match the list, e.g.
            // "3" becomes "COM3".
            cmbCommPort.Text = "COM" + dtInfo.Rows[0]["COMPORT"].ToString();
            cmbCommSpeed.Text = dtInfo.Rows[0]["COMSPEED"].ToString();
        }


        /// <summary>
        /// Replaces the designer placeholder texts with localized ones and attaches localized
        /// tooltips to the visible inputs and buttons.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            lblTitleLoop.Text = localizer.GetLocalizedForm("Menu_AddLoop");
            lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");
            lblCommPort.Text = localizer.GetLocalizedForm("Cmn_CommPort");
            lblCommSpeed.Text = localizer.GetLocalizedForm("Cmn_Speed");
            lblComParity.Text = localizer.GetLocalizedForm("Cmn_Parity");
            lblComDatabits.Text = localizer.GetLocalizedForm("Cmn_Databits");
            lblComStopbits.Text = localizer.GetLocalizedForm("Cmn_Stopbits");

            btnSave.Text = localizer.GetLocalizedForm("Tool_Save");
            btnCancel.Text = localizer.GetLocalizedForm("Tool_Close");

            _tooltipMgr.SetUltraToolTip(tbxLoopName, ControlData.GetLocalizedToolTipInfo("Ctrl_SetLoopName"));
            _tooltipMgr.SetUltraToolTip(cmbCommPort, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCommPort"));
            _tooltipMgr.SetUltraToolTip(cmbCommSpeed, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCommSpeed"));

            _tooltipMgr.SetUltraToolTip(btnSave, ControlData.GetLocalizedToolTipInfo("Ctrl_WizAddLoop_btnSave"));
            _tooltipMgr.SetUltraToolTip(btnCancel, ControlData.GetLocalizedToolTipInfo("Ctrl_WizAddLoop_btnCancel"));
        }

        #region ComboBox Setting
        /// <summary>
        /// Each combo gets its list from DeviceProtocol's "DeviceOption" group under its own key.
        /// </summary>
        private void ComboSetting()
        {
            ListControl.SetControlData(cmbCommSpeed, new DeviceProtocol().GetOptionList("DeviceOption", "CommSpeed"), false);
            ListControl.SetControlData(cmbComParity, new DeviceProtocol().GetOptionList("DeviceOption", "Paritybit"), false);
            ListControl.SetControlData(cmbComDatabits, new DeviceProtocol().GetOptionList("DeviceOption", "Databit"), false);
            ListControl.SetControlData(cmbComStopbits, new DeviceProtocol().GetOptionList("DeviceOption", "Stopbit"), false);
        }
        #endregion COMBO BOX SETTING

        #region Validation
        /// <summary>
        /// 입력값 체크
        /// </summary>
        /// <returns></returns>
        private bool ValidationSerialLoop()
        {
            // Whitespace-only names count as empty because of the Trim.
            if (tbxLoopName.Text.Trim().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName"));
                StarMessageBox.Show(message);

                tbxLoopName.Focus();

                return false;
            }

            //이름 중복 체크
            if (m_LoopID == 0 && new RegLoopDAL().IsExistLoopName(tbxLoopName.Text))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                string ReplaceValue1 = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                message.AddMessagePiece("@@Value", ReplaceValue1);
                StarMessageBox.Show(message);

                return false;
            }

            // A null or empty Value counts as missing for each combo, including the hidden ones.
            if (cmbCommPort.Value == null || cmbCommPort.Value.ToString().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_CommPort"));
                StarMessageBox.Show(message);

                cmbCommPort.Focus();

                return false;
            }

            if (cmbCommSpeed.Value == null || cmbCommSpeed.Value.ToString().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Speed"));
                StarMessageBox.Show(message);

                cmbCommSpeed.Focus();

                return false;
            }

            if (cmbComParity.Value == null || cmbComParity.Value.ToString().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Parity"));
                StarMessageBox.Show(message);

                cmbComParity.Focus();

                return false;
            }

            if (cmbComDatabits.Value == null || cmbComDatabits.Value.ToString().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Databits"));
                StarMessageBox.Show(message);

                cmbComDatabits.Focus();

                return false;
            }

            if (cmbComStopbits.Value == null || cmbComStopbits.Value.ToString().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Stopbits"));
                StarMessageBox.Show(message);

                cmbComStopbits.Focus();

                return false;
            }

            return true;
        }
        #endregion
        #region Event
        #region Save
        /// <summary>
        /// Steps run in this order: size check, then (edit mode only) the existence and
        /// duplicate-name checks, then validation, then save. Each failure returns early and leaves
        /// the dialog open.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            // When CheckOverSize returns false the click does nothing further here.
            if (!new MainFrameDAL().CheckOverSize())
            {
                return;
            }

            ActionResult result = null;
            SysVariable.ServerConnectionManager.GetConnection(m_SiteID);

            if (m_LoopID != 0)
            {
                CommonDAL commonDAL = new CommonDAL();
                Dictionary<string, OleDbType> dicInfo = new Dictionary<string, OleDbType>();
                dicInfo.Add("SITEID", OleDbType.Integer);
                dicInfo.Add("LOOPID", OleDbType.Integer);

                // Counts T_SYS_LOOP rows matching SITEID and LOOPID; none means the loop was
                // removed since the form opened.
                bool blnCount = commonDAL.IsDataCount("T_SYS_LOOP", dicInfo, new string[] { m_SiteID.ToString(), m_LoopID.ToString() });

                if (blnCount == false)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return;
                }

                commonDAL = new CommonDAL();
                Dictionary<string, OleDbType> dicKey = new Dictionary<string, OleDbType>();
                Dictionary<string, OleDbType> dicKey2 = new Dictionary<string, OleDbType>();
                dicKey.Add("SITEID", OleDbType.Integer);
                dicKey.Add("LOOPID", OleDbType.Integer);

                dicKey2.Add("LOOPNAME", OleDbType.VarChar);

                // Asks CommonDAL, with the site and loop IDs as key columns and LOOPNAME as the
                // compared column, whether the typed name counts as a duplicate; a true result
                // blocks the save.
                blnCount = commonDAL.IsDataCountWithoutKey("T_SYS_LOOP", dicKey, dicKey2, new string[] {m_SiteID.ToString(),
                                                                                                         m_LoopID.ToString(),
                                                                                                         tbxLoopName.Text});

                if (blnCount)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                    string ReplaceValue1 = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                    message.AddMessagePiece("@@Value", ReplaceValue1);
                    StarMessageBox.Show(message);

                    return;
                }
            }


            LoopDM loopDM = new LoopDM();

            try
            {
                if (ValidationSerialLoop())
                {
                    loopDM.SiteId = m_SiteID;
                    loopDM.LoopId = m_LoopID;
                    loopDM.LoopName = tbxLoopName.Text;
                    // Communication type, polling speed, response wait and retransmit count are
                    // fixed values and are not editable on this form.
                    loopDM.ComType = "CMT1";
                    loopDM.PollingSpeed = "50";
                    loopDM.ResponseWaitingTime = "0.5";
                    loopDM.NoOfRetransmit = "3";
                    // Drops the first three characters of the selected port, e.g. "COM12" becomes
                    // "12", the numeric form FillLoopInfo expects when it adds "COM" back.
                    loopDM.ComPort = cmbCommPort.Value.ToString().Substring(3, cmbCommPort.Value.ToString().Length - 3);
                    loopDM.ComParity = cmbComParity.Value.ToString(); 
                    loopDM.ComSpeed = cmbCommSpeed.Value.ToString();
                    loopDM.ComDatabits = cmbComDatabits.Value.ToString();
                    loopDM.ComStopbits = cmbComStopbits.Value.ToString();
                    loopDM.Active = 1;
                    // Network, server, device and dial-up fields do not apply to a serial loop and
                    // are sent as empty strings or zeros.
                    loopDM.ConnectionMode = string.Empty;
                    loopDM.IpAddress = string.Empty;
                    loopDM.IpPort = string.Empty;
                    loopDM.RunMode = string.Empty;
                    loopDM.MacAddress = string.Empty;
                    loopDM.SubnetMask = string.Empty;
                    loopDM.Gateway = string.Empty;
                    loopDM.DNS = string.Empty;
                    loopDM.ServerIP = string.Empty;
                    loopDM.ServerPort = 0;
                    loopDM.RIMPort = 0;
                    loopDM.P2PPort = 0;
                    loopDM.DeviceIDX = 0;
                    loopDM.DeviceID = 0;
                    loopDM.DeviceName = string.Empty;
                    loopDM.DialupName = string.Empty;
                    loopDM.DialupModem = string.Empty;
                    loopDM.DialupPort = string.Empty;
                    loopDM.Extension = 0;
                    loopDM.ExtensionNo = string.Empty;
                    loopDM.DialupNo = string.Empty;
                    loopDM.AutoDialup = 0;
                    loopDM.DialupStartTime = string.Empty;
                    loopDM.DialupEndTime = string.Empty;


                    // The same Save call receives m_LoopID, 0 for a new loop or the existing ID
                    // when editing.
                    result = new RegLoopDAL().Save(loopDM);

                    // The dialog closes with OK only on success. On failure it stays open and
                    // shows no message, and any exception in the try block is shown in a message
                    // box.
                    if (result.IsSucceed)
                    {
                        // Tags the result with the save action and this form's menu before it is
                        // shown and logged.
                        result.ActionCode = "Tool_Save";
                        result.MenuId = this.MenuId;

                        StarMessageBox.Show(result.Message);

                        Jalrevio.Enterprise.Action.Logger.WriteLog(result);
                        this.DialogResult = DialogResult.OK;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion 저장

        #region Cancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog, and the
            // caller sees No rather than OK.
            this.DialogResult = DialogResult.No;
        }
        #endregion Cancel
        #endregion Event Funtion
    }
}
