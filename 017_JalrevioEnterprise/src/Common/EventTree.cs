/*
 * Shows events as a checkbox tree under one root node, lets the user check events and find them by
 * name, and hands back the checked set. The constructor loads the tree through a data access call,
 * re-checks nodes from a key string and wires the handlers. Checking a node cascades down to its
 * children and up to its parents. OK walks the tree, collects the checked non-root nodes into a
 * dictionary and rebuilds the key string; callers read them through EventData and _treeKey. Name
 * searches are cached, and each Enter or search-button press selects the next match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.ViewPro.Setting;
using Jalrevio.Enterprise.ViewPro;

namespace Jalrevio.Enterprise.Common
{
	public class EventTree : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree
			trEventSearch;
		private Infragistics.Win.Misc.UltraLabel 
			lblEventName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor 
			tbxEventName;	
		private System.Windows.Forms.Panel pnlDiv;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnClear;
		private Infragistics.Win.Misc.UltraButton btnSearch;

		private int _CmpId=0; 
		/// <summary>
		/// Index of the next search-result row to select. It wraps to 0 once it passes the last
		/// row.
		/// </summary>
		private int _dtCount=0;
		private DataTable _dtEvent=null;
		/// <summary>
		/// Text of the last search. While the box still holds this text, the query is not run again
		/// and presses keep cycling through the cached rows.
		/// </summary>
		private string _tbxText=string.Empty;
		/// <summary>
		/// Checked keys, each followed by "=", for example "A=B=". The constructor reads the same
		/// format back.
		/// </summary>
		public string _treeKey=null;
		/// <summary>
		/// Re-entry guard for the check cascade; see trEventSearch_AfterCheck.
		/// </summary>
		private bool _isFirstCheck = true;
        
        #region Dispose, Initialize

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinTree.Override o1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance a1 = new Infragistics.Win.Appearance();
            this.trEventSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblEventName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEventName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trEventSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.tbxEventName);
            this._pnlBase.Controls.Add(this.lblEventName);
            this._pnlBase.Controls.Add(this.trEventSearch);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(434, 503);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.trEventSearch,
            this.lblEventName,
            this.tbxEventName,
            this.pnlDiv,
            this.btnOk,
            this.btnCancel,
            this.btnClear,
            this.btnSearch});
            this.tabctrlBase.Size = new System.Drawing.Size(434, 503);
            // 
            // trEventSearch
            // 
            this.trEventSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)); 
            this.trEventSearch.FullRowSelect = true;
            this.trEventSearch.HideSelection = false;
            this.trEventSearch.Location = new System.Drawing.Point(6, 6);
            this.trEventSearch.Name = "trEventSearch";
            o1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trEventSearch.Override = o1;
            this.trEventSearch.Size = new System.Drawing.Size(419, 414);
            this.trEventSearch.TabIndex = 1;
            // 
            // lblEventName
            // 
            this.lblEventName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            a1.BackColor = System.Drawing.Color.Transparent;
            this.lblEventName.Appearance = a1;
            this.lblEventName.Location = new System.Drawing.Point(8, 426);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(100, 24);
            this.lblEventName.TabIndex = 2;
            this.lblEventName.Text = "lblEventName";
            // 
            // tbxEventName
            // 
            this.tbxEventName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEventName.AutoSize = false;
            this.tbxEventName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxEventName.Location = new System.Drawing.Point(109, 426);
            this.tbxEventName.Name = "tbxEventName";
            this.tbxEventName.Size = new System.Drawing.Size(275, 24);
            this.tbxEventName.TabIndex = 7;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(8, 456);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(420, 2);
            this.pnlDiv.TabIndex = 20;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(350, 464);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(273, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(197, 464);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "btnClear";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(388, 426);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 24;
            // 
            // EventTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 538);
            this.MinimumSize = new System.Drawing.Size(434, 504);
            this.Name = "EventTree";
            this.Text = "EventTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trEventSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventName)).EndInit();
            this.ResumeLayout(false);

		} 
		#endregion
			
		public EventTree(string treeKey)
		{
			_CmpId = SysEnv.Application.CompanyId;

			InitializeComponent();

            this.MenuId = "Cmn_EventSearch";

			this.btnOk.Click += new EventHandler(btnOk_Click);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.trEventSearch.AfterCheck += new AfterNodeChangedEventHandler(trEventSearch_AfterCheck);
            this.btnClear.Click += new EventHandler(btnClear_Click);
			this.tbxEventName.KeyPress +=new KeyPressEventHandler(tbxEventName_KeyPress);
			btnSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");

			pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

			FillEventTree();
			InitializeTabControl();

			if (treeKey != null)
			{				
				// "A=B=" splits into "A", "B" and "". The loop stops before the last piece, which
				// is the empty text after the trailing "=". AfterCheck is already wired here, so
				// each restored check also cascades.
				string[] chkKey = treeKey.Split('=');
				
				for (int i = 0; i < chkKey.Length - 1 ; i++)
				{
					if (treeKey != null)
					{
						UltraTreeNode keyNode = trEventSearch.GetNodeByKey(chkKey[i].ToString());
						if (keyNode != null)
							keyNode.CheckedState = CheckState.Checked;
					}
				}
			}

			//Icon
			System.Windows.Forms.ImageList imglstButton = new System.Windows.Forms.ImageList();
			// Passing the bitmap through a 16x16 image list gives the form icon at that size.
			imglstButton.ImageSize = new System.Drawing.Size(16, 16);			
			string imagepath = string.Format("{0}{1}",SysConstant.Path.ImageFolder ,"tl_search.png");			
			Bitmap bmpSource = new Bitmap(imagepath);
			imglstButton.Images.Add(bmpSource);
			Bitmap bmpIcon = (Bitmap)imglstButton.Images[0];
			this.Icon = SysResource.GetIconFromBitmap(bmpIcon);
			bmpIcon.Dispose();
			bmpSource.Dispose();
			imglstButton.Dispose();
		}	

		#region Property
		/// <summary>
		/// Returns a new array of the dictionary values, or an empty array (never null) when
		/// nothing was collected.
		/// </summary>
		public EventDM[] EventData
		{
			get
			{
				EventDM[] reval = null;

				if (_eventData.Keys.Count > 0)
				{
					reval = new EventDM[_eventData.Keys.Count];					
					_eventData.Values.CopyTo(reval, 0);
				}
				else
				{				
					reval = new EventDM[0];
				}

				return reval;
			}			
		}
		public struct EventDM
		{
			private string _id;
			private string _name;
			
			public EventDM(string id, string name)
			{
				_id = id;
				_name = name;
			}

			public string Id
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
		}

		/// <summary>
		/// Keyed by node key and filled by function when OK is pressed.
		/// </summary>
		private Dictionary<string,EventDM> _eventData = new Dictionary<string,EventDM>();
		#endregion
		private void InitializeTabControl()
		{
		}
		private void FillEventTree()
		{
			trEventSearch.Nodes.Clear();

			trEventSearch.BeginUpdate();
			try
			{
                // The root key starts with "_". Nodes whose keys start with "_" are left out of
                // the results by function.
                UltraTreeNode ultraTreeNode = new UltraTreeNode('_' + "0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
				ultraTreeNode.LeftImages.Add(SysResource.GetBitmapByName("mn_company.png"));
				trEventSearch.Nodes.Add(ultraTreeNode);

                SearchEvtUsrDataDAL searchEvent = new SearchEvtUsrDataDAL();
				DataTable dt = searchEvent.GetAllEventList();
				foreach (DataRow dr in dt.Rows)
				{
					UltraTreeNode node = new UltraTreeNode();

					// Result columns 1, 2 and 3 give the key, the caption and a type flag. Flag
					// "E" gets the normal icon and any other value gets the alarm icon. Every
					// event goes under the root node.
					node.Key = dr[1].ToString();
					node.Text = dr[2].ToString();
					node.Tag = dr[3].ToString();								
					if (node.Tag.ToString() == "E")
					{
						node.LeftImages.Add(SysResource.GetBitmapByName("evt_normal.png"));
					}
					else
					{
						node.LeftImages.Add(SysResource.GetBitmapByName("evt_alarm_noack.png"));
					}
					
					trEventSearch.Nodes[0].Nodes.Add(node);

				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}
			// Placed after the try/catch, so the tree resumes drawing even when loading fails.
			trEventSearch.EndUpdate();
			trEventSearch.ExpandAll();

			trEventSearch.Nodes[0].Selected = true;
		}

		private void SearchEvt()
		{
			try
			{
				if(_dtEvent.Rows.Count > 0)
				{ 
					// With 3 rows, successive presses select rows 0, 1, 2, then 0 again.
					if(_dtCount > _dtEvent.Rows.Count-1)
					{
						_dtCount =0;
					}
					this.trEventSearch.SelectedNodes.Clear(); 
					// Column 1 of each search row must match a node key in the tree.
					this.trEventSearch.ActiveNode = this.trEventSearch.GetNodeByKey(_dtEvent.Rows[_dtCount][1].ToString());
					this.trEventSearch.ActiveNode.Selected = true;
					_dtCount= _dtCount + 1;
				}
			}
			catch(Exception e)
			{
                
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}
		} 
		/// <summary>
		/// Depth-first walk that adds each checked node whose key does not start with "_" and
		/// appends its key plus "=". Dictionary.Add throws on a duplicate key, so the caller clears
		/// _eventData first.
		/// </summary>
		private void function(TreeNodesCollection nodeCollection)
		{
			foreach(UltraTreeNode node in nodeCollection)
			{
				if(node.CheckedState == CheckState.Checked)
				{
					if(!node.Key.Substring(0,1).Equals("_")){
						_eventData.Add(node.Key, new EventDM(node.Key, node.Text));
						_treeKey =_treeKey +  node.Key +"=" ;
						
					}
				}
				function(node.Nodes);				
			}			
		}

		#region Search Event Tree

		/// <summary>
		/// The query runs only when the text differs from the previous search. Empty text selects
		/// nothing and only resets _tbxText.
		/// </summary>
		private void SearchEvent()
		{
			if (this.tbxEventName.Text != "")
			{
				if(_tbxText.Equals(this.tbxEventName.Text) == false)
				{
					if(_dtEvent != null)
					{
						_dtEvent.Clear();
					}
					_dtEvent= new EventTreeDAL().SearchEvt(this.tbxEventName.Text);
					_dtCount = 0;
				}
				if (_dtEvent == null)
				{
					return;
				}
			}
			_tbxText=this.tbxEventName.Text;
			if(this.tbxEventName.Text != "")
			{
				this.SearchEvt();	
			}
		}

		#region Events
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Both stores are reset so a second OK press does not add duplicate keys or append to
			// the old key string.
			_eventData.Clear();
			_treeKey = null;

			function(trEventSearch.Nodes);			

			this.DialogResult = DialogResult.OK;
		}

		

		private void btnSearch_Click(object sender, EventArgs e)
		{
			SearchEvent();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();		
		}

		/// <summary>
		/// CheckChildItem and CheckParentItem set CheckedState, which raises AfterCheck again.
		/// While the flag is false, those nested events are skipped, so only the user's check
		/// drives the cascade.
		/// </summary>
		private void trEventSearch_AfterCheck(object sender, NodeEventArgs e)
		{
			//Check 받은 경우 하위로 전파
			if (_isFirstCheck)
			{
				_isFirstCheck = false;
				CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
				CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);
				_isFirstCheck = true;
			}
		}
		private void CheckChildItem(UltraTreeNode node, CheckState checkState)
		{
			//Check 체크 해제 하위로 전파
			foreach (UltraTreeNode childNode in node.Nodes)
			{
				childNode.CheckedState = checkState;
				CheckChildItem(childNode, checkState);
			}
		}
		private void CheckParentItem(UltraTreeNode node, CheckState checkState)
		{
			//Check 상위로 전파
			if (node.Parent != null)
			{
				CheckState _checkState = CheckState.Checked;
				foreach (UltraTreeNode childNode in node.Parent.Nodes)
				{
					// Unchecked is 0, Checked is 1 and Indeterminate is 2. Starting from Checked,
					// the AND stays 1 only when every child is Checked. Children Checked and
					// Unchecked give 1&1&0 = 0, which is Unchecked.
					_checkState = _checkState & childNode.CheckedState;					
				}
				node.Parent.CheckedState = _checkState;
				CheckParentItem(node.Parent, node.Parent.CheckedState);
			}
		}
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting Checked first makes the following Unchecked a real change, so AfterCheck
            // runs and clears every child.
            this.trEventSearch.Nodes[0].CheckedState = CheckState.Checked;
            this.trEventSearch.Nodes[0].CheckedState = CheckState.Unchecked;
        }

		private void tbxEventName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is the carriage return sent by the Enter key.
			if (e.KeyChar == (char)13)
			{
				SearchEvent();
			}
		}

		#endregion
		#endregion
		
		#region Localization
		/// <summary>
		/// Replaces the design-time placeholder captions with text looked up by resource key.
		/// </summary>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize(localizer);

			lblEventName.Text = localizer.GetLocalizedForm("Cmn_EventType");
            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");
			this.Text = localizer.GetLocalizedForm("Cmn_EventSearch");
		} 
		#endregion

	}

	
}
