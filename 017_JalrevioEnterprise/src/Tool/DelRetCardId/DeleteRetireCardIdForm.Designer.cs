#region Namespace
using System.Drawing;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
#endregion

namespace Jalrevio.Enterprise.Tool.DelRetCardId
{
	partial class DeleteRetireCardIdForm
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private Titler ttlRetireDeleteIDInfo;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridRetireCardIDList;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.Misc.UltraButton btnRetireDelete;
		private bool _isAutoDelete;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gridRetireCardIDList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ttlRetireDeleteIDInfo = new Jalrevio.Forms.StarControls.Titler();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.btnRetireDelete = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridRetireCardIDList)).BeginInit();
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
			this._pnlBase.Size = new System.Drawing.Size(816, 600);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
			this.tabctrlBase.Size = new System.Drawing.Size(816, 600);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.Controls.Add(this.gridRetireCardIDList, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ttlRetireDeleteIDInfo, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnRetireDelete, 2, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(816, 600);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// gridRetireCardIDList
			// 			
			this.tableLayoutPanel1.SetColumnSpan(this.gridRetireCardIDList, 4);
			this.gridRetireCardIDList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridRetireCardIDList.Location = new System.Drawing.Point(3, 63);
			this.gridRetireCardIDList.Name = "gridRetireCardIDList";
			this.gridRetireCardIDList.Size = new System.Drawing.Size(810, 534);
			this.gridRetireCardIDList.TabIndex = 45;
			this.gridRetireCardIDList.Text = "gridRetireCardIDList";
			// 
			// ttlRetireDeleteIDInfo
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ttlRetireDeleteIDInfo, 4);
			this.ttlRetireDeleteIDInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlRetireDeleteIDInfo.Location = new System.Drawing.Point(3, 0);
			this.ttlRetireDeleteIDInfo.Name = "ttlRetireDeleteIDInfo";
			this.ttlRetireDeleteIDInfo.Size = new System.Drawing.Size(810, 30);
			this.ttlRetireDeleteIDInfo.TabIndex = 44;
			this.ttlRetireDeleteIDInfo.Text = "ttlRetireDeleteIDInfo";
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Location = new System.Drawing.Point(719, 33);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(94, 24);
			this.btnSearch.TabIndex = 46;
			this.btnSearch.Text = "btnSearch";
			// 
			// btnRetireDelete
			// 
			this.btnRetireDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRetireDelete.Location = new System.Drawing.Point(569, 33);
			this.btnRetireDelete.Name = "btnRetireDelete";
			this.btnRetireDelete.Size = new System.Drawing.Size(144, 24);
			this.btnRetireDelete.TabIndex = 47;
			this.btnRetireDelete.Text = "btnRetireDelete";
			// 
			// DeleteRetireCardIdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(824, 649);
			this.Name = "DeleteRetireCardIdForm";
			this.Text = "DeleteRetireCardIdForm";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridRetireCardIDList)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
