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
    /// Pay rule search (PayRuleDAL.SearchPayRule): the rules whose name holds the typed text; the ticked ones deleted
    /// (SearchDelete), a double-clicked one opened in the pay rule form. Laid out as the shift search.
    /// </summary>
    public class SearchPayRuleForm : BaseSearchForm
    {
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblParName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxParName;

        /// <summary>The last name searched (null: all rules); refresh and delete search it again.</summary>
        private string _lastSearchName;

        public SearchPayRuleForm()
            : base()
        {
            this.InitializeComponent();
            this.SuspendLayout();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(delegate(ActionArgs e) { FillGridSearch(); });
            DataDelete += new ActionHandlerHavingResult(SearchPayRuleForm_DataDelete);
            AcceptButton = btnSearch;
            InitializeGridSearch();
            FillGridSearch();
            this.ResumeLayout(false);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblParName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxParName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlSearch.Controls.Add(this.tableLayoutPanel2);
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.lblParName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxParName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 3, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.lblParName.Dock = DockStyle.Fill;
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Name = "btnSearch";
            this.tbxParName.Dock = DockStyle.Fill;
            this.tbxParName.Name = "tbxParName";
            this.Name = "SearchPayRuleForm";
        }

        /// <summary>The grid's columns, as SearchPayRule reads them.</summary>
        private void InitializeGridSearch()
        {
            DataTable tableSchema = new DataTable("PayRule");
            tableSchema.Columns.Add("SELECT", typeof(bool));
            tableSchema.Columns.Add("PARID", typeof(int));
            tableSchema.Columns.Add("CMPID", typeof(int));
            tableSchema.Columns.Add("PARNAME", typeof(string));
            tableSchema.Columns.Add("PARTYPE", typeof(int));
            tableSchema.Columns.Add("PARSTARTDATE1", typeof(DateTime));
            tableSchema.Columns.Add("PARCONCLUDECN", typeof(int));
            tableSchema.Columns.Add("CONCLUDENAME", typeof(string));
            tableSchema.Columns.Add("PARTIMECONCLUDE", typeof(string));
            tableSchema.Columns.Add("PARTIMEWORKMAX", typeof(string));
            tableSchema.Columns.Add("APPLYWRCINOFF", typeof(bool));
            tableSchema.Columns.Add("PARDESCRIPTION", typeof(string));
            tableSchema.Columns.Add("WRCID", typeof(int));
            gridSearch.DataSource = tableSchema;
            gridSearch.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_PayRuleName",
                "Cmn_HiddenObject", "Cmn_StartDate", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ClosingTime", "Cmn_MaxWorkTime",
                "Cmn_HiddenObject", "Cmn_Description", "Cmn_HiddenObject" };
            foreach (string column in new string[] { "PARID", "CMPID", "PARTYPE", "PARCONCLUDECN", "CONCLUDENAME", "APPLYWRCINOFF", "WRCID" })
                gridSearch.DisplayLayout.Bands[0].Columns[column].Hidden = true;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridSearch);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSearch, 0, 0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!Func.SearchWordValidate(Func.ConvStr(tbxParName.Text)))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format"));
                tbxParName.Focus();
                return;
            }
            _lastSearchName = Func.ConvStr(tbxParName.Text);
            FillGridSearch();
        }

        /// <summary>The ticked rules deleted, after the user agrees.</summary>
        private ActionResult SearchPayRuleForm_DataDelete(ActionArgs e)
        {
            StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            starMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(starMsg) == DialogResult.No) return null;

            gridSearch.UpdateData();
            List<PayRuleDM.stPayRuleDM> list = new List<PayRuleDM.stPayRuleDM>();
            foreach (UltraGridRow row in SelectedRows)
            {
                PayRuleDM.stPayRuleDM rule;
                rule._parId = Func.ConvInt(row.Cells["PARID"].Value);
                rule._parName = Func.ConvStr(row.Cells["PARNAME"].Value);
                list.Add(rule);
            }
            ActionResult result = new PayRuleDAL().SearchDelete(list);
            if (result.IsSucceed) FillGridSearch();
            return result;
        }

        private void FillGridSearch()
        {
            gridSearch.DataSource = new PayRuleDAL().SearchPayRule(_lastSearchName);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblParName.Text = localizer.GetLocalizedForm("Cmn_PayRuleName");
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
