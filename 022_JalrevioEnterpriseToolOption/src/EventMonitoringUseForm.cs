/*
 * Shows the event types returned by EventMonitoringDAL in a grid with one use check box per event,
 * and writes each row's choice into the client XML file's events section. The constructor builds
 * and fills the grid, then creates the tooltip manager and wires the buttons and grid events.
 * Localize later sets texts and tooltips through that manager. Reload re-runs FillGrid, the two
 * select buttons set ISUSE on every row, and user or button edits raise IsChanged. Apply walks all
 * rows, updating or creating one event element per ID, and then sets
 * SysVariable.SystemEventDisplayChange.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using Jalrevio.Data;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions.Control;

#endregion

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// 이벤트 모니터링
    /// </summary>
    public class EventMonitoringUseForm : BaseSettingForm
    {
        #region Components

        #region Field

        private Infragistics.Win.Misc.UltraButton btnSelectAll;
        private Infragistics.Win.Misc.UltraButton btnSelectRemove;
        private System.ComponentModel.IContainer components;

        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraButton btnReload;
        private UltraGrid gridEventMonitoring;

        #endregion

        #endregion

        #region Constructor 생성자

        /// <summary>
        /// 이벤트 모니터링
        /// </summary>
        public EventMonitoringUseForm()
        {
            // InitializeComponent must run first because InitializeForFirst binds and fills
            // gridEventMonitoring, which InitializeComponent creates.
            this.InitializeComponent();
            this.InitializeForFirst();

            // The tooltip manager is owned by this container, so the components.Dispose call in
            // Dispose also disposes it.
            this.components = new System.ComponentModel.Container();
            this._tooltipMgr = new UltraToolTipManager(this.components);
            // The delay setting is multiplied by 1000 into the milliseconds AutoPopDelay expects;
            // for example, 5 becomes 5000.
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;

            //Application Delay TIme Change Event
            SysEnv.Application.ToolTipDelayTimeChanged += this.Application_ToolTipDelayTimeChanged;
            this.btnReload.Click += this.btnReload_Click;
            this.btnSelectAll.Click += this.btnSelectAll_Click;
            this.btnSelectRemove.Click += this.btnSelectRemove_Click;

            // CellChange marks the page as changed when the user edits a cell, such as ticking a
            // use check box.
            this.gridEventMonitoring.CellChange += this.gridEventMonitoring_CellChange;
            this.gridEventMonitoring.AfterCellUpdate += this.gridEventMonitoring_AfterCellUpdate;

            this.gridEventMonitoring.KeyDown += this.grid_KeyDown;
        }

        /// <summary>
        /// Swallows the Delete key while no cell is being edited, so Delete cannot remove selected
        /// rows. Inside an open cell editor, Delete still edits the text. The cast assumes this
        /// handler is attached only to an UltraGrid.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            if (grid.ActiveCell == null || !grid.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region 초기화

        /// <summary>
        /// 초기화
        /// </summary>
        private void InitializeForFirst()
        {
            //그리드초기화
            this.InitGrid();
            // FillGrid relies on the DataTable bound by InitGrid and reads its ISUSE, ID, TEXT and
            // CODE columns by key.
            this.FillGrid();

            //그리드 포커스
            this.gridEventMonitoring.Focus();
        }

        /// <summary>
        /// 다국어처리
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            //Grid다국어
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridEventMonitoring);

            //일반
            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_SetEventMonitoring");
            this.btnReload.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Reload");
            this.btnSelectAll.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_SelectAll");
            this.btnSelectRemove.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_RemoveAll");
            this._tooltipMgr.SetUltraToolTip(this.btnReload, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnReload"));
            this._tooltipMgr.SetUltraToolTip(this.btnSelectAll, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            this._tooltipMgr.SetUltraToolTip(this.btnSelectRemove, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            this._tooltipMgr.SetUltraToolTip(this.gridEventMonitoring, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_gridEventMonitoring"));
        }

        /// <summary>
        /// 그리드 Layout 지정
        /// </summary>
        private void InitGrid()
        {
            UltraGrid Grid = this.gridEventMonitoring;

            // This empty table only fixes the column set and order; FillGrid supplies the rows.
            // The index-based calls below depend on this order: 0 ISUSE, 1 ID, 2 TEXT, 3 CODE.
            DataTable _infData = new DataTable();
            _infData.Columns.Add("ISUSE", typeof (bool)); // 사용여부
            _infData.Columns.Add("ID", typeof (string)); // 이벤트 ID
            _infData.Columns.Add("TEXT", typeof (string)); // 이벤트이름
            _infData.Columns.Add("CODE", typeof (string)); //상태코드

            //grid Data생성 
            Grid.DataSource = _infData;

            //다국어처리
            UltraGridBand _gridLayout = Grid.DisplayLayout.Bands[0];
            // Holds one localization key per column in the same order, with ID and CODE both given
            // Cmn_HiddenObject, so adding or reordering columns means changing this array too.
            _gridLayout.Tag = new string[]
                                  {
                                      "Cmn_IsUse",
                                      "Cmn_HiddenObject",
                                      "Cmn_Event",
                                      "Cmn_HiddenObject"
                                  };

            //그리드 옵션 설정 
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(Grid, 0, 1, 3);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(Grid);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, Grid, 0, 0);

            //헤더 클릭 시 선택
            Grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            //그리드 길이
            this.gridEventMonitoring.DisplayLayout.Bands[0].Columns[1].Width = 24;
            // LockedWidth keeps column 1, the ID column, at the 24 pixels just set, so the user
            // cannot resize it; column 2, TEXT, only starts at 200.
            this.gridEventMonitoring.DisplayLayout.Bands[0].Columns[1].LockedWidth = true;
            this.gridEventMonitoring.DisplayLayout.Bands[0].Columns[2].Width = 200;
        }

        /// <summary>
        /// 그리드 채우기   
        /// </summary>
        private void FillGrid()
        {
            // Any exception from the load or the row loop is caught and dropped without a message.
            // A failed load can therefore leave the grid partly decorated or still showing earlier
            // rows.
            try
            {
                //Data가져오기
                DataTable infomationDT = new EventMonitoringDAL().GetAllAlarmData();

                //Grid채우기
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridEventMonitoring, infomationDT);

                for (int i = 0; i < this.gridEventMonitoring.Rows.Count; i++)
                {
                    // A CODE of "E" puts the normal event icon on the TEXT cell, and every other
                    // code puts the unacknowledged alarm icon there. A DBNull code turns into an
                    // empty string and so gets the alarm icon.
                    if (this.gridEventMonitoring.Rows[i].Cells["CODE"].Value.ToString() == "E")
                    {
                        this.gridEventMonitoring.Rows[i].Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_normal.png");
                    }
                    else
                    {
                        this.gridEventMonitoring.Rows[i].Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_alarm_noack.png");
                    }

                    //ASMO처리
                    if (this.gridEventMonitoring.Rows[i].Cells["ID"].Value.ToString() == "ASMO")
                    {
                        // Hiding only removes the ASMO row from view. It stays in Rows, so the
                        // select buttons and Apply still change and save it.
                        this.gridEventMonitoring.Rows[i].Hidden = true;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Tool Tip Delay Time 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // Keeps the tooltip pop delay in step with the application-wide setting, again
            // converting to milliseconds.
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            // Reloading replaces the rows from the DAL, which drops unsaved check box edits;
            // IsChanged is left as it was.
            this.FillGrid();
        }

        /// <summary>
        /// 전체선택 버튼클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender,EventArgs e)
        {
            foreach (UltraGridRow row in this.gridEventMonitoring.Rows)
            {
                row.Cells["ISUSE"].Value = true;
            }
            // Setting Value in code is not a user edit, so IsChanged is raised here directly
            // instead of through CellChange.
            base.IsChanged = true;
        }

        /// <summary>
        /// 전체해제 버튼클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectRemove_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in this.gridEventMonitoring.Rows)
            {
                row.Cells["ISUSE"].Value = false;
            }
            base.IsChanged = true;
        }

        /// <summary>
        /// 세팅값에 설정된 값 저장
        /// </summary>
        public override void Apply()
        {
            //Store에 Global 정보 저장
            XmlFileManager.StarXmlElement element;
            XmlFileManager.StarXmlAttributeList attList;

            // Each grid row, hidden ones included, becomes one event element keyed by its ID.
            // ISUSE maps to mon "1" for true and "0" for false.
            foreach (UltraGridRow row in this.gridEventMonitoring.Rows)
            {
                //xml에 입력된 항목이 있는지 확인. 있는경우 수정, 없는 경우 입력
                element = _XmlManager.GetElement(
                    SysConstant.Path.ClientFile, "event", "id", Func.ConvStr(row.Cells["ID"].Value));

                // A found element keeps its other attributes and only mon changes. A new element
                // gets mon plus defaults: empty alm and almfile, color "0,0,0" and popup "0".
                if (element != null)
                {
                    element.AttributeList["mon"] = Convert.ToBoolean(row.Cells["ISUSE"].Value) ? "1" : "0";
                }
                else
                {
                    attList = new XmlFileManager.StarXmlAttributeList();
                    attList.Add("id", Func.ConvStr(row.Cells["ID"].Value));
                    attList.Add("mon", Convert.ToBoolean(row.Cells["ISUSE"].Value) ? "1" : "0");
                    attList.Add("alm", string.Empty);
                    attList.Add("almfile", string.Empty);
                    attList.Add("color", "0,0,0");
                    attList.Add("popup", "0");

                    element = new XmlFileManager.StarXmlElement("event", attList);
                }

                // Both branches end here, so the found or newly built element is passed to
                // SetElement under the events parent.
                _XmlManager.SetElement(SysConstant.Path.ClientFile, "events", element);
            }

            // Raised once, after every row has been written.
            SysVariable.SystemEventDisplayChange = true;
        }

        /// <summary>
        /// 셀변경 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEventMonitoring_CellChange(object sender, CellEventArgs e)
        {
            this.IsChanged = true;
        }

        /// <summary>
        ///  셀 변경 시 처리        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEventMonitoring_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        #endregion

        #region "Disposed"

        /// <summary>
        /// 리소스 해제
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            //Deletage 제거
            SysEnv.Application.ToolTipDelayTimeChanged -= this.Application_ToolTipDelayTimeChanged;
            // The handler was removed above whether or not disposing is true, so the
            // application-wide event stops calling this form once it is disposed.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSelectRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnSelectAll = new Infragistics.Win.Misc.UltraButton();
            this.btnReload = new Infragistics.Win.Misc.UltraButton();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridEventMonitoring = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventMonitoring)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelectRemove
            // 
            this.btnSelectRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectRemove.Location = new System.Drawing.Point(446, 495);
            this.btnSelectRemove.Name = "btnSelectRemove";
            this.btnSelectRemove.Size = new System.Drawing.Size(94, 24);
            this.btnSelectRemove.TabIndex = 4;
            this.btnSelectRemove.Text = "전체해제";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectAll.Location = new System.Drawing.Point(344, 495);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(94, 24);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "전체선택";
            // 
            // btnReload
            // 
            this.btnReload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReload.Location = new System.Drawing.Point(242, 495);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(94, 24);
            this.btnReload.TabIndex = 5;
            this.btnReload.Text = "Reload";
            // 
            // ttlTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 6);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 0);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(537, 28);
            this.ttlTitle.TabIndex = 100;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridEventMonitoring, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectRemove, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnReload, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectAll, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(543, 522);
            this.tableLayoutPanel1.TabIndex = 101;
            // 
            // gridEventMonitoring
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridEventMonitoring, 6);
            this.gridEventMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEventMonitoring.Location = new System.Drawing.Point(3, 31);
            this.gridEventMonitoring.Name = "gridEventMonitoring";
            this.gridEventMonitoring.Size = new System.Drawing.Size(537, 458);
            this.gridEventMonitoring.TabIndex = 101;
            this.gridEventMonitoring.Text = "ultraGrid1";
            // 
            // EventMonitoringUseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EventMonitoringUseForm";
            this.Size = new System.Drawing.Size(543, 522);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEventMonitoring)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Static, so every instance of this page shares one XmlFileManager.
        /// </summary>
        private static XmlFileManager _XmlManager = new XmlFileManager();
    }
}
