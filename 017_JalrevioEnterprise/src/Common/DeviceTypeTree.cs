/*
 * Shows a picker tree of all → building → floor → reader/input group → device, lets the user tick
 * devices, and returns the ticked ones. The constructor builds the tree from data-access queries
 * and then re-ticks the nodes named in a '='-separated key string. Readers come from one of two
 * queries chosen by the device argument, and inputs are added only when that argument isn't 1.
 * Ticking a node cascades down to its descendants and up to its ancestors through the AfterCheck
 * handler. A name search selects one matching device per button click or Enter press. OK walks the
 * tree to fill DeviceData and _treeKey, and _treeKey uses the same key format the constructor
 * accepts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Common
{
    public class DeviceTypeTree : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private UltraTree trDeviceTypeSearch;
        private Infragistics.Win.Misc.UltraLabel lblDeviceTypeName;
        private UltraTextEditor tbxDeviceTypeName;
        private UltraButton btnSearch;
        private System.Windows.Forms.Panel pnlDiv;
        private UltraButton btnOk;
        private UltraButton btnCancel;
        private UltraButton btnClear;

        private int _CmpId;     // 출입통제업체
        /// <summary>
        /// Index of the next row of _dtDevice that SearchDevice will select; it is reset to 0 on a
        /// new query and when it runs past the last row.
        /// </summary>
        private int _dtCount;
        /// <summary>
        /// Rows from the last name search; column 1 of each row holds the tree key of a matching
        /// device node.
        /// </summary>
        private DataTable _dtDevice;  // 장비명
        /// <summary>
        /// Text of the last search, so searching the same text again steps to the next match
        /// instead of querying again.
        /// </summary>
        private string _tbxText;

        /// <summary>
        /// Ticked device keys, each followed by '=', e.g. "R10=I7=". The OK handler builds it and
        /// leaves it null when nothing is ticked, and it has the format the constructor's treeKey
        /// argument parses.
        /// </summary>
        public string _treeKey;

        /// <summary>
        /// True while no check cascade is running; the AfterCheck handler clears it during
        /// propagation so that the check changes it makes itself are ignored.
        /// </summary>
        private bool _isFirstCheck;

        #region > 구조체
        /// <summary>
        /// Immutable pair of a device node's key and its display text, returned through DeviceData.
        /// </summary>
        public struct DeviceDM
        {
            private string _id;
            private string _name;

            public DeviceDM(string id, string name)
            {
                _id = id;
                _name = name;
            }

            public string Id { get { return _id; } }
            public string Name { get { return _name; } }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.trDeviceTypeSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblDeviceTypeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDeviceTypeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trDeviceTypeSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeviceTypeName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.lblDeviceTypeName);
            this._pnlBase.Controls.Add(this.tbxDeviceTypeName);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.trDeviceTypeSearch);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(442, 537);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnOk,
            this.btnCancel,
            this.btnClear,
            this.pnlDiv,
            this.lblDeviceTypeName,
            this.tbxDeviceTypeName,
            this.btnSearch,
            this.trDeviceTypeSearch,
            this.trDeviceTypeSearch,
            this.lblDeviceTypeName,
            this.tbxDeviceTypeName,
            this.btnSearch});
            this.tabctrlBase.Size = new System.Drawing.Size(442, 537);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // trDeviceTypeSearch
            // 
            this.trDeviceTypeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trDeviceTypeSearch.FullRowSelect = true;
            this.trDeviceTypeSearch.HideSelection = false;
            this.trDeviceTypeSearch.Location = new System.Drawing.Point(5, 6);
            this.trDeviceTypeSearch.Name = "trDeviceTypeSearch";
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trDeviceTypeSearch.Override = _override1;
            this.trDeviceTypeSearch.Size = new System.Drawing.Size(431, 452);
            this.trDeviceTypeSearch.TabIndex = 21;
            // 
            // lblDeviceTypeName
            // 
            this.lblDeviceTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblDeviceTypeName.Appearance = appearance1;
            this.lblDeviceTypeName.Location = new System.Drawing.Point(5, 463);
            this.lblDeviceTypeName.Name = "lblDeviceTypeName";
            this.lblDeviceTypeName.Size = new System.Drawing.Size(130, 24);
            this.lblDeviceTypeName.TabIndex = 27;
            this.lblDeviceTypeName.Text = "lblDeviceTypeName";
            // 
            // tbxDeviceTypeName
            // 
            this.tbxDeviceTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDeviceTypeName.AutoSize = false;
            this.tbxDeviceTypeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDeviceTypeName.Location = new System.Drawing.Point(141, 464);
            this.tbxDeviceTypeName.Name = "tbxDeviceTypeName";
            this.tbxDeviceTypeName.Size = new System.Drawing.Size(246, 24);
            this.tbxDeviceTypeName.TabIndex = 29;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(399, 463);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 28;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(0, 494);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(436, 2);
            this.pnlDiv.TabIndex = 30;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(361, 505);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(284, 505);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(208, 505);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "btnClear";
            // 
            // DeviceTypeTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 572);
            this.Name = "DeviceTypeTree";
            this.Text = "DeviceTypeTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trDeviceTypeSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeviceTypeName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region > 생성자
        /// <summary>
        /// Default form: device kind 0 and nothing pre-ticked.
        /// </summary>
        public DeviceTypeTree() : this(0, null)
        {
        }

        /// <summary>
        /// 트리 생성자
        /// </summary>
        /// <param name="device">장비종류</param>
        public DeviceTypeTree(int device, string treeKey)
        {
            _CmpId = SysEnv.Application.CompanyId;   // Site Info 로 부터 출입통제업체를 가져온다.
            _tbxText = string.Empty;
            _isFirstCheck = true;

            InitializeComponent();

            this.MenuId = "Cmn_DeviceTypeSearch";   // 폼의 권한을 설정한다.

            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.trDeviceTypeSearch.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(trDeviceTypeSearch_AfterCheck);
            this.btnClear.Click += new EventHandler(btnClear_Click);
            this.tbxDeviceTypeName.KeyPress += new KeyPressEventHandler(tbxDeviceTypeName_KeyPress);

            this.btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            this.pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            FillImageList();
            FillDeviceTypeTree(device);
            InitializeTabControl();

            #region > 체크된 노드 표시
            // Each restored tick raises AfterCheck, so ticking a key also ticks its descendants
            // and recomputes its ancestors.
            if (treeKey != null)
            {
                // The key string ends with '=', so Split leaves an empty last element, and the
                // loop stops one short of it. For "R10=I7=", Arr is {"R10","I7",""}, and only R10
                // and I7 are looked up. Keys not found in the tree are skipped.
                string[] Arr = treeKey.Split('=');
                if (treeKey != null)
                {
                    for (int i = 0; i < Arr.Length - 1; i++)
                    {
                        UltraTreeNode restoredNode = trDeviceTypeSearch.GetNodeByKey(Arr[i].ToString());
                        if (restoredNode != null)
                        {
                            restoredNode.CheckedState = CheckState.Checked;
                        }
                    }
                }
            }
            #endregion

            //for icon
            ImageList imgList = new ImageList();
            // The search bitmap is loaded from the image folder and passed through a 16x16 image
            // list to size it before it becomes the window icon; all three images are disposed
            // once the icon exists.
            imgList.ImageSize = new Size(16, 16);
            string iconPath = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "tl_search.png");

            Bitmap iconBitmap = new Bitmap(iconPath);
            imgList.Images.Add(iconBitmap);
            Bitmap listBitmap = (Bitmap)imgList.Images[0];
            this.Icon = SysResource.GetIconFromBitmap(listBitmap);
            listBitmap.Dispose();
            iconBitmap.Dispose();
            imgList.Dispose();
        }

        /// <summary>
        /// Overrides the designer tab order to tree, search box, search, clear, cancel, OK.
        /// </summary>
        private void InitializeTabControl()
        {
            this.trDeviceTypeSearch.TabIndex = 1;
            this.tbxDeviceTypeName.TabIndex = 2;
            this.btnSearch.TabIndex = 3;
            this.btnClear.TabIndex = 4;
            this.btnCancel.TabIndex = 5;
            this.btnOk.TabIndex = 6;
        }

        /// <summary>
        /// Must run before FillDeviceTypeTree, which reads m_DeviceImageList for every reader and
        /// input node.
        /// </summary>
        private void FillImageList()
        {
            GridComboDAL dal = new GridComboDAL();
            m_DeviceImageList = dal.DeviceImageList("A");
        }
        #endregion
        #region > 트리구조 정보가져오기
        /// <summary>
        /// Device images: index 0 marks every reader node, and input nodes use the image whose key
        /// matches their column 5 when present.
        /// </summary>
        private ImageList m_DeviceImageList;

        /// <summary>
        /// 트리구조 정보가져오기
        /// </summary>
        /// <param name="device">Mac3000 : 0, Mac1000 : 1</param>
        private void FillDeviceTypeTree(int device)
        {
            // The tree is built between BeginUpdate and EndUpdate. EndUpdate sits after the catch,
            // so the tree is redrawn even when a query throws, keeping the nodes added before the
            // failure.
            trDeviceTypeSearch.Nodes.Clear();
            trDeviceTypeSearch.BeginUpdate();
            try
            {
                // Root "_0" holds every building. function() skips keys starting with "_", "B" and
                // "F", so the root, building and floor nodes are never returned.
                UltraTreeNode node1 = new UltraTreeNode('_' + "0", SysVariable.Localizer.GetLocalizedForm("Cmn_All")); // 전체
                trDeviceTypeSearch.Nodes.Add(node1);

                #region > 빌딩
                DataTable dtBuilding = new DeviceTypeTreeDAL().GetBuildingTree();
                foreach (DataRow crnBuilding in dtBuilding.Rows)
                {
                    // 빌딩 정보가 있으면 추가
                    if (crnBuilding[0].ToString() != "")
                    {
                        UltraTreeNode nodeBuilding = new UltraTreeNode();
                        nodeBuilding.Key = "B" + crnBuilding[0].ToString(); // B 빌딩구분자
                        nodeBuilding.Text = crnBuilding[1].ToString(); // 빌딩명
                        nodeBuilding.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                        trDeviceTypeSearch.Nodes[0].Nodes.Add(nodeBuilding);

                        // Looks up the building node just added by the same "B"+id key; its floors
                        // are attached to it.
                        UltraTreeNode nodeBuilding0 = trDeviceTypeSearch.GetNodeByKey('B' + crnBuilding[0].ToString());

                        #region > 층
                        // Floors are filtered by the device argument as well as by building.
                        DataTable dtFloor = new DeviceTypeTreeDAL().GetBuildingFloorList(Func.ConvInt(crnBuilding[0]), device);
                        foreach (DataRow crnFloor in dtFloor.Rows)
                        {
                            UltraTreeNode nodeFloor = new UltraTreeNode();
                            nodeFloor.Key = "F" + Func.ConvStr(crnFloor[0]); // F 층구분자
                            nodeFloor.Text = Func.ConvStr(crnFloor[1]);
                            nodeFloor.LeftImages.Add(SysResource.GetBitmapByName("loc_building.png"));
                            nodeBuilding0.Nodes.Add(nodeFloor);   // 트리에 층 추가

                            #region > 리더기
                            DataTable dtReader = new DataTable();

                            // Device values 0 and 1 choose the reader query. Any other value
                            // leaves dtReader as an empty table, so the floor still gets a reader
                            // group node with no children.
                            if (device == 0)
                            {
                                dtReader = new DeviceTypeTreeDAL().GetReader(Func.ConvInt(crnFloor[0]));
                            }
                            else if (device == 1)
                            {
                                dtReader = new DeviceTypeTreeDAL().GetReaderMac1000(Func.ConvInt(crnFloor[0]));
                            }

                            if (dtReader != null)
                            {
                                UltraTreeNode nodereader = new UltraTreeNode();
                                // Group keys reuse the floor id with prefix "R" for readers or "I"
                                // for inputs; function() tells them apart from device leaves by
                                // their floor parent.
                                nodereader.Key = "R" + Func.ConvStr(crnFloor[0]);
                                nodereader.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Reader1"); // 리더기
                                nodereader.LeftImages.Add(SysResource.GetBitmapByName("mn_readerset.png"));
                                nodeFloor.Nodes.Add(nodereader);

                                foreach (DataRow crnReader in dtReader.Rows)
                                {
                                    UltraTreeNode nodeReader = new UltraTreeNode();
                                    // The leaf key comes from column 4; function() collects it
                                    // only if it begins with "R" or "I".
                                    nodeReader.Key = crnReader[4].ToString();
                                    // Text is column 2 plus column 3 in parentheses when column 3
                                    // is non-empty. For example, "Door 1" and "Lobby" give "Door 1
                                    // (Lobby)", and "Door 1" with an empty column 3 stays "Door
                                    // 1".
                                    nodeReader.Text = crnReader[2].ToString() + (Func.ConvStr(crnReader[3]) == string.Empty ? string.Empty : " (" + Func.ConvStr(crnReader[3]) + ")");
                                    nodeReader.LeftImages.Add(m_DeviceImageList.Images[0]);

                                    nodereader.Nodes.Add(nodeReader);
                                }
                            }
                            #endregion

                            #region > Input
                            // Input nodes are added for every device value except 1.
                            if (device != 1)
                            {
                                DataTable dtInput = new DeviceTypeTreeDAL().GetInput(Func.ConvInt(crnFloor[0]));
                                if (dtInput != null)
                                {
                                    UltraTreeNode nodeInputSet = new UltraTreeNode();
                                    nodeInputSet.Key = "I" + Func.ConvStr(crnFloor[0]);
                                    nodeInputSet.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Input"); // Input
                                    nodeInputSet.LeftImages.Add(SysResource.GetBitmapByName("mn_inset.png"));

                                    nodeFloor.Nodes.Add(nodeInputSet);

                                    foreach (DataRow crnInput in dtInput.Rows)
                                    {
                                        UltraTreeNode nodeInput = new UltraTreeNode();

                                        nodeInput.Key = crnInput[4].ToString();
                                        nodeInput.Text = crnInput[2].ToString() + (Func.ConvStr(crnInput[3]) == string.Empty ? string.Empty : " (" + Func.ConvStr(crnInput[3]) + ")");
                                        // Column 5 names an image in m_DeviceImageList; when it is
                                        // empty or not in the list, the bundled input.png is used
                                        // instead.
                                        if (Func.ConvStr(crnInput[5]) != string.Empty && m_DeviceImageList.Images.ContainsKey(Func.ConvStr(crnInput[5])))
                                        {
                                            nodeInput.LeftImages.Add(m_DeviceImageList.Images[Func.ConvStr(crnInput[5])]);
                                        }
                                        else
                                        {
                                            nodeInput.LeftImages.Add(SysResource.GetBitmapByName("input.png"));
                                        }

                                        nodeInputSet.Nodes.Add(nodeInput);
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // An error shows the full exception text and stops building, leaving the tree
                // partly filled.
                MessageBox.Show(ex.ToString());
            }

            this.trDeviceTypeSearch.EndUpdate();

            // Expands every level and selects the root.
            trDeviceTypeSearch.ExpandAll();
            trDeviceTypeSearch.Nodes[0].Selected = true;
        }
        #endregion

        /// <summary>
        /// Selects one match per call, advancing _dtCount and wrapping to the start. With three
        /// rows, successive calls select rows 0, 1, 2, then 0 again.
        /// </summary>
        private void SearchDevice()
        {
            try
            {
                if (_dtDevice.Rows.Count > 0)
                {
                    // 마지막 리더값까지면 초기화
                    if (_dtCount > _dtDevice.Rows.Count - 1)
                    {
                        _dtCount = 0;
                    }

                    // Clearing the selection first leaves only the current match highlighted.
                    this.trDeviceTypeSearch.SelectedNodes.Clear();
                    
                    this.trDeviceTypeSearch.ActiveNode = trDeviceTypeSearch.GetNodeByKey(_dtDevice.Rows[_dtCount][1].ToString());
                    this.trDeviceTypeSearch.ActiveNode.Selected = true;

                    _dtCount++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Walks the whole tree depth-first and collects ticked reader and input nodes. Root,
        /// building and floor nodes are skipped, as are the "R"/"I" group nodes directly under a floor.
        /// Each collected key is appended to _treeKey with a trailing '='. Dictionary.Add throws if
        /// the same key is reached twice.
        /// </summary>
        private void function(TreeNodesCollection nodeCollection)
        {

            foreach (UltraTreeNode node in nodeCollection)
            {
                // 체크되어진 설비, 전체, 빌딩, 층은 제외  
                if (node.CheckedState == CheckState.Checked && !node.Key.Substring(0, 1).Equals("_")
                    && !node.Key.Substring(0, 1).Equals("B") && !node.Key.Substring(0, 1).Equals("F"))
                {
                    // Reader
                    if ((node.Key.Substring(0, 1).Equals("R") || node.Key.Substring(0, 1).Equals("I"))
                        && node.Parent != null && !node.Parent.Key.Substring(0, 1).Equals("F"))
                    {
                        _deviceData.Add(node.Key, new DeviceDM(node.Key, node.Text));
                        // Starting from null, which btnOk_Click sets, concatenation yields e.g.
                        // "R10=" and then "R10=I7=", the form the constructor parses back.
                        _treeKey = _treeKey + node.Key + "=";
                    }
                }

                // Recursion runs for every node whether it is ticked or not, so ticked leaves
                // under an unticked floor are still found.
                function(node.Nodes);
            }
        }


        #region > 트리타고 들어가기
        private Dictionary<string, DeviceDM> _deviceData = new Dictionary<string, DeviceDM>();

        /// <summary>
        /// Returns the collected devices as a new array, empty rather than null when nothing was
        /// ticked; it reflects the last OK press.
        /// </summary>
        public DeviceDM[] DeviceData
        {
            get
            {
                DeviceDM[] data = null;

                if (_deviceData.Keys.Count > 0)
                {
                    data = new DeviceDM[_deviceData.Keys.Count];
                    _deviceData.Values.CopyTo(data, 0);
                }
                else
                {
                    data = new DeviceDM[0];
                }

                return data;
            }
        }
        #endregion

        #region > 장비명 검색 메소드
        /// <summary>
        /// Empty text does nothing except remember the empty text. New text runs a query and
        /// restarts at the first match. The same text as last time skips the query and steps to the
        /// next match.
        /// </summary>
        private void SearchDevices()
        {
            if (tbxDeviceTypeName.Text != "")
            {
                // 같은 검색어로 검색시 DB접속을 하지 않는다.
                if (_tbxText != tbxDeviceTypeName.Text)
                {
                    if (_dtDevice != null)
                    {
                        _dtDevice.Clear();
                    }
                    _dtDevice = new DeviceTypeTreeDAL().SearchDevice(tbxDeviceTypeName.Text, 0);
                    _dtCount = 0;
                }

                // When the query returns null, _tbxText is not updated, so the same text runs the
                // query again next time.
                if (_dtDevice == null)
                {
                    return;
                }
            }

            _tbxText = tbxDeviceTypeName.Text;

            if (tbxDeviceTypeName.Text != "")
            {
                this.SearchDevice();
            }
        }
        #endregion

        #region > 트리 이벤트
        /// <summary>
        /// 확인 버튼
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region > 리스트에 담기
            // Clearing the previous results keeps a second OK from adding duplicate keys to the
            // dictionary. _treeKey is nulled and stays null when nothing is ticked, which the
            // constructor treats as no selection.
            this._deviceData.Clear();
            _treeKey = null;
            function(trDeviceTypeSearch.Nodes);
            #endregion

            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchDevices();
        }

        /// <summary>
        /// 취소 버튼
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form reports Cancel and leaves DeviceData and _treeKey as they were
            // after the last OK.
            this.Close();
        }

        /// <summary>
        /// 설비 트리 선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trDeviceTypeSearch_AfterCheck(object sender, NodeEventArgs e)
        {
            // Changing CheckedState inside the cascade raises AfterCheck again. The flag makes
            // those nested events do nothing, so propagation runs once, from the node the user
            // changed.
            if (_isFirstCheck)
            {
                _isFirstCheck = false;

                CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);

                _isFirstCheck = true;
            }
        }

        /// <summary>
        /// 설비 트리의 자식 셋팅
        /// </summary>
        /// <param name="node"></param>
        /// <param name="checkState"></param>
        private void CheckChildItem(UltraTreeNode node, CheckState checkState)
        {
            // Pushes the state down to every descendant, depth first.
            foreach (UltraTreeNode childNode in node.Nodes)
            {
                childNode.CheckedState = checkState;

                CheckChildItem(childNode, checkState);
            }
        }

        /// <summary>
        /// 설비 트리의 부모 셋팅
        /// </summary>
        /// <param name="node"></param>
        /// <param name="checkState"></param>
        private void CheckParentItem(UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                // CheckState values are Unchecked 0, Checked 1 and Indeterminate 2. Starting at
                // Checked and ANDing each sibling's state gives Checked only when all siblings are
                // Checked, and Unchecked otherwise. For example, Checked, Checked, Unchecked gives
                // 1 & 1 & 1 & 0 = 0, which is Unchecked.
                CheckState parentState = CheckState.Checked;

                foreach (UltraTreeNode childNode in node.Parent.Nodes)
                {
                    parentState &= childNode.CheckedState;
                }

                node.Parent.CheckedState = parentState;

                // Recomputes each ancestor in turn, up to the root.
                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }

        /// <summary>
        /// 초기화 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The first assignment makes the second a real change of state even when the root was
            // already unchecked. The last assignment cascades Unchecked to every node through
            // AfterCheck.
            trDeviceTypeSearch.Nodes[0].CheckedState = CheckState.Checked;
            trDeviceTypeSearch.Nodes[0].CheckedState = CheckState.Unchecked;
        }

        /// <summary>
        /// 텍스트 박스에서 엔터키 누를때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxDeviceTypeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button, so repeated Enter presses step through the
            // matches.
            if (e.KeyChar == (char)Keys.Return)
            {
                SearchDevices();
            }
        }
        #endregion

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel"); // 취소
            btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok"); // 확인
            btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke"); // 초기화
            lblDeviceTypeName.Text = localizer.GetLocalizedForm("Cmn_DeviceType"); // 장비명

            // The title joins two localized strings with no separator.
            this.Text = localizer.GetLocalizedForm("Cmn_DeviceName") + localizer.GetLocalizedForm("Cmn_Search"); // 장비명 검색
        }
    }
}
