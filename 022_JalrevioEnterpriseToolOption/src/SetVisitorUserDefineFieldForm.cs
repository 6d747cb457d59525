/*
 * Lets the user edit the visitor user-defined fields read from V_OPT_USERFIELD in a grid, and
 * writes modified rows back in one OleDb transaction. The main constructor creates the tooltip
 * manager and handlers, then calls InitializeForFirst. CellChange marks the page as changed and,
 * for the type column, switches the FieldValue editor between multiline, date, check box and
 * default. Apply commits grid edits, sends only modified rows to the nested DAL, accepts them on
 * success and shows a message. The DAL reads grid columns by position, so the select's column
 * order and the update's parameter order must stay in step.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions.Control;

#endregion

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// 사용자정의 항목추가
    /// </summary>
    public partial class SetVisitorUserDefineFieldForm : BaseSettingForm
    {
        #region private Variables

        /// <summary>
        /// UpdateVisitorUserDefineField reads rows by index in this column order: 0 FieldNo, 1
        /// IsUse, 2 CmbFieldType, 3 FieldValue, 4 FieldLabel. FieldType is aliased to CmbFieldType,
        /// the key the grid code uses.
        /// </summary>
        private const string _selAllPlanList =
            @" SELECT FieldNo, IsUse, FieldType AS CmbFieldType, FieldValue, FieldLabel 
                                                  FROM V_OPT_USERFIELD
                                                  ORDER BY FieldNo ";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridField;
        public bool _changeFlag;
        public System.Windows.Forms.Label lblUserField;

        private VisitorUserDefineFieldDM udfDM = new VisitorUserDefineFieldDM();

        #endregion

        #region 초기화

        /// <summary>
        /// 사용자정의 항목추가
        /// </summary>
        public SetVisitorUserDefineFieldForm()
        {
            // The font is set before InitializeComponent, whose AutoScaleMode is Font, so the
            // designer layout is scaled against the application font.
            this.Font = SysEnv.Application.Font;        
            InitializeComponent();

            _tooltipMgr = new UltraToolTipManager(components);
            // The setting is multiplied into milliseconds; for example, 3 gives 3000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;

            //Application Delay TIme Change Event
            SysEnv.Application.ToolTipDelayTimeChanged += Application_ToolTipDelayTimeChanged;

            gridField.CellChange += this.gridField_CellChange;

            this.gridField.KeyDown += this.gridField_KeyDown;
            this.InitializeForFirst();
        }

        /// <summary>
        /// Uses the same Delete guard as the event monitoring page: outside edit mode Delete is
        /// swallowed, so rows cannot be removed from the keyboard.
        /// </summary>
        private void gridField_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Builds only the controls. It creates no tooltip manager, subscribes to no events, loads
        /// no data and does not read bCk.
        /// </summary>
        public SetVisitorUserDefineFieldForm(bool bCk)
        {
            InitializeComponent();
        }

        #endregion

        #region 초기화

        /// <summary>
        /// 항목 디스플레이
        /// </summary>
        private void FillFieldGrid()
        {
            // The rows are bound first, and the loop then sets each row's FieldValue editor from
            // its stored FieldType code.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(
                this.gridField, 
                SysVariable.QueryHelper.FillDataTable(_selAllPlanList, null)
                );

            foreach (UltraGridRow row in this.gridField.Rows)
            {
                // Type 3 turns on CellMultiLine, which is a column property, so one type-3 row
                // makes FieldValue multiline for every row.
                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 3)
                {
                    row.Cells["FieldValue"].Column.CellMultiLine = DefaultableBoolean.True;
                }

                // Types 4 and 2 change only this row's cell, to a date editor and a check box
                // respectively; other codes keep the default editor.
                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 4)
                {
                    row.Cells["FieldValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
                }

                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 2)
                {
                    row.Cells["FieldValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                }
            }
        }

        #endregion

        #region Event처리
        /// <summary>
        /// Tool Tip Delay Time 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        /// <summary>
        /// 그리드셀변경시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridField_CellChange(object sender, CellEventArgs e)
        {
            // Any cell edit marks the page as changed, before the type column is checked.
            this.IsChanged = true;

            // Only the type column drives the editor. SelectedItemIndex is the position picked in
            // that column's value list, not the stored code.
            if (e.Cell.Column.Key.Equals("CmbFieldType"))
            {
                // Index 2 here pairs with stored code 3 in FillFieldGrid, index 3 with code 4 and
                // index 1 with code 2. Multiline is again set on the whole FieldValue column, so
                // choosing any other type turns it off for all rows.
                if (e.Cell.Column.ValueList.SelectedItemIndex == 2)
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Column.CellMultiLine
                        = DefaultableBoolean.True;
                }
                else
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Column.CellMultiLine
                        = DefaultableBoolean.False;
                }

                if (e.Cell.Column.ValueList.SelectedItemIndex == 3)
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style
                        = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
                }
                else if (e.Cell.Column.ValueList.SelectedItemIndex == 1)
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style
                        = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                }
                else
                {
                    // Any other index resets this row's cell to the default editor, undoing an
                    // earlier DateTime or CheckBox choice.
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style
                        = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                }
            }
        }

        #endregion

        #region Apply
        /// <summary>
        /// 변경된 항목 저장
        /// </summary>
        public override void Apply()
        {
            //Config에 저장
            this.gridField.UpdateData();

            VisitroUserDefineFieldDAL dal = new VisitroUserDefineFieldDAL();
            bool isSaveSuccess = false;
            // Only modified rows are sent to the database; added or deleted rows are never saved
            // by this page. GetChanges returns null when nothing was modified: nothing to save.
            DataTable changes = ((DataTable)this.gridField.DataSource).GetChanges(DataRowState.Modified);
            // With no modified rows, the DAL is not called and the save counts as successful, so
            // the success message still shows.
            isSaveSuccess = changes == null || dal.Save(changes);

            // 데이터 반영
            if (isSaveSuccess)
            {
                ((DataTable)this.gridField.DataSource).AcceptChanges();
            }


            // AcceptChanges runs only after a successful save, so after a failed save the edits
            // stay marked as modified and are sent again by the next Apply.
            StarMessage message;
            if (isSaveSuccess)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Info_OptionUserField_Succeed");
                StarMessageBox.Show(message);
            }
            else
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Err_OptionUserField_Failed");
                StarMessageBox.Show(message);
            }
        }
        #endregion

        #region Localize

        /// <summary>
        /// 다국어처리
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            //FormHeader
            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_UserDefineField");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridField);

            _tooltipMgr.SetUltraToolTip(
                this.gridField, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_gridFieldVisitor"));
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 리소스 해제
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The application-wide handler is removed only when disposing is true.
                SysEnv.Application.ToolTipDelayTimeChanged -= Application_ToolTipDelayTimeChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.gridField = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridField)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridField, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.TabIndex = 105;
            // 
            // ttlTitle
            // 
            this.ttlTitle.BackColor = System.Drawing.Color.Transparent;
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(519, 28);
            this.ttlTitle.TabIndex = 104;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // gridField
            // 
            this.gridField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridField.Location = new System.Drawing.Point(3, 35);
            this.gridField.Name = "gridField";
            this.gridField.Size = new System.Drawing.Size(519, 435);
            this.gridField.TabIndex = 47;
            // 
            // SetVisitorUserDefineFieldForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetVisitorUserDefineFieldForm";
            this.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridField)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region VisitorUserDefineFieldDM

        /// <summary>
        /// Describes fields through four parallel arrays indexed by position. The sized constructor
        /// allocates all four with the same length, while the default one leaves them null.
        /// </summary>
        private class VisitorUserDefineFieldDM
        {
            /// <summary>
            /// Member
            /// </summary>
            private int[] _sequence;

            private string[] _controltype;
            private string[] _controlvalue;
            private string[] _labelName;
            private bool _changeFlag;

            /// <summary>
            /// Default Constructor
            /// </summary>
            public VisitorUserDefineFieldDM()
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="capacity"></param>
            public VisitorUserDefineFieldDM(int capacity)
            {
                _sequence = new int[capacity];
                _controltype = new string[capacity];
                _controlvalue = new string[capacity];
                _labelName = new string[capacity];
            }

            /// <summary>
            /// 시퀀스
            /// </summary>
            public int[] Sequence
            {
                get { return _sequence; }
                set { _sequence = value; }
            }

            /// <summary>
            /// 컨트롤타입
            /// </summary>
            public string[] ControlType
            {
                get { return _controltype; }
                set { _controltype = value; }
            }

            /// <summary>
            /// 컨트롤밸류
            /// </summary>
            public string[] ControlValue
            {
                get { return _controlvalue; }
                set { _controlvalue = value; }
            }

            /// <summary>
            /// 라벨이름
            /// </summary>
            public string[] LabelName
            {
                get { return _labelName; }
                set { _labelName = value; }
            }
        }

        #endregion

        #region VisitroUserDefineFieldDAL

        /// <summary>
        /// Writes user field rows back to V_OPT_USERFIELD. Its only public entry, Save, reports the
        /// outcome as a bool instead of throwing.
        /// </summary>
        private class VisitroUserDefineFieldDAL
        {
            #region 사용자필드 갱신

            /// <summary>
            /// 사용자필드 갱신
            /// </summary>
            private const string _updUserDefineField =
                @"UPDATE V_OPT_USERFIELD SET IsUse = ?, FieldType = ?, FieldValue = ?, FieldLabel = ? WHERE FieldNo = ? ";

            /// <summary>
            /// 저장
            /// </summary>
            /// <param name="dt"></param>
            /// <returns></returns>
            public bool Save(DataTable dt)
            {
                // Declared outside the try so the catch and finally can reach them; either may
                // still be null if the connection failed to open.
                OleDbConnection conn = null;
                OleDbTransaction tran = null;
                bool isSuccess = false;

                try
                {
                    conn = new OleDbConnection(SysEnv.Database.ConnectString);
                    conn.Open();

                    // One transaction covers every row, so either all updates are committed or
                    // none are.
                    tran = conn.BeginTransaction();

                    //사용자 정의 필드 갱신
                    this.UpdateVisitorUserDefineField(tran, dt);

                    tran.Commit();

                    isSuccess = true;
                }
                catch
                {
                    // Rollback is attempted only while the transaction still has a connection.
                    // After Commit or Rollback an OleDbTransaction's Connection is null, so a
                    // finished transaction is not rolled back.
                    if (tran != null && tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    isSuccess = false;
                }
                finally
                {
                    // Both cleanups run on success and on failure, with the transaction disposed
                    // before its connection.
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                    if (conn != null)
                    {
                        conn.Dispose();
                    }
                }

                return isSuccess;
            }

            /// <summary>
            /// 사용자 정의 필드 갱신
            /// </summary>
            /// <param name="tran"></param>
            /// <param name="dt"></param>
            private void UpdateVisitorUserDefineField(OleDbTransaction tran, DataTable dt)
            {
                // One parameter list is built once and reused for every row. OleDb binds ?
                // placeholders by position, so the Add order must match the UPDATE: the four SET
                // values, then FieldNo for WHERE.
                OleDbParamList paramList = new OleDbParamList();

                paramList.Add(new OleDbParameter("p_IsUse", OleDbType.Boolean));
                paramList.Add(new OleDbParameter("p_FieldType", OleDbType.TinyInt));
                paramList.Add(new OleDbParameter("p_FieldValue", OleDbType.VarWChar));
                paramList.Add(new OleDbParameter("p_FieldLabel", OleDbType.VarWChar));
                paramList.Add(new OleDbParameter("p_FieldNo", OleDbType.TinyInt));

                foreach (DataRow row in dt.Rows)
                {
                    // Row columns are mapped by index from the select query. For example, a row
                    // (5, true, 3, "text", "Label") sets IsUse true, FieldType 3, FieldValue
                    // "text" and FieldLabel "Label" where FieldNo is 5.
                    paramList[0].Value = row[1];
                    paramList[1].Value = row[2];
                    paramList[2].Value = row[3];
                    paramList[3].Value = row[4];
                    paramList[4].Value = row[0];

                    // Each row runs as its own UPDATE inside the shared transaction. An exception
                    // on any row ends the loop, and Save then rolls back the rows already updated.
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _updUserDefineField, paramList);
                }
            }

            #endregion
        }

        #endregion
    }
}
