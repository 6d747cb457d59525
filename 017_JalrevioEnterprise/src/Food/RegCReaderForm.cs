/*
 * Moves readers between two list views: the left list holds the rows from
 * CReaderDAL().selReaderList() and the right list the rows from selCReaderList(). Buttons,
 * double-clicks and drag-and-drop all lead to AddReader or RemoveReader. Each of these rebuilds
 * the selected items in the other list and then deletes them from their source list. When the
 * inherited DataSave event fires, every item left in the right list is turned into a
 * DEVICEIDX/READERIDX row, and the rows go to CReaderDAL().Save. The constructor wires the
 * handlers first and then fills both lists.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Food
{
    /// <summary>
    /// The toolbar manager, base panel, tab control, tooltip manager and DataSave event used below
    /// all come from BaseChildAuthActionForm.
    /// </summary>
    public class RegCReaderForm : BaseChildAuthActionForm
    {
        private System.ComponentModel.IContainer components;
       #region 컨트롤 선언

        private Titler ttlCReaderList;
        private Titler ttlReaderList;
        private UltraButton btnDelete;
        private UltraButton btnAdd;
        private Titler ttlReaderInfo;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraListView ReaderList;
        private UltraListView CReaderList;

        #region 객체 선언

        /// <summary>
        /// Filled by DeviceImageList("R"). Every item in both lists takes Images[0], so this must
        /// be loaded before either list is filled.
        /// </summary>
        private ImageList ReaderImageList;

        /// <summary>
        /// The first pair tracks a press and a drag that start in ReaderList, and the AreaDoorList
        /// pair does the same for CReaderList; these flags stop one press from starting a second
        /// drag.
        /// </summary>
        private bool _isMouseDownDoorList;
        private bool _isDraggingDoorList;
        private bool _isMouseDownAreaDoorList;
        private bool _isDraggingAreaDoorList;

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out a five-column table. Each list spans two columns and rows 2–3, and the buttons
        /// share the 80-px middle column. Add sits in row 2 anchored to the bottom and Delete in
        /// row 3 anchored to the top, so the two meet at the centre line.
        /// </summary>
        private void InitializeComponent()
        {
            this.ttlReaderList = new Titler();
            this.ttlCReaderList = new Titler();
            this.btnDelete = new UltraButton();
            this.btnAdd = new UltraButton();
            this.ttlReaderInfo = new Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ReaderList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.CReaderList = new Infragistics.Win.UltraWinListView.UltraListView();
            this._tbrManager.BeginInit();
            this._pnlBase.SuspendLayout();
            this.tabctrlBase.BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReaderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CReaderList)).BeginInit();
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
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(642, 651);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(642, 651);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ttlReaderList
            // 
            this.ttlReaderList.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlReaderList, 2);
            this.ttlReaderList.Dock = DockStyle.Fill;
            this.ttlReaderList.Location = new System.Drawing.Point(3, 31);
            this.ttlReaderList.Name = "ttlReaderList";
            this.ttlReaderList.Size = new System.Drawing.Size(275, 31);
            this.ttlReaderList.TabIndex = 66;
            this.ttlReaderList.Text = "ttlReaderList";
            // 
            // ttlCReaderList
            // 
            this.ttlCReaderList.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlCReaderList, 2);
            this.ttlCReaderList.Dock = DockStyle.Fill;
            this.ttlCReaderList.Location = new System.Drawing.Point(364, 31);
            this.ttlCReaderList.Name = "ttlCReaderList";
            this.ttlCReaderList.Size = new System.Drawing.Size(275, 31);
            this.ttlCReaderList.TabIndex = 67;
            this.ttlCReaderList.Text = "ttlCReaderList";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(284, 359);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "<<";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(284, 325);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = ">>";
            // 
            // ttlReaderInfo
            // 
            this.ttlReaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlReaderInfo, 5);
            this.ttlReaderInfo.Dock = DockStyle.Fill;
            this.ttlReaderInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlReaderInfo.Name = "ttlReaderInfo";
            this.ttlReaderInfo.Size = new System.Drawing.Size(636, 31);
            this.ttlReaderInfo.TabIndex = 74;
            this.ttlReaderInfo.Text = "ttlReaderInfo";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlCReaderList, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ttlReaderInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlReaderList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ReaderList, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.CReaderList, 3, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(642, 651);
            this.tableLayoutPanel1.TabIndex = 77;
            // 
            // ReaderList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ReaderList, 2);
            this.ReaderList.Dock = DockStyle.Fill;
            this.ReaderList.Location = new System.Drawing.Point(3, 65);
            this.ReaderList.Name = "ReaderList";
            this.tableLayoutPanel1.SetRowSpan(this.ReaderList, 2);
            this.ReaderList.Size = new System.Drawing.Size(275, 583);
            this.ReaderList.TabIndex = 157;
            this.ReaderList.Text = "ReaderList";
            // 
            // CReaderList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.CReaderList, 2);
            this.CReaderList.Dock = DockStyle.Fill;
            this.CReaderList.Location = new System.Drawing.Point(364, 65);
            this.CReaderList.Name = "CReaderList";
            this.tableLayoutPanel1.SetRowSpan(this.CReaderList, 2);
            this.CReaderList.Size = new System.Drawing.Size(275, 583);
            this.CReaderList.TabIndex = 157;
            this.CReaderList.Text = "CReaderList";
            // 
            // RegCReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 700);
            this.MinimumSize = new System.Drawing.Size(650, 700);
            this.Name = "RegCReaderForm";
            this.Text = "RegCReaderForm";
            this._tbrManager.EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReaderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CReaderList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
        public RegCReaderForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it replaces the designer's 650x700 minimum and
            // size.
            MinimumSize = new Size(700, 550);
            Size = new Size(700, 550);

            DataSave += RegCReaderForm_DataSave;
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            ReaderList.DragEnter += ReaderList_DragEnter;
            ReaderList.DragDrop += ReaderList_DragDrop;
            ReaderList.MouseDown += ReaderList_MouseDown;
            ReaderList.MouseMove += ReaderList_MouseMove;
            ReaderList.MouseUp += ReaderList_MouseUp;
            ReaderList.ItemDoubleClick += ReaderList_ItemDoubleClick;
            ReaderList.GiveFeedback += ReaderList_GiveFeedback;
            CReaderList.DragEnter += CReaderList_DragEnter;
            CReaderList.DragDrop += CReaderList_DragDrop;
            CReaderList.MouseDown += CReaderList_MouseDown;
            CReaderList.MouseMove += CReaderList_MouseMove;
            CReaderList.MouseUp += CReaderList_MouseUp;
            CReaderList.ItemDoubleClick += CReaderList_ItemDoubleClick;
            CReaderList.GiveFeedback += CReaderList_GiveFeedback;
            // Called last, once every handler is attached.
            InitForFirst();
        }

        private void InitForFirst()
        {
            // Must come before the fills, which read ReaderImageList.Images[0].
            SetImageList();
            InitReaderList();
            InitCReaderList();
            FillReaderList();
            FillCReaderList();
        }

        #region 메서드

        #region Initialization
        /// <summary>
        /// Sets up a details view with one visible name column. Extended selection lets the user
        /// move several readers at once, and AllowDrop lets this list accept drops from
        /// CReaderList.
        /// </summary>
        private void InitReaderList()
        {
            ReaderList.ItemSettings.HideSelection = false;
            ReaderList.ItemSettings.HotTracking = true;
            ReaderList.View = UltraListViewStyle.Details;
            this.ReaderList.AllowDrop = true;
            ReaderList.ItemSettings.SelectionType = SelectionType.Extended;
            ReaderList.SubItemColumns.Clear();

            UltraListViewSubItemColumn subCol = null;

            ReaderList.MainColumn.Text = "리더명";
            ReaderList.MainColumn.Width = 260;

            ReaderList.MainColumn.HeaderAppearance.TextHAlign = HAlign.Center;

            ReaderList.MainColumn.ItemAppearance.TextHAlign = HAlign.Left;

            // These two hidden columns hold SubItems[0] and SubItems[1], which DataSave later
            // reads as DEVICEIDX and READERIDX, so their order matters.
            subCol = ReaderList.SubItemColumns.Add("0");
            subCol.VisibleInDetailsView = DefaultableBoolean.False;

            subCol = ReaderList.SubItemColumns.Add("1");
            subCol.VisibleInDetailsView = DefaultableBoolean.False;
        }

        /// <summary>
        /// Same setup as InitReaderList, so items moved between the lists keep the same column
        /// layout.
        /// </summary>
        private void InitCReaderList()
        {
            CReaderList.ItemSettings.HideSelection = false;
            CReaderList.ItemSettings.HotTracking = true;
            CReaderList.View = UltraListViewStyle.Details;
            this.CReaderList.AllowDrop = true;
            CReaderList.ItemSettings.SelectionType = SelectionType.Extended;
            CReaderList.SubItemColumns.Clear();

            UltraListViewSubItemColumn subCol = null;

            CReaderList.MainColumn.Text = "리더명";
            CReaderList.MainColumn.Width = 260;

            CReaderList.MainColumn.HeaderAppearance.TextHAlign = HAlign.Center;

            CReaderList.MainColumn.ItemAppearance.TextHAlign = HAlign.Left;

            subCol = CReaderList.SubItemColumns.Add("0");
            subCol.VisibleInDetailsView = DefaultableBoolean.False;

            subCol = CReaderList.SubItemColumns.Add("1");
            subCol.VisibleInDetailsView = DefaultableBoolean.False;
        }

        private void SetImageList()
        {
            GridComboDAL dal = new GridComboDAL();
            ReaderImageList = dal.DeviceImageList("R");
        }

        #endregion

        #region Fill

        /// <summary>
        /// For each row, cell 0 becomes the item text and cells 1 onward shift down to sub-item
        /// index j-1. For example, a row (name, 5, 12) gives text "name", SubItems[0] = "5" and
        /// SubItems[1] = "12".
        /// </summary>
        private void FillReaderList()
        {
            DataTable dt = new CReaderDAL().selReaderList();
            // Clearing first means a repeat call does not add the rows twice.
            ReaderList.Items.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                UltraListViewSubItem[] sitems = new UltraListViewSubItem[dt.Columns.Count];

                for (int j = 1; j < dt.Columns.Count; j++)
                {
                    sitems[j - 1] = new UltraListViewSubItem();
                    sitems[j - 1].Value = dt.Rows[i][j].ToString();
                }

                UltraListViewItem item = new UltraListViewItem(dt.Rows[i][0].ToString(), sitems);
                item.Appearance.Image = ReaderImageList.Images[0];
                ReaderList.Items.Add(item);
            }
        }

        /// <summary>
        /// Works like FillReaderList, but with the registered rows from selCReaderList.
        /// </summary>
        private void FillCReaderList()
        {
            DataTable dt = new CReaderDAL().selCReaderList();
            CReaderList.Items.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                UltraListViewSubItem[] sitems = new UltraListViewSubItem[dt.Columns.Count];

                for (int j = 1; j < dt.Columns.Count; j++)
                {
                    sitems[j - 1] = new UltraListViewSubItem();
                    sitems[j - 1].Value = dt.Rows[i][j].ToString();
                }

                UltraListViewItem item = new UltraListViewItem(dt.Rows[i][0].ToString(), sitems);
                item.Appearance.Image = ReaderImageList.Images[0];
                CReaderList.Items.Add(item);
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Resets all four drag flags, so a press left over from a finished drag cannot start a new
        /// one on the next mouse move.
        /// </summary>
        private void AddReader()
        {

            _isMouseDownDoorList = false;
            _isDraggingDoorList = false;
            _isMouseDownAreaDoorList = false;
            _isDraggingAreaDoorList = false;

            // Clearing the target selection first means only the items just moved end up selected
            // in CReaderList.
            CReaderList.SelectedItems.Clear();

            // Sorting the selection keeps the moved items in a fixed order when they are appended
            // to CReaderList.
            ReaderList.SelectedItems.Sort();
            for (int i = 0; i < ReaderList.SelectedItems.Count; i++)
            {
                UltraListViewSubItem[] sitems = new UltraListViewSubItem[ReaderList.SelectedItems[i].SubItems.Count];

                for (int j = 0; j < ReaderList.SelectedItems[i].SubItems.Count; j++)
                {
                    sitems[j] = new UltraListViewSubItem();
                    sitems[j] = ReaderList.SelectedItems[i].SubItems[j];
                }

                UltraListViewItem item = new UltraListViewItem(ReaderList.SelectedItems[i].Value, sitems);
                item.Appearance.Image = ReaderList.SelectedItems[i].Appearance.Image;
                CReaderList.Items.Add(item);
                CReaderList.SelectedItems.Add(item);
            }

            // Runs from the end, so indices still to be visited stay valid if removing an item
            // shrinks SelectedItems.
            for (int i = ReaderList.SelectedItems.Count - 1; i >= 0; i--)
            {
                ReaderList.Items.Remove(ReaderList.SelectedItems[i]);
            }

            // The moved items were appended, so the last item is the most recently moved one.
            // Activating it and focusing the list puts the user on the new entries.
            CReaderList.Items[CReaderList.Items.Count - 1].Activate();
            CReaderList.Focus();
        }

        /// <summary>
        /// Mirror of AddReader that moves the items selected in CReaderList back into ReaderList.
        /// </summary>
        private void RemoveReader()
        {
            _isMouseDownDoorList = false;
            _isDraggingDoorList = false;
            _isMouseDownAreaDoorList = false;
            _isDraggingAreaDoorList = false;

            ReaderList.SelectedItems.Clear();

            CReaderList.SelectedItems.Sort();
            for (int i = 0; i < CReaderList.SelectedItems.Count; i++)
            {
                UltraListViewSubItem[] sitems = new UltraListViewSubItem[CReaderList.SelectedItems[i].SubItems.Count];

                for (int j = 0; j < CReaderList.SelectedItems[i].SubItems.Count; j++)
                {
                    sitems[j] = new UltraListViewSubItem();
                    // Builds fresh sub-items holding only the copied Value, so the new item does
                    // not share sub-item objects with the one being removed.
                    sitems[j].Value = CReaderList.SelectedItems[i].SubItems[j].Value;
                }

                UltraListViewItem item = new UltraListViewItem(CReaderList.SelectedItems[i].Value, sitems);
                item.Appearance.Image = CReaderList.SelectedItems[i].Appearance.Image;
                ReaderList.Items.Add(item);
                ReaderList.SelectedItems.Add(item);
            }

            for (int i = CReaderList.SelectedItems.Count - 1; i >= 0; i--)
            {
                CReaderList.Items.Remove(CReaderList.SelectedItems[i]);
            }

            ReaderList.Items[ReaderList.Items.Count - 1].Activate();
            ReaderList.Focus();
        }

        #endregion
        #endregion

        #region 이벤트

        #region DragAndDrop
        /// <summary>
        /// Fires during a drag started from CReaderList. The flag stays set until MouseUp, so later
        /// mouse moves with the button still down do not start another drag.
        /// </summary>
        private void CReaderList_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingAreaDoorList = true;
        }

        /// <summary>
        /// Double-clicking a registered reader sends the current selection back to ReaderList.
        /// </summary>
        private void CReaderList_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            if (CReaderList.SelectedItems.Count > 0)
            {
                RemoveReader();
            }
        }

        private void CReaderList_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownAreaDoorList = false;
            _isDraggingAreaDoorList = false;
        }

        /// <summary>
        /// Starts a drag only when a left press landed on an item and no drag is recorded yet. The
        /// "Remove" payload is the only string ReaderList_DragEnter accepts.
        /// </summary>
        private void CReaderList_MouseMove(object sender, MouseEventArgs e)
        {
            if (CReaderList.SelectedItems.Count > 0)
            {
                if (_isMouseDownAreaDoorList && !_isDraggingAreaDoorList)
                {
                    CReaderList.DoDragDrop("Remove", DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Arms the drag only for a left click on an item, so a press on empty space never starts
        /// one.
        /// </summary>
        private void CReaderList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                UltraListViewItem selectedItem;

                selectedItem = CReaderList.ItemFromPoint(e.X, e.Y);
                if (selectedItem != null)
                {
                    _isMouseDownAreaDoorList = true;
                }
            }
        }

        /// <summary>
        /// The drop reaches here only if CReaderList_DragEnter allowed it, so the data being
        /// dropped is ReaderList's "Move" drag.
        /// </summary>
        private void CReaderList_DragDrop(object sender, DragEventArgs e)
        {
            AddReader();
        }

        /// <summary>
        /// Accepts only the "Move" string from ReaderList. CReaderList's own "Remove" drag, and
        /// data with no string, get None, so dropping onto the source list does nothing.
        /// </summary>
        private void CReaderList_DragEnter(object sender, DragEventArgs e)
        {
            string val = (string)e.Data.GetData(typeof(string));

            if (val == "Move")
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Same role as CReaderList_GiveFeedback, for drags that start in ReaderList.
        /// </summary>
        private void ReaderList_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingDoorList = true;
        }

        /// <summary>
        /// Double-clicking an available reader registers the current selection.
        /// </summary>
        private void ReaderList_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            if (ReaderList.SelectedItems.Count > 0)
            {
                AddReader();
            }
        }

        /// <summary>
        /// Releasing the button clears both ReaderList flags, which ends the press-and-drag cycle.
        /// </summary>
        private void ReaderList_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownDoorList = false;
            _isDraggingDoorList = false;
        }

        /// <summary>
        /// Starts a drag whose "Move" payload only CReaderList_DragEnter accepts.
        /// </summary>
        private void ReaderList_MouseMove(object sender, MouseEventArgs e)
        {
            if (ReaderList.SelectedItems.Count > 0)
            {
                if (_isMouseDownDoorList && !_isDraggingDoorList)
                {
                    ReaderList.DoDragDrop("Move", DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Arms a drag from ReaderList only for a left click on an item.
        /// </summary>
        private void ReaderList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                UltraListViewItem selectedItem;
                selectedItem = ReaderList.ItemFromPoint(e.X, e.Y);

                if (selectedItem != null)
                {
                    _isMouseDownDoorList = true;
                }
            }
        }

        /// <summary>
        /// The drop reaches here only after ReaderList_DragEnter accepted a "Remove" payload from
        /// CReaderList.
        /// </summary>
        private void ReaderList_DragDrop(object sender, DragEventArgs e)
        {
            RemoveReader();
        }

        /// <summary>
        /// Accepts only "Remove", so drags that start in ReaderList cannot be dropped back onto it.
        /// </summary>
        private void ReaderList_DragEnter(object sender, DragEventArgs e)
        {
            string val = (string)e.Data.GetData(typeof(string));

            if (val == "Remove")
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion

        /// <summary>
        /// The guard keeps RemoveReader from running when nothing is selected in CReaderList.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.CReaderList.SelectedItems.Count > 0)
            {
                RemoveReader();
            }
        }

        /// <summary>
        /// The guard keeps AddReader from running when nothing is selected in ReaderList.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ReaderList.SelectedItems.Count > 0)
            {
                AddReader();
            }
        }

        /// <summary>
        /// Sends the whole current contents of CReaderList rather than a list of changes. For
        /// example, an item whose hidden values are "5" and "12" becomes the row DEVICEIDX 5,
        /// READERIDX 12. The ActionResult from Save is returned to whatever raised DataSave.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult RegCReaderForm_DataSave(ActionArgs e)
        {
            Jalrevio.Enterprise.Action.ActionResult rtn = null;

            DataTable dt = new DataTable();

            dt.Columns.Add("DEVICEIDX", typeof(int));
            dt.Columns.Add("READERIDX", typeof(int));

            foreach (UltraListViewItem item in this.CReaderList.Items)
            {
                DataRow r = dt.NewRow();

                r["DEVICEIDX"] = Func.ConvInt(item.SubItems[0].Text);
                r["READERIDX"] = Func.ConvInt(item.SubItems[1].Text);

                dt.Rows.Add(r);
            }

            rtn = new CReaderDAL().Save(dt);

            return rtn;
        }

        #endregion

        #region - Method -
        /// <summary>
        /// Replaces the designer's placeholder titles with localized text from the form keys and
        /// attaches the localized tooltips to both lists and both buttons.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            ttlReaderInfo.Text = localizer.GetLocalizedForm("Task_RegFoodReader");
            
            
            ttlReaderList.Text = localizer.GetLocalizedForm("Cmn_ReaderList");
            ttlCReaderList.Text = localizer.GetLocalizedForm("Cmn_RegisterReaderList");

            _tooltipMgr.SetUltraToolTip(ReaderList, ControlData.GetLocalizedToolTipInfo("Ctrl_tvAbsDeviceList"));
            _tooltipMgr.SetUltraToolTip(CReaderList, ControlData.GetLocalizedToolTipInfo("Ctrl_regCReader_CReaderList"));
            _tooltipMgr.SetUltraToolTip(this.btnAdd, ControlData.GetLocalizedToolTipInfo("Ctrl_RegCReader_btnAdd"));
            _tooltipMgr.SetUltraToolTip(this.btnDelete, ControlData.GetLocalizedToolTipInfo("Ctrl_RegCReader_btnRemove"));
        }

        #endregion
    }
}
