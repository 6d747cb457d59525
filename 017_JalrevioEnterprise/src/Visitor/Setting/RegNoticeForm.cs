using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// Registers the visitor notices of a company (V_VISIT_NOTICE) through RegNoticeDAL, in the way of
    /// RegVisitorTypeForm; the pop-up notices of the program (division 1) show in ViewNoticeForm while they run.
    /// </summary>
    public partial class RegNoticeForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the notice being edited; 0 means a new notice (the DAL's insert path).
        /// </summary>
        int m_noticeID = 0;

        #endregion

        #region 생성자

        public RegNoticeForm()
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegNoticeForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegNoticeForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegNoticeForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.DataViewGridCombo.DataSource = new RegNoticeDAL().FastSearch(SysEnv.Application.CompanyId).Clone();
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_Company", "Cmn_NoticeTitle" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0 });
            GridControl.SetLayout(this.DataViewGridCombo);

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompany, new RegVisitorsDAL().getAllCompany(), false);
            // The company of a user bound to one is fixed, as on the visitor form.
            this.cmbCompany.Enabled = SysEnv.Application.CompanyId == 0;

            this.dteNoticeStart.MaskInput = "{date} hh:mm";
            this.dteNoticeEnd.MaskInput = "{date} hh:mm";
            this.tbxNoticeTitle.MaxLength = 100;
            this.tbxNoticeTitle.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxText.Multiline = true;
            this.tbxText.Height = 80;

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_noticeID = 0;

            this.tbxNoticeTitle.Text = string.Empty;
            this.tbxText.Text = string.Empty;
            this.dteNoticeStart.Value = DateTime.Today;
            this.dteNoticeEnd.Value = DateTime.Today.AddDays(7);
            this.chkPopup.Checked = true;
            if (SysEnv.Application.CompanyId != 0) this.cmbCompany.Value = SysEnv.Application.CompanyId;
            else if (this.cmbCompany.Items.Count > 0) this.cmbCompany.SelectedIndex = 0;

            this.FillNoticeCombo();
            this.tbxNoticeTitle.Focus();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillNoticeCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new RegNoticeDAL().FastSearch(SysEnv.Application.CompanyId), "NOTICEID", "TITLE");
        }

        private NoticeDM GetNoticeData()
        {
            NoticeDM noticeDM = new NoticeDM();
            noticeDM.NoticeID = m_noticeID;
            noticeDM.CompanyID = Func.ConvInt(this.cmbCompany.Value);
            noticeDM.Title = Func.ConvStr(this.tbxNoticeTitle.Text).Trim();
            noticeDM.Content = Func.ConvStr(this.tbxText.Text);
            noticeDM.NoticeStartDT = this.dteNoticeStart.DateTime;
            noticeDM.NoticeEndDT = this.dteNoticeEnd.DateTime;
            noticeDM.PopupYN = this.chkPopup.Checked;
            noticeDM.Register = SysEnv.Application.UserId;
            noticeDM.RegDT = DateTime.Now;
            // Division 1 is the program's own notice (ViewNoticeForm lists only those); 2 the web site's.
            noticeDM.NoticeDivision = 1;
            return noticeDM;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            if (row == null)
                return;

            m_noticeID = Func.ConvInt(row.Cells["NOTICEID"].Value);
            DataTable info = new RegNoticeDAL().GetNoticeInformation(m_noticeID);
            if (info.Rows.Count == 0)
                return;

            DataRow notice = info.Rows[0];
            this.cmbCompany.Value = Func.ConvInt(notice["CMPID"]);
            this.tbxNoticeTitle.Text = Func.ConvStr(notice["TITLE"]);
            this.tbxText.Text = Func.ConvStr(notice["CONTENT"]);
            this.dteNoticeStart.Value = Convert.ToDateTime(notice["NOTICESTARTDATE"] + " " + notice["NOTICESTARTTIME"]);
            this.dteNoticeEnd.Value = Convert.ToDateTime(notice["NOTICEENDDATE"] + " " + notice["NOTICEENDTIME"]);
            this.chkPopup.Checked = Convert.ToBoolean(notice["POPUPYN"]);
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblNoticeTitle.Text = localizer.GetLocalizedForm("Cmn_NoticeTitle");
            this.lblNoticeStart.Text = localizer.GetLocalizedForm("Cmn_NoticeStartDate");
            this.lblNoticeEnd.Text = localizer.GetLocalizedForm("Cmn_NoticeEndDate");
            this.lblPopup.Text = localizer.GetLocalizedForm("Cmn_CheckPopupNotice");
            this.lblText.Text = localizer.GetLocalizedForm("Cmn_Text");
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegNoticeForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegNoticeForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;
            NoticeDM noticeDM = GetNoticeData();

            if (noticeDM.Title.Length == 0)
            {
                StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                starMessage.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_NoticeTitle"));
                StarMessageBox.Show(starMessage);
                this.tbxNoticeTitle.Focus();
                return rtn;
            }

            rtn = new RegNoticeDAL().Save(noticeDM);

            if (rtn.IsSucceed)
            {
                m_noticeID = noticeDM.NoticeID;
                this.FillNoticeCombo();
                this.DataViewGridCombo.Value = noticeDM.NoticeID;
            }

            return rtn;
        }

        private ActionResult RegNoticeForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_noticeID == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Delete_Do");
            question.AddMessagePiece("@@Value", this.tbxNoticeTitle.Text);
            if (StarMessageBox.Show(question) != DialogResult.Yes)
            {
                return rtn;
            }

            rtn = new RegNoticeDAL().Delete(GetNoticeData());

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
