using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Localization;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Time-and-attendance holiday search (TAHolidayDAL.SearchTAHoliday): the holidays whose name holds the typed text,
    /// of the chosen year (blank: all); the ticked ones deleted (SearchDelete), a double-clicked one opened in the holiday
    /// form. Laid out as the shift search.
    /// </summary>
    public class SearchTAHolidayForm : BaseSearchForm
    {
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblHolName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHolName;
        private Infragistics.Win.Misc.UltraLabel lblYear;
        private ComboBox cmbYear;

        /// <summary>The last name and year searched (null: all holidays); refresh and delete search them again.</summary>
        private string _lastSearchName;
        private string _lastSearchYear;

        public SearchTAHolidayForm()
            : base()
        {
            this.InitializeComponent();
            this.SuspendLayout();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(delegate(ActionArgs e) { FillGridSearch(); });
            DataDelete += new ActionHandlerHavingResult(SearchTAHolidayForm_DataDelete);
            AcceptButton = btnSearch;
            InitializeGridSearch();
            FillGridSearch();
            this.ResumeLayout(false);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblHolName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxHolName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblYear = new Infragistics.Win.Misc.UltraLabel();
            this.cmbYear = new ComboBox();
            this.pnlSearch.Controls.Add(this.tableLayoutPanel2);
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.lblHolName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxHolName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblYear, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbYear, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 5, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.lblHolName.Dock = DockStyle.Fill;
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Name = "btnSearch";
            this.tbxHolName.Dock = DockStyle.Fill;
            this.tbxHolName.Name = "tbxHolName";
            this.lblYear.Dock = DockStyle.Fill;
            this.cmbYear.Dock = DockStyle.Fill;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Name = "SearchTAHolidayForm";
        }

        /// <summary>The grid's columns, as SearchTAHoliday reads them; the years holding holidays in the year list.</summary>
        private void InitializeGridSearch()
        {
            DataTable tableSchema = new DataTable("TAHoliday");
            tableSchema.Columns.Add("SELECT", typeof(bool));
            tableSchema.Columns.Add("HOLID", typeof(int));
            tableSchema.Columns.Add("CMPID", typeof(int));
            tableSchema.Columns.Add("HOLDATE", typeof(DateTime));
            tableSchema.Columns.Add("HOLNAME", typeof(string));
            tableSchema.Columns.Add("HOLDESCRIPTION", typeof(string));
            gridSearch.DataSource = tableSchema;
            gridSearch.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Date",
                "Cmn_HolidayName", "Cmn_Description" };
            foreach (string column in new string[] { "HOLID", "CMPID" })
                gridSearch.DisplayLayout.Bands[0].Columns[column].Hidden = true;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridSearch);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSearch, 0, 0);
            foreach (DataRow row in new TAHolidayDAL().SearchHolidayYear().Rows)
                cmbYear.Items.Add(Func.ConvStr(row["HOLDATE"]).Trim());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!Func.SearchWordValidate(Func.ConvStr(tbxHolName.Text)))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format"));
                tbxHolName.Focus();
                return;
            }
            _lastSearchName = Func.ConvStr(tbxHolName.Text);
            _lastSearchYear = Func.ConvStr(cmbYear.SelectedItem);
            FillGridSearch();
        }

        /// <summary>The ticked holidays deleted, after the user agrees.</summary>
        private ActionResult SearchTAHolidayForm_DataDelete(ActionArgs e)
        {
            StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            starMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(starMsg) == DialogResult.No) return null;

            gridSearch.UpdateData();
            List<TAHolidayDM.stTAHolidayDM> list = new List<TAHolidayDM.stTAHolidayDM>();
            foreach (UltraGridRow row in SelectedRows)
            {
                TAHolidayDM.stTAHolidayDM holiday;
                holiday._holidayId = Func.ConvInt(row.Cells["HOLID"].Value);
                holiday._holidayName = Func.ConvStr(row.Cells["HOLNAME"].Value);
                list.Add(holiday);
            }
            ActionResult result = new TAHolidayDAL().SearchDelete(list);
            if (result.IsSucceed) FillGridSearch();
            return result;
        }

        private void FillGridSearch()
        {
            gridSearch.DataSource = new TAHolidayDAL().SearchTAHoliday(_lastSearchName, _lastSearchYear);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblHolName.Text = localizer.GetLocalizedForm("Cmn_HolidayName");
            lblYear.Text = localizer.GetLocalizedForm("Cmn_Year");
        }

        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            FillGridSearch();
        }

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
