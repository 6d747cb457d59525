/*
 * Lets a user search visitors by name, list them in a grid and pick one by double-clicking. The
 * constructor builds the controls, wires the search, close and double-click handlers, and binds an
 * empty six-column table so the grid band has its layout before any search runs. A search first
 * validates the text box and then replaces the grid data with the data layer's result. A
 * double-click copies the selected row's VSTID and VSTTYPECODE into a one-row table, raises
 * AutoScanRequest with it and sets the dialog result to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// ListPoorVisitorsForm.cs
    /// 방문자 리스트(목록보기) 폼
    /// </summary>
    public class ListPoorVisitorsForm : BaseForm
    {
        // 데이터 소스
        RegPoorVisitorsDAL poorDAL = new RegPoorVisitorsDAL();

        // AutoScan Event Handler(사용자 정의 이벤트 핸들러 - AutoScanEventHandler)
        public delegate void AutoScanEventHandler(AutoScanEventArgs e);
        /// <summary>
        /// Backing delegate for AutoScanRequest. SendGridData copies it to a local before the null
        /// check, so a subscriber removed in between cannot cause a null call.
        /// </summary>
        AutoScanEventHandler autoScanRequestHandler;
        public event AutoScanEventHandler AutoScanRequest
        {
            // Synchronized locks the form instance, so concurrent add and remove calls on this
            // event run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                autoScanRequestHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                autoScanRequestHandler -= value;
            }
        }

        /// <summary>
        /// ListPoorVisitorsForm 클래스의 생성자
        /// </summary>
        public ListPoorVisitorsForm()
        {
            InitializeComponent();

            // 초기 권한
            this.MenuId = "Cmn_VisitorTotalList";



            #region 이벤트 핸들러

            this.poorgrid.DoubleClick += new EventHandler(Grid_DoubleClick);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // Pressing Enter in the form runs the same validated search as clicking the search
            // button.
            this.AcceptButton = this.btnSearch;

            #endregion


            // This runs after InitializeComponent, because it needs the grid control to exist in
            // order to bind its schema table.
            InitGridList();
        }

        #region 이벤트 핸들러

        /// <summary>
        /// 조회 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search 검색어 검증
            if (!Func.SearchWordValidate(Func.ConvStr(this.tbxVisitorName.Text)))
            {
                // On invalid input the warning is shown, focus returns to the name box and the
                // grid keeps its current rows.
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                this.tbxVisitorName.Focus();
                return;
            }

            FillGridList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 그리드

        /// <summary>
        /// 그리드 초기화 & 레이아웃 설정
        /// </summary>
        private void InitGridList()
        {
            // Binding an empty table gives band 0 its columns before SetLayout and HideColumns
            // run.
            this.poorgrid.DataSource = CreatePoorDataTable();


            #region Hide Column(숨기는 컬럼) - UltraGridBand Tag에 숨겨질 정보가 들어있음

            UltraGridBand band = this.poorgrid.DisplayLayout.Bands[0];

            // The band Tag holds six strings, one for each column of CreatePoorDataTable in the
            // same order.
            band.Tag = new string[] {"VSTID",
                                     "VSTTYPECODE",
                                     "Cmn_VisitName",
                                     "Cmn_CompanyName",
                                     "Cmn_PhoneMobile",
                                     "Cmn_Email"};

            // 그리드 기본 설정 적용
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.poorgrid);

            // 필요 없는 Column 삭제
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.poorgrid, 0, new int[]{0,1});
            #endregion
        }

        /// <summary>
        /// Columns 0 and 1, VSTID and VSTTYPECODE, are the ones hidden by InitGridList and later
        /// read by SendGridData.
        /// </summary>
        private DataTable CreatePoorDataTable()
        {
            DataTable data = new DataTable("Visitor");

            data.Columns.Add("VSTID" , typeof(int));
            data.Columns.Add("VSTTYPECODE" , typeof(string));
            data.Columns.Add("VSTNAME" , typeof(string));
            data.Columns.Add("VSTCMPNAME" , typeof(string));
            data.Columns.Add("VSTPHONEMOBILE" , typeof(string));
            data.Columns.Add("VSTEMAIL" , typeof(string));

            return data;
        }

        /// <summary>
        /// 그리드 리스트 데이터 채우기
        /// </summary>
        private void FillGridList()
        {
            // Each search builds a new data-layer object and replaces the grid contents with the
            // rows found for the name box text.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.poorgrid, new RegPoorVisitorsDAL().PopupVisitorList(this.tbxVisitorName.Text));
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // If nothing is selected, a double-click does nothing, so no event is raised and the
            // dialog result stays unset.
            if (this.poorgrid.Selected.Rows.Count == 0)
                return;

            // Only the first selected row is used. With several rows selected, the others are
            // ignored.
            UltraGridRow selectedRow = this.poorgrid.Selected.Rows[0];

            if (selectedRow == null)
                return;

            SendGridData(selectedRow);
        }

        /// <summary>
        /// The two constructors fill different members. The table constructor sets VSTID to 0 and
        /// VSTTYPECODE to empty. The three-argument constructor sets AutoScanData to null. A
        /// default-constructed value has a null table and null code.
        /// </summary>
        public struct AutoScanEventArgs
        {
            readonly int _VSTID;                // 방문자 ID
            readonly string _VSTTYPECODE;       // 방문자 타입 코드
            readonly System.Data.DataTable _autoScanData;		// AutoScan Data(방문자 정보를 가지고 있는 Data table)

            /// <summary>
            /// AutoScanEventArgs 클래스의 생성자
            /// </summary>
            /// <param name="autoScanData"></param>
            public AutoScanEventArgs(System.Data.DataTable autoScanData)
            {
                // AutoScan Data 초기화
                this._autoScanData = autoScanData;
                this._VSTID = 0;
                this._VSTTYPECODE = string.Empty;
            }

            public AutoScanEventArgs(int VSTID , string VSTTYPECODE , string VSTNAME)
            {
                this._autoScanData = null;
                this._VSTID = VSTID;
                this._VSTTYPECODE = VSTTYPECODE;
            }

            /// <summary>
            /// 외부에서 AutoScanData 정보를 받기 위해 ReadOnly 타입의 AutoScanData 속성을 제공함
            /// </summary>
            public System.Data.DataTable AutoScanData
            {
                get
                {
                    return this._autoScanData;
                }
            }

            public int VSTID
            {
                get
                {
                    return this._VSTID;
                }
            }

            public string VSTTYPECODE
            {
                get
                {
                    return this._VSTTYPECODE;
                }
            }
        }

        private void SendGridData(object selectedData)
        {
            DataTable data = new DataTable();

            data.Columns.Add("VSTID" , typeof(int));
            data.Columns.Add("VSTTYPECODE" , typeof(string));

            DataRow row = data.NewRow();

            // The cell text is stored into an int column, so the DataTable has to convert it, for
            // example "42" becomes 42.
            row["VSTID"] = (selectedData as UltraGridRow).Cells["VSTID"].Text;
            row["VSTTYPECODE"] = (selectedData as UltraGridRow).Cells["VSTTYPECODE"].Text;

            data.Rows.Add(row);

            // The handler is invoked only when AutoScanRequest has a subscriber. Subscribers receive the
            // one-row table through AutoScanData; the VSTID and VSTTYPECODE properties stay 0 and
            // empty on this path.
            AutoScanEventHandler handler = autoScanRequestHandler;
            if (handler != null)
                handler(new AutoScanEventArgs(data));

            // The event is raised before this line, so subscribers handle the pick before a modal
            // dialog closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region IMultiLingual 멤버

        /// <summary>
        /// IMultiLingual 인터페이스 구현
        /// Form의 다국어 처리
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {   
            // The base form is localized first, and then this form sets its own button, label and
            // grid header texts.
            base.Localize(localizer);
                        
            this.btnClose.Text = localizer.GetLocalizedForm("Tool_Close");
            this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");

            // Grid headers are localized through the global SysVariable.Localizer and not through
            // the localizer parameter.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(Enterprise.SysVariable.Localizer, this.poorgrid);
        }

        #endregion

        #region 컨포넌트 레이아웃
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPoorVisitorsForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.poorgrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poorgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(800, 599);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 24);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(800, 599);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.poorgrid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxVisitorName, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 599);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorName.Location = new System.Drawing.Point(3, 561);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(189, 26);
            this.lblVisitorName.TabIndex = 148;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // poorgrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.poorgrid, 4);
            this.poorgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poorgrid.Location = new System.Drawing.Point(3, 25);
            this.poorgrid.Name = "poorgrid";
            this.poorgrid.Size = new System.Drawing.Size(794, 530);
            this.poorgrid.TabIndex = 0;
            this.poorgrid.Text = "ultraGrid1";
            // 
            // btnSearch
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.btnSearch.Appearance = appearance1;
            this.btnSearch.ImageSize = new System.Drawing.Size(34, 16);
            this.btnSearch.Location = new System.Drawing.Point(660, 561);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.TabIndex = 144;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(699, 561);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 23);
            this.btnClose.TabIndex = 146;
            this.btnClose.Text = "btnClose";
            // 
            // tbxVisitorName
            // 
            this.tbxVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxVisitorName.Location = new System.Drawing.Point(198, 561);
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxVisitorName.Size = new System.Drawing.Size(456, 23);
            this.tbxVisitorName.TabIndex = 147;
            // 
            // ListPoorVisitorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 627);
            this.Name = "ListPoorVisitorsForm";
            this.Text = "ListPoorVisitorsForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poorgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent. They sit in a four-column table
        /// layout where the grid spans all of row 1, and the label, name box, search button and
        /// close button share row 2.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private UltraGrid poorgrid;
        private UltraLabel lblVisitorName;
        private UltraButton btnSearch;
        private UltraButton btnClose;
        private UltraTextEditor tbxVisitorName;
        #endregion
    }
}
