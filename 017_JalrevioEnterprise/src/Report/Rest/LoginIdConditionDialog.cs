using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Data;
using Jalrevio.Forms;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Report.Rest {
	/// <summary>
	/// 로그인 ID 검색 조건 대화상자입니다.
	/// </summary>
	public partial class LoginIdConditionDialog : BaseForm {
		#region 선언부
		/// <summary>
		/// Values are keyed by node key, so each checked node with a Tag adds exactly one pair; the
		/// same key added twice would throw.
		/// </summary>
		private Dictionary<string, TextValuePair> _selectedData = new Dictionary<string, TextValuePair>();
		/// <summary>
		/// Holds every checked node key, including "key_All" and nodes without a Tag, in
		/// depth-first tree order.
		/// </summary>
		private List<string> _selectedKey = new List<string>();

		private SearchLoginIdManager _searchManager;

		/// <summary>
		/// Re-entrancy guard: only the check the user makes cascades; checks set by CheckChildItem
		/// and CheckParentItem raise AfterCheck again but are ignored.
		/// </summary>
		private bool _isFirstCheck = true;
		#endregion

		#region 생성자
		/// <summary>
		/// 대화상자 인스턴스를 생성합니다.
		/// </summary>
		public LoginIdConditionDialog() : this(null, null) { }

		/// <summary>
		/// 대화상자 인스턴스를 생성합니다.
		/// </summary>
		/// <param name="nodes">보고서 영역을 설정하는 ConditionNodeDM 배열을 전달합니다.</param>
		/// <param name="keySelected">Node의 key값을 String 배열 형태로 전달합니다.</param>
		public LoginIdConditionDialog(ConditionNodeDM[] nodes, string [] keySelected) {
			this.InitializeComponent();

			this.trItem.AfterCheck += new AfterNodeChangedEventHandler(this.trItem_AfterCheck);
			this.trItem.BeforeCheck += new BeforeCheckEventHandler(this.trItem_BeforeCheck);

			this.tbxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearch_KeyPress);
			this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

			this.AcceptButton = this.btnSearch;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

			this._searchManager = new SearchLoginIdManager(this.trItem);

			this.btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
			this.btnSearch.Appearance.ImageHAlign = HAlign.Center;
			this.btnSearch.Appearance.ImageVAlign = VAlign.Middle;
			// 최상단 Node 추가
			string txtAll = new LoginIdOutReportDAL().GetAllLanguage();
			// The "all" root is added only when there are nodes; with a null or empty array the
			// tree stays empty.
			if (nodes != null && nodes.Length > 0) {
				this.trItem.Nodes.Add("key_All", txtAll);
			}
			try {
				UltraTreeNode node;
				// When nodes is null, foreach throws and the empty catch swallows it, leaving an
				// empty tree.
				foreach (ConditionNodeDM dm in nodes) {
					node = new UltraTreeNode(dm.Key, dm.Text);

					if (dm.IsContent) {
						node.Tag = dm.Value;
					}

					// Every item goes directly under the "all" node, so the tree is two levels
					// deep.
					this.trItem.GetNodeByKey("key_All").Nodes.Add(node);
				}
			} catch { }
			this.trItem.ExpandAll(ExpandAllType.Always);

			Jalrevio.Functions.Form.DisplayLayout.TreeControl.SetLayout(this.trItem);
			if(keySelected!=null){
				foreach (string key in keySelected) {
					// Setting a state fires AfterCheck, so each preselected key also cascades to
					// children and updates parents.
					this.trItem.GetNodeByKey(key).CheckedState = System.Windows.Forms.CheckState.Checked;
				}
			}
		}
		#endregion

		#region 컨트롤 이벤트
		/// <summary>
		/// [조회] 버튼 Click 이벤트 처리기입니다.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e) {
			if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(this.tbxSearch.Text))) {
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(message);
				this.tbxSearch.Focus();
				return;
			}

			// The first click runs the search and later clicks step through the hits; typing
			// resets Count to 0 via TextChanged, so a new word searches again.
			if (this._searchManager.Count == 0) {
				this._searchManager.Search(this.tbxSearch.Text);
			} else {
				this._searchManager.MoveNext();
			}
		}

		/// <summary>
		/// [초기화] 버튼 Click 이벤트 처리기입니다.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e) {
			// Checking then unchecking the root forces a state change even when the root is
			// already unchecked, because BeforeCheck cancels no-op changes; the cascade then
			// clears every node.
			if (this.trItem.Nodes.Count > 0) {
				this.trItem.Nodes[0].CheckedState = CheckState.Checked;
				this.trItem.Nodes[0].CheckedState = CheckState.Unchecked;
			}
		}

		/// <summary>
		/// [취소] 버튼 Click 이벤트 처리기입니다.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// [확인] 버튼 Click 이벤트 처리기입니다.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e) {
			this._selectedData.Clear();
			this._selectedKey.Clear();
			// Results are rebuilt from the tree on each OK, so earlier confirmations leave nothing
			// behind.
			foreach (UltraTreeNode rootNode in this.trItem.Nodes) {
				this.SetSelectedNode(rootNode);
			}

			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 트리의 Node가 체크되었을때 발생하는 AfterCheck 이벤트 처리기입니다.<br />
		/// 해당되는 부모-자식 간의 Node를 체크합니다.
		/// </summary>
		private void trItem_AfterCheck(object sender, NodeEventArgs e) {
			if (this._isFirstCheck) {
				this._isFirstCheck = false;

				this.CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
				this.CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);

				this._isFirstCheck = true;
			}
		}

		/// <summary>
		/// 트리의 Node가 체크되었을때 발생하는 BeforeCheck 이벤트 처리기입니다.<br />
		/// 체크 상태가 바뀌지 않는 것은 이벤트를 취소시킵니다.
		/// </summary>
		private void trItem_BeforeCheck(object sender, BeforeCheckEventArgs e) {
			// Cancelling unchanged states keeps AfterCheck from running a cascade that would
			// change nothing.
			if (e.TreeNode.CheckedState == e.NewValue) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// [검색] 텍스트박스의 TextChanged 이벤트 처리기입니다.
		/// </summary>
		private void tbxSearch_TextChanged(object sender, EventArgs e) {
			this._searchManager.NewSearch();
		}

		/// <summary>
		/// [검색] 텍스트박스의 KeyPress 이벤트 처리기입니다.
		/// </summary>
		private void tbxSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter) {
				this.btnSearch_Click(this.tbxSearch, null);
			}
		}
		#endregion

		#region 메서드
		/// <summary>
		/// 트리에서 선택하는 Node를 설정합니다.
		/// </summary>
		/// <param name="node">하위 Node를 체크할 부모 Node를 전달합니다.</param>
		/// <param name="checkState">부모 Node의 체크상태를 전달합니다.</param>
		private void CheckChildItem(UltraTreeNode node, CheckState checkState) {
			foreach (UltraTreeNode childNode in node.Nodes) {
				childNode.CheckedState = checkState;
				this.CheckChildItem(childNode, checkState);
			}
		}

		/// <summary>
		/// 트리에서 선택하는 Node를 설정합니다.
		/// </summary>
		/// <param name="node">대상 Node를 전달합니다.</param>
		private void CheckParentItem(UltraTreeNode node, CheckState checkState) {
			if (node.Parent != null) {
				CheckState parentState = CheckState.Checked;
				foreach (UltraTreeNode childNode in node.Parent.Nodes) {
					// CheckState values are Unchecked 0, Checked 1, Indeterminate 2, so the
					// bitwise AND gives Checked only when every child is Checked. For example,
					// Checked & Unchecked is 0 (Unchecked), and Checked & Indeterminate is 0 as
					// well, so the parent never becomes Indeterminate.
					parentState &= childNode.CheckedState;
				}

				node.Parent.CheckedState = parentState;
				// Walks up to the root so each ancestor reflects its children.
				this.CheckParentItem(node.Parent, node.Parent.CheckedState);
			}
		}

		/// <summary>
		/// 선택된 Node를 찾기 위한 메서드입니다.
		/// </summary>
		/// <param name="parentNode">대상 Node를 전달합니다.</param>
		private void SetSelectedNode(UltraTreeNode parentNode) {
			// Only fully checked nodes are collected; children are still visited whatever the
			// parent's state is.
			if (parentNode.CheckedState == CheckState.Checked) {
				this._selectedKey.Add(parentNode.Key);
				if (parentNode.Tag != null) {
					this._selectedData.Add(parentNode.Key, new TextValuePair(parentNode.Text, Convert.ToString(parentNode.Tag)));
				}
			}
			foreach (UltraTreeNode childNode in parentNode.Nodes) {
				this.SetSelectedNode(childNode);
			}
		}
		#endregion

		#region 검색조건
		/// <summary>
		/// 트리에서 선택한 TextValuePair를 받습니다.
		/// </summary>
		public TextValuePair[] SelectedData {
			get {
				TextValuePair[] data = null;

				// Always returns an array, empty when nothing with a value was chosen, never null.
				if (this._selectedData.Values.Count > 0) {
					data = new TextValuePair[this._selectedData.Values.Count];
					this._selectedData.Values.CopyTo(data, 0);
				} else {
					data = new TextValuePair[] { };
				}

				return data;
			}
		}

		/// <summary>
		/// 트리에서 선택한 Text를 배열로 받습니다.
		/// </summary>
		public string[] SelectedText {
			get {
				string[] text = null;

				// The order follows dictionary enumeration, matching SelectedValue index for
				// index.
				if (this._selectedData.Values.Count > 0) {
					text = new string[this._selectedData.Values.Count];
					int count = 0;
					foreach (TextValuePair data in this._selectedData.Values) {
						text[count] = data.Text;
						count++;
					}
				} else {
					text = new string[] { };
				}

				return text;
			}
		}

		/// <summary>
		/// 트리에서 선택한 Value를 배열로 받습니다.
		/// </summary>
		public string[] SelectedValue {
			get {
				string[] value = null;

				if (this._selectedData.Values.Count > 0) {
					value = new string[this._selectedData.Values.Count];
					int count = 0;
					foreach (TextValuePair data in this._selectedData.Values) {
						value[count] = data.Value;
						count++;
					}
				} else {
					value = new string[] { };
				}

				return value;
			}
		}
		/// <summary>
		/// 트리에서 선택한 Key를 배열로 받습니다.
		/// </summary>
		public string[] SelectedKey {
			get {
				return this._selectedKey.ToArray();
			}
		}
		#endregion

		#region 다국어 처리
		/// <summary>
		/// 다국어 처리를 합니다.
		/// </summary>
		/// <param name="localizer">다국어 처리 사전을 전달합니다.</param>
		public override void Localize(ILocalizer localizer) {
			base.Localize(localizer);

			this.Text = localizer.GetLocalizedForm("Cmn_LoginIdSearch");
			this.lblSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			this.btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
			this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
			this.btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");
		}
		#endregion
	}
}
