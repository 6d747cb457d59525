/*
 * Edits antipass-back groups. A group has a name, a description and a tree of door groups placed
 * under a root node in tvAntipassBackSet. The door groups are picked from the tree tvDoorList by
 * drag and drop or with the >> and << buttons. The constructor wires the toolbar actions (new,
 * save, delete, send to device), the grid combo that opens a saved group, and the tree events,
 * then fills every tree from RegAntipassBackDAL. m_AntipassBackID is the shared key: 0 means an
 * unsaved group, the combo sets it, and save, delete and the fills read it. Save turns the set
 * tree into INSERT or UPDATE rows, send-to-device pushes a config file to every active device, and
 * three flags carry drag results from drop handlers back to the drag-start handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Localization;

using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;

using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.Control;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;

using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Infragistics.Win.UltraWinToolTip;
using ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds;
using GridComboDAL = Jalrevio.Enterprise.Functions.Control.GridComboDAL;
using SelectType = Infragistics.Win.UltraWinTree.SelectType;
using ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle;
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	/// <summary>
	/// RegAntipassBackForm에 대한 요약 설명입니다.
	/// </summary>
	public class RegAntipassBackForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Designer container released in Dispose. InitializeComponent never assigns it, so the
		/// null check in Dispose is what keeps disposal from failing.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Jalrevio.Forms.StarControls.Titler ttlFireGroupBasicInfo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private UltraButton btnAdd;
		private UltraButton btnRemove;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Jalrevio.Forms.StarControls.Titler ttlAPBGroupBasicInfo;
        private UltraTextEditor tbxDescription;
        private UltraLabel lblDescription;
        private UltraLabel lblAntipassBackGroupName;
        private UltraTextEditor tbxAntipassBackGroupName;
        /// <summary>
        /// Door groups still available to add. FillDoorList builds it, &gt;&gt; and drags take
        /// nodes from it, and groups dragged back or removed with &lt;&lt; return under its node
        /// keyed "0".
        /// </summary>
        private UltraTree tvDoorList;
        /// <summary>
        /// The group being edited: root nodes with door groups nested below them. btnAdd falls back
        /// to the node keyed "0" when nothing is selected, and Save stores every node of level 1 or
        /// deeper.
        /// </summary>
        private UltraTree tvAntipassBackSet;
        private UltraGroupBox grbDoorInfo;
        /// <summary>
        /// Sits inside grbDoorInfo, which is hidden. Apart from the designer, only InitializeTree
        /// touches it.
        /// </summary>
        private UltraTree tvDoorDetailList;
        /// <summary>
        /// Hidden in the designer. Localize still sets its tab texts, and its second page holds
        /// tvAntipassBackList and ultraTree1.
        /// </summary>
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Detail tree that AntipassBackListDoorInfo rebuilds on hover: one node per door, with
        /// entry and exit reader nodes beneath it.
        /// </summary>
        private UltraTree ultraTree1;
        private UltraGroupBox grbAntipassBackList;
        /// <summary>
        /// Every saved group with its door groups, filled by FillAntipassBackList after load, save
        /// and delete.
        /// </summary>
        private UltraTree tvAntipassBackList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Jalrevio.Forms.StarControls.Titler ttlAPBDoorGroupSet;
        private Jalrevio.Forms.StarControls.Titler ttlDoorGroupList;
        private Jalrevio.Forms.StarControls.Titler ttlAPBGroupSet;
        private UltraLabel lblAntipassBackDoorGroupList;
        private UltraLabel lblAntipassBackList;
        //페이지의 데이터 수정, 삭제 에 사용할 KEY
        private int m_AntipassBackID = 0;

        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// One tooltip content object reused for every hover. AntipassBackDoorToolTip overwrites
        /// its title and text each time before showing it.
        /// </summary>
        private UltraToolTipInfo toolTipp = new UltraToolTipInfo();
        /// <summary>
        /// Attaches toolTipp to whichever door tree is hovered, then shows or hides it.
        /// </summary>
        private UltraToolTipManager toolTipppp = new UltraToolTipManager();
        
        //최상의 도어 그룹 리스트에서 처음 선택된 도어그룹을 서버로 보내기 위해 선택된 항목 정보 가져오기 위함.
        private AntipassBackTree antipassBackTree = new AntipassBackTree();
        //도어 그룹 리스트에서 아이템을 드래그하여 안티패스백 리스트로 끌어 놓을 시에 성공여부
        private bool m_EnterDragDropSuccess = false;
        //안티패스백 리스트에서 아이템을 드래그하여 도어 그룹 리스트로 끌어 놓을 시에 성공여부
        private bool m_RemoveDragDropSuccess = false;
        //안티 패스백에서 드래그 앤 드랍 시에 위치가 변경되는지에 대한 여부
        private bool m_DragDropPosition = false;
        /// <summary>
        /// Door and reader images loaded by FillImageList. AntipassBackListDoorInfo fetches them by
        /// key, using the string form of each door's or reader's image value.
        /// </summary>
        private System.Windows.Forms.ImageList DoorImageList;
        private System.Windows.Forms.ImageList ReaderImageList;
        /// <summary>
        /// Shared by both hover routines. Once details are shown it becomes true, and further moves
        /// over any node of level 1 or deeper change nothing. It resets only when the pointer is
        /// over a root node or off a node's text and image.
        /// </summary>
        private bool toolTipVisible;

		/// <summary>
		/// Disposes the designer container before the base form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer Initialize
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlAPBDoorGroupSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDoorGroupList = new Jalrevio.Forms.StarControls.Titler();
            this.grbDoorInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.tvDoorDetailList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grbAntipassBackList = new Infragistics.Win.Misc.UltraGroupBox();
            this.tvAntipassBackList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tvDoorList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tvAntipassBackSet = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlFireGroupBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlAPBGroupBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAntipassBackGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAntipassBackGroupName = new Infragistics.Win.Misc.UltraLabel();
            this.ttlAPBGroupSet = new Jalrevio.Forms.StarControls.Titler();
            this.lblAntipassBackDoorGroupList = new Infragistics.Win.Misc.UltraLabel();
            this.lblAntipassBackList = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbDoorInfo)).BeginInit();
            this.grbDoorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvDoorDetailList)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbAntipassBackList)).BeginInit();
            this.grbAntipassBackList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvAntipassBackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDoorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvAntipassBackSet)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAntipassBackGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel3);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(760, 593);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 64);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3});
            this.tabctrlBase.Size = new System.Drawing.Size(760, 593);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(38, 109);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ttlAPBDoorGroupSet, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ttlDoorGroupList, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grbDoorInfo, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(38, 109);
            this.tableLayoutPanel2.TabIndex = 243;
            // 
            // ttlAPBDoorGroupSet
            // 
            this.ttlAPBDoorGroupSet.BackColor = System.Drawing.Color.Transparent;
            this.ttlAPBDoorGroupSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlAPBDoorGroupSet.Location = new System.Drawing.Point(46, 0);
            this.ttlAPBDoorGroupSet.Name = "ttlAPBDoorGroupSet";
            this.ttlAPBDoorGroupSet.Size = new System.Drawing.Size(1, 28);
            this.ttlAPBDoorGroupSet.TabIndex = 230;
            this.ttlAPBDoorGroupSet.Text = "ttlAPBDoorGroupSet";
            // 
            // ttlDoorGroupList
            // 
            this.ttlDoorGroupList.BackColor = System.Drawing.Color.Transparent;
            this.ttlDoorGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDoorGroupList.Location = new System.Drawing.Point(3, 0);
            this.ttlDoorGroupList.Name = "ttlDoorGroupList";
            this.ttlDoorGroupList.Size = new System.Drawing.Size(1, 28);
            this.ttlDoorGroupList.TabIndex = 230;
            this.ttlDoorGroupList.Text = "ttlDoorGroupList";
            // 
            // grbDoorInfo
            // 
            this.grbDoorInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.grbDoorInfo.Controls.Add(this.tvDoorDetailList);
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.grbDoorInfo.HeaderAppearance = appearance1;
            this.grbDoorInfo.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grbDoorInfo.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutside;
            this.grbDoorInfo.Location = new System.Drawing.Point(-2, 111);
            this.grbDoorInfo.Name = "grbDoorInfo";
            this.grbDoorInfo.Size = new System.Drawing.Size(42, 1);
            this.grbDoorInfo.TabIndex = 247;
            this.grbDoorInfo.Text = "grbDoorInfo";
            this.grbDoorInfo.Visible = false;
            // 
            // tvDoorDetailList
            // 
            this.tvDoorDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDoorDetailList.Location = new System.Drawing.Point(4, 1);
            this.tvDoorDetailList.Name = "tvDoorDetailList";
            this.tvDoorDetailList.Size = new System.Drawing.Size(34, 0);
            this.tvDoorDetailList.TabIndex = 247;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(38, 109);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel4.Controls.Add(this.grbAntipassBackList, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ultraGroupBox2, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(38, 109);
            this.tableLayoutPanel4.TabIndex = 248;
            // 
            // grbAntipassBackList
            // 
            this.grbAntipassBackList.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.grbAntipassBackList.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.BottomLeft;
            this.grbAntipassBackList.Controls.Add(this.tvAntipassBackList);
            this.grbAntipassBackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbAntipassBackList.Location = new System.Drawing.Point(3, 3);
            this.grbAntipassBackList.Name = "grbAntipassBackList";
            this.grbAntipassBackList.Size = new System.Drawing.Size(16, 103);
            this.grbAntipassBackList.TabIndex = 243;
            this.grbAntipassBackList.Text = "grbAntipassBackList";
            this.grbAntipassBackList.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Panel;
            // 
            // tvAntipassBackList
            // 
            this.tvAntipassBackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAntipassBackList.Location = new System.Drawing.Point(4, 110);
            this.tvAntipassBackList.Name = "tvAntipassBackList";
            this.tvAntipassBackList.Size = new System.Drawing.Size(8, 0);
            this.tvAntipassBackList.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox2.Controls.Add(this.ultraTree1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraGroupBox2.HeaderAppearance = appearance2;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutside;
            this.ultraGroupBox2.Location = new System.Drawing.Point(25, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(10, 103);
            this.ultraGroupBox2.TabIndex = 247;
            this.ultraGroupBox2.Text = "ultraGroupBox2";
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Location = new System.Drawing.Point(4, 28);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.Size = new System.Drawing.Size(2, 71);
            this.ultraTree1.TabIndex = 247;
            // 
            // tvDoorList
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tvDoorList, 2);
            this.tvDoorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDoorList.Location = new System.Drawing.Point(3, 153);
            this.tvDoorList.Name = "tvDoorList";
            this.tableLayoutPanel3.SetRowSpan(this.tvDoorList, 4);
            this.tvDoorList.Size = new System.Drawing.Size(335, 437);
            this.tvDoorList.TabIndex = 0;
            // 
            // tvAntipassBackSet
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tvAntipassBackSet, 2);
            this.tvAntipassBackSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAntipassBackSet.Location = new System.Drawing.Point(392, 153);
            this.tvAntipassBackSet.Name = "tvAntipassBackSet";
            this.tableLayoutPanel3.SetRowSpan(this.tvAntipassBackSet, 4);
            this.tvAntipassBackSet.Size = new System.Drawing.Size(365, 437);
            this.tvAntipassBackSet.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(344, 374);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(42, 34);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<<";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(344, 334);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(42, 34);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">>";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(196, 77);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.tableLayoutPanel1.Controls.Add(this.ttlFireGroupBasicInfo, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlFireGroupBasicInfo
            // 
            this.ttlFireGroupBasicInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlFireGroupBasicInfo, 2);
            this.ttlFireGroupBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlFireGroupBasicInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlFireGroupBasicInfo.Name = "ttlFireGroupBasicInfo";
            this.ttlFireGroupBasicInfo.Size = new System.Drawing.Size(87, 100);
            this.ttlFireGroupBasicInfo.TabIndex = 230;
            this.ttlFireGroupBasicInfo.Text = "Fire Group Basic Information Setting";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(344, 414);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl1.Size = new System.Drawing.Size(42, 135);
            this.ultraTabControl1.TabIndex = 244;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "AntipassBack Setting";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "AntipassBack List";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.Visible = false;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(38, 109);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel3.Controls.Add(this.ultraTabControl1, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.ttlAPBGroupBasicInfo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbxDescription, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.tvAntipassBackSet, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.tvDoorList, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbxAntipassBackGroupName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAntipassBackGroupName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnRemove, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.btnAdd, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.ttlAPBGroupSet, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblAntipassBackDoorGroupList, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblAntipassBackList, 3, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 10;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(760, 593);
            this.tableLayoutPanel3.TabIndex = 232;
            // 
            // ttlAPBGroupBasicInfo
            // 
            this.ttlAPBGroupBasicInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlAPBGroupBasicInfo, 5);
            this.ttlAPBGroupBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlAPBGroupBasicInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlAPBGroupBasicInfo.Name = "ttlAPBGroupBasicInfo";
            this.ttlAPBGroupBasicInfo.Size = new System.Drawing.Size(754, 28);
            this.ttlAPBGroupBasicInfo.TabIndex = 230;
            this.ttlAPBGroupBasicInfo.Text = "ttlAPBGroupBasicInfo";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(492, 31);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel3.SetRowSpan(this.tbxDescription, 2);
            this.tbxDescription.Size = new System.Drawing.Size(265, 50);
            this.tbxDescription.TabIndex = 46;
            // 
            // lblDescription
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance3.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance3;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(392, 31);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(94, 22);
            this.lblDescription.TabIndex = 45;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxAntipassBackGroupName
            // 
            this.tbxAntipassBackGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAntipassBackGroupName.Location = new System.Drawing.Point(123, 31);
            this.tbxAntipassBackGroupName.Name = "tbxAntipassBackGroupName";
            this.tbxAntipassBackGroupName.Size = new System.Drawing.Size(215, 23);
            this.tbxAntipassBackGroupName.TabIndex = 44;
            this.tbxAntipassBackGroupName.Text = "tbxAntipassBackGroupName";
            // 
            // lblAntipassBackGroupName
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance4.TextVAlignAsString = "Middle";
            this.lblAntipassBackGroupName.Appearance = appearance4;
            this.lblAntipassBackGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAntipassBackGroupName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAntipassBackGroupName.Location = new System.Drawing.Point(3, 31);
            this.lblAntipassBackGroupName.Name = "lblAntipassBackGroupName";
            this.lblAntipassBackGroupName.Size = new System.Drawing.Size(114, 22);
            this.lblAntipassBackGroupName.TabIndex = 42;
            this.lblAntipassBackGroupName.Text = "lblAntipassBackGroupName";
            // 
            // ttlAPBGroupSet
            // 
            this.ttlAPBGroupSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlAPBGroupSet, 5);
            this.ttlAPBGroupSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlAPBGroupSet.Location = new System.Drawing.Point(3, 94);
            this.ttlAPBGroupSet.Name = "ttlAPBGroupSet";
            this.ttlAPBGroupSet.Size = new System.Drawing.Size(754, 28);
            this.ttlAPBGroupSet.TabIndex = 230;
            this.ttlAPBGroupSet.Text = "ttlAPBGroupSet";
            // 
            // lblAntipassBackDoorGroupList
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblAntipassBackDoorGroupList.Appearance = appearance5;
            this.tableLayoutPanel3.SetColumnSpan(this.lblAntipassBackDoorGroupList, 2);
            this.lblAntipassBackDoorGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAntipassBackDoorGroupList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAntipassBackDoorGroupList.Location = new System.Drawing.Point(3, 125);
            this.lblAntipassBackDoorGroupList.Name = "lblAntipassBackDoorGroupList";
            this.lblAntipassBackDoorGroupList.Size = new System.Drawing.Size(335, 22);
            this.lblAntipassBackDoorGroupList.TabIndex = 45;
            this.lblAntipassBackDoorGroupList.Text = "lblAntipassBackDoorGroupList";
            // 
            // lblAntipassBackList
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance6.TextVAlignAsString = "Middle";
            this.lblAntipassBackList.Appearance = appearance6;
            this.tableLayoutPanel3.SetColumnSpan(this.lblAntipassBackList, 2);
            this.lblAntipassBackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAntipassBackList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAntipassBackList.Location = new System.Drawing.Point(392, 125);
            this.lblAntipassBackList.Name = "lblAntipassBackList";
            this.lblAntipassBackList.Size = new System.Drawing.Size(365, 22);
            this.lblAntipassBackList.TabIndex = 45;
            this.lblAntipassBackList.Text = "lblAntipassBackList";
            // 
            // RegAntipassBackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 661);
            this.Name = "RegAntipassBackForm";
            this.Text = "RegAntipassBackForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbDoorInfo)).EndInit();
            this.grbDoorInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvDoorDetailList)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbAntipassBackList)).EndInit();
            this.grbAntipassBackList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvAntipassBackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDoorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvAntipassBackSet)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAntipassBackGroupName)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

		#region Initialize
        /// <summary>
        /// 폼전체에 사용할 리소스를 초기화한다.
        /// </summary>
		public RegAntipassBackForm() : this(null)
		{
		}

        /// <summary>
        /// 안티패스백 폼 초기화를 한다.
        /// </summary>
        /// <param name="SelectedData">기준정보 폼에서 전달할 패러미터이다.</param>
		public RegAntipassBackForm( object SelectedData )
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			InitializeAddToolBar();

			// 초기 폼크기로 최소크기를 제한한다.
			this.MinimumSize = new Size(760, 634);
            this.Size = new System.Drawing.Size(760, 634);

            // 폼 이벤트 핸들러를 등록한다.
            DataNew += new ActionHandler(this.Form_DataInitialize);
			// Save, delete and send each return an ActionResult. They return null when they stop
			// early, for example on failed validation or a declined confirmation.
			DataSave += new ActionHandlerHavingResult(this.RegAntipassBackForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(this.RegAntipassBackForm_DataDelete);
            SendToDevice += new ActionHandlerHavingResult(this.RegAntipassBackForm_SendToDevice);
            // Choosing a group in the combo reloads the name, the description and both door trees.
            // Save detaches this handler while it refreshes the combo, so that refresh does not
            // start a reload.
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
 
            // These two guards are attached only to tvDoorList. They cancel activation of root
            // nodes and any selection that includes one, so a root there cannot be selected,
            // dragged or moved by >>.
            tvDoorList.BeforeActivate += new BeforeNodeChangedEventHandler(this.Tree_BeforeActivate);
            tvDoorList.BeforeSelect += new BeforeNodeSelectEventHandler(this.Tree_BeforeSelect);

            // Hovering a node of level 1 or deeper in either door tree shows a tooltip with the
            // doors stored in that node's Tag.
            tvDoorList.MouseMove += new MouseEventHandler(tvDoorList_MouseMove);
            tvAntipassBackSet.MouseMove += new MouseEventHandler(tvAntipassBackDoorList_MouseMove);
            // Hovering the list tree fills the side detail tree instead of showing a tooltip.
            tvAntipassBackList.MouseMove += new MouseEventHandler(tvAntipassBackList_MouseMove);
            tvAntipassBackList.Click += new EventHandler(tvAntipassBackList_Click);
            
            // >> moves the first selected door group into the set. << hands the whole set
            // selection back to tvDoorList.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnRemove.Click += new EventHandler(btnRemove_Click);

            // Drags run in both directions between the two door trees. Each SelectionDragStart
            // handler waits in DoDragDrop until the drop finishes, then reads the success flag
            // that the drop routine set.
            tvDoorList.DragEnter += new DragEventHandler(tvDoorList_DragEnter);
            tvDoorList.DragDrop += new DragEventHandler(tvDoorList_DragDrop);
            tvDoorList.SelectionDragStart += new EventHandler(tvDoorList_SelectionDragStart);
            tvDoorList.DragOver += new DragEventHandler(tvDoorList_DragOver);
 
            tvAntipassBackSet.DragEnter += new DragEventHandler(tvAntipassBackDoorList_DragEnter);
            tvAntipassBackSet.SelectionDragStart += new EventHandler(tvAntipassBackDoorList_SelectionDragStart);
            tvAntipassBackSet.DragOver += new DragEventHandler(tvAntipassBackDoorList_DragOver);
            tvAntipassBackSet.DragDrop += new DragEventHandler(tvAntipassBackDoorList_DragDrop);

            //폼을 초기화한다.
            InitializeForFirst();
			
			//최초 로딩시에 폼여는 조작을 수행한다.
			if(SelectedData != null)
			{
                // With a preselection, the combo's current data source (bound during
                // InitializeForFirst) is narrowed to the groups whose ANTIPASSBACKID appears in
                // SelectedData.
                DataTable dt = (DataTable)DataViewGridCombo.DataSource;
                foreach (DataRow row in dt.Rows)
                {
                    // SelectedData must be a DataTable with an ANTIPASSBACKID column. The value is
                    // compared as a quoted string inside the Select filter.
                    DataRow[] rows = (SelectedData as DataTable).Select(String.Format("ANTIPASSBACKID = '{0}'", row["ANTIPASSBACKID"].ToString()));
                    if (rows == null || rows.Length == 0)
                    {
                        // Groups not passed in are deleted from the table, so they drop out of the
                        // rebound combo.
                        row.Delete();
                    }
                }
                // Rebinding the narrowed table limits the combo to the passed-in groups.
                FillAntipassBackGridCombo(dt);

                if (DataViewGridCombo.Rows.Count > 0)
                {                   
                    // Only the first remaining row is selected. If no rows remain, nothing is
                    // selected.
                    DataViewGridCombo.Rows[0].Selected = true;
                }
			}
		}

        /// <summary>
        /// 폼 로드시 한번만 초기화를 수행하면 된다.
        /// </summary>
        private void InitializeForFirst()
        {
            // Resets the key to 0 and clears the inputs, so the fills below load the door trees
            // for an unsaved group.
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();

            // The image lists must exist before anyone hovers over the list tree, because
            // AntipassBackListDoorInfo indexes them.
            FillImageList();
            // Enables dropping and extended selection on all four trees. The fills below expand
            // their own trees again after loading.
            InitializeTree(tvDoorList);
            InitializeTree(tvAntipassBackSet);
            InitializeTree(tvAntipassBackList);
            InitializeTree(tvDoorDetailList);


            // All three fills take their rows, roots included, from the DAL. Localize and
            // ValidateDataAction read Nodes[0] of these trees, so each query must return at least
            // one level-0 row.
            FillDoorList(m_AntipassBackID);
            FillAntipassBackDoor(m_AntipassBackID);
            FillAntipassBackList();

            // The combo gets its columns and layout before real data is bound to it.
            InitAntipassBackGridCombo();
            FillAntipassBackGridCombo(new RegAntipassBackDAL().getAntipassBackCombo());

        }

        /// <summary>
        /// 기본값으로 폼 컨트롤을을 다시초기화 한다.
        /// </summary>
        private void InitializeControl()
        {
            //초기화와 관련된 변수를 설정한다.
            m_AntipassBackID = 0;        
    
            // EditCombo DropDown(Grid) Control 표시값 삭제
            DataViewGridCombo.Value = null;
            // Clearing both text boxes leaves an empty name, which ValidateDataAction rejects
            // until the user types one.
            tbxAntipassBackGroupName.Clear();
            tbxDescription.Clear();

            tbxAntipassBackGroupName.Focus();
            // Reloads both door trees for key 0, which discards any moves made between them since
            // the last load.
            FillDoorList(m_AntipassBackID);
            FillAntipassBackDoor(m_AntipassBackID);
        }

        /// <summary>
        /// 폼 컨트롤의 색상을 설정한다.
        /// </summary>
        private void InitializeColor()
        {
            // Marks the required field with the shared essential-item colour. ValidateDataAction
            // rejects an empty name.
            tbxAntipassBackGroupName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }
        /// <summary>
        /// 폼 컨트롤의 최대 입력문자열 길이를 설정한다.
        /// </summary>
        private void InitializeMaxLength()
        {
            // 서버 스펙까지만 입력할 수 있도록 최대 길이를 설정한다.
            tbxAntipassBackGroupName.MaxLength = 50;
            // The name takes up to 50 characters and the description up to 200. ValidateDataAction
            // checks the 50 limit again on the trimmed name.
            tbxDescription.MaxLength = 200;
        }
        #endregion

        #region Localize
        /// <summary>
        /// 폼의 다지역국가어 처리을 수행한다.
        /// </summary>
        /// <param name="localizer">
        /// ILocalizer를 구현한 객체이다. 
        /// 실제 사용되는 객체는 Localizer이다.
        /// </param>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			// The base form is localized first. The form-specific captions below then overwrite
			// the designer placeholder texts.
			base.Localize(localizer);

            // The combo is localized through SysVariable.Localizer rather than the localizer
            // argument.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);

            ttlAPBGroupBasicInfo.Text = localizer.GetLocalizedForm("Cmn_TitleAPBBasicInfo");
            ttlAPBGroupSet.Text = localizer.GetLocalizedForm("Cmn_TitleAntiPassBackSet");
            lblAntipassBackGroupName.Text = localizer.GetLocalizedForm("Cmn_AntipassBackGroupName");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            // Tab texts are set even though ultraTabControl1 is hidden.
            ultraTabControl1.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_TitleAntiPassBackSet");
            ultraTabControl1.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_AntipassBackList");
            lblAntipassBackDoorGroupList.Text = localizer.GetLocalizedForm("Cmn_AntipassBackDoorGroupList");
            lblAntipassBackList.Text = localizer.GetLocalizedForm("Cmn_AntipassBackList");

            // Renames the first root of each door tree. The trees must already be filled, because
            // an empty Nodes collection has no item 0.
            tvDoorList.Nodes[0].Text = localizer.GetLocalizedForm("Cmn_AntipassBackDoorGroup");
            tvAntipassBackSet.Nodes[0].Text = localizer.GetLocalizedForm("Cmn_TitleAntiPassBackSet");
		}
        #endregion

        private void FillImageList()
        {
            // Door ("D") and reader ("R") images come from GridComboDAL.
            DoorImageList = new GridComboDAL().DeviceImageList("D");
            ReaderImageList = new GridComboDAL().DeviceImageList("R");

        }
        #region Grid Combo Initialize & Fill
        private void InitAntipassBackGridCombo()
        {
            // Builds an empty table with the three columns the combo shows. This gives the layout
            // and the column hiding a band to work on before data arrives.
            DataTable dt = new DataTable("AC_ACC_ANTIPASSBACK");
            dt.Columns.Add("APBID", typeof(System.Int32));
            dt.Columns.Add("APBNAME", typeof(string));
            dt.Columns.Add("DESCRIPTION", typeof(string));

            DataViewGridCombo.DataSource = dt;

            //UltraCombo에서 Grid연결 후 Column Header Text변경 시에 SysVarialble.Localizer가 Load되지 않아 Error
            //Column명이 표시 되도록 임시 구현
            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_AntipassBackGroupName", "Cmn_Description" };

            // Hides column 0 (APBID) of band 0, leaving the name and description visible.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 0 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(DataViewGridCombo);
        }

        /// <summary>
        /// Reloads every group from the DAL, with APBID as the value and APBNAME as the display
        /// text.
        /// </summary>
        private void FillAntipassBackGridCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(
                DataViewGridCombo,
                new RegAntipassBackDAL().getAntipassBackCombo(),
                "APBID",
                "APBNAME");
        }

        /// <summary>
        /// Same binding, for a table the caller already holds: the first load and the narrowed
        /// preselection.
        /// </summary>
        private void FillAntipassBackGridCombo(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(
                DataViewGridCombo,
                dt,
                "APBID",
                "APBNAME");
        }
        #endregion

        private void InitializeTree(UltraTree tree)
        {
            //데이터 이동을 허용한다.
            tree.AllowDrop = true;           
            // Expands whatever nodes exist at this point. Each fill expands its tree again after
            // it rebuilds.
            tree.ExpandAll();
            //노트 단위의 선택이 되도록한다.
            tree.Override.SelectionType = SelectType.Extended;
  
            // 다른 컨트롤로 포커스를 옮겼을 경우에도 하이라이팅을 하도록 한다.
            tree.HideSelection = false;
        }

        /// <summary>
        /// Rebuilds tvDoorList from rows with ID, NAME, LEV and PID columns. LEV "0" rows become
        /// roots, and every other row goes under the node whose key equals its PID.
        /// </summary>
        private void FillDoorList(int AntipassBackID)
        {
            DataTable dt = new RegAntipassBackDAL().getAntipassBackDoorGroup();
            
            // Grid view with a 20-pixel indent, and scrolling that stops at the last item.
            tvDoorList.Indent = 20;
            tvDoorList.ViewStyle = ViewStyle.Grid;
            tvDoorList.ScrollBounds = ScrollBounds.ScrollToLastItem;

            // Clears first, then builds between BeginUpdate and EndUpdate so the tree repaints
            // once.
            tvDoorList.Nodes.Clear();
            tvDoorList.BeginUpdate();

            foreach (DataRow dr in dt.Rows)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode un = new UltraTreeNode();
                un.Key = dr["ID"].ToString().Trim();
                un.Text = dr["NAME"].ToString().Trim();
                // The Tag holds this group's door list. The hover routines cast it to
                // List<AntipassBackTree>. One DAL call is made per row.
                un.Tag = new RegAntipassBackDAL().ListAntipassBackDoor(Func.ConvInt(dr["ID"]));
                // LEV is compared as trimmed text, so only "0" counts as a root.
                if (dr["LEV"].ToString().Trim()  == "0")
                {
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tvDoorList.Nodes.Add(un);
                    un.Override.NodeSpacingBefore = 2;
                }
                else
                {
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    un.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                    // GetNodeByKey searches the whole tree. A parent row must therefore come
                    // before its children, and keys must be unique across levels, or the lookup
                    // finds the wrong node or none.
                    tvDoorList.GetNodeByKey(dr["PID"].ToString().Trim()).Nodes.Add(un);
                    un.Override.NodeSpacingAfter = 1;
                }
            }
            tvDoorList.EndUpdate();
            // Expanded after EndUpdate, so every door group is visible and can be dragged.
            tvDoorList.ExpandAll();
        }

        /// <summary>
        /// Same build as FillDoorList, but for the set tree from getAntipassBackGroup with this
        /// key, and with wider spacing above roots.
        /// </summary>
        private void FillAntipassBackDoor(int AntipassBackID)
        {
            DataTable dt = new RegAntipassBackDAL().getAntipassBackGroup(AntipassBackID);

            tvAntipassBackSet.Indent = 20;
            tvAntipassBackSet.ViewStyle = ViewStyle.Grid;
            tvAntipassBackSet.ScrollBounds = ScrollBounds.ScrollToLastItem;

            tvAntipassBackSet.Nodes.Clear();
            tvAntipassBackSet.BeginUpdate();

            foreach (DataRow dr in dt.Rows)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode un = new UltraTreeNode();
                un.Key = dr["ID"].ToString().Trim();
                un.Text = dr["NAME"].ToString().Trim();
                un.Tag = new RegAntipassBackDAL().ListAntipassBackDoor(Func.ConvInt(dr["ID"]));
                if (dr["LEV"].ToString().Trim() == "0")
                {
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tvAntipassBackSet.Nodes.Add(un);
                    un.Override.NodeSpacingBefore = 4;
                }
                else
                {
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    un.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                    tvAntipassBackSet.GetNodeByKey(dr["PID"].ToString().Trim()).Nodes.Add(un);
                    un.Override.NodeSpacingAfter = 1;
                }
            }
            tvAntipassBackSet.EndUpdate();
            tvAntipassBackSet.ExpandAll();
        }
        #region ActionHandling
        /// <summary>
        /// 폼의 데이터를 초기화한다.
        /// </summary>
        /// <param name="e"></param>
        private void Form_DataInitialize(ActionArgs e)
        {
            // New clears the key, the combo value and the text boxes, then reloads both door
            // trees.
            InitializeControl();
        }

        /// <summary>
        /// RegAntipassBackForm_DataSave에 대한 요약 설명입니다.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegAntipassBackForm_DataSave(ActionArgs e)
        {
            // Stays null when validation fails, so the caller gets no result.
            ActionResult result = null;
            AntipassBackGroupDM antipassBackGroupData = new AntipassBackGroupDM();

            // Key 0 marks an unsaved group. Otherwise the save applies to the group loaded from
            // the combo.
            antipassBackGroupData.APBGroupID = m_AntipassBackID;
            // Only leading spaces are trimmed. A name of spaces alone becomes empty and fails
            // validation, while trailing spaces are kept.
            antipassBackGroupData.APBGroupName = tbxAntipassBackGroupName.Text.TrimStart();
            antipassBackGroupData.Description = tbxDescription.Text.TrimStart();
            
            if(this.ValidateDataAction(antipassBackGroupData))
            {
                UltraTreeNode un = tvAntipassBackSet.Nodes[0];     
                // Starts from the stored rows for this group. The table must have APBID,
                // APBDOORGROUPID, APBLEVEL, PARENTAPBID and FLAG columns for the edits below.
                DataTable dT = new RegAntipassBackDAL().compareAntipassBackTree(m_AntipassBackID);
                // NextVisibleNode reaches only expanded branches. Everything is expanded first so
                // no collapsed group is left out.
                tvAntipassBackSet.ExpandAll();
                // Walks every visible node in display order from the first root. In a fully
                // expanded tree this visits parents before their children.
                for (un = tvAntipassBackSet.Nodes[0]; un != null; un = un.NextVisibleNode)
                {
                    // Roots are containers and are never stored.
                    if (un.Level >= 1)
                    {
                        // Looks for a stored row with this group and this door group. A match is
                        // updated in place; no match gets a new INSERT row. Stored rows with no
                        // node left in the tree keep whatever FLAG they came with.
                        DataRow[] drs = dT.Select(String.Format("APBID = '{0}' AND APBDOORGROUPID = '{1}'", m_AntipassBackID, un.Key));
                        if(drs != null && drs.Length > 0)
                        {
                            drs[0]["APBLEVEL"] = un.Level;
                            // A level-1 node sits under a root and gets parent 0. Deeper nodes
                            // store their parent's key as an int. Example: node "12" under "7" at
                            // level 2 gives APBLEVEL 2 and PARENTAPBID 7.
                            drs[0]["PARENTAPBID"] = (un.Level == 1) ? 0 : int.Parse(un.Parent.Key);
                            // int.Parse needs numeric keys. The fills take keys from the ID
                            // column, so they are the stored IDs as text.
                            drs[0]["APBDOORGROUPID"] = int.Parse(un.Key);
                            drs[0]["FLAG"] = "UPDATE";
                        }
                        else
                        {
                            // New rows set the door group, level, parent and FLAG. APBID is left
                            // unset here.
                            DataRow dr = dT.NewRow();
                            dr["APBDOORGROUPID"] = int.Parse(un.Key);
                            dr["APBLEVEL"] = un.Level;
                            dr["PARENTAPBID"] = (un.Level == 1) ? 0 : int.Parse(un.Parent.Key);
                            dr["FLAG"] = "INSERT";
                            dT.Rows.Add(dr);
                        }
                    }
                }
                // The group header and the door-group rows are saved in one call. On success
                // ResultValue holds the group ID as an int.
                result = new RegAntipassBackDAL().Save(antipassBackGroupData, dT);
                if (result.IsSucceed)
                {
                    // Detached so that setting the combo value below does not run
                    // DataViewGridCombo_ValueChanged while the form refreshes.
                    DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);
                    FillAntipassBackGridCombo();
                    // The combo is refilled before the value is set, so a newly saved group is
                    // among its rows when it is selected.
                    m_AntipassBackID = (int)result.ResultValue;
                    DataViewGridCombo.Value = m_AntipassBackID;
                    // Reloads every tree from the stored data, so the trees show exactly what was
                    // saved.
                    FillDoorList(m_AntipassBackID);
                    FillAntipassBackDoor(m_AntipassBackID);
                    FillAntipassBackList();
                    // Reattached, so user picks in the combo load groups again.
                    DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
                }
            }
            return result;
        }
        /// <summary>
        /// Data를 저장하기 위한 유효성검사를 수행한다.
        /// </summary>
        /// <param name="antipassBackGroupData">
        /// 유효성 검증을 수행할 안티패스백 그룹에 대한 데이타객체이다.
        /// </param>
        /// <returns></returns>
        private bool ValidateDataAction(AntipassBackGroupDM antipassBackGroupData)
        {
            // Checks run in order: empty name, length over 50, duplicate name, no door group in
            // the set. The first failure shows its message, focuses the offending control and
            // returns false.
            if(antipassBackGroupData.APBGroupName.Equals(string.Empty))
            {
                StarMessage messageObj;
                messageObj = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string str = SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroupName");
                messageObj.AddMessagePiece("@@Value", str);
                tbxAntipassBackGroupName.Focus();
                StarMessageBox.Show(messageObj);
                return false;
            }
            // Length is counted after the leading trim, in characters.
            if (antipassBackGroupData.APBGroupName.Length > 50)
            {
                StarMessage messageObj;
                messageObj = SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
                string str = SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroupName").ToString();
                messageObj.AddMessagePiece("@@Value", str);
                tbxAntipassBackGroupName.Focus();
                StarMessageBox.Show(messageObj);
                return false;
            }
            else if (new RegAntipassBackDAL().isExistAntipassBackGroup(antipassBackGroupData))
            {
                StarMessage messageObj;
                messageObj = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string str = SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroupName").ToString();
                messageObj.AddMessagePiece("@@Value", str);
                tbxAntipassBackGroupName.Focus();
                StarMessageBox.Show(messageObj);
                return false;
            }
            else if (tvAntipassBackSet.Nodes[0].Nodes.Count < 1)
            {
                StarMessage messageObj;
                messageObj = SysVariable.Localizer.GetLocalizedMessage("Wrn_NoDoor");

                tvAntipassBackSet.Focus();
                StarMessageBox.Show(messageObj);
                return false;
            }
            return true;
        }

        /// <summary>
        /// RegAntipassBackForm_DataDelete에 대한 요약 설명입니다.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegAntipassBackForm_DataDelete( ActionArgs e )
		{
			ActionResult result = null;
			// Key 0 means no saved group is loaded, so there is nothing to delete.
			if(m_AntipassBackID == 0)
			{
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return result;
			}

			// The confirmation names the action, localized from e.ActionId.
			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult confirmResult = StarMessageBox.Show(message);
			// Only an explicit No cancels. Any other dialog result goes ahead.
			if(confirmResult == DialogResult.No)
			{
				return result;
			}

            AntipassBackGroupDM AntipassBackGroupData = new AntipassBackGroupDM();
            AntipassBackGroupData.APBGroupID = m_AntipassBackID;
            // The name is trimmed at the end here, unlike the leading trim in Save.
            AntipassBackGroupData.APBGroupName = tbxAntipassBackGroupName.Text.TrimEnd();
           
			result = new RegAntipassBackDAL().Delete(AntipassBackGroupData);
			if(result.IsSucceed)
			{
                // After a successful delete the form returns to a blank new group, and the list
                // tree drops the deleted group.
                InitializeControl();
                FillAntipassBackList();
			}
			return result;
		}

        /// <summary>
        /// RegAntipassBackForm_SendToDevice에 대한 요약 설명입니다.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
		private ActionResult RegAntipassBackForm_SendToDevice(ActionArgs e)
		{
			//confirm message - 프로그램을 적용하시겠읍니까?
			ActionResult actionResult = null;

			// Same confirmation as delete. Nothing is sent unless the user goes ahead.
			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult confirmResult = StarMessageBox.Show(message);

			if(confirmResult == DialogResult.No)
			{
				return actionResult;
			}
			// Wait cursor for the whole send. Every exit path below restores the default cursor.
			Cursor.Current = Cursors.WaitCursor;

            //extracts AntipassBack Active Device in  loop
            DataTable dtDevice = DeviceActive.ActiveDevice();
            // With no active device the method returns null, and nothing is built or sent.
            if (dtDevice == null || dtDevice.Rows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return actionResult;                
            }

			// failNum counts failed sends and unconnected sites. totalNum counts successful sends.
			int failNum = 0;
			int totalNum = 0;
			List<LocalizableStarMessage> printList = new List<LocalizableStarMessage>();
			try
			{
				// One config manager serves every device in the loop.
				ConfigFileManager _configManager = new ConfigFileManager();
                //dtDevice Rows의 loop                
                foreach(DataRow dr in dtDevice.Rows)
                {
                    #region SendToDevice
                    // Each active-device row gives the site, the loop, the device ID and the name
                    // used in messages.
                    int siteID = Func.ConvInt(dr["SITEID"]);
                    int loopNo = Func.ConvInt(dr["LOOPID"]);
                    int deviceIdx = Func.ConvInt(dr["DEVICEIDX"]);
                    int deviceID = Func.ConvInt(dr["DEVICEID"]);
                    string deviceName = Func.ConvStr(dr["DEVICENAME"]);                                        
                    //Site Connect
                    Connection siteConnection = SysVariable.ServerConnectionManager.GetConnection(siteID);
                    // Only a connected site gets a file. Any other site is logged as a failure.
                    if (siteConnection != null && siteConnection.IsConnect)
                    {
                        // The file is rebuilt from the same DAL call for every connected device,
                        // overwriting apb_reader.db each time.
                        _configManager.MakeConfigFile(
                            "!APB_READER",
                            new RegAntipassBackDAL().setAntipassBack(),
                            "apb_reader.db");
                        
                        // The send path expects MakeConfigFile to have written into the Config
                        // folder under the startup folder.
                        string fileFolder = String.Format("{0}\\{1}", SysConstant.Path.StartupFolder, "Config");

                        string sendPath = String.Format("{0}\\{1}", fileFolder, "apb_reader.db");

                        // Sends the file to one device on its loop. The communication type is
                        // looked up from the loop number.
                        ResponseData result = SysVariable.ServerConnectionManager.GetConnection(siteID).IMDCFileSend(
                            loopNo,
                            deviceID,
                            new DeviceProtocol().GetCommType(loopNo),
                            sendPath);
                        
                        // Each connected device adds to exactly one of the two counters.
                        if (!result.Succeed)
                        {
                            failNum += 1;
                        }
                        else
                            totalNum += 1;

                        // One log message per device: a success, or a failure carrying the reason
                        // from the response.
                        LocalizableStarMessage messageObj;
                        if (!result.Succeed)
                        {
                            messageObj = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");

                            messageObj.AddMessagePiece("@@Value3", result.Reason, true);
                        }
                        else
                        {
                            messageObj = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        }

                        messageObj.AddMessagePiece("@@Value1", deviceName);
                        messageObj.AddMessagePiece("@@Value2", "Cmn_AntipassBackConfig", true);
                        printList.Add(messageObj);
                    }
                    else
                    {
                        // An unconnected site counts as a failure with a fixed reason key, and no
                        // file is built for it.
                        LocalizableStarMessage messageObj =
                            SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");

                            messageObj.AddMessagePiece("@@Value1", deviceName);
                            messageObj.AddMessagePiece("@@Value2", "Cmn_AntipassBackConfig", true);
                            messageObj.AddMessagePiece("@@Value3", "Reason_SiteNotConnection", true);
                            failNum += 1;
                            printList.Add(messageObj);
                    }
                    #endregion
                }
			}
            catch
            {
                // Any exception in the loop drops the collected per-device messages and returns a
                // generic failure.
                Cursor.Current = Cursors.Default;
                return new ActionResult("Err_Doing_Failed");
            }

			Cursor.Current = Cursors.Default;

			// Mixed outcomes report both counts, all successes report success, and all failures
			// report failure. Example: 3 sent and 1 failed gives Err_SendResult_Failed with
			// @@Value1 "3" and @@Value2 "1".
			if (failNum > 0 && totalNum > 0)
			{
                actionResult = new ActionResult("Err_SendResult_Failed");
                actionResult.Message.AddMessagePiece("@@Value1", totalNum.ToString());
                actionResult.Message.AddMessagePiece("@@Value2", failNum.ToString());
            }
            else if(totalNum > 0)
			{
					actionResult = new ActionResult("Info_Doing_Succeed");
			}
			else if(failNum > 0)
			{
					actionResult = new ActionResult("Err_Doing_Failed");
			}

            // Attaches the per-device messages to the overall result.
            actionResult.CopyLogMessage(printList);

            return actionResult;
        }

        #endregion

        #region Tool Tip
        /// <summary>
        /// Shows the door tooltip for tvDoorList at the pointer position.
        /// </summary>
        private void tvDoorList_MouseMove(object sender, MouseEventArgs e)
        {
            // 리스트안에 마우스 올릴시 tool tip으로 세부 정보 표시
            AntipassBackDoorToolTip(tvDoorList, e.Location);
        }
        private void tvAntipassBackDoorList_MouseMove(object sender, MouseEventArgs e)
        {
            // 리스트안에 마우스 올릴시 tool tip으로 세부 정보 표시
            AntipassBackDoorToolTip(tvAntipassBackSet, e.Location);
        }
        /// <summary>
        /// 리스트안에 마우스 올릴시 tool tip으로 세부 정보 표시
        /// </summary>
        private void AntipassBackDoorToolTip(UltraTree treeView,  Point point)
        {
            try
            {
                // Only a hit on a node's text or image counts. Blank space, the expansion
                // indicators and other parts hide the tooltip.
                UIElement element = treeView.UIElement.ElementFromPoint(point);

                if (element is NodeTextUIElement || element is Infragistics.Win.ImageUIElement)
                {
                    UltraTreeNode node = treeView.GetNodeFromPoint(point);
                    if (node != null)
                    {
                        // Roots carry no door list, so they hide the tooltip instead.
                        if (node.Level >= 1  )
                        {
                            // Built once per entry. While toolTipVisible is true, moving to
                            // another node of level 1 or deeper keeps the current tooltip.
                            if (toolTipVisible == false)
                            {
                                string tltleString = "";
                                int count = 0;
                                // The Tag must be a List<AntipassBackTree>. Nodes from the fills,
                                // btnAdd and drags all copy it from their source node.
                                List<AntipassBackTree> antipassBackTreeq = (List<AntipassBackTree>)node.Tag;
                                foreach (AntipassBackTree aap in antipassBackTreeq)
                                {
                                    if (count > 0)
                                    {
                                        tltleString = tltleString + "\t\n";
                                    }
                                    // Each door adds its name and then its entry and exit readers
                                    // on indented lines. Doors are separated by a line break.
                                    // Example: two doors give "* D1", "   - in", "   - out", "*
                                    // D2", and so on.
                                    tltleString = tltleString  + "* " + aap.DoorName + "\t\n   - " + aap.EntryReader + "\t\n   - " + aap.ExitReader;
                                    count++;
                                }

                                toolTipVisible = true;

                                toolTipp.ToolTipTitle = node.Text;
                                toolTipp.ToolTipText = tltleString;
                                // The tooltip is shown at the screen position of the mouse.
                                toolTipppp.SetUltraToolTip(treeView, toolTipp);
                                toolTipppp.ShowToolTip(treeView, Control.MousePosition);
                            }
                        }
                        else
                        {
                            toolTipVisible = false;
                            toolTipppp.HideToolTip();
                        }
                    }
                    else
                    {
                        toolTipVisible = false;
                        toolTipppp.HideToolTip();
                    }
                }
                else
                {
                    toolTipVisible = false;
                    toolTipppp.HideToolTip();
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// 콤보가 선택 되었을 때 데이터 조회
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A non-null value opens that group. A null value, such as after InitializeControl,
            // clears the key.
            if(DataViewGridCombo.Value != null)
            {
                // The value is the APBID. The name and description come from the selected row's
                // cells.
                m_AntipassBackID = int.Parse(DataViewGridCombo.Value.ToString());
                tbxAntipassBackGroupName.Text = DataViewGridCombo.SelectedRow.Cells["APBNAME"].Text;
                tbxDescription.Text = DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Text;
                // Both door trees reload for the chosen group, which discards unsaved moves.
                FillDoorList(m_AntipassBackID);
                FillAntipassBackDoor(m_AntipassBackID);
            }
            else
            {
                // A cleared value sets key 0 and reloads the combo rows. The text boxes and trees
                // are left as they are.
                m_AntipassBackID = 0;
                FillAntipassBackGridCombo();
            }
        }
        /// <summary>
        /// 최상위 Node를 Action 불가능 처리(Node 선택 시 오렌지색 해이라이팅 안됨), Node Drag 불가
        /// 실제 함수에서 사용하지는 않지만, 이벤트를 제공해야 Drag Drop 이나 Node 선택 하이라이팅 제거가 가능함
        /// </summary>
        private void Tree_BeforeActivate(object sender, CancelableNodeEventArgs e)
        {
            // Level-0 nodes cannot become active; any other node can.
            e.Cancel = (e.TreeNode.Level == 0);            
        }

        /// <summary>
        /// 최상위 Node를 선택되면 나머지 Node 선택 취소 처리
        /// 실제 함수에서 사용하지는 않지만, 이벤트를 제공해야 Drag Drop  Node 선택 하이라이팅 제거가 가능함
        /// </summary>
        private void Tree_BeforeSelect(object sender, BeforeSelectEventArgs e)
        {
            foreach (UltraTreeNode node in e.NewSelections)
            {
                // Any level-0 node in NewSelections refuses the whole selection.
                e.Cancel = e.Cancel || (node.Level == 0);
            }
        } 

        #region Drag and Drop
        private void tvDoorList_DragEnter(object sender, DragEventArgs e)
        {
            // Both trees accept a move as soon as a drag enters. DragOver then narrows this for
            // each pointer position.
            e.Effect = DragDropEffects.Move;
        }

        private void tvAntipassBackDoorList_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void tvDoorList_SelectionDragStart(object sender, EventArgs e)
        {
            // Passes the selection collection itself as drag data. DragOver and DragDrop read it
            // back by its type.
            tvDoorList.DoDragDrop(tvDoorList.SelectedNodes, DragDropEffects.Move);
            // AddAntipassBackDoor sets this during the drop. The loop runs backwards so that
            // removals do not shift the indexes still to visit.
            if (m_EnterDragDropSuccess)
            {
                for (int i = tvDoorList.SelectedNodes.Count - 1; i >= 0; i--)
                {
                    tvDoorList.SelectedNodes[i].Remove();
                }          
            }
            // Reset so the next drag starts unsuccessful.
            m_EnterDragDropSuccess = false;
        }

        private void tvAntipassBackDoorList_SelectionDragStart(object sender, EventArgs e)
        {
            // Dragging set nodes either returns them to tvDoorList or moves them within the set.
            // Only a return sets m_RemoveDragDropSuccess.
            tvAntipassBackSet.DoDragDrop(tvAntipassBackSet.SelectedNodes, DragDropEffects.Move);
            if (m_RemoveDragDropSuccess)
            {
                for (int i = tvAntipassBackSet.SelectedNodes.Count - 1; i >= 0; i--)
                {
                    // Roots stay, so the set keeps its containers.
                    if (!tvAntipassBackSet.SelectedNodes[i].IsRootLevelNode)
                    {
                        tvAntipassBackSet.SelectedNodes[i].Remove();
                    }
                }
            }  
            // Reset for the next drag from the set.
            m_RemoveDragDropSuccess = false;
        }
        
        /// <summary>
        /// Accepts only a node selection dragged from another tree. tvDoorList's own nodes and any
        /// other data get no effect.
        /// </summary>
        private void tvDoorList_DragOver(object sender, DragEventArgs e)
        {
            
            UltraTreeNode node = new UltraTreeNode();
            Point point = tvDoorList.PointToClient(new Point(e.X, e.Y));
            node = tvDoorList.GetNodeFromPoint(point);
            // GetData returns null when the data holds no SelectedNodesCollection.
            SelectedNodesCollection SelectedNodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
            //현재 tree에서 Drag되어온 Node가 RootNode
            if (SelectedNodes == null || SelectedNodes[0].Control.Name == tvDoorList.Name)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Chooses between two kinds of drop and records the choice in m_DragDropPosition for the
        /// drop handler. Nodes from tvDoorList may land on any node to be added; the set's own
        /// nodes may be moved under another node.
        /// </summary>
        private void tvAntipassBackDoorList_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                UltraTreeNode node = new UltraTreeNode();
                Point point = tvAntipassBackSet.PointToClient(new Point(e.X, e.Y));
                node = tvAntipassBackSet.GetNodeFromPoint(point);
                SelectedNodesCollection SelectedNodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));

                if (SelectedNodes == null)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (SelectedNodes[0].Control.Name == tvDoorList.Name)
                {
                    //Anti Pass Back 도어 그룹 선택
                    if (node == null)
                    {
                        //현재 tree에서 Drag되어온 Node가 RootNode
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        // Marks the coming drop as an addition from tvDoorList.
                        m_DragDropPosition = false;
                        e.Effect = DragDropEffects.Move;
                    }
                }
                else if (SelectedNodes[0].Control.Name == tvAntipassBackSet.Name)
                {
                    //Anti Pass Back 도어 그룹 선택
                    //생성한 안티패스 백  TreeView 밖으로 벗어 나는 경우
                    if (node == null)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else if (node != null)
                    {
                        // Counts the dragged nodes that are the target or one of its ancestors.
                        // Any such hit would put a node inside itself, so the move is refused.
                        // Example: dragging "7" over its child "12" finds "7" while walking up
                        // from "12", giving count 1 and effect None.
                        int count = 0;
                        for (int i = 0; i < SelectedNodes.Count; i++)
                        {
                            //Anti Pass Back 도어 그룹 선택 항목 + Anti Pass Back 도어 그룹 드래그 항목 중 중복 한개
                            for (UltraTreeNode p = node; p != null; p = p.Parent)
                            {
                                if (p.Key == SelectedNodes[i].Key)
                                {
                                    count += 1;
                                }
                            }
                        }
                        //Anti Pass Back 도어 그룹의 도어 그룹 단계간 위치 이동
                        if (!(SelectedNodes[0].Level == 1 && node.Level == 0))
                        {
                            if (count == 0)
                            {
                                // Marks the coming drop as a move inside the set.
                                m_DragDropPosition = true;
                                e.Effect = DragDropEffects.Move;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// A drop here returns the dragged set nodes to tvDoorList. DragOver allows a move only for
        /// nodes from another tree.
        /// </summary>
        private void tvDoorList_DragDrop(object sender, DragEventArgs e)
        {
           RemoveAntipassBack((SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection)));
        }

        private void tvAntipassBackDoorList_DragDrop(object sender, DragEventArgs e)
        {
            // The flag from the last DragOver chooses between a move within the set and an
            // addition from the door list.
            if (m_DragDropPosition)
            {
                UltraTreeNode node = new UltraTreeNode();
                Point point = tvAntipassBackSet.PointToClient(new Point(e.X, e.Y));
                // The node under the pointer is the new parent. DragOver refused drops where no
                // node was under the pointer.
                node = tvAntipassBackSet.GetNodeFromPoint(point);
                // The set's own selection is the dragged collection in this case.
                SelectedNodesCollection SelectedNodes = tvAntipassBackSet.SelectedNodes;
                foreach (UltraTreeNode Node in SelectedNodes)
                {
                    // Each selected node is detached and appended under the target, keeping its
                    // own children.
                    Node.Remove();
                    node.Nodes.Add(Node);
                }
                node.Expanded = true;
            }
            else
            {
                Point point = new Point(e.X, e.Y);        
                // DragEventArgs gives screen coordinates. AddAntipassBackDoor converts them to
                // client coordinates itself.
                AddAntipassBackDoor(tvDoorList.SelectedNodes, point);
            }
            // Re-sorts the set tree after either kind of drop.
            tvAntipassBackSet.RefreshSort();
        }

        /// <summary>
        /// Tree를 Drag Drop하여 .추가 할 때 사용
        /// </summary>
        private void AddAntipassBackDoor(SelectedNodesCollection SelectedNodes, Point point)
        {
            // Cleared first, so the drag-start handler removes nothing if this routine throws.
            m_EnterDragDropSuccess = false;
            //현재 선택노드 Collection 중 겹치는 선택노드 있는지 체크
            SelectedNodes.SortByPosition();

            //선택된  Node 위치 ==> 이동될 Node의 위치
            Point location = tvAntipassBackSet.PointToClient(point);
            // The node under the drop point receives every copy.
            UltraTreeNode node = tvAntipassBackSet.GetNodeFromPoint(location);

            //SelectedNodes는 SysConstants.TreeList에 TreeView에 적용된 Node만 없앰 
            for (int i = 0; i <= SelectedNodes.Count - 1; i++)
            {
                // The copy takes only key, text and the door-list Tag, not the source's children.
                UltraTreeNode newNode = new UltraTreeNode();
                newNode.Key = SelectedNodes[i].Key;
                newNode.Text = SelectedNodes[i].Text;
                newNode.Tag = SelectedNodes[i].Tag;
                // The target is looked up again by key. A key already present directly under it is
                // not added a second time.
                if (!tvAntipassBackSet.GetNodeByKey(node.Key).Nodes.Exists(newNode.Key))
                {
                    tvAntipassBackSet.GetNodeByKey(node.Key).Nodes.Add(newNode);
                }
                newNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                newNode.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                // Leaves the newly added groups selected in the set tree.
                newNode.Selected = true;
                newNode.Override.NodeSpacingAfter = 1;

            }
            tvAntipassBackSet.ExpandAll();
            // Tells tvDoorList_SelectionDragStart that the drop succeeded.
            m_EnterDragDropSuccess = true;
            //Test 선택이 풀림.
            for (int i = SelectedNodes.Count - 1; i >= 0; i--)
            {
                // Non-root source nodes leave tvDoorList here. The drag-start handler then sees
                // whatever selection remains.
                if (!SelectedNodes[i].IsRootLevelNode)
                {
                    SelectedNodes[i].Remove();
                }
            }
        }

        /// <summary>
        /// Tree를 Drag Drop하여 제거 할 때 사용
        /// </summary>
        private void RemoveAntipassBack(SelectedNodesCollection SelectedNodes)
        {
            // Cleared first, so the set's drag-start handler removes nothing if this routine
            // throws.
            m_RemoveDragDropSuccess = false;
            SelectedNodes.SortByPosition();
            
            // Clears the door-list selection so that only the returned copies end up selected.
            tvDoorList.SelectedNodes.Clear();
            //SelectedNodes는 SysConstants.TreeList에 TreeView에 적용된 Node만 없앰 
            for (int i = 0; i <= SelectedNodes.Count - 1; i++)
            {
                // The set tree's root stays in the set; only the groups under it are returned.
                if (SelectedNodes[i].IsRootLevelNode)
                {
                    continue;
                }
                UltraTreeNode newNode = new UltraTreeNode();
                {
                    newNode.Key = SelectedNodes[i].Key;
                    newNode.Text = SelectedNodes[i].Text;
                    newNode.Tag = SelectedNodes[i].Tag;
                }
                // Returned groups go under tvDoorList's node keyed "0". A key already there is not
                // added twice.
                if (!tvDoorList.GetNodeByKey("0").Nodes.Exists(newNode.Key))
                {
                    newNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    newNode.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                    tvDoorList.GetNodeByKey("0").Nodes.Add(newNode);
                }
                // Groups nested under the returned node come back too, each placed directly under
                // node "0".
                childAddNode(tvDoorList, SelectedNodes[i]);

                // Selected로 설정해주지 않으면 TreeView의 Delete KeyDown시에 전체삭제 됨
                newNode.Selected = true;
                newNode.Override.NodeSpacingAfter = 1;
            }

            tvDoorList.ExpandAll();
            // Tells tvAntipassBackDoorList_SelectionDragStart that the return succeeded.
            m_RemoveDragDropSuccess = true;
            //Test 선택이 풀림.
            for (int i = SelectedNodes.Count-1; i >= 0; i--)
            {
                // Non-root nodes leave the set tree, taking their nested groups with them.
                if (!SelectedNodes[i].IsRootLevelNode)
                {
                    SelectedNodes[i].Remove();
                }
            }
        }
        /// <summary>
        /// Copies every descendant of node, at any depth and parents first, as a direct child of
        /// tree's node "0". No existence check is made. Example: 7 → 12 → 15 adds 12 and then 15
        /// under "0".
        /// </summary>
        private void childAddNode(UltraTree tree, UltraTreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    UltraTreeNode newNode = new UltraTreeNode();
                    {
                        newNode.Key = node.Nodes[i].Key;
                        newNode.Text = node.Nodes[i].Text;
                        newNode.Tag = node.Nodes[i].Tag;
                    }
                        tree.GetNodeByKey("0").Nodes.Add(newNode);
                        newNode.Override.NodeSpacingAfter = 1;
                    
                        childAddNode(tree, node.Nodes[i]);
                }
            }
        }
        #endregion
        
        #region Button Event
        /// <summary>
        /// Antipass Back Door 리스트에서 Antipass Back Door 리스트로 추가 시킨다.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With nothing selected in tvDoorList, the user is warned and the door list gets
            // focus.
            if (tvDoorList.SelectedNodes.Count == 0)
            {
                StarMessage messageObj = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice");

                string str = SysVariable.Localizer.GetLocalizedForm("Cmn_AntipassBackGroupName").ToString();
                messageObj.AddMessagePiece("@@Value", str);
                StarMessageBox.Show(messageObj);
                tvDoorList.Focus();
                return;
            }
            
            UltraTreeNode newNode = new UltraTreeNode();
            // Only the first selected group moves, even when several are selected.
            UltraTreeNode seletctedNode = tvDoorList.SelectedNodes[0];
            
            // The target is the first selected set node, or the node keyed "0" when the set has no
            // selection.
            UltraTreeNode selectedAntipassBackSetNode = (tvAntipassBackSet.SelectedNodes.Count == 0) ? null : tvAntipassBackSet.SelectedNodes[0]; 

            // A key already present directly under the target is not added again, and the source
            // then stays in tvDoorList.
            if (!tvAntipassBackSet.GetNodeByKey((selectedAntipassBackSetNode == null ? "0" : selectedAntipassBackSetNode.Key)).Nodes.Exists(seletctedNode.Key))
            {
                {
                    newNode.Key = seletctedNode.Key;
                    newNode.Text = seletctedNode.Text;
                    newNode.Tag = seletctedNode.Tag;
                }
                newNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                newNode.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                tvAntipassBackSet.GetNodeByKey((selectedAntipassBackSetNode == null ? "0" : selectedAntipassBackSetNode.Key)).Nodes.Add(newNode);
                newNode.Selected = true;
                // The source node and its subtree leave tvDoorList. The copy carries only key,
                // text and Tag.
                seletctedNode.Remove();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Hands the set's current selection to the same routine as a drop on tvDoorList, which
            // skips roots.
            if (tvAntipassBackSet.SelectedNodes.Count != 0)
            {
                {
                    RemoveAntipassBack(tvAntipassBackSet.SelectedNodes);
                }
            }
        }
        #endregion

        #region Antipass Back List
        /// <summary>
        /// Anti Pass Back 목록 조회
        /// </summary>
        private void FillAntipassBackList()
        {
            // Rebuilds the list of all saved groups. LEV "0" rows become roots and other rows nest
            // under PID.
            DataTable dt = new RegAntipassBackDAL().ListAntipassBackGroup();

            tvAntipassBackList.Indent = 20;
            tvAntipassBackList.ViewStyle = ViewStyle.Grid;
            tvAntipassBackList.ScrollBounds = ScrollBounds.ScrollToLastItem;

            tvAntipassBackList.Nodes.Clear();
            tvAntipassBackList.BeginUpdate();

            foreach (DataRow dr in dt.Rows)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode un = new UltraTreeNode();
                un.Key = dr["ID"].ToString().Trim();
                un.Text = dr["NAME"].ToString().Trim();
                if (dr["LEV"].ToString().Trim() == "0")
                {
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tvAntipassBackList.Nodes.Add(un);
                    un.Override.NodeSpacingBefore = 4;
                }
                else
                {
                    // Only nested nodes get a door list. It is loaded by APBDOORGROUPID, since the
                    // node key is the row's ID.
                    un.Tag = new RegAntipassBackDAL().ListAntipassBackDoor(Func.ConvInt(dr["APBDOORGROUPID"]));
                    un.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    un.Override.NodeAppearance.ForeColor = Color.DarkBlue;
                    tvAntipassBackList.GetNodeByKey(dr["PID"].ToString().Trim()).Nodes.Add(un);
                    un.Override.NodeSpacingAfter = 1;
                }
            }
            tvAntipassBackList.EndUpdate();
            tvAntipassBackList.ExpandAll();
        }

        /// <summary>
        /// Fills the detail tree for the list node under the pointer.
        /// </summary>
        private void tvAntipassBackList_MouseMove(object sender, MouseEventArgs e)
        {
             // 리스트안에 마우스 올릴시 세부 정보 표시
            AntipassBackListDoorInfo(tvAntipassBackList, e.Location);
        }

        private void tvAntipassBackList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 리스트안에 마우스 올릴시 세부 정보 표시
        /// </summary>
        private void AntipassBackListDoorInfo(UltraTree treeView, Point point)
        {
            try
            {
                UIElement element = treeView.UIElement.ElementFromPoint(point);

                if (element is NodeTextUIElement || element is Infragistics.Win.ImageUIElement)
                {
                    UltraTreeNode node = treeView.GetNodeFromPoint(point);
                    if (node != null)
                    {
                        if (node.Level >= 1)
                        {
                            // Shares toolTipVisible with the door-tree tooltips, so a detail view
                            // stays until the pointer leaves a node.
                            if (toolTipVisible == false)
                            {
                                // Shows the hovered name as the group box caption and rebuilds the
                                // detail tree from scratch.
                                ultraGroupBox2.Text = node.Text; 
                                ultraTree1.Nodes.Clear();
                               
                                List<AntipassBackTree> antipassBackTreeq = (List<AntipassBackTree>)node.Tag;
                                foreach (AntipassBackTree aap in antipassBackTreeq)
                                {
                                    //Door
                                    Infragistics.Win.UltraWinTree.UltraTreeNode doorTreeNode = new UltraTreeNode();
                                    {
                                        // The door name is the node key. The reader nodes below
                                        // find their door again through GetNodeByKey on that key.
                                        doorTreeNode.Key = aap.DoorName;
                                        doorTreeNode.Text = aap.DoorName;
                                        // The image key is the door's image value as a string,
                                        // looked up in DoorImageList.
                                        doorTreeNode.LeftImages.Add(DoorImageList.Images[aap.DoorImage.ToString()]);
                                        ultraTree1.Nodes.Add(doorTreeNode);
                                        doorTreeNode.Override.NodeSpacingBefore = 4;
                                    }
                                    //Reader
                                    Infragistics.Win.UltraWinTree.UltraTreeNode BothReaderTreeNode = new UltraTreeNode();
                                    {
                                        // The entry reader becomes the first child of its door,
                                        // with an image from ReaderImageList.
                                        BothReaderTreeNode.Key = aap.EntryReader;
                                        BothReaderTreeNode.Text = aap.EntryReader;
                                        BothReaderTreeNode.LeftImages.Add(ReaderImageList.Images[aap.EntryReaderImage.ToString()]);
                                        ultraTree1.GetNodeByKey(doorTreeNode.Key).Nodes.Add(BothReaderTreeNode);
                                        BothReaderTreeNode.Override.NodeSpacingAfter = 1;
                                    }
                                    //Reader
                                    Infragistics.Win.UltraWinTree.UltraTreeNode INReaderTreeNode = new UltraTreeNode();
                                    {
                                        // The exit reader becomes the second child of its door,
                                        // with its own reader image.
                                        INReaderTreeNode.Key = aap.ExitReader;
                                        INReaderTreeNode.Text = aap.ExitReader;
                                        INReaderTreeNode.LeftImages.Add(ReaderImageList.Images[aap.ExitReaderImage.ToString()]);
                                        ultraTree1.GetNodeByKey(doorTreeNode.Key).Nodes.Add(INReaderTreeNode);
                                        INReaderTreeNode.Override.NodeSpacingAfter = 1;
                                    }
                                }

                                // Marks the details as shown and expands the new detail tree.
                                toolTipVisible = true;
                                ultraTree1.ExpandAll();
                            }
                        }
                        else
                        {
                            // A root node clears the details and allows the next hover to rebuild
                            // them.
                            toolTipVisible = false;
                            ultraTree1.Nodes.Clear();
                        }
                    }
                    else
                    {
                        toolTipVisible = false;
                        ultraTree1.Nodes.Clear();
                    }
                }
                else
                {
                    toolTipVisible = false;
                    ultraTree1.Nodes.Clear();
                }

            }
            catch
            {
                throw;
            }
        }


        #endregion

    }
}
