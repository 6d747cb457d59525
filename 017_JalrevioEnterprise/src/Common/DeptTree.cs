/*
 * Shows a modal dialog in which the user ticks departments in a tree, optionally finds them by
 * name, and gets back the checked ones. The constructor builds the tree through the nested
 * DeptTreeDAL queries, pre-checks nodes from a key string, and wires the buttons. Node keys tell
 * levels apart: the root and company nodes have keys starting with "_", department nodes use the
 * bare DEPID. Checking a node cascades down to its children and up to its ancestors. OK walks the
 * tree to fill _deptData and _treeKey, which the caller reads through DepartmentData and the
 * public field after the dialog closes.
 */
#region Using directives

using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Jalrevio.Enterprise;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Common
{
    public partial class DeptTree : Jalrevio.Enterprise.BaseForms.BaseForm
    {
        #region struct

        /// <summary>
        /// 임시로 쓰는 Struct
        /// </summary>
        public struct DepartmentDM
        {
            private int     _id;
            private string  _name;

            /// <summary>
            /// Pairs a department id with its display name; DepartmentData returns an array of
            /// these.
            /// </summary>
            public DepartmentDM(int id, string name)
            {
                _id     = id;
                _name   = name;
            }

            #region getters
            public int Id { get { return _id; } }
            public string Name { get { return _name; } }
            #endregion
        }

        #endregion

        #region var_declare

        /// <summary>
        /// Overwritten by the constructor's cmpId. A value of 0 makes the DAL queries skip their
        /// company filter.
        /// </summary>
        private int _CmpId          = Enterprise.SysEnv.Application.CompanyId;
        /// <summary>
        /// Index of the next search result row to select; SearchDept resets it and SearchDepChk
        /// advances it.
        /// </summary>
        private int _dtCount;
        
        /// <summary>
        /// Last searched text, so the same text is not queried again.
        /// </summary>
        private string _tbxText     = string.Empty;
        /// <summary>
        /// Filled on OK with the checked department keys, each followed by "=" (e.g. "12=40="), the
        /// same form the constructor accepts as treeKey.
        /// </summary>
        public string _treeKey;
        
        /// <summary>
        /// Re-entry guard for trDeptSearch_AfterCheck, true while no cascade is running.
        /// </summary>
        private bool _isFirstCheck  = true;

        /// <summary>
        /// Result of the last name search; column 0 holds DEPID, which matches the department node
        /// keys.
        /// </summary>
        private DataTable _dtDept;

        /// <summary>
        /// Checked departments keyed by DEPID, rebuilt on each OK press.
        /// </summary>
        private Dictionary<int, DepartmentDM> _deptData = new Dictionary<int, DepartmentDM>();

        #endregion

        #region user define
        public DeptTree()
            : this(null)
        {

        }

        public DeptTree(string treeKey)
        {
        }
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="treeKey">미리 체크할 부서 키 ('=' 구분)</param>
        /// <param name="cmpId">회사 ID</param>
        public DeptTree(string treeKey, int cmpId)
        {
            // The tree must be filled before the pre-check loop below, because GetNodeByKey can
            // only find nodes that already exist.
            InitializeComponent();
            
            _CmpId      = cmpId;
            base.MenuId = "Cmn_DeptSearch";
            
            btnOk.Click         += new EventHandler(btnOk_Click);
            btnCancel.Click     += new EventHandler(btnCancel_Click);
            btnSearch.Click     += new EventHandler(btnSearch_Click);
            btnClear.Click      += new EventHandler(btnClear_Click);
            trDeptSearch.AfterCheck += new AfterNodeChangedEventHandler(trDeptSearch_AfterCheck);
            pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;
            tbxDeptName.KeyPress += new KeyPressEventHandler(tbxDeptName_KeyPress);
            btnSearch.Appearance.Image   = SysResource.GetBitmapByName("tl_search.png");

            FillAllCmpDeptTree(cmpId);
            // Runs after InitializeComponent, so these tab indexes replace the ones the designer
            // set.
            InitializeTabControl();


            if (treeKey != null)
            {
                // The key string ends with "=", so Split leaves an empty last element. The loop
                // stops at Length - 1 to skip it, e.g. "12=40=" splits to {"12","40",""} and
                // checks two nodes. A key with no node in the tree is skipped.
                string[] tmpKey = treeKey.Split('=');

                if (treeKey != null)
                {
                    for (int i = 0; i < tmpKey.Length - 1; i++)
                    {
                        // Setting CheckedState raises AfterCheck, so a pre-checked node also
                        // cascades to its children and parents.
                        UltraTreeNode keyNode = trDeptSearch.GetNodeByKey(Func.ConvStr(tmpKey[i]));
                        if (keyNode != null)
                            keyNode.CheckedState = CheckState.Checked;
                    }
                }
            }

            // Builds the form icon by loading the search image from the image folder, passing it
            // through a 16x16 ImageList, and converting that image.
            ImageList tblist = new ImageList();
            tblist.ImageSize = new Size(16, 16);
            string imagePath = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "tl_search.png");
            using (Bitmap srcBitmap = new Bitmap(imagePath))
            {
                tblist.Images.Add(srcBitmap);
                using (System.Drawing.Bitmap iconBitmap = (System.Drawing.Bitmap)tblist.Images[0])
                {
                    this.Icon = SysResource.GetIconFromBitmap(iconBitmap);
                }
            }
            tblist.Dispose();
        }
        #endregion

        #region tab_index

        private void InitializeTabControl()
        {
            trDeptSearch.TabIndex = 1;
            tbxDeptName.TabIndex = 2;

            btnSearch.TabIndex  = 3;
            btnClear.TabIndex   = 4;
            btnCancel.TabIndex  = 5;
            btnOk.TabIndex      = 6;
        }
        #endregion

        #region GetData 조직트리 전체 조회
        /// <summary>
        /// GetALL
        /// </summary>
        /// <param name="cmpId">회사 ID</param>
        private void FillAllCmpDeptTree(int cmpId)
        {
            // Builds three levels: an "All" root with key "_0", one node per company with key "_"
            // + CMPNAME + CMPID, and department nodes keyed by DEPID.
            trDeptSearch.Nodes.Clear();

            // BeginUpdate holds back repainting while nodes are added; EndUpdate below runs even
            // if a query throws, because the catch only shows the message.
            this.trDeptSearch.BeginUpdate();

            try
            {

                UltraTreeNode tRoot = new UltraTreeNode(string.Format("{0}", '_') + "0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
                tRoot.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));
                trDeptSearch.Nodes.Add(tRoot);

                DataTable dtCmp = new DeptTreeDAL().GetCompanyTree(cmpId);

                foreach (DataRow dr in dtCmp.Rows)
                {
                    UltraTreeNode tCmp, tDep;
                    tCmp = new UltraTreeNode();
                    tCmp.Key = string.Format("{0}", '_') + Func.ConvStr(dr["CMPNAME"]) + Func.ConvStr(dr["CMPID"]);
                    tCmp.Text = Func.ConvStr(dr["CMPNAME"]);
                    tCmp.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));
                    trDeptSearch.Nodes[0].Nodes.Add(tCmp);

                    // Finds the company node just added, by the same key, so departments can be
                    // attached under it.
                    UltraTreeNode compNode = trDeptSearch.GetNodeByKey(string.Format("{0}", '_') + Func.ConvStr(dr["CMPNAME"]) + Func.ConvStr(dr["CMPID"]));

                    DataTable dtDep = new DeptTreeDAL().GetAllComDeptTreeList(Func.ConvInt(dr["CMPID"]));

                    // Every department of a company becomes a direct child of its company node, in
                    // the CODDepth then CODSeq order of the query.
                    foreach (DataRow dw in dtDep.Rows)
                    {
                        tDep = new UltraTreeNode();
                        tDep.Key = Func.ConvStr(dw["DEPID"]);
                        tDep.Text = Func.ConvStr(dw["DEPNAME"]);
                        tDep.LeftImages.Add(SysResource.GetBitmapByName("mn_department.png"));
                        compNode.Nodes.Add(tDep);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            this.trDeptSearch.EndUpdate();

            trDeptSearch.ExpandAll();

            // After expanding, the root is selected so the tree opens with a selection at its top.
            trDeptSearch.Nodes[0].Selected = true;
        }
        #endregion

        #region 부서 검색
        /// <summary>
        /// A new query runs only when the text differs from the last search; pressing search again
        /// with the same text steps to the next match. An empty box only resets _tbxText and
        /// selects nothing.
        /// </summary>
        private void SearchDept()
        {
            try
            {
                if (tbxDeptName.Text != string.Empty)
                {
                    if (_tbxText != tbxDeptName.Text)
                    {
                        if (this._dtDept != null)
                        {
                            this._dtDept.Clear();
                        }

                        this._dtDept = new DeptTreeDAL().SearchDepartment(tbxDeptName.Text, this._CmpId);
                        _dtCount = 0;
                    }

                    // Reached when the text is unchanged and no earlier result exists.
                    if (this._dtDept == null)
                    {
                        return;
                    }
                }

                _tbxText = tbxDeptName.Text;

                if (tbxDeptName.Text != string.Empty)
                {
                    SearchDepChk();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 부서 검색 셀렉트
        /// <summary>
        /// Selects the tree node of the current result row and moves the index on. Example with 3
        /// rows: presses select rows 0, 1, 2, then _dtCount is 3, which exceeds 2, so it wraps back
        /// to row 0.
        /// </summary>
        private void SearchDepChk()
        {
            try
            {
                if (_dtDept.Rows.Count > 0)
                {
                    // _dtCount is the index of the next match to show; each search press advances
                    // it, and it wraps to 0 after the last row. It is reset when the search
                    // text changes, so a new result set starts at its first row.
                    if (_dtCount > _dtDept.Rows.Count - 1)
                    {
                        _dtCount = 0;
                    }

                    // Clearing the selection first leaves only the matched node highlighted.
                    this.trDeptSearch.SelectedNodes.Clear();
                    this.trDeptSearch.ActiveNode        = trDeptSearch.GetNodeByKey(Func.ConvStr(_dtDept.Rows[_dtCount][0]));
                    this.trDeptSearch.ActiveNode.Selected = true;

                    _dtCount++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        #endregion

        #region Ok 키 발생 이벤트

        /// <summary>
        /// Walks the tree depth first, parents before their children, and collects every checked
        /// node whose key does not start with "_". This leaves out the root and company nodes, so
        /// only departments reach _deptData and _treeKey.
        /// </summary>
        private void function(TreeNodesCollection nodeCollection)
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                if (node.CheckedState == CheckState.Checked && !node.Key.Substring(0, 1).Equals("_"))
                {
                    _deptData.Add(Func.ConvInt(node.Key), new DepartmentDM(Func.ConvInt(node.Key), node.Text));

                    _treeKey = _treeKey + node.Key + "=";   

                }

                function(node.Nodes);
            }
        }

        #endregion
        #region 트리 체크
        /// <summary>
        /// Gives every descendant of the node the same check state, level by level down.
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
        /// Combines the sibling states with a bitwise AND of CheckState values (Unchecked 0,
        /// Checked 1, Indeterminate 2). The parent becomes Checked only when all its children are
        /// Checked. For example, Checked &amp; Unchecked is 0 and Checked &amp; Indeterminate is 1
        /// &amp; 2 = 0, so both give Unchecked. It then repeats one level up until the root.
        /// </summary>
        private void CheckParentItem(UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                CheckState parentCheckState = System.Windows.Forms.CheckState.Checked;

                foreach (UltraTreeNode childNode in node.Parent.Nodes)
                    parentCheckState = parentCheckState & childNode.CheckedState;

                node.Parent.CheckedState = parentCheckState;
                CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }
        #endregion

        

        #region event handler

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Clears the previous result so pressing OK twice does not add duplicate keys.
            // _treeKey is cleared here too, so it does not grow across presses.
            _deptData.Clear();
            _treeKey = null;
            function(trDeptSearch.Nodes);

            // Setting DialogResult closes a modal dialog with OK; the caller then reads
            // DepartmentData and _treeKey.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes without collecting anything, so _deptData keeps whatever an earlier OK stored.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchDept();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Checking the root and then unchecking it guarantees a real change to Unchecked
            // whatever the root's state was. The cascade in AfterCheck then unchecks every node.
            trDeptSearch.Nodes[0].CheckedState = System.Windows.Forms.CheckState.Checked;
            trDeptSearch.Nodes[0].CheckedState = System.Windows.Forms.CheckState.Unchecked;

        }
        /// <summary>
        /// The helpers set CheckedState on other nodes, which can raise AfterCheck again. The flag
        /// is false while they run, so those nested events do nothing and only the node the user
        /// changed drives the cascade.
        /// </summary>
        private void trDeptSearch_AfterCheck(object sender, NodeEventArgs e)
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
        /// Enter in the name box searches like the search button, including stepping to the next
        /// match on repeated presses.
        /// </summary>
        private void tbxDeptName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                SearchDept();
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// 선택된 데이터 반환
        /// </summary>
        public DepartmentDM[] DepartmentData
        {
            // Never returns null: with nothing checked it returns an empty array. Otherwise it
            // returns the dictionary's values, copied into a new array.
            get
            {
                DepartmentDM[] dData = null;

                if (_deptData.Keys.Count > 0)
                {
                    dData = new DepartmentDM[_deptData.Keys.Count];
                    _deptData.Values.CopyTo(dData, 0);
                }
                else
                {
                    dData = new DepartmentDM[0];
                }

                return dData;
            }
        }

        #endregion

        #region Localize
        /// <summary>
        /// Localize
        /// </summary>
        /// <param name="localizer">ObjectName</param>
        /// <returns>No values are returned for this method</returns>
        public override void Localize(Localization.ILocalizer localizer)
        {
            // base call
            base.Localize(localizer);
            // specific
            this.lblDeptName.Text   = localizer.GetLocalizedForm("");
            // Button and title texts come from localization keys, replacing the placeholder texts
            // the designer sets.
            this.btnCancel.Text     = localizer.GetLocalizedForm("Cmn_Cancel");
            this.btnOk.Text         = localizer.GetLocalizedForm("Cmn_Ok");
            this.btnClear.Text      = localizer.GetLocalizedForm("Cmn_Revoke");
            this.Text               = localizer.GetLocalizedForm("Cmn_DeptSearch");
        }
        #endregion

        /// <summary>
        /// Builds SQL text by appending filters to constant queries and runs it through
        /// SysVariable.QueryHelper, returning DataTables.
        /// </summary>
        public class DeptTreeDAL
        {
            /// <summary>
            /// Company 0 is always excluded, so it never appears as a company node.
            /// </summary>
            private const string _selCompany = @"   SELECT CMPID, CMPNAME 
                                                    FROM C_PSN_COMPANY
                                                    WHERE CMPID NOT IN(0)
                                                ";
            private const string _selComDeptTree = @"
                                                    SELECT a.CMPID, a.DEPID, ISNULL(a.ParentDEPID,-1), a.CODDepth, a.CODSeq, b.CMPName, c.DEPName 
                                                    FROM C_PSN_Company_Dept a, C_PSN_Company b, C_PSN_Department c 
                                                    WHERE (b.CMPID = a.CMPID) AND (a.DEPID = c.DEPID) 
                                                    ";
            private const string _selDepartment = "  SELECT A.DEPID,DEPName " +
                                                          " FROM C_PSN_DEPARTMENT A " +
                                                          " LEFT OUTER JOIN C_PSN_COMPANY_DEPT B ON A.DEPID = B.DEPID  WHERE 1=1 ";

            /// <summary>
            /// A cmpid of 0 returns all companies; any other value limits the result to that
            /// company.
            /// </summary>
            public DataTable GetCompanyTree(int cmpid)
            {
                StringBuilder query = new StringBuilder(_selCompany);
                if (cmpid != 0)
                {
                    query.AppendFormat(" AND CMPID ={0}", cmpid);
                }
                query.Append("ORDER BY CMPID");

                return SysVariable.QueryHelper.FillDataTable(query.ToString());
            }

            /// <summary>
            /// Rows are sorted by depth and then sequence, which sets the order in which
            /// FillAllCmpDeptTree adds the department nodes.
            /// </summary>
            public DataTable GetAllComDeptTreeList(int cmpId)
            {
                StringBuilder query = new StringBuilder();
                query.Append(_selComDeptTree);
                if (cmpId != 0)
                {
                    query.AppendFormat(" AND a.CMPID = {0} ", cmpId);
                }
                query.Append(" ORDER BY a.CODDepth, a.CODSeq ");
                return SysVariable.QueryHelper.FillDataTable(query.ToString());

            }
            /// <summary>
            /// Matches any department name containing the text. Trailing spaces are trimmed and
            /// each single quote is doubled for the SQL literal, e.g. "O'Neil " becomes O''Neil
            /// inside N'%...%'. A cmpId of 0 searches all companies.
            /// </summary>
            public DataTable SearchDepartment(string depName, int cmpId)
            {
                StringBuilder query = new StringBuilder();
                query.Append(_selDepartment);
                query.AppendFormat(" AND DEPNAME LIKE N'%{0}%' ", depName.TrimEnd().Replace("'", "''"));
                if (cmpId != 0)
                {
                    query.AppendFormat(" AND CMPID = {0} ", cmpId);
                }
                
                return SysVariable.QueryHelper.FillDataTable(query.ToString());
            }

        }
    }
}
