/*
 * Lays out an area check-out screen on top of the base form: search fields for area name, employee
 * name, card number and door list, a result grid, and buttons for select all, deselect all and
 * check-out. InitializeComponent fills one TableLayoutPanel that is added both to the base panel
 * and to the base tab control's shared controls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Jalrevio.Enterprise.BaseForms;


using Jalrevio.Forms.StarControls;
using Jalrevio.Data;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Jalrevio.Enterprise.Operation.Area
{
	/// <summary>
	/// 구역 퇴실
	/// </summary>
	public class SetOutForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;



		/// <summary>
		/// Six columns: 120px label, 40% editor, 120px label, 40% editor, 40px button, 20% button.
		/// At 792px, 792 − 280 fixed leaves 512, so each 40% column gets about 205px. Row 4 holds
		/// the grid and takes all leftover height.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Jalrevio.Forms.StarControls.Titler ttlSearchOption;
		private Infragistics.Win.Misc.UltraLabel lblAreaName;
		private Infragistics.Win.Misc.UltraLabel lblPSNName;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAreaName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPSNName;
		private Jalrevio.Forms.StarControls.Titler ttlOut;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private Infragistics.Win.Misc.UltraButton btnOut;
		private Infragistics.Win.Misc.UltraLabel lblDoor;
		private Infragistics.Win.Misc.UltraLabel lblCardNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoor;
		private Infragistics.Win.Misc.UltraButton ultraButton3;
		private Infragistics.Win.Misc.UltraButton ultraButton4;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		

		//*********************************************************
		#region ◆ 생성자

		/// <summary>
		/// 생성자.
		/// </summary>
		public SetOutForm()
		{
			//
			// NOTE: 이호출은 Windows Form 디자쉐에 필요합니다.
			//
			InitializeComponent();
		}

		#endregion



		#region ◎ 컴포넌트 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메소드입니다. 
		/// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ttlSearchOption = new Jalrevio.Forms.StarControls.Titler();
			this.lblAreaName = new Infragistics.Win.Misc.UltraLabel();
			this.lblPSNName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.tbxAreaName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbxPSNName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ttlOut = new Jalrevio.Forms.StarControls.Titler();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.btnOut = new Infragistics.Win.Misc.UltraButton();
			this.lblDoor = new Infragistics.Win.Misc.UltraLabel();
			this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
			this.tbxCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbxDoor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).BeginInit();
			this.SuspendLayout();
			// 
			// _tbrManager.MenuSettings
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;

			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.AddRange(new System.Windows.Forms.Control[] {
						   this.tableLayoutPanel1});
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(792, 551);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
									   this.tableLayoutPanel1});
			this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
			this.tabctrlBase.Size = new System.Drawing.Size(792, 551);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Controls.Add(this.ttlSearchOption, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAreaName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraGrid1, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.btnSearch, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbxAreaName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbxPSNName, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblPSNName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.ttlOut, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.ultraButton2, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblDoor, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblCardNo, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbxCardNo, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbxDoor, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.ultraButton3, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnOut, 5, 5);
			this.tableLayoutPanel1.Controls.Add(this.ultraButton4, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.ultraButton1, 1, 5);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 551);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// ttlSearchOption
			// 
			this.ttlSearchOption.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.ttlSearchOption, 6);
			this.ttlSearchOption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlSearchOption.Location = new System.Drawing.Point(3, 0);
			this.ttlSearchOption.Name = "ttlSearchOption";
			this.ttlSearchOption.Size = new System.Drawing.Size(786, 31);
			this.ttlSearchOption.TabIndex = 0;
			this.ttlSearchOption.Text = "검색조건";
			// 
			// lblAreaName
			// 
			this.lblAreaName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAreaName.Location = new System.Drawing.Point(3, 34);
			this.lblAreaName.Name = "lblAreaName";
			this.lblAreaName.Size = new System.Drawing.Size(114, 25);
			this.lblAreaName.TabIndex = 1;
			this.lblAreaName.Text = "구역명";
			// 
			// lblPSNName
			// 
			this.lblPSNName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPSNName.Location = new System.Drawing.Point(327, 34);
			this.lblPSNName.Name = "lblPSNName";
			this.lblPSNName.Size = new System.Drawing.Size(114, 25);
			this.lblPSNName.TabIndex = 1;
			this.lblPSNName.Text = "사원명";
			// 
			// ultraGrid1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGrid1, 6);
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(3, 127);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(786, 390);
			this.ultraGrid1.TabIndex = 2;
			this.ultraGrid1.Text = "ultraGrid1";
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Location = new System.Drawing.Point(689, 32);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(1);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(102, 29);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Text = "검색";
			// 
			// tbxAreaName
			// 
			this.tbxAreaName.Location = new System.Drawing.Point(123, 34);
			this.tbxAreaName.Name = "tbxAreaName";
			this.tbxAreaName.Size = new System.Drawing.Size(198, 23);
			this.tbxAreaName.TabIndex = 4;
			// 
			// tbxPSNName
			// 
			this.tbxPSNName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxPSNName.Location = new System.Drawing.Point(447, 34);
			this.tbxPSNName.Name = "tbxPSNName";
			this.tbxPSNName.Size = new System.Drawing.Size(198, 23);
			this.tbxPSNName.TabIndex = 4;
			// 
			// ttlOut
			// 
			this.ttlOut.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.ttlOut, 6);
			this.ttlOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlOut.Location = new System.Drawing.Point(3, 93);
			this.ttlOut.Name = "ttlOut";
			this.ttlOut.Size = new System.Drawing.Size(786, 31);
			this.ttlOut.TabIndex = 5;
			this.ttlOut.Text = "구역 퇴실";
			// 
			// ultraButton2
			// 
			this.ultraButton2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraButton2.Location = new System.Drawing.Point(649, 32);
			this.ultraButton2.Margin = new System.Windows.Forms.Padding(1);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(38, 29);
			this.ultraButton2.TabIndex = 6;
			this.ultraButton2.Text = "ultraButton2";
			// 
			// btnOut
			// 
			this.btnOut.Location = new System.Drawing.Point(689, 521);
			this.btnOut.Margin = new System.Windows.Forms.Padding(1);
			this.btnOut.Name = "btnOut";
			this.btnOut.Size = new System.Drawing.Size(100, 26);
			this.btnOut.TabIndex = 7;
			this.btnOut.Text = "퇴실";
			// 
			// lblDoor
			// 
			this.lblDoor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDoor.Location = new System.Drawing.Point(327, 65);
			this.lblDoor.Name = "lblDoor";
			this.lblDoor.Size = new System.Drawing.Size(114, 25);
			this.lblDoor.TabIndex = 8;
			this.lblDoor.Text = "출입문리스트";
			// 
			// lblCardNo
			// 
			this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCardNo.Location = new System.Drawing.Point(3, 65);
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Size = new System.Drawing.Size(114, 25);
			this.lblCardNo.TabIndex = 8;
			this.lblCardNo.Text = "카드번호";
			// 
			// tbxCardNo
			// 
			this.tbxCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxCardNo.Location = new System.Drawing.Point(123, 65);
			this.tbxCardNo.Name = "tbxCardNo";
			this.tbxCardNo.Size = new System.Drawing.Size(198, 23);
			this.tbxCardNo.TabIndex = 9;
			// 
			// tbxDoor
			// 
			this.tbxDoor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxDoor.Location = new System.Drawing.Point(447, 65);
			this.tbxDoor.Name = "tbxDoor";
			this.tbxDoor.Size = new System.Drawing.Size(198, 23);
			this.tbxDoor.TabIndex = 9;
			// 
			// ultraButton3
			// 
			this.ultraButton3.Location = new System.Drawing.Point(651, 65);
			this.ultraButton3.Name = "ultraButton3";
			this.ultraButton3.Size = new System.Drawing.Size(34, 25);
			this.ultraButton3.TabIndex = 7;
			this.ultraButton3.Text = "ultraButton1";
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(121, 521);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(1);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(120, 26);
			this.ultraButton1.TabIndex = 7;
			this.ultraButton1.Text = "전체해제";
			// 
			// ultraButton4
			// 
			this.ultraButton4.Location = new System.Drawing.Point(1, 521);
			this.ultraButton4.Margin = new System.Windows.Forms.Padding(1);
			this.ultraButton4.Name = "ultraButton4";
			this.ultraButton4.Size = new System.Drawing.Size(118, 26);
			this.ultraButton4.TabIndex = 7;
			this.ultraButton4.Text = "전체선택";
			// 
			// SetOutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Name = "SetOutForm";
			this.Text = "SetOutForm";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).EndInit();
			this.ResumeLayout(false);
		}



		#endregion

		/// <summary>
		/// 사용중인 자원에 대한 정리 작업을 수행합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only on an explicit Dispose call, so managed components are released only then.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, so the base form frees its own resources.
			base.Dispose( disposing );
		}

	}}
