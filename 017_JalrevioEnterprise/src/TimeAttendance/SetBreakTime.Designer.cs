using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;


using Jalrevio.Enterprise.BaseForms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalrevio.Enterprise.TimeAttendance
{
	//휴게시간 셋팅 화면
	public partial class SetBreakTime : SetRestTimeForm
	{
		/// <summary>
		/// Lays out the break-period grid and the minimum-work-time tab; the unit column is zero
		/// width and hidden, so deduction follows start and end.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
		
			this.tabPageFuncKeyYes = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ttlBreakTimeSetting = new Jalrevio.Forms.StarControls.Titler();
			this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
			this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
			this.lblTimeAttendanceUnit = new Infragistics.Win.Misc.UltraLabel();
			this.lblDeduction = new Infragistics.Win.Misc.UltraLabel();
			this.lblCompulsoryDeduction = new Infragistics.Win.Misc.UltraLabel();
			this.lblCompulsoryDeductionTime = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.mktStartTime1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktStartTime8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktEndTime8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime9 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.mktCDTime10 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.cmbUnit1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUnit9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbCompDeduction9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkDeduction1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDeduction10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblBreakTimeOutRange = new Infragistics.Win.Misc.UltraLabel();
			this.lblBreakTimeNoData = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageFuncKeyNo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.mktMinimumWorkTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ttlBreakTimeSetting2 = new Jalrevio.Forms.StarControls.Titler();
			this.lblMinimumWorkTime = new Infragistics.Win.Misc.UltraLabel();
			this.lblDeductionTime = new Infragistics.Win.Misc.UltraLabel();
			this.mktDeductionTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tabBreakTime = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ttlBreakTimeInfo = new Jalrevio.Forms.StarControls.Titler();
			this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
			this.lblBreakTimeName = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.tbxBreakTimeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.tabPageFuncKeyYes.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction9)).BeginInit();
			this.tabPageFuncKeyNo.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabBreakTime)).BeginInit();
			this.tabBreakTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxBreakTimeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
			this.SuspendLayout();
			// 
			// Button_Base_FuncKeys
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// pnlBase
			// 
			this._pnlBase.Controls.Add(this.tableLayoutPanel3);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(904, 817);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3});
			this.tabctrlBase.Size = new System.Drawing.Size(904, 817);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// tabPageFuncKeyYes
			// 
			this.tabPageFuncKeyYes.Controls.Add(this.tableLayoutPanel1);
			this.tabPageFuncKeyYes.Location = new System.Drawing.Point(0, 0);
			this.tabPageFuncKeyYes.Name = "tabPageFuncKeyYes";
			this.tabPageFuncKeyYes.Size = new System.Drawing.Size(898, 691);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.Controls.Add(this.ttlBreakTimeSetting, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblStartTime, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblEndTime, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblTimeAttendanceUnit, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblDeduction, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCompulsoryDeduction, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCompulsoryDeductionTime, 6, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel10, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel11, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel12, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel13, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel14, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel15, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel16, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel17, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel18, 0, 10);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel19, 0, 11);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime1, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime2, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime3, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime3, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime4, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime4, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime5, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime5, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime6, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime6, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime7, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime7, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.mktStartTime8, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.mktEndTime8, 2, 9);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime1, 6, 2);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime2, 6, 3);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime3, 6, 4);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime4, 6, 5);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime5, 6, 6);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime6, 6, 7);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime7, 6, 8);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime8, 6, 9);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime9, 6, 10);
			this.tableLayoutPanel1.Controls.Add(this.mktCDTime10, 6, 11);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit1, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit2, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit3, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit4, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit5, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit6, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit7, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit8, 3, 9);
			this.tableLayoutPanel1.Controls.Add(this.cmbUnit9, 3, 10);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction1, 5, 2);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction2, 5, 3);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction3, 5, 4);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction4, 5, 5);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction5, 5, 6);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction6, 5, 7);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction7, 5, 8);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction8, 5, 9);
			this.tableLayoutPanel1.Controls.Add(this.cmbCompDeduction9, 5, 10);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction1, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction2, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction3, 4, 4);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction4, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction5, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction6, 4, 7);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction7, 4, 8);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction8, 4, 9);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction9, 4, 10);
			this.tableLayoutPanel1.Controls.Add(this.chkDeduction10, 4, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblBreakTimeOutRange, 1, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblBreakTimeNoData, 1, 11);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 13;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 691);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// ttlBreakTimeSetting
			// 
			this.ttlBreakTimeSetting.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.ttlBreakTimeSetting, 7);
			this.ttlBreakTimeSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlBreakTimeSetting.Location = new System.Drawing.Point(3, 0);
			this.ttlBreakTimeSetting.Name = "ttlBreakTimeSetting";
			this.ttlBreakTimeSetting.Size = new System.Drawing.Size(892, 30);
			this.ttlBreakTimeSetting.TabIndex = 42;
			this.ttlBreakTimeSetting.Text = "ttlBreakTimeSetting";
			// 
			// lblStartTime
			// 
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lblStartTime.Appearance = appearance1;
			this.lblStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStartTime.Location = new System.Drawing.Point(33, 33);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(94, 44);
			this.lblStartTime.TabIndex = 43;
			this.lblStartTime.Text = "lblStartTime";
			// 
			// lblEndTime
			// 
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.lblEndTime.Appearance = appearance2;
			this.lblEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEndTime.Location = new System.Drawing.Point(133, 33);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new System.Drawing.Size(94, 44);
			this.lblEndTime.TabIndex = 43;
			this.lblEndTime.Text = "lblEndTime";
			// 
			// lblTimeAttendanceUnit
			// 
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.lblTimeAttendanceUnit.Appearance = appearance3;
			this.lblTimeAttendanceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimeAttendanceUnit.Location = new System.Drawing.Point(233, 33);
			this.lblTimeAttendanceUnit.Name = "lblTimeAttendanceUnit";
			this.lblTimeAttendanceUnit.Size = new System.Drawing.Size(1, 44);
			this.lblTimeAttendanceUnit.TabIndex = 43;
			this.lblTimeAttendanceUnit.Text = "lblTimeAttendanceUnit";
			this.lblTimeAttendanceUnit.Visible = false;
			// 
			// lblDeduction
			// 
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.lblDeduction.Appearance = appearance4;
			this.lblDeduction.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDeduction.Location = new System.Drawing.Point(233, 33);
			this.lblDeduction.Name = "lblDeduction";
			this.lblDeduction.Size = new System.Drawing.Size(74, 44);
			this.lblDeduction.TabIndex = 43;
			this.lblDeduction.Text = "lblDeduction";
			// 
			// lblCompulsoryDeduction
			// 
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.lblCompulsoryDeduction.Appearance = appearance5;
			this.lblCompulsoryDeduction.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCompulsoryDeduction.Location = new System.Drawing.Point(313, 33);
			this.lblCompulsoryDeduction.Name = "lblCompulsoryDeduction";
			this.lblCompulsoryDeduction.Size = new System.Drawing.Size(405, 44);
			this.lblCompulsoryDeduction.TabIndex = 43;
			this.lblCompulsoryDeduction.Text = "lblCompulsoryDeduction";
			// 
			// lblCompulsoryDeductionTime
			// 
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.lblCompulsoryDeductionTime.Appearance = appearance6;
			this.lblCompulsoryDeductionTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCompulsoryDeductionTime.Location = new System.Drawing.Point(724, 33);
			this.lblCompulsoryDeductionTime.Name = "lblCompulsoryDeductionTime";
			this.lblCompulsoryDeductionTime.Size = new System.Drawing.Size(171, 44);
			this.lblCompulsoryDeductionTime.TabIndex = 43;
			this.lblCompulsoryDeductionTime.Text = "lblCompulsoryDeductionTime";
			// 
			// ultraLabel10
			// 
			appearance7.TextHAlignAsString = "Left";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel10.Appearance = appearance7;
			this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel10.Location = new System.Drawing.Point(3, 83);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel10.TabIndex = 43;
			this.ultraLabel10.Text = "1.";
			// 
			// ultraLabel11
			// 
			appearance8.TextHAlignAsString = "Left";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel11.Appearance = appearance8;
			this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel11.Location = new System.Drawing.Point(3, 113);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel11.TabIndex = 43;
			this.ultraLabel11.Text = "2.";
			// 
			// ultraLabel12
			// 
			appearance9.TextHAlignAsString = "Left";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel12.Appearance = appearance9;
			this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel12.Location = new System.Drawing.Point(3, 143);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel12.TabIndex = 43;
			this.ultraLabel12.Text = "3.";
			// 
			// ultraLabel13
			// 
			appearance10.TextHAlignAsString = "Left";
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel13.Appearance = appearance10;
			this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel13.Location = new System.Drawing.Point(3, 173);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel13.TabIndex = 43;
			this.ultraLabel13.Text = "4.";
			// 
			// ultraLabel14
			// 
			appearance11.TextHAlignAsString = "Left";
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel14.Appearance = appearance11;
			this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel14.Location = new System.Drawing.Point(3, 203);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel14.TabIndex = 43;
			this.ultraLabel14.Text = "5.";
			// 
			// ultraLabel15
			// 
			appearance12.TextHAlignAsString = "Left";
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabel15.Appearance = appearance12;
			this.ultraLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel15.Location = new System.Drawing.Point(3, 233);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel15.TabIndex = 43;
			this.ultraLabel15.Text = "6.";
			// 
			// ultraLabel16
			// 
			appearance13.TextHAlignAsString = "Left";
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel16.Appearance = appearance13;
			this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel16.Location = new System.Drawing.Point(3, 263);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel16.TabIndex = 43;
			this.ultraLabel16.Text = "7.";
			// 
			// ultraLabel17
			// 
			appearance14.TextHAlignAsString = "Left";
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel17.Appearance = appearance14;
			this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel17.Location = new System.Drawing.Point(3, 293);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel17.TabIndex = 43;
			this.ultraLabel17.Text = "8.";
			// 
			// ultraLabel18
			// 
			appearance15.TextHAlignAsString = "Left";
			appearance15.TextVAlignAsString = "Middle";
			this.ultraLabel18.Appearance = appearance15;
			this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel18.Location = new System.Drawing.Point(3, 323);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel18.TabIndex = 43;
			this.ultraLabel18.Text = "9.";
			// 
			// ultraLabel19
			// 
			appearance16.TextHAlignAsString = "Left";
			appearance16.TextVAlignAsString = "Middle";
			this.ultraLabel19.Appearance = appearance16;
			this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel19.Location = new System.Drawing.Point(3, 353);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel19.TabIndex = 43;
			this.ultraLabel19.Text = "10.";
			// 
			// mktStartTime1
			// 
			appearance17.TextHAlignAsString = "Left";
			this.mktStartTime1.Appearance = appearance17;
			this.mktStartTime1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime1.InputMask = "{LOC}hh:mm";
			this.mktStartTime1.Location = new System.Drawing.Point(33, 83);
			this.mktStartTime1.Name = "mktStartTime1";
			this.mktStartTime1.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime1.TabIndex = 44;
			this.mktStartTime1.Text = ":";
			// 
			// mktEndTime1
			// 
			appearance18.TextHAlignAsString = "Left";
			this.mktEndTime1.Appearance = appearance18;
			this.mktEndTime1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime1.InputMask = "{LOC}hh:mm";
			this.mktEndTime1.Location = new System.Drawing.Point(133, 83);
			this.mktEndTime1.Name = "mktEndTime1";
			this.mktEndTime1.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime1.TabIndex = 44;
			this.mktEndTime1.Text = ":";
			// 
			// mktStartTime2
			// 
			appearance19.TextHAlignAsString = "Left";
			this.mktStartTime2.Appearance = appearance19;
			this.mktStartTime2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime2.InputMask = "{LOC}hh:mm";
			this.mktStartTime2.Location = new System.Drawing.Point(33, 113);
			this.mktStartTime2.Name = "mktStartTime2";
			this.mktStartTime2.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime2.TabIndex = 44;
			this.mktStartTime2.Text = ":";
			// 
			// mktEndTime2
			// 
			appearance20.TextHAlignAsString = "Left";
			this.mktEndTime2.Appearance = appearance20;
			this.mktEndTime2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime2.InputMask = "{LOC}hh:mm";
			this.mktEndTime2.Location = new System.Drawing.Point(133, 113);
			this.mktEndTime2.Name = "mktEndTime2";
			this.mktEndTime2.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime2.TabIndex = 44;
			this.mktEndTime2.Text = ":";
			// 
			// mktStartTime3
			// 
			appearance21.TextHAlignAsString = "Left";
			this.mktStartTime3.Appearance = appearance21;
			this.mktStartTime3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime3.InputMask = "{LOC}hh:mm";
			this.mktStartTime3.Location = new System.Drawing.Point(33, 143);
			this.mktStartTime3.Name = "mktStartTime3";
			this.mktStartTime3.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime3.TabIndex = 44;
			this.mktStartTime3.Text = ":";
			// 
			// mktEndTime3
			// 
			appearance22.TextHAlignAsString = "Left";
			this.mktEndTime3.Appearance = appearance22;
			this.mktEndTime3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime3.InputMask = "{LOC}hh:mm";
			this.mktEndTime3.Location = new System.Drawing.Point(133, 143);
			this.mktEndTime3.Name = "mktEndTime3";
			this.mktEndTime3.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime3.TabIndex = 44;
			this.mktEndTime3.Text = ":";
			// 
			// mktStartTime4
			// 
			appearance23.TextHAlignAsString = "Left";
			this.mktStartTime4.Appearance = appearance23;
			this.mktStartTime4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime4.InputMask = "{LOC}hh:mm";
			this.mktStartTime4.Location = new System.Drawing.Point(33, 173);
			this.mktStartTime4.Name = "mktStartTime4";
			this.mktStartTime4.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime4.TabIndex = 44;
			this.mktStartTime4.Text = ":";
			// 
			// mktEndTime4
			// 
			appearance24.TextHAlignAsString = "Left";
			this.mktEndTime4.Appearance = appearance24;
			this.mktEndTime4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime4.InputMask = "{LOC}hh:mm";
			this.mktEndTime4.Location = new System.Drawing.Point(133, 173);
			this.mktEndTime4.Name = "mktEndTime4";
			this.mktEndTime4.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime4.TabIndex = 44;
			this.mktEndTime4.Text = ":";
			// 
			// mktStartTime5
			// 
			appearance25.TextHAlignAsString = "Left";
			this.mktStartTime5.Appearance = appearance25;
			this.mktStartTime5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime5.InputMask = "{LOC}hh:mm";
			this.mktStartTime5.Location = new System.Drawing.Point(33, 203);
			this.mktStartTime5.Name = "mktStartTime5";
			this.mktStartTime5.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime5.TabIndex = 44;
			this.mktStartTime5.Text = ":";
			// 
			// mktEndTime5
			// 
			appearance26.TextHAlignAsString = "Left";
			this.mktEndTime5.Appearance = appearance26;
			this.mktEndTime5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime5.InputMask = "{LOC}hh:mm";
			this.mktEndTime5.Location = new System.Drawing.Point(133, 203);
			this.mktEndTime5.Name = "mktEndTime5";
			this.mktEndTime5.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime5.TabIndex = 44;
			this.mktEndTime5.Text = ":";
			// 
			// mktStartTime6
			// 
			appearance27.TextHAlignAsString = "Left";
			this.mktStartTime6.Appearance = appearance27;
			this.mktStartTime6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime6.InputMask = "{LOC}hh:mm";
			this.mktStartTime6.Location = new System.Drawing.Point(33, 233);
			this.mktStartTime6.Name = "mktStartTime6";
			this.mktStartTime6.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime6.TabIndex = 44;
			this.mktStartTime6.Text = ":";
			// 
			// mktEndTime6
			// 
			appearance28.TextHAlignAsString = "Left";
			this.mktEndTime6.Appearance = appearance28;
			this.mktEndTime6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime6.InputMask = "{LOC}hh:mm";
			this.mktEndTime6.Location = new System.Drawing.Point(133, 233);
			this.mktEndTime6.Name = "mktEndTime6";
			this.mktEndTime6.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime6.TabIndex = 44;
			this.mktEndTime6.Text = ":";
			// 
			// mktStartTime7
			// 
			appearance29.TextHAlignAsString = "Left";
			this.mktStartTime7.Appearance = appearance29;
			this.mktStartTime7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime7.InputMask = "{LOC}hh:mm";
			this.mktStartTime7.Location = new System.Drawing.Point(33, 263);
			this.mktStartTime7.Name = "mktStartTime7";
			this.mktStartTime7.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime7.TabIndex = 44;
			this.mktStartTime7.Text = ":";
			// 
			// mktEndTime7
			// 
			appearance30.TextHAlignAsString = "Left";
			this.mktEndTime7.Appearance = appearance30;
			this.mktEndTime7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime7.InputMask = "{LOC}hh:mm";
			this.mktEndTime7.Location = new System.Drawing.Point(133, 263);
			this.mktEndTime7.Name = "mktEndTime7";
			this.mktEndTime7.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime7.TabIndex = 44;
			this.mktEndTime7.Text = ":";
			// 
			// mktStartTime8
			// 
			appearance31.TextHAlignAsString = "Left";
			this.mktStartTime8.Appearance = appearance31;
			this.mktStartTime8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktStartTime8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktStartTime8.InputMask = "{LOC}hh:mm";
			this.mktStartTime8.Location = new System.Drawing.Point(33, 293);
			this.mktStartTime8.Name = "mktStartTime8";
			this.mktStartTime8.Size = new System.Drawing.Size(94, 22);
			this.mktStartTime8.TabIndex = 44;
			this.mktStartTime8.Text = ":";
			// 
			// mktEndTime8
			// 
			appearance32.TextHAlignAsString = "Left";
			this.mktEndTime8.Appearance = appearance32;
			this.mktEndTime8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktEndTime8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktEndTime8.InputMask = "{LOC}hh:mm";
			this.mktEndTime8.Location = new System.Drawing.Point(133, 293);
			this.mktEndTime8.Name = "mktEndTime8";
			this.mktEndTime8.Size = new System.Drawing.Size(94, 22);
			this.mktEndTime8.TabIndex = 44;
			this.mktEndTime8.Text = ":";
			// 
			// mktCDTime1
			// 
			appearance33.TextHAlignAsString = "Left";
			this.mktCDTime1.Appearance = appearance33;
			this.mktCDTime1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime1.InputMask = "{LOC}hh:mm";
			this.mktCDTime1.Location = new System.Drawing.Point(724, 83);
			this.mktCDTime1.Name = "mktCDTime1";
			this.mktCDTime1.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime1.TabIndex = 44;
			this.mktCDTime1.Text = ":";
			// 
			// mktCDTime2
			// 
			appearance34.TextHAlignAsString = "Left";
			this.mktCDTime2.Appearance = appearance34;
			this.mktCDTime2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime2.InputMask = "{LOC}hh:mm";
			this.mktCDTime2.Location = new System.Drawing.Point(724, 113);
			this.mktCDTime2.Name = "mktCDTime2";
			this.mktCDTime2.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime2.TabIndex = 44;
			this.mktCDTime2.Text = ":";
			// 
			// mktCDTime3
			// 
			appearance35.TextHAlignAsString = "Left";
			this.mktCDTime3.Appearance = appearance35;
			this.mktCDTime3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime3.InputMask = "{LOC}hh:mm";
			this.mktCDTime3.Location = new System.Drawing.Point(724, 143);
			this.mktCDTime3.Name = "mktCDTime3";
			this.mktCDTime3.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime3.TabIndex = 44;
			this.mktCDTime3.Text = ":";
			// 
			// mktCDTime4
			// 
			appearance36.TextHAlignAsString = "Left";
			this.mktCDTime4.Appearance = appearance36;
			this.mktCDTime4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime4.InputMask = "{LOC}hh:mm";
			this.mktCDTime4.Location = new System.Drawing.Point(724, 173);
			this.mktCDTime4.Name = "mktCDTime4";
			this.mktCDTime4.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime4.TabIndex = 44;
			this.mktCDTime4.Text = ":";
			// 
			// mktCDTime5
			// 
			appearance37.TextHAlignAsString = "Left";
			this.mktCDTime5.Appearance = appearance37;
			this.mktCDTime5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime5.InputMask = "{LOC}hh:mm";
			this.mktCDTime5.Location = new System.Drawing.Point(724, 203);
			this.mktCDTime5.Name = "mktCDTime5";
			this.mktCDTime5.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime5.TabIndex = 44;
			this.mktCDTime5.Text = ":";
			// 
			// mktCDTime6
			// 
			appearance38.TextHAlignAsString = "Left";
			this.mktCDTime6.Appearance = appearance38;
			this.mktCDTime6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime6.InputMask = "{LOC}hh:mm";
			this.mktCDTime6.Location = new System.Drawing.Point(724, 233);
			this.mktCDTime6.Name = "mktCDTime6";
			this.mktCDTime6.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime6.TabIndex = 44;
			this.mktCDTime6.Text = ":";
			// 
			// mktCDTime7
			// 
			appearance39.TextHAlignAsString = "Left";
			this.mktCDTime7.Appearance = appearance39;
			this.mktCDTime7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime7.InputMask = "{LOC}hh:mm";
			this.mktCDTime7.Location = new System.Drawing.Point(724, 263);
			this.mktCDTime7.Name = "mktCDTime7";
			this.mktCDTime7.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime7.TabIndex = 44;
			this.mktCDTime7.Text = ":";
			// 
			// mktCDTime8
			// 
			appearance40.TextHAlignAsString = "Left";
			this.mktCDTime8.Appearance = appearance40;
			this.mktCDTime8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime8.InputMask = "{LOC}hh:mm";
			this.mktCDTime8.Location = new System.Drawing.Point(724, 293);
			this.mktCDTime8.Name = "mktCDTime8";
			this.mktCDTime8.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime8.TabIndex = 44;
			this.mktCDTime8.Text = ":";
			// 
			// mktCDTime9
			// 
			appearance41.TextHAlignAsString = "Left";
			this.mktCDTime9.Appearance = appearance41;
			this.mktCDTime9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime9.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime9.InputMask = "{LOC}hh:mm";
			this.mktCDTime9.Location = new System.Drawing.Point(724, 323);
			this.mktCDTime9.Name = "mktCDTime9";
			this.mktCDTime9.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime9.TabIndex = 44;
			this.mktCDTime9.Text = ":";
			// 
			// mktCDTime10
			// 
			appearance42.TextHAlignAsString = "Left";
			this.mktCDTime10.Appearance = appearance42;
			this.mktCDTime10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktCDTime10.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktCDTime10.InputMask = "{LOC}hh:mm";
			this.mktCDTime10.Location = new System.Drawing.Point(724, 353);
			this.mktCDTime10.Name = "mktCDTime10";
			this.mktCDTime10.Size = new System.Drawing.Size(171, 22);
			this.mktCDTime10.TabIndex = 44;
			this.mktCDTime10.Text = ":";
			// 
			// cmbUnit1
			// 
			this.cmbUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit1.Location = new System.Drawing.Point(233, 83);
			this.cmbUnit1.Name = "cmbUnit1";
			this.cmbUnit1.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit1.TabIndex = 45;
			this.cmbUnit1.Visible = false;
			// 
			// cmbUnit2
			// 
			this.cmbUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit2.Location = new System.Drawing.Point(233, 113);
			this.cmbUnit2.Name = "cmbUnit2";
			this.cmbUnit2.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit2.TabIndex = 45;
			this.cmbUnit2.Visible = false;
			// 
			// cmbUnit3
			// 
			this.cmbUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit3.Location = new System.Drawing.Point(233, 143);
			this.cmbUnit3.Name = "cmbUnit3";
			this.cmbUnit3.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit3.TabIndex = 45;
			this.cmbUnit3.Visible = false;
			// 
			// cmbUnit4
			// 
			this.cmbUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit4.Location = new System.Drawing.Point(233, 173);
			this.cmbUnit4.Name = "cmbUnit4";
			this.cmbUnit4.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit4.TabIndex = 45;
			this.cmbUnit4.Visible = false;
			// 
			// cmbUnit5
			// 
			this.cmbUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit5.Location = new System.Drawing.Point(233, 203);
			this.cmbUnit5.Name = "cmbUnit5";
			this.cmbUnit5.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit5.TabIndex = 45;
			this.cmbUnit5.Visible = false;
			// 
			// cmbUnit6
			// 
			this.cmbUnit6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit6.Location = new System.Drawing.Point(233, 233);
			this.cmbUnit6.Name = "cmbUnit6";
			this.cmbUnit6.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit6.TabIndex = 45;
			this.cmbUnit6.Visible = false;
			// 
			// cmbUnit7
			// 
			this.cmbUnit7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit7.Location = new System.Drawing.Point(233, 263);
			this.cmbUnit7.Name = "cmbUnit7";
			this.cmbUnit7.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit7.TabIndex = 45;
			this.cmbUnit7.Visible = false;
			// 
			// cmbUnit8
			// 
			this.cmbUnit8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit8.Location = new System.Drawing.Point(233, 293);
			this.cmbUnit8.Name = "cmbUnit8";
			this.cmbUnit8.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit8.TabIndex = 45;
			this.cmbUnit8.Visible = false;
			// 
			// cmbUnit9
			// 
			this.cmbUnit9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbUnit9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUnit9.Location = new System.Drawing.Point(233, 323);
			this.cmbUnit9.Name = "cmbUnit9";
			this.cmbUnit9.Size = new System.Drawing.Size(1, 23);
			this.cmbUnit9.TabIndex = 45;
			this.cmbUnit9.Visible = false;
			// 
			// cmbCompDeduction1
			// 
			this.cmbCompDeduction1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction1.Location = new System.Drawing.Point(313, 83);
			this.cmbCompDeduction1.Name = "cmbCompDeduction1";
			this.cmbCompDeduction1.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction1.TabIndex = 45;
			// 
			// cmbCompDeduction2
			// 
			this.cmbCompDeduction2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction2.Location = new System.Drawing.Point(313, 113);
			this.cmbCompDeduction2.Name = "cmbCompDeduction2";
			this.cmbCompDeduction2.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction2.TabIndex = 45;
			// 
			// cmbCompDeduction3
			// 
			this.cmbCompDeduction3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction3.Location = new System.Drawing.Point(313, 143);
			this.cmbCompDeduction3.Name = "cmbCompDeduction3";
			this.cmbCompDeduction3.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction3.TabIndex = 45;
			// 
			// cmbCompDeduction4
			// 
			this.cmbCompDeduction4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction4.Location = new System.Drawing.Point(313, 173);
			this.cmbCompDeduction4.Name = "cmbCompDeduction4";
			this.cmbCompDeduction4.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction4.TabIndex = 45;
			// 
			// cmbCompDeduction5
			// 
			this.cmbCompDeduction5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction5.Location = new System.Drawing.Point(313, 203);
			this.cmbCompDeduction5.Name = "cmbCompDeduction5";
			this.cmbCompDeduction5.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction5.TabIndex = 45;
			// 
			// cmbCompDeduction6
			// 
			this.cmbCompDeduction6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction6.Location = new System.Drawing.Point(313, 233);
			this.cmbCompDeduction6.Name = "cmbCompDeduction6";
			this.cmbCompDeduction6.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction6.TabIndex = 45;
			// 
			// cmbCompDeduction7
			// 
			this.cmbCompDeduction7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction7.Location = new System.Drawing.Point(313, 263);
			this.cmbCompDeduction7.Name = "cmbCompDeduction7";
			this.cmbCompDeduction7.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction7.TabIndex = 45;
			// 
			// cmbCompDeduction8
			// 
			this.cmbCompDeduction8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction8.Location = new System.Drawing.Point(313, 293);
			this.cmbCompDeduction8.Name = "cmbCompDeduction8";
			this.cmbCompDeduction8.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction8.TabIndex = 45;
			// 
			// cmbCompDeduction9
			// 
			this.cmbCompDeduction9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompDeduction9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompDeduction9.Location = new System.Drawing.Point(313, 323);
			this.cmbCompDeduction9.Name = "cmbCompDeduction9";
			this.cmbCompDeduction9.Size = new System.Drawing.Size(405, 23);
			this.cmbCompDeduction9.TabIndex = 45;
			// 
			// chkDeduction1
			// 
			this.chkDeduction1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction1.Location = new System.Drawing.Point(233, 83);
			this.chkDeduction1.Name = "chkDeduction1";
			this.chkDeduction1.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction1.TabIndex = 46;
			// 
			// chkDeduction2
			// 
			this.chkDeduction2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction2.Location = new System.Drawing.Point(233, 113);
			this.chkDeduction2.Name = "chkDeduction2";
			this.chkDeduction2.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction2.TabIndex = 46;
			// 
			// chkDeduction3
			// 
			this.chkDeduction3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction3.Location = new System.Drawing.Point(233, 143);
			this.chkDeduction3.Name = "chkDeduction3";
			this.chkDeduction3.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction3.TabIndex = 46;
			// 
			// chkDeduction4
			// 
			this.chkDeduction4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction4.Location = new System.Drawing.Point(233, 173);
			this.chkDeduction4.Name = "chkDeduction4";
			this.chkDeduction4.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction4.TabIndex = 46;
			// 
			// chkDeduction5
			// 
			this.chkDeduction5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction5.Location = new System.Drawing.Point(233, 203);
			this.chkDeduction5.Name = "chkDeduction5";
			this.chkDeduction5.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction5.TabIndex = 46;
			// 
			// chkDeduction6
			// 
			this.chkDeduction6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction6.Location = new System.Drawing.Point(233, 233);
			this.chkDeduction6.Name = "chkDeduction6";
			this.chkDeduction6.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction6.TabIndex = 46;
			// 
			// chkDeduction7
			// 
			this.chkDeduction7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction7.Location = new System.Drawing.Point(233, 263);
			this.chkDeduction7.Name = "chkDeduction7";
			this.chkDeduction7.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction7.TabIndex = 46;
			// 
			// chkDeduction8
			// 
			this.chkDeduction8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction8.Location = new System.Drawing.Point(233, 293);
			this.chkDeduction8.Name = "chkDeduction8";
			this.chkDeduction8.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction8.TabIndex = 46;
			// 
			// chkDeduction9
			// 
			this.chkDeduction9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction9.Location = new System.Drawing.Point(233, 323);
			this.chkDeduction9.Name = "chkDeduction9";
			this.chkDeduction9.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction9.TabIndex = 46;
			// 
			// chkDeduction10
			// 
			this.chkDeduction10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkDeduction10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkDeduction10.Location = new System.Drawing.Point(233, 353);
			this.chkDeduction10.Name = "chkDeduction10";
			this.chkDeduction10.Size = new System.Drawing.Size(74, 24);
			this.chkDeduction10.TabIndex = 46;
			// 
			// lblBreakTimeOutRange
			// 
			appearance43.TextHAlignAsString = "Left";
			appearance43.TextVAlignAsString = "Middle";
			this.lblBreakTimeOutRange.Appearance = appearance43;
			this.tableLayoutPanel1.SetColumnSpan(this.lblBreakTimeOutRange, 2);
			this.lblBreakTimeOutRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBreakTimeOutRange.Location = new System.Drawing.Point(33, 323);
			this.lblBreakTimeOutRange.Name = "lblBreakTimeOutRange";
			this.lblBreakTimeOutRange.Size = new System.Drawing.Size(194, 24);
			this.lblBreakTimeOutRange.TabIndex = 47;
			this.lblBreakTimeOutRange.Text = "lblBreakTimeOutRange";
			// 
			// lblBreakTimeNoData
			// 
			appearance44.TextHAlignAsString = "Left";
			appearance44.TextVAlignAsString = "Middle";
			this.lblBreakTimeNoData.Appearance = appearance44;
			this.tableLayoutPanel1.SetColumnSpan(this.lblBreakTimeNoData, 2);
			this.lblBreakTimeNoData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBreakTimeNoData.Location = new System.Drawing.Point(33, 353);
			this.lblBreakTimeNoData.Name = "lblBreakTimeNoData";
			this.lblBreakTimeNoData.Size = new System.Drawing.Size(194, 24);
			this.lblBreakTimeNoData.TabIndex = 47;
			this.lblBreakTimeNoData.Text = "lblBreakTimeNoData";
			// 
			// tabPageFuncKeyNo
			// 
			this.tabPageFuncKeyNo.Controls.Add(this.tableLayoutPanel2);
			this.tabPageFuncKeyNo.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageFuncKeyNo.Name = "tabPageFuncKeyNo";
			this.tabPageFuncKeyNo.Size = new System.Drawing.Size(866, 615);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.mktMinimumWorkTime, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.ttlBreakTimeSetting2, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblMinimumWorkTime, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblDeductionTime, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.mktDeductionTime, 1, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(866, 615);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// mktMinimumWorkTime
			// 
			appearance45.TextHAlignAsString = "Left";
			this.mktMinimumWorkTime.Appearance = appearance45;
			this.mktMinimumWorkTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktMinimumWorkTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktMinimumWorkTime.InputMask = "{LOC}hh:mm";
			this.mktMinimumWorkTime.Location = new System.Drawing.Point(153, 33);
			this.mktMinimumWorkTime.Name = "mktMinimumWorkTime";
			this.mktMinimumWorkTime.Size = new System.Drawing.Size(114, 22);
			this.mktMinimumWorkTime.TabIndex = 45;
			this.mktMinimumWorkTime.Text = ":";
			// 
			// ttlBreakTimeSetting2
			// 
			this.ttlBreakTimeSetting2.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.SetColumnSpan(this.ttlBreakTimeSetting2, 3);
			this.ttlBreakTimeSetting2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlBreakTimeSetting2.Location = new System.Drawing.Point(3, 0);
			this.ttlBreakTimeSetting2.Name = "ttlBreakTimeSetting2";
			this.ttlBreakTimeSetting2.Size = new System.Drawing.Size(860, 30);
			this.ttlBreakTimeSetting2.TabIndex = 43;
			this.ttlBreakTimeSetting2.Text = "ttlBreakTimeSetting2";
			// 
			// lblMinimumWorkTime
			// 
			appearance46.TextHAlignAsString = "Left";
			appearance46.TextVAlignAsString = "Middle";
			this.lblMinimumWorkTime.Appearance = appearance46;
			this.lblMinimumWorkTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMinimumWorkTime.Location = new System.Drawing.Point(3, 33);
			this.lblMinimumWorkTime.Name = "lblMinimumWorkTime";
			this.lblMinimumWorkTime.Size = new System.Drawing.Size(144, 24);
			this.lblMinimumWorkTime.TabIndex = 44;
			this.lblMinimumWorkTime.Text = "lblMinimumWorkTime";
			// 
			// lblDeductionTime
			// 
			appearance47.TextHAlignAsString = "Left";
			appearance47.TextVAlignAsString = "Middle";
			this.lblDeductionTime.Appearance = appearance47;
			this.lblDeductionTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDeductionTime.Location = new System.Drawing.Point(3, 63);
			this.lblDeductionTime.Name = "lblDeductionTime";
			this.lblDeductionTime.Size = new System.Drawing.Size(144, 24);
			this.lblDeductionTime.TabIndex = 44;
			this.lblDeductionTime.Text = "lblDeductionTime";
			// 
			// mktDeductionTime
			// 
			appearance48.TextHAlignAsString = "Left";
			this.mktDeductionTime.Appearance = appearance48;
			this.mktDeductionTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mktDeductionTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.mktDeductionTime.InputMask = "{LOC}hh:mm";
			this.mktDeductionTime.Location = new System.Drawing.Point(153, 63);
			this.mktDeductionTime.Name = "mktDeductionTime";
			this.mktDeductionTime.Size = new System.Drawing.Size(114, 22);
			this.mktDeductionTime.TabIndex = 45;
			this.mktDeductionTime.Text = ":";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 5;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.tabBreakTime, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.ttlBreakTimeInfo, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblCompany, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblBreakTimeName, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.lblDescription, 3, 1);
			this.tableLayoutPanel3.Controls.Add(this.tbxBreakTimeName, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.tbxDescription, 4, 1);
			this.tableLayoutPanel3.Controls.Add(this.cmbCompany, 1, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 5;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(904, 817);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// tabBreakTime
			// 
			this.tableLayoutPanel3.SetColumnSpan(this.tabBreakTime, 5);
			this.tabBreakTime.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabBreakTime.Controls.Add(this.tabPageFuncKeyYes);
			this.tabBreakTime.Controls.Add(this.tabPageFuncKeyNo);
			this.tabBreakTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabBreakTime.Location = new System.Drawing.Point(3, 123);
			this.tabBreakTime.Name = "tabBreakTime";
			this.tabBreakTime.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabBreakTime.Size = new System.Drawing.Size(898, 691);
			this.tabBreakTime.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabBreakTime.TabIndex = 0;
			ultraTab1.TabPage = this.tabPageFuncKeyYes;
			ultraTab1.Text = "tab1";
			ultraTab2.TabPage = this.tabPageFuncKeyNo;
			ultraTab2.Text = "tab2";
			this.tabBreakTime.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(898, 691);
			// 
			// ttlBreakTimeInfo
			// 
			this.ttlBreakTimeInfo.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.SetColumnSpan(this.ttlBreakTimeInfo, 5);
			this.ttlBreakTimeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlBreakTimeInfo.Location = new System.Drawing.Point(3, 0);
			this.ttlBreakTimeInfo.Name = "ttlBreakTimeInfo";
			this.ttlBreakTimeInfo.Size = new System.Drawing.Size(898, 30);
			this.ttlBreakTimeInfo.TabIndex = 42;
			this.ttlBreakTimeInfo.Text = "ttlBreakTimeInfo";
			// 
			// lblCompany
			// 
			appearance49.TextHAlignAsString = "Left";
			appearance49.TextVAlignAsString = "Middle";
			this.lblCompany.Appearance = appearance49;
			this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCompany.Location = new System.Drawing.Point(3, 33);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(114, 24);
			this.lblCompany.TabIndex = 43;
			this.lblCompany.Text = "lblCompany";
			// 
			// lblBreakTimeName
			// 
			appearance50.TextHAlignAsString = "Left";
			appearance50.TextVAlignAsString = "Middle";
			this.lblBreakTimeName.Appearance = appearance50;
			this.lblBreakTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBreakTimeName.Location = new System.Drawing.Point(3, 63);
			this.lblBreakTimeName.Name = "lblBreakTimeName";
			this.lblBreakTimeName.Size = new System.Drawing.Size(114, 24);
			this.lblBreakTimeName.TabIndex = 43;
			this.lblBreakTimeName.Text = "lblBreakTimeName";
			// 
			// lblDescription
			// 
			appearance51.TextHAlignAsString = "Left";
			appearance51.TextVAlignAsString = "Middle";
			this.lblDescription.Appearance = appearance51;
			this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDescription.Location = new System.Drawing.Point(373, 33);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(114, 24);
			this.lblDescription.TabIndex = 43;
			this.lblDescription.Text = "lblDescription";
			// 
			// tbxBreakTimeName
			// 
			this.tbxBreakTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxBreakTimeName.Location = new System.Drawing.Point(123, 63);
			this.tbxBreakTimeName.Name = "tbxBreakTimeName";
			this.tbxBreakTimeName.Size = new System.Drawing.Size(194, 23);
			this.tbxBreakTimeName.TabIndex = 44;
			// 
			// tbxDescription
			// 
			this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxDescription.Location = new System.Drawing.Point(493, 33);
			this.tbxDescription.Multiline = true;
			this.tbxDescription.Name = "tbxDescription";
			this.tableLayoutPanel3.SetRowSpan(this.tbxDescription, 2);
			this.tbxDescription.Size = new System.Drawing.Size(408, 54);
			this.tbxDescription.TabIndex = 44;
			// 
			// cmbCompany
			// 
			this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompany.Location = new System.Drawing.Point(123, 33);
			this.cmbCompany.Name = "cmbCompany";
			this.cmbCompany.Size = new System.Drawing.Size(194, 23);
			this.cmbCompany.TabIndex = 45;
			// 
			// SetBreakTime
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 866);
			this.Name = "SetBreakTime";
			this.Text = "SetBreakTime";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tabPageFuncKeyYes.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompDeduction9)).EndInit();
			this.tabPageFuncKeyNo.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabBreakTime)).EndInit();
			this.tabBreakTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbxBreakTimeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
