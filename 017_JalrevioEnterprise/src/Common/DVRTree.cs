/*
 * A dialog lists DVR rows from the data layer as a checkbox tree under one root node, lets the
 * user find rows by name and check them, and on OK collects the checked entries. The constructor
 * fills the tree first, then re-checks nodes whose keys appear in an '='-terminated key string.
 * Each check runs through one handler that pushes the state down to the node's children and
 * recomputes its ancestors. A flag stops the handler's own changes from cascading again. OK
 * rebuilds both the public key string and the id-to-name entries exposed by DVRData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Localization;
using System.Drawing;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Forms;

namespace Jalrevio.Enterprise.Common
{
    public class DVRTree : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTree.UltraTree trDVRSearch;
        private Infragistics.Win.Misc.UltraLabel lblDVRName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDVRName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnClear;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.Panel pnlDiv;

        /// <summary>
        /// Checked child keys, each followed by '=', for example "3=7=". It uses the same format
        /// the constructor accepts, and btnOk_Click resets it to null before rebuilding it.
        /// </summary>
        public string _treeKey;
        /// <summary>
        /// Maps a node key, parsed as an int, to its entry. It is filled only by function during
        /// btnOk_Click, and DVRData copies out its values.
        /// </summary>
        private Dictionary<int, DVRDM> _DVRData = new Dictionary<int, DVRDM>();
        /// <summary>
        /// Set to false while trDVRSearch_AfterCheck is cascading, so the AfterCheck events raised
        /// by its own CheckedState assignments return without doing anything.
        /// </summary>
        private bool _isFirstcheck = true;
        /// <summary>
        /// The last text that was searched. SearchDVR requeries only when the box holds different
        /// text.
        /// </summary>
        private string _tbxText = string.Empty;
        /// <summary>
        /// Read-only pair of id and name; DoorName returns the name passed in as dvrName.
        /// </summary>
        public struct DVRDM
        {
            int _id;
            string _DVRName;

            public DVRDM(int id, string dvrName)
            {
                _id = id;
                _DVRName = dvrName;
            }

            public int Id
            {
                get { return _id; }
            }
            public string DoorName
            {
                get { return _DVRName; }
            }
        }

        /// <summary>
        /// Rows from the latest name search; _dtCount is the index of the row that the next search
        /// step will activate.
        /// </summary>
        private System.Data.DataTable _dtDVR = null;
        private int _dtCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trDVRSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblDVRName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDVRName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.pnlDiv = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trDVRSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDVRName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.tbxDVRName);
            this._pnlBase.Controls.Add(this.lblDVRName);
            this._pnlBase.Controls.Add(this.trDVRSearch);
            this._pnlBase.Controls.Add(this.panel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(426, 471);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 29);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel1,
            this.trDVRSearch,
            this.lblDVRName,
            this.tbxDVRName,
            this.btnSearch,
            this.btnClear,
            this.btnCancel,
            this.btnOk,
            this.pnlDiv});
            this.tabctrlBase.Size = new System.Drawing.Size(426, 471);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(194, 194);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(54, 2);
            this.panel1.TabIndex = 29;
            // 
            // trDVRSearch
            // 
            this.trDVRSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trDVRSearch.FullRowSelect = true;
            this.trDVRSearch.HideSelection = false;
            this.trDVRSearch.Location = new System.Drawing.Point(5, 6);
            this.trDVRSearch.Name = "trDVRSearch";
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trDVRSearch.Override = _override1;
            this.trDVRSearch.Size = new System.Drawing.Size(415, 388);
            this.trDVRSearch.TabIndex = 30;
            // 
            // lblDVRName
            // 
            this.lblDVRName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblDVRName.Appearance = appearance1;
            this.lblDVRName.Location = new System.Drawing.Point(5, 400);
            this.lblDVRName.Name = "lblDVRName";
            this.lblDVRName.Size = new System.Drawing.Size(100, 24);
            this.lblDVRName.TabIndex = 31;
            this.lblDVRName.Text = "lblDVRName";
            // 
            // tbxDVRName
            // 
            this.tbxDVRName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDVRName.AutoSize = false;
            this.tbxDVRName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxDVRName.Location = new System.Drawing.Point(111, 400);
            this.tbxDVRName.Name = "tbxDVRName";
            this.tbxDVRName.Size = new System.Drawing.Size(262, 24);
            this.tbxDVRName.TabIndex = 32;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(383, 400);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 33;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(181, 439);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 34;
            this.btnClear.Text = "btnClear";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(262, 439);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(345, 439);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "btnOk";
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(5, 430);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(420, 2);
            this.pnlDiv.TabIndex = 37;
            // 
            // DVRTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 504);
            this.MaximumSize = new System.Drawing.Size(434, 504);
            this.Name = "DVRTree";
            this.Text = "DVRTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trDVRSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDVRName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public DVRTree()
            : this(null)
        {
        }

        public DVRTree(string treeKey)
        {
            InitializeComponent();
            MenuId = "Task_RegDVR_3";

            InitializeTabControl();

            // Handlers are wired before the saved keys are applied, so the checks restored below
            // also cascade through trDVRSearch_AfterCheck.
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            trDVRSearch.AfterCheck += new AfterNodeChangedEventHandler(trDVRSearch_AfterCheck);
            btnClear.Click += new EventHandler(btnClear_Click);
            tbxDVRName.KeyPress += new KeyPressEventHandler(tbxDVRName_KeyPress);

            btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");

            pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            // The tree must exist before the saved keys are applied, because GetNodeByKey can only
            // find nodes that have already been added.
            FillAllDVRTree();

            // 설정된 DVR 체크...
            string[] keyCollect;
            if (treeKey != null)
            {
                // Splitting "3=7=" gives ["3","7",""], and the loop stops one element short, which
                // drops the trailing empty piece. A string without the trailing '=' would
                // therefore lose its last key as well.
                keyCollect = treeKey.Split('=');
                for (int i = 0; i < keyCollect.Length - 1; ++i)
                {
                    // Keys in treeKey that match no node added by FillAllDVRTree are skipped.
                    UltraTreeNode savedNode = trDVRSearch.GetNodeByKey(keyCollect[i].ToString());
                    if (savedNode != null)
                    {
                        // This raises AfterCheck, so once every child is restored the root becomes
                        // checked too.
                        savedNode.CheckedState = CheckState.Checked;
                    }
                }
            }

            // The search image is loaded through a 16x16 ImageList so the form icon is made from
            // an image at that size.
            using (ImageList imgList = new ImageList())
            {
                imgList.ImageSize = new Size(16, 16);
                string ImageFilePath = string.Format("{0}{1}", Path.ImageFolder, "tl_search.png");
                using (Bitmap srcBitmap = new Bitmap(ImageFilePath))
                {
                    imgList.Images.Add(srcBitmap);

                    using (Bitmap iconBitmap = imgList.Images[0] as Bitmap)
                    {
                        this.Icon = SysResource.GetIconFromBitmap(iconBitmap);
                    }
                }
            }
        }

        /// <summary>
        /// DVR 전체 트리 가져오기
        /// </summary>
        private void FillAllDVRTree()
        {
            // The root node is added with key "_0". Each data row becomes a child keyed by column
            // 0 and labelled with column 1, and rows with an empty column 0 are skipped.
            trDVRSearch.Nodes.Clear();

            trDVRSearch.BeginUpdate();
            try
            {
                // 루트
                UltraTreeNode rootNode = new UltraTreeNode("_0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                trDVRSearch.Nodes.Add(rootNode);

                DVRDAL _daDVR = new DVRDAL();
                System.Data.DataTable _dtDVRTree = _daDVR.getDvrTree();

                foreach (System.Data.DataRow dr in _dtDVRTree.Rows)
                {
                    if (dr[0].ToString() != "")
                    {
                        UltraTreeNode tmpNodes = new UltraTreeNode();
                        tmpNodes.Key = dr[0].ToString();
                        tmpNodes.Text = dr[1].ToString();
                        tmpNodes.LeftImages.Add(SysResource.GetBitmapByName("mn_regdvr.png"));

                        trDVRSearch.Nodes[0].Nodes.Add(tmpNodes);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            trDVRSearch.EndUpdate();

            // 무조건 확장
            trDVRSearch.ExpandAll();

            trDVRSearch.Nodes[0].Selected = true;
        }

        /// <summary>
        /// Walks every node recursively but records only level-1 nodes, the DVRs under the root.
        /// The root's own check is never recorded. Node keys must parse as integers for
        /// Convert.ToInt32.
        /// </summary>
        private void function(TreeNodesCollection nodeCollection)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.CheckedState == CheckState.Checked && node.Level == 1)
                {
                    _DVRData.Add(Convert.ToInt32(node.Key), new DVRDM(Convert.ToInt32(node.Key), node.Text));
                    _treeKey = _treeKey + node.Key + "=";
                }

                function(node.Nodes);
            }
        }

        /// <summary>
        /// Gives every descendant the same state, depth first.
        /// </summary>
        private void CheckChildItem(UltraTreeNode node, CheckState checkState)
        {
            foreach (UltraTreeNode child in node.Nodes)
            {
                child.CheckedState = checkState;

                CheckChildItem(child, checkState);
            }
        }

        /// <summary>
        /// Starts from Checked (1) and bitwise-ANDs each sibling's state. With siblings Checked and
        /// Unchecked, 1&amp;1&amp;0 gives Unchecked, so a parent ends up Checked only when every
        /// child is checked. It then repeats one level higher until it reaches the root.
        /// </summary>
        private void CheckParentItem(UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                CheckState parentState = CheckState.Checked;

                foreach (UltraTreeNode child in node.Parent.Nodes)
                {
                    parentState &= child.CheckedState;
                }

                node.Parent.CheckedState = parentState;

                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }

        /// <summary>
        /// DVR  검색
        /// </summary>
        private void SearchDVR()
        {
            // New text clears the old table, queries it again and restarts at row 0. Repeating the
            // same text keeps the table, so each search steps to the next match.
            if (tbxDVRName.Text != "")
            {
                if (_tbxText != tbxDVRName.Text)
                {
                    if (_dtDVR != null)
                    {
                        _dtDVR.Clear();
                    }

                    DVRDAL dal = new DVRDAL();
                    _dtDVR = dal.SearchDVR(tbxDVRName.Text);
                    _dtCount = 0;
                }

                // Returning here leaves _tbxText unchanged, so the next search with the same text
                // queries the data layer again.
                if (_dtDVR == null)
                {
                    return;
                }
            }

            _tbxText = tbxDVRName.Text;

            // Empty text only records "" as the last search and selects nothing.
            if (tbxDVRName.Text != "")
            {
                SearchDVR1();
            }
        }

        /// <summary>
        /// DVR 검색
        /// </summary>
        private void SearchDVR1()
        {
            try
            {
                if (_dtDVR.Rows.Count > 0)
                {
                    // The index wraps so repeated searches cycle through the matches. With 3 rows,
                    // successive searches activate rows 0, 1, 2, 0.
                    if (_dtCount > _dtDVR.Rows.Count - 1)
                    {
                        _dtCount = 0;
                    }

                    // 선택된 부분들 다 취소
                    trDVRSearch.SelectedNodes.Clear();
                    trDVRSearch.ActiveNode = trDVRSearch.GetNodeByKey(_dtDVR.Rows[_dtCount][0].ToString());
                    trDVRSearch.ActiveNode.Selected = true;

                    _dtCount++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        #region tabcontrol수정
        private void InitializeTabControl()
        {
            this.trDVRSearch.TabIndex = 1;
            this.tbxDVRName.TabIndex = 2;
            this.btnSearch.TabIndex = 3;

            this.btnClear.TabIndex = 4;
            this.btnCancel.TabIndex = 5;
            this.btnOk.TabIndex = 6;
        }
        #endregion

        private void tbxDVRName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter calls SearchDVR directly, without going through the SearchWordValidate check
            // that btnSearch_Click performs.
            if (e.KeyChar == '\r')
            {
                SearchDVR();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting Checked first makes the Unchecked assignment a change from Checked, so the
            // cascade unchecks every DVR even when the root was already unchecked.
            trDVRSearch.Nodes[0].CheckedState = CheckState.Checked;
            trDVRSearch.Nodes[0].CheckedState = CheckState.Unchecked;
        }

        private void trDVRSearch_AfterCheck(object sender, NodeEventArgs e)
        {
            // The flag is restored after both passes, so the next check made by the user cascades
            // normally.
            if (_isFirstcheck)
            {
                _isFirstcheck = false;

                CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);

                _isFirstcheck = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 검색 유효성
            if (!Func.SearchWordValidate(Func.ConvStr(tbxDVRName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxDVRName.Focus();

                return;
            }

            this.SearchDVR();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both results are cleared first, so each OK reflects only the current checks and
            // never adds duplicate keys to the dictionary.
            _DVRData.Clear();
            _treeKey = null;
            function(trDVRSearch.Nodes);

            // Setting DialogResult closes the form when it is shown modally; callers then read
            // _treeKey and DVRData.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The label, buttons and title get localized text. btnSearch shows only its image.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // label
            this.lblDVRName.Text = localizer.GetLocalizedForm("Cmn_DVRModelName");

            // button
            this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            this.btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            this.btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");

            // form
            this.Text = localizer.GetLocalizedForm("Task_RegDVR_3");
        }

        /// <summary>
        /// Returns a new array copied from the dictionary values in its enumeration order. When
        /// nothing is checked it returns an empty array rather than null.
        /// </summary>
        public DVRDM[] DVRData
        {
            get
            {
                DVRDM[] returnValue = null;
                if (_DVRData.Keys.Count > 0)
                {
                    returnValue = new DVRDM[_DVRData.Keys.Count];
                    _DVRData.Values.CopyTo(returnValue, 0);
                }
                else
                {
                    returnValue = new DVRDM[0];
                }

                return returnValue;
            }
        }
    }
}
