/*
 * Lays out a time-schedule form with a docked header table, a weekday and holiday combo column,
 * and a chart filling the rest.
 */
using System.Drawing;
using System.Windows.Forms;
using LORNENIX.Controls;

using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	/// <summary>
	/// TimeScheduleForm 에 대한 요약 설명입니다.
	/// </summary>

	public partial class SetTimeScheduleForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Layout stays suspended until every property is set, so docking order resolves in one
		/// pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			this.lblTimeScheduleCode = new Infragistics.Win.Misc.UltraLabel();
			this.tbxTimeScheduleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblTimeScheduleName = new Infragistics.Win.Misc.UltraLabel();
			this.cmbTimeScheduleID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.trvDayCode = new Infragistics.Win.UltraWinTree.UltraTree();
			this.titler1 = new Jalrevio.Forms.StarControls.Titler();
			this.dgridHiddenTimeScheduleGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dgridHiddenHolidayGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmbDevice = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Chart = new LORNENIX.Controls.Chart();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnDevice = new Infragistics.Win.Misc.UltraButton();
			this.treeDevice = new Infragistics.Win.UltraWinTree.UltraTree();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.titler3 = new Jalrevio.Forms.StarControls.Titler();
			this.Color_Sun = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Sat = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Wen = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Thur = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Holi1 = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Tues = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Mon = new Infragistics.Win.Misc.UltraLabel();
			this.Color_Fri = new Infragistics.Win.Misc.UltraLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbHolidayCode3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbHolidayCode2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbHolidayCode1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbHoliday3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbHoliday2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbHoliday1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbSaturday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbFriday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbThursday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbWednesday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbTuesday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbMonday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbSunday = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.lblSat = new Infragistics.Win.Misc.UltraLabel();
			this.lblFri = new Infragistics.Win.Misc.UltraLabel();
			this.lblThur = new Infragistics.Win.Misc.UltraLabel();
			this.lblWed = new Infragistics.Win.Misc.UltraLabel();
			this.lblTue = new Infragistics.Win.Misc.UltraLabel();
			this.lblMon = new Infragistics.Win.Misc.UltraLabel();
			this.lblSun = new Infragistics.Win.Misc.UltraLabel();
			this.ctmTrvWeek = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxTimeScheduleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeScheduleID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trvDayCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridHiddenTimeScheduleGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridHiddenHolidayGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeDevice)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHoliday3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHoliday2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHoliday1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSaturday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFriday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbThursday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWednesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTuesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMonday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSunday)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.panel1);
			this._pnlBase.Controls.Add(this.panel2);
			this._pnlBase.Controls.Add(this.trvDayCode);
			this._pnlBase.Controls.Add(this.tableLayoutPanel4);
			this._pnlBase.Controls.Add(this.tableLayoutPanel1);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(981, 576);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.trvDayCode,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(981, 576);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblTimeScheduleCode
            // 
            this.lblTimeScheduleCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeScheduleCode.Location = new System.Drawing.Point(3, 33);
            this.lblTimeScheduleCode.Name = "lblTimeScheduleCode";
            this.lblTimeScheduleCode.Size = new System.Drawing.Size(214, 22);
            this.lblTimeScheduleCode.TabIndex = 0;
            this.lblTimeScheduleCode.Text = "lblTimeScheduleCode";
            // 
            // tbxTimeScheduleName
            // 
            this.tbxTimeScheduleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxTimeScheduleName.Location = new System.Drawing.Point(223, 61);
            this.tbxTimeScheduleName.Name = "tbxTimeScheduleName";
            this.tbxTimeScheduleName.Size = new System.Drawing.Size(206, 23);
            this.tbxTimeScheduleName.TabIndex = 3;
            // 
            // lblTimeScheduleName
            // 
            this.lblTimeScheduleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeScheduleName.Location = new System.Drawing.Point(3, 61);
            this.lblTimeScheduleName.Name = "lblTimeScheduleName";
            this.lblTimeScheduleName.Size = new System.Drawing.Size(214, 22);
            this.lblTimeScheduleName.TabIndex = 2;
            this.lblTimeScheduleName.Text = "lblTimeScheduleName";
            // 
            // cmbTimeScheduleID
            // 
            this.cmbTimeScheduleID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeScheduleID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTimeScheduleID.Location = new System.Drawing.Point(223, 33);
            this.cmbTimeScheduleID.Name = "cmbTimeScheduleID";
            this.cmbTimeScheduleID.Size = new System.Drawing.Size(206, 23);
            this.cmbTimeScheduleID.TabIndex = 1;
            // 
            // trvDayCode
            // 
            this.trvDayCode.AllowDrop = true;
            this.trvDayCode.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.trvDayCode.Location = new System.Drawing.Point(739, 333);
            this.trvDayCode.Name = "trvDayCode";
            this.trvDayCode.Size = new System.Drawing.Size(169, 88);
            this.trvDayCode.TabIndex = 10;
            // 
            // titler1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.titler1, 5);
            this.titler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titler1.Location = new System.Drawing.Point(3, 0);
            this.titler1.Name = "titler1";
            this.titler1.Size = new System.Drawing.Size(975, 30);
            this.titler1.TabIndex = 5;
            this.titler1.Text = "titler1";
            // 
            // dgridHiddenTimeScheduleGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Appearance = appearance2;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance77.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance77.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.GroupByBox.Appearance = appearance77;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance191.BackColor = System.Drawing.SystemColors.Window;
            appearance191.BorderColor = System.Drawing.Color.Silver;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.RowAppearance = appearance191;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance192.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance192;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridHiddenTimeScheduleGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridHiddenTimeScheduleGrid.Location = new System.Drawing.Point(123, 398);
            this.dgridHiddenTimeScheduleGrid.Name = "dgridHiddenTimeScheduleGrid";
            this.dgridHiddenTimeScheduleGrid.Size = new System.Drawing.Size(85, 14);
            this.dgridHiddenTimeScheduleGrid.TabIndex = 18;
            // 
            // dgridHiddenHolidayGrid
            // 
            appearance195.BackColor = System.Drawing.SystemColors.Window;
            appearance195.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridHiddenHolidayGrid.DisplayLayout.Appearance = appearance195;
            this.dgridHiddenHolidayGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridHiddenHolidayGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance200.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance200.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance200.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance200.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenHolidayGrid.DisplayLayout.GroupByBox.Appearance = appearance200;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenHolidayGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance64;
            this.dgridHiddenHolidayGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance65.BackColor2 = System.Drawing.SystemColors.Control;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenHolidayGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance65;
            this.dgridHiddenHolidayGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenHolidayGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.ActiveCellAppearance = appearance66;
            appearance78.BackColor = System.Drawing.SystemColors.Highlight;
            appearance78.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.ActiveRowAppearance = appearance78;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.CardAreaAppearance = appearance79;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            appearance80.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.CellAppearance = appearance80;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.CellPadding = 0;
            appearance81.BackColor = System.Drawing.SystemColors.Control;
            appearance81.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance81.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance81.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.GroupByRowAppearance = appearance81;
            appearance82.TextHAlignAsString = "Left";
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.HeaderAppearance = appearance82;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.BorderColor = System.Drawing.Color.Silver;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.RowAppearance = appearance83;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridHiddenHolidayGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance84;
            this.dgridHiddenHolidayGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridHiddenHolidayGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridHiddenHolidayGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridHiddenHolidayGrid.Location = new System.Drawing.Point(17, 397);
            this.dgridHiddenHolidayGrid.Name = "dgridHiddenHolidayGrid";
            this.dgridHiddenHolidayGrid.Size = new System.Drawing.Size(84, 14);
            this.dgridHiddenHolidayGrid.TabIndex = 19;
            // 
            // cmbDevice
            // 
            this.cmbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDevice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDevice.Location = new System.Drawing.Point(435, 61);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(124, 23);
            this.cmbDevice.TabIndex = 20;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 89);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(214, 22);
            this.lblDescription.TabIndex = 22;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxDescription, 2);
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(223, 89);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 2);
            this.tbxDescription.Size = new System.Drawing.Size(336, 53);
            this.tbxDescription.TabIndex = 23;
            // 
            // Chart
            // 
            this.Chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Chart.BackColor = System.Drawing.Color.Transparent;
            this.Chart.GraphBGColor = System.Drawing.Color.WhiteSmoke;
            this.Chart.HCaptionCount = 24;
            this.Chart.HCaptionFontColor = System.Drawing.Color.Empty;
            this.Chart.HCaptionGap = 22;
            this.Chart.HCaptionVisible = true;
            this.Chart.HCaptionVisibleGap = 0;
            this.Chart.Location = new System.Drawing.Point(-162, 0);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(753, 390);
            this.Chart.TabIndex = 28;
            this.Chart.ValueBar_ToolTipEnable = false;
            this.Chart.VCaptionCount = 8;
            this.Chart.VCaptionFontColor = System.Drawing.Color.Empty;
            this.Chart.VCaptionGap = 20;
            this.Chart.VCaptionVisible = true;
            this.Chart.VCaptionVisibleGap = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.titler1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTimeScheduleCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTimeScheduleName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbTimeScheduleID, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxTimeScheduleName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbDevice, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDevice, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.treeDevice, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(981, 145);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // btnDevice
            // 
            this.btnDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDevice.Location = new System.Drawing.Point(565, 33);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new System.Drawing.Size(94, 22);
            this.btnDevice.TabIndex = 24;
            this.btnDevice.Text = "ultraButton1";
            this.btnDevice.Visible = false;
            // 
            // treeDevice
            // 
            this.treeDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDevice.Location = new System.Drawing.Point(665, 33);
            this.treeDevice.Name = "treeDevice";
            this.tableLayoutPanel1.SetRowSpan(this.treeDevice, 4);
            this.treeDevice.Size = new System.Drawing.Size(313, 109);
            this.treeDevice.TabIndex = 25;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.titler3, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 145);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(981, 38);
            this.tableLayoutPanel4.TabIndex = 32;
            // 
            // titler3
            // 
            this.titler3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.titler3.Location = new System.Drawing.Point(3, 0);
            this.titler3.Name = "titler3";
            this.titler3.Size = new System.Drawing.Size(975, 23);
            this.titler3.TabIndex = 12;
            this.titler3.Text = "titler3";
            // 
            // Color_Sun
            // 
            appearance94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            appearance94.BackColor2 = System.Drawing.Color.Red;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Sun.Appearance = appearance94;
            this.Color_Sun.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Sun.Location = new System.Drawing.Point(286, 15);
            this.Color_Sun.Name = "Color_Sun";
            this.Color_Sun.Size = new System.Drawing.Size(66, 22);
            this.Color_Sun.TabIndex = 228;
            // 
            // Color_Sat
            // 
            appearance95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            appearance95.BackColor2 = System.Drawing.Color.Blue;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Sat.Appearance = appearance95;
            this.Color_Sat.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Sat.Location = new System.Drawing.Point(286, 257);
            this.Color_Sat.Name = "Color_Sat";
            this.Color_Sat.Size = new System.Drawing.Size(66, 22);
            this.Color_Sat.TabIndex = 227;
            // 
            // Color_Wen
            // 
            appearance96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            appearance96.BackColor2 = System.Drawing.Color.Magenta;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Wen.Appearance = appearance96;
            this.Color_Wen.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Wen.Location = new System.Drawing.Point(286, 136);
            this.Color_Wen.Name = "Color_Wen";
            this.Color_Wen.Size = new System.Drawing.Size(66, 22);
            this.Color_Wen.TabIndex = 226;
            // 
            // Color_Thur
            // 
            appearance97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance97.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Thur.Appearance = appearance97;
            this.Color_Thur.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Thur.Location = new System.Drawing.Point(286, 176);
            this.Color_Thur.Name = "Color_Thur";
            this.Color_Thur.Size = new System.Drawing.Size(66, 22);
            this.Color_Thur.TabIndex = 225;
            // 
            // Color_Holi1
            // 
            appearance98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance98.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Holi1.Appearance = appearance98;
            this.Color_Holi1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Holi1.Location = new System.Drawing.Point(286, 296);
            this.Color_Holi1.Name = "Color_Holi1";
            this.Color_Holi1.Size = new System.Drawing.Size(66, 22);
            this.Color_Holi1.TabIndex = 224;
            // 
            // Color_Tues
            // 
            appearance99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance99.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Tues.Appearance = appearance99;
            this.Color_Tues.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Tues.Location = new System.Drawing.Point(286, 96);
            this.Color_Tues.Name = "Color_Tues";
            this.Color_Tues.Size = new System.Drawing.Size(66, 22);
            this.Color_Tues.TabIndex = 223;
            // 
            // Color_Mon
            // 
            appearance100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance100.BackColor2 = System.Drawing.Color.Teal;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Mon.Appearance = appearance100;
            this.Color_Mon.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Mon.Location = new System.Drawing.Point(286, 56);
            this.Color_Mon.Name = "Color_Mon";
            this.Color_Mon.Size = new System.Drawing.Size(66, 22);
            this.Color_Mon.TabIndex = 222;
            // 
            // Color_Fri
            // 
            appearance101.BackColor = System.Drawing.Color.LightGreen;
            appearance101.BackColor2 = System.Drawing.Color.Green;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirroredTop;
            this.Color_Fri.Appearance = appearance101;
            this.Color_Fri.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Fri.Location = new System.Drawing.Point(286, 216);
            this.Color_Fri.Name = "Color_Fri";
            this.Color_Fri.Size = new System.Drawing.Size(66, 22);
            this.Color_Fri.TabIndex = 221;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgridHiddenTimeScheduleGrid);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.dgridHiddenHolidayGrid);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.cmbHolidayCode3);
            this.panel2.Controls.Add(this.cmbHolidayCode2);
            this.panel2.Controls.Add(this.cmbHolidayCode1);
            this.panel2.Controls.Add(this.cmbHoliday3);
            this.panel2.Controls.Add(this.cmbHoliday2);
            this.panel2.Controls.Add(this.cmbHoliday1);
            this.panel2.Controls.Add(this.cmbSaturday);
            this.panel2.Controls.Add(this.cmbFriday);
            this.panel2.Controls.Add(this.cmbThursday);
            this.panel2.Controls.Add(this.cmbWednesday);
            this.panel2.Controls.Add(this.cmbTuesday);
            this.panel2.Controls.Add(this.cmbMonday);
            this.panel2.Controls.Add(this.cmbSunday);
            this.panel2.Controls.Add(this.lblSat);
            this.panel2.Controls.Add(this.lblFri);
            this.panel2.Controls.Add(this.lblThur);
            this.panel2.Controls.Add(this.lblWed);
            this.panel2.Controls.Add(this.lblTue);
            this.panel2.Controls.Add(this.lblMon);
            this.panel2.Controls.Add(this.lblSun);
            this.panel2.Controls.Add(this.Color_Sun);
            this.panel2.Controls.Add(this.Color_Holi1);
            this.panel2.Controls.Add(this.Color_Sat);
            this.panel2.Controls.Add(this.Color_Fri);
            this.panel2.Controls.Add(this.Color_Wen);
            this.panel2.Controls.Add(this.Color_Mon);
            this.panel2.Controls.Add(this.Color_Thur);
            this.panel2.Controls.Add(this.Color_Tues);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 183);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(378, 393);
            this.panel2.TabIndex = 34;
            // 
            // ultraLabel2
            // 
            appearance85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance85.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance85.FontData.BoldAsString = "True";
            appearance85.TextVAlignAsString = "Top";
            this.ultraLabel2.Appearance = appearance85;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(17, 293);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(18, 24);
            this.ultraLabel2.TabIndex = 254;
            // 
            // ultraLabel1
            // 
            appearance86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance86.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance86.FontData.BoldAsString = "True";
            appearance86.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance86;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(17, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(18, 273);
            this.ultraLabel1.TabIndex = 253;
            // 
            // cmbHolidayCode3
            // 
            this.cmbHolidayCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHolidayCode3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHolidayCode3.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHolidayCode3.Location = new System.Drawing.Point(41, 375);
            this.cmbHolidayCode3.Name = "cmbHolidayCode3";
            this.cmbHolidayCode3.Size = new System.Drawing.Size(116, 24);
            this.cmbHolidayCode3.TabIndex = 252;
            // 
            // cmbHolidayCode2
            // 
            this.cmbHolidayCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHolidayCode2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHolidayCode2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHolidayCode2.Location = new System.Drawing.Point(41, 345);
            this.cmbHolidayCode2.Name = "cmbHolidayCode2";
            this.cmbHolidayCode2.Size = new System.Drawing.Size(116, 24);
            this.cmbHolidayCode2.TabIndex = 251;
            // 
            // cmbHolidayCode1
            // 
            this.cmbHolidayCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHolidayCode1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHolidayCode1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHolidayCode1.Location = new System.Drawing.Point(41, 295);
            this.cmbHolidayCode1.Name = "cmbHolidayCode1";
            this.cmbHolidayCode1.Size = new System.Drawing.Size(116, 24);
            this.cmbHolidayCode1.TabIndex = 250;
            // 
            // cmbHoliday3
            // 
            this.cmbHoliday3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHoliday3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHoliday3.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHoliday3.Location = new System.Drawing.Point(164, 375);
            this.cmbHoliday3.Name = "cmbHoliday3";
            this.cmbHoliday3.Size = new System.Drawing.Size(116, 24);
            this.cmbHoliday3.TabIndex = 249;
            // 
            // cmbHoliday2
            // 
            this.cmbHoliday2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHoliday2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHoliday2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHoliday2.Location = new System.Drawing.Point(164, 345);
            this.cmbHoliday2.Name = "cmbHoliday2";
            this.cmbHoliday2.Size = new System.Drawing.Size(116, 24);
            this.cmbHoliday2.TabIndex = 248;
            // 
            // cmbHoliday1
            // 
            this.cmbHoliday1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbHoliday1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbHoliday1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbHoliday1.Location = new System.Drawing.Point(164, 295);
            this.cmbHoliday1.Name = "cmbHoliday1";
            this.cmbHoliday1.Size = new System.Drawing.Size(116, 24);
            this.cmbHoliday1.TabIndex = 247;
            // 
            // cmbSaturday
            // 
            this.cmbSaturday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSaturday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbSaturday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSaturday.Location = new System.Drawing.Point(164, 257);
            this.cmbSaturday.Name = "cmbSaturday";
            this.cmbSaturday.Size = new System.Drawing.Size(116, 24);
            this.cmbSaturday.TabIndex = 246;
            // 
            // cmbFriday
            // 
            this.cmbFriday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbFriday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbFriday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFriday.Location = new System.Drawing.Point(164, 216);
            this.cmbFriday.Name = "cmbFriday";
            this.cmbFriday.Size = new System.Drawing.Size(116, 24);
            this.cmbFriday.TabIndex = 245;
            // 
            // cmbThursday
            // 
            this.cmbThursday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbThursday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbThursday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbThursday.Location = new System.Drawing.Point(164, 175);
            this.cmbThursday.Name = "cmbThursday";
            this.cmbThursday.Size = new System.Drawing.Size(116, 24);
            this.cmbThursday.TabIndex = 244;
            // 
            // cmbWednesday
            // 
            this.cmbWednesday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbWednesday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbWednesday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbWednesday.Location = new System.Drawing.Point(164, 136);
            this.cmbWednesday.Name = "cmbWednesday";
            this.cmbWednesday.Size = new System.Drawing.Size(116, 24);
            this.cmbWednesday.TabIndex = 243;
            // 
            // cmbTuesday
            // 
            this.cmbTuesday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbTuesday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbTuesday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTuesday.Location = new System.Drawing.Point(164, 95);
            this.cmbTuesday.Name = "cmbTuesday";
            this.cmbTuesday.Size = new System.Drawing.Size(116, 24);
            this.cmbTuesday.TabIndex = 242;
            // 
            // cmbMonday
            // 
            this.cmbMonday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbMonday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbMonday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMonday.Location = new System.Drawing.Point(164, 55);
            this.cmbMonday.Name = "cmbMonday";
            this.cmbMonday.Size = new System.Drawing.Size(116, 24);
            this.cmbMonday.TabIndex = 241;
            // 
            // cmbSunday
            // 
            this.cmbSunday.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSunday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbSunday.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSunday.Location = new System.Drawing.Point(164, 14);
            this.cmbSunday.Name = "cmbSunday";
            this.cmbSunday.Size = new System.Drawing.Size(116, 24);
            this.cmbSunday.TabIndex = 35;
            // 
            // lblSat
            // 
            appearance87.TextVAlignAsString = "Bottom";
            this.lblSat.Appearance = appearance87;
            this.lblSat.Location = new System.Drawing.Point(41, 254);
            this.lblSat.Name = "lblSat";
            this.lblSat.Size = new System.Drawing.Size(100, 19);
            this.lblSat.TabIndex = 237;
            this.lblSat.Text = "lblSat";
            // 
            // lblFri
            // 
            appearance88.TextVAlignAsString = "Bottom";
            this.lblFri.Appearance = appearance88;
            this.lblFri.Location = new System.Drawing.Point(41, 215);
            this.lblFri.Name = "lblFri";
            this.lblFri.Size = new System.Drawing.Size(100, 20);
            this.lblFri.TabIndex = 236;
            this.lblFri.Text = "lblFri";
            // 
            // lblThur
            // 
            appearance89.TextVAlignAsString = "Bottom";
            this.lblThur.Appearance = appearance89;
            this.lblThur.Location = new System.Drawing.Point(41, 173);
            this.lblThur.Name = "lblThur";
            this.lblThur.Size = new System.Drawing.Size(100, 23);
            this.lblThur.TabIndex = 235;
            this.lblThur.Text = "lblThur";
            // 
            // lblWed
            // 
            appearance90.TextVAlignAsString = "Bottom";
            this.lblWed.Appearance = appearance90;
            this.lblWed.Location = new System.Drawing.Point(41, 135);
            this.lblWed.Name = "lblWed";
            this.lblWed.Size = new System.Drawing.Size(100, 21);
            this.lblWed.TabIndex = 234;
            this.lblWed.Text = "lblWed";
            // 
            // lblTue
            // 
            appearance91.TextVAlignAsString = "Bottom";
            this.lblTue.Appearance = appearance91;
            this.lblTue.Location = new System.Drawing.Point(41, 90);
            this.lblTue.Name = "lblTue";
            this.lblTue.Size = new System.Drawing.Size(100, 23);
            this.lblTue.TabIndex = 233;
            this.lblTue.Text = "lblTue";
            // 
            // lblMon
            // 
            appearance92.TextVAlignAsString = "Bottom";
            this.lblMon.Appearance = appearance92;
            this.lblMon.Location = new System.Drawing.Point(41, 50);
            this.lblMon.Name = "lblMon";
            this.lblMon.Size = new System.Drawing.Size(100, 24);
            this.lblMon.TabIndex = 232;
            this.lblMon.Text = "lblMon";
            // 
            // lblSun
            // 
            appearance93.TextVAlignAsString = "Bottom";
            this.lblSun.Appearance = appearance93;
            this.lblSun.Location = new System.Drawing.Point(41, 14);
            this.lblSun.Name = "lblSun";
            this.lblSun.Size = new System.Drawing.Size(100, 24);
            this.lblSun.TabIndex = 231;
            this.lblSun.Text = "lblSun";
            // 
            // ctmTrvWeek
            // 
            this.ctmTrvWeek.Name = "ctmTrvWeek";
            this.ctmTrvWeek.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Chart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(378, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(603, 393);
            this.panel1.TabIndex = 35;
            // 
            // SetTimeScheduleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(989, 625);
            this.MinimumSize = new System.Drawing.Size(973, 587);
            this.Name = "SetTimeScheduleForm";
            this.Text = "TimeSchedule";
            this.Controls.SetChildIndex(this.tabctrlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeScheduleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeScheduleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trvDayCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenTimeScheduleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenHolidayGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDevice)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHolidayCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHoliday3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHoliday2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHoliday1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSunday)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
