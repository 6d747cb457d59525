using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// Card return registration (Task_RegEndCard): lists through MgtCardDiscordDAL the visits whose card validity has
    /// ended while the card was never handed back, and saves the ticked ones as returned, with their reason.
    /// </summary>
    public partial class MgtCardDiscordForm : BaseForms.BaseChildAuthActionForm
    {
        #region 생성자

        public MgtCardDiscordForm()
            : this(null)
        {
        }

        public MgtCardDiscordForm(object SelectedData)
        {
            InitializeComponent();

            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.DataSave += new ActionHandlerHavingResult(MgtCardDiscordForm_DataSave);

            this.SearchCardList();
        }

        #endregion

        #region 초기화

        private void SearchCardList()
        {
            this.gridList.DataSource = new MgtCardDiscordDAL().Search(Func.ConvStr(this.tbxCompanyName.Text), Func.ConvStr(this.tbxVisitorName.Text), Func.ConvStr(this.tbxCardNo.Text), DateTime.Now, DateTime.Now, false);
            this.gridList.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_CompanyName", "Cmn_HiddenObject", "Cmn_CardNo", "Cmn_VisitorName", "Cmn_StartDate", "Cmn_EndDate", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_State", "Cmn_HiddenObject", "Cmn_Reason", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_CheckInDate", "Cmn_CheckOutDate", "Cmn_HiddenObject" };
            GridControl.HideColumns(this.gridList, 0, new int[] { 2, 7, 8, 10, 12, 13, 16 });
            GridControl.SetLayout(this.gridList);
            GridControl.SetColumnEditable(true, this.gridList, 0, new int[] { 0, 11 });
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.gridList);
        }

        #endregion

        #region 이벤트

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchCardList();
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridList);

            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
            this.lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
        }

        #endregion

        #region 부모 폼 절대경로

        private ActionResult MgtCardDiscordForm_DataSave(ActionArgs e)
        {
            DataTable dt = (DataTable)this.gridList.DataSource;
            DataTable dtSelected = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                if (row["SELECT"] != DBNull.Value && Convert.ToBoolean(row["SELECT"]))
                    dtSelected.ImportRow(row);
            }

            if (dtSelected.Rows.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Item_NoChoice"));
                this.gridList.Focus();
                return null;
            }

            ActionResult rtn = new MgtCardDiscordDAL().Save(dtSelected);

            if (rtn.IsSucceed)
                this.SearchCardList();

            return rtn;
        }

        #endregion
    }
}
