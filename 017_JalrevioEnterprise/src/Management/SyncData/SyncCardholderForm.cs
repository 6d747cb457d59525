/*
 * Lets an operator compare cardholder data held in access devices with the database, on two tabs:
 * Controller (the _C controls) and Biometrics (the _B controls). On construction and on each
 * company change, both device trees are rebuilt from the database, and each node keeps a
 * DeviceCommDM in its Tag. A search walks the ticked nodes and reads every user from each device
 * over the server connection. It merges those rows with the database rows for that device, keeps
 * each per-device result in the static dsSync under "DT_" plus the device index, and binds the
 * combined rows to the tab's grid. For the Controller tab, the SendToDevice action walks the same
 * ticked nodes, finds each device's stored table and applies it, counting outcomes in the static
 * iErrCnt and iScsCnt and gathering one message per record. A search must therefore run before a
 * send, because a device with no table in dsSync is skipped without any message.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Management.DataSync;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Jalrevio.Forms.StarControls;
using Infragistics.Win.UltraWinEditors;
using UsClient;
using Infragistics.Win;

#endregion

namespace Jalrevio.Enterprise.Management.SyncData
{
    /// <summary>
    /// Fields suffixed _C belong to the Controller tab and those suffixed _B belong to the
    /// Biometrics tab. CreateDataTableB serves both tabs.
    /// </summary>
    public class SyncCardholderForm : BaseChildAuthActionForm
    {
        private IContainer components;
        private UltraTabControl tabDevice;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraGrid grdSync_C;
        private Titler ttlDevice_C;
        private Titler ttlSync_C;
        private UltraTree treeKind_C;
        private UltraButton btnSearch_C;
        private UltraOptionSet optDirection_C;
        private UltraGrid grdResult_C;
        private Titler ttlResult_C;
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraGrid grdSync_B;
        private Titler ttlDevice_B;
        private Titler ttlSync_B;
        private UltraTree treeKind_B;
        private UltraButton btnSearch_B;
        private UltraOptionSet optDirection_B;
        private UltraGrid grdResult_B;
        private Titler ttlResult_B;
        /// <summary>
        /// Holds one compare table per device, named "DT_" plus DeviceIDX; CreateDataTableB writes
        /// it and SendExecuteC reads it. Because it is static, it is shared by every instance of
        /// this form and outlives a closed one, so a later send can act on tables from an earlier
        /// search.
        /// </summary>
        private static DataSet dsSync = new DataSet();
        /// <summary>
        /// Outcome counters for one send. SyncCardholderForm_SendToDevice zeroes them, the
        /// per-record helpers increment them, and the handler reads them afterwards to pick the
        /// result message. Because they are static, two open instances of the form count into the
        /// same pair.
        /// </summary>
        private static int iErrCnt = 0;
        private static int iScsCnt = 0;

        private byte[] byteData = new byte[1024];

        protected override void Dispose(bool disposing)
        {
            // SysEnv.Application holds a reference to this handler, so it is detached first. If it
            // stayed attached, a later company change would keep calling InitializeForFirst on
            // this disposed form.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Both tab pages get the same layout: a four-column, six-row table. The device tree sits
        /// on the left spanning three rows, the direction option set and search button are at the
        /// top right, the compare grid is below them, and the result title and grid run across the
        /// bottom. In each option set, item 0 carries the value "DB" and item 1 carries "DEVICE",
        /// with item 0 checked by default; SendExecuteC tests only the index. The sample tree nodes
        /// and placeholder texts set here are replaced at run time by InitializeForFirst and
        /// Localize.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdSync_C = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlDevice_C = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSync_C = new Jalrevio.Forms.StarControls.Titler();
            this.treeKind_C = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnSearch_C = new Infragistics.Win.Misc.UltraButton();
            this.optDirection_C = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdResult_C = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlResult_C = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grdSync_B = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlDevice_B = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSync_B = new Jalrevio.Forms.StarControls.Titler();
            this.treeKind_B = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnSearch_B = new Infragistics.Win.Misc.UltraButton();
            this.optDirection_B = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdResult_B = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlResult_B = new Jalrevio.Forms.StarControls.Titler();
            this.tabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSync_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeKind_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDirection_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult_C)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSync_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeKind_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDirection_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDevice)).BeginInit();
            this.tabDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tabDevice);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(952, 1009);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice,
            this.tabDevice});
            this.tabctrlBase.Size = new System.Drawing.Size(952, 1009);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(948, 983);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.grdSync_C, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ttlDevice_C, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlSync_C, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeKind_C, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch_C, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.optDirection_C, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdResult_C, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ttlResult_C, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(948, 983);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // grdSync_C
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdSync_C, 2);
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdSync_C.DisplayLayout.Appearance = appearance1;
            this.grdSync_C.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdSync_C.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSync_C.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSync_C.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdSync_C.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSync_C.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdSync_C.DisplayLayout.MaxColScrollRegions = 1;
            this.grdSync_C.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdSync_C.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSync_C.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdSync_C.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdSync_C.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdSync_C.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdSync_C.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdSync_C.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdSync_C.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSync_C.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.grdSync_C.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdSync_C.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdSync_C.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grdSync_C.DisplayLayout.Override.RowAppearance = appearance11;
            this.grdSync_C.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdSync_C.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grdSync_C.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdSync_C.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdSync_C.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdSync_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSync_C.Location = new System.Drawing.Point(294, 78);
            this.grdSync_C.Name = "grdSync_C";
            this.grdSync_C.Size = new System.Drawing.Size(651, 615);
            this.grdSync_C.TabIndex = 1;
            this.grdSync_C.Text = "ultraGrid2";
            // 
            // ttlDevice_C
            // 
            this.ttlDevice_C.AutoSize = true;
            this.ttlDevice_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDevice_C.Location = new System.Drawing.Point(3, 0);
            this.ttlDevice_C.Name = "ttlDevice_C";
            this.ttlDevice_C.Size = new System.Drawing.Size(275, 20);
            this.ttlDevice_C.TabIndex = 5;
            this.ttlDevice_C.Text = "장비선택";
            // 
            // ttlSync_C
            // 
            this.ttlSync_C.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSync_C, 2);
            this.ttlSync_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSync_C.Location = new System.Drawing.Point(294, 0);
            this.ttlSync_C.Name = "ttlSync_C";
            this.ttlSync_C.Size = new System.Drawing.Size(651, 20);
            this.ttlSync_C.TabIndex = 5;
            this.ttlSync_C.Text = "동기화 설정";
            // 
            // treeKind_C
            // 
            this.treeKind_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind_C.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeKind_C.Location = new System.Drawing.Point(3, 23);
            this.treeKind_C.Name = "treeKind_C";
            this.treeKind_C.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode2.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode3.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode3.Text = "iMDC Controller 1";
            ultraTreeNode4.Text = "iMDC Controller 2";
            ultraTreeNode2.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode3,
            ultraTreeNode4});
            ultraTreeNode2.Text = "iMDC Loop 1";
            ultraTreeNode6.Text = "iMDC Controller";
            ultraTreeNode5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6});
            ultraTreeNode5.Text = "iMDC Loop 2";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode5});
            ultraTreeNode1.Text = "iMDC";
            this.treeKind_C.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.treeKind_C.Override = _override1;
            this.tableLayoutPanel1.SetRowSpan(this.treeKind_C, 3);
            this.treeKind_C.Size = new System.Drawing.Size(275, 670);
            this.treeKind_C.TabIndex = 3;
            // 
            // btnSearch_C
            // 
            this.btnSearch_C.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch_C.Location = new System.Drawing.Point(859, 48);
            this.btnSearch_C.Name = "btnSearch_C";
            this.btnSearch_C.Size = new System.Drawing.Size(86, 23);
            this.btnSearch_C.TabIndex = 4;
            this.btnSearch_C.Text = "검색";
            // 
            // optDirection_C
            // 
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.optDirection_C.Appearance = appearance13;
            this.optDirection_C.BackColor = System.Drawing.Color.Transparent;
            this.optDirection_C.CheckedIndex = 0;
            this.optDirection_C.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.optDirection_C.ItemAppearance = appearance14;
            this.optDirection_C.ItemOrigin = new System.Drawing.Point(3, 3);
            valueListItem1.DataValue = "DB";
            valueListItem1.DisplayText = "PC Data를 기준으로 장비 Data를 동기화";
            valueListItem2.DataValue = "DEVICE";
            valueListItem2.DisplayText = "장비 Data를 기준으로 PC Data를 동기화";
            this.optDirection_C.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optDirection_C.ItemSpacingHorizontal = 3;
            this.optDirection_C.ItemSpacingVertical = 3;
            this.optDirection_C.Location = new System.Drawing.Point(294, 23);
            this.optDirection_C.Name = "optDirection_C";
            this.tableLayoutPanel1.SetRowSpan(this.optDirection_C, 2);
            this.optDirection_C.Size = new System.Drawing.Size(463, 49);
            this.optDirection_C.TabIndex = 6;
            this.optDirection_C.Text = "PC Data를 기준으로 장비 Data를 동기화";
            // 
            // grdResult_C
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdResult_C, 4);
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdResult_C.DisplayLayout.Appearance = appearance15;
            this.grdResult_C.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResult_C.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResult_C.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResult_C.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.grdResult_C.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResult_C.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.grdResult_C.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResult_C.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdResult_C.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResult_C.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.grdResult_C.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdResult_C.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.grdResult_C.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResult_C.DisplayLayout.Override.CellAppearance = appearance22;
            this.grdResult_C.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdResult_C.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResult_C.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.grdResult_C.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.grdResult_C.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResult_C.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.grdResult_C.DisplayLayout.Override.RowAppearance = appearance25;
            this.grdResult_C.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdResult_C.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.grdResult_C.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdResult_C.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdResult_C.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResult_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult_C.Location = new System.Drawing.Point(3, 719);
            this.grdResult_C.Name = "grdResult_C";
            this.grdResult_C.Size = new System.Drawing.Size(942, 261);
            this.grdResult_C.TabIndex = 1;
            this.grdResult_C.Text = "ultraGrid2";
            // 
            // ttlResult_C
            // 
            this.ttlResult_C.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlResult_C, 4);
            this.ttlResult_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlResult_C.Location = new System.Drawing.Point(3, 696);
            this.ttlResult_C.Name = "ttlResult_C";
            this.ttlResult_C.Size = new System.Drawing.Size(942, 20);
            this.ttlResult_C.TabIndex = 5;
            this.ttlResult_C.Text = "동기화 결과";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(924, 983);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.grdSync_B, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.ttlDevice_B, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ttlSync_B, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.treeKind_B, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch_B, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.optDirection_B, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.grdResult_B, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.ttlResult_B, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(924, 983);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // grdSync_B
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.grdSync_B, 2);
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdSync_B.DisplayLayout.Appearance = appearance27;
            this.grdSync_B.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdSync_B.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSync_B.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSync_B.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.grdSync_B.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSync_B.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.grdSync_B.DisplayLayout.MaxColScrollRegions = 1;
            this.grdSync_B.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdSync_B.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSync_B.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.grdSync_B.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdSync_B.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.grdSync_B.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdSync_B.DisplayLayout.Override.CellAppearance = appearance34;
            this.grdSync_B.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdSync_B.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSync_B.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.grdSync_B.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.grdSync_B.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdSync_B.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.grdSync_B.DisplayLayout.Override.RowAppearance = appearance37;
            this.grdSync_B.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdSync_B.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.grdSync_B.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdSync_B.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdSync_B.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdSync_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSync_B.Location = new System.Drawing.Point(287, 78);
            this.grdSync_B.Name = "grdSync_B";
            this.grdSync_B.Size = new System.Drawing.Size(634, 615);
            this.grdSync_B.TabIndex = 1;
            this.grdSync_B.Text = "ultraGrid3";
            // 
            // ttlDevice_B
            // 
            this.ttlDevice_B.AutoSize = true;
            this.ttlDevice_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDevice_B.Location = new System.Drawing.Point(3, 0);
            this.ttlDevice_B.Name = "ttlDevice_B";
            this.ttlDevice_B.Size = new System.Drawing.Size(268, 20);
            this.ttlDevice_B.TabIndex = 5;
            this.ttlDevice_B.Text = "titler4";
            // 
            // ttlSync_B
            // 
            this.ttlSync_B.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlSync_B, 2);
            this.ttlSync_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSync_B.Location = new System.Drawing.Point(287, 0);
            this.ttlSync_B.Name = "ttlSync_B";
            this.ttlSync_B.Size = new System.Drawing.Size(634, 20);
            this.ttlSync_B.TabIndex = 5;
            this.ttlSync_B.Text = "titler1";
            // 
            // treeKind_B
            // 
            this.treeKind_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind_B.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeKind_B.Location = new System.Drawing.Point(3, 23);
            this.treeKind_B.Name = "treeKind_B";
            this.treeKind_B.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode9.Text = "iMDC Controller 1";
            ultraTreeNode10.Text = "iMDC Controller 2";
            ultraTreeNode8.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode9,
            ultraTreeNode10});
            ultraTreeNode8.Text = "iMDC Loop 1";
            ultraTreeNode12.Text = "iMDC Controller";
            ultraTreeNode11.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode12});
            ultraTreeNode11.Text = "iMDC Loop 2";
            ultraTreeNode7.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode8,
            ultraTreeNode11});
            ultraTreeNode7.Text = "iMDC";
            this.treeKind_B.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode7});
            _override2.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.treeKind_B.Override = _override2;
            this.tableLayoutPanel2.SetRowSpan(this.treeKind_B, 3);
            this.treeKind_B.Size = new System.Drawing.Size(268, 670);
            this.treeKind_B.TabIndex = 3;
            // 
            // btnSearch_B
            // 
            this.btnSearch_B.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch_B.Location = new System.Drawing.Point(835, 48);
            this.btnSearch_B.Name = "btnSearch_B";
            this.btnSearch_B.Size = new System.Drawing.Size(86, 23);
            this.btnSearch_B.TabIndex = 4;
            this.btnSearch_B.Text = "ultraButton2";
            // 
            // optDirection_B
            // 
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Middle";
            this.optDirection_B.Appearance = appearance39;
            this.optDirection_B.BackColor = System.Drawing.Color.Transparent;
            this.optDirection_B.CheckedIndex = 0;
            this.optDirection_B.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            this.optDirection_B.ItemAppearance = appearance40;
            this.optDirection_B.ItemOrigin = new System.Drawing.Point(3, 3);
            valueListItem3.DataValue = "DB";
            valueListItem3.DisplayText = "PC Data를 기준으로 장비 Data를 동기화";
            valueListItem4.DataValue = "DEVICE";
            valueListItem4.DisplayText = "장비 Data를 기준으로 PC Data를 동기화";
            this.optDirection_B.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.optDirection_B.ItemSpacingHorizontal = 3;
            this.optDirection_B.ItemSpacingVertical = 3;
            this.optDirection_B.Location = new System.Drawing.Point(287, 23);
            this.optDirection_B.Name = "optDirection_B";
            this.tableLayoutPanel2.SetRowSpan(this.optDirection_B, 2);
            this.optDirection_B.Size = new System.Drawing.Size(451, 49);
            this.optDirection_B.TabIndex = 6;
            this.optDirection_B.Text = "PC Data를 기준으로 장비 Data를 동기화";
            // 
            // grdResult_B
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.grdResult_B, 4);
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdResult_B.DisplayLayout.Appearance = appearance41;
            this.grdResult_B.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResult_B.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResult_B.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResult_B.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.grdResult_B.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResult_B.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.grdResult_B.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResult_B.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdResult_B.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResult_B.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.grdResult_B.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdResult_B.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.grdResult_B.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResult_B.DisplayLayout.Override.CellAppearance = appearance48;
            this.grdResult_B.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdResult_B.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResult_B.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.grdResult_B.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.grdResult_B.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResult_B.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.grdResult_B.DisplayLayout.Override.RowAppearance = appearance51;
            this.grdResult_B.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdResult_B.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.grdResult_B.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdResult_B.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdResult_B.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResult_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult_B.Location = new System.Drawing.Point(3, 719);
            this.grdResult_B.Name = "grdResult_B";
            this.grdResult_B.Size = new System.Drawing.Size(918, 261);
            this.grdResult_B.TabIndex = 1;
            this.grdResult_B.Text = "ultraGrid2";
            // 
            // ttlResult_B
            // 
            this.ttlResult_B.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlResult_B, 4);
            this.ttlResult_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlResult_B.Location = new System.Drawing.Point(3, 696);
            this.ttlResult_B.Name = "ttlResult_B";
            this.ttlResult_B.Size = new System.Drawing.Size(918, 20);
            this.ttlResult_B.TabIndex = 5;
            this.ttlResult_B.Text = "titler1";
            // 
            // tabDevice
            // 
            this.tabDevice.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabDevice.Controls.Add(this.ultraTabPageControl1);
            this.tabDevice.Controls.Add(this.ultraTabPageControl2);
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDevice.Location = new System.Drawing.Point(0, 0);
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabDevice.Size = new System.Drawing.Size(952, 1009);
            this.tabDevice.TabIndex = 155;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Controller";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Biometrics";
            this.tabDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(948, 983);
            // 
            // SyncCardholderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 1062);
            this.Name = "SyncCardholderForm";
            this.Text = "SyncCardholderForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSync_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeKind_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDirection_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult_C)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSync_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeKind_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDirection_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDevice)).EndInit();
            this.tabDevice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public SyncCardholderForm()
        {
            // This has to run first because InitializeForFirst fills the trees it creates.
            InitializeComponent();

            InitializeForFirst();

            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            // SendToDevice comes from the base action form. Its handler returns an ActionResult,
            // or null when nothing was attempted.
            SendToDevice += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(SyncCardholderForm_SendToDevice);
            btnSearch_C.Click += new EventHandler(btnSearch_C_Click);
            btnSearch_B.Click += new EventHandler(btnSearch_B_Click);
        }

        /// <summary>
        /// Rebuilds both trees for the new CompanyId, which also clears every tick. The grids and
        /// the tables in dsSync keep whatever the last search produced.
        /// </summary>
        void Application_CompanyChanged(object sender, EventArgs e)
        {
            InitializeForFirst();
        }

        #region 기능 Functions
        private void InitializeForFirst()
        {
            InitializeControls();

            InitializeTree(treeKind_C);
            // The 'C' rows from GetAllDeviceItems go to the Controller tab's tree and the 'B' rows
            // go to the Biometrics tab's tree.
            FillDeviceTree(treeKind_C, Func.ConvStr('C'));

            InitializeTree(treeKind_B);
            FillDeviceTree(treeKind_B, Func.ConvStr('B'));
            
        }

        private void InitializeControls()
        {
            treeKind_C.Nodes.Clear();
            treeKind_B.Nodes.Clear();
        }

        private void InitializeTree(UltraTree tree)
        {
            tree.Nodes.Clear();
            // Keeps the selected node highlighted while focus is elsewhere, for instance on a
            // grid.
            tree.HideSelection = false;
        }

        /// <summary>
        /// Builds the tree in one pass over the rows read for the current company. A row is
        /// attached only when its PARENTKEY already names a node, so parents must come before their
        /// children. A level-3 row whose parent level-2 row appears later in the table is dropped
        /// without notice.
        /// </summary>
        private void FillDeviceTree(UltraTree tree, string strType)
        {
            DataTable deviceTable = new DeviceCommDAL().GetAllDeviceItems(strType, Func.ConvStr(SysEnv.Application.CompanyId));

            UltraTreeNode utn;
            DeviceCommDM deviceCommDM;

            foreach (DataRow dr in deviceTable.Rows)
            {
                utn = new UltraTreeNode();

                deviceCommDM = new DeviceCommDM();
                // Each node carries the device's site, loop, device id and index, so later walks
                // need no second query to address the device.
                deviceCommDM.SiteID       = Func.ConvInt(dr["SITEID"]);
                deviceCommDM.LoopID       = Func.ConvInt(dr["LOOPID"]);
                deviceCommDM.DeviceID     = Func.ConvInt(dr["DEVICEID"]);
                deviceCommDM.DeviceIDX    = Func.ConvInt(dr["DEVICEIDX"]);
                deviceCommDM.DeviceNm     = Func.ConvStr(dr["NAME"]);
                deviceCommDM.DeviceType   = Func.ConvStr(dr["DEVICETYPE"]);
                deviceCommDM.DeviceTypeCd = Func.ConvStr(dr["DEVICESECTION"]);
                // The communication type is looked up separately for each row, from that row's
                // loop id.
                deviceCommDM.CommType     = Func.ConvStr(new DeviceProtocol().GetCommType(Func.ConvInt(dr["LOOPID"])));
                deviceCommDM.Icon         = Func.ConvStr(dr["ICON"]);
                deviceCommDM.ParentKey    = Func.ConvStr(dr["PARENTKEY"]);

                utn.Tag = deviceCommDM;
                // MYKEY is the key that child rows name in their PARENTKEY column.
                utn.Key = dr["MYKEY"].ToString().Trim();
                utn.Text = dr["NAME"].ToString().Trim();

                // TYPE "1" makes a bold root, "2" makes a bold second-level node under its parent,
                // and any other value makes a plain check-box leaf. Only this last branch sets
                // NodeStyle.CheckBox, so the leaves are the nodes meant to be ticked.
                if (dr["TYPE"].ToString().Trim() == "1")
                {
                    utn.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    utn.Override.NodeStyle = NodeStyle.Standard;
                    utn.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    utn.Override.NodeSpacingBefore = 4;

                    tree.Nodes.Add(utn);    //최상위 레벨
                }
                else if (dr["TYPE"].ToString().Trim() == "2")
                {
                    utn.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    utn.Override.NodeStyle = NodeStyle.Standard;
                    utn.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    utn.Override.NodeSpacingBefore = 4;

                    if (tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
                    {
                        tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(utn);  //2차 레벨
                    }
                }
                else
                {
                    utn.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                    utn.Override.NodeStyle = NodeStyle.CheckBox;
                    utn.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    // A click on a leaf selects it without editing its text.
                    utn.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;

                    if (tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
                    {
                        tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(utn);  //3차 레벨
                    }
                }
            }

            // All levels are opened so every device is visible without expanding by hand.
            tree.ExpandAll();
        }

        private DataTable InitCardHolderBioDataTable()
        {
            DataTable dtCardHolderBio = new DataTable()
            {
                Columns =
                {
                    {"DEVICENM",    typeof(System.String)},
                    {"PSNNO",       typeof(System.String)},
                    {"PSNNAME",     typeof(System.String)},
                    {"CARDNO",      typeof(System.String)},
                    {"PWD",         typeof(System.String)},
                    {"FINGERDATA",  typeof(System.String)}
                }
            };

            return dtCardHolderBio;
        }

        /// <summary>
        /// Has eight text columns: GUBUN in front and DIFF at the end, around the six record
        /// columns. InitializeGrid lists its header keys in this same order.
        /// </summary>
        private DataTable InitCardHolderBioFullDT()
        {
            DataTable dtCardHolderBio = new DataTable()
            {
                Columns =
                {
                    {"GUBUN",       typeof(System.String)},
                    {"DEVICENM",    typeof(System.String)},
                    {"PSNNO",       typeof(System.String)},                    
                    {"PSNNAME",     typeof(System.String)},
                    {"CARDNO",      typeof(System.String)},
                    {"PWD",         typeof(System.String)},
                    {"FINGERDATA",  typeof(System.String)},
                    {"DIFF",        typeof(System.String)}
                }
            };

            return dtCardHolderBio;
        }

        private void InitializeGrid(UltraGrid grid)
        {
            // An empty table of the full shape is bound first, so Bands[0] holds all eight columns
            // while the header keys, password editor and hidden columns are set. The callers bind
            // the real data right after.
            grid.DataSource = InitCardHolderBioFullDT();

            // One header key per column, in column order: the sixth entry goes with PWD and the
            // eighth with DIFF.
            grid.DisplayLayout.Bands[0].Tag = new string[]{
                            "Cmn_Kind",
                            "Cmn_DeviceName",
                            "Cmn_CardholderNo",
                            "Cmn_CardHolderName",
                            "Cmn_CardNo",
                            "Cmn_HiddenObject",
                            "Cmn_Finger",
                            "Cmn_Diff"};

            // PWD gets a '*' editor in case the column is shown again; the lines below hide it.
            UltraTextEditor utPassword = new UltraTextEditor();
            utPassword.PasswordChar = '*';

            grid.DisplayLayout.Bands[0].Columns["PWD"].EditorControl = utPassword;
            GridControl.HideColumns(grid, 0, new string[] { "PWD" });
            GridControl.HideColumns(grid, 0, new string[] { "DIFF" });

            GridControl.SetLayout(grid);

            grid.DisplayLayout.Scrollbars = Scrollbars.Both;
            grid.DisplayLayout.UseFixedHeaders = true;

            // Overrides the designer's SortMulti, so a header click on band 0 selects the column
            // instead of sorting it.
            grid.DisplayLayout.Bands[0].Override.HeaderClickAction = HeaderClickAction.Select;

            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grid);
        }

        /// <summary>
        /// Fills lstGubun from SelectGubun, with column 0 as the stored value and column 1 as the
        /// shown text, and attaches it to GUBUN so kind codes display as text. The collection is
        /// cleared first so each search rebuilds the list. The list is attached inside the loop, so
        /// if SelectGubun returns zero rows, GUBUN gets no list at all.
        /// </summary>
        private void SetGridComboList()
        {
            ValueListsCollection vCl = grdSync_C.DisplayLayout.ValueLists;
            vCl.Clear();
            
            ValueList vlGubun = vCl.Add("lstGubun");


            DataTable dtGubun = new DataSyncDAL().SelectGubun();
            for (int i = 0; i <= dtGubun.Rows.Count - 1; i++)
            {
                vlGubun.ValueListItems.Add(dtGubun.Rows[i][0].ToString().Trim(), dtGubun.Rows[i][1].ToString().Trim());
                grdSync_C.DisplayLayout.Bands[0].Columns["GUBUN"].ValueList = vCl["lstGubun"];
            }
        }

        /// <summary>
        /// Does the same as SetGridComboList, for the Biometrics grid.
        /// </summary>
        private void SetGridComboListBio()
        {
            ValueListsCollection vCl = grdSync_B.DisplayLayout.ValueLists;
            vCl.Clear();

            ValueList vlGubun = vCl.Add("lstGubun");


            DataTable dtGubun = new DataSyncDAL().SelectGubun();
            for (int i = 0; i <= dtGubun.Rows.Count - 1; i++)
            {
                vlGubun.ValueListItems.Add(dtGubun.Rows[i][0].ToString().Trim(), dtGubun.Rows[i][1].ToString().Trim());
                grdSync_B.DisplayLayout.Bands[0].Columns["GUBUN"].ValueList = vCl["lstGubun"];
            }
        }
        #endregion

        #region Localize

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // Tab 0 is Controller and tab 1 is Biometrics; Check and the send handler branch on
            // the same indices.
            tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Controller");
            tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Biometric");

            ttlDevice_C.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            ttlSync_C.Text = localizer.GetLocalizedForm("Cmn_SyncSet");
            ttlResult_C.Text = localizer.GetLocalizedForm("Cmn_SendResult");

            ttlDevice_B.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            ttlSync_B.Text = localizer.GetLocalizedForm("Cmn_SyncSet");
            ttlResult_B.Text = localizer.GetLocalizedForm("Cmn_SendResult");

            btnSearch_C.Text = localizer.GetLocalizedForm("Cmn_Search");
            btnSearch_B.Text = localizer.GetLocalizedForm("Cmn_Search");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdSync_C);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdSync_B);
        }
        #endregion

        #region SendToDevice

        /// <summary>
        /// Refuses when no node is ticked on the active tab, then asks for confirmation and zeroes
        /// the counters. It walks the active tab's tree, then turns the two counts into one
        /// ActionResult that carries every collected message.
        /// </summary>
        private ActionResult SyncCardholderForm_SendToDevice(ActionArgs e)
        {
            ActionResult actionResult = null;

            // Check counts ticked nodes on the active tab only; ticks on the other tab are
            // ignored.
            if (!Check("tree"))
            {
                this.Cursor = Cursors.Default;
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return actionResult;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult dr = StarMessageBox.Show(question);
                
            // Only an explicit No stops here; any other answer carries on.
            if (dr == DialogResult.No)
            {
                this.Cursor = Cursors.Default;
                return actionResult;
            }

            List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();

            // The counters are static and keep values from the previous send, so they must be
            // zeroed before the walk.
            iErrCnt = 0;
            iScsCnt = 0;
            this.Cursor = Cursors.WaitCursor;
            // The helpers add to this same msgList instance, so if a call throws part way,
            // messages already added survive. The exception itself counts as one more error.
            try
            {
                //Card Holder Data Sync
                if (tabDevice.ActiveTab.Index == 0)                     //Controller
                {
                    msgList = SyncProccessC(treeKind_C.Nodes, msgList);
                }
                else if (tabDevice.ActiveTab.Index == 1)                //Biometrics
                {
                    msgList = SyncProccessB(treeKind_B.Nodes, msgList);
                }
            }
            catch
            {
                iErrCnt++;
            }

            this.Cursor = Cursors.Default;

            // For example, 3 records done and 1 failed give Err_SendResult_Failed with Value1 = 3
            // and Value2 = 1. Only failures give Err_Doing_Failed, and only successes give
            // Info_Doing_Succeed.
            if (iErrCnt > 0 && iScsCnt > 0)        //성공/실패
            {
                actionResult = new ActionResult("Err_SendResult_Failed");
                actionResult.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                actionResult.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)           //실패
            {
                actionResult = new ActionResult("Err_Doing_Failed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if (iScsCnt > 0)           //성공
            {
                actionResult = new ActionResult("Info_Doing_Succeed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if (iScsCnt == 0 && iErrCnt == 0)  //변경사항 없음.
            {
                // A send with nothing to apply is also reported with the success message.
                actionResult = new ActionResult("Info_Doing_Succeed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else                            //실패
            {
                actionResult = new ActionResult("Err_Doing_Failed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            
            // The per-record messages are attached whichever branch produced the result.
            actionResult.CopyLogMessage(msgList);

            return actionResult;
        }

        /// <summary>
        /// Walks the tree depth first, handling children before their parent, and hands every
        /// ticked node's device to SendExecuteC. Every level is visited, so a ticked node at any
        /// depth is processed.
        /// </summary>
        private List<LocalizableStarMessage> SyncProccessC(TreeNodesCollection trCol, List<LocalizableStarMessage> msgList)
        {
            UltraTreeNode utn;

            //트리에 CHECK 된 NODE 만 정보 가져옴
            foreach (UltraTreeNode nd in trCol)
            {
                //하위 node 가 있으면 재귀 호출
                if (nd.Nodes.Count > 0)
                {
                    msgList = SyncProccessC(nd.Nodes, msgList);
                }

                // The cast reads back the DeviceCommDM that FillDeviceTree stored in Tag.
                DeviceCommDM deviceCommDM = (DeviceCommDM)nd.Tag;
                utn = nd;

                //CHECK 된 장비만 Data Sync 처리
                if (utn.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    msgList = SendExecuteC(deviceCommDM, msgList, "");
                }
            }

            return msgList;
        }

        private List<LocalizableStarMessage> SyncProccessB(TreeNodesCollection trCol, List<LocalizableStarMessage> msgList)
        {
            foreach (UltraTreeNode nd in trCol)
            {
                //하위 node 가 있으면 재귀 호출
                if (nd.Nodes.Count > 0)
                {
                    msgList = SyncProccessB(nd.Nodes, msgList);
                }
            }

            return msgList;
        }

        /// <summary>
        /// Applies the compare of one controller (its table in dsSync, built by Search): with the device as the basis
        /// the users it holds are saved to the database; with the database as the basis the users only the device
        /// holds are deleted from it. Device rows are marked "2", database rows "1", a missing side "*".
        /// </summary>
        private List<LocalizableStarMessage> SendExecuteC(DeviceCommDM deviceCommDM, List<LocalizableStarMessage> msgList, string strGubun)
        {
            // Must match the name CreateDataTableB gave the table during the search; for example,
            // DeviceIDX 12 gives "DT_12". With no such table, nothing is done and neither counter
            // moves.
            string tableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX);
            if (dsSync.Tables.IndexOf(tableName) < 0) return msgList;

            // Card numbers of the rows marked "1*" are gathered in a full pass first, because the
            // next loop checks membership for every row. Example rows ("2", 100), ("1*", 100),
            // ("2", 200): with item 0 checked, only card 100 is removed from the device; with item
            // 1 checked, cards 100 and 200 both go to SaveToDataBase.
            List<string> notInDataBase = new List<string>();
            foreach (DataRow dr in dsSync.Tables[tableName].Rows)
                if (Func.ConvStr(dr["GUBUN"]) == "1*") notInDataBase.Add(Func.ConvStr(dr["CARDNO"]));

            foreach (DataRow dr in dsSync.Tables[tableName].Rows)
            {
                // Only rows marked "2" are acted on; every other mark is skipped.
                if (Func.ConvStr(dr["GUBUN"]) != "2") continue;
                // Index 1 is the "DEVICE" item of optDirection_C; index 0, the "DB" item, leads to
                // the delete branch.
                if (optDirection_C.CheckedIndex == 1)
                    msgList = SaveToDataBase(GetCardHolderData(new CardHolderDM(), dr), msgList);
                else if (notInDataBase.Contains(Func.ConvStr(dr["CARDNO"])))
                    msgList = DeleteToBio(deviceCommDM, GetCardHolderData(new CardHolderDM(), dr), msgList);
            }
            return msgList;
        }

        private List<LocalizableStarMessage> SaveToDataBase(CardHolderDM cardholderDM, List<LocalizableStarMessage> msgList)
        {
            // GetCardHolderData set PsnId from the card-number lookup. A positive id means the
            // card already belongs to a person and only its configuration is updated; 0 leads to a
            // full insert.
            if (cardholderDM.PsnId > 0)
            {
               return BatchUpdate(cardholderDM, msgList);
            }

            return BatchInsert(cardholderDM, msgList);
        }

        /// <summary>
        /// Removes one card from one device through the server connection for the device's site,
        /// addressing the device by loop, device id and type. The response decides which counter
        /// moves and whether the success or failure message is added; a failure message also
        /// carries response.Reason.
        /// </summary>
        private List<LocalizableStarMessage> DeleteToBio(DeviceCommDM deviceCommDM, CardHolderDM cardholderDM, List<LocalizableStarMessage> msgList)
        {
            ResponseData response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).UnregisterCard(deviceCommDM.LoopID, deviceCommDM.DeviceID, deviceCommDM.DeviceType, "", cardholderDM.PscCardNum);

            if (response.Succeed)
            {
                iScsCnt++;
                LocalizableStarMessage locSuccessMessage = SysVariable.Localizer.GetLocalizableMessage("Info_CardIDDEleteARG_Succeed");
                locSuccessMessage.AddMessagePiece("@@Value1", cardholderDM.PsnName);
                locSuccessMessage.AddMessagePiece("@@Value2", cardholderDM.PscCardNum);
                msgList.Add(locSuccessMessage);
            }
            else
            {
                iErrCnt++;
                LocalizableStarMessage locErrorMessage = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", response.Reason);
                locErrorMessage.AddMessagePiece("@@Value1", cardholderDM.PsnName);
                locErrorMessage.AddMessagePiece("@@Value2", cardholderDM.PscCardNum);
                msgList.Add(locErrorMessage);
            }

            return msgList;
        }

        /// <summary>
        /// Inserts a new cardholder with its card and card configuration through five inserts in
        /// one transaction, so a failure in any of them undoes the earlier ones.
        /// </summary>
        private List<LocalizableStarMessage> BatchInsert(CardHolderDM chdm , List<LocalizableStarMessage> msgList)
        {
            OleDbConnection objConnection = null;
            OleDbTransaction objTransaction = null;
            LocalizableStarMessage locSuccessMessage = null;
            CardHolderDAL chdal = new CardHolderDAL();

            try
            {
                // Each record opens its own connection, which the finally block disposes whether
                // the insert worked or not.
                objConnection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                
                chdal.InsertBatchCardHolder(objTransaction, chdm);
                chdal.InsertBatchAcCardHolder(objTransaction, chdm);
                chdal.InsertBatchCardHolderCard(objTransaction, chdm);
                chdal.InsertBatchAcCardHolderCard(objTransaction, chdm);
                chdal.InsertBatchCardHolderCardconfig(objTransaction, chdm);


                objTransaction.Commit();
                // The success is counted only after the commit returns.
                iScsCnt++;
            }
            catch
            {
                iErrCnt++;

                // After a commit or rollback, a transaction's Connection becomes null, so this
                // check keeps a finished transaction from being rolled back again.
                if (objTransaction != null && objTransaction.Connection != null)
                    objTransaction.Rollback();

                LocalizableStarMessage locErrorMessage = SysVariable.Localizer.GetLocalizableMessage("Err_BatchSave_Failed");
                locErrorMessage.AddMessagePiece("@@Value1", chdm.PsnName);
                locErrorMessage.AddMessagePiece("@@Value2", chdm.PscCardNum);
                locErrorMessage.AddMessagePiece("@@Value3", "");

                msgList.Add(locErrorMessage);

                // Returning from catch skips the success message below; the finally block still
                // runs first.
                return msgList;
            }
            finally
            {
                if (objTransaction != null)
                    objTransaction.Dispose();
                
                if (objConnection != null)
                    objConnection.Dispose();
            }

            // Reached only when the try block completed without an exception.
            locSuccessMessage = SysVariable.Localizer.GetLocalizableMessage("Info_BatchSave_Succeed");
            locSuccessMessage.AddMessagePiece("@@Value1", chdm.PsnName);
            locSuccessMessage.AddMessagePiece("@@Value2", chdm.PscCardNum);
            locSuccessMessage.AddMessagePiece("@@Value3", "");

            msgList.Add(locSuccessMessage);

            return msgList;
        }

        /// <summary>
        /// Only the card configuration is updated. The name, personnel number and other fields of
        /// an existing cardholder are left as they are. A failure increments the error count; a
        /// success changes neither count.
        /// </summary>
        private List<LocalizableStarMessage> BatchUpdate(CardHolderDM chdm, List<LocalizableStarMessage> msgList)
        {
            OleDbConnection objConnection = null;
            OleDbTransaction objTransaction = null;
            LocalizableStarMessage locSuccessMessage = null;
            CardHolderDAL chdal = new CardHolderDAL();

            try
            {
                objConnection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();

                // This is a single statement, but it still runs in a transaction, so a failure
                // rolls it back the same way as in BatchInsert.
                chdal.UpdateBatchCardHolderCardConfig(objTransaction, chdm);
                

                objTransaction.Commit();
            }
            catch
            {
                iErrCnt++;

                if (objTransaction != null && objTransaction.Connection != null)
                    objTransaction.Rollback();

                LocalizableStarMessage locErrorMessage = SysVariable.Localizer.GetLocalizableMessage("Err_BatchSave_Failed");
                locErrorMessage.AddMessagePiece("@@Value1", chdm.PsnName);
                locErrorMessage.AddMessagePiece("@@Value2", chdm.PscCardNum);
                locErrorMessage.AddMessagePiece("@@Value3", "");

                msgList.Add(locErrorMessage);

                return msgList;
            }
            finally
            {
                if (objTransaction != null)
                    objTransaction.Dispose();

                if (objConnection != null)
                    objConnection.Dispose();
            }

            locSuccessMessage = SysVariable.Localizer.GetLocalizableMessage("Info_BatchSave_Succeed");
            locSuccessMessage.AddMessagePiece("@@Value1", chdm.PsnName);
            locSuccessMessage.AddMessagePiece("@@Value2", chdm.PscCardNum);
            locSuccessMessage.AddMessagePiece("@@Value3", "");

            msgList.Add(locSuccessMessage);

            return msgList;
        }

        /// <summary>
        /// Builds a cardholder record from one compare row. The card number, personnel number,
        /// name, password and finger data come from the row; everything else is a fixed default:
        /// ids of -1, issue and return dates of now, and one fixed date literal for start, end and
        /// loss. The card number is then looked up to find an existing person.
        /// </summary>
        private CardHolderDM GetCardHolderData(CardHolderDM cardholderDM, DataRow dr)
        {
            string strCardNo = Func.ConvStr(dr["CARDNO"]);
            // An empty personnel number or name falls back to the card number; for example, CARDNO
            // "123" with an empty PSNNAME gives PsnName "123".
            string strPsnNo = (Func.ConvStr(dr["PSNNO"]) == "") ? strCardNo : Func.ConvStr(dr["PSNNO"]);
            string strPsnName = (Func.ConvStr(dr["PSNNAME"]) == "") ? strCardNo : Func.ConvStr(dr["PSNNAME"]);

            cardholderDM.CmpId = SysEnv.Application.CompanyId;
            cardholderDM.DepId = -1;
            cardholderDM.PsnNum = strPsnNo;
            cardholderDM.Gender = 0;
            cardholderDM.PosId = -1;
            cardholderDM.TitId = -1;
            cardholderDM.PsnName = strPsnName;
            cardholderDM.AccessTypeId = -1;
            cardholderDM.AccessGroupId = 0;
            cardholderDM.PscIssueDate = DateTime.Now;
            cardholderDM.PscReturnDate = DateTime.Now;
            cardholderDM.PscCardNum = strCardNo;
            cardholderDM.PscCardType = "01";
            cardholderDM.PscCardMode = "0";
            cardholderDM.PscAvailable = false;
            cardholderDM.PscStartDate = Convert.ToDateTime("9999-12-31");
            cardholderDM.PscEndDate = Convert.ToDateTime("9999-12-31");
            cardholderDM.PscUse = true;
            cardholderDM.PscLoss = false;
            cardholderDM.PscLossDate = Convert.ToDateTime("9999-12-31");
            cardholderDM.PscUse = true;
            cardholderDM.PsnDelOption = false;
            cardholderDM.PassWord = Func.ConvStr(dr["PWD"]);
            cardholderDM.ConfigFingerDataCodeValue = Func.ConvStr(dr["FINGERDATA"]);
            cardholderDM.WrsType = 0;
            cardholderDM.PsnIsApply = true;

            CardHolderDAL chdal = new CardHolderDAL();
            // Only the first matching row is used. When none matches, PsnId becomes 0 and PscId
            // keeps the value the caller's new CardHolderDM had.
            DataTable dtTable = chdal.GetExistPsnIdReceiveCardNo(cardholderDM.PscCardNum);

            if (dtTable.Rows.Count == 0)
            {
                cardholderDM.PsnId = 0;
            }
            else
            {
                cardholderDM.PsnId = Func.ConvInt(dtTable.Rows[0]["PSNID"]);
                cardholderDM.PscId = Func.ConvInt(dtTable.Rows[0]["PSCID"]);
            }
            return cardholderDM;
        }
        #endregion

        #region 기능 Functions

        private List<LocalizableStarMessage> LogMessageSetting(bool result, DeviceCommDM deviceCommDM, List<LocalizableStarMessage> msgList, string strLangCode, string strReason, string strGubun)
        {
            if (!result)
            {
                SysVariable.SendResult++;
                iErrCnt++;

                LocalizableStarMessage errorMessage = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                errorMessage.AddMessagePiece("@@Value1", deviceCommDM.DeviceNm);
                errorMessage.AddMessagePiece("@@Value2", strLangCode, true);

                msgList.Add(errorMessage);

                string logMessage = SysVariable.Localizer.GetLocalizedForm(strLangCode);
                string logMessage2 = SysVariable.Localizer.GetLocalizedForm("Cmn_SendFail");
            }
            else
            {
                iScsCnt++;

                LocalizableStarMessage successMessage = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                successMessage.AddMessagePiece("@@Value1", deviceCommDM.DeviceNm);
                successMessage.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(successMessage);

                string logMessage = SysVariable.Localizer.GetLocalizedForm(strLangCode);
                string logMessage2 = SysVariable.Localizer.GetLocalizedForm("Cmn_SendOK");
            }

            return msgList;
        }
        #endregion

        /// <summary>
        /// The rows are built first, then the grid is laid out and bound, then the kind combo list
        /// is attached, then rows are coloured. The combo list needs the GUBUN column to exist, so
        /// it must come after binding. Any exception resets the cursor and shows an error message,
        /// and the grid is left unbound.
        /// </summary>
        void btnSearch_B_Click(object sender, EventArgs e)
        {
            try
            {
                DataSyncComm comm = new DataSyncComm();

                DataTable dtFull = InitCardHolderBioFullDT();

                this.Cursor = Cursors.WaitCursor;

                // The old result is unbound before the devices are read.
                grdSync_B.DataSource = null;

                // Reads every ticked biometric device and appends its compare rows; along the way,
                // each device's table in dsSync is replaced.
                dtFull = CompDataB(treeKind_B.Nodes, dtFull);

                InitializeGrid(grdSync_B);

                grdSync_B.DataSource = dtFull;

                SetGridComboListBio();
                // Row colouring runs last, on the rows just bound.
                comm.ChangRowColor(grdSync_B);
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                StarMessage errMessage = SysVariable.Localizer.GetLocalizedMessage("Err_Doing_Failed");
                errMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Cmn_Search"));
                StarMessageBox.Show(errMessage);
            }

        }

        /// <summary>
        /// Follows the same sequence as btnSearch_B_Click for the Controller tab, except that a
        /// failure only resets the cursor and shows no message. Because the grid is unbound here,
        /// CompDataC binds partial results as its calls return, and the final InitializeGrid and
        /// binding below replace them.
        /// </summary>
        void btnSearch_C_Click(object sender, EventArgs e)
        {
            try
            {
                DataSyncComm comm = new DataSyncComm();

                DataTable dtFull = InitCardHolderBioFullDT();

                this.Cursor = Cursors.WaitCursor;

                grdSync_C.DataSource = null;

                dtFull = CompDataC(treeKind_C.Nodes, dtFull);

                InitializeGrid(grdSync_C);

                grdSync_C.DataSource = dtFull;
                // The combo list is attached only after binding, when the GUBUN column exists on
                // the band.
                SetGridComboList();
                comm.ChangRowColor(grdSync_C);
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        


        #region "Data Sync & Data Diff 관련 Function"

        /// <summary>
        /// This mirrors CompDataB for controllers: each checked controller's users are read and
        /// compared with the database. When the grid is empty, it is rebound to dtRtn each time this
        /// method returns, including on recursive calls.
        /// </summary>
        private DataTable CompDataC(TreeNodesCollection trCol, DataTable dtRtn)
        {
            DataSyncComm comm = new DataSyncComm();
            
            // Only the schema of dtRtn matters here, since CreateDataTableB takes just the columns
            // of the table it is given and returns a fresh one.
            DataTable dtTmp2 = dtRtn.Clone();

            UltraTreeNode utn;
            
            //트리에 CHECK 된 NODE 만 정보 가져옴
            foreach (UltraTreeNode nd in trCol)
            {
                //하위 node 가 있으면 재귀 호출
                if (nd.Nodes.Count > 0)
                {
                    // The recursive call gets the running table, and its result replaces it, so
                    // rows found deeper in the tree are kept.
                    dtRtn = CompDataC(nd.Nodes, dtRtn);
                }

                DeviceCommDM deviceCommDM = (DeviceCommDM)nd.Tag;
                utn = nd;

                //CHECK 된 장비만 Data Sync 처리
                if (utn.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    if (dtTmp2 == null)
                    {
                        dtTmp2 = dtRtn.Clone();
                    }

                    // The users held in the controller are read and compared, as CompDataB does for the bio readers.
                    dtTmp2 = CreateDataTableB(deviceCommDM, dtTmp2);

                    // With no primary key on these tables, Merge appends rows rather than matching
                    // them, so two devices holding the same card give two rows.
                    dtRtn.Merge(dtTmp2);
                }
            }

            if (grdSync_C.DataSource == null || grdSync_C.Rows.Count == 0)
            {
                grdSync_C.DataSource = null;

                InitializeGrid(grdSync_C);

                grdSync_C.DataSource = dtRtn;

                comm.ChangRowColor(grdSync_C);
            }

            return dtRtn;
        }

        /// <summary>
        /// Collects compare rows for every ticked node of the Biometrics tree, depth first, like
        /// CompDataC but without touching the grid.
        /// </summary>
        private DataTable CompDataB(TreeNodesCollection trCol, DataTable dtRtn)
        {
            DataTable dtTmp = dtRtn.Clone();

            UltraTreeNode utn;

            //트리에 CHECK 된 NODE 만 정보 가져옴
            foreach (UltraTreeNode nd in trCol)
            {
                //하위 node 가 있으면 재귀 호출
                if (nd.Nodes.Count > 0)
                {
                    dtRtn = CompDataB(nd.Nodes, dtRtn);
                }

                DeviceCommDM deviceCommDM = (DeviceCommDM)nd.Tag;
                utn = nd;

                //CHECK 된 장비만 Data Sync 처리
                if (utn.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    // The previous device's table is passed back in, but CreateDataTableB uses
                    // only its columns, so no rows carry over to the next device.
                    dtTmp = CreateDataTableB(deviceCommDM, dtTmp);

                    dtRtn.Merge(dtTmp);
                }
            }

            return dtRtn;
        }


        /// <summary>
        /// Reads all users from one device and compares them with the database. The device is first
        /// asked how many users it holds, then read one user per call, with the first call flagged
        /// First and later calls flagged Next. Both the device rows and the database rows get GUBUN
        /// and DIFF, are merged by DataSyncComm with DEVICENM, PSNNO, PSNNAME and CARDNO as the
        /// compared columns, are sorted, and are stored in dsSync as "DT_" plus DeviceIDX.
        /// </summary>
        private DataTable CreateDataTableB(DeviceCommDM deviceCommDM, DataTable dtRtn)
        {
            DataSyncComm comm = new DataSyncComm();

            // GUBUN and DIFF are dropped from the passed schema because both sides get them added
            // again after reading.
            dtRtn = comm.RemoveCol(dtRtn, new string[] { "GUBUN", "DIFF" });

            //DeviceData 
            CardHolderDM.BatchReceiveUserData BatchReceive = new CardHolderDM.BatchReceiveUserData();

            //Device Data Sync
            DataTable dtData = dtRtn.Clone();
            DataTable dtCardHolderAll = dtRtn.Clone();
            DataTable dtDiffAll = new DataTable();
            DataTable dtDataTmp = new DataTable();
            UsClient.enumBatchFlag bfLastFlag = UsClient.enumBatchFlag.First;

            ResponseData response = null;

            Connection objConnection = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID);

            int iTotalWorkCount = 0;
            // The user count is taken from the second packet result of the CardIdNumber reply.
            response = objConnection.CardIdNumber(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID);

            if (response.ReponsePacket.PacketResults.Count > 0)
            {
                iTotalWorkCount = Func.ConvInt(response.ReponsePacket.PacketResults[1].Value);
            }

            if (iTotalWorkCount > 0)
            {
                // Exactly iTotalWorkCount calls are made. A failed call adds no row but still
                // moves the flag on, so with a count of 3 and a failing second call the table ends
                // with 2 rows.
                for (int i = 0; i < iTotalWorkCount; i++)
                {
                    response = objConnection.BatchReceiveUserData(deviceCommDM.LoopID, deviceCommDM.DeviceID, deviceCommDM.DeviceType, bfLastFlag);

                    if (response.Succeed == true)
                    {
                        UsClient.IPacketResults imPacketResults = null;
                        imPacketResults = response.ReponsePacket.PacketResults;

                        DataRow dr = dtData.NewRow();

                        foreach (UsClient.IPacketResult result in imPacketResults)
                        {
                            // Results other than CardID, Password and Finger are ignored. A reply
                            // without CardID still adds a row, with no card number.
                            switch (result.Name)
                            {
                                case "CardID" :
                                    BatchReceive.cardno = result.Value;
                                    dr["CARDNO"] = result.Value;
                                    dr["DEVICENM"] = deviceCommDM.DeviceNm;

                                    // The name and personnel number come from the database for
                                    // this card. An unknown card leaves them empty, and
                                    // GetCardHolderData later fills them with the card number.
                                    DataTable dtTmpOne = new DataSyncDAL().GetCardHolderName(Func.ConvStr(dr["CARDNO"]));

                                    if (dtTmpOne.Rows.Count > 0)
                                    {
                                        dr["PSNNAME"] = Func.ConvStr(dtTmpOne.Rows[0]["PSNNAME"]);
                                        dr["PSNNO"] = Func.ConvStr(dtTmpOne.Rows[0]["PSNNO"]);
                                    }

                                    break;

                                case "Password":
                                    BatchReceive.password = result.Value;
                                    dr["PWD"] = result.Value;
                                    break;

                                case "Finger":
                                    BatchReceive.fingerdata = result.Value;
                                    dr["FINGERDATA"] = result.Value;
                                    break;
                            }

                        }
                        dtData.Rows.Add(dr);
                    }

                    if (bfLastFlag == UsClient.enumBatchFlag.First)
                    {
                        bfLastFlag = UsClient.enumBatchFlag.Next;
                    }
                }

                dtCardHolderAll = dtData.Copy();
            }
            else
            {
                // With a count of 0, the device side is an empty table with the same columns.
                dtCardHolderAll = dtRtn.Clone();
            }
            

            dtCardHolderAll.Columns.Add(new System.Data.DataColumn("GUBUN", typeof(String)));
            dtCardHolderAll.Columns.Add(new System.Data.DataColumn("DIFF", typeof(String)));



            // The database side is the set of cardholder rows recorded for this site, loop and
            // device index.
            DataTable dtTmp = new DataSyncDAL().GetCardHolderBioDataBase(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceIDX);
            dtDataTmp = dtTmp.Copy();

            dtDataTmp.Columns.Add(new System.Data.DataColumn("GUBUN", typeof(String)));
            dtDataTmp.Columns.Add(new System.Data.DataColumn("DIFF", typeof(String)));

            dtDiffAll = comm.DataTableMerge(dtCardHolderAll, dtDataTmp, new string[] { "DEVICENM","PSNNO","PSNNAME","CARDNO" });
            dtDiffAll = comm.SortColumns(dtDiffAll, new string[] { "GUBUN" });

            dtDiffAll = comm.DataTableSort(dtDiffAll, "DEVICENM ASC, PSNNO ASC, CARDNO ASC");
            dtDiffAll = comm.SetDataSync(dtDiffAll, new string[] { "PWD" });


            dtDiffAll.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX);
            dtRtn = dtDiffAll.Copy();

            // DataSet.Tables.Add throws on a duplicate name, so a table from an earlier search of
            // the same device is removed first. Copy gives a table with no owning DataSet, which
            // Add requires.
            if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
            {
                dsSync.Tables.Remove(dtRtn.TableName);
            }
            dsSync.Tables.Add(dtRtn);

           // The returned table is the same instance now held in dsSync.
           return dtRtn;
        }

        #endregion

        private void FillPsnCardInfoGrid()
        {
        }

        private DataRow SetNewRow(DataRow newRow, DataRow currRow)
        {
            newRow["PSCCK"] = currRow["PSCCK"];
            newRow["PSCNM"] = currRow["PSCNM"];
            newRow["PSCNO"] = currRow["PSCNO"];
            newRow["PSCCARDTYPECODE"] = currRow["PSCCARDTYPECODE"];
            newRow["PSCCARDTYPE"] = currRow["PSCCARDTYPE"];
            newRow["PSCCARDNO"] = currRow["PSCCARDNO"];
            newRow["PSCPASSWORD"] = currRow["PSCPASSWORD"];
            newRow["PSCCARDMODECODE"] = currRow["PSCCARDMODECODE"];
            newRow["PSCCARDMODE"] = currRow["PSCCARDMODE"];
            newRow["ACCESSGROUPID"] = currRow["ACCESSGROUPID"];
            newRow["ACCESSGROUPNAME"] = currRow["ACCESSGROUPNAME"];
            newRow["PSCISSUEDATE"] = currRow["PSCISSUEDATE"];
            newRow["PSCISSUETIME"] = currRow["PSCISSUETIME"];
            newRow["PSCRETURNDATE"] = currRow["PSCRETURNDATE"];
            newRow["PSCRETURNTIME"] = currRow["PSCRETURNTIME"];
            newRow["PSCAVAILABLE"] = currRow["PSCAVAILABLE"];

            newRow["PSCSTARTDATE"] = currRow["PSCSTARTDATE"].ToString() == "" ? (object)DBNull.Value : Convert.ToDateTime(currRow["PSCSTARTDATE"]) == Convert.ToDateTime("9999-12-31") ? (object)DBNull.Value : currRow["PSCSTARTDATE"];
            newRow["PSCSTARTTIME"] = currRow["PSCSTARTTIME"];

            newRow["PSCENDDATE"] = currRow["PSCENDDATE"].ToString() == "" ? (object)DBNull.Value : Convert.ToDateTime(currRow["PSCENDDATE"]) == Convert.ToDateTime("9999-12-31") ? (object)DBNull.Value : currRow["PSCENDDATE"];
            newRow["PSCENDTIME"] = currRow["PSCENDTIME"];

            newRow["PSCLOSS"] = currRow["PSCLOSS"];
            newRow["PSCLOSSDATE"] = currRow["PSCLOSSDATE"].ToString() == "" ? (object)DBNull.Value : Convert.ToDateTime(currRow["PSCLOSSDATE"]) == Convert.ToDateTime("9999-12-31") ? (object)DBNull.Value : currRow["PSCLOSSDATE"];
            newRow["PSCLOSSTIME"] = currRow["PSCLOSSTIME"];

            newRow["PSCUSE"] = currRow["PSCUSE"];
            newRow["CMPNM"] = currRow["CMPNM"];
            newRow["PSCDESCRIPTION"] = currRow["PSCDESCRIPTION"];
            newRow["PSCID"] = currRow["PSCID"];
            newRow["BIOUSE"] = currRow["BIOUSE"];

            return newRow;
        }

        /// <summary>
        /// Returns true when at least one node is ticked on the active tab; any argument other than
        /// "tree" returns false.
        /// </summary>
        private bool Check(string strVal)
        {
            int iCount = 0;
            switch (strVal.ToLower())
            {
                case "tree":
                    if (tabDevice.ActiveTab.Index == 0)         //Controller
                    {
                        iCount = TreeCheck(treeKind_C.Nodes);
                    }
                    else if (tabDevice.ActiveTab.Index == 1)    //Biometrics
                    {
                        iCount = TreeCheck(treeKind_B.Nodes);
                    }
                    break;

            }

            if (iCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts ticked nodes at every depth; for example, two ticked controllers under one loop
        /// give 2, and a ticked loop node adds one more.
        /// </summary>
        private int TreeCheck(TreeNodesCollection trNode)
        {
            int iCount = 0;
            foreach (UltraTreeNode nd in trNode)
            {
                //하위 node 가 있으면 재귀 호출
                if (nd.Nodes.Count > 0)
                {
                    iCount += TreeCheck(nd.Nodes);
                }

                //CHECK 된 장비만 Data Sync 처리
                if (nd.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    iCount++;
                }
            }

            return iCount;
        }
    }
}
