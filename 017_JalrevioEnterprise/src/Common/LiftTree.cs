/*
 * Shows a dialog where lifts are picked by checking floor nodes in a tree of buildings, lifts and
 * floors, loaded through LiftTreeDAL. Checking a node pushes its state down to every descendant
 * and recomputes each ancestor, so a lift node ends up checked only when all its floors are. On
 * OK, the checked lift nodes are collected into LiftData and into the "=" separated _treeKey
 * string, which a caller can pass back to the constructor to restore the same selection. The text
 * box and search button look lifts up by name, and repeated searches with the same text step
 * through the matches one at a time.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinSchedule;

using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Infragistics.Win.UltraWinListView;

namespace Jalrevio.Enterprise.Common
{
    public class LiftTree : BaseForms.BaseForm
    {
        /// <summary>
        /// Index of the next row of _dtLift to select; SearchLift wraps it back to 0 after the last
        /// row.
        /// </summary>
        private int _dtCount = 0;
        /// <summary>
        /// Rows (LIFTID, LIFTNAME) from the last name search; the first column of each row is a
        /// lift node key.
        /// </summary>
        private DataTable _dtLift = null;
        /// <summary>
        /// Search text that produced _dtLift, compared with the current text to decide between
        /// querying again and moving to the next match.
        /// </summary>
        private string _tbxText = string.Empty;
        /// <summary>
        /// Checked lift ids, each followed by "=", built by Function when OK is clicked.
        /// </summary>
        public string _treeKey = null;
        /// <summary>
        /// Cleared while a check is being propagated, so the propagation's own check changes do not
        /// start another propagation.
        /// </summary>
        private bool _isFirstCheck = true;
        /// <summary>
        /// Checked lifts keyed by lift id, rebuilt on each OK and exposed through LiftData.
        /// </summary>
        private Dictionary<int, LiftDM> _liftData = new Dictionary<int, LiftDM>();
        private Dictionary<int, EmployeeDM> _employeeData = new Dictionary<int, EmployeeDM>();

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTree.UltraTree trLiftSearch;
        private Infragistics.Win.Misc.UltraLabel lblLiftName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxLiftName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private System.Windows.Forms.Panel pnlDiv;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnClear;

        public LiftTree() : this(null) { }
        /// <summary>
        /// treeKey takes the form produced in _treeKey; the tree must be filled before it is
        /// applied, since the keys are looked up among its nodes.
        /// </summary>
        public LiftTree(string treeKey)
        {
            InitializeComponent();
            MenuId = "Cmn_LiftSearch";           
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnClear.Click += new EventHandler(btnClear_Click);
            this.trLiftSearch.AfterCheck += new AfterNodeChangedEventHandler(trLiftSearch_AfterCheck);
            this.tbxLiftName.KeyPress += new KeyPressEventHandler(tbxLiftName_KeyPress);
            
            btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            FillAllLiftTree();

            if (treeKey != null)
            {
                // "3=7=" splits into "3", "7" and a trailing empty entry, which the loop bound
                // Length-1 leaves out.
                string[] key = treeKey.Split('=');

                if(treeKey != null)
                {
                    for(int i =0;i < key.Length-1;i++)
                    {
                        UltraTreeNode keyNode = trLiftSearch.GetNodeByKey(Func.ConvStr(key[i]));
                        // Keys with no matching node are ignored; checking a lift node runs
                        // AfterCheck, so its floors are checked too and its parents recomputed.
                        if (keyNode != null)
                            keyNode.CheckedState = CheckState.Checked;
                    }
                }
            }

            // The form icon is built from tl_search.png in the image folder, passed through a
            // 16x16 ImageList.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(16, 16);
            String strTmp = String.Format("{0}{1}", SysConstant.Path.ImageFolder, "tl_search.png");
            using (Bitmap bmpFile = new Bitmap(strTmp))
            {
                imgList.Images.Add(bmpFile);
                using (Bitmap bmpIcon = (Bitmap)imgList.Images[0])
                {
                    this.Icon = SysResource.GetIconFromBitmap(bmpIcon);
                }
            }
        }

        void tbxLiftName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which calls SearchLifter directly, without the
            // SearchWordValidate check that the button runs.
            if (e.KeyChar == 13)
            {
                this.SearchLifter();
            }
        }
        
        void btnClear_Click(object sender, EventArgs e)
        {
            // Setting Checked first makes the following Unchecked a real change even when the root
            // is already unchecked, so AfterCheck runs and clears every node below it.
            trLiftSearch.Nodes[0].CheckedState = CheckState.Checked;
            trLiftSearch.Nodes[0].CheckedState = CheckState.Unchecked;
        }

        void trLiftSearch_AfterCheck(object sender, NodeEventArgs e)
        {
            // Only the outermost AfterCheck propagates; CheckChildItem and CheckParentItem set
            // other nodes' CheckedState, and any AfterCheck those changes raise finds the flag
            // false and does nothing.
            if (_isFirstCheck)
            {
                _isFirstCheck = false;
                CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);

                _isFirstCheck = true;
            }
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // An invalid search word shows a warning and returns focus to the text box without
            // searching.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxLiftName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxLiftName.Focus();

                return;
            }

            SearchLifter();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Both results are rebuilt from scratch on every OK, so repeated OKs do not pile up
            // earlier selections.
            _liftData.Clear();
            _treeKey = null;

            Function(trLiftSearch.Nodes);

            this.DialogResult = DialogResult.OK;  
        }        
        #region 메소드
        /// <summary>
        /// Gives every descendant of node the same state, depth first.
        /// </summary>
        private void CheckChildItem(UltraTreeNode node, CheckState chkState)
        {

            foreach (UltraTreeNode tnode in node.Nodes)
            {
                tnode.CheckedState = chkState;
                CheckChildItem(tnode, chkState);
            }
        }

        /// <summary>
        /// CheckState values are Unchecked 0, Checked 1 and Indeterminate 2, so AND-ing from
        /// Checked stays Checked only if every sibling is Checked, while any Unchecked or
        /// Indeterminate sibling gives 0. With floors Checked, Checked, Unchecked, the lift gets
        /// 1&amp;1&amp;0 = Unchecked. The result then climbs to the root the same way.
        /// </summary>
        private void CheckParentItem(UltraTreeNode node, CheckState chkState)
        {
            if (node.Parent != null)
            {
                CheckState parentState = CheckState.Checked;
                foreach (UltraTreeNode pNode in node.Parent.Nodes)
                {
                    parentState &= pNode.CheckedState;
                }

                node.Parent.CheckedState = parentState;
                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }

        /// <summary>
        /// 탭 순서 설정
        /// </summary>
        private void InitializeTabControl()
        {
            trLiftSearch.TabIndex = 1;
            tbxLiftName.TabIndex = 2;
            btnSearch.TabIndex = 3;
           btnClear.TabIndex = 4;
            btnCancel.TabIndex = 5;
            btnOk.TabIndex = 6;
        }
        #endregion
        #region 트리 뷰 Fill
        /// <summary>
        /// Builds four levels: the "_0" root (level 0), buildings keyed "B" plus the building id
        /// (level 1), lifts keyed by lift id (level 2) and floors keyed "liftId_floorId" (level 3).
        /// Only floor nodes get the checkbox style. One query runs per building and one per lift.
        /// </summary>
        private void FillAllLiftTree()
        {
            trLiftSearch.Nodes.Clear();

            trLiftSearch.BeginUpdate();

            try
            {
                UltraTreeNode allnode = new UltraTreeNode('_' + "0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                trLiftSearch.Nodes.Add(allnode);

                LiftTreeDAL dal = new LiftTreeDAL();
                DataTable dtbuildingList = dal.GetLiftBuildingTree();

                foreach (DataRow drBuilding in dtbuildingList.Rows)
                {
                    // A building id that comes back as DBNull converts to an empty string; such
                    // rows are skipped along with their lifts.
                    if (drBuilding[0].ToString() != "")
                    {

                        UltraTreeNode buildingNode = new UltraTreeNode();
                        buildingNode.Key = 'B' + drBuilding[0].ToString();
                        buildingNode.Text = drBuilding[1].ToString();
                        buildingNode.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                        trLiftSearch.Nodes[0].Nodes.Add(buildingNode);

                        // Looked up by key rather than reusing buildingNode; both refer to the
                        // node just added.
                        UltraTreeNode bParentNode = trLiftSearch.GetNodeByKey('B' + drBuilding[0].ToString());

                        DataTable dtliftList = dal.GetLiftList(Func.ConvInt(drBuilding[0]));

                        foreach (DataRow drLift in dtliftList.Rows)
                        {
                            UltraTreeNode liftNode = new UltraTreeNode();
                            liftNode.Key = Func.ConvStr(drLift[0]);
                            liftNode.Text = Func.ConvStr(drLift[1]);
                            liftNode.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                            bParentNode.Nodes.Add(liftNode);

                            DataTable dtFloorList = dal.GetLiftFloor(Func.ConvInt(drLift[0]));

                            if (dtFloorList != null && dtFloorList.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtFloorList.Rows)
                                {
                                    UltraTreeNode floorNode = new UltraTreeNode();
                                    floorNode.Override.NodeStyle = NodeStyle.CheckBox;
                                    floorNode.Key = Func.ConvStr(dr[0]) + "_" + Func.ConvStr(dr[1]);
                                    floorNode.Text = Func.ConvStr(dr[2]);
                                    floorNode.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                                    liftNode.Nodes.Add(floorNode); 
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the exception text; the nodes added so far stay,
                // and the EndUpdate, expand and select steps below still run.
                MessageBox.Show(ex.ToString());
            }
            trLiftSearch.EndUpdate();
            trLiftSearch.ExpandAll();
            trLiftSearch.Nodes[0].Selected = true;
        }

        /// <summary>
        /// Walks the whole tree recursively and collects only level 2 nodes, the lifts, whose
        /// Checked state comes from CheckParentItem.
        /// </summary>
        private void Function(TreeNodesCollection nodeCollection)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.CheckedState == CheckState.Checked && node.Level == 2)
                {
                    _liftData.Add(Func.ConvInt(node.Key), new LiftDM(Func.ConvInt(node.Key), node.Text));

                    // Appends "id=", so lifts 3 and 7 give "3=7=". _treeKey is reset by
                    // btnOk_Click before each rebuild.
                    _treeKey = _treeKey + node.Key + "=";
                }
                Function(node.Nodes);
            }
        }

        #endregion
        /// <summary>
        /// Moves the selection to the node of the current match and advances the index; with three
        /// matches, successive calls select rows 0, 1, 2, then 0 again. Errors, such as a match
        /// with no node in the tree, are shown in a message box.
        /// </summary>
        private void SearchLift()
        {
            try
            {
                if (_dtLift.Rows.Count > 0)
                {
                    if (_dtCount > _dtLift.Rows.Count - 1)
                        _dtCount = 0;

                    trLiftSearch.SelectedNodes.Clear();
                    trLiftSearch.ActiveNode = trLiftSearch.GetNodeByKey(_dtLift.Rows[_dtCount][0].ToString());
                    trLiftSearch.ActiveNode.Selected = true;
                    _dtCount++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// A changed, non-empty text resets the index and queries again; the same text skips the
        /// query, so SearchLift moves on to the next match. Empty text does nothing.
        /// </summary>
        private void SearchLifter()
        {
            if (tbxLiftName.Text != "")
            {
                if (_tbxText != tbxLiftName.Text)
                {
                    _dtCount = 0;
                    if (_dtLift != null)
                        _dtLift.Clear();

                    _dtLift = new LiftTreeDAL().SearchLift(Func.ConvStr(tbxLiftName.Text));
                }
                // Returns before remembering the text, so the next search queries again.
                if (_dtLift == null)
                    return;
            }
            _tbxText = tbxLiftName.Text;
            if (tbxLiftName.Text != string.Empty)
                SearchLift();        
        }


        /// <summary>
        /// Returns a new array of the collected lifts, empty rather than null when none were
        /// checked.
        /// </summary>
        public LiftDM[] LiftData
        {
            get
            {
                LiftDM[] hc = null;

                if (_liftData.Keys.Count > 0)
                {
                    hc = new LiftDM[_liftData.Keys.Count];
                    _liftData.Values.CopyTo(hc, 0);
                }
                else
                {
                    hc = new LiftDM[0];
                }

                return hc;
            }
        }

        public EmployeeDM[] EmployeeData
        {
            get
            {
                EmployeeDM[] hc = null;

                if (_employeeData.Keys.Count > 0)
                {
                    hc = new EmployeeDM[_employeeData.Keys.Count];
                    _employeeData.Values.CopyTo(hc, 0);
                }
                else
                {
                    hc = new EmployeeDM[0];
                }

                return hc;
            }
        }

        /// <summary>
        /// Id and name of one checked lift node, as read on OK.
        /// </summary>
        public struct LiftDM
        {
            private int _id;
            private string _liftName;

            public LiftDM(int id, string liftName)
            {
                _id = id;
                _liftName = liftName;
            }

            public int Id
            {
                get { return _id; }
            }

            public string LiftName
            {
                get { return _liftName; }
            }
        }

        public struct EmployeeDM
        {
            private int _id;
            private string _name;
            private string _cardNumber;

            public EmployeeDM(int id, string name, string cardNumber)
            {
                _id = id;
                _name = name;
                _cardNumber = cardNumber;
            }

            public int Id
            {
                get { return _id; }
            }

            public string Name
            {
                get { return _name; }
            }

            public string CardNumber
            {
                get { return _cardNumber; }
            }
        }

        #region Interface IElsaniaChild
        /// <summary>
        /// Sets the label and button captions from the localizer's form texts.
        /// </summary>
        public override void Localize(Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            lblLiftName.Text = localizer.GetLocalizedForm("Cmn_LiftName");
            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree is anchored on all sides and grows with the form, while the search row, divider
        /// and buttons are anchored to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.trLiftSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblLiftName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLiftName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trLiftSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).BeginInit();
            this.SuspendLayout();
            // _tbrManager
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // _pnlBase
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.tbxLiftName);
            this._pnlBase.Controls.Add(this.lblLiftName);
            this._pnlBase.Controls.Add(this.trLiftSearch);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(450, 571);
            // tabctrlBase
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
                this.btnOk,
                this.btnOk,
                this.btnOk,
                this.btnCancel,
                this.btnCancel,
                this.btnCancel,
                this.btnClear,
                this.btnClear,
                this.btnClear,
                this.pnlDiv,
                this.pnlDiv,
                this.pnlDiv,
                this.btnSearch,
                this.btnSearch,
                this.btnSearch,
                this.tbxLiftName,
                this.tbxLiftName,
                this.tbxLiftName,
                this.tbxLiftName,
                this.lblLiftName,
                this.lblLiftName,
                this.lblLiftName,
                this.lblLiftName,
                this.trLiftSearch,
                this.trLiftSearch,
                this.trLiftSearch,
                this.trLiftSearch});
            this.tabctrlBase.Size = new System.Drawing.Size(450, 571);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // trLiftSearch
            this.trLiftSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trLiftSearch.FullRowSelect = true;
            this.trLiftSearch.HideSelection = false;
            this.trLiftSearch.Location = new System.Drawing.Point(3, 6);
            this.trLiftSearch.Name = "trLiftSearch";
            override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            this.trLiftSearch.Override = override1;
            this.trLiftSearch.Size = new System.Drawing.Size(439, 486);
            this.trLiftSearch.TabIndex = 21;
            // lblLiftName
            this.lblLiftName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblLiftName.Appearance = appearance1;
            this.lblLiftName.Location = new System.Drawing.Point(8, 498);
            this.lblLiftName.Name = "lblLiftName";
            this.lblLiftName.Size = new System.Drawing.Size(100, 24);
            this.lblLiftName.TabIndex = 22;
            this.lblLiftName.Text = "lblLiftName";
            // tbxLiftName
            this.tbxLiftName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLiftName.AutoSize = false;
            this.tbxLiftName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxLiftName.Location = new System.Drawing.Point(114, 498);
            this.tbxLiftName.Name = "tbxLiftName";
            this.tbxLiftName.Size = new System.Drawing.Size(286, 24);
            this.tbxLiftName.TabIndex = 27;
            // btnSearch
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(405, 498);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 28;
            // pnlDiv
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(3, 528);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(444, 2);
            this.pnlDiv.TabIndex = 29;
            // btnOk
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(367, 539);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "btnOk";
            // btnCancel
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(290, 539);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "btnCancel";
            // btnClear
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(214, 539);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 31;
            this.btnClear.Text = "btnClear";
            // LiftTree
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 640);
            this.Name = "LiftTree";
            this.Text = "LiftTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trLiftSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
