/*
 * Builds three tabs of device trees and setting checklists; the CardHolder tab starts hidden.
 */
namespace Jalrevio.Enterprise.Management.InitDevice
{
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public partial class SendInfoForm : BaseSendCardHolderForm
    {
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinListView.UltraListViewItem item1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("DATE/TIME SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("DOOR TYPE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("CARD ID MEMORY SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("DOOR OPEN ALARM TIME SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("DURESS MODE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("MODE CHANGE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item7 = new Infragistics.Win.UltraWinListView.UltraListViewItem("KEYPAD INPUT USAGE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item8 = new Infragistics.Win.UltraWinListView.UltraListViewItem("ANTI_PASS BACK SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item9 = new Infragistics.Win.UltraWinListView.UltraListViewItem("INPUT/OUTPUT TABLE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item10 = new Infragistics.Win.UltraWinListView.UltraListViewItem("INPUT TIME SCHEDULE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item11 = new Infragistics.Win.UltraWinListView.UltraListViewItem("OUTPUT TIME SCHEDULE SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item12 = new Infragistics.Win.UltraWinListView.UltraListViewItem("HOLIDAY SETTING", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem item13 = new Infragistics.Win.UltraWinListView.UltraListViewItem("TIME SCHEDULE SETTING", null, null);
            Infragistics.Win.UltraWinTree.UltraTreeNode node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode node7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode node13 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node14 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node15 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node16 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node17 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode node18 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override4 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTabControl.UltraTab tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlResult_C = new Jalrevio.Forms.StarControls.Titler();
            this.lstStatus_C = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnAllChk_C = new Infragistics.Win.Misc.UltraButton();
            this.btnAllNoChk_C = new Infragistics.Win.Misc.UltraButton();
            this.btnAllChk1_C = new Infragistics.Win.Misc.UltraButton();
            this.btnAllNoChk1_C = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lstDesc_C = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ttlChoice_C = new Jalrevio.Forms.StarControls.Titler();
            this.treeKind_C = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblKind_C = new Infragistics.Win.Misc.UltraLabel();
            this.lblDesc_C = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlResult_B = new Jalrevio.Forms.StarControls.Titler();
            this.btnAllNoChk1_B = new Infragistics.Win.Misc.UltraButton();
            this.btnAllChk1_B = new Infragistics.Win.Misc.UltraButton();
            this.lstStatus_B = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnAllChk_B = new Infragistics.Win.Misc.UltraButton();
            this.btnAllNoChk_B = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKind_B = new Infragistics.Win.Misc.UltraLabel();
            this.ttlChoice_B = new Jalrevio.Forms.StarControls.Titler();
            this.lstDesc_B = new Infragistics.Win.UltraWinListView.UltraListView();
            this.treeKind_B = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblDesc_B = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAllNoChk_H = new Infragistics.Win.Misc.UltraButton();
            this.btnAllChk_H = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKind_H = new Infragistics.Win.Misc.UltraLabel();
            this.ttlChoice_H = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCardHolder_H = new Jalrevio.Forms.StarControls.Titler();
            this.lblDesc_H = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabStripControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblCardNoRange = new Infragistics.Win.Misc.UltraLabel();
            this.rdoChoice2 = new System.Windows.Forms.RadioButton();
            this.lblComp = new Infragistics.Win.Misc.UltraLabel();
            this.rdoChoice1 = new System.Windows.Forms.RadioButton();
            this.txtEmpNm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbCompany1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.rdoChoice3 = new System.Windows.Forms.RadioButton();
            this.cmbInOutGroup = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblWhere = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDept = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblInOutGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.txtFromNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDept = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmpNo = new Infragistics.Win.Misc.UltraLabel();
            this.txtToNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.treeKind_H = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ttlSearchResult = new Jalrevio.Forms.StarControls.Titler();
            this.ttlResult_H = new Jalrevio.Forms.StarControls.Titler();
            this.grdCardHolder = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lstStatus_H = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.Windows.Forms.Control)(this._pnlBase)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            ((System.Windows.Forms.Control)(this.tabctrlBase)).SuspendLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl1).SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_C).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lstDesc_C).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_C).BeginInit();
            ((System.Windows.Forms.Control)this.ultraTabPageControl3).SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_B).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lstDesc_B).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_B).BeginInit();
            ((System.Windows.Forms.Control)this.ultraTabPageControl2).SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraTabStripControl2).BeginInit();
            ((System.Windows.Forms.Control)this.ultraTabStripControl2).SuspendLayout();
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage3).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpNm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbCompany1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCardNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbInOutGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbCompany).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbDept).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFromNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtToNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_H).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grdCardHolder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_H).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tabDevice).BeginInit();
            ((System.Windows.Forms.Control)this.tabDevice).SuspendLayout();
            base.SuspendLayout();
            //
            // _tbrManager
            //
            ((Infragistics.Win.UltraWinToolbars.SettingsBase)(this._tbrManager.MenuSettings)).ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            //
            // _pnlBase
            //
            ((System.Windows.Forms.Control)(this._pnlBase)).Controls.Add((System.Windows.Forms.Control)(this.tabDevice));
            ((System.Windows.Forms.Control)(this._pnlBase)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this._pnlBase)).Size = new System.Drawing.Size(642, 551);
            //
            // tabctrlBase
            //
            ((System.Windows.Forms.Control)(this.tabctrlBase)).Location = new System.Drawing.Point(4, 45);
            ((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(this.tabctrlBase)).SharedControls.AddRange(new System.Windows.Forms.Control[] {
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice,
                this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice, this.tabDevice });
            ((System.Windows.Forms.Control)(this.tabctrlBase)).Size = new System.Drawing.Size(642, 551);
            ((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(this.tabctrlBase)).TabPageMargins.ForceSerialization = true;
            //
            // ultraTabPageControl1
            //
            ((System.Windows.Forms.Control)(this.ultraTabPageControl1)).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel1));
            ((System.Windows.Forms.Control)(this.ultraTabPageControl1)).Location = new System.Drawing.Point(1, 23);
            ((System.Windows.Forms.Control)(this.ultraTabPageControl1)).Name = "ultraTabPageControl1";
            ((System.Windows.Forms.Control)(this.ultraTabPageControl1)).Size = new System.Drawing.Size(638, 525);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.ttlResult_C), 0, 2);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.lstStatus_C), 0, 3);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.btnAllChk_C), 0, 1);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.btnAllNoChk_C), 1, 1);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.btnAllChk1_C), 3, 1);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.btnAllNoChk1_C), 4, 1);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel4), 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(638, 525);
            this.tableLayoutPanel1.TabIndex = 5;
            //
            // ttlResult_C
            //
            this.tableLayoutPanel1.SetColumnSpan(this.ttlResult_C, 5);
            this.ttlResult_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlResult_C.BackColor = System.Drawing.Color.Transparent;
            this.ttlResult_C.Location = new System.Drawing.Point(3, 525);
            this.ttlResult_C.Name = "ttlResult_C";
            this.ttlResult_C.Size = new System.Drawing.Size(632, 1);
            this.ttlResult_C.TabIndex = 8;
            this.ttlResult_C.Text = "titler1";
            this.ttlResult_C.Visible = false;
            //
            // lstStatus_C
            //
            this.tableLayoutPanel1.SetColumnSpan(this.lstStatus_C, 5);
            this.lstStatus_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStatus_C.Location = new System.Drawing.Point(3, 528);
            this.lstStatus_C.Name = "lstStatus_C";
            this.lstStatus_C.Size = new System.Drawing.Size(632, 1);
            this.lstStatus_C.TabIndex = 4;
            this.lstStatus_C.Text = "ultraListView3";
            this.lstStatus_C.Visible = false;
            //
            // btnAllChk_C
            //
            this.btnAllChk_C.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllChk_C.Location = new System.Drawing.Point(0x15, 0x1f0);
            this.btnAllChk_C.Name = "btnAllChk_C";
            this.btnAllChk_C.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllChk_C.TabIndex = 5;
            this.btnAllChk_C.Text = "전체선택";
            //
            // btnAllNoChk_C
            //
            this.btnAllNoChk_C.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllNoChk_C.Location = new System.Drawing.Point(0xb2, 0x1f0);
            this.btnAllNoChk_C.Name = "btnAllNoChk_C";
            this.btnAllNoChk_C.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllNoChk_C.TabIndex = 5;
            this.btnAllNoChk_C.Text = "전체해제";
            //
            // btnAllChk1_C
            //
            this.btnAllChk1_C.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllChk1_C.Location = new System.Drawing.Point(0x159, 0x1f0);
            this.btnAllChk1_C.Name = "btnAllChk1_C";
            this.btnAllChk1_C.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllChk1_C.TabIndex = 5;
            this.btnAllChk1_C.Text = "전체선택";
            //
            // btnAllNoChk1_C
            //
            this.btnAllNoChk1_C.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllNoChk1_C.Location = new System.Drawing.Point(0x1f6, 0x1f0);
            this.btnAllNoChk1_C.Name = "btnAllNoChk1_C";
            this.btnAllNoChk1_C.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllNoChk1_C.TabIndex = 5;
            this.btnAllNoChk1_C.Text = "전체해제";
            //
            // tableLayoutPanel4
            //
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel4, 5);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel4.Controls.Add((System.Windows.Forms.Control)(this.lstDesc_C), 2, 2);
            this.tableLayoutPanel4.Controls.Add((System.Windows.Forms.Control)(this.ttlChoice_C), 0, 0);
            this.tableLayoutPanel4.Controls.Add((System.Windows.Forms.Control)(this.treeKind_C), 0, 2);
            this.tableLayoutPanel4.Controls.Add((System.Windows.Forms.Control)(this.lblKind_C), 0, 1);
            this.tableLayoutPanel4.Controls.Add((System.Windows.Forms.Control)(this.lblDesc_C), 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(638, 493);
            this.tableLayoutPanel4.TabIndex = 7;
            //
            // lstDesc_C
            //
            this.lstDesc_C.Dock = System.Windows.Forms.DockStyle.Fill;
            item1.Key = "1";
            item2.Key = "2";
            item3.Key = "3";
            item4.Key = "4";
            item5.Key = "5";
            item6.Key = "6";
            item7.Key = "7";
            item8.Key = "8";
            item9.Key = "9";
            item10.Key = "10";
            item11.Key = "11";
            item12.Key = "12";
            item13.Key = "13";
            this.lstDesc_C.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] { item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12, item13 });
            this.lstDesc_C.Location = new System.Drawing.Point(0x147, 0x30);
            this.lstDesc_C.Name = "lstDesc_C";
            this.lstDesc_C.Size = new System.Drawing.Size(308, 442);
            this.lstDesc_C.TabIndex = 0;
            this.lstDesc_C.Text = "ultraListView1";
            this.lstDesc_C.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            ((Infragistics.Win.UltraWinListView.UltraListViewListSettingsBase)(this.lstDesc_C.ViewSettingsDetails)).CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            ((Infragistics.Win.UltraWinListView.UltraListViewListSettingsBase)(this.lstDesc_C.ViewSettingsList)).CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lstDesc_C.ViewSettingsList.MultiColumn = false;
            //
            // ttlChoice_C
            //
            this.tableLayoutPanel4.SetColumnSpan(this.ttlChoice_C, 3);
            this.ttlChoice_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlChoice_C.BackColor = System.Drawing.Color.Transparent;
            this.ttlChoice_C.Location = new System.Drawing.Point(3, 0);
            this.ttlChoice_C.Name = "ttlChoice_C";
            this.ttlChoice_C.Size = new System.Drawing.Size(632, 20);
            this.ttlChoice_C.TabIndex = 7;
            this.ttlChoice_C.Text = "titler1";
            //
            // treeKind_C
            //
            this.treeKind_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind_C.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeKind_C.Location = new System.Drawing.Point(3, 48);
            this.treeKind_C.Name = "treeKind_C";
            this.treeKind_C.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            node2.Text = "iMDC Controller 1";
            node3.Text = "iMDC Controller 2";
            node.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node2, node3 });
            node.Text = "iMDC Loop 1";
            node6.Text = "iMDC Controller";
            node5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node6 });
            node5.Text = "iMDC Loop 2";
            node4.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node, node5 });
            node4.Text = "iMDC";
            this.treeKind_C.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node4 });
            override2.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            this.treeKind_C.Override = override2;
            this.treeKind_C.Size = new System.Drawing.Size(308, 442);
            this.treeKind_C.TabIndex = 6;
            //
            // lblKind_C
            //
            appearance.BackColor = Color.Transparent;
            appearance.TextHAlignAsString = "Left";
            appearance.TextVAlignAsString = "Middle";
            this.lblKind_C.Appearance = appearance;
            this.lblKind_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKind_C.Location = new System.Drawing.Point(3, 0x17);
            this.lblKind_C.Name = "lblKind_C";
            this.lblKind_C.Size = new System.Drawing.Size(308, 0x13);
            this.lblKind_C.TabIndex = 8;
            this.lblKind_C.Text = "ultraLabel3";
            //
            // lblDesc_C
            //
            appearance2.BackColor = Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblDesc_C.Appearance = appearance2;
            this.lblDesc_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc_C.Location = new System.Drawing.Point(0x147, 0x17);
            this.lblDesc_C.Name = "lblDesc_C";
            this.lblDesc_C.Size = new System.Drawing.Size(308, 0x13);
            this.lblDesc_C.TabIndex = 8;
            this.lblDesc_C.Text = "ultraLabel4";
            //
            // ultraTabPageControl3
            //
            ((System.Windows.Forms.Control)(this.ultraTabPageControl3)).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel2));
            ((System.Windows.Forms.Control)(this.ultraTabPageControl3)).Location = new System.Drawing.Point(-10000, -10000);
            ((System.Windows.Forms.Control)(this.ultraTabPageControl3)).Name = "ultraTabPageControl3";
            ((System.Windows.Forms.Control)(this.ultraTabPageControl3)).Size = new System.Drawing.Size(638, 525);
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.ttlResult_B), 0, 2);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.btnAllNoChk1_B), 4, 1);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.btnAllChk1_B), 3, 1);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.lstStatus_B), 0, 3);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.btnAllChk_B), 0, 1);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.btnAllNoChk_B), 1, 1);
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel5), 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(638, 525);
            this.tableLayoutPanel2.TabIndex = 6;
            //
            // ttlResult_B
            //
            this.tableLayoutPanel2.SetColumnSpan(this.ttlResult_B, 5);
            this.ttlResult_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlResult_B.BackColor = System.Drawing.Color.Transparent;
            this.ttlResult_B.Location = new System.Drawing.Point(3, 525);
            this.ttlResult_B.Name = "ttlResult_B";
            this.ttlResult_B.Size = new System.Drawing.Size(632, 1);
            this.ttlResult_B.TabIndex = 9;
            this.ttlResult_B.Text = "titler1";
            this.ttlResult_B.Visible = false;
            //
            // btnAllNoChk1_B
            //
            this.btnAllNoChk1_B.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllNoChk1_B.Location = new System.Drawing.Point(0x1f6, 0x1f0);
            this.btnAllNoChk1_B.Name = "btnAllNoChk1_B";
            this.btnAllNoChk1_B.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllNoChk1_B.TabIndex = 3;
            this.btnAllNoChk1_B.Text = "전체해제";
            //
            // btnAllChk1_B
            //
            this.btnAllChk1_B.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllChk1_B.Location = new System.Drawing.Point(0x159, 0x1f0);
            this.btnAllChk1_B.Name = "btnAllChk1_B";
            this.btnAllChk1_B.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllChk1_B.TabIndex = 2;
            this.btnAllChk1_B.Text = "전체선택";
            //
            // lstStatus_B
            //
            this.tableLayoutPanel2.SetColumnSpan(this.lstStatus_B, 5);
            this.lstStatus_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStatus_B.Location = new System.Drawing.Point(3, 528);
            this.lstStatus_B.Name = "lstStatus_B";
            this.lstStatus_B.Size = new System.Drawing.Size(632, 1);
            this.lstStatus_B.TabIndex = 4;
            this.lstStatus_B.Text = "ultraListView3";
            this.lstStatus_B.Visible = false;
            //
            // btnAllChk_B
            //
            this.btnAllChk_B.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAllChk_B.Location = new System.Drawing.Point(0x15, 0x1f0);
            this.btnAllChk_B.Name = "btnAllChk_B";
            this.btnAllChk_B.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllChk_B.TabIndex = 2;
            this.btnAllChk_B.Text = "전체선택";
            //
            // btnAllNoChk_B
            //
            this.btnAllNoChk_B.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAllNoChk_B.Location = new System.Drawing.Point(0xb2, 0x1f0);
            this.btnAllNoChk_B.Name = "btnAllNoChk_B";
            this.btnAllNoChk_B.Size = new System.Drawing.Size(0x72, 0x1a);
            this.btnAllNoChk_B.TabIndex = 3;
            this.btnAllNoChk_B.Text = "전체해제";
            //
            // tableLayoutPanel5
            //
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel5, 5);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)(this.lblKind_B), 0, 1);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)(this.ttlChoice_B), 0, 0);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)(this.lstDesc_B), 2, 2);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)(this.treeKind_B), 0, 2);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)(this.lblDesc_B), 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(638, 493);
            this.tableLayoutPanel5.TabIndex = 5;
            //
            // lblKind_B
            //
            appearance3.BackColor = Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblKind_B.Appearance = appearance3;
            this.lblKind_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKind_B.Location = new System.Drawing.Point(3, 0x17);
            this.lblKind_B.Name = "lblKind_B";
            this.lblKind_B.Size = new System.Drawing.Size(308, 0x13);
            this.lblKind_B.TabIndex = 9;
            this.lblKind_B.Text = "ultraLabel3";
            //
            // ttlChoice_B
            //
            this.ttlChoice_B.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.ttlChoice_B, 3);
            this.ttlChoice_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlChoice_B.Location = new System.Drawing.Point(3, 0);
            this.ttlChoice_B.Name = "ttlChoice_B";
            this.ttlChoice_B.Size = new System.Drawing.Size(632, 20);
            this.ttlChoice_B.TabIndex = 8;
            this.ttlChoice_B.Text = "titler1";
            //
            // lstDesc_B
            //
            this.lstDesc_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDesc_B.Location = new System.Drawing.Point(0x147, 0x30);
            this.lstDesc_B.Name = "lstDesc_B";
            this.lstDesc_B.Size = new System.Drawing.Size(308, 442);
            this.lstDesc_B.TabIndex = 0;
            this.lstDesc_B.Text = "ultraListView1";
            this.lstDesc_B.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            ((Infragistics.Win.UltraWinListView.UltraListViewListSettingsBase)(this.lstDesc_B.ViewSettingsDetails)).CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lstDesc_B.ViewSettingsDetails.ColumnHeaderImageSize = new System.Drawing.Size(0, 0);
            //
            // treeKind_B
            //
            this.treeKind_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind_B.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeKind_B.Location = new System.Drawing.Point(3, 48);
            this.treeKind_B.Name = "treeKind_B";
            this.treeKind_B.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            node8.Text = "iMDC Controller 1";
            node9.Text = "iMDC Controller 2";
            node7.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node8, node9 });
            node7.Text = "iMDC Loop 1";
            node11.Text = "iMDC Controller";
            node10.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node11 });
            node10.Text = "iMDC Loop 2";
            node12.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node7, node10 });
            node12.Text = "iMDC";
            this.treeKind_B.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node12 });
            override3.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            this.treeKind_B.Override = override3;
            this.treeKind_B.Size = new System.Drawing.Size(308, 442);
            this.treeKind_B.TabIndex = 3;
            //
            // lblDesc_B
            //
            appearance4.BackColor = Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDesc_B.Appearance = appearance4;
            this.lblDesc_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc_B.Location = new System.Drawing.Point(0x147, 0x17);
            this.lblDesc_B.Name = "lblDesc_B";
            this.lblDesc_B.Size = new System.Drawing.Size(308, 0x13);
            this.lblDesc_B.TabIndex = 10;
            this.lblDesc_B.Text = "ultraLabel4";
            //
            // ultraTabPageControl2
            //
            ((System.Windows.Forms.Control)(this.ultraTabPageControl2)).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel3));
            ((System.Windows.Forms.Control)(this.ultraTabPageControl2)).Location = new System.Drawing.Point(-10000, -10000);
            ((System.Windows.Forms.Control)(this.ultraTabPageControl2)).Name = "ultraTabPageControl2";
            ((System.Windows.Forms.Control)(this.ultraTabPageControl2)).Size = new System.Drawing.Size(638, 525);
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60f));
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.btnAllNoChk_H), 1, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.btnAllChk_H), 0, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel6), 0, 0);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.ttlSearchResult), 3, 2);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.ttlResult_H), 0, 2);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.grdCardHolder), 3, 3);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)(this.lstStatus_H), 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(638, 525);
            this.tableLayoutPanel3.TabIndex = 5;
            //
            // btnAllNoChk_H
            //
            this.btnAllNoChk_H.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllNoChk_H.Location = new System.Drawing.Point(0x82, 0x12f);
            this.btnAllNoChk_H.Name = "btnAllNoChk_H";
            this.btnAllNoChk_H.Size = new System.Drawing.Size(0x72, 0x18);
            this.btnAllNoChk_H.TabIndex = 7;
            this.btnAllNoChk_H.Text = "ultraButton2";
            this.btnAllNoChk_H.Visible = false;
            //
            // btnAllChk_H
            //
            this.btnAllChk_H.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.btnAllChk_H.Location = new System.Drawing.Point(5, 0x12f);
            this.btnAllChk_H.Name = "btnAllChk_H";
            this.btnAllChk_H.Size = new System.Drawing.Size(0x72, 0x18);
            this.btnAllChk_H.TabIndex = 7;
            this.btnAllChk_H.Text = "ultraButton2";
            this.btnAllChk_H.Visible = false;
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel6, 4);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60f));
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.lblKind_H), 0, 1);
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.ttlChoice_H), 0, 0);
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.ttlCardHolder_H), 2, 0);
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.lblDesc_H), 2, 1);
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.ultraTabStripControl2), 2, 2);
            this.tableLayoutPanel6.Controls.Add((System.Windows.Forms.Control)(this.treeKind_H), 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(638, 300);
            this.tableLayoutPanel6.TabIndex = 9;
            //
            // lblKind_H
            //
            appearance5.BackColor = Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblKind_H.Appearance = appearance5;
            this.lblKind_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKind_H.Location = new System.Drawing.Point(3, 0x17);
            this.lblKind_H.Name = "lblKind_H";
            this.lblKind_H.Size = new System.Drawing.Size(245, 0x13);
            this.lblKind_H.TabIndex = 10;
            this.lblKind_H.Text = "ultraLabel3";
            //
            // ttlChoice_H
            //
            this.ttlChoice_H.BackColor = System.Drawing.Color.Transparent;
            this.ttlChoice_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlChoice_H.Location = new System.Drawing.Point(3, 0);
            this.ttlChoice_H.Name = "ttlChoice_H";
            this.ttlChoice_H.Size = new System.Drawing.Size(245, 20);
            this.ttlChoice_H.TabIndex = 9;
            this.ttlChoice_H.Text = "titler1";
            //
            // ttlCardHolder_H
            //
            this.ttlCardHolder_H.BackColor = System.Drawing.Color.Transparent;
            this.ttlCardHolder_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlCardHolder_H.Location = new System.Drawing.Point(0x108, 0);
            this.ttlCardHolder_H.Name = "ttlCardHolder_H";
            this.ttlCardHolder_H.Size = new System.Drawing.Size(371, 20);
            this.ttlCardHolder_H.TabIndex = 12;
            this.ttlCardHolder_H.Text = "titler1";
            //
            // lblDesc_H
            //
            appearance6.BackColor = Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.lblDesc_H.Appearance = appearance6;
            this.lblDesc_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc_H.Location = new System.Drawing.Point(0x108, 0x17);
            this.lblDesc_H.Name = "lblDesc_H";
            this.lblDesc_H.Size = new System.Drawing.Size(371, 0x13);
            this.lblDesc_H.TabIndex = 11;
            this.lblDesc_H.Text = "ultraLabel4";
            //
            // ultraTabStripControl2
            //
            appearance7.BackColor = Color.Transparent;
            appearance7.BackColor2 = Color.Transparent;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.BackColorDisabled = Color.Transparent;
            appearance7.BackColorDisabled2 = Color.Transparent;
            appearance7.BorderColor = Color.FromArgb(0xab, 0xc1, 0xde);
            this.ultraTabStripControl2.Appearance = appearance7;
            ((System.Windows.Forms.Control)(this.ultraTabStripControl2)).Controls.Add((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3));
            this.ultraTabStripControl2.Location = new System.Drawing.Point(0x108, 0x30);
            this.ultraTabStripControl2.Name = "ultraTabStripControl2";
            ((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(this.ultraTabStripControl2)).SharedControls.AddRange(new System.Windows.Forms.Control[] { this.lblCardNoRange, this.rdoChoice2, this.lblComp, this.rdoChoice1, this.txtEmpNm, this.cmbCompany1, this.txtCardNo, this.btnSearch, this.rdoChoice3, this.cmbInOutGroup, this.lblWhere, this.cmbCompany, this.lblTitle, this.cmbDept, this.lblInOutGroup, this.lblCompany, this.lblName, this.txtFromNo, this.lblDept, this.txtEmpNo, this.lblEmpNo, this.txtToNo, this.ultraLabel1, this.lblCardNo, this.ultraLabel2 });
            this.ultraTabStripControl2.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabStripControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl2.Size = new System.Drawing.Size(371, 249);
            this.ultraTabStripControl2.TabIndex = 22;
            //
            // ultraTabSharedControlsPage3
            //
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblCardNoRange));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.rdoChoice2));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblComp));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.rdoChoice1));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.txtEmpNm));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.cmbCompany1));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.txtCardNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.btnSearch));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.rdoChoice3));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.cmbInOutGroup));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblWhere));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.cmbCompany));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblTitle));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.cmbDept));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblInOutGroup));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblCompany));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblName));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.txtFromNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblDept));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.txtEmpNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblEmpNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.txtToNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.ultraLabel1));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.lblCardNo));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Controls.Add((System.Windows.Forms.Control)(this.ultraLabel2));
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Location = new System.Drawing.Point(1, 20);
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Name = "ultraTabSharedControlsPage3";
            ((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage3)).Size = new System.Drawing.Size(367, 226);
            //
            // lblCardNoRange
            //
            appearance8.BackColor = Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblCardNoRange.Appearance = appearance8;
            this.lblCardNoRange.Location = new System.Drawing.Point(0x13b, 0x42);
            this.lblCardNoRange.Name = "lblCardNoRange";
            this.lblCardNoRange.Size = new System.Drawing.Size(189, 0x16);
            this.lblCardNoRange.TabIndex = 9;
            this.lblCardNoRange.Text = "카드번호 범위";
            //
            // rdoChoice2
            //
            this.rdoChoice2.Location = new System.Drawing.Point(6, 9);
            this.rdoChoice2.Name = "rdoChoice2";
            this.rdoChoice2.Size = new System.Drawing.Size(290, 0x12);
            this.rdoChoice2.TabIndex = 0;
            this.rdoChoice2.Text = "데이타베이스에 등록된 검색된 출입자 전송";
            //
            // lblComp
            //
            appearance9.BackColor = Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.lblComp.Appearance = appearance9;
            this.lblComp.Location = new System.Drawing.Point(0x13b, 0x75);
            this.lblComp.Name = "lblComp";
            this.lblComp.Size = new System.Drawing.Size(0x59, 0x16);
            this.lblComp.TabIndex = 4;
            this.lblComp.Text = "회사";
            //
            // rdoChoice1
            //
            this.rdoChoice1.BackColor = Color.Transparent;
            this.rdoChoice1.Checked = true;
            this.rdoChoice1.Location = new System.Drawing.Point(5, 0xc7);
            this.rdoChoice1.Name = "rdoChoice1";
            this.rdoChoice1.Size = new System.Drawing.Size(280, 0x12);
            this.rdoChoice1.TabIndex = 6;
            this.rdoChoice1.TabStop = true;
            this.rdoChoice1.Text = "데이타베이스에 등록된 모든 출입자 전송";
            this.rdoChoice1.UseVisualStyleBackColor = false;
            //
            // txtEmpNm
            //
            this.txtEmpNm.Location = new System.Drawing.Point(0x70, 0x7a);
            this.txtEmpNm.Name = "txtEmpNm";
            this.txtEmpNm.Size = new System.Drawing.Size(113, 23);
            this.txtEmpNm.TabIndex = 4;
            //
            // cmbCompany1
            //
            this.cmbCompany1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbCompany1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbCompany1.Location = new System.Drawing.Point(0x196, 0x73);
            this.cmbCompany1.Name = "cmbCompany1";
            this.cmbCompany1.Size = new System.Drawing.Size(98, 24);
            this.cmbCompany1.TabIndex = 10;
            this.cmbCompany1.Text = "ultraCombo1";
            //
            // txtCardNo
            //
            this.txtCardNo.Location = new System.Drawing.Point(0x70, 0x95);
            this.txtCardNo.MaxLength = 10;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(113, 23);
            this.txtCardNo.TabIndex = 5;
            //
            // btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(0x83, 0x23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "ultraButton1";
            //
            // rdoChoice3
            //
            this.rdoChoice3.BackColor = Color.Transparent;
            this.rdoChoice3.Location = new System.Drawing.Point(0x129, 11);
            this.rdoChoice3.Name = "rdoChoice3";
            this.rdoChoice3.Size = new System.Drawing.Size(0xcf, 0x12);
            this.rdoChoice3.TabIndex = 7;
            this.rdoChoice3.Text = "일련카드번호전송";
            this.rdoChoice3.UseVisualStyleBackColor = false;
            //
            // cmbInOutGroup
            //
            this.cmbInOutGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbInOutGroup.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbInOutGroup.Location = new System.Drawing.Point(0x196, 0xac);
            this.cmbInOutGroup.Name = "cmbInOutGroup";
            this.cmbInOutGroup.Size = new System.Drawing.Size(98, 24);
            this.cmbInOutGroup.TabIndex = 12;
            this.cmbInOutGroup.Text = "ultraCombo1";
            //
            // lblWhere
            //
            appearance11.BackColor = Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.lblWhere.Appearance = appearance11;
            this.lblWhere.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWhere.Location = new System.Drawing.Point(0x13a, 0x24);
            this.lblWhere.Name = "lblWhere";
            this.lblWhere.Size = new System.Drawing.Size(0x69, 0x16);
            this.lblWhere.TabIndex = 8;
            this.lblWhere.Text = "생성조건";
            //
            // cmbCompany
            //
            this.cmbCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbCompany.Location = new System.Drawing.Point(0x70, 0x43);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(113, 24);
            this.cmbCompany.TabIndex = 2;
            this.cmbCompany.Text = "ultraCombo1";
            //
            // lblTitle
            //
            appearance12.BackColor = Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance12;
            this.lblTitle.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new System.Drawing.Point(0x16, 0x25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0x69, 0x16);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "검색조건";
            //
            // cmbDept
            //
            this.cmbDept.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbDept.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbDept.Location = new System.Drawing.Point(0x196, 0x8f);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(98, 24);
            this.cmbDept.TabIndex = 11;
            this.cmbDept.Text = "ultraCombo1";
            //
            // lblInOutGroup
            //
            appearance13.BackColor = Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.lblInOutGroup.Appearance = appearance13;
            this.lblInOutGroup.Location = new System.Drawing.Point(0x13b, 0xaf);
            this.lblInOutGroup.Name = "lblInOutGroup";
            this.lblInOutGroup.Size = new System.Drawing.Size(0x59, 0x16);
            this.lblInOutGroup.TabIndex = 4;
            this.lblInOutGroup.Text = "출입그룹";
            //
            // lblCompany
            //
            appearance14.BackColor = Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance14;
            this.lblCompany.Location = new System.Drawing.Point(0x16, 0x44);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(0x58, 0x16);
            this.lblCompany.TabIndex = 4;
            this.lblCompany.Text = "회사";
            //
            // lblName
            //
            appearance15.BackColor = Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.lblName.Appearance = appearance15;
            this.lblName.Location = new System.Drawing.Point(0x16, 0x79);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0x58, 0x16);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "이름";
            //
            // txtFromNo
            //
            this.txtFromNo.Location = new System.Drawing.Point(0x13e, 0x58);
            this.txtFromNo.MaxLength = 10;
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Size = new System.Drawing.Size(82, 23);
            this.txtFromNo.TabIndex = 8;
            //
            // lblDept
            //
            appearance16.BackColor = Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.lblDept.Appearance = appearance16;
            this.lblDept.Location = new System.Drawing.Point(0x13b, 0x91);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(0x59, 0x16);
            this.lblDept.TabIndex = 4;
            this.lblDept.Text = "부서";
            //
            // txtEmpNo
            //
            this.txtEmpNo.Location = new System.Drawing.Point(0x70, 0x5f);
            this.txtEmpNo.Name = "txtEmpNo";
            this.txtEmpNo.Size = new System.Drawing.Size(113, 23);
            this.txtEmpNo.TabIndex = 3;
            //
            // lblEmpNo
            //
            appearance17.BackColor = Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.lblEmpNo.Appearance = appearance17;
            this.lblEmpNo.Location = new System.Drawing.Point(0x16, 0x5f);
            this.lblEmpNo.Name = "lblEmpNo";
            this.lblEmpNo.Size = new System.Drawing.Size(0x58, 0x16);
            this.lblEmpNo.TabIndex = 4;
            this.lblEmpNo.Text = "사원번호";
            //
            // txtToNo
            //
            this.txtToNo.Location = new System.Drawing.Point(0x1a6, 0x58);
            this.txtToNo.MaxLength = 10;
            this.txtToNo.Name = "txtToNo";
            this.txtToNo.Size = new System.Drawing.Size(82, 23);
            this.txtToNo.TabIndex = 9;
            //
            // ultraLabel1
            //
            appearance18.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Location = new System.Drawing.Point(0x195, 90);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(14, 0x16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "~";
            //
            // lblCardNo
            //
            appearance19.BackColor = Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.lblCardNo.Appearance = appearance19;
            this.lblCardNo.Location = new System.Drawing.Point(0x16, 0x95);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(0x58, 0x16);
            this.lblCardNo.TabIndex = 4;
            this.lblCardNo.Text = "카드번호";
            //
            // ultraLabel2
            //
            appearance20.BackColor = Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel2.Location = new System.Drawing.Point(0x129, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(0xd3, 0xd0);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Visible = false;
            //
            // treeKind_H
            //
            this.treeKind_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind_H.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeKind_H.Location = new System.Drawing.Point(3, 48);
            this.treeKind_H.Name = "treeKind_H";
            this.treeKind_H.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            node14.Text = "iMDC Controller 1";
            node15.Text = "iMDC Controller 2";
            node13.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node14, node15 });
            node13.Text = "iMDC Loop 1";
            node17.Text = "iMDC Controller";
            node16.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node17 });
            node16.Text = "iMDC Loop 2";
            node18.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node13, node16 });
            node18.Text = "iMDC";
            this.treeKind_H.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { node18 });
            override4.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            this.treeKind_H.Override = override4;
            this.treeKind_H.Size = new System.Drawing.Size(245, 249);
            this.treeKind_H.TabIndex = 3;
            //
            // ttlSearchResult
            //
            this.ttlSearchResult.BackColor = System.Drawing.Color.Transparent;
            this.ttlSearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSearchResult.Location = new System.Drawing.Point(0x107, 0x14a);
            this.ttlSearchResult.Name = "ttlSearchResult";
            this.ttlSearchResult.Size = new System.Drawing.Size(372, 30);
            this.ttlSearchResult.TabIndex = 10;
            this.ttlSearchResult.Text = "titler1";
            //
            // ttlResult_H
            //
            this.ttlResult_H.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlResult_H, 2);
            this.ttlResult_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlResult_H.Location = new System.Drawing.Point(3, 0x14a);
            this.ttlResult_H.Name = "ttlResult_H";
            this.ttlResult_H.Size = new System.Drawing.Size(244, 30);
            this.ttlResult_H.TabIndex = 10;
            this.ttlResult_H.Text = "titler1";
            //
            // grdCardHolder
            //
            this.grdCardHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCardHolder.Location = new System.Drawing.Point(0x107, 0x16b);
            this.grdCardHolder.Name = "grdCardHolder";
            this.tableLayoutPanel3.SetRowSpan(this.grdCardHolder, 3);
            this.grdCardHolder.Size = new System.Drawing.Size(0x174, 0x9f);
            this.grdCardHolder.TabIndex = 8;
            this.grdCardHolder.Text = "ultraGrid1";
            //
            // lstStatus_H
            //
            this.tableLayoutPanel3.SetColumnSpan(this.lstStatus_H, 2);
            this.lstStatus_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStatus_H.Location = new System.Drawing.Point(3, 0x16b);
            this.lstStatus_H.Name = "lstStatus_H";
            this.tableLayoutPanel3.SetRowSpan(this.lstStatus_H, 3);
            this.lstStatus_H.Size = new System.Drawing.Size(244, 159);
            this.lstStatus_H.TabIndex = 5;
            this.lstStatus_H.Text = "ultraListView5";
            //
            // ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(638, 525);
            //
            // tabDevice
            //
            ((System.Windows.Forms.Control)(this.tabDevice)).Controls.Add((System.Windows.Forms.Control)(this.ultraTabSharedControlsPage1));
            ((System.Windows.Forms.Control)(this.tabDevice)).Controls.Add((System.Windows.Forms.Control)(this.ultraTabPageControl1));
            ((System.Windows.Forms.Control)(this.tabDevice)).Controls.Add((System.Windows.Forms.Control)(this.ultraTabPageControl3));
            ((System.Windows.Forms.Control)(this.tabDevice)).Controls.Add((System.Windows.Forms.Control)(this.ultraTabPageControl2));
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDevice.Location = new System.Drawing.Point(0, 0);
            this.tabDevice.Name = "tabDevice";
            ((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(this.tabDevice)).SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabDevice.Size = new System.Drawing.Size(642, 551);
            this.tabDevice.TabIndex = 151;
            tab.TabPage = this.ultraTabPageControl1;
            tab.Text = "Controller";
            tab2.TabPage = this.ultraTabPageControl3;
            tab2.Text = "Bio";
            tab3.TabPage = this.ultraTabPageControl2;
            tab3.Text = "CardHolder";
            tab3.Visible = false;
            this.tabDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tab, tab2, tab3 });
            //
            // SendInfoForm
            //
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(650, 600);
            base.Name = "SendInfoForm";
            this.Text = "SendInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.Windows.Forms.Control)(this._pnlBase)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.Windows.Forms.Control)(this.tabctrlBase)).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl1).ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_C).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lstDesc_C).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_C).EndInit();
            ((System.Windows.Forms.Control)this.ultraTabPageControl3).ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_B).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lstDesc_B).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_B).EndInit();
            ((System.Windows.Forms.Control)this.ultraTabPageControl2).ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ultraTabStripControl2).EndInit();
            ((System.Windows.Forms.Control)this.ultraTabStripControl2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage3).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpNm).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbCompany1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCardNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbInOutGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbCompany).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbDept).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFromNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtToNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.treeKind_H).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdCardHolder).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lstStatus_H).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tabDevice).EndInit();
            ((System.Windows.Forms.Control)this.tabDevice).ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
