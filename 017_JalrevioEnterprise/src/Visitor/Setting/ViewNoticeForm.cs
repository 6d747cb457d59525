/*
 * Shows the current company's popup notices in a grid and a read-only title and text pane, and
 * records whether the user chose to hide them for today. The constructor builds the grid columns,
 * loads rows from the notice DAL, and shows the first row before any handler is attached.
 * Double-clicking a row copies its title and content into the pane. Toggling the checkbox raises
 * AutoScanRequest for listeners. On close, a checked box stores today's date in the config file
 * and in SysVariable.NoticePopupDate, and an unchecked box clears that variable.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Jalrevio.Localization;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Data;

using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class ViewNoticeForm : BaseForm
    {


        SearchNoticeDAL searchDAL = new SearchNoticeDAL();

        public ViewNoticeForm()
        {
            InitializeComponent();
            base.MenuId = "Cmn_SpecialNotice";



            // Filling the grid and text boxes happens here, before the handlers below are
            // attached.
            this.InitializeForFirst();

            this.gridNotice.DoubleClick += this.gridNotice_DoubleClick;
            this.chkUnVisible.CheckedChanged += this.chkUnVisible_CheckedChanged;
            this.btnClose.Click += btnClose_Click;
            this.FormClosed += ViewNoticeForm_FormClosed;
        }

        /// <summary>
        /// FormClosed fires however the form is closed, whether by btnClose or by the window frame,
        /// so the checkbox state is saved either way.
        /// </summary>
        void ViewNoticeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chkUnVisible.Checked)
            {
                XmlFileManager xmlFileMng = new XmlFileManager();
                XmlFileManager.StarXmlElement noticeEmt = xmlFileMng.GetElement(Path.ConfigFile, "notice");
                XmlFileManager.StarXmlAttributeList noticeItem = new XmlFileManager.StarXmlAttributeList();

                // ToShortDateString uses the current culture, so the stored text's format depends
                // on the machine's culture settings.
                string todate = DateTime.Now.Date.ToShortDateString();
                noticeItem.Add("Date", todate);

                // An existing notice element only has its attributes replaced; otherwise a new
                // notice element holding Date is added under setup.
                if (noticeEmt != null)
                {
                    xmlFileMng.SetAttributes(Path.ConfigFile, "notice", noticeItem);
                }
                else
                {
                    noticeEmt = new XmlFileManager.StarXmlElement("notice", noticeItem);
                    xmlFileMng.SetElement(Path.ConfigFile, "setup", noticeEmt);
                }
                SysVariable.NoticePopupDate = todate;
            }
            else
            {
                // Only the in-memory value is cleared here; the Date already written to the config
                // file is left as it is.
                SysVariable.NoticePopupDate = string.Empty;
            }
        }

        #region InitializeForFirst() (1/4) : 폼 초기화
        private void InitializeForFirst()
        {
            // InitGridNotice must run before FillGridNotice and FillControl, because it defines
            // the TITLE and CONTENT columns that they read by name.
            this.InitializeControl();
            this.InitGridNotice();
            this.FillGridNotice();
            this.FillControl();
        }

        #region InitializeControl() : 컨트롤 초기화
        private void InitializeControl()
        {
        }
        #endregion

        #region FillControl : 컨트롤 채우기
        private void FillControl()
        {
            // When there are no notices, both text boxes stay empty.
            if (this.gridNotice.Rows.Count > 0)
            {
                this.tbxNoticeTitle.Text = Func.ConvStr(this.gridNotice.Rows[0].Cells["TITLE"].Text);
                this.tbxText.Text = Func.ConvStr(this.gridNotice.Rows[0].Cells["CONTENT"].Text);
            }
        }
        #endregion

        #region InitGridNotice : 공지사항 그리드 초기화
        private void InitGridNotice()
        {
            UltraGrid localGrid = this.gridNotice;

            // Column order matters: the band Tag array and the InitCols and HideColumns calls
            // below address columns by position, so 0 is NOTICEID, 1 TITLE, 2 CONTENT, 3 and 4 the
            // start and end dates.
            DataTable dataTable = new DataTable("TABLE_Notice");

            dataTable.Columns.Add("NOTICEID", typeof(int));  
            dataTable.Columns.Add("TITLE", typeof(string));
            dataTable.Columns.Add("CONTENT", typeof(string));
            dataTable.Columns.Add("NOTICESTARTDT", typeof(DateTime));
            dataTable.Columns.Add("NOTICEENDDT", typeof(DateTime));

            localGrid.DataSource = dataTable;

            // One localization key per column, in DataTable order; the first key goes with the
            // hidden NOTICEID column.
            localGrid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_HiddenObject", "Cmn_NoticeTitle", "Cmn_Text", "Cmn_NoticeStartDate", "Cmn_NoticeEndDate",
            };

            // Both date columns show the date followed by hours and minutes.
            localGrid.DisplayLayout.Bands[0].Columns["NOTICESTARTDT"].MaskInput = "{date} hh:mm";
            localGrid.DisplayLayout.Bands[0].Columns["NOTICEENDDT"].MaskInput = "{date} hh:mm";

            //----------------------------------------------------------------
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(localGrid, 0, 1, 170, Infragistics.Win.HAlign.Left, Infragistics.Win.HAlign.Left);
            // Together with the call above, columns 1 to 4 get widths 170, 230, 130 and 130, each
            // left-aligned.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(localGrid, 0, 2, 230, Infragistics.Win.HAlign.Left, Infragistics.Win.HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(localGrid, 0, 3, 130, Infragistics.Win.HAlign.Left, Infragistics.Win.HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(localGrid, 0, 4, 130, Infragistics.Win.HAlign.Left, Infragistics.Win.HAlign.Left);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(localGrid);
            // NOTICEID stays in each row's data but is not shown.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(localGrid, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, localGrid, 0, 0);
        }
        #endregion

        #region FillGridNotice : 공지사항 리스트 채우기
        private void FillGridNotice()
        {
            // Rows are fetched for SysEnv.Application.CompanyId; they must carry TITLE and
            // CONTENT, which FillControl and GetDeviceInData read by name.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridNotice, this.searchDAL.NoticePopup(SysEnv.Application.CompanyId));
        }
        #endregion
        #endregion

        #region gridNotice_DoubleClick : 그리드 더블 클릭
        private void gridNotice_DoubleClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            UltraGridRow ultraRow;
            // When no row is found under the pointer, nothing is copied and only the cursor is
            // restored.
            ultraRow = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(sender as UltraGrid);

            if (ultraRow != null)
            {
                this.GetDeviceInData(ultraRow);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region GetDeviceInData : 그리드에서 데이터 불러오기
        /// <summary>
        /// The parameter is typed as object but is cast to UltraGridRow; its only caller passes a
        /// non-null row.
        /// </summary>
        private void GetDeviceInData(object selectedData)
        {
            this.tbxNoticeTitle.Text = Func.ConvStr((selectedData as UltraGridRow).Cells["TITLE"].Text);
            this.tbxText.Text = Func.ConvStr((selectedData as UltraGridRow).Cells["CONTENT"].Text);
        }
        #endregion

        private void chkUnVisible_Click(object sender, EventArgs e)
        {

        }

        private void chkUnVisible_CheckedChanged(object sender, EventArgs e)
        {
            SendGridData(this.chkUnVisible.Checked);
        }

        private void SendGridData(bool chkUnVisible)
        {
            // With no subscribers the event field is null, so it is raised only when someone
            // listens.
            if (AutoScanRequest != null)
                AutoScanRequest(new AutoScanEventArgs(chkUnVisible));
        }

        public delegate void AutoScanEventHandler(AutoScanEventArgs e);
        public event AutoScanEventHandler AutoScanRequest = null;

        /// <summary>
        /// Carries the checkbox state to AutoScanRequest subscribers; IsUnVisible is true when the
        /// box is checked.
        /// </summary>
        public struct AutoScanEventArgs
        {
            private readonly bool _IsUnVisible;

            public AutoScanEventArgs(bool IsUnVisible)
            {
                _IsUnVisible = IsUnVisible;
            }
            public bool IsUnVisible
            {
                get { return _IsUnVisible; }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Localize
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // Grid headers are localized first, then the labels, checkbox, titles and button
            // below.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridNotice);
            //----------------------------------------------------------------
            // Label
            this.ttlSpecialNoticeView.Text = localizer.GetLocalizedForm("Cmn_SpecialNotice");
            this.lblNoticeTitle.Text = localizer.GetLocalizedForm("Cmn_NoticeTitle");
            this.chkUnVisible.Text = localizer.GetLocalizedForm("Cmn_CheckPopupNotice");
            this.lblText.Text = localizer.GetLocalizedForm("Cmn_Text");
            this.ttlSpecialNoticeList.Text = localizer.GetLocalizedForm("Cmn_SpecialNoticeList");
            this.btnClose.Text = localizer.GetLocalizedForm("Tool_Close");

            // Tooltip
            this._tooltipMgr.SetUltraToolTip(this.chkUnVisible, ControlData.GetLocalizedToolTipInfo("Ctrl_chkUnVisible"));
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
