/*
 * Lets the user view, pick, name and delete the presets of one camera on one recorder connection.
 * The constructor builds an empty two-column grid (INDEX, PRESETNM) and a 1–20 index combo, then
 * subscribes to the connection manager's preset-list event. On Load the form only asks the
 * recorder for the list; the event handler fills the grid when the answer arrives. Selecting a row
 * copies its index and name into the editors and moves the camera to that preset. Saving and
 * deleting edit a copy of the bound table, rebind it, then send the matching call to the recorder.
 */
namespace Jalrevio.Enterprise.Common.Popup {
    using System;
    using System.Data;
    using System.Windows.Forms;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    using Jalrevio.Data;
    using Jalrevio.Forms;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.DisplayLayout;
    using Jalrevio.Localization;
    using Jalrevio.ViewPro;
    using Jalrevio.ViewPro.Connect;
    using Jalrevio.Enterprise.BaseForms;

    public partial class PopPreset : BaseForm {
        /// <summary>
        /// Result of the most recent recorder call, cast to XErrorCode; each call overwrites it.
        /// </summary>
        private XErrorCode _LastErrorCode;
        /// <summary>
        /// Its hDevice handle goes into every recorder call, and its ID filters incoming
        /// preset-list events.
        /// </summary>
        private DVRConnection DVRConn;
        private int CameraID;

