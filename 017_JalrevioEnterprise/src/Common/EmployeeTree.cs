/*
 * Shows a checkable tree of companies, their departments and the employees in each department,
 * lets the user find employees by name, and hands back the checked employees as EmployeeDM values.
 * A constructor reads the company id, builds the tree through the nested data access class, and
 * can re-check employees from a '='-separated key string. Checking a node cascades its state down
 * to its descendants and up through its ancestors. A name search queries once for each new text,
 * then moves the selection to the next match on every Enter or search click. OK walks the tree and
 * collects checked employee nodes into a dictionary and into _treeKey, which the caller reads
 * afterwards.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using System.Data;
using System.Text;
using Jalrevio.Data;
using QueryHelper = Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// 직원 검색
	/// </summary>
	public class EmployeeTree : BaseForm
	{
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel lblEmployName;
        private Infragistics.Win.UltraWinTree.UltraTree trEmpSearch;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnClear;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmployeeName;
        private System.Windows.Forms.Panel pnlDiv;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Company id used to filter the name search; a value of 0 adds no company condition in
        /// SearchEmployee.
        /// </summary>
        private int _CmpId;
        /// <summary>
        /// Index of the next search match to select; SearchEmployee advances it and wraps it back
        /// to 0.
        /// </summary>
        private int _dtCount;
        /// <summary>
        /// Rows from the last name query; column 2 holds the PSNID, which is also the employee
        /// node's key.
        /// </summary>
        private DataTable _dtEmp;
        /// <summary>
        /// Text of the last query; searching again with the same text reuses _dtEmp instead of
        /// querying.
        /// </summary>
        private string _tbxText;
        /// <summary>
        /// Filled on OK with each checked employee key followed by '=', e.g. "12=15=", which is the
        /// format the treeKey constructors read back.
        /// </summary>
        public string _treeKey;
        /// <summary>
        /// True while no cascade is running; AfterCheck clears it during CheckChildItem and
        /// CheckParentItem so the check changes those make do not start cascades of their own.
        /// </summary>
        private bool _isFirstCheck;
        /// <summary>
        /// 직원 리스트(Status, 재직상태) 제외 여부
        /// </summary>
        public bool _isNotInRetire = false;

        

		/// <summary>
		/// Immutable value for one selected employee: PSNID, the node text as name, and the card
		/// number text from the node's Tag, which joins several numbers with '-' when the employee
		/// came back in more than one row.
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
				get
				{
					return _id;
				}
			}

			public string Name
			{
				get
				{
					return _name;
				}
			}

			public string CardNumber
			{
				get
				{
					return _cardNumber;
				}
			}
		}

		/// <summary>
		/// Checked employees keyed by PSNID, rebuilt on every OK click and read through
		/// EmployeeData.
		/// </summary>
		System.Collections.Generic.Dictionary<int, EmployeeDM> _employeeData;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose; BaseForm then releases
			// its own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Designer generated code
        /// <summary>
        /// Places the tree, the name label and box, the search button and the Clear, Cancel and OK
        /// buttons on the base panel; the tree's override uses NodeStyle.CheckBox, which gives
        /// every node the CheckedState that the rest of the form reads and cascades.
        /// </summary>
        private void InitializeComponent()
        {
            this.trEmpSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            Infragistics.Win.UltraWinTree.Override appearance1 = new Infragistics.Win.UltraWinTree.Override();
            this.lblEmployName = new Infragistics.Win.Misc.UltraLabel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlDiv = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trEmpSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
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
            this._pnlBase.Controls.Add(this.trEmpSearch);
            this._pnlBase.Controls.Add(this.lblEmployName);
            this._pnlBase.Controls.Add(this.tbxEmployeeName);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(442, 511);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.trEmpSearch,
            this.trEmpSearch,
            this.trEmpSearch,
            this.trEmpSearch,
            this.trEmpSearch,
            this.lblEmployName,
            this.lblEmployName,
            this.lblEmployName,
            this.lblEmployName,
            this.lblEmployName,
            this.tbxEmployeeName,
            this.tbxEmployeeName,
            this.tbxEmployeeName,
            this.tbxEmployeeName,
            this.tbxEmployeeName,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnClear,
            this.btnClear,
            this.btnClear,
            this.btnClear,
            this.btnClear});
            this.tabctrlBase.Size = new System.Drawing.Size(442, 511);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // trEmpSearch
            // 
            this.trEmpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.trEmpSearch.FullRowSelect = true;
            this.trEmpSearch.HideSelection = false;
            this.trEmpSearch.Location = new System.Drawing.Point(8, 6);
            this.trEmpSearch.Name = "trEmpSearch";
            appearance1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trEmpSearch.Override = appearance1;
            this.trEmpSearch.Size = new System.Drawing.Size(427, 422);
            this.trEmpSearch.TabIndex = 0;
            // 
            // lblEmployName
            // 
            this.lblEmployName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployName.Appearance = appearance2;
            this.lblEmployName.Location = new System.Drawing.Point(8, 432);
            this.lblEmployName.Name = "lblEmployName";
            this.lblEmployName.Size = new System.Drawing.Size(100, 24);
            this.lblEmployName.TabIndex = 1;
            this.lblEmployName.Text = "lblEmployName";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(283, 476);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(360, 476);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "btnOk";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(207, 476);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "btnClear";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(399, 432);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 2;
            // 
            // tbxEmployeeName
            // 
            this.tbxEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmployeeName.AutoSize = false;
            this.tbxEmployeeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxEmployeeName.Location = new System.Drawing.Point(112, 433);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Size = new System.Drawing.Size(283, 24);
            this.tbxEmployeeName.TabIndex = 6;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(8, 464);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(428, 2);
            this.pnlDiv.TabIndex = 19;
            // 
            // EmployeeTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 542);
            this.MinimumSize = new System.Drawing.Size(434, 504);
            this.Name = "EmployeeTree";
            this.Text = "EmployeeTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trEmpSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		#region 생성자 Constructor
		/// <summary>
		/// 일반 생성자 Normal constructor
		/// </summary>
		public EmployeeTree()
			:this(null, false)
		{

        }

        /// <summary>
        /// 일반 생성자 Normal constructor with 재직상태 제외
        /// </summary>
        public EmployeeTree(bool isNotRetire)
            : this(null, isNotRetire)
        {

        }

		/// <summary>
		/// 이전에 선택한 노드를 체크상태로 나타내려는 목적의 생성자 Select node constructor
		/// </summary>
		/// <param name="treeKey"></param>
		public EmployeeTree(string treeKey)
			:this(treeKey, false)
		{

        }

        /// <summary>
        /// 이전에 선택한 노드를 체크상태로 나타내려는 목적의 생성자 Select node constructor with 재직상태 제외
        /// </summary>
        /// <param name="treeKey"></param>
        public EmployeeTree(string treeKey, bool isNotRetire)
        {
            // The company comes from the application environment; FillAllCmpDeptTree() reads the
            // same environment value again inside GetCompanyTree().
            _CmpId = SysEnv.Application.CompanyId;
            _tbxText = string.Empty;
            _isFirstCheck = true;
            _employeeData = new System.Collections.Generic.Dictionary<int, EmployeeDM>();

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set after InitializeComponent and before the tree is filled, because tree fill
            // passes it to GetEmployee and the name search passes it to SearchEmployee.
            _isNotInRetire = isNotRetire;

            //메뉴 설정
            this.MenuId = "Cmn_EmployeeSearch";

            //이벤트 핸들러 추가
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // Wired before the previous keys are re-checked below, so restoring those checks also
            // runs the parent cascade; e.g. restoring every employee of a department leaves the
            // department checked as well.
            this.trEmpSearch.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(
                this.trEmpSearch_AfterCheck);
            btnClear.Click += new EventHandler(btnClear_Click);
            tbxEmployeeName.KeyPress += new KeyPressEventHandler(tbxEmployeeName_KeyPress);
            //버튼 버튼 이미지를 설정
            btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            //Tree 초기화
            FillAllCmpDeptTree();

            //탭 인덱스 초기화
            InitializeTabControl();

            //이전에 선택한 노드들을 체크상태로 변경
            if (treeKey != null)
            {
                // A key string such as "12=15=" splits into "12", "15" and a trailing empty entry.
                string[] keyValue = treeKey.Split('=');

                if (treeKey != null)
                {
                    // Length - 1 stops before that trailing empty entry; a key with no node in the
                    // tree, such as an employee left out by the filter, is passed over by the null
                    // check.
                    for (int i = 0; i < keyValue.Length - 1; i++)
                    {
                        UltraTreeNode keyNode = trEmpSearch.GetNodeByKey(keyValue[i].ToString());
                        if (keyNode != null)
                            keyNode.CheckedState = CheckState.Checked;
                    }
                }
            }

            // Builds the form icon from tl_search.png in the image folder, passed through a 16x16
            // ImageList.
            ImageList imageList1 = new ImageList();
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            string strPath = string.Format("{0}{1}", SysConstant.Path.ImageFolder, @"tl_search.png");
            System.Drawing.Bitmap bmpFile = new System.Drawing.Bitmap(strPath);
            imageList1.Images.Add(bmpFile);
            // The bitmap taken from the list is disposed once the icon exists; the loaded file
            // bitmap and the list are disposed after that.
            using (System.Drawing.Bitmap bmpIcon = (System.Drawing.Bitmap)imageList1.Images[0])
            {
                this.Icon = SysResource.GetIconFromBitmap(bmpIcon);
            }
            bmpFile.Dispose();
            imageList1.Dispose();
        }

        /// <summary>
        /// 일반 생성자 Normal constructor
        /// </summary>
        public EmployeeTree(string treeKey, int cmpid)
            : this(treeKey, cmpid, false)
        {

        }

        /// <summary>
        /// 일반 생성자 Normal constructor with 재직상태 제외
        /// </summary>
        public EmployeeTree(string treeKey, int cmpid, bool isNotRetire)
        {
            // Same setup as the treeKey constructor, except that the company id is passed in and
            // used for both the tree and the name search, and InitializeTabControl is not called,
            // so the designer tab indexes remain.
            _CmpId = cmpid;
            _tbxText = string.Empty;
            _isFirstCheck = true;
            _employeeData = new System.Collections.Generic.Dictionary<int, EmployeeDM>();

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _isNotInRetire = isNotRetire;

            //메뉴 설정
            this.MenuId = "Cmn_EmployeeSearch";

            //이벤트 핸들러 추가
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.trEmpSearch.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(
                this.trEmpSearch_AfterCheck);
            btnClear.Click += new EventHandler(btnClear_Click);
            tbxEmployeeName.KeyPress += new KeyPressEventHandler(tbxEmployeeName_KeyPress);
            //버튼 이미지를 설정
            btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;
            
            //Tree 초기화
            FillAllCmpDeptTree(cmpid);

            //이전에 선택한 노드들을 체크상태로 변경
            if (treeKey != null)
            {
                string[] keyValue = treeKey.Split('=');

                if (treeKey != null)
                {
                    for (int i = 0; i < keyValue.Length - 1; i++)
                    {
                        UltraTreeNode keyNode = trEmpSearch.GetNodeByKey(keyValue[i].ToString());
                        if (keyNode != null)
                            keyNode.CheckedState = CheckState.Checked;
                    }
                }
            }

            ImageList imageList1 = new ImageList();
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            string strPath = string.Format("{0}{1}", SysConstant.Path.ImageFolder, @"tl_search.png");
            System.Drawing.Bitmap bmpFile = new System.Drawing.Bitmap(strPath);
            imageList1.Images.Add(bmpFile);
            using (System.Drawing.Bitmap bmpIcon = (System.Drawing.Bitmap)imageList1.Images[0])
            {
                this.Icon = SysResource.GetIconFromBitmap(bmpIcon);
            }
            bmpFile.Dispose();
            imageList1.Dispose();
        }
        #endregion

        #region InitializeTabControl
        /// <summary>
        /// 탭 순서 정렬
        /// </summary>
        private void InitializeTabControl()
        {
            // Keyboard order runs tree, name box, search, Clear, Cancel, OK; the designer gives
            // several of these buttons the same index.
            this.trEmpSearch.TabIndex = 1;
            this.tbxEmployeeName.TabIndex = 2;
            this.btnSearch.TabIndex = 3;
            this.btnClear.TabIndex = 4;
            this.btnCancel.TabIndex = 5;
            this.btnOk.TabIndex = 6;
        }
        #endregion

        #region FillAllCmpDeptTree
        /// <summary>
        /// Company, Department, Emplouyr 정보로 Tree 생성
        /// </summary>
        private void FillAllCmpDeptTree()
        {
            // The tree is emptied before rebuilding; BeginUpdate holds repainting until EndUpdate,
            // which also runs after the catch.
            this.trEmpSearch.Nodes.Clear();
            this.trEmpSearch.BeginUpdate();
            try
            {
                // Root "All" node keyed "_0"; every group node key starts with '_', which is how
                // function tells group nodes apart from employee nodes keyed by a bare PSNID.
                UltraTreeNode nodeAll = new UltraTreeNode(string.Concat('_', "0"), SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                nodeAll.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));
                //Tree에 추가
                this.trEmpSearch.Nodes.Add(nodeAll);

                // GetCompanyTree() limits the list to the environment's company unless that id is
                // 0.
                DataTable dtCompany = new EmployeeTreeDAL().GetCompanyTree();

                //Company
                foreach (DataRow dr in dtCompany.Rows)
                {
                    UltraTreeNode companyNode = new UltraTreeNode();
                    // The company key is '_' + name + CMPID, so company "Alpha" with id 3 gives
                    // "_Alpha3"; the node is then found again by that key to receive its
                    // departments.
                    companyNode.Key = string.Concat('_', dr[1].ToString(), dr[0].ToString());
                    companyNode.Text = dr[1].ToString();
                    companyNode.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));

                    this.trEmpSearch.Nodes[0].Nodes.Add(companyNode);
                    UltraTreeNode node = trEmpSearch.GetNodeByKey(string.Concat('_', dr[1].ToString(), dr[0].ToString()));

                    //Department 보여주기
                    foreach (DataRow dr1 in new EmployeeTreeDAL().GetAllComDeptTreeList(Convert.ToInt32(dr[0])).Rows)
                    {
                        UltraTreeNode departmentNode = new UltraTreeNode();
                        // The department key is '_' + DEPName + DEPID + company name. Departments
                        // arrive sorted by CODDepth and CODSeq and are all added directly under
                        // the company; column 2 (ParentDEPID) is not read here.
                        departmentNode.Key = "_" + dr1[6].ToString() + dr1[1].ToString() + dr[1].ToString();
                        departmentNode.Text = dr1[6].ToString();
                        departmentNode.LeftImages.Add(SysResource.GetBitmapByName("mn_department.png"));

                        node.Nodes.Add(departmentNode);

                        // Employee Load
                        DataTable dtEmp = new EmployeeTreeDAL().GetEmployee(
                                                         Convert.ToInt32(dr[0]),
                                                         Convert.ToInt32(dr1[1]), _isNotInRetire);
                        if (dtEmp != null)
                        {
                            foreach (DataRow dr2 in dtEmp.Rows)
                            {
                                UltraTreeNode empNode = new UltraTreeNode();
                                // Employee nodes are keyed by PSNID alone and carry the card
                                // number from column 4 in Tag.
                                empNode.Key = dr2[2].ToString();
                                empNode.Text = dr2[3].ToString();
                                empNode.Tag = dr2[4]; //카드 번호
                                UltraTreeNode empSameNode = new UltraTreeNode();
                                // GetNodeByKey searches the whole tree, so a PSNID already present
                                // anywhere, such as a second card row from the outer join, is not
                                // added again. Its card number is appended to the first node's Tag
                                // instead, so "A1" followed by "B2" gives "A1-B2".
                                empSameNode = trEmpSearch.GetNodeByKey(empNode.Key);
                                if (empSameNode != null)
                                {
                                    empSameNode.Tag = string.Concat(empSameNode.Tag, '-', empNode.Tag.ToString());
                                }
                                else
                                {
                                    departmentNode.Nodes.Add(empNode);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            // Runs whether or not an exception was shown; the tree is then fully expanded and the
            // root is selected.
            this.trEmpSearch.EndUpdate();
            trEmpSearch.ExpandAll();
            trEmpSearch.Nodes[0].Selected = true;
        }
        #endregion

        #region FillAllCmpDeptTree
        /// <summary>
        /// Company, Department, Employee 정보로 Tree 생성
        /// </summary>
        /// <param name="cmpid">회사 아이디</param>
        private void FillAllCmpDeptTree(int cmpid)
        {
            // Same build as the parameterless overload, except that the company list comes from
            // GetCompanyTree(cmpid), where 0 lists every company.
            this.trEmpSearch.Nodes.Clear();
            this.trEmpSearch.BeginUpdate();
            try
            {
                UltraTreeNode nodeAll = new UltraTreeNode(string.Concat('_', "0"), SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                nodeAll.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));
                //Tree에 추가
                this.trEmpSearch.Nodes.Add(nodeAll);

                DataTable dtCompany = new EmployeeTreeDAL().GetCompanyTree(cmpid);

                //Company
                foreach (DataRow dr in dtCompany.Rows)
                {
                    UltraTreeNode companyNode = new UltraTreeNode();
                    companyNode.Key = string.Concat('_', dr[1].ToString(), dr[0].ToString());
                    companyNode.Text = dr[1].ToString();
                    companyNode.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));

                    this.trEmpSearch.Nodes[0].Nodes.Add(companyNode);
                    UltraTreeNode node = trEmpSearch.GetNodeByKey(string.Concat('_', dr[1].ToString(), dr[0].ToString()));

                    //Department 보여주기
                    foreach (DataRow dr1 in new EmployeeTreeDAL().GetAllComDeptTreeList(Convert.ToInt32(dr[0])).Rows)
                    {
                        UltraTreeNode departmentNode = new UltraTreeNode();
                        departmentNode.Key = "_" + dr1[6].ToString() + dr1[1].ToString() + dr[1].ToString();
                        departmentNode.Text = dr1[6].ToString();
                        departmentNode.LeftImages.Add(SysResource.GetBitmapByName("mn_department.png"));

                        node.Nodes.Add(departmentNode);

                        // Employee Load
                        DataTable dtEmp = new EmployeeTreeDAL().GetEmployee(
                                                         Convert.ToInt32(dr[0]),
                                                         Convert.ToInt32(dr1[1]), _isNotInRetire);
                        if (dtEmp != null)
                        {
                            foreach (DataRow dr2 in dtEmp.Rows)
                            {
                                UltraTreeNode empNode = new UltraTreeNode();
                                empNode.Key = dr2[2].ToString();
                                empNode.Text = dr2[3].ToString();
                                empNode.Tag = dr2[4]; //카드 번호
                                UltraTreeNode empSameNode = new UltraTreeNode();
                                empSameNode = trEmpSearch.GetNodeByKey(empNode.Key);
                                if (empSameNode != null)
                                {
                                    empSameNode.Tag = string.Concat(empSameNode.Tag, '-', empNode.Tag.ToString());
                                }
                                else
                                {
                                    departmentNode.Nodes.Add(empNode);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            this.trEmpSearch.EndUpdate();
            trEmpSearch.ExpandAll();
            trEmpSearch.Nodes[0].Selected = true;
        }
        #endregion

        #region SearchEmployee
        /// <summary>
        /// 재직자 이름으로 검색
        /// </summary>
        private void SearchEmployee()
        {
            try
            {
                // _dtEmp is set by SearchEmployeer before this runs; when there are no matching
                // rows, nothing is selected.
                if (_dtEmp.Rows.Count > 0)
                {
                    // The index wraps after the last match, so repeated searches cycle: with 3
                    // matches the rows go 0, 1, 2, 0. SearchEmployeer resets it to 0 when the
                    // text changes.
                    if (_dtCount > _dtEmp.Rows.Count - 1)
                    {
                        _dtCount = 0;
                    }
                    // Clears any earlier selection so only the current match is highlighted, then
                    // makes that match's node, found by the PSNID in column 2, active and
                    // selected.
                    trEmpSearch.SelectedNodes.Clear();
                    trEmpSearch.ActiveNode = trEmpSearch.GetNodeByKey(_dtEmp.Rows[_dtCount][2].ToString());
                    trEmpSearch.ActiveNode.Selected = true;
                    _dtCount++;

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        #endregion

        #region function
        /// <summary>
        /// 체크된 직원을 EmployeeDM으로 모으는 함수
        /// </summary>
        /// <param name="nodeCollection"></param>
        private void function(Infragistics.Win.UltraWinTree.TreeNodesCollection nodeCollection)
        {
            // Depth-first walk from the root through every node; group nodes are skipped by their
            // '_' prefix but still descended into.
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.CheckedState == CheckState.Checked &&
                    !node.Key.Substring(0, 1).Equals("_"))
                {

                    // The key is the PSNID; Tag.ToString() gives the card number text built while
                    // the tree was filled.
                    _employeeData.Add(Convert.ToInt32(node.Key), new EmployeeDM(Convert.ToInt32(node.Key), node.Text, node.Tag.ToString()));
                    // Each key is followed by '=', so checking PSNIDs 12 and 15 yields "12=15=";
                    // concatenating onto the null set in btnOk_Click treats it as empty.
                    _treeKey = _treeKey + node.Key + "=";

                }
                function(node.Nodes);
            }
        }
        #endregion

        #region SearchEmployeer
        /// <summary>
        /// 입력 단어 검색
        /// </summary>
        private void SearchEmployeer()
        {
            // Empty text neither queries nor selects; it only resets _tbxText, so the next
            // non-empty search always queries again.
            if (tbxEmployeeName.Text != "")
            {
                // New text replaces the result table and restarts at the first match. The same
                // text keeps the table, so each Enter or click moves on: searching "Kim" twice
                // selects match 0 and then match 1.
                if (_tbxText != tbxEmployeeName.Text)
                {
                    if (_dtEmp != null) _dtEmp.Clear();
                    _dtEmp = new EmployeeTreeDAL().SearchEmployee(tbxEmployeeName.Text, _CmpId, _isNotInRetire);
                    _dtCount = 0;
                }

                // A null result ends the search before _tbxText is updated, so the same text
                // queries again next time.
                if (_dtEmp == null)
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
        #endregion

        #region btnOk_Click
        private void btnOk_Click(object sender, System.EventArgs e)
        {

            // Drops the results of any earlier OK; _treeKey goes back to null so function builds
            // it from scratch.
            _employeeData.Clear();
            _treeKey = null;
            function(trEmpSearch.Nodes);
            // Setting DialogResult closes the form when it is shown modally; the caller then reads
            // EmployeeData and _treeKey.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region btnSearch_Click
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchEmployeer();
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without collecting, so EmployeeData still holds whatever the last OK left, or
            // nothing if OK was never clicked.
            this.Close();
        }
        #endregion

        #region trEmpSearch_AfterCheck
        private void trEmpSearch_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // Children are set before parents, so the parent recomputation already sees the new
            // child states.
            if (_isFirstCheck == true)//  treeView 했을 때 
            {
                _isFirstCheck = false;
                CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);
                // Restored after both cascades so the next user check cascades again.
                _isFirstCheck = true;
            }

        }
        #endregion

        #region CheckChildItem
        private void CheckChildItem(Infragistics.Win.UltraWinTree.UltraTreeNode node, CheckState checkState)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Node in node.Nodes)
            {
                // Every descendant takes the same state, Unchecked included, at all depths.
                Node.CheckedState = checkState;
                CheckChildItem(Node, checkState);
            }
        }
        #endregion

        #region CheckParentItem
        private void CheckParentItem(Infragistics.Win.UltraWinTree.UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                // Starts from Checked and ANDs in each sibling's state. With Unchecked 0, Checked
                // 1 and Indeterminate 2, the result stays Checked only when every sibling is
                // Checked; Checked & Unchecked and Checked & Indeterminate both give 0, so the
                // parent becomes Checked or Unchecked, never Indeterminate.
                CheckState _checkState = CheckState.Checked;

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Node in node.Parent.Nodes)
                {
                    _checkState &= Node.CheckedState;
                }

                node.Parent.CheckedState = _checkState;
                // Repeats one level higher until it reaches the root, whose Parent is null.
                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }
        #endregion
        #region btnClear_Click
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Checking and then unchecking the root forces a real state change even when the root
            // is already unchecked, so the AfterCheck cascade clears every node.
            trEmpSearch.Nodes[0].CheckedState = CheckState.Checked;
            trEmpSearch.Nodes[0].CheckedState = CheckState.Unchecked;

        }
        #endregion
        #region tbxEmployeeName_KeyPress
        private void tbxEmployeeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the name box runs the same search as the search button.
            if (e.KeyChar == '\r')
            {
                SearchEmployeer();
            }
        }
        #endregion
        #region GetEmployeeData
        /// <summary>
        /// 선택된 직원 정보를 Return 해줌
        /// </summary>
		public EmployeeDM[] EmployeeData
		{
			get
			{
				EmployeeDM[] pReturn = null;

				// Never returns null; with nothing selected the caller gets an empty array.
				if (_employeeData.Keys.Count > 0)
				{
					pReturn = new EmployeeDM[_employeeData.Keys.Count];
					_employeeData.Values.CopyTo(pReturn, 0);
				}
				else
				{
					pReturn = new EmployeeDM[0];
				}

				return pReturn;
            }
        }
        #endregion

        #region Localize
        /// <summary>
        /// Sets the label, button and form captions from localized text; btnSearch gets no caption
        /// and shows only its image.
        /// </summary>
        public override void Localize(Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            //버튼 설정
            this.lblEmployName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            this.btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            this.btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");
            this.Text = localizer.GetLocalizedForm("Cmn_EmployeeSearch");
        }
        #endregion

        #region Employee trEmpSearch Search Data Access Class

        /// <summary>
        /// Employee trEmpSearch Search Data Access Class
        /// </summary>
        public class EmployeeTreeDAL
        {
            #region Query

            /// <summary>
            /// 소속 Select
            /// </summary>
            private const string _selCompany =
             @"
    SELECT CMPID, CMPNAME 
    FROM C_PSN_COMPANY
    WHERE CMPID NOT IN(0)


    ";
            /// <summary>
            /// Department Tree를 위한 리스트
            /// </summary>
            private const string _selComDeptTree =
             @"
    SELECT a.CMPID, a.DEPID, ISNULL(a.ParentDEPID,-1), a.CODDepth, a.CODSeq, b.CMPName, c.DEPName 
    FROM C_PSN_Company_Dept a, C_PSN_Company b, C_PSN_Department c 
    WHERE (b.CMPID = a.CMPID) AND (a.DEPID = c.DEPID) 
    ";
            /// <summary>
            /// 직원 리스트
            /// </summary>
            private const string _selEmployee =
             @"
                SELECT CAH.CMPID, DEPID, CAH.PSNID, PSNNAME, PSCCARDNO
                  FROM C_PSN_CARDHOLDER CAH
                  LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CHC
                    ON CAH.PSNID = CHC.PSNID 
                 WHERE CAH.CMPID = ? 
                   AND DEPID = ?
            ";
            /// <summary>
            /// 직원 리스트
            /// </summary>
            private const string _searchEmployee =
             @"
                SELECT CAH.CMPID, DEPID, CAH.PSNID, PSNNAME, PSCCARDNO
                  FROM C_PSN_CARDHOLDER CAH
                  LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CHC
                    ON CAH.PSNID = CHC.PSNID 
                 WHERE 1 = 1
             ";
            #endregion

            #region GetCompanyTree
            /// <summary>
            /// 회사 정보 Return
            /// </summary>
            /// <returns></returns>
            public DataTable GetCompanyTree()
            {

                // _selCompany already has a WHERE clause excluding CMPID 0, so the filter is
                // appended with AND; a CompanyId of 0 lists every company.
                StringBuilder _strQuery = new StringBuilder(_selCompany);
                if (SysEnv.Application.CompanyId != 0)
                {
                    _strQuery.AppendFormat(" AND CMPID ={0}", SysEnv.Application.CompanyId);
                }
                _strQuery.Append(" ORDER BY CMPID");

                return SysVariable.QueryHelper.FillDataTable(_strQuery.ToString());
            }
            #endregion

            #region GetCompanyTree
            /// <summary>
            /// 회사 정보 Return
            /// </summary>
            /// <param name="cmpid">회사 번호</param>
            /// <returns></returns>
            public DataTable GetCompanyTree(int cmpid)
            {

                StringBuilder _strQuery = new StringBuilder(_selCompany);
                // Same as the overload above, but the company filter comes from the argument.
                if (cmpid != 0)
                {
                    _strQuery.AppendFormat(" AND CMPID ={0}", cmpid);
                }
                _strQuery.Append(" ORDER BY CMPID");

                return SysVariable.QueryHelper.FillDataTable(_strQuery.ToString());
            }
            #endregion

            #region GetAllComDeptTreeList
            /// <summary>
            /// 회사부서 Tree를 구성하기 위한 정보 Return
            /// </summary>
            /// <returns></returns>
            public DataTable GetAllComDeptTreeList(int cmpId)
            {

                StringBuilder _strQuery = new StringBuilder();
                _strQuery.Append(_selComDeptTree);

                // A cmpId of 0 keeps the departments of all companies; ordering by CODDepth and
                // then CODSeq sets the order in which departments are added to the tree.
                if (cmpId != 0)
                {
                    _strQuery.AppendFormat(" AND a.CMPID = {0} ", cmpId);
                }

                _strQuery.Append(" ORDER BY a.CODDepth, a.CODSeq ");

                return SysVariable.QueryHelper.FillDataTable(_strQuery.ToString());
            }
            #endregion

            #region GetEmployee
            /// <summary>
            /// 직원 정보 Return
            /// </summary>
            /// <param name="cmpid"></param>
            /// <param name="depid"></param>
            /// <returns></returns>
            public DataTable GetEmployee(int cmpid, int depid, bool isNotInRetire)
            {
                StringBuilder _strQuery = new StringBuilder();

                _strQuery.Append(_selEmployee);

                #region 재직상태 검색
                // With the flag set, employees that have an A_OM_RETIRE row with RETTYPE 2 are
                // left out; this AND follows the DEPID condition that ends _selEmployee.
                if (isNotInRetire == true)
                {
                    _strQuery = _strQuery.Append(@" AND CAH.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE
					                                                              WHERE RETTYPE = 2) ");
                }
                #endregion

                // OLE DB binds '?' markers by position, so the parameters are added in the order
                // the markers appear: company first, then department.
                QueryHelper.OleDbParamList _para = new QueryHelper.OleDbParamList();
                _para.Add(new System.Data.OleDb.OleDbParameter("P_CmpId", System.Data.OleDb.OleDbType.Integer)).Value = cmpid;
                _para.Add(new System.Data.OleDb.OleDbParameter("P_DepId", System.Data.OleDb.OleDbType.Integer)).Value = depid;


                return SysVariable.QueryHelper.FillDataTable(_strQuery.ToString(), _para);
            }
            #endregion



            #region SearchEmployee
            /// <summary>
            /// 직원이름(trEmpSearch)으로 직원 검색
            /// </summary>
            /// <param name="empName"></param>
            /// <param name="cmpid"></param>
            /// <param name="isNotInRetire"></param>
            /// <returns></returns>
            public DataTable SearchEmployee(string empName, int cmpid, bool isNotInRetire)
            {
                StringBuilder _strQuery = new StringBuilder();

                // _searchEmployee ends with WHERE 1 = 1 so every condition below can start with
                // AND.
                _strQuery.Append(_searchEmployee);

                #region 재직상태 검색
                if (isNotInRetire == true)
                {
                    _strQuery = _strQuery.Append(@" AND CAH.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE
					                                                              WHERE RETTYPE = 2) ");
                }
                #endregion

                _strQuery.Append(" AND PSNNAME LIKE ? ");
                // A cmpid of 0 adds no company condition and searches across every company.
                if (cmpid != 0)
                    _strQuery.AppendFormat(" AND CMPID = {0} ", cmpid);

                QueryHelper.OleDbParamList _para = new QueryHelper.OleDbParamList();
                // The name is trimmed at its end and wrapped in '%', so "Kim " matches any name
                // that contains "Kim".
                _para.Add(new System.Data.OleDb.OleDbParameter("P_EmpName", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + empName.TrimEnd() + "%";

                return SysVariable.QueryHelper.FillDataTable(_strQuery.ToString(), _para);
            }
            #endregion
        }
        #endregion
    }
}
