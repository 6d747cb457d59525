using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Sets a company's card print limit (B_PRT_MAXCOUNT) through RegCountSetDAL and shows its cardholders' print
    /// counts; Delete resets the counts of the ticked cardholders (RegCountSetDAL.EmployeeReset).
    /// </summary>
    public partial class RegCardPublishCountForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public RegCardPublishCountForm()
        {
            InitializeComponent();

            InitializeAddToolBar();

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompany, new GridComboDAL().getCompany(), false);
            this.tbxMaxPrintCount.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.DataSave += new ActionHandlerHavingResult(RegCardPublishCountForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegCardPublishCountForm_DataDelete);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);

            if (this.cmbCompany.Items.Count > 0)
                this.cmbCompany.SelectedIndex = 0;
        }

        #endregion

        #region 이벤트

        /// <summary>The company's limit and its cardholders' print counts.</summary>
        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            int cmpId = Func.ConvInt(this.cmbCompany.Value);
            RegCountSetDAL dal = new RegCountSetDAL();
            this.tbxMaxPrintCount.Text = dal.GetCompanyID(cmpId).Rows.Count > 0 && Func.ConvInt(dal.GetCompanyID(cmpId).Rows[0]["NEWSEQ"]) > 0 ? Func.ConvStr(dal.GetCMPcount(cmpId)) : string.Empty;

            PublishEmployeeDM search = new PublishEmployeeDM();
            search.Cmpid = cmpId;
            this.gridEmployee.DataSource = dal.getEmployeeList(search).Tables[0];
            this.gridEmployee.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_EmployeeNumber", "Cmn_HiddenObject", "Cmn_EmployeeName", "Cmn_PrintCount", "Cmn_MaxPrintCount", "Cmn_ResetDate", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            GridControl.HideColumns(this.gridEmployee, 0, new int[] { 1, 2, 4, 9, 10, 11 });
            GridControl.SetLayout(this.gridEmployee);
            GridControl.SetColumnEditable(true, this.gridEmployee, 0, new int[] { 0 });
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.gridEmployee);
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblMaxPrintCount.Text = localizer.GetLocalizedForm("Cmn_MaxPrintCount");
            this.lblEmployee.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
        }

        #endregion

        #region 부모 폼 절대경로

        private ActionResult RegCardPublishCountForm_DataSave(ActionArgs e)
        {
            int count;
            if (!int.TryParse(this.tbxMaxPrintCount.Text.Trim(), out count) || count < 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_MaxPrintCount"));
                StarMessageBox.Show(message);
                this.tbxMaxPrintCount.Focus();
                return null;
            }

            ActionResult rtn = new RegCountSetDAL().Update(Func.ConvInt(this.cmbCompany.Value), count);
            cmbCompany_ValueChanged(this, EventArgs.Empty);
            return rtn;
        }

        private ActionResult RegCardPublishCountForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;
            foreach (UltraGridRow row in this.gridEmployee.Rows)
            {
                if (Convert.ToBoolean(row.Cells["SELECT"].Value))
                    rtn = new RegCountSetDAL().EmployeeReset(Func.ConvInt(row.Cells["PSNID"].Value));
            }
            if (rtn == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return null;
            }
            cmbCompany_ValueChanged(this, EventArgs.Empty);
            return rtn;
        }

        #endregion
    }
}
