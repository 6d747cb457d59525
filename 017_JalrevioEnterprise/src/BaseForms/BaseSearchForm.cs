/*
 * Hosts a search-result grid for a menu screen and turns the grid's row check boxes into toolbar
 * state and task-form launches. On load it reads the tools the menu grants and keeps the
 * selection-dependent ones in a list. Each change to the SELECT column, a Space key press, or a
 * click on the select-all or clear-all button updates a shared list of checked rows.
 * SetToolActivateWithSelect then enables or disables those tools. Toolbar commands arrive through
 * OnDoAction, which either raises a subscriber's event through ActionExcutor or copies the checked
 * rows into a fresh table and reopens the task form described by TaskMenuExecutionData, which must
 * be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.Launcher;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// Derived screens reach the grid, the search page and the tooltip manager through the
    /// protected fields, and they receive toolbar commands by subscribing to the Data* events.
    /// </summary>
    public class BaseSearchForm : UserControl, IActableControl, ILocalizable
    {
        /// <summary>
        /// Execution data for the task form opened by New, Modify and double-click. Its MenuId also
        /// picks the tools read in OnLoad, so it must be set before the control loads.
        /// </summary>
        private MenuExecutionData _taskMenuExecutionData = null;
        private string _menuId = null;
        private IButtonControl _acceptButton;

        public event ActionHandler DataRefresh;
        public event ActionHandlerHavingResult DataDelete;
        public event ActionHandlerHavingResult DataSend;
        public event ActionHandlerHavingResult DataBatchSend;
        public event ActionHandlerHavingResult DataReceive;
        public event ActionHandlerHavingResult DataBatchReceive;

        /// <summary>
        /// Rows whose SELECT box is checked. Select and a new grid layout rebuild it from empty;
        /// other paths add or remove one row at a time.
        /// </summary>
        private List<UltraGridRow> _selectedRows = new List<UltraGridRow>();
        /// <summary>
        /// Tool ids whose enabled state follows the selection. It is filled once in OnLoad.
        /// </summary>
        private List<string> _usableTool = new List<string>();

        protected UltraTabSharedControlsPage pnlSearch;
        protected UltraTabStripControl tabctrlBase;
        protected UltraToolTipManager _tooltipMgr;
        private TableLayoutPanel tableLayoutPanel1;
        protected UltraGrid gridSearch;
        private UltraButton btnAllSelect;
        private UltraButton btnAllCancel;


        public BaseSearchForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // 전체선택버튼 표시
            btnAllSelect.Visible = true;
            btnAllCancel.Visible = true;
            // Row 1 of the layout holds the two buttons, and 31 pixels matches the designer's
            // absolute height for that row.
            tableLayoutPanel1.RowStyles[1].Height = 31;

            // 전체선택버튼 이벤트 처리
            btnAllSelect.Click += new EventHandler(btnAllSelect_Click);
            btnAllCancel.Click += new EventHandler(btnAllCancel_Click);

            // TopLevelControl must already be set when the control loads, because its colour is
            // copied here.
            this.BackColor = this.TopLevelControl.BackColor;

            // The setting is in seconds and AutoPopDelay is in milliseconds, so a setting of 5
            // gives 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);
            // base.OnLoad at the end of this method raises Load, so this handler, added before it,
            // runs during the same load and localizes the buttons.
            Load += new EventHandler(BaseSearchForm_Load);
            gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(this.OnGridDoubleClickRow);
            gridSearch.CellChange += new CellEventHandler(this.OnGridCellChange);
            gridSearch.KeyDown += new KeyEventHandler(gridSearch_KeyDown);
            gridSearch.AfterPerformAction += new AfterUltraGridPerformActionEventHandler(gridSearch_AfterPerformAction);
            gridSearch.InitializeLayout += new InitializeLayoutEventHandler(gridSearch_InitializeLayout);

            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            //Delete, Save, Send, Receive, BatchSend, BatchReceive 비활성화
            MainFrame.EnableTool(true, new String[] { "Tool_Refresh", "Tool_New" });
            MainFrame.EnableTool(false, new String[] { "Tool_Modify", "Tool_Delete", "Tool_Send", "Tool_BatchSend", "Tool_Receive", "Tool_BatchReceive" });

            // 사용 가능한 Tool Setting
            foreach(DataRow row in BaseChildAuthActionForm.BaseChildAuthActionDAL.GetTools(TaskMenuExecutionData.MenuId).Rows)
            {
                if (!row[0].ToString().Equals("Tool_New"))
                {
                    if (row[0].ToString().Equals("Tool_Save"))
                    {
                        _usableTool.Add("Tool_Modify");
                    }
                    else if (row[0].ToString().Equals("Tool_BatchSend"))
                    {
                        MainFrame.EnableTool(true, new String[] { "Tool_BatchSend" });
                    }
                    else if (row[0].ToString().Equals("Tool_BatchReceive"))
                    {
                        MainFrame.EnableTool(true, new String[] { "Tool_BatchReceive" });
                    }
                    else
                    {
                        _usableTool.Add(row[0].ToString());
                    }
                }
            }

            base.OnLoad(e);
        }

        #region Events

        private void BaseSearchForm_Load(object sender, EventArgs e)
        {
            Localize(SysVariable.Localizer);
        }

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        /// <summary>
        /// Maps a toolbar id to its action and returns whether it succeeded. An id this switch does
        /// not know returns false. A known id whose event has no subscriber returns true without
        /// doing anything.
        /// </summary>
        internal bool OnDoAction(string actionId)
        {
            switch(actionId)
            {
                case "Tool_Refresh": // 조회
                    if(DataRefresh != null)
                    {
                        // Refresh is the only event raised without MenuId; the ActionExcutor
                        // result is returned as is.
                        return ActionExcutor.ExecuteAction(DataRefresh, actionId);
                    }
                    break;
                case "Tool_New": // New
                    CrateTaskForm(null);
                    return true;
                case "Tool_Modify": // Modify
                    // rows is a snapshot taken by ToArray, so emptying the list inside
                    // SendDataToTaskForm and again below does not affect what is sent.
                    SendDataToTaskForm(_selectedRows.ToArray());
                    _selectedRows.Clear();
                    return true;
                case "Tool_Delete": // Delete
                    if (DataDelete != null)
                    {
                        // After a successful delete the checked rows are gone, so the list is
                        // cleared and the selection-dependent tools are recomputed, which turns
                        // them off.
                        bool returnValue = ActionExcutor.ExecuteAction(DataDelete, actionId, MenuId);
                        if (returnValue)
                        {
                            _selectedRows.Clear();
                            SetToolActivateWithSelect();
                        }

                        return returnValue;
                    }
                    
                    return true;
                case "Tool_Send": // 전송
                    if (DataSend != null)
                    {
                        return ActionExcutor.ExecuteAction(DataSend, actionId, MenuId);
                    }

                    return true;
                case "Tool_Receive": // 수신
                    if (DataReceive != null)
                    {
                        return ActionExcutor.ExecuteAction(DataReceive, actionId, MenuId);
                    }

                    return true;
                case "Tool_BatchSend": // 일괄전송
                    if(DataBatchSend != null)
                    {
                        return ActionExcutor.ExecuteAction(DataBatchSend, actionId, MenuId);
                    }

                    return true;
                case "Tool_BatchReceive": // 일괄수신
                    if(DataBatchReceive != null)
                    {
                        return ActionExcutor.ExecuteAction(DataBatchReceive, actionId, MenuId);
                    }

                    return true;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the given rows into a new table shaped like the grid source and opens the task
        /// form with it. selectedData is cast to an UltraGridRow array. With a DataSet source, only
        /// the first table's schema is used.
        /// </summary>
        public virtual void SendDataToTaskForm(object selectedData)
        {
            UltraGridRow[] rows = selectedData as UltraGridRow[];
            DataTable dataTable = null;
            if (gridSearch.DataSource is DataSet)
            {
                // Clone copies the schema without any rows.
                dataTable = (gridSearch.DataSource as DataSet).Tables[0].Clone();
            }
            else if (gridSearch.DataSource is DataTable)
            {
                dataTable = (gridSearch.DataSource as DataTable).Clone();
            }
            else
            {
                throw new Exception("Datasource of grid must be 'DataSet' or 'DataTable'");
            }
            
            // The task form gets only the data columns. Remove throws if the source has no SELECT
            // column.
            dataTable.Columns.Remove("SELECT");

            // [4.3팀 수정][2015-02-26][File modifying and side-effect check] delete.enable, modify.enable option change
            MainFrame.EnableTool(false, new String[] { "Tool_Send" });
            MainFrame.EnableTool(false, new String[] { "Tool_Receive" });
            MainFrame.EnableTool(false, new String[] { "Tool_Delete" });
            MainFrame.EnableTool(false, new String[] { "Tool_Modify" });

            _selectedRows.Clear();
            GetDataFromSearchGridRows(dataTable, rows);

            CrateTaskForm(new object[] { dataTable });
        }

        /// <summary>
        /// Puts the arguments on the shared execution data: null for a new record, or a one-element
        /// array holding the table. It then calls CloseForm before CreateForm with that same data
        /// object.
        /// </summary>
        public void CrateTaskForm(object[] arguments)
        {
            _taskMenuExecutionData.Arguments = arguments;
            MainFrame.CloseForm(_taskMenuExecutionData);
            MainFrame.CreateForm(_taskMenuExecutionData);
        }

        #endregion

        #region IActableControl 멤버

        /// <summary>
        /// 전체선택, 전체취소버튼의 Localizing
        /// </summary>
        /// <param name="localizer"></param>
        public virtual void Localize(ILocalizer localizer)
        {
            // Called from the Load handler with SysVariable.Localizer. An override that still
            // calls this keeps the buttons localized.
            btnAllCancel.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllSelect.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            _tooltipMgr.SetUltraToolTip(btnAllSelect, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllCancel, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
        }

        #endregion

        #region 속성

        public MenuExecutionData TaskMenuExecutionData
        {
            get
            {
                return _taskMenuExecutionData;
            }
            set
            {
                _taskMenuExecutionData = value;
            }
        }

        /// <summary>
        /// Returns a copy, so changes to the array leave the selection alone.
        /// </summary>
        public UltraGridRow[] SelectedRows
        {
            get
            {
                return _selectedRows.ToArray();
            }
        }

        /// <summary>
        /// Returns the live list. A caller that edits it changes what Modify sends, but the toolbar
        /// state only catches up at the next call to SetToolActivateWithSelect.
        /// </summary>
        public List<UltraGridRow> SelectedRowsList
        {
            get 
            {
                return _selectedRows;
            }
        }

        /// <summary>
        /// When set, ProcessCmdKey clicks it when Enter is pressed anywhere in the control.
        /// </summary>
        public IButtonControl AcceptButton
        {
            get
            {
                return _acceptButton;
            }
            set
            {
                _acceptButton = value;
            }
        }

        public string MenuId
        {
            get { return _menuId; }
            // The value is stored after passing through Text.TrimEnd. SetToolActivateWithSelect
            // compares the stored value as an exact string.
            set { _menuId = global::Jalrevio.Functions.Text.TrimEnd(value); }
        }

        /// <summary>
        /// Hidden from the designer. It always reads null and ignores writes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TaskId
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// A live list, so derived screens can read or change which tools follow the selection.
        /// </summary>
        protected List<String> UsableTool
        {
            get
            {
                return _usableTool;
            }
        }
        #endregion

        #region Finalise

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The application events outlive this control, so both handlers added in OnLoad are
            // removed here. A new delegate for the same method and instance matches the one that
            // was added.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region .NET Generated Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabctrlBase = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.pnlSearch = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridSearch = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAllSelect = new Infragistics.Win.Misc.UltraButton();
            this.btnAllCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Controls.Add(this.pnlSearch);
            this.tabctrlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabctrlBase.Location = new System.Drawing.Point(0, 0);
            this.tabctrlBase.Name = "tabctrlBase";
            this.tabctrlBase.SharedControlsPage = this.pnlSearch;
            this.tabctrlBase.Size = new System.Drawing.Size(792, 61);
            this.tabctrlBase.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabctrlBase.TabIndex = 101;
            this.tabctrlBase.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(792, 61);
            // 
            // _tooltipMgr
            // 
            this._tooltipMgr.ContainingControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAllSelect, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAllCancel, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 555);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // gridSearch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridSearch, 3);
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.Location = new System.Drawing.Point(3, 3);
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.Size = new System.Drawing.Size(786, 518);
            this.gridSearch.TabIndex = 103;
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllSelect.Location = new System.Drawing.Point(3, 527);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(144, 25);
            this.btnAllSelect.TabIndex = 104;
            this.btnAllSelect.Text = "btnAllSelect";
            // 
            // btnAllCancel
            // 
            this.btnAllCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllCancel.Location = new System.Drawing.Point(153, 527);
            this.btnAllCancel.Name = "btnAllCancel";
            this.btnAllCancel.Size = new System.Drawing.Size(144, 25);
            this.btnAllCancel.TabIndex = 104;
            this.btnAllCancel.Text = "btnAllCancel";
            // 
            // BaseSearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabctrlBase);
            this.Name = "BaseSearchForm";
            this.Size = new System.Drawing.Size(792, 616);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Opens the task form for one top-band row; rows in child bands are ignored. A
        /// double-click while the row's first cell is active is also ignored.
        /// </summary>
        protected virtual void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // [3.1팀 수정] 2013-10-24 그리드에서 수정버튼이 클릭되었다면 최초의 수정화면에서 중복 호출되므로 추가 수정 화면호출 금지.
            if (e.Row.Band.Index == 0 &&
                e.Row.Cells[0].Activated == false)
            {
                SendDataToTaskForm(new UltraGridRow[] { e.Row });
            }
        }

        /// <summary>
        /// Keeps _selectedRows in step with the SELECT check boxes. It reads the editor's value
        /// because during CellChange the edit is not yet committed to the cell. Toolbar state is
        /// refreshed after any cell edit, not only SELECT edits.
        /// </summary>
        private void OnGridCellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.Equals("SELECT"))
            {
                if (Convert.ToBoolean(e.Cell.EditorResolved.Value))
                {
                    _selectedRows.Add(e.Cell.Row);
                }
                else
                {
                    _selectedRows.Remove(e.Cell.Row);
                }
            }

            SetToolActivateWithSelect();
        }

        /// <summary>
        /// Enables each tool in _usableTool when at least one row is checked and disables it when
        /// none is. Some menus leave certain tools out, so this method never enables them. Send is
        /// left out on Task_RegLoop_3 and Task_MsgMasterCard_3. Receive is left out on
        /// Task_RegLoop_3, Task_RegDevice_3, Task_RegDoor_3, Task_RegReader_3, Task_RegIn_3 and
        /// Task_RegOut_3. On Task_RegDoor_3, Send follows haveToSend instead.
        /// </summary>
        private void SetToolActivateWithSelect()
        {
            bool haveToSend = false;
            if (this.MenuId == "Task_RegDoor_3")
            {
                // haveToSend becomes true as soon as one checked row has child bands. For example,
                // if two rows are checked and only the second has children, Send is still enabled.
                for (int i = 0; i < _selectedRows.Count; i++)
                {
                    if (_selectedRows[i].ChildBands != null)
                    {
                        haveToSend = true;
                        break;
                    }
                }
            }

            // Example: checking one row makes hasSelection true and enables every usable tool not
            // excluded below; unchecking it disables them again.
            bool hasSelection = _selectedRows.Count > 0;
            foreach (string actionId in _usableTool)
            {
                //[4.3팀 수정][2015-03-10][Default defect 수정] 수신 버튼 비활성화
                // 전체 화면 : 선택된 ROW 있으면, 활성화
                if (actionId != "Tool_BatchSend" ||
                    actionId != "Tool_BatchReceive")
                {
                    //업무 등록 - 출입 루프 화면 : 전송 버튼 비활성화
                    //업무 등록 - 출입 루프 화면 : 수신 버튼 비활성화
                    if (!(this.MenuId == "Task_RegLoop_3" &&    // 출입 루프 화면
                        (actionId == "Tool_Send" || actionId == "Tool_Receive")))
                    {
                        //업무 등록 - LCD리더기 화면 : 수신 버튼 비활성화
                        if (!(this.MenuId == "Task_RegDevice_3" &&    // LCD리더기 화면
                            (actionId == "Tool_Receive")))  
                        {
                            //업무 등록 - 출입문 화면 : 수신 버튼 비활성화
                            if (!(this.MenuId == "Task_RegDoor_3" &&    // 출입문 화면
                                (actionId == "Tool_Receive")))
                            {
                                //업무 등록 - 카드판독기 화면 : 수신 버튼 비활성화
                                if (!(this.MenuId == "Task_RegReader_3" &&    // 카드판독기 화면
                                    (actionId == "Tool_Receive")))  
                                {
                                    //업무 등록 - 입실상태 화면 : 수신 버튼 비활성화
                                    if (!(this.MenuId == "Task_RegIn_3" &&    // 입실상태 화면
                                        (actionId == "Tool_Receive")))  
                                    {
                                        //업무 등록 - 출실상태 화면 : 수신 버튼 비활성화
                                        if (!(this.MenuId == "Task_RegOut_3" &&    // 출실상태 화면
                                            (actionId == "Tool_Receive")))  
                                        {
                                            // 시스템 간 대화 - 작업 카드 화면 : 전송 버튼 비활성화
                                            if (!(this.MenuId == "Task_MsgMasterCard_3" &&    // 작업카드 화면
                                                (actionId == "Tool_Send")))
                                            {
                                                //업무등록 - 출입문 화면 : 전송부분 Reader가 체크되있으면 활성화
                                                if (this.MenuId == "Task_RegDoor_3" &&    // 출입문 화면
                                                    (actionId == "Tool_Send"))
                                                {
                                                    MainFrame.EnableTool(haveToSend, new String[] { actionId });
                                                }
                                                else
                                                {
                                                    MainFrame.EnableTool(hasSelection, new String[] { actionId });
                                                }
                                            }
                                        }
                                    }   
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one DataRow per grid row, taking cell i+1 for column i because cell 0 is the
        /// SELECT column removed from the clone. Example: grid cells SELECT, ID and NAME map to
        /// table columns ID and NAME from cells 1 and 2. This needs the grid's cell order to match
        /// the table's column order once SELECT is removed.
        /// </summary>
        public void GetDataFromSearchGridRows(DataTable dataTable, UltraGridRow[] rowArray)
        {
            // One array is reused for every row, and its length equals the table's column count.
            object[] itemArray = new object[dataTable.Columns.Count];
            foreach (UltraGridRow row in rowArray)
            {
                for (int i = 0; i < itemArray.Length; i++)
                {
                    itemArray[i] = row.Cells[i + 1].Value;
                }

                dataTable.Rows.Add(itemArray);
            }
        }

        /// <summary>
        /// Space toggles the first cell, which is taken as the check box, on every selected row and
        /// updates _selectedRows to match. Toolbar state is recomputed after any key.
        /// </summary>
        void gridSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // DELETE키로 행 삭제 금지
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            //[3.1팀 추가] 2013-11-13 : Space Bar로 선택 가능하게 추가
            if (e.KeyCode == Keys.Space)
            {
                foreach (UltraGridRow row in this.gridSearch.Selected.Rows)
                {
                    // [4.4팀 수정][2015-06-12] 공통 : 조회 결과 화면 : Shift + ↓ 또는 Shift + ↑ 로 멀티선택후 Space 키 누르면 마지막 행 선택으로 변경
                    row.Cells[0].Value = !Convert.ToBoolean(row.Cells[0].Value);

                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        _selectedRows.Add(row);
                    }
                    else
                    {
                        _selectedRows.Remove(row);
                    }
                }
            }
            SetToolActivateWithSelect();
        }

        void gridSearch_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            // After a grid action such as keyboard navigation, the active row is added to the
            // selection if it is missing, so a following Space press toggles it too.
            if (this.gridSearch.Selected.Rows.IndexOf(gridSearch.ActiveRow) < 0)
            {
                gridSearch.Selected.Rows.Add(gridSearch.ActiveRow);
            }
        }

        void gridSearch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A new layout means new row objects, so stale references are dropped and the
            // selection-dependent tools are turned off.
            _selectedRows.Clear();
            SetToolActivateWithSelect();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-runs the refresh handler with a null argument so the results follow the new
                // company. The delegate is copied to a local first so the null check and the call
                // use the same instance. Any exception is discarded so it does not reach the code
                // raising CompanyChanged.
                ActionHandler handler = this.DataRefresh;
                if(handler != null)
                {
                    handler(null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// AcceptButton 사용을 위한 키메세지 정의
        ///  - OnApplyingHotKey
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam 13 is the Enter key code. The message still goes on to base processing, so
            // other handlers also see it.
            if (msg.WParam.ToInt32() == 13 &&
                _acceptButton != null)
            {
                //window에서 키 이벤트를 리턴하지 않아서, 처리함
                _acceptButton.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnAllCancel_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid, and the same holds for select-all.
            if(this.gridSearch.Rows.Count > 0)
            {
                Select(false);
            }
        }

        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            if(this.gridSearch.Rows.Count > 0)
            {
                Select(true);
            }
        }

        /// <summary>
        /// Adds every top-band row, whether or not it has a SELECT cell.
        /// </summary>
        private void AllSelectedRow()
        {
            for (int i = 0; i < this.gridSearch.Rows.Count; i++)
            {
                _selectedRows.Add(this.gridSearch.Rows[i]);
            }
        }

        /// <summary>
        /// Walks each row and, through its first child band only, every nested row below it, adding
        /// each row that has a SELECT cell.
        /// </summary>
        private void AllSelectedRow(RowsCollection rowCollection)
        {
            foreach (UltraGridRow row in rowCollection)
            {

                if (row.Cells.Exists("SELECT"))
                {
                    _selectedRows.Add(row);
                }

                if (row.ChildBands != null)
                {
                    AllSelectedRow(row.ChildBands[0].Rows);
                }
            }
        }

        /// <summary>
        /// Sets SELECT to the given value in the underlying data, then rebuilds _selectedRows: it
        /// stays empty when clearing and is filled from the grid rows when selecting. For a
        /// DataSet, every table with a SELECT column is updated. If band 1 also has SELECT, checked
        /// rows are gathered from every band level; otherwise only from the top band. A source of
        /// any other type is cast to DataTable. Example: a DataTable of 3 rows with select true
        /// leaves 3 rows in the list.
        /// </summary>
        private void Select(bool select)
        {
            _selectedRows.Clear();
            // Compares the runtime type name, so only an object whose type is exactly DataSet
            // takes this branch.
            if (this.gridSearch.DataSource.GetType().Name == "DataSet")
            {
                DataSet ds = (DataSet)this.gridSearch.DataSource;
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    if (ds.Tables[i].Columns.Contains("SELECT"))
                    {
                        for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                        {
                            ds.Tables[i].Rows[j]["SELECT"] = select;
                        }
                    }
                }

                if (select)
                {
                    if (this.gridSearch.DisplayLayout.Bands.Count > 1 &&
                        this.gridSearch.DisplayLayout.Bands[1].Columns.Exists("SELECT"))
                    {
                        AllSelectedRow(this.gridSearch.Rows);
                    }
                    else
                    {
                        AllSelectedRow();
                    }
                }
            }
            else
            {
                DataTable dt = (DataTable)this.gridSearch.DataSource;
                if (dt.Columns.Contains("SELECT"))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["SELECT"] = select;
                    }
                }

                if (select)
                {
                    AllSelectedRow();
                }
            }

            // Redraws the grid after the change to the data, then recomputes the tools for the new
            // selection.
            this.gridSearch.Refresh();
            SetToolActivateWithSelect();
        }
    }
}
