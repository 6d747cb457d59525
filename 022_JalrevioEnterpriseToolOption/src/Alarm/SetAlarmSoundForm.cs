/*
 * Shows alarm events in a grid and lets the user turn each one's alarm sound on or off and pick a
 * .wav file for it. The event list comes from a database query, and each event's current flag and
 * file name are overlaid from an element in the client XML file. Apply writes them back as "alm"
 * and "almfile" attributes and copies newly picked files into the sound folder, named by event id.
 * A sound-file cell keeps two values: its Value holds the bare file name shown to the user, and
 * its Tag holds the full path of a file picked but not yet applied. The constructor must build the
 * file-name editor before the grid is initialised, because the SOUNDFILE column uses that editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Jalrevio.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;
using ColumnStyle = System.Windows.Forms.ColumnStyle;

namespace Jalrevio.Enterprise.Tool.Option.Alarm
{
    /// <summary>
    /// Settings page for alarm sounds. Every user edit sets the inherited IsChanged flag, and Apply
    /// saves the grid back to the client file.
    /// </summary>
    public sealed class SetAlarmSoundForm : BaseSettingForm
    {
        /// <summary>
        /// Keys that tell the editor-button handler which of the two buttons on the file-name
        /// editor was clicked.
        /// </summary>
        private const string BTNKEY_OPENFILE = "OpenFile";
        private const string BTNKEY_LISTEN = "Listen";

        /// <summary>
        /// Created in the constructor after InitializeComponent, so it owns the tooltip manager,
        /// which is disposed with it in Dispose.
        /// </summary>
        private IContainer components;
        private UltraGrid gridAlarmSound;
        private TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private UltraButton btnSelectRemove;
        private UltraButton btnReload;
        private UltraButton btnSelectAll;
        /// <summary>
        /// One editor shared by every cell of the SOUNDFILE column; the button handler finds which
        /// row was clicked from the event's Context.
        /// </summary>
        private EditorWithText _tbxFileName;
        private EditorButton _btnOpenFileExplorer;
        private EditorButton _btnListen;

        /// <summary>
        /// Removes the application-level delay handler whatever the value of disposing, so the form
        /// is not called on after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            SysEnv.Application.ToolTipDelayTimeChanged -= Application_ToolTipDelayTimeChanged;
            base.Dispose(disposing);
        }

        #region ▧ Designer Genenerated Code ▧

        /// <summary>
        /// Layout: a 28-pixel title row, the grid filling the middle row, and a 30-pixel bottom row
        /// with three 100-pixel buttons separated by 2-pixel spacer columns; the percent column
        /// pushes the buttons to the right.
        /// </summary>
        private void InitializeComponent()
        {
            gridAlarmSound = new UltraGrid();
            tableLayoutPanel1 = new TableLayoutPanel();
            ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            btnSelectRemove = new UltraButton();
            btnReload = new UltraButton();
            btnSelectAll = new UltraButton();
            ((ISupportInitialize)gridAlarmSound).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // gridAlarmSound
            //
            tableLayoutPanel1.SetColumnSpan(gridAlarmSound, 6);
            gridAlarmSound.Dock = DockStyle.Fill;
            gridAlarmSound.Location = new System.Drawing.Point(3, 31);
            gridAlarmSound.Name = "gridAlarmSound";
            gridAlarmSound.Size = new System.Drawing.Size(494, 436);
            gridAlarmSound.TabIndex = 0;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.Controls.Add(ttlTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(gridAlarmSound, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSelectRemove, 5, 2);
            tableLayoutPanel1.Controls.Add(btnReload, 1, 2);
            tableLayoutPanel1.Controls.Add(btnSelectAll, 3, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new System.Drawing.Size(500, 500);
            tableLayoutPanel1.TabIndex = 102;
            //
            // ttlTitle
            //
            tableLayoutPanel1.SetColumnSpan(ttlTitle, 6);
            ttlTitle.Dock = DockStyle.Fill;
            ttlTitle.Location = new System.Drawing.Point(3, 0);
            ttlTitle.Name = "ttlTitle";
            ttlTitle.Size = new System.Drawing.Size(494, 28);
            ttlTitle.TabIndex = 100;
            ttlTitle.Text = "ttlTitle";
            //
            // btnSelectRemove
            //
            btnSelectRemove.Dock = DockStyle.Fill;
            btnSelectRemove.Location = new System.Drawing.Point(403, 473);
            btnSelectRemove.Name = "btnSelectRemove";
            btnSelectRemove.Size = new System.Drawing.Size(94, 24);
            btnSelectRemove.TabIndex = 4;
            btnSelectRemove.Text = "전체해제";
            //
            // btnReload
            //
            btnReload.Dock = DockStyle.Fill;
            btnReload.Location = new System.Drawing.Point(199, 473);
            btnReload.Name = "btnReload";
            btnReload.Size = new System.Drawing.Size(94, 24);
            btnReload.TabIndex = 5;
            btnReload.Text = "Reload";
            //
            // btnSelectAll
            //
            btnSelectAll.Dock = DockStyle.Fill;
            btnSelectAll.Location = new System.Drawing.Point(301, 473);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(94, 24);
            btnSelectAll.TabIndex = 3;
            btnSelectAll.Text = "전체선택";
            //
            // SetAlarmSoundForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(tableLayoutPanel1);
            Name = "SetAlarmSoundForm";
            Size = new System.Drawing.Size(500, 500);
            ((ISupportInitialize)gridAlarmSound).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion ▧ Designer Genenerated Code ▧

        /// <summary>
        /// Steps run in order: designer controls, tooltip manager, the shared file editor, grid
        /// structure and data, then event wiring.
        /// </summary>
        public SetAlarmSoundForm()
        {
            InitializeComponent();

            components = new Container();
            _tooltipMgr = new UltraToolTipManager(components);
            // The setting is in seconds and AutoPopDelay takes milliseconds, so a setting of 5
            // becomes 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += Application_ToolTipDelayTimeChanged;

            _btnOpenFileExplorer = new EditorButton(BTNKEY_OPENFILE);
            _btnOpenFileExplorer.Text = "...";
            _btnOpenFileExplorer.Appearance.TextHAlign = HAlign.Center;
            _btnOpenFileExplorer.Width = 20;

            _btnListen = new EditorButton(BTNKEY_LISTEN);
            _btnListen.Appearance.Image = SysResource.GetBitmapByName("listen.png");
            _btnListen.Appearance.ImageHAlign = HAlign.Center;
            _btnListen.Appearance.ImageVAlign = VAlign.Middle;
            _btnListen.Width = 20;

            // Must exist before InitAlarmSoundGrid, which assigns it as the editor of column 4.
            _tbxFileName = new EditorWithText();
            _tbxFileName.ButtonsRight.Add(_btnOpenFileExplorer);
            _tbxFileName.ButtonsRight.Add(_btnListen);
            // Read-only, so a file name only changes through the "..." button, which also records
            // the full path in the cell's Tag.
            _tbxFileName.TextBox.ReadOnly = true;

            InitAlarmSoundGrid();
            FillAlarmSoundGrid();

            gridAlarmSound.BeforeCellUpdate += new BeforeCellUpdateEventHandler(gridAlarmSound_BeforeCellUpdate);
            gridAlarmSound.CellChange += new CellEventHandler(gridAlarmSound_CellChange);
            gridAlarmSound.AfterCellUpdate += new CellEventHandler(gridAlarmSound_AfterCellUpdate);
            _tbxFileName.EditorButtonClick += _tbxFileName_EditorButtonClick;

            btnReload.Click += new EventHandler(btnReload_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnSelectRemove.Click += new EventHandler(btnSelectRemove_Click);
            gridAlarmSound.KeyDown += new KeyEventHandler(grid_KeyDown);
        }

        #region ■ Virtual Event Handler ■

        /// <summary>
        /// Delete is allowed only while a cell is being edited, so it can erase text but does
        /// nothing to the grid when no cell is in edit mode.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;

            if (grid.ActiveCell == null || grid.ActiveCell.IsInEditMode == false)
            {
                // Edit 모드가 아닐때는 막고
                // Edit 모드에서는 텍스트 폼에서 삭제버튼이 동작하기 때문에 허용한다.
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion ■ Virtual Event Handler ■

        /// <summary>
        /// Defines the grid's five columns. The column positions (0 ISUSE, 1 ID, 2 TEXT, 3 CODE, 4
        /// SOUNDFILE) are also used by index in Apply, in the query's result and in the DAL, so the
        /// order must not change.
        /// </summary>
        private void InitAlarmSoundGrid()
        {
            UltraGrid targetGrid = gridAlarmSound;

            var structure = new DataTable();
            structure.Columns.Add("ISUSE", typeof(bool));
            structure.Columns.Add("ID", typeof(string));
            structure.Columns.Add("TEXT", typeof(string));
            structure.Columns.Add("CODE", typeof(string));
            structure.Columns.Add("SOUNDFILE", typeof(string));

            targetGrid.DataSource = structure;
            UltraGridBand band = targetGrid.DisplayLayout.Bands[0];

            // One localization key per column, in column order; the two hidden-object keys match
            // ID and CODE, which are hidden on the next line.
            band.Tag = new string[] { "Cmn_IsUse", "Cmn_HiddenObject", "Cmn_Event", "Cmn_HiddenObject", "Cmn_File" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(targetGrid, 0, new int[] { 1, 3 });

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(targetGrid);

            // Editable 설정
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, targetGrid, 0, new int[] { 0, 4 });

            // Misc
            targetGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            targetGrid.DisplayLayout.Bands[0].Columns[1].Width = 24;
            targetGrid.DisplayLayout.Bands[0].Columns[1].LockedWidth = true;
            targetGrid.DisplayLayout.Bands[0].Columns[2].Width = 200;
            // The SOUNDFILE cell always shows the "..." and listen buttons. ActivateOnly blocks
            // typing in the cell, so its value is changed only by the button handler.
            targetGrid.DisplayLayout.Bands[0].Columns[4].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            targetGrid.DisplayLayout.Bands[0].Columns[4].Editor = _tbxFileName;
            targetGrid.DisplayLayout.Bands[0].Columns[4].CellActivation = Activation.ActivateOnly;
            targetGrid.DisplayLayout.Bands[0].Columns[4].CellClickAction = CellClickAction.Edit;

            return;
        }

        /// <summary>
        /// Loads the event rows, maps them into the grid, then gives each row an icon. Any
        /// exception is swallowed, leaving the grid with whatever was loaded before the failure.
        /// </summary>
        private void FillAlarmSoundGrid()
        {
            try
            {
                DataTable eventData = new AlarmSoundDAL().GetAllAlarmData();
                GridControl.SetControlData(gridAlarmSound, eventData, new AlarmSoundGridMapper());
                for (int rowIdx = 0; rowIdx < gridAlarmSound.Rows.Count; rowIdx++)
                {
                    // CODE is the first character of the event code, from the query's SUBSTRING:
                    // an ID of "E01" gives "E" and the normal-event icon, and any other first
                    // letter gives the alarm icon.
                    if (gridAlarmSound.Rows[rowIdx].Cells["CODE"].Value.ToString() == "E")
                    {
                        gridAlarmSound.Rows[rowIdx].Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_normal.png");
                    }
                    else
                    {
                        gridAlarmSound.Rows[rowIdx].Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_alarm_noack.png");
                    }
                }
            }
            catch
            { }
        }
       #region Mapper
        /// <summary>
        /// Copies each source row into a new row of the target table. Column positions are looked
        /// up once by name, before the loop; a target or source that is not a DataTable makes the
        /// first lookup throw.
        /// </summary>
        private class AlarmSoundGridMapper : GridControl.IGridDataMapper
        {
            public void Mapping(object target, object source)
            {
                DataTable targetTable = target as DataTable;
                DataTable sourceTable = source as DataTable;

                int tcIsUse = targetTable.Columns.IndexOf("ISUSE");
                int tcId = targetTable.Columns.IndexOf("ID");
                int tcText = targetTable.Columns.IndexOf("TEXT");
                int tcCode = targetTable.Columns.IndexOf("CODE");
                int tcSoundFile = targetTable.Columns.IndexOf("SOUNDFILE");

                int scIsUse = targetTable.Columns.IndexOf("ISUSE");
                int scId = sourceTable.Columns.IndexOf("ID");
                int scText = sourceTable.Columns.IndexOf("TEXT");
                int scCode = sourceTable.Columns.IndexOf("CODE");
                int scSoundFile = targetTable.Columns.IndexOf("SOUNDFILE");

                foreach (DataRow row in sourceTable.Rows)
                {
                    DataRow newRow = targetTable.NewRow();
                    newRow[tcIsUse] = row[scIsUse];
                    newRow[tcId] = row[scId];
                    newRow[tcText] = row[scText];
                    newRow[tcCode] = row[scCode];
                    newRow[tcSoundFile] = row[scSoundFile];

                    targetTable.Rows.Add(newRow);
                }
                return;
            }
        }
        /// <summary>
        /// Builds the alarm table from the query and overlays the matching client-file event
        /// element on each row.
        /// </summary>
        private class AlarmSoundDAL
        {
            private XmlFileManager _xmlManager = new XmlFileManager();

            #region Query

            /// <summary>
            /// The {0} placeholder is filled with a column name, so TEXT is read from the column
            /// for the current language. ISUSE starts false and SOUNDFILE starts empty until the
            /// XML overlay fills them; the result is sorted by SORT.
            /// </summary>
            private const string _selAlarmEvents =
                @"
                SELECT CAST(0 AS BIT) ISUSE, 
                       SCM.CODE ID, 
                       SCM.{0} TEXT,
                       SUBSTRING(CODE, 1, 1) AS CODE,
                       '' SOUNDFILE
                FROM C_SYS_COMMON_D SCM
                WHERE SCM.CODEM='ARM' AND SCM.CODED = 'OPT'
                ORDER BY SCM.SORT
                ";

            #endregion Query

            private DataTable GetAlarmEventData()
            {
                // The language type's ToString() result is inserted into the SELECT as a column
                // name.
                return SysVariable.QueryHelper.FillDataTable(string.Format(_selAlarmEvents, SysEnv.Application.LanguageType.ToString()));
            }

            /// <summary>
            /// For each event whose id has an element, ISUSE becomes true only when alm is exactly
            /// "1", and SOUNDFILE takes almfile. Events without an element keep false and an empty
            /// file.
            /// </summary>
            public DataTable GetAllAlarmData()
            {
                DataTable table = GetAlarmEventData();
                XmlFileManager.StarXmlElement tag;

                foreach (DataRow row in table.Rows)
                {
                    tag = _xmlManager.GetElement(SysConstant.Path.ClientFile, "event", "id", row[1].ToString());
                  
                    if (tag != null)
                    {
                        row[0] = tag.AttributeList["alm"].Equals("1");
                        row[4] = tag.AttributeList["almfile"];
                    }
                }
                return table;
            }

            /// <summary>
            /// Like GetAllAlarmData, but only rows whose element has alm "1" are changed. Every row
            /// is still returned, and the others stay false and empty.
            /// </summary>
            public DataTable GetUsingAlarmData()
            {
                DataTable table = GetAlarmEventData();
                XmlFileManager.StarXmlElement tag;

                foreach (DataRow row in table.Rows)
                {
                    tag = _xmlManager.GetElement(SysConstant.Path.ClientFile, "event", "id", row[1].ToString());
                    if (tag != null&&tag.AttributeList["alm"].Equals("1"))
                    {
                        row[0] = true;
                        row[4] = tag.AttributeList["almfile"];
                    }
                }
                return table;
            }

        }
        #endregion Mapper

        /// <summary>
        /// Localizes the grid headers, title and button captions, and sets a localized tooltip on
        /// each button and on the grid.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridAlarmSound);
            ttlTitle.Text = localizer.GetLocalizedForm("Option_SetAlarmSound");

            btnReload.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Reload");
            btnSelectAll.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_SelectAll");
            btnSelectRemove.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_RemoveAll");

            _tooltipMgr.SetUltraToolTip(btnReload, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnReload"));
            _tooltipMgr.SetUltraToolTip(btnSelectAll, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnSelectRemove, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            _tooltipMgr.SetUltraToolTip(gridAlarmSound, ControlData.GetLocalizedToolTipInfo("Ctrl_option_gridAlarmSound"));
        }

        #region [OverridableFunction]
        /// <summary>
        /// Creates the sound folder if it is missing, then saves each row in turn. A saved row
        /// keeps only the bare file name in almfile, while the picked file is copied to SoundFolder
        /// + id + ".wav".
        /// </summary>
        public override void Apply()
        {
            if (!Directory.Exists(SysConstant.Path.SoundFolder))
            {
                Directory.CreateDirectory(SysConstant.Path.SoundFolder);
            }

            XmlFileManager xmlManager = new XmlFileManager();
            bool isUse = false;
            XmlFileManager.StarXmlElement element;

            // Common Option
            foreach (UltraGridRow row in gridAlarmSound.Rows)
            {
                // A failure on one row (copy error, null cell value) is shown with the row's event
                // and the remaining rows are still saved.
                try
                {
                    // Events are matched to XML elements by the hidden ID in cell 1.
                    element = xmlManager.GetElement(SysConstant.Path.ClientFile,"event", "id", row.Cells[1].Value.ToString());
                    // An event without an element gets a new one with the settings of an event
                    // without one (not monitored, black, no popup), as the colour page does.
                    if (element == null)
                    {
                        XmlFileManager.StarXmlAttributeList attList = new XmlFileManager.StarXmlAttributeList();
                        attList.Add("id", row.Cells[1].Value.ToString());
                        attList.Add("mon", "0");
                        attList.Add("color", "0,0,0");
                        attList.Add("popup", "0");
                        element = new XmlFileManager.StarXmlElement("event", attList);
                    }
                    // A row counts as in use only if ISUSE is checked, the row has no Tag and CODE
                    // is not empty; any other row is saved with alm "0" and an empty almfile.
                    isUse = Convert.ToBoolean(row.Cells[0].Value) && row.Tag == null && !row.Cells[3].Value.ToString().Equals(string.Empty);

                    if (isUse)
                    {
                        element.AttributeList["alm"] = "1";
                        element.AttributeList["almfile"] = row.Cells[4].Value.ToString();
                    }
                    else
                    {
                        element.AttributeList["alm"] = "0";
                        element.AttributeList["almfile"] = string.Empty;
                    }
                    // Writes the element under the "events" parent in the client file.
                    xmlManager.SetElement(SysConstant.Path.ClientFile, "events", element);
                    // A Tag here is the full path of a file picked since the last load. It is
                    // copied over any existing file, for example C:\snd\beep.wav for event E01
                    // becomes SoundFolder + "E01.wav". The folder path is joined with no
                    // separator, so it must already end with one.
                    if (row.Cells[4].Tag != null)
                    {
                        DirectoryInfo info = new DirectoryInfo(SysConstant.Path.SoundFolder);

                        if (info.Exists)
                        {
                            info.Create();
                        }

                        File.Copy(row.Cells[4].Tag.ToString(), string.Format("{0}{1}.wav", SysConstant.Path.SoundFolder, row.Cells[1].Value.ToString()), true);
                    }
                    else if (!isUse && File.Exists(string.Format("{0}{1}.wav", SysConstant.Path.SoundFolder, row.Cells[1].Value.ToString())))
                    {
                        File.Delete(string.Format("{0}{1}.wav", SysConstant.Path.SoundFolder, row.Cells[1].Value.ToString()));
                    }
                }
                catch
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Err_Action_Failed");
                    message.AddMessagePiece("@@Value", row.Cells[2].Value.ToString());
                    Jalrevio.Forms.StarMessageBox.Show(message);
                }
            }
            // Set once after the loop, even if some rows failed and showed an error.
            SysVariable.SystemEventAlarmChange = true;
        }
        #endregion [OverridableFunction]

        #region ■ Events ■

        #region ○ Gui Events ○

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // Converts the new delay from seconds to milliseconds, as the constructor does.
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        /// <summary>
        /// Reads the query and the client file again.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            FillAlarmSoundGrid();
        }

        /// <summary>
        /// 전체선택 버튼 클릭.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every row and marks the page changed, so Apply saves the new state.
            foreach (UltraGridRow row in gridAlarmSound.Rows)
            {
                row.Cells["ISUSE"].Value = true;
            }
            IsChanged = true;

        }

        /// <summary>
        /// 전체해제 버튼 클릭.
        /// </summary>
        private void btnSelectRemove_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in gridAlarmSound.Rows)
            {
                row.Cells["ISUSE"].Value = false;
            }
            IsChanged = true;
        }

        private void gridAlarmSound_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Index == 0)
            {
                bool alarm = Convert.ToBoolean(e.NewValue);
            }
        }

        /// <summary>
        /// Any edit in the grid, such as toggling a checkbox, marks the page as needing Apply.
        /// </summary>
        private void gridAlarmSound_CellChange(object sender, CellEventArgs e)
        {
            IsChanged = true;
        }
        private void gridAlarmSound_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Context is the grid cell whose editor button was clicked. "..." picks a .wav file and
        /// ticks that row. Listen plays the file only when the cell shows a name.
        /// </summary>
        private void _tbxFileName_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            UltraGridCell cell = e.Context as UltraGridCell;

            if (e.Button.Key == BTNKEY_OPENFILE)
            {

                using (OpenFileDialog openFileDlg = new OpenFileDialog())
                {
                    openFileDlg.Filter = "Wave File (*.wav)|*.wav";
                    openFileDlg.Multiselect = false;

                    if (openFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        cell.Tag = openFileDlg.FileName;
                        // Keeps only the text after the last backslash, so C:\snd\beep.wav shows
                        // as beep.wav. A path with no backslash gives index -1 + 1 = 0, and the
                        // whole path is shown.
                        cell.Value = openFileDlg.FileName.Substring(openFileDlg.FileName.LastIndexOf("\\") + 1);
                        UltraGridRow row = cell.Row;
                        row.Cells[0].Value = true;
                        IsChanged = true;
                    }
                }
            }
            else if (e.Button.Key == BTNKEY_LISTEN && !cell.Value.ToString().Equals(string.Empty))
            {
                using (SoundPlayer sp = new SoundPlayer())
                {
                    try
                    {
                        // A picked file not yet applied is played from its original path;
                        // otherwise the copy saved under the event id in the sound folder is
                        // played.
                        sp.SoundLocation = cell.Tag != null ?
                            cell.Tag.ToString() : string.Format("{0}{1}.wav", SysConstant.Path.SoundFolder, cell.Row.Cells[1].Value.ToString());
                        sp.Play();
                    }
                    catch (FileNotFoundException)
                    {
                        // When the file is missing, the cell is cleared so it no longer shows a
                        // file name and Apply has no file to copy.
                        cell.Value = string.Empty;
                        cell.Tag = null;
                        Jalrevio.Forms.StarMessageBox.Show(
                            SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found"));
                    }
                    catch
                    {
                        // Any other playback failure also clears the cell, but shows a different
                        // message.
                        cell.Value = string.Empty;
                        cell.Tag = null;
                        Jalrevio.Forms.StarMessageBox.Show(
                            SysVariable.Localizer.GetLocalizedMessage("Err_Play_Sound_Failed"));
                    }
                }
            }
        }

        #endregion ○ Gui Events ○

        #endregion ■ Events ■
    }
}
