/*
 * Collects tree nodes whose text contains a search word and selects them one at a time in the
 * owning tree. Search rebuilds the match list and selects the first match. MoveNext cycles through
 * that list until NewSearch clears it, and -1 in _index means no match is current.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinTree;


namespace Jalrevio.Enterprise.Report.Rest {
	public partial class LoginIdConditionDialog {
		#region SearchLoginIdManager
		private class SearchLoginIdManager {
			private UltraTree _owner;
			private List<UltraTreeNode> _searchNodeList = new List<UltraTreeNode>();

			private int _index = -1;

			/// <summary>
			/// SearchLoginIdManager 인스턴스를 생성합니다.
			/// </summary>
			/// <param name="owner">트리 컨트롤을 전달합니다.</param>
			public SearchLoginIdManager(UltraTree owner) {
				this._owner = owner;
			}

			/// <summary>
			/// 검색결과를 초기화합니다.
			/// </summary>
			public void NewSearch() {
				this._searchNodeList.Clear();
				this._index = -1;
			}

			/// <summary>
			/// 해당되는 Node를 찾아 선택된 상태로 만듭니다.
			/// </summary>
			/// <param name="searchWord">검색할 단어를 전달합니다.</param>
			/// <returns>검색된 결과수를 반환합니다.</returns>
			public int Search(string searchWord) {
				searchWord = searchWord.Trim().ToUpper();

				// With an empty tree or a blank word the old list is kept, so the returned count
				// is that of the previous search.
				if (this._owner.Nodes.Count > 0 && searchWord.Length > 0) {
					this.NewSearch();
					this.SearchNode(this._owner.Nodes, searchWord);

					if (this._searchNodeList.Count > 0) {
						this._index = 0;

						this._owner.Focus();
						// Clears any earlier selection so that only the match stays selected.
						this._owner.SelectedNodes.Clear();
						this._owner.ActiveNode = this._searchNodeList[0];
						this._owner.ActiveNode.Selected = true;
					}
				}

				return this._searchNodeList.Count;
			}

			/// <summary>
			/// 검색된 Node중에 다음 Node를 선택합니다.
			/// </summary>
			public void MoveNext() {
				if (this._index >= 0) {
					// Wraps to the first match after the last one: with 3 matches, index 2 becomes
					// 0.
					this._index = (this._searchNodeList.Count - 1 == this._index) ? 0 : this._index + 1;

					this._owner.Focus();
					this._owner.SelectedNodes.Clear();
					this._owner.ActiveNode = this._searchNodeList[this._index];
					this._owner.ActiveNode.Selected = true;
				}
			}
			/// <summary>
			/// Walks depth-first in pre-order, so a matching parent is listed before its children,
			/// and the comparison ignores case.
			/// </summary>
			private void SearchNode(TreeNodesCollection nodeCollection, string searchWord) {
				if (searchWord.Length > 0) {
					foreach (UltraTreeNode node in nodeCollection) {
						if (node.Text.IndexOf(searchWord, StringComparison.InvariantCultureIgnoreCase) >= 0) {
							this._searchNodeList.Add(node);
						}
						this.SearchNode(node.Nodes, searchWord);
					}
				}
			}

			/// <summary>
			/// 검색된 결과수를 받습니다.
			/// </summary>
			public int Count {
				get { return this._searchNodeList.Count; }
			}
		}
		#endregion
	}
}
