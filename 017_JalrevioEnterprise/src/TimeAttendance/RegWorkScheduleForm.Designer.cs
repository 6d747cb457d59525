using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.TimeAttendance
{	
	/// <summary>
	/// Summary description for RegWorkSchedule.
	/// </summary>
	public class RegWorkScheduleForm : BaseChildAuthActionExplorableForm
	{
		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblWorkScheduleName;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Jalrevio.Forms.StarControls.Titler titWorkScheduleInfo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxWorkScheduleName;
		private Infragistics.Win.UltraWinTree.UltraTree trvDay;
		private Jalrevio.Forms.StarControls.Titler titWorkCode;
		private Jalrevio.Forms.StarControls.Titler titDay;
		private Infragistics.Win.Misc.UltraButton btnDelete;
		private Infragistics.Win.Misc.UltraButton btnAdd;
		private Jalrevio.Forms.StarControls.Titler titHolidayApply;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxHolidayOff;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxFifthWeek;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxFourthWeek;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxThirdWeek;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxSecondWeek;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxFirstWeek;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxBiweeklyOff;
		private Infragistics.Win.UltraWinGrid.UltraGrid dgridWorkCode;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
		private Infragistics.Win.Misc.UltraLabel lblCompany;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.lblWorkScheduleName = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.titWorkScheduleInfo = new Jalrevio.Forms.StarControls.Titler();
			this.tbxWorkScheduleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.trvDay = new Infragistics.Win.UltraWinTree.UltraTree();
			this.btnAdd = new Infragistics.Win.Misc.UltraButton();
			this.btnDelete = new Infragistics.Win.Misc.UltraButton();
			this.titDay = new Jalrevio.Forms.StarControls.Titler();
			this.titWorkCode = new Jalrevio.Forms.StarControls.Titler();
			this.titHolidayApply = new Jalrevio.Forms.StarControls.Titler();
			this.cbxBiweeklyOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxFirstWeek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxSecondWeek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxThirdWeek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxFourthWeek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxFifthWeek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxHolidayOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dgridWorkCode = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxWorkScheduleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trvDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridWorkCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.tableLayoutPanel1);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(850, 532);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
			this.tabctrlBase.Size = new System.Drawing.Size(850, 532);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// lblWorkScheduleName
			// 
			this.lblWorkScheduleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWorkScheduleName.Location = new System.Drawing.Point(3, 63);
			this.lblWorkScheduleName.Name = "lblWorkScheduleName";
			this.lblWorkScheduleName.Size = new System.Drawing.Size(206, 23);
			this.lblWorkScheduleName.TabIndex = 0;
			this.lblWorkScheduleName.Text = "lblWorkScheduleName";
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDescription.Location = new System.Drawing.Point(3, 93);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(206, 23);
			this.lblDescription.TabIndex = 1;
			this.lblDescription.Text = "lblDescription";
			// 
			// titWorkScheduleInfo
			// 
			this.titWorkScheduleInfo.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.titWorkScheduleInfo, 6);
			this.titWorkScheduleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titWorkScheduleInfo.Location = new System.Drawing.Point(3, 0);
			this.titWorkScheduleInfo.Name = "titWorkScheduleInfo";
			this.titWorkScheduleInfo.Size = new System.Drawing.Size(844, 30);
			this.titWorkScheduleInfo.TabIndex = 43;
			this.titWorkScheduleInfo.Text = "titWorkScheduleInfo";
			// 
			// tbxWorkScheduleName
			// 
			this.tbxWorkScheduleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.tbxWorkScheduleName, 5);
			this.tbxWorkScheduleName.Location = new System.Drawing.Point(215, 63);
			this.tbxWorkScheduleName.Name = "tbxWorkScheduleName";
			this.tbxWorkScheduleName.Size = new System.Drawing.Size(632, 23);
			this.tbxWorkScheduleName.TabIndex = 1;
			// 
			// tbxDescription
			// 
			this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDescription.AutoSize = false;
			this.tableLayoutPanel1.SetColumnSpan(this.tbxDescription, 5);
			this.tbxDescription.Location = new System.Drawing.Point(215, 93);
			this.tbxDescription.Multiline = true;
			this.tbxDescription.Name = "tbxDescription";
			this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 2);
			this.tbxDescription.Size = new System.Drawing.Size(632, 54);
			this.tbxDescription.TabIndex = 2;
			// 
			// trvDay
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.trvDay, 2);
			this.trvDay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trvDay.Location = new System.Drawing.Point(465, 183);
			this.trvDay.Name = "trvDay";
			this.tableLayoutPanel1.SetRowSpan(this.trvDay, 2);
			this.trvDay.Size = new System.Drawing.Size(382, 226);
			this.trvDay.TabIndex = 47;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Location = new System.Drawing.Point(419, 265);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(40, 28);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = ">>";
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Location = new System.Drawing.Point(419, 299);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(40, 28);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "<<";
			// 
			// titDay
			// 
			this.titDay.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.titDay, 2);
			this.titDay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titDay.Location = new System.Drawing.Point(465, 150);
			this.titDay.Name = "titDay";
			this.titDay.Size = new System.Drawing.Size(382, 30);
			this.titDay.TabIndex = 51;
			this.titDay.Text = "titDay";
			// 
			// titWorkCode
			// 
			this.titWorkCode.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.titWorkCode, 3);
			this.titWorkCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titWorkCode.Location = new System.Drawing.Point(3, 150);
			this.titWorkCode.Name = "titWorkCode";
			this.titWorkCode.Size = new System.Drawing.Size(410, 30);
			this.titWorkCode.TabIndex = 52;
			this.titWorkCode.Text = "titWorkCode";
			// 
			// titHolidayApply
			// 
			this.titHolidayApply.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.titHolidayApply, 3);
			this.titHolidayApply.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titHolidayApply.Location = new System.Drawing.Point(3, 412);
			this.titHolidayApply.Name = "titHolidayApply";
			this.titHolidayApply.Size = new System.Drawing.Size(410, 30);
			this.titHolidayApply.TabIndex = 53;
			this.titHolidayApply.Text = "titHolidayApply";
			// 
			// cbxBiweeklyOff
			// 
			this.cbxBiweeklyOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxBiweeklyOff.BackColor = System.Drawing.Color.Transparent;
			this.cbxBiweeklyOff.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxBiweeklyOff.Location = new System.Drawing.Point(3, 445);
			this.cbxBiweeklyOff.Name = "cbxBiweeklyOff";
			this.cbxBiweeklyOff.Size = new System.Drawing.Size(206, 20);
			this.cbxBiweeklyOff.TabIndex = 5;
			this.cbxBiweeklyOff.Text = "cbxBiweeklyOff";
			// 
			// cbxFirstWeek
			// 
			this.cbxFirstWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxFirstWeek.BackColor = System.Drawing.Color.Transparent;
			this.cbxFirstWeek.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxFirstWeek.Location = new System.Drawing.Point(83, 3);
			this.cbxFirstWeek.Name = "cbxFirstWeek";
			this.cbxFirstWeek.Size = new System.Drawing.Size(54, 20);
			this.cbxFirstWeek.TabIndex = 0;
			this.cbxFirstWeek.Text = "1st";
			// 
			// cbxSecondWeek
			// 
			this.cbxSecondWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxSecondWeek.BackColor = System.Drawing.Color.Transparent;
			this.cbxSecondWeek.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxSecondWeek.Location = new System.Drawing.Point(143, 3);
			this.cbxSecondWeek.Name = "cbxSecondWeek";
			this.cbxSecondWeek.Size = new System.Drawing.Size(54, 20);
			this.cbxSecondWeek.TabIndex = 1;
			this.cbxSecondWeek.Text = "2nd";
			// 
			// cbxThirdWeek
			// 
			this.cbxThirdWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxThirdWeek.BackColor = System.Drawing.Color.Transparent;
			this.cbxThirdWeek.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxThirdWeek.Location = new System.Drawing.Point(203, 3);
			this.cbxThirdWeek.Name = "cbxThirdWeek";
			this.cbxThirdWeek.Size = new System.Drawing.Size(54, 20);
			this.cbxThirdWeek.TabIndex = 2;
			this.cbxThirdWeek.Text = "3rd";
			// 
			// cbxFourthWeek
			// 
			this.cbxFourthWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxFourthWeek.BackColor = System.Drawing.Color.Transparent;
			this.cbxFourthWeek.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxFourthWeek.Location = new System.Drawing.Point(263, 3);
			this.cbxFourthWeek.Name = "cbxFourthWeek";
			this.cbxFourthWeek.Size = new System.Drawing.Size(54, 20);
			this.cbxFourthWeek.TabIndex = 3;
			this.cbxFourthWeek.Text = "4th";
			// 
			// cbxFifthWeek
			// 
			this.cbxFifthWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxFifthWeek.BackColor = System.Drawing.Color.Transparent;
			this.cbxFifthWeek.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxFifthWeek.Location = new System.Drawing.Point(323, 3);
			this.cbxFifthWeek.Name = "cbxFifthWeek";
			this.cbxFifthWeek.Size = new System.Drawing.Size(90, 20);
			this.cbxFifthWeek.TabIndex = 4;
			this.cbxFifthWeek.Text = "5th";
			// 
			// cbxHolidayOff
			// 
			this.cbxHolidayOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.cbxHolidayOff.Appearance = appearance1;
			this.cbxHolidayOff.BackColor = System.Drawing.Color.Transparent;
			this.cbxHolidayOff.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxHolidayOff.Location = new System.Drawing.Point(3, 505);
			this.cbxHolidayOff.Name = "cbxHolidayOff";
			this.cbxHolidayOff.Size = new System.Drawing.Size(206, 20);
			this.cbxHolidayOff.TabIndex = 6;
			this.cbxHolidayOff.Text = "cbxHolidayOff";
			// 
			// dgridWorkCode
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.dgridWorkCode, 3);
			ultraGridBand1.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.dgridWorkCode.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.dgridWorkCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgridWorkCode.Location = new System.Drawing.Point(3, 183);
			this.dgridWorkCode.Name = "dgridWorkCode";
			this.tableLayoutPanel1.SetRowSpan(this.dgridWorkCode, 2);
			this.dgridWorkCode.Size = new System.Drawing.Size(410, 226);
			this.dgridWorkCode.TabIndex = 61;
			// 
			// cmbCompany
			// 
			this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCompany.Location = new System.Drawing.Point(215, 33);
			this.cmbCompany.Name = "cmbCompany";
			this.cmbCompany.Size = new System.Drawing.Size(132, 23);
			this.cmbCompany.TabIndex = 0;
			// 
			// lblCompany
			// 
			this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.lblCompany.Appearance = appearance2;
			this.lblCompany.Location = new System.Drawing.Point(3, 33);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(206, 23);
			this.lblCompany.TabIndex = 62;
			this.lblCompany.Text = "lblCompany";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 322F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.titWorkScheduleInfo, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.trvDay, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.titDay, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.cbxHolidayOff, 0, 11);
			this.tableLayoutPanel1.Controls.Add(this.dgridWorkCode, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblWorkScheduleName, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbxWorkScheduleName, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.titWorkCode, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.titHolidayApply, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.cbxBiweeklyOff, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.btnAdd, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.btnDelete, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 10);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 12;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(850, 532);
			this.tableLayoutPanel1.TabIndex = 64;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.cbxFirstWeek, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxSecondWeek, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxThirdWeek, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxFifthWeek, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxFourthWeek, 4, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 472);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(416, 30);
			this.tableLayoutPanel2.TabIndex = 64;
			// 
			// RegWorkScheduleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(858, 581);
			this.Name = "RegWorkScheduleForm";
			this.Text = "RegWorkScheduleForm";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbxWorkScheduleName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trvDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridWorkCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Constructor & Destructor

		public RegWorkScheduleForm()
			: this( null )
		{
		}

		int _cmpId = SysEnv.Application.CompanyId;
        int _wrscmpId = SysEnv.Application.CompanyId;
		int _wrsId = SysEnv.Application.CompanyId;
		string _wrsname = string.Empty;

        public RegWorkScheduleForm(DataTable dtworkschedule)
		{
            InitializeComponent();
            InitializeAddToolBar();

            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
			btnDelete.Click += new EventHandler(btnDelete_Click);

			DataNew += new Jalrevio.Enterprise.Action.ActionHandler(RegWorkScheduleForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegWorkScheduleForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegWorkScheduleForm_DataDelete);
			DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
			cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            cbxBiweeklyOff.CheckedChanged += new EventHandler(cbxBiweeklyOff_CheckedChanged);
			dgridWorkCode.KeyDown += new KeyEventHandler(grid_KeyDown);

            InitializeForFirst();
            dgridWorkCode.DisplayLayout.Override.MaxSelectedRows = 1;

            trvDay.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            trvDay.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.Horizontal;
            trvDay.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;

            if (dtworkschedule != null)
            {
                DataTable temp = (DataTable)DataViewGridCombo.DataSource;
                for (int i = temp.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow[] temprow = dtworkschedule.Select(string.Format("WRSID = '{0}'", temp.Rows[i]["WRSID"].ToString()));

                    if (temprow == null || temprow.Length == 0) 
                    {
                        temp.Rows[i].Delete();
                    }
                }
                FillWorkScheduleGridCmb(temp);

                if (DataViewGridCombo.Rows.Count > 0)
                { 
                    DataViewGridCombo.Rows[0].Selected = true;
                }
            }
		}

		private void grid_KeyDown(object sender, KeyEventArgs e)
		{
			UltraGrid temp = sender as UltraGrid;
			if ((temp.ActiveCell == null) || !temp.ActiveCell.IsInEditMode)
			{
				switch (e.KeyCode)
				{
					case Keys.Delete:
						e.Handled = true;
						break;
				}
			}
		}

		/// <summary>
		/// Initialize the form layout.
		/// </summary>
        private void InitializeForFirst()
		{
			//Control			
			cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

            InitializeControl();
            InitializeColor();
            InitializeMaxLength();
            InitializeTabIndex();

			InitWorkScheduleGridCombo();
            InitDayCodeTree();
            InitWorkCodeGrid();

            //Fill Data
            FillWorkCodeGrid(_cmpId);
		    FillWorkScheduleGridCmb(_cmpId);
			FillCmbCompany(_cmpId);
		}

        private void InitializeControl()
        {
            _wrsId = 0;
            _wrsname = string.Empty;
            tbxWorkScheduleName.Text = string.Empty;
            tbxDescription.Text = string.Empty;
            cbxBiweeklyOff.Checked = false;
            cbxFirstWeek.Checked = false;
            cbxSecondWeek.Checked = false;
            cbxThirdWeek.Checked = false;
            cbxFourthWeek.Checked = false;
            cbxFifthWeek.Checked = false;
            cbxHolidayOff.Checked = false;

            EnableCheckBiWeeklyOff();

            cmbCompany.Focus();
        }

        private void InitializeColor()
        {
            tbxWorkScheduleName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            tbxWorkScheduleName.MaxLength = 50;
            tbxDescription.MaxLength = 200;
        }

        private void InitializeTabIndex()
        {
            cmbCompany.TabIndex = 1;
            tbxWorkScheduleName.TabIndex = 2;
            tbxDescription.TabIndex = 3;
            dgridWorkCode.TabIndex = 4;
            btnAdd.TabIndex = 5;
            btnDelete.TabIndex = 6;
            trvDay.TabIndex = 7;
            cbxBiweeklyOff.TabIndex = 8;
            cbxFirstWeek.TabIndex = 9;
            cbxSecondWeek.TabIndex = 10;
            cbxThirdWeek.TabIndex = 11;
            cbxFourthWeek.TabIndex = 12;
            cbxFifthWeek.TabIndex = 13;
            cbxHolidayOff.TabIndex = 14;
        }

		private void InitWorkScheduleGridCombo()
		{
			DataTable temp = new DataTable("WorkSchedule");
			temp.Columns.Add("WRSID", typeof(int));
            temp.Columns.Add("CMPID", typeof(int));
			temp.Columns.Add("WRSNAME", typeof(string));
            temp.Columns.Add("WRSISBIWEEKLYOFF", typeof(bool));
			temp.Columns.Add("WRSBIWEEKLY1", typeof(bool));
			temp.Columns.Add("WRSBIWEEKLY2", typeof(bool));
			temp.Columns.Add("WRSBIWEEKLY3", typeof(bool));
			temp.Columns.Add("WRSBIWEEKLY4", typeof(bool));
			temp.Columns.Add("WRSBIWEEKLY5", typeof(bool));
            temp.Columns.Add("WRSISHOLIDAYOFF", typeof(bool));
			temp.Columns.Add("WRSDESCRIPTION", typeof(string));
						
			DataViewGridCombo.DataSource = temp;

			string[] extendTag = { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_WorkScheduleName", "Cmn_BiWeeklyOff", "Cmn_BiWeekly1", "Cmn_BiWeekly2", "Cmn_BiWeekly3", "Cmn_BiWeekly4", "Cmn_BiWeekly5", "Cmn_HolidayOff", "Cmn_Description" };
			DataViewGridCombo.DisplayLayout.Bands[0].Tag = extendTag;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(DataViewGridCombo);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 0, 1 });
		}

		private void InitWorkCodeGrid()
		{
			UltraGrid temp = dgridWorkCode;

			DataTable dt = new DataTable("WorkCode");
			dt.Columns.Add("WRCID", typeof(int));
			dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("WRCNAME", typeof(string));
			dt.Columns.Add("WRCTYPE", typeof(int));
            dt.Columns.Add("WRCTYPENAME", typeof(string));
            dt.Columns.Add("WRCSTARTPCN", typeof(int));
			dt.Columns.Add("STARTPCNNAME", typeof(string));
            dt.Columns.Add("WRCSTARTTIME", typeof(string));
			dt.Columns.Add("WRCENDPCN", typeof(int));
			dt.Columns.Add("ENDPCNNAME", typeof(string));
            dt.Columns.Add("WRCENDTIME", typeof(string));
            dt.Columns.Add("WRCDESCRIPTION", typeof(string));
            dt.Columns.Add("ABSOLUTEWRCSTIME", typeof(string));
            dt.Columns.Add("ABSOLUTEWRCETIME", typeof(string));
			temp.DataSource = dt;

            string[] extendTag = { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_WorkCodeName", "Cmn_HiddenObject", "Cmn_WorkCodeType", "Cmn_Range", "Cmn_Range", "Cmn_SHour", "Cmn_Range", "Cmn_Range", "Cmn_EHour", "Cmn_Description", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            temp.DisplayLayout.Bands[0].Tag = extendTag;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(temp);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(temp, 0, new int[] { 0, 1, 3, 5, 8, 12 ,13});			
		}

        private void InitDayCodeTree()
        {
            trvDay.HideSelection = false;
            UltraTreeNode node = new UltraTreeNode();
            trvDay.Indent = 20;
            trvDay.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
            trvDay.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;

            trvDay.Nodes.Clear();


            DataTable dt = new WorkScheduleDAL().GetWeekCodeList();

            foreach (DataRow row in dt.Rows)
            {
                node = new UltraTreeNode();
                node.Key = Jalrevio.Functions.Func.ConvInt(row["VALUE"]).ToString();
                node.Text = Jalrevio.Functions.Func.ConvStr(row["TEXT"]);
                trvDay.Nodes.Add(node);
            }
            SetScheduleTreeColor();
        }

        #endregion

		#region Private Functions

		/// <summary>
		/// Action when write new mode
		/// </summary>
		/// <param name="e"></param>
		private void RegWorkScheduleForm_DataNew(ActionArgs e)
		{
			InitializeControl();
			InitNewMode();
			InitDayCodeTree();
            FillCmbCompany(_cmpId);
            FillWorkScheduleGridCmb(_cmpId);
		}

		/// <summary>
		/// Action when save
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private ActionResult RegWorkScheduleForm_DataSave(ActionArgs e)
		{
            ActionResult result = null;

            //schedule integrity check
            if (_wrsId != 0)
            { 
                CommonDAL cb = new CommonDAL();
                Dictionary<string, OleDbType> check = new Dictionary<string, OleDbType>();
                check.Add("WRSID", OleDbType.Integer);

                bool exist = cb.IsDataCount("A_BS_WORKSCHEDULE", check, new string[] { _wrsId.ToString() });

                if (!exist)
                {
                    StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return result;
                }
            }

            WorkScheduleDM wsdm = new WorkScheduleDM();

            wsdm.WrsId = _wrsId;
            wsdm.CmpId = _wrscmpId;
            wsdm.WrsName = Jalrevio.Functions.Func.ConvStr(tbxWorkScheduleName.Text);
            wsdm.WrsDescription = Jalrevio.Functions.Func.ConvStr(tbxDescription.Text);
            wsdm.WrsIsBiweeklyOff = cbxBiweeklyOff.Checked;
            wsdm.WrsIsBiweekly1 = cbxFirstWeek.Checked;
            wsdm.WrsIsBiweekly2 = cbxSecondWeek.Checked;
            wsdm.WrsIsBiweekly3 = cbxThirdWeek.Checked;
            wsdm.WrsIsBiweekly4 = cbxFourthWeek.Checked;
            wsdm.WrsIsBiweekly5 = cbxFifthWeek.Checked;
            wsdm.WrsIsHolidayOff = cbxHolidayOff.Checked;	

			WorkScheduleSetDM wssdm = new WorkScheduleSetDM(_wrsId, trvDay.GetNodeCount(true) - trvDay.GetNodeCount(false));

			int i = 0;
			foreach (UltraTreeNode parentnode in trvDay.Nodes)
			{
				foreach (UltraTreeNode childnode in parentnode.Nodes)
				{
					WorkScheduleSetDM wsstemp = (WorkScheduleSetDM)childnode.Tag;

                    wssdm.WrsId = _wrsId;
					wssdm.WssWeekDay[i] = Int32.Parse(parentnode.Key);
					wssdm.WrcId[i] = wsstemp.WrcId[0];
					wssdm.WrcSTime[i] = wsstemp.WrcSTime[0];
					wssdm.WrcETime[i] = wsstemp.WrcETime[0];

					i++;
				}
			}

            if (ValidateDataAction(wsdm, wssdm))
			{
                if (_wrsId > 0)
                {
                    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Qst_WorkSchedule_Update");
                    DialogResult answer = StarMessageBox.Show(msg);

						  if (answer == DialogResult.No){
						     return result;
						  }	
                }

                result = new WorkScheduleDAL().Save(wsdm, wssdm);

				if (result.IsSucceed)
				{
					FillWorkScheduleGridCmb(_cmpId);
					DataViewGridCombo.Value = Jalrevio.Functions.Func.ConvInt(result.ResultValue);
				}
			}

			return result;
		}

		/// <summary>
		/// Action when delete
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private ActionResult RegWorkScheduleForm_DataDelete(ActionArgs e)
		{
			ActionResult ar = null;

			if (_wrsId != 0)
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Qst_WorkSchedule_Delete");
				DialogResult answer = StarMessageBox.Show(msg);
				if (answer == DialogResult.Yes)
				{
					msg = SysVariable.Localizer.GetLocalizableMessage("_Qst_WorkSchedule_Delete_Relation");
					answer = StarMessageBox.Show(msg);
					if (answer == DialogResult.Yes)
					{
                        WorkScheduleDM wsdm = new WorkScheduleDM();
                        WorkScheduleSetDM wssdm = new WorkScheduleSetDM();
                        
                        wsdm.WrsId = _wrsId;
						wsdm.WrsName = _wrsname;
						wssdm.WrsId = _wrsId;

						ar = new WorkScheduleDAL().Delete(wsdm, wssdm);

						if (ar.IsSucceed)
						{
				            InitializeControl();
				            InitNewMode();
							
							FillWorkCodeGrid(_cmpId);	
                            InitDayCodeTree(); 
						    FillCmbCompany(_cmpId);
                            FillWorkScheduleGridCmb(_cmpId);
						}
					}
                   
				}
				else
				{
					return ar;
				}
			}
			else 
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
				StarMessageBox.Show(msg);
				DataViewGridCombo.Focus();
			}

			return ar;
		}

		private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			if (DataViewGridCombo.Value != null)
			{
                _wrscmpId = Jalrevio.Functions.Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
				_wrsId = Jalrevio.Functions.Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["WRSID"].Value);
				_wrsname = Jalrevio.Functions.Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["WRSNAME"].Value);

                if (_wrsId != 0)
	            { 
		            CommonDAL cb = new CommonDAL();
		            Dictionary<string, OleDbType> check = new Dictionary<string, OleDbType>();
		            check.Add("WRSID", OleDbType.Integer);

		            bool exist = cb.IsDataCount("A_BS_WORKSCHEDULE", check, new string[] { _wrsId.ToString() });

		            if (!exist)
		            {
			            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
			            return;
		            }
	            }

                tbxWorkScheduleName.Text = _wrsname;
                tbxDescription.Text = Jalrevio.Functions.Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["WRSDESCRIPTION"].Value);
                cbxBiweeklyOff.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSISBIWEEKLYOFF"].Value);
                cbxFirstWeek.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSBIWEEKLY1"].Value);
                cbxSecondWeek.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSBIWEEKLY2"].Value);
                cbxThirdWeek.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSBIWEEKLY3"].Value);
                cbxFourthWeek.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSBIWEEKLY4"].Value);
                cbxFifthWeek.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSBIWEEKLY5"].Value);
                cbxHolidayOff.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["WRSISHOLIDAYOFF"].Value);

                cmbCompany.Value = Jalrevio.Functions.Func.ConvStr(_wrscmpId);

                cmbCompany.Enabled = false;

                FillScheduleTree(_wrscmpId, _wrsId);
			}
		}
		#endregion

		/// <summary>
		/// add clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddSchedule();
		}

		/// <summary>
		/// delete clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DelSchedule();
		}

		/// <summary>
		/// occurs when changing company
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			_cmpId = SysEnv.Application.CompanyId;

            InitializeControl();
            FillWorkScheduleGridCmb(_cmpId);
            InitDayCodeTree();
            FillCmbCompany(_cmpId);
		}

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCompany.Value != null)
            {
                _wrscmpId = Convert.ToInt32(cmbCompany.Value);
            }
            else
            {
                _wrscmpId = 0;
            }

            FillWorkCodeGrid(_wrscmpId);
        }

		private void cbxBiweeklyOff_CheckedChanged(object sender, EventArgs e)
		{
			EnableCheckBiWeeklyOff();
		}

        #region Grid
        /// <summary>
        /// Fill WorkCodeGrid
        /// </summary>
        /// <param name="cmpid"></param>
		private void FillWorkCodeGrid(int cmpid)
		{
            DataTable selectdt = dgridWorkCode.DataSource as DataTable;
			DataTable temp = new WorkScheduleDAL().GetLSVWorkCode(cmpid);

            if (selectdt != null) 
            {
                selectdt.Clear();
            }

			DataRow row = null;

			foreach (DataRow r in temp.Rows)
			{
				row = selectdt.NewRow();
				row["WRCID"] = r["WRCID"];
				row["CMPID"] = r["CMPID"];
				row["WRCNAME"] = r["WRCNAME"];
				row["WRCTYPE"] = r["WRCTYPE"];
				row["WRCTYPENAME"] = r["WRCTYPENAME"];
				row["WRCSTARTPCN"] = r["WRCSTARTPCN"];
				row["STARTPCNNAME"] = r["STARTPCNNAME"];
                row["WRCSTARTTIME"] = Jalrevio.Functions.Func.ConvStr(r["WRCSTARTTIME"]).Length == 0 ? r["WRCSTARTTIME"] : Jalrevio.Functions.Func.StringToTimeDisp(Jalrevio.Functions.Func.ConvStr(r["WRCSTARTTIME"]), 1);
				row["WRCENDPCN"] = r["WRCENDPCN"];
				row["ENDPCNNAME"] = r["ENDPCNNAME"];
                row["WRCENDTIME"] = Jalrevio.Functions.Func.ConvStr(r["WRCENDTIME"]).Length == 0 ? r["WRCENDTIME"] : Jalrevio.Functions.Func.StringToTimeDisp(Jalrevio.Functions.Func.ConvStr(r["WRCENDTIME"]), 1);
                row["WRCDESCRIPTION"] = r["WRCDESCRIPTION"];
                row["ABSOLUTEWRCSTIME"] = r["ABSOLUTEWRCSTIME"];
				row["ABSOLUTEWRCETIME"] = r["ABSOLUTEWRCETIME"];
				selectdt.Rows.Add(row);
			}
            
		}


        /// <summary>
        /// Fill WorkScheduleGrid
        /// </summary>
        /// <param name="cmpid"></param>
		private void FillWorkScheduleGridCmb(int cmpid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new WorkScheduleDAL().GetWorkSchedule(cmpid), "WRSID", "WRSNAME");
		}

        private void FillWorkScheduleGridCmb(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dt , "WRSID", "WRSNAME");
        }
        #endregion
    
        private void FillScheduleTree(int cmpid, int wrsid)
        {
            trvDay.BeginUpdate();

            InitDayCodeTree();

            WorkScheduleDM wsdm = new WorkScheduleDM();
            wsdm.CmpId = cmpid;
            wsdm.WrsId = wrsid;

            DataTable dt = new WorkScheduleDAL().GetWRCDataForScheduleTree(wsdm);

			foreach (DataRow r in dt.Rows)
			{
                UltraTreeNode parentnode = trvDay.GetNodeByKey(Jalrevio.Functions.Func.ConvStr(r["WSSWEEKDAY"]));
				if (parentnode != null)
				{
					string nodekey = parentnode.Key + "_";
					if (Jalrevio.Functions.Func.ConvInt(r["WRCID"]) == 0)
					{
						nodekey = nodekey;
					}
					else 
					{
						nodekey = nodekey + Jalrevio.Functions.Func.ConvStr(r["WRCID"]);
					}
					UltraTreeNode node = new UltraTreeNode(nodekey, Jalrevio.Functions.Func.ConvStr(r["WRCNAME"]));

                    WorkScheduleSetDM wsstemp = new WorkScheduleSetDM(-1, 1);
                    wsstemp.WrcSTime[0] = Jalrevio.Functions.Func.ConvInt(r["ABSOLUTEWRCSTIME"]);
					wsstemp.WrcETime[0] = Jalrevio.Functions.Func.ConvInt(r["ABSOLUTEWRCETIME"]);
					wsstemp.WrcId[0] = Jalrevio.Functions.Func.ConvInt(r["WRCID"]);
					wsstemp.WrcType[0] = Jalrevio.Functions.Func.ConvInt(r["WRCTYPE"]);
					node.Tag = wsstemp;

					parentnode.Nodes.Add(node);
				}
			}

            trvDay.ExpandAll();
            trvDay.EndUpdate();
        }

        #region Etc Function
		/// <summary>
		/// Display the searched work schedule
		/// </summary>
        private void SearchDataDisplay(DataTable dtws)
		{
			_wrscmpId = Jalrevio.Functions.Func.ConvInt(dtws.Rows[0]["CMPID"]);
			_wrsId = Jalrevio.Functions.Func.ConvInt(dtws.Rows[0]["WRSID"]);
			tbxWorkScheduleName.Text = Jalrevio.Functions.Func.ConvStr(dtws.Rows[0]["WRSNAME"]);
            tbxDescription.Text = Jalrevio.Functions.Func.ConvStr(dtws.Rows[0]["WRSDESCRIPTION"]);

			cmbCompany.Text = Jalrevio.Functions.Func.ConvStr(_cmpId);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dtws, "WRSID", "WRSNAME");
            DataViewGridCombo.SelectedRow = DataViewGridCombo.Rows[0];

            FillScheduleTree(_wrscmpId, _wrsId);
		}

		/// <summary>
		/// Add WorkCode
		/// </summary>
		private void AddSchedule()
		{
			foreach (UltraGridRow item in dgridWorkCode.Selected.Rows)
			{
                foreach (UltraTreeNode parentnode in trvDay.SelectedNodes)
				{
                    if (parentnode.Level == 0)
                    {
                        if (CheckChildeNode(parentnode.Key))
                        { 
					        string nodekey = parentnode.Key + "_" + Jalrevio.Functions.Func.ConvStr(item.Cells["WRCID"].Value);
                            if (!parentnode.Nodes.Exists(nodekey))
					        { 
					            UltraTreeNode node = new UltraTreeNode(nodekey, Jalrevio.Functions.Func.ConvStr(item.Cells["WRCNAME"].Value));

                                WorkScheduleSetDM wsstemp = new WorkScheduleSetDM(-1, 1);
						        wsstemp.WrcSTime[0] = Jalrevio.Functions.Func.ConvInt(item.Cells["ABSOLUTEWRCSTIME"].Value);
						        wsstemp.WrcETime[0] = Jalrevio.Functions.Func.ConvInt(item.Cells["ABSOLUTEWRCETIME"].Value);
						        wsstemp.WrcId[0] = Jalrevio.Functions.Func.ConvInt(item.Cells["WRCID"].Value);
						        wsstemp.WrcType[0] = Jalrevio.Functions.Func.ConvInt(item.Cells["WRCTYPE"].Value);
						        node.Tag = wsstemp;

						        parentnode.Nodes.Add(node);
                            }
					    }
                    }
				}
			}

			trvDay.ExpandAll();
		}

		/// <summary>
		/// Delete WorkSchedule
		/// </summary>
		private void DelSchedule()
		{
            for (int i = trvDay.SelectedNodes.Count - 1; i >= 0; i--)
			{
				if (trvDay.SelectedNodes[i].IsRootLevelNode)
				{
					trvDay.SelectedNodes[i].Nodes.Clear();
				}
				else
				{
					trvDay.SelectedNodes[i].Remove();
				}
			}	
		}

        /// <summary>
        /// SetTree Color
        /// </summary>
        private void SetScheduleTreeColor()
        {
            foreach (UltraTreeNode rootnode in trvDay.Nodes)
            {
                if (rootnode.Key == "8" || rootnode.Key == "9")
                {
                    rootnode.Override.NodeAppearance.ForeColor = Color.Red;
                }
            }
        }
		#endregion

        private bool CheckChildeNode(string parentNode)
        {
            bool returncheck = false;

            UltraTreeNode rootnode = trvDay.GetNodeByKey(parentNode);

            if (rootnode.Nodes.Count == 0)
            {
                returncheck = true;
            }
            return returncheck;
        }

        private void FillCmbCompany(int cmpid)
        {
            DataTable cmp = new WorkScheduleDAL().GetCompany(cmpid);
            cmbCompany.DataSource = cmp;
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            cmbCompany.DataBind();

            if (SysEnv.Application.CompanyId != 0)
            {
                cmbCompany.Value = Jalrevio.Functions.Func.ConvStr(cmp.Rows[0]["CMPID"]);
                cmbCompany.Enabled = false;
            }
            else
            {
                cmbCompany.Value = -1;
                cmbCompany.Enabled = true;
            }
        }

        private void EnableCheckBiWeeklyOff()
        {
            if (cbxBiweeklyOff.Checked)
            {
                cbxFirstWeek.Enabled = true;
                cbxSecondWeek.Enabled = true;
                cbxThirdWeek.Enabled = true;
                cbxFourthWeek.Enabled = true;
                cbxFifthWeek.Enabled = true;
            }
            else
            {
                cbxFirstWeek.Enabled = false;
                cbxSecondWeek.Enabled = false;
                cbxThirdWeek.Enabled = false;
                cbxFourthWeek.Enabled = false;
                cbxFifthWeek.Enabled = false;
            }
        }

        private void InitNewMode()
        {
			if (_cmpId == 0)
			{
                cmbCompany.Enabled = true;
                cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                _wrscmpId = 0;
			}
			else
			{				 
                cmbCompany.Enabled = false;
			}
        }

        private bool ValidateDataAction(WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
		{
            if (_wrscmpId == 0)
            { 
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(msg);
                cmbCompany.Focus();
                return false;
            }

            if (Jalrevio.Functions.Func.ConvStr(wsdm.WrsName).Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string item = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkScheduleName");
                msg.AddMessagePiece("@@Value", item);
                StarMessageBox.Show(msg);
                tbxWorkScheduleName.Focus();
                return false;
            }
			else if( _wrsId == 0 )
			{
				if( new WorkScheduleDAL().GetExistWorkScheduleName(wsdm.WrsName).Length > 0)
				{
					StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
					string item = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkScheduleName");
					msg.AddMessagePiece("@@Value", item);
					StarMessageBox.Show(msg);
					tbxWorkScheduleName.Focus();
					return false;
				}
			}
			else
			{
				if( new WorkScheduleDAL().GetExistWorkScheduleNameUpdateMode( _wrsname , wsdm.WrsName ).Length > 0)
				{
				    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
				    string item = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkScheduleName");
				    msg.AddMessagePiece("@@Value", item);
				    StarMessageBox.Show(msg);
				    tbxWorkScheduleName.Focus();
				    return false;
				}
			}

            if (wssdm.WrcId.Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_WorkSchedule_Non");
                StarMessageBox.Show(msg);
                return false;
            }

            return true;
		}

		#region Localization		
		/// <summary>
		/// Takes in an ILocalizer for localization.
		/// </summary>
		/// <param name="localizer">The ILocalizer instance used for localization.
		/// </param>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize(localizer);

			// 3.common label localize
            titWorkScheduleInfo.Text = localizer.GetLocalizedForm("Cmn_WorkScheduleInfo");
            titDay.Text = localizer.GetLocalizedForm("Cmn_WeekDay");
			titWorkCode.Text = localizer.GetLocalizedForm("Cmn_WorkCode");				
            titHolidayApply.Text = localizer.GetLocalizedForm("Cmn_ApplyHoliday");			

			// 5.label localize
            lblWorkScheduleName.Text = localizer.GetLocalizedForm("Cmn_WorkScheduleName");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			cbxBiweeklyOff.Text = localizer.GetLocalizedForm("Cmn_BiWeeklyOff");
            cbxHolidayOff.Text = localizer.GetLocalizedForm("Cmn_HolidayOff");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");

			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridWorkCode);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);

			_tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            _tooltipMgr.SetUltraToolTip(tbxWorkScheduleName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxWorkScheduleName"));
            _tooltipMgr.SetUltraToolTip(tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
			_tooltipMgr.SetUltraToolTip(cbxBiweeklyOff, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxBiweeklyOff"));
			_tooltipMgr.SetUltraToolTip(cbxFirstWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxFirstWeek"));
			_tooltipMgr.SetUltraToolTip(cbxSecondWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxSecondWeek"));
			_tooltipMgr.SetUltraToolTip(cbxThirdWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxThirdWeek"));
			_tooltipMgr.SetUltraToolTip(cbxFourthWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxFourthWeek"));
			_tooltipMgr.SetUltraToolTip(cbxFifthWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxFifthWeek"));
			_tooltipMgr.SetUltraToolTip(cbxHolidayOff, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxHolidayOff"));
			_tooltipMgr.SetUltraToolTip(btnAdd, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkSchedule_btnAdd"));
			_tooltipMgr.SetUltraToolTip(btnDelete, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkSchedule_btnDelete"));
			_tooltipMgr.SetUltraToolTip(dgridWorkCode, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkSchedule_dgridWorkCode"));
            _tooltipMgr.SetUltraToolTip(trvDay, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkSchedule_trvDay"));
		}
		#endregion

        protected override void Dispose(bool disposing)
        {
            // event handler unhook
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
