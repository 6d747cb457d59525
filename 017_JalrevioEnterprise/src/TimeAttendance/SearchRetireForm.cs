/*
 * Lists retirement records in a grid, filtered by company, record type and a start/end date range,
 * and lets the user delete checked rows or open a row in a task form. The constructor wires
 * events, fills both combos and loads the grid with null criteria. The search button checks that
 * both dates are set and that start is not after end, then stores the criteria in _lastRetireDM
 * and reloads. Refresh, a successful delete and a task-form hand-off all reload the grid with that
 * stored value, so they repeat the last accepted search, or the null-criteria load before any
 * search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;




namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 퇴사기간 일괄조회
    /// </summary>
    public class SearchRetireForm : BaseSearchForm
    {
        private Infragistics.Win.Misc.UltraLabel lblRetType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRetType;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEnd;
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private IContainer components;

        /// <summary>
        /// 최근 검색조건 Data
        /// </summary>
        private RetireDM _lastRetireDM;

        #region 컴포넌트 개체 삭제


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the explicit Dispose path frees the component container; on the finalizer path
            // (disposing false) managed objects are left to the base class.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion


        #region Designer

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRetType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.dateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();

            ((System.ComponentModel.ISupportInitialize)(this.cmbRetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();


            this.pnlSearch.Controls.Add(tableLayoutPanel2);


            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            tableLayoutPanel2,
            tableLayoutPanel2,
            tableLayoutPanel2,
            tableLayoutPanel2,
            tableLayoutPanel2,
            tableLayoutPanel2});

            this.tabctrlBase.TabPageMargins.ForceSerialization = true;

            //
            // tableSearch
            // 
            tableLayoutPanel2.ColumnCount = 9;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel2.Controls.Add(this.lblRetType, 0, 2);
            tableLayoutPanel2.Controls.Add(this.cmbRetType, 1, 2);
            tableLayoutPanel2.Controls.Add(this.lblDate, 3, 2);
            tableLayoutPanel2.Controls.Add(this.ultraLabel3, 5, 2);
            tableLayoutPanel2.Controls.Add(this.btnSearch, 8, 2);
            tableLayoutPanel2.Controls.Add(this.dateStart, 4, 2);
            tableLayoutPanel2.Controls.Add(this.dateEnd, 6, 2);

            tableLayoutPanel2.Controls.Add(this.lblCompany, 0, 1);
            tableLayoutPanel2.Controls.Add(this.cmbCompany, 1, 1);
            
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
            tableLayoutPanel2.TabIndex = 0;


            //
            // lblCompany
            // 
            Infragistics.Win.Appearance lblCompanyAppearance = new Infragistics.Win.Appearance();
            lblCompanyAppearance.TextHAlignAsString = "Left";
            lblCompanyAppearance.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = lblCompanyAppearance;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 5);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(124, 22);
            this.lblCompany.TabIndex = 7;
            this.lblCompany.Text = "lblCompany";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(133, 5);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(144, 21);
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.TabIndex = 8;
            // 
            // lblRetType
            // 
            Infragistics.Win.Appearance lblRetTypeAppearance = new Infragistics.Win.Appearance();
            lblRetTypeAppearance.TextHAlignAsString = "Left";
            lblRetTypeAppearance.TextVAlignAsString = "Middle";
            this.lblRetType.Appearance = lblRetTypeAppearance;
            this.lblRetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetType.Location = new System.Drawing.Point(3, 33);
            this.lblRetType.Name = "lblRetType";
            this.lblRetType.Size = new System.Drawing.Size(124, 22);
            this.lblRetType.TabIndex = 0;
            this.lblRetType.Text = "lblRetType";
            // 
            // cmbRetType
            // 
            this.cmbRetType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbRetType.Location = new System.Drawing.Point(133, 33);
            this.cmbRetType.Name = "cmbRetType";
            this.cmbRetType.Size = new System.Drawing.Size(144, 21);
            this.cmbRetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRetType.TabIndex = 1;
            // 
            // lblDate
            // 
            Infragistics.Win.Appearance lblDateAppearance = new Infragistics.Win.Appearance();
            lblDateAppearance.TextHAlignAsString = "Left";
            lblDateAppearance.TextVAlignAsString = "Middle";
            this.lblDate.Appearance = lblDateAppearance;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(288, 33);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(74, 22);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "lblDate";
            // 
            // ultraLabel3
            // 
            Infragistics.Win.Appearance ultraLabel3Appearance = new Infragistics.Win.Appearance();
            ultraLabel3Appearance.TextHAlignAsString = "Center";
            ultraLabel3Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = ultraLabel3Appearance;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Location = new System.Drawing.Point(494, 33);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(14, 22);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "~";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(645, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(144, 22);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "btnSearch";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(368, 33);
            this.dateStart.MaskInput = "{date}";
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(120, 21);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dateStart.TabIndex = 5;
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(514, 33);
            this.dateEnd.MaskInput = "{date}";
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(120, 21);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dateEnd.TabIndex = 6;



            // 
            // SearchRetireForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchRetireForm";
            ((System.ComponentModel.ISupportInitialize)(this.cmbRetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();

            this.pnlSearch.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();

            this.ResumeLayout(false);
        }        
        #endregion


       
        /// <summary>
        /// Constructor
        /// </summary>
        public SearchRetireForm()
        {
            // Must run first, because every handler attached below goes on a control that
            // InitializeComponent creates.
            InitializeComponent();

            this.SuspendLayout();
            // Restriping runs on every grid layout pass, so rows from a newly bound data source
            // also get colored.
            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);

            btnSearch.Click += new EventHandler(btnSearch_Click);

            // DataRefresh and DataDelete are raised by the base form; both handlers here end by
            // reloading the grid with _lastRetireDM.
            DataRefresh += new ActionHandler(SearchRetireForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchRetireForm_DataDelete);

            // Both date editors share one handler that clears an invalid entry before the calendar
            // opens.
            dateStart.BeforeDropDown += new CancelEventHandler(dateEditor_BeforeDropDown);
            dateEnd.BeforeDropDown += new CancelEventHandler(dateEditor_BeforeDropDown);

            // Pressing Enter on the form triggers the same search as clicking the button.
            this.AcceptButton = btnSearch;

            // Runs between SuspendLayout and ResumeLayout, so the combo fills and the first grid
            // load do not trigger a layout for each change.
            InitializeForFirst();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 초기화
        /// 
        /// </summary>
        private void InitializeForFirst()
        {
            dateStart.Nullable = false;
            dateEnd.Nullable = false;

            // Grid columns and layout are set up before InitializeControl binds the first query
            // result.
            InitializeGridSearch();

            InitializeControl();
        }


        /// <summary>
        /// Set initial values of the search controls and fill the grid
        /// </summary>        
        private void InitializeControl()
        {
            FillCmbCompany();
            FillCmbRetType();

            // Both range ends start at the current date and time, one set through Value and the
            // other through Text from a string.
            dateStart.Value = DateTime.Now.ToString();
            dateEnd.Text = DateTime.Now.ToString();

            // The initial load passes null criteria, the same value _lastRetireDM holds until a
            // search passes validation.
            FillGridSearch(null);
        }

        /// <summary>
        /// Set GridSearch initial setting
        /// </summary>
        private void InitializeGridSearch()
        {
            UltraGridBase grid = this.gridSearch;
            // Grid Column 설정
            DataTable dt = new DataTable("Retire");

            // Columns pair by position with the caption keys in the band Tag below: 12 columns and
            // 12 keys. Adding a column needs a key at the same position.
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("RETID", typeof(int));
            dt.Columns.Add("RETTYPE", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("PSNID", typeof(int));
            dt.Columns.Add("TYPE", typeof(string));            
            dt.Columns.Add("PSNNO", typeof(string));
            dt.Columns.Add("PSNNAME", typeof(string));
            dt.Columns.Add("DEPNAME", typeof(string));
            dt.Columns.Add("RETDATESTART", typeof(DateTime));
            dt.Columns.Add("RETDATEEND", typeof(DateTime));
            dt.Columns.Add("RETDESCRIPTION", typeof(string));

            grid.DataSource = dt;

            grid.DisplayLayout.Bands[0].Tag = new[] { "Cmn_Select"
                                                     ,"Cmn_HiddenObject"
                                                     ,"Cmn_HiddenObject"
                                                     ,"Cmn_HiddenObject" 
                                                     ,"Cmn_HiddenObject" 
                                                     ,"Cmn_Kind"
                                                     ,"Cmn_EmployeeNumber"
                                                     ,"Cmn_EmployeeName"
                                                     ,"Cmn_DepartmentName"
                                                     ,"Cmn_StartDate"
                                                     ,"Cmn_EndDate"
                                                     ,"Cmn_Description"
                                                     };

            //!@ Column Setting
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;            
            // The id columns are hidden but still hold values, which the delete handler reads from
            // the row cells.
            columns["RETID"].Hidden = true;
            columns["RETTYPE"].Hidden = true;
            columns["PSNID"].Hidden = true;
            columns["CMPID"].Hidden = true;            

            #region Setting grid information
            //!@ Grid Setting
            GridControl.SetLayout(grid);
            
            int[] readOnlyCheck = { 0 };
            GridControl.SetColumnEditable(true, grid, 0,readOnlyCheck );
            #endregion
        }
           
        /// <summary>
        /// !< Setup alerantly background color every each row of Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            // Even indexes (0, 2, 4…) get Lavender and odd ones are reset to Color.Empty, so a row
            // whose index changes from even to odd loses its old stripe.
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                //!@ Striped-Rows
                if (row.Index % 2 == 0)
                {
                    row.Appearance.BackColor = Color.Lavender;
                }
                else
                {
                    row.Appearance.BackColor = Color.Empty;
                }
            }
        }
        
        /// <summary>
        /// !@ Fill cmbRetType
        /// </summary>
        private void FillCmbRetType()
        {            
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbRetType, new RetireDAL().GetCmbRetTypeAll(), false);
            
            // The KEY column becomes cmbRetType.Value, which the search converts into RetType;
            // TEXT is what the user sees.
            cmbRetType.ValueMember = "KEY";
            cmbRetType.DisplayMember = "TEXT";

            cmbRetType.SelectedIndex = 0; // All
        }

        /// <summary>
        ///  Set comp combo DataSource
        /// </summary>        
        private void FillCmbCompany()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompany, new RetireDAL().GetCompany(), false);
            // CMPID becomes cmbCompany.Value, which the search converts into CmpId; the first
            // company is preselected.
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            cmbCompany.SelectedIndex = 0;
        }
        
        /// <summary>
        /// !@ Search retire person list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new criteria object is built on every click, so a rejected search never alters the
            // stored one.
            RetireDM rtDm = new RetireDM();
            rtDm.CmpId = Func.ConvInt(cmbCompany.Value);
            rtDm.RetType = Func.ConvInt(cmbRetType.Value);
            // Both editors are checked first; the empty one gets focus, with the start editor
            // winning when both are empty.
            if (dateStart.Value == null || dateEnd.Value == null)
            {
                StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SnETime_Invalid");
                StarMessageBox.Show(starMsg);
                
                if (dateStart.Value == null)
                {
                    dateStart.Focus();
                }
                else if(dateEnd.Value == null)
                {
                    dateEnd.Focus();
                }
                return;
            }
            rtDm.RetSuspendDateStart = Convert.ToDateTime(dateStart.Value);
            rtDm.RetSuspendDateEnd = Convert.ToDateTime(dateEnd.Value);

            // These criteria are kept as the ones that refresh, delete and task-form saves reload
            // with. They are stored only after the range check below passes.
            

            if (!ValidatationDataAction())
            {                
                return;
            }

            // A search rejected by the range check leaves the grid and the earlier criteria
            // unchanged.
            _lastRetireDM = rtDm;
            FillGridSearch(rtDm);
        }
        
        /// <summary>
        /// 입력내용을 삭제한다.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult SearchRetireForm_DataDelete(ActionArgs e)
        {
            // Stays null if the user declines, so the caller gets null rather than a failed
            // result.
            ActionResult result = null;

            StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");


            starMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            DialogResult answer = StarMessageBox.Show(starMsg);

            // Only an explicit No stops the delete; any other answer goes on.
            if (answer == DialogResult.No)
            {
                return result;
            }
            
            // Commits edits still pending in the grid, such as a checkbox just ticked, before the
            // selected rows are read.
            gridSearch.UpdateData();
            
            // 선택된행의 Field값을 해더에 저장
            List<RetireDM> rtDmList = new List<RetireDM>();

            // Each selected row becomes one RetireDM holding only RetId, PsnId, PsnName and
            // RetType. With no selection, an empty list goes to SearchDelete.
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                RetireDM rtDm = new RetireDM();

                rtDm.RetId = Func.ConvInt(SelectedRows[i].Cells["RETID"].Value);
                rtDm.PsnId = Func.ConvInt(SelectedRows[i].Cells["PSNID"].Value);
                rtDm.PsnName = Func.ConvStr(SelectedRows[i].Cells["PSNNAME"].Value);
                rtDm.RetType = Func.ConvInt(SelectedRows[i].Cells["RETTYPE"].Value);
                rtDmList.Add(rtDm);
            }

            result = new RetireDAL().SearchDelete(rtDmList);
            
            // The grid reloads with the last search criteria only on success; a failed result is
            // returned without a reload.
            if (result.IsSucceed)
            {
                FillGridSearch(_lastRetireDM);
            }
            
            return result;
        }


        /// <summary>
        /// SearchRetireForm_DataRefresh
        /// </summary>
        /// <param name="e"></param>
        private void SearchRetireForm_DataRefresh(ActionArgs e)
        {
            // Refilling the company combo resets its selection to the first item.
            FillCmbCompany();

            // A CompanyId of 0 lets the user pick a company; any other value locks the combo.
            if (SysEnv.Application.CompanyId == 0)
            {
                cmbCompany.Enabled = true;
            }
            else
            {
                cmbCompany.Enabled = false;
            }

            FillGridSearch(_lastRetireDM);

        }


        /// <summary>
        /// 날짜관련초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEditor_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // The cast holds because only the two date editors attach this handler.
            UltraDateTimeEditor editor = (UltraDateTimeEditor)sender;

            // Unparseable text is cleared, so the calendar opens without a broken value.
            if (!editor.IsDateValid)
            {
                editor.Value = null;
            }
        }


        /// <summary>
        /// get the person list
        /// </summary>
        private void FillGridSearch(RetireDM rtDm)
        {
            // The query result replaces the table that InitializeGridSearch bound, so the grid
            // shows whatever SearchGrid returns for these criteria.
            object result = new RetireDAL().SearchGrid(rtDm);

            gridSearch.DataSource = result;
        }


        /// <summary>
        /// Data Validatation
        /// </summary>        
        private bool ValidatationDataAction()
        {
            // True means valid; it turns false only when start is after end.
            bool fail = true;
            DateTime dateStart = DateTime.Now;
            DateTime dateEnd = DateTime.Now;
            // The locals shadow the editor fields, hence the "this." prefix; their initial Now
            // values are always overwritten.
            dateStart = Convert.ToDateTime(this.dateStart.Value);
            dateEnd = Convert.ToDateTime(this.dateEnd.Value);

            // Example: a start one day after the end shows a warning, focuses the start editor and
            // returns false. Equal dates pass.
            if (dateStart > dateEnd)
            {
                StarMessage starMsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Date_Great");
                StarMessageBox.Show(starMsg);
                this.dateStart.Focus();
                return fail = false;
            }

            return fail;
        }

                
        #region Control Localization

        /// <summary>
        /// Set localization
        /// </summary>        
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // The base class localizes first; the form's own captions and tooltips are set after
            // it.
            base.Localize(localizer);

            //! 그리드의 컬럼명 바꿔주는 작업..
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            //!@ change the caption of the button
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            // Replaces the designer placeholder texts ("lblCompany" and the like) with localized
            // captions.
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_CompanyName");   
            lblRetType.Text = localizer.GetLocalizedForm("Cmn_Kind");                  
            lblDate.Text = localizer.GetLocalizedForm("Cmn_Date");

            //!@ tooltip information
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            // Each search control gets a localized tooltip through the base class tooltip manager.
            _tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbCopanyName"));
            _tooltipMgr.SetUltraToolTip(cmbRetType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbConditionValue"));
            _tooltipMgr.SetUltraToolTip(dateStart, ControlData.GetLocalizedToolTipInfo("Ctrl_dateEventStartDate"));
            _tooltipMgr.SetUltraToolTip(dateEnd, ControlData.GetLocalizedToolTipInfo("Ctrl_dateEventEndDate"));
        }
        #endregion



        /// <summary>
        /// Only defers to the base class.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            
        }
        
        /// <summary>
        /// Data를 SearchForm에 전송
        /// Task 팝업창에서 저장시 SearchForm FillGridSearch재수행
        /// </summary>
        /// <param name="selectedData"></param>
        public override void SendDataToTaskForm(object selectedData)
        {
            // After the base class hand-off, the grid reloads with the last search so changes
            // saved in the task form appear.
            base.SendDataToTaskForm(selectedData);

            FillGridSearch(_lastRetireDM);
        }

        protected override void OnGridDoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Rows in band 1 are skipped; a row from any other band is wrapped in a one-element
            // array and handed over like a selection.
            if (e.Row.Band.Index == 1) //! Check, when touch the SelectAll row.
            {
                return;
            }
            // The call goes through the override above, so a double-click also reloads the grid
            // with _lastRetireDM.
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
