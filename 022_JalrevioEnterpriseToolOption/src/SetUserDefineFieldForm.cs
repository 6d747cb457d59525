/*
 * Shows the rows of AC_OPT_USERFIELD in an editable grid and writes edited rows back with one
 * UPDATE per row inside a single transaction. The parameterless constructor builds the grid
 * schema, fills the field-type dropdown from the common list "UDF", applies layout and
 * editability, and then loads the data. Cell edits mark the page as changed and restyle a row's
 * FieldValue cell to match the chosen type. Apply pushes pending edits into the bound table, saves
 * the modified rows through the nested DAL, accepts the changes on success and shows a localized
 * result message. The nested manager and control classes build label/editor pairs and stack them
 * vertically on a parent control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace Jalrevio.Enterprise.Tool.Option
{
    public partial class SetUserDefineFieldForm : BaseSettingForm
    {
        /// <summary>
        /// FieldType is aliased to CmbFieldType so it binds to the dropdown column, and the column
        /// order matches both the DataTable schema built in InitializeForFirst and the index order
        /// read in UpdateUserDefineField.
        /// </summary>
        private const string _selAllPlanList =
@"
SELECT FieldNo, IsUse, FieldType AS CmbFieldType, FieldValue, FieldLabel 
FROM AC_OPT_USERFIELD
ORDER BY FieldNo
";

        public bool _changeFlag;

        public Label lblUserField;
        private UserDefinedControlManager _userDefinedControlManager;
        private UserDefineFieldDM udfDM = new UserDefineFieldDM(); //UserDefine Field의 설정값을 저장할 객체 선언
        private int cnt;

        /// <summary>
        /// &lt;para&gt;Description  : 폼을 구성하고 있는 하위의 컨트롤들을 제거한다.&lt;/para&gt;
        /// &lt;para&gt;Argument     : bool disposing.&lt;/para&gt;
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Detaches the handler the parameterless constructor attached, so the application
            // object no longer calls into the form after disposal; removing a handler that was
            // never attached, as with the bool constructor, does nothing.
            SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(this.Application_ToolTipDelayTimeChanged);
            base.Dispose(disposing);
        }

        #region  생성자

        /// <summary>
        /// &lt;para&gt;Description            : UserDefineField 설정창을 실행하는 설정화면 생성자&lt;/para&gt;
        /// &lt;para&gt;Reference...&lt;/para&gt;
        /// &lt;see cref="SetUserDefineFieldForm SetUserDefineFieldForm(bool)"/&gt;
        /// </summary>
        public SetUserDefineFieldForm()
        {
            base.Font = SysEnv.Application.Font;
            //폼 초기화
            InitializeComponent();
            // The manager is created inside components, so Dispose releases it; AutoPopDelay is in
            // milliseconds while the setting is in seconds, so a setting of 5 gives 5000.
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(this.Application_ToolTipDelayTimeChanged);
            this.gridField.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridField_CellChange);
            this.gridField.KeyDown += new KeyEventHandler(grid_KeyDown);
            // This must come after InitializeComponent because it configures gridField, which the
            // designer code creates.
            InitializeForFirst();
        }

        /// <summary>
        /// When no cell is being edited, Delete is marked handled so the grid does not act on it;
        /// inside an edit, Delete still reaches the cell text.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;

            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
                return;

            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// &lt;para&gt;Description            : UserDefineField 설정창을 실행하는 생성자&lt;/para&gt;
        /// &lt;para&gt;Reference...&lt;/para&gt;
        /// &lt;param name="bCk"&gt;&lt;/param&gt;
        /// &lt;see cref="SetUserDefineFieldForm()"/&gt;
        /// </summary>
        public SetUserDefineFieldForm(bool bCk)
        {
            // Builds only the designer controls: there is no tooltip manager, no event wiring and
            // no data load, and the argument is not read.
            InitializeComponent();
        }

        #endregion

        # region 초기화

        /// <summary>
        /// &lt;para&gt;Description  : 실제 설정 창을 구성한다.&lt;/para&gt;
        /// </summary>
        private void InitializeForFirst()
        {
            #region Style Setup Default Column

            UltraGrid fieldGrid = this.gridField;

            //Create the fieldGrid Datasource.
            DataTable dt = new DataTable();
            // This order sets the column indexes 0 to 4 that the editability call and the band Tag
            // below rely on.
            dt.Columns.Add("FieldNo", typeof(int));
            dt.Columns.Add("IsUse", typeof(bool));
            dt.Columns.Add("CmbFieldType", typeof(int));
            dt.Columns.Add("FieldValue", typeof(string));
            dt.Columns.Add("FieldLabel", typeof(string));

            //Set Datasource to the fieldGrid
            fieldGrid.DataSource = dt;

            UltraGridBand band = fieldGrid.DisplayLayout.Bands[0];
            // The localization keys line up one-to-one with the five columns, in column order.
            band.Tag = new string[] { "Cmn_Num", "Cmn_IsUse", "Cmn_FieldType", "Cmn_FieldValue", "Cmn_LabelName" };

            ValueListsCollection vlc;
            vlc = fieldGrid.DisplayLayout.ValueLists;
            // Starts from an empty collection, so the type list added next is the only value list
            // on the grid.
            vlc.Clear();

            ValueList vl;
            vl = vlc.Add("CmbFieldType");

            DataTable fieldLocation;
            // Column 0 of each common-list row becomes the stored data value and column 1 becomes
            // the displayed text, both trimmed.
            fieldLocation = new DeviceProtocol().GetCommonList("UDF", 0);
            for (int i = 0; i <= fieldLocation.Rows.Count - 1; i++)
            {
                vl.ValueListItems.Add(fieldLocation.Rows[i][0].ToString().Trim(), fieldLocation.Rows[i][1].ToString().Trim());
            }
            // DropDownList restricts the cell to entries of the value list, so free text cannot be
            // typed as a type.
            fieldGrid.DisplayLayout.Bands[0].Columns["CmbFieldType"].Style = ColumnStyle.DropDownList;
            fieldGrid.DisplayLayout.Bands[0].Columns["CmbFieldType"].ValueList = vlc["CmbFieldType"];

            ColumnsCollection columns;
            columns = fieldGrid.DisplayLayout.Bands[0].Columns;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridField);
            // The first 0 is the band index; column indexes 1 to 4 cover every column except FieldNo.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, fieldGrid, 0, 1, 2, 3, 4);

            // FieldValue stays bound and is restyled per row, but it is not shown.
            columns["FieldValue"].Hidden = true;
            #endregion

            // Data is loaded last, so the column styles and value list are already in place when
            // rows appear.
            FillFieldGrid();
        }

        /// <summary>
        /// &lt;para&gt;Description        : UserDefine Field list&lt;/para&gt;
        /// &lt;para&gt;Argument           : null&lt;/para&gt;
        /// &lt;para&gt;Return Value       : UserDefine Field 리스트를 조회해 gridField에 binding한다.&lt;/para&gt;
        /// </summary>
        private void FillFieldGrid()
        {
            // 개편하여 그리드에 데이터를 보이도록 한다.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridField, SysVariable.QueryHelper.FillDataTable(_selAllPlanList));

            // Maps stored type codes to cell styles: 3 turns on multiline, 4 gives a date editor
            // and 2 a check box. Multiline is set on the column, so a single type-3 row makes
            // every FieldValue cell multiline. A DBNull FieldType makes Convert.ToInt16 throw.
            foreach (UltraGridRow row in gridField.Rows)
            {
                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 3)
                {
                    row.Cells["FieldValue"].Column.CellMultiLine = DefaultableBoolean.True;
                }
                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 4)
                {
                    row.Cells["FieldValue"].Style = ColumnStyle.DateTime;
                }
                if (Convert.ToInt16(row.Cells["CmbFieldType"].Value) == 2)
                {
                    row.Cells["FieldValue"].Style = ColumnStyle.CheckBox;
                }
            }
        }
        #endregion

        #region 이벤트 처리

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // Converts the changed delay from seconds to milliseconds, as the constructor does.
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }
        private void gridField_CellChange(object sender, CellEventArgs e)
        {
            // Any edit in any column marks the page as changed; only a change of the type column
            // also restyles the row.
            IsChanged = true;
            if (e.Cell.Column.Key.Equals("CmbFieldType"))
            {
                // SelectedItemIndex is the position in the shared type list, compared with the
                // enum values. For example, picking the item at index 2 turns on multiline for the
                // whole FieldValue column and resets that row's cell style to Default, while index
                // 3 switches on multiline off and sets the date style.
                if (e.Cell.Column.ValueList.SelectedItemIndex == (int)UserDefinedControlType.CheckBox)
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Column.CellMultiLine = DefaultableBoolean.True;
                }
                else
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Column.CellMultiLine = DefaultableBoolean.False;
                }
                if (e.Cell.Column.ValueList.SelectedItemIndex == (int)UserDefinedControlType.DateTime)
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style = ColumnStyle.DateTime;
                }
                else if (e.Cell.Column.ValueList.SelectedItemIndex == 1)
                {
                    // Item 1 is type code 2, the check box, as in FillFieldGrid.
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style = ColumnStyle.CheckBox;
                }
                else
                {
                    this.gridField.Rows[e.Cell.Row.Index].Cells["FieldValue"].Style = ColumnStyle.Default;
                }
            }
        }
        #endregion

        #region 그리드 설정 및 저장

        /// <summary>
        /// &lt;para&gt;Description        : 그리드에서 변경된 UserDefine Field 설정 값을 저장하고 결과를 알린다.&lt;/para&gt;
        /// </summary>
        public override void Apply()
        {
            // Commits the cell still being edited into the DataTable; without this, the last edit
            // would not count as a modified row.
            gridField.UpdateData();
            // Only modified rows are sent; added or deleted rows would be ignored. GetChanges
            // returns null when nothing was modified: nothing to save.
            DataTable changes = ((DataTable)gridField.DataSource).GetChanges(DataRowState.Modified);
            // With no modified rows, Save is skipped and the result is still reported as success.
            bool isSaveSuccess = changes == null || new UserDefineFieldDAL().Save(changes);
            // AcceptChanges resets row states so the next Apply does not send the same rows again;
            // after a failure the rows stay Modified, so another Apply retries them.
            if (isSaveSuccess) ((DataTable)gridField.DataSource).AcceptChanges();

            if (isSaveSuccess)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_OptionUserField_Succeed");
                StarMessageBox.Show(message);
            }
            else
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Err_OptionUserField_Failed");
                StarMessageBox.Show(message);
            }
        }
        #endregion

        #region UserDefinedControlType 클래스

        /// <summary>
        /// Keeps label/editor pairs in insertion order and puts both controls of each pair on the
        /// parent control, stacked top to bottom with an 8-pixel gap.
        /// </summary>
        private class UserDefinedControlManager : List<UserDefinedControl>
        {
            private Control _parentControl;

            public UserDefinedControlManager(Control parentControl)
            {
                this._parentControl = parentControl;
            }

            public void Add(UserDefinedControl item)
            {
                // Once 99 items are present, a warning is shown and the item is not added, so the
                // list holds at most 99.
                int a = Count;
                if (a > 98)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Ctrl_Over");
                    StarMessageBox.Show(message);
                    return;
                }

                if (Count == 0)
                {
                    SetUserDefineFieldForm setUserDefineFieldForm = new SetUserDefineFieldForm(true);
                    item.Font = SysEnv.Application.Font;
                }
                else
                {
                    // Each new item starts 8 pixels below the previous editor; for example, a
                    // previous TextArea at Top 0 with height 49 puts the new item at Top 57. The
                    // first item keeps Top 0.
                    item.Top = this[Count - 1].Top + this[Count - 1].Height + 8;
                    item.Bottom = this[Count - 1].Bottom + this[Count - 1].Height + 8;
                    item.Font = SysEnv.Application.Font;
                }
                // Items are added disabled, so their values cannot be edited here.
                item.Control.Enabled = false;
                base.Add(item);
                this._parentControl.Controls.Add(item.Label);
                this._parentControl.Controls.Add(item.Control);
            }

            /// <summary>
            /// Scans from the end and removes only the last item of the given type, then returns.
            /// Every item after it moves up by the removed editor's height plus 8: with three
            /// 23-high items at 0, 31 and 62, removing the middle one moves the third item to 31.
            /// </summary>
            public void Remove(UserDefinedControlType type)
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Type == type)
                    {
                        for (int j = i + 1; j < Count; j++)
                        {
                            this[j].Top -= this[i].Height + 8;
                        }
                        this._parentControl.Controls.Remove(this[i].Control);
                        this._parentControl.Controls.Remove(this[i].Label);
                        base.Remove(this[i]);
                        return;
                    }
                }
            }

            /// <summary>
            /// Walks backwards so the indexes still to visit stay valid while items are removed.
            /// </summary>
            public void RemoveAll()
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    _parentControl.Controls.Remove(this[i].Control);
                    _parentControl.Controls.Remove(this[i].Label);
                    base.Remove(this[i]);
                }
            }
        }

        /// <summary>
        /// A caption label 153 wide at x 3, with the editor placed right of it at x 156. Labels are
        /// always 23 high; editors are 23 high, or 49 for TextArea. Text editors are 200 wide, and
        /// check box and date editors keep their default width.
        /// </summary>
        private class UserDefinedControl 
        {
            private Font _font;
            private string _name;
            private string _value;
            private UserDefinedControlType _type;
            private Label _label;
            private Control _control;
            private int _top;
            private int _bottom;

            private int singleHeight = 23;
            private int multiHeight = 49;
            private int left = 3;
            private int labelWidth = 153;
            private int tbxWidth = 200;

            public UserDefinedControl(string name, UserDefinedControlType type)
            {
                SetUserDefineFieldForm setUserDefineFieldForm = new SetUserDefineFieldForm(true);
                this._name = Jalrevio.Functions.Text.TrimEnd(name);
                this._type = type;
                this._label = new Label();
                this._label.Text = this._name;
                this._label.AutoSize = false;
                this._label.Height = singleHeight;
                this._label.Width = labelWidth;
                this._label.Left = left;
                this._label.TextAlign = ContentAlignment.BottomCenter;
                this._label.Font = SysEnv.Application.Font;

                // Only the four enum values create an editor; any other value leaves _control
                // null, and the Left assignment after the switch then throws.
                switch (_type)
                {
                    case UserDefinedControlType.TextBox:
                        UltraTextEditor tb = new UltraTextEditor();
                        tb.AutoSize = false;
                        _control = tb;
                        this._control.Height = singleHeight;
                        this._control.Width = tbxWidth;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.TextArea:
                        UltraTextEditor ta = new UltraTextEditor();
                        ta.Multiline = true;
                        ta.AutoSize = false;
                        _control = ta;
                        this._control.Height = multiHeight;
                        this._control.Width = tbxWidth;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.CheckBox:
                        UltraCheckEditor cb = new UltraCheckEditor();
                        _control = cb;
                        this._control.Height = singleHeight;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.DateTime:
                        UltraDateTimeEditor dpCon = new UltraDateTimeEditor();
                        _control = dpCon;
                        this._control.Height = singleHeight;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                }
                this._control.Left = left + labelWidth;
            }

            public UserDefinedControl(string name, UserDefinedControlType type, string value)
            {
                SetUserDefineFieldForm setUserDefineFieldForm = new SetUserDefineFieldForm(true);

                this._name = Jalrevio.Functions.Text.TrimEnd(name);
                this._type = type;
                // The value is trimmed at the end, like the name, before it is applied to the
                // editor.
                this._value = Jalrevio.Functions.Text.TrimEnd(value);
                this._label = new Label();
                this._label.Text = this._name;
                this._label.AutoSize = false;
                this._label.Height = singleHeight;
                this._label.Width = labelWidth;
                this._label.Left = left;
                this._label.TextAlign = ContentAlignment.BottomCenter;
                this._label.Font = SysEnv.Application.Font;

                switch (_type)
                {
                    case UserDefinedControlType.TextBox:
                        UltraTextEditor tbx = new UltraTextEditor();
                        tbx.AutoSize = false;
                        _control = tbx;
                        this._control.Height = singleHeight;
                        this._control.Width = tbxWidth;
                        this._control.Text = this._value;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.TextArea:
                        UltraTextEditor ta = new UltraTextEditor();
                        ta.Multiline = true;
                        ta.AutoSize = false;
                        _control = ta;
                        this._control.Height = multiHeight;
                        this._control.Width = tbxWidth;
                        this._control.Text = this._value;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.CheckBox:
                        UltraCheckEditor cb = new UltraCheckEditor();
                        _control = cb;
                        this._control.Height = singleHeight;
                        // Only the exact lowercase string "true" checks the box; "True" or "1"
                        // leaves it unchecked.
                        if (_value == "true")
                        {
                            (_control as UltraCheckEditor).Checked = true;
                        }
                        else
                        {
                            (_control as UltraCheckEditor).Checked = false;
                        }
                        this._control.Font = SysEnv.Application.Font;
                        break;
                    case UserDefinedControlType.DateTime:
                        UltraDateTimeEditor dpCon = new UltraDateTimeEditor();
                        _control = dpCon;
                        this._control.Height = singleHeight;
                        // The date editor receives the raw value text, so its format has to be one
                        // the editor accepts.
                        this._control.Text = this._value;
                        this._control.Font = SysEnv.Application.Font;
                        break;
                }
                this._control.Left = left + labelWidth;
            }

            public string Name
            {
                get
                {
                    return this._name;
                }
            }
            public UserDefinedControlType Type
            {
                get
                {
                    return this._type;
                }
            }
            public string Value
            {
                get
                {
                    return this._value;
                }
            }
            /// <summary>
            /// Setting Top moves the label and the editor together; the manager's stacking and
            /// shifting rely on this.
            /// </summary>
            public int Top
            {
                get
                {
                    return this._top;
                }
                set
                {
                    this._top = value;
                    this._label.Top = value;
                    this._control.Top = value;
                }
            }
            /// <summary>
            /// Bottom is only stored; it positions no control.
            /// </summary>
            public int Bottom
            {
                get
                {
                    return this._bottom;
                }
                set
                {
                    this._bottom = value;
                }
            }
            /// <summary>
            /// This is the editor's height, not the label's, so a TextArea row counts as 49 in the
            /// stacking arithmetic.
            /// </summary>
            public int Height
            {
                get
                {
                    return this._control.Height;
                }
            }
            /// <summary>
            /// Left is read only while the constructor places the controls; setting it later moves
            /// nothing.
            /// </summary>
            public int Left
            {
                get
                {
                    return left;
                }
                set
                {
                    left = value;
                }
            }
            /// <summary>
            /// Only stores the font; the label and editor fonts were set in the constructor.
            /// </summary>
            public Font Font
            {
                get
                {
                    return this._font;
                }
                set
                {
                    _font = value;
                }
            }
            public int LabelWidth
            {
                get
                {
                    return labelWidth;
                }
            }
            public int TbxWidth
            {
                get
                {
                    return tbxWidth;
                }
            }
            public Control Control
            {
                get
                {
                    return this._control;
                }
            }
            public Label Label
            {
                get
                {
                    return this._label;
                }
            }
        }

        /// <summary>
        /// These numeric values are compared with positions in the type dropdown in
        /// gridField_CellChange.
        /// </summary>
        private enum UserDefinedControlType
        {
            TextBox = 0,
            TextArea = 1,
            CheckBox = 2,
            DateTime = 3
        }

        #endregion

        #region UserDefinedControl Data Model & DAL

        /// <summary>
        /// Holds per-field settings in parallel arrays indexed alike; the capacity constructor
        /// allocates all four, and the parameterless one leaves them null.
        /// </summary>
        private class UserDefineFieldDM
        {
            private int[] _sequence;
            private string[] _controltype;
            private string[] _controlvalue;
            private string[] _labelName;
            private bool _changeFlag;

            public UserDefineFieldDM()
            {
            }

            public UserDefineFieldDM(int capacity)
            {
                this._sequence = new int[capacity];
                this._controltype = new string[capacity];
                this._controlvalue = new string[capacity];
                this._labelName = new string[capacity];
            }

            public int[] Sequence
            {
                get
                {
                    return _sequence;
                }
                set
                {
                    _sequence = value;
                }
            }
            public string[] ControlType
            {
                get
                {
                    return _controltype;
                }
                set
                {
                    _controltype = value;
                }
            }
            public string[] ControlValue
            {
                get
                {
                    return this._controlvalue;
                }
                set
                {
                    _controlvalue = value;
                }
            }
            public string[] LabelName
            {
                get
                {
                    return _labelName;
                }
                set
                {
                    _labelName = value;
                }
            }
        }

        private class UserDefineFieldDAL
        {
            /// <summary>
            /// OleDb binds ? placeholders by position, not by name, so the parameters must be added
            /// as IsUse, FieldType, FieldValue, FieldLabel, then FieldNo for the WHERE clause.
            /// </summary>
            private const string _updUserDefineField =
                "UPDATE AC_OPT_USERFIELD SET IsUse = ?, FieldType = ?, FieldValue = ?, FieldLabel = ? WHERE FieldNo = ? "
                ;

            /// <summary>
            /// <para>Description        : UserDefine Field의 설정값을 저장한다.</para>
            /// <para>Argument           : DataTable dt, 변경된 UserDefine Field 설정값을 갖는 테이블</para>
            /// <para>Return Value       : 성공, 실패의 진위값을 리턴</para>
            /// </summary>  
            public bool Save(DataTable dt)
            {
                // Uses its own connection and one transaction for all rows, so a failure on any
                // row rolls back every update and returns false instead of throwing.
                bool r_success = false;
                OleDbConnection conn = null;
                OleDbTransaction tx = null;

                try
                {
                    conn = new OleDbConnection(SysEnv.Database.ConnectString);
                    conn.Open();
                    tx = conn.BeginTransaction();

                    UpdateUserDefineField(tx, dt);

                    tx.Commit();
                    r_success = true;
                }
                catch
                {
                    // Rolls back only if a transaction was begun and is still attached to a
                    // connection.
                    if (tx != null && tx.Connection != null)
                        tx.Rollback();

                    r_success = false;
                }
                finally
                {
                    // Releases the transaction and the connection on both success and failure.
                    if (tx != null)
                        tx.Dispose();

                    if (conn != null)
                        conn.Dispose();
                }

                return r_success;
            }

            private void UpdateUserDefineField(OleDbTransaction tran, DataTable dt)
            {
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_IsUse", OleDbType.Boolean));
                param.Add(new OleDbParameter("p_FieldType", OleDbType.TinyInt));
                param.Add(new OleDbParameter("p_FieldValue", OleDbType.VarChar));
                param.Add(new OleDbParameter("p_FieldLabel", OleDbType.VarChar));
                param.Add(new OleDbParameter("p_FieldNo", OleDbType.TinyInt));

                // Reads the row by index: 1 IsUse, 2 FieldType, 3 FieldValue and 4 FieldLabel fill
                // the SET values, and 0 FieldNo fills the key. The same parameter objects are
                // reused, and their values are overwritten for each row.
                foreach (DataRow rows in dt.Rows)
                {
                    param[0].Value = rows[1];
                    param[1].Value = rows[2];
                    param[2].Value = rows[3];
                    param[3].Value = rows[4];
                    param[4].Value = rows[0];
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _updUserDefineField, param);
                }
            }
        }

        #endregion

        #region Localize

        /// <summary>
        /// &lt;para&gt;Description      : 프로그램 언어에 따라 폼의 텍스트를 로컬라이징한다.&lt;/para&gt;
        /// &lt;para&gt;Argument         : ILocalizer localizer, 일반 Message 클래스&lt;/para&gt;
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Base localization runs first, then the title text, the grid captions and the grid
            // tooltip are set.
            base.Localize(localizer);
            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_UserDefineField");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridField);
            _tooltipMgr.SetUltraToolTip(gridField, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_gridField"));
        }
        #endregion
    }
}
