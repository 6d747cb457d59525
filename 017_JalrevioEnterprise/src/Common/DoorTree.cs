/*
 * Shows a dialog with a checkable tree of buildings, floors and doors, lets the user find tree
 * nodes by typing a door name, and returns the doors that are checked when OK is pressed. The
 * constructor builds the whole tree from DoorTreeDAL, then re-checks nodes whose keys arrive in an
 * '='-separated string. Checking a node fires AfterCheck, which pushes the state down to all
 * descendants and recomputes every ancestor. On OK the tree is walked, and each checked level-3
 * node goes into _doorData and is appended to _treeKey. A caller can read these through DoorData
 * and the public field, and can later pass the key string back to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Localization;
using System.IO;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.Common
{
    public class DoorTree : BaseForm
    {
        private int _CmpId;
        /// <summary>
        /// Index of the next search result row to select; it wraps back to 0 once it passes the
        /// last row of _dtDoor.
        /// </summary>
        private int _dtCount;
        /// <summary>
        /// Result table of the last name search; column 0 of each row is used as a tree node key.
        /// </summary>
        private DataTable _dtDoor;
        /// <summary>
        /// Last text searched for; a search reloads results only when the box text differs from it,
        /// otherwise it steps to the next result.
        /// </summary>
        private string _tbxText;
        /// <summary>
        /// Keys of checked doors, each followed by '=', for example "12=15="; rebuilt from null on
        /// every OK click.
        /// </summary>
        public string _treeKey;
        /// <summary>
        /// True while no cascade is running, so check changes made by the cascade itself are
        /// ignored by AfterCheck.
        /// </summary>
        private bool _isFirstCheck;

        private Dictionary<int, EmployeeDM> _employeeData;
        /// <summary>
        /// Doors checked at the last OK click, keyed by the integer value of the node key.
        /// </summary>
        private Dictionary<int, DoorDM> _doorData; 

        #region Designer Variables

        private System.ComponentModel.IContainer components;
        private Panel pnlDiv;
        private UltraTree  trEmpSearch;
        private UltraLabel lblEmployName;
        private UltraTextEditor tbxEmployeeName;
        private UltraButton btnOk;
        private UltraButton btnSearch;
        private UltraButton btnCancel;
        private UltraButton btnClear;

        #endregion Designer Variables

        #region Component Designer generated code

        public DoorTree() : this(null)
        {
        }

        public DoorTree(string treeKey)
        {
            _CmpId = SysEnv.Application.CompanyId;
            _tbxText = string.Empty;
            _isFirstCheck = true;
            _employeeData = new Dictionary<int, EmployeeDM>();
            _doorData = new Dictionary<int, DoorDM>();
            
            InitializeComponent();
            this.MenuId = "Cmn_DoorSearch";

            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
            btnSearch.Click += btnSearch_Click;
            trEmpSearch.AfterCheck += trEmpSearch_AfterCheck;
            btnClear.Click += btnClear_Click;
            tbxEmployeeName.KeyPress += tbxEmployeeName_KeyPress;
            btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            pnlDiv.BackColor = Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            FillAllDoorTree();
            InitializeTabControl();

            if (treeKey != null)
            {
                string[] arrTreeKeys;

                // A key string built by the OK handler ends with '=', so "12=15=" splits into
                // "12", "15" and an empty last entry, which the loop bound of Length - 1 leaves
                // out.
                arrTreeKeys = treeKey.Split('=');
                if (treeKey != null)
                {
                    for (int i = 0; i < arrTreeKeys.Length - 1; i++)
                    {
                        // The keys are looked up in the tree built above, so FillAllDoorTree
                        // has to run before this. Keys not found in the tree are skipped.
                        UltraTreeNode savedNode = trEmpSearch.GetNodeByKey(arrTreeKeys[i].ToString());
                        if (savedNode != null)
                        {
                            // Setting the state raises AfterCheck, so a restored node also updates
                            // the check marks of its floor and building.
                            savedNode.CheckedState = CheckState.Checked;
                        }
                    }
                }
            }
            //form Icon
            ImageList img = new ImageList();
            img.ImageSize = new Size(16, 16);
            // The form icon is built from the search image file in the image folder; the temporary
            // bitmaps and list are disposed once the icon exists.
            string imgPath = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "tl_search.png");
            Bitmap bmp = new Bitmap(imgPath);
            img.Images.Add(bmp);
            Bitmap icoBmp = (Bitmap)img.Images[0];
            this.Icon = SysResource.GetIconFromBitmap(icoBmp);
            icoBmp.Dispose();
            bmp.Dispose();
            img.Dispose();



        }
        private void InitializeTabControl()
        {
            // These values replace the tab indexes set in InitializeComponent, so focus moves from
            // the tree to the name box, search, clear, cancel and then OK.
            trEmpSearch.TabIndex = 1;
            tbxEmployeeName.TabIndex = 2;
            btnSearch.TabIndex = 3;
            btnClear.TabIndex = 4;
            btnCancel.TabIndex = 5;
            btnOk.TabIndex = 6;
        }

        /// <summary>
        /// Rebuilds the tree as All, building, floor, door. Building keys carry a "B" prefix and
        /// floor keys an "F" prefix, while door keys are the bare first column, which keeps keys of
        /// different levels apart and lets the OK handler parse door keys as integers. Levels are 0
        /// for All, 1 for buildings, 2 for floors and 3 for doors.
        /// </summary>
        private void FillAllDoorTree()
        {
            trEmpSearch.Nodes.Clear();
            trEmpSearch.BeginUpdate();

            try
            {
                UltraTreeNode allNode = new UltraTreeNode("_0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                allNode.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                trEmpSearch.Nodes.Add(allNode);
                DataTable dtBuilding = new DoorTreeDAL().GetBuildingTree();
                foreach (DataRow r in dtBuilding.Rows)
                {
                    // Building rows with an empty id column are skipped, along with their floors
                    // and doors.
                    if (r[0].ToString() != "")
                    {
                        UltraTreeNode nodeBuilding = new UltraTreeNode();
                        nodeBuilding.Key = "B" + r[0].ToString();
                        nodeBuilding.Text = r[1].ToString();
                        nodeBuilding.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                        trEmpSearch.Nodes[0].Nodes.Add(nodeBuilding);

                        UltraTreeNode nodeTreeBuilding = trEmpSearch.GetNodeByKey("B" + r[0].ToString());
                        // Floors and doors are fetched with one query per building and one per
                        // floor.
                        foreach (DataRow dr in new DoorTreeDAL().GetBuildingFloorList(Convert.ToInt32(r[0])).Rows)
                        {
                            UltraTreeNode FloorNode = new UltraTreeNode();
                            FloorNode.Key = "F" + dr[0].ToString();
                            FloorNode.Text = dr[1].ToString();
                            FloorNode.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                            nodeTreeBuilding.Nodes.Add(FloorNode);

                            DataTable dtDoor = new DoorTreeDAL().GetDoor(Convert.ToInt32(dr[0]));
                            if (dtDoor != null)
                            {
                                foreach (DataRow dr2 in dtDoor.Rows)
                                {
                                    UltraTreeNode DoorNode = new UltraTreeNode();
                                    DoorNode.Key = dr2[0].ToString();
                                    DoorNode.Text = dr2[1].ToString();
                                    DoorNode.LeftImages.Add(SysResource.GetBitmapByName("Lock Door Close.png"));
                                    FloorNode.Nodes.Add(DoorNode);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // On a load error the message is shown, and the tree keeps the nodes added before
                // the error.
                MessageBox.Show(e.ToString());
            }

            trEmpSearch.EndUpdate();
            trEmpSearch.ExpandAll();
            trEmpSearch.Nodes[0].Selected = true;
        }
        /// <summary>
        /// Selects the next row of the current results in the tree, cycling: with three rows,
        /// successive calls select rows 0, 1 and 2, then row 0 again. Only the matched node stays
        /// selected.
        /// </summary>
        private void SearchEmployee()
        {
            try
            {
                if (_dtDoor.Rows.Count > 0)
                {
                    if (_dtCount > _dtDoor.Rows.Count - 1)
                    {
                        _dtCount = 0;
                    }

                    trEmpSearch.SelectedNodes.Clear();
                    trEmpSearch.ActiveNode = trEmpSearch.GetNodeByKey(_dtDoor.Rows[_dtCount][0].ToString());
                    trEmpSearch.ActiveNode.Selected = true;
                    _dtCount = _dtCount + 1;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Walks the tree depth first and records each checked level-3 node. Checked All, building
        /// and floor nodes are passed over, but their children are still visited.
        /// </summary>
        private void function(TreeNodesCollection nodeCollection)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.CheckedState == CheckState.Checked && node.Level == 3)
                {
                    _doorData.Add(Convert.ToInt32(node.Key), new DoorDM(Convert.ToInt32(node.Key), node.Text));
                    _treeKey = _treeKey + node.Key + "=";
                } 
                function(node.Nodes);
            }
        }
        /// <summary>
        /// Runs on the search button and on Enter in the name box. A new non-empty text reloads
        /// matches for the company and restarts at the first row, while the same text again moves
        /// to the next match. Empty text selects nothing and clears _tbxText, so the next non-empty
        /// text always reloads.
        /// </summary>
        private void SearchEmployeer()
        {
            if (tbxEmployeeName.Text != "")
            {
                if (_tbxText != tbxEmployeeName.Text)
                {
                    if (_dtDoor != null)
                    {
                        _dtDoor.Clear();
                    }
                    _dtDoor = new DoorTreeDAL().SearchEmployee(tbxEmployeeName.Text, _CmpId);
                    _dtCount = 0;
                }
                // Stops when the query returned no table, leaving _tbxText unchanged so the same
                // text is queried again next time.
                if (_dtDoor == null)
                {
                    return;
                }

            }
            _tbxText = tbxEmployeeName.Text;
            if (tbxEmployeeName.Text != "")
            {
                SearchEmployee();
            }
        }

        #endregion Component Designer generated code

        #region Event Handlers

        #region Data

        /// <summary>
        /// Copies the stored employee values into a new array, and returns an empty array rather
        /// than null when nothing is stored.
        /// </summary>
        public EmployeeDM[] EmployeeData
        {
            get
            {
                EmployeeDM[] arr = null;

                if (_employeeData.Keys.Count > 0)
                {
                    arr = new EmployeeDM[_employeeData.Keys.Count];
                    _employeeData.Values.CopyTo(arr, 0);
                }
                else
                {
                    arr = new EmployeeDM[0];
                }

                return arr;
            }
        }

        /// <summary>
        /// Copies the doors collected by the last OK click into a new array, in the dictionary's
        /// enumeration order, or returns an empty array.
        /// </summary>
        public DoorDM[] DoorData
        {
            get
            {
                DoorDM[] arr = null;

                if (_doorData.Keys.Count > 0)
                {
                    arr = new DoorDM[_doorData.Keys.Count];
                    _doorData.Values.CopyTo(arr, 0);
                }
                else
                {
                    arr = new DoorDM[0];
                }

                return arr;
            }
        }

        #endregion Data

        #region Localize

        /// <summary>
        /// Replaces the placeholder captions set in the designer with localized texts.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            lblEmployName.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");

        }

        #endregion Localize

        #region UseCtrlEvent

        /// <summary>
        /// Clears earlier results before collecting, so pressing OK twice does not add doors twice.
        /// Setting DialogResult closes the form when it is shown as a dialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _employeeData.Clear();
            _doorData.Clear();
            _treeKey = null;
            function(trEmpSearch.Nodes);

            DialogResult = DialogResult.OK;
        }



        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchEmployeer();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region trEmpSearch

        /// <summary>
        /// Setting CheckedState inside the cascade raises AfterCheck again. The flag is false
        /// during the cascade, so those nested events return at once and only the user's change
        /// drives the update.
        /// </summary>
        private void trEmpSearch_AfterCheck(object sender, NodeEventArgs e)
        {
            if (_isFirstCheck)
            {
                _isFirstCheck = false;

                CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);

                _isFirstCheck = true;
            }
        }

        /// <summary>
        /// Gives every descendant the same state, depth first.
        /// </summary>
        private void CheckChildItem(UltraTreeNode node, CheckState checkState)
        {
            foreach (UltraTreeNode childNode in node.Nodes)
            {
                childNode.CheckedState = checkState;
                CheckChildItem(childNode, checkState);
            }
        }

        /// <summary>
        /// CheckState values are Unchecked 0, Checked 1 and Indeterminate 2. Starting from Checked
        /// and ANDing the siblings therefore gives Checked only when all siblings are Checked: for
        /// doors Checked and Unchecked it is 1 &amp; 1 &amp; 0 = 0, Unchecked. Each ancestor is
        /// then recomputed the same way up to the root.
        /// </summary>
        private void CheckParentItem(UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                CheckState parentState = CheckState.Checked;
                foreach (UltraTreeNode childNode in node.Parent.Nodes)
                {
                    parentState = parentState & childNode.CheckedState;
                }

                node.Parent.CheckedState = parentState;
                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting Checked first makes the Unchecked that follows a real change, so AfterCheck
            // runs and the cascade unchecks every node under All.
            trEmpSearch.Nodes[0].CheckedState = CheckState.Checked;
            trEmpSearch.Nodes[0].CheckedState = CheckState.Unchecked;
        }

        #endregion trEmpSearch

        #endregion UseCtrlEvent

        #region KeyEvent


        private void tbxEmployeeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return and searches like the button does.
            if (e.KeyChar == '\r')
            {
                SearchEmployeer();
            }
        }
        /// <summary>
        /// Disposes the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion KeyEvent

        #endregion Event Handlers

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorTree));
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.trEmpSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblEmployName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trEmpSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.trEmpSearch);
            this._pnlBase.Controls.Add(this.lblEmployName);
            this._pnlBase.Controls.Add(this.tbxEmployeeName);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(434, 503);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlDiv,
            this.pnlDiv,
            this.trEmpSearch,
            this.trEmpSearch,
            this.lblEmployName,
            this.lblEmployName,
            this.tbxEmployeeName,
            this.tbxEmployeeName,
            this.btnOk,
            this.btnOk,
            this.btnSearch,
            this.btnSearch,
            this.btnCancel,
            this.btnCancel,
            this.btnClear,
            this.btnClear});
            this.tabctrlBase.Size = new System.Drawing.Size(434, 503);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(5, 462);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(428, 2);
            this.pnlDiv.TabIndex = 27;
            // 
            // trEmpSearch
            // 
            this.trEmpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trEmpSearch.FullRowSelect = true;
            this.trEmpSearch.HideSelection = false;
            this.trEmpSearch.Location = new System.Drawing.Point(5, 5);
            this.trEmpSearch.Name = "trEmpSearch";
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trEmpSearch.Override = _override1;
            this.trEmpSearch.Size = new System.Drawing.Size(423, 418);
            this.trEmpSearch.TabIndex = 20;
            // 
            // lblEmployName
            // 
            this.lblEmployName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblEmployName.Appearance = appearance7;
            this.lblEmployName.Location = new System.Drawing.Point(5, 430);
            this.lblEmployName.Name = "lblEmployName";
            this.lblEmployName.Size = new System.Drawing.Size(100, 24);
            this.lblEmployName.TabIndex = 21;
            this.lblEmployName.Text = "lblEmployName";
            // 
            // tbxEmployeeName
            // 
            this.tbxEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmployeeName.AutoSize = false;
            this.tbxEmployeeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxEmployeeName.Location = new System.Drawing.Point(109, 431);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Size = new System.Drawing.Size(270, 24);
            this.tbxEmployeeName.TabIndex = 26;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(353, 474);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "btnOk";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(391, 430);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 23;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(276, 474);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(200, 474);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 24;
            this.btnClear.Text = "btnClear";
            // 
            // DoorTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 538);
            this.MinimumSize = new System.Drawing.Size(434, 504);
            this.Name = "DoorTree";
            this.Text = "DoorTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trEmpSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #region Structure

        /// <summary>
        /// Employee id, name and card number, read-only after construction.
        /// </summary>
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
        /// <summary>
        /// Id and name of a checked door, taken from the node key and text by the OK handler.
        /// </summary>
        public struct DoorDM
        {
            private int _id;
            private string _doorName;

            public DoorDM(int id, string doorName)
            {
                _id = id;
                _doorName = doorName;
            }

            public int Id
            {
                get { return _id; }
            }
            public string DoorName
            {
                get { return _doorName; }
            }
        }
        #endregion Structure
    }
}