        /// <summary>
        /// The fixed 250x360 size replaces the designer's client size and also becomes the minimum.
        /// InitializeForFirst runs before any handler is attached, so the combo's initial
        /// SelectedIndex = 0 reaches no handler.
        /// </summary>
        public PopPreset(DVRConnection dvrConn, int _cameraID) {
            InitializeComponent();
            Size = new System.Drawing.Size(250, 360);
            this.MinimumSize = Size;

            this.MenuId = "Cmn_Preset";

            DVRConn = dvrConn;
            CameraID = _cameraID;

            InitializeForFirst();

            // The manager is shared, so this handler receives lists for every connection and
            // camera and must filter them itself.
            SysVariable.DVRConnectionManager.DVRGetPresetList += new DVRGetPresetListEventHandler(DVRConnectionManager_DVRGetPresetList);
            this.Load += new EventHandler(PopPreset_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
            cmbIndex.ValueChanged += new EventHandler(this.cmbIndex_ValueChanged);
            // Both picture boxes share the same four mouse handlers and one click handler; the
            // handlers tell them apart only through sender and its Name.
            picDelete.MouseEnter += new EventHandler(this.picbtn_MouseEnter);
            picDelete.MouseLeave += new EventHandler(this.picbtn_MouseLeave);
            picDelete.MouseDown += new MouseEventHandler(this.picbtn_MouseDown);
            picDelete.MouseUp += new MouseEventHandler(this.picbtn_MouseUp);
            picDeleteAll.MouseEnter += new EventHandler(this.picbtn_MouseEnter);
            picDeleteAll.MouseLeave += new EventHandler(this.picbtn_MouseLeave);
            picDeleteAll.MouseDown += new MouseEventHandler(this.picbtn_MouseDown);
            picDeleteAll.MouseUp += new MouseEventHandler(this.picbtn_MouseUp);
            this.grdPresetList.AfterSelectChange += new AfterSelectChangeEventHandler(this.grdPresetList_AfterSelectChange);
            picDelete.Click += new System.EventHandler(this.picbtn_Click);
            picDeleteAll.Click += new System.EventHandler(this.picbtn_Click);

            // The mouse handlers cast Tag to PTZTag to find their ImageList, so the tags must be
            // set here before any mouse event arrives.
            SetbtnImage();
        }

        /// <summary>
        /// Scans the grid for the row whose first cell equals the combo value. Each non-matching
        /// row clears the name and a match sets it and stops, so the box ends empty when no row
        /// matches. With an empty grid the loop never runs and the old text stays. Example: rows 1
        /// and 3, value 3: row 1 clears, row 3 sets its name.
        /// </summary>
        private void cmbIndex_ValueChanged(object sender, EventArgs e) {

            for (int i = 1; i < grdPresetList.Rows.Count + 1; i++) {
                if (grdPresetList.Rows[i - 1].Cells[0].Value.Equals(cmbIndex.Value)) {
                    txtPresetName.Text = grdPresetList.Rows[i - 1].Cells[1].Text;
                    break;
                } else {
                    txtPresetName.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Keeps the active row equal to the first selected row, then mirrors that row into the
        /// editors and moves the camera to the preset with DVRExecuteHPtz(..., 1, index).
        /// </summary>
        private void grdPresetList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            if (grdPresetList.Selected.Rows.Count > 0) {
                if (grdPresetList.ActiveRow != null && grdPresetList.ActiveRow != grdPresetList.Selected.Rows[0]) {
                    grdPresetList.ActiveRow = grdPresetList.Selected.Rows[0];
                }
                if( grdPresetList.Selected.Rows.Count != 0) {
                    // Combo items were added as 1..20, so preset index 5 maps to combo position 4.
                    int index = Convert.ToInt16(grdPresetList.Selected.Rows[0].Cells["INDEX"].Value);
                    cmbIndex.SelectedIndex = index - 1;
                    txtPresetName.Text = grdPresetList.Selected.Rows[0].Cells["PRESETNM"].Value.ToString();
                    _LastErrorCode = (XErrorCode)DVRConn.DVRExecuteHPtz(DVRConn.hDevice, CameraID, 1, index);
                }
            }
            this.Cursor = Cursors.Default;
        }

        #region 버튼 이미지 변경

        #region 버튼 이미지 정의

        /// <summary>
        /// SetImageList must run first, because SetImage reads each ImageList back from the Tag.
        /// </summary>
        private void SetbtnImage() {
            SetImageList();
            SetImage();
        }

        private void SetImageList() {
            // Only the ImgList of the tag is read anywhere in this form.
            picDelete.Tag = new PTZTag(0, 0, false, imgDelete);
            picDeleteAll.Tag = new PTZTag(0, 0, false, imgDeleteAll);
        }

        private void SetImage() {
            LeavebtnImage(picDelete);
            LeavebtnImage(picDeleteAll);
        }

        #endregion

        #endregion
        /// <summary>
        /// Sends a request only; the list comes back later through
        /// DVRConnectionManager_DVRGetPresetList.
        /// </summary>
        private void PopPreset_Load(object sender, EventArgs e) {
            _LastErrorCode = (XErrorCode)DVRConn.DVRGetPresetList(DVRConn.hDevice, CameraID);
        }

        private void InitializeForFirst() {
            InitCombo();
            InitializeGrid();
            // Limits preset names to 10 characters.
            txtPresetName.MaxLength = 10;
        }

        /// <summary>
        /// Each item carries an int DataValue 1..20 with matching text; btnSave_Click casts
        /// DataValue back to int.
        /// </summary>
        private void InitCombo() {
            for (int i = 1; i < 21; i++) {
                this.cmbIndex.Items.Add(i, i.ToString());
            }
            cmbIndex.SelectedIndex = 0;
        }

        private void InitializeGrid() {
            UltraGrid grid = grdPresetList;

            DataTable dt = new DataTable("dtPresetList");
            dt.Columns.Add("INDEX", typeof(int));
            dt.Columns.Add("PRESETNM", typeof(string));

            // The band Tag holds header keys in column order; Localize passes this grid to
            // LocalizeGrid.
            grid.DisplayLayout.Bands[0].Tag = (new string[] { "Cmn_Num", "Cmn_PresetName" });

            grid.DataSource = dt;
            ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid, GridControl.GridStyle.GridWindow2);
            grdPresetList.DisplayLayout.Scrollbars = Scrollbars.Both;
            grid.DisplayLayout.UseFixedHeaders = true;

            // With UseFixedHeaders on, fixing INDEX keeps the number column in view during
            // horizontal scrolling.
            cols["INDEX"].Header.Fixed = true;
        }

        public override void Localize(ILocalizer localizer) {
            base.Localize(localizer);

            btnSave.Text = localizer.GetLocalizedForm("Cmn_Save");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdPresetList);
        }

        /// <summary>
        /// Raised by the connection manager for any device, possibly off the UI thread; a list of
        /// another recorder or camera is ignored, this camera's is marshalled to the UI thread before
        /// the grid is touched.
        /// </summary>
        private void DVRConnectionManager_DVRGetPresetList(DVRGetPresetListEventArgs e) {
            if (e.ConnectionId != DVRConn.ID || e.CameraId != CameraID)
                return;

            if (InvokeRequired) {
                DVRGetPresetListEventHandler d = new DVRGetPresetListEventHandler(DVRConnectionManager_DVRGetPresetList);
                this.Invoke(d, new object[] { e });
            } else {
                // Any failure while reading the list is shown to the user.
                try {
                    // A fresh table is built on each event, so a new list replaces the grid
                    // contents instead of merging with them.
                    DataTable GridCombo = new DataTable();
                    GridCombo.Columns.Add("INDEX", typeof(int));
                    GridCombo.Columns.Add("PRESETNM", typeof(string));

                    int iPresetCount = DVRConn.DVRGetPresetCount(e.PresetList);
                    for (int ii = 0; ii < iPresetCount; ii++) {     // 프리셋 리스트 테이블에 저장

                        DataRow dr = GridCombo.NewRow();
                        int Index = 0;
                        // The name is returned and the preset number arrives through ref Index;
                        // the 0 it starts with is overwritten.
                        string PresetName = DVRConn.DVRGetPreset(e.PresetList, ii, ref Index);
                        dr["INDEX"] = Index;
                        dr["PRESETNM"] = PresetName;

                        GridCombo.Rows.Add(dr);
                    }
                    // 변경 사항 그리드에 반영
                    grdPresetList.DataSource = GridCombo;
                    grdPresetList.Refresh();

                    // An empty list leaves nothing selected and the editors untouched.
                    if (grdPresetList.Rows.Count > 0) {
                        grdPresetList.Selected.Rows.Clear();
                        grdPresetList.Selected.Rows.Add(grdPresetList.Rows[0]);
                    }
                }
                catch (Exception ex) {
                    // A closed window's handler stays attached; it has no window to show it in.
                    if (!IsDisposed) MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #region 버튼 Click Event

        /// <summary>
        /// If a row already has the combo's index, its name is replaced; otherwise a new row is
        /// appended. The copy is rebound, the edited row activated, and DvrSetPreset sends the
        /// index and trimmed name. Example: rows 1 and 4 with combo 4 and name " Gate " make row 4
        /// "Gate"; combo 7 appends row 7 at the end.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (this.Validate() == true) {
                DataTable dt = ((DataTable)(grdPresetList.DataSource)).Copy();
                for (int iCount = 0; iCount < dt.Rows.Count; iCount++) {
                    if (Func.ConvInt(dt.Rows[iCount]["INDEX"]) == (int)cmbIndex.Items[cmbIndex.SelectedIndex].DataValue) {
                        dt.Rows[iCount]["PRESETNM"] = txtPresetName.Text.Trim();
                        grdPresetList.DataSource = dt;
                        grdPresetList.Rows[iCount].Activated = true;
                        grdPresetList.Refresh();
                        _LastErrorCode = (XErrorCode)DVRConn.DvrSetPreset(DVRConn.hDevice, CameraID, (int)cmbIndex.Items[cmbIndex.SelectedIndex].DataValue, txtPresetName.Text.Trim());
                        return;
                    }
                }
                DataRow dr = dt.NewRow();
                dr[0] = (int)cmbIndex.Items[cmbIndex.SelectedIndex].DataValue;
                dr[1] = txtPresetName.Text.Trim();
                dt.Rows.Add(dr);
                grdPresetList.DataSource = dt;
                // An appended row is last in the table, so the last grid row is the one to
                // activate.
                grdPresetList.Rows[grdPresetList.Rows.Count - 1].Activated = true;
                grdPresetList.Refresh();
                _LastErrorCode = (XErrorCode)DVRConn.DvrSetPreset(DVRConn.hDevice, CameraID, (int)cmbIndex.Items[cmbIndex.SelectedIndex].DataValue, txtPresetName.Text.Trim());
            }
        }

        #endregion

        #region 버튼 이벤트

        private void grdPresetList_Click(object sender, EventArgs e) {
            if (grdPresetList.Selected.Rows.Count != 0) {
                int index = Convert.ToInt16(grdPresetList.Selected.Rows[0].Cells["INDEX"].Value);
                cmbIndex.SelectedIndex = index - 1;
                txtPresetName.Text = grdPresetList.Selected.Rows[0].Cells["PRESETNM"].Value.ToString();
                _LastErrorCode = (XErrorCode)DVRConn.DVRExecuteHPtz(DVRConn.hDevice, CameraID, 1, index);
            }
        }
        #region 버튼 마우스

        /// <summary>
        /// Image slots follow the mouse state: 0 at start and on leave, 1 while pressed, 2 on hover
        /// and after release.
        /// </summary>
        private void OverbtnImage(object sender) {
            PictureBox pb = (PictureBox)sender;
            ImageList imgl = ((PTZTag)pb.Tag).ImgList;
            pb.Image = imgl.Images[2];
        }

        private void LeavebtnImage(object sender) {
            PictureBox pb = (PictureBox)sender;
            ImageList imgl = ((PTZTag)pb.Tag).ImgList;
            pb.Image = imgl.Images[0];
        }

        private void DownbtnImage(object sender) {
            PictureBox pb = (PictureBox)sender;
            ImageList imgl = ((PTZTag)pb.Tag).ImgList;
            pb.Image = imgl.Images[1];
        }

        #endregion

        #region 버튼 이벤트

        private void picbtn_MouseEnter(object sender, EventArgs e) {
            OverbtnImage(sender);
        }

        private void picbtn_MouseLeave(object sender, EventArgs e) {
            LeavebtnImage(sender);
        }

        private void picbtn_MouseDown(object sender, MouseEventArgs e) {
            DownbtnImage(sender);
        }

        private void picbtn_MouseUp(object sender, MouseEventArgs e) {
            OverbtnImage(sender);
        }

        /// <summary>
        /// Chooses the action by the control's Name. Delete removes the first selected preset on
        /// the recorder, drops the row with the same INDEX from a copy, rebinds, and selects the
        /// first remaining row. Delete all clears the recorder's presets and binds an empty table.
        /// </summary>
        private void picbtn_Click(object sender, EventArgs e) {
            PictureBox pb = (PictureBox)sender;

            if (pb.Name == "picDelete") {
                // With no row selected, a delete click changes nothing but the reset below.
                if (grdPresetList.Selected.Rows.Count != 0) {
                    _LastErrorCode = (XErrorCode)DVRConn.DVRDeletePreset(DVRConn.hDevice, CameraID, Convert.ToInt16(grdPresetList.Selected.Rows[0].Cells["INDEX"].Value));
                    DataTable dt = ((DataTable)(grdPresetList.DataSource)).Copy();
                    for (int iCount = 0; iCount < dt.Rows.Count; iCount++) {
                        if (Func.ConvInt(dt.Rows[iCount]["INDEX"]) == Convert.ToInt16(grdPresetList.Selected.Rows[0].Cells["INDEX"].Value)) {
                            dt.Rows.RemoveAt(iCount);
                            grdPresetList.DataSource = dt;
                            grdPresetList.Refresh();

                            if (grdPresetList.Rows.Count > 0) {
                                grdPresetList.Selected.Rows.Clear();
                                grdPresetList.Selected.Rows.Add(grdPresetList.Rows[0]);
                            }
                            break;
                        }
                    }
                }
            } else if (pb.Name == "picDeleteAll") {
                _LastErrorCode = (XErrorCode)DVRConn.DVRDeletePresetAll(DVRConn.hDevice, CameraID);
                // Clone keeps the INDEX and PRESETNM columns but no rows, so the grid layout stays
                // while the list empties.
                DataTable dt = ((DataTable)(grdPresetList.DataSource)).Clone();
                grdPresetList.DataSource = dt;
                grdPresetList.Refresh();
            }

            // After either branch, an empty grid resets the editors to index 1 and a blank name.
            if (grdPresetList.Rows.Count == 0) {
                cmbIndex.SelectedIndex = 0;
                txtPresetName.Clear();
            }
        }
        
        #endregion

        #endregion

        #region Validate

        private bool Validate() {
            if (txtPresetName.Text.Trim() == string.Empty) {
                StarMessage sm = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_PresetName");
                sm.AddMessagePiece("@@Value", value);
                StarMessageBox.Show(sm);
                txtPresetName.Focus();
                return false;
            }
            return true;
        }

        #endregion
    }
}
