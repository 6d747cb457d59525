/*
 * A Windows Forms dialog for editing database connection settings, which it loads from and saves
 * back to config.xml in the application's startup folder. The constructor builds the controls,
 * fills the host, database, user and password boxes from the "database" element, and wires the
 * buttons. The database type read at load time is shared state: it decides whether the test and
 * site query use an Oracle or a SQL Server OLE DB connection string. OK writes the values back to
 * config.xml, then writes two more XML settings files under the user's application data folder,
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;

using UsClient;

namespace Jalrevio.Config
{
    public class ConfigForm : Form
    {
        /// <summary>
        /// Key passed to every password encrypt and decrypt call, so values written by OK can be
        /// read back by the load code.
        /// </summary>
        private const string COMMON_VALUE_MD5KEY = "";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _tbrManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfigForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfigForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfigForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConfigForm_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel _pnlBase;
        private Jalrevio.Forms.StarControls.Titler lblSite;
        private Jalrevio.Forms.StarControls.Titler titler1;
        private Infragistics.Win.Misc.UltraButton btnTestDbConnect;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDatabase;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHost;
        private Infragistics.Win.Misc.UltraLabel lbPassword;
        private Infragistics.Win.Misc.UltraLabel lbUser;
        private Infragistics.Win.Misc.UltraLabel lbDbName;
        private Infragistics.Win.Misc.UltraLabel lbHost;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridSite;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnAccept;
        private Infragistics.Win.Misc.UltraButton btnTestConn;

        /// <summary>
        /// Disposes the designer's component container, which owns both toolbar managers, before
        /// the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The site label, the second test button and the site grid are
        /// created hidden, and the grid has zero height, so only the database fields, the test
        /// button and OK/Cancel appear in the 413x232 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this._tbrManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlBase = new System.Windows.Forms.Panel();
            this.btnTestDbConnect = new Infragistics.Win.Misc.UltraButton();
            this.btnTestConn = new Infragistics.Win.Misc.UltraButton();
            this.lblSite = new Jalrevio.Forms.StarControls.Titler();
            this.titler1 = new Jalrevio.Forms.StarControls.Titler();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDatabase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxHost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbPassword = new Infragistics.Win.Misc.UltraLabel();
            this.lbUser = new Infragistics.Win.Misc.UltraLabel();
            this.lbDbName = new Infragistics.Win.Misc.UltraLabel();
            this.lbHost = new Infragistics.Win.Misc.UltraLabel();
            this.gridSite = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnAccept = new Infragistics.Win.Misc.UltraButton();
            this._ConfigForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ConfigForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConfigForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConfigForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.DesignerFlags = 1;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnTestDbConnect);
            this._pnlBase.Controls.Add(this.btnTestConn);
            this._pnlBase.Controls.Add(this.lblSite);
            this._pnlBase.Controls.Add(this.titler1);
            this._pnlBase.Controls.Add(this.tbxPassword);
            this._pnlBase.Controls.Add(this.tbxUser);
            this._pnlBase.Controls.Add(this.tbxDatabase);
            this._pnlBase.Controls.Add(this.tbxHost);
            this._pnlBase.Controls.Add(this.lbPassword);
            this._pnlBase.Controls.Add(this.lbUser);
            this._pnlBase.Controls.Add(this.lbDbName);
            this._pnlBase.Controls.Add(this.lbHost);
            this._pnlBase.Controls.Add(this.gridSite);
            this._pnlBase.Controls.Add(this.ultraLabel1);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnAccept);
            this._pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlBase.Location = new System.Drawing.Point(4, 31);
            this._pnlBase.Name = "_pnlBase";
            this._pnlBase.Size = new System.Drawing.Size(405, 197);
            this._pnlBase.TabIndex = 26;
            // 
            // btnTestDbConnect
            // 
            this.btnTestDbConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestDbConnect.Location = new System.Drawing.Point(286, 10);
            this.btnTestDbConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTestDbConnect.Name = "btnTestDbConnect";
            this.btnTestDbConnect.Size = new System.Drawing.Size(112, 24);
            this.btnTestDbConnect.TabIndex = 48;
            this.btnTestDbConnect.Text = "Connection Test ";
            // 
            // btnTestConn
            // 
            this.btnTestConn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConn.Location = new System.Drawing.Point(284, 204);
            this.btnTestConn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTestConn.Name = "btnTestConn";
            this.btnTestConn.Size = new System.Drawing.Size(112, 24);
            this.btnTestConn.TabIndex = 48;
            this.btnTestConn.Text = "Connection Test ";
            this.btnTestConn.Visible = false;
            // 
            // lblSite
            // 
            this.lblSite.Location = new System.Drawing.Point(8, 202);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(273, 23);
            this.lblSite.TabIndex = 50;
            this.lblSite.Text = "Site Registration";
            this.lblSite.Visible = false;
            // 
            // titler1
            // 
            this.titler1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.titler1.Location = new System.Drawing.Point(8, 10);
            this.titler1.Name = "titler1";
            this.titler1.Size = new System.Drawing.Size(275, 23);
            this.titler1.TabIndex = 49;
            this.titler1.Text = "Database Infomation";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPassword.AutoSize = false;
            this.tbxPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPassword.Location = new System.Drawing.Point(112, 122);
            this.tbxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Nullable = false;
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(284, 24);
            this.tbxPassword.TabIndex = 47;
            // 
            // tbxUser
            // 
            this.tbxUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUser.AutoSize = false;
            this.tbxUser.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxUser.Location = new System.Drawing.Point(112, 94);
            this.tbxUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxUser.Name = "tbxUser";
            this.tbxUser.Nullable = false;
            this.tbxUser.Size = new System.Drawing.Size(284, 24);
            this.tbxUser.TabIndex = 46;
            // 
            // tbxDatabase
            // 
            this.tbxDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDatabase.AutoSize = false;
            this.tbxDatabase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDatabase.Location = new System.Drawing.Point(112, 66);
            this.tbxDatabase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxDatabase.Name = "tbxDatabase";
            this.tbxDatabase.Nullable = false;
            this.tbxDatabase.Size = new System.Drawing.Size(284, 24);
            this.tbxDatabase.TabIndex = 45;
            // 
            // tbxHost
            // 
            this.tbxHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxHost.AutoSize = false;
            this.tbxHost.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxHost.Location = new System.Drawing.Point(112, 38);
            this.tbxHost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxHost.Name = "tbxHost";
            this.tbxHost.Nullable = false;
            this.tbxHost.Size = new System.Drawing.Size(284, 24);
            this.tbxHost.TabIndex = 44;
            // 
            // lbPassword
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lbPassword.Appearance = appearance1;
            this.lbPassword.Location = new System.Drawing.Point(8, 122);
            this.lbPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(100, 24);
            this.lbPassword.TabIndex = 43;
            this.lbPassword.Text = "Password :";
            // 
            // lbUser
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.lbUser.Appearance = appearance2;
            this.lbUser.Location = new System.Drawing.Point(8, 94);
            this.lbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(100, 24);
            this.lbUser.TabIndex = 42;
            this.lbUser.Text = "User :";
            // 
            // lbDbName
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.lbDbName.Appearance = appearance3;
            this.lbDbName.Location = new System.Drawing.Point(8, 66);
            this.lbDbName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbDbName.Name = "lbDbName";
            this.lbDbName.Size = new System.Drawing.Size(100, 24);
            this.lbDbName.TabIndex = 41;
            this.lbDbName.Text = "Database :";
            // 
            // lbHost
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.lbHost.Appearance = appearance4;
            this.lbHost.Location = new System.Drawing.Point(8, 38);
            this.lbHost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbHost.Name = "lbHost";
            this.lbHost.Size = new System.Drawing.Size(100, 24);
            this.lbHost.TabIndex = 40;
            this.lbHost.Text = "Host :";
            // 
            // gridSite
            // 
            this.gridSite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSite.DisplayLayout.Appearance = appearance5;
            this.gridSite.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSite.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSite.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSite.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridSite.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSite.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridSite.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSite.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSite.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSite.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.gridSite.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSite.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.gridSite.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSite.DisplayLayout.Override.CellAppearance = appearance12;
            this.gridSite.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSite.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSite.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.gridSite.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.gridSite.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSite.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.gridSite.DisplayLayout.Override.RowAppearance = appearance15;
            this.gridSite.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSite.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.gridSite.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSite.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSite.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridSite.Location = new System.Drawing.Point(8, 230);
            this.gridSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSite.Name = "gridSite";
            this.gridSite.Size = new System.Drawing.Size(388, 0);
            this.gridSite.TabIndex = 39;
            this.gridSite.Text = "ultraGrid1";
            this.gridSite.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 164);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(388, 3);
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "`";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 169);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 24);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(265, 169);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(64, 24);
            this.btnAccept.TabIndex = 36;
            this.btnAccept.Text = "OK";
            // 
            // _ConfigForm_Toolbars_Dock_Area_Left
            // 
            this._ConfigForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConfigForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ConfigForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ConfigForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConfigForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._ConfigForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._ConfigForm_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._ConfigForm_Toolbars_Dock_Area_Left.Name = "_ConfigForm_Toolbars_Dock_Area_Left";
            this._ConfigForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 197);
            this._ConfigForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Office2007;
            // 
            // _ConfigForm_Toolbars_Dock_Area_Right
            // 
            this._ConfigForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConfigForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ConfigForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ConfigForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConfigForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._ConfigForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(409, 31);
            this._ConfigForm_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._ConfigForm_Toolbars_Dock_Area_Right.Name = "_ConfigForm_Toolbars_Dock_Area_Right";
            this._ConfigForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 197);
            this._ConfigForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ConfigForm_Toolbars_Dock_Area_Top
            // 
            this._ConfigForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConfigForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ConfigForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ConfigForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConfigForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ConfigForm_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._ConfigForm_Toolbars_Dock_Area_Top.Name = "_ConfigForm_Toolbars_Dock_Area_Top";
            this._ConfigForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(413, 31);
            this._ConfigForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ConfigForm_Toolbars_Dock_Area_Bottom
            // 
            this._ConfigForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConfigForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ConfigForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ConfigForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConfigForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._ConfigForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 228);
            this._ConfigForm_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._ConfigForm_Toolbars_Dock_Area_Bottom.Name = "_ConfigForm_Toolbars_Dock_Area_Bottom";
            this._ConfigForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(413, 4);
            this._ConfigForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ConfigForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(413, 232);
            this.Controls.Add(this._pnlBase);
            this.Controls.Add(this._ConfigForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ConfigForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ConfigForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ConfigForm_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Absolute path to config.xml next to the executable; every read and write of the shared
        /// configuration goes through it.
        /// </summary>
        private readonly string PATH_CONFIG_FILE = String.Format(@"{0}\{1}",Application.StartupPath,"config.xml");

        /// <summary>
        /// Filled from the "type" attribute at load. Only a value equal to "ORACLE" in any letter
        /// case picks the Oracle provider; anything else, including an empty value, picks SQL
        /// Server.
        /// </summary>
        private string DBTYPE = "";

        public ConfigForm()
        {
            // Must run before InitializeForFirst, which writes into the text boxes created here.
            InitializeComponent();
            InitializeForFirst();

            // Handlers are attached after loading, so filling the boxes raises no button logic.
            btnAccept.Click += new EventHandler(btnAccept_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            btnTestDbConnect.Click += new EventHandler(btnTestDbConnect_Click);
            btnTestConn.Click += new EventHandler(btnTestConn_Click);

            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Copies the "database" element's attributes into DBTYPE and the four text boxes,
        /// decrypting the stored password with the shared key.
        /// </summary>
        private void InitializeForFirst()
        {
            try
            {
                // Only a missing file is handled below; a missing attribute makes the dictionary
                // indexer throw KeyNotFoundException, which escapes to the constructor's caller.
                Dictionary<string, string> XmlElement = XmlFileReader.GetAttributes(PATH_CONFIG_FILE, "database");
                DBTYPE = XmlElement["type"]; 
                tbxHost.Text = XmlElement["host"];
                tbxDatabase.Text = XmlElement["name"];
                tbxUser.Text = XmlElement["user"];
                tbxPassword.Text = XmlFileReader.Decrypt(XmlElement["password"], COMMON_VALUE_MD5KEY);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("'config.xml' file is not found.", "Error");
            }
        }

        /// <summary>
        /// Binds the site grid to the query result and, when that result is null, to a single blank
        /// row so the grid still has columns to style.
        /// </summary>
        private void InitSiteGrid()
        {
            gridSite.DataSource = SetSiteGrid();

            if (gridSite.DataSource == null)
            {
                DataTable newDt = new DataTable();

                // The column order matches the query in SetSiteGrid, so index 4 is the password
                // column in both shapes and the masked editor below lands on it.
                newDt.Columns.Add("IsUse", Type.GetType("System.Boolean"));
                newDt.Columns.Add("SiteID", Type.GetType("System.String"));
                newDt.Columns.Add("IPAddress", Type.GetType("System.String"));
                newDt.Columns.Add("IPPort", Type.GetType("System.String"));
                newDt.Columns.Add("Pwd", Type.GetType("System.String"));
                newDt.Columns.Add("Active", Type.GetType("System.String"));   

                newDt.Rows.Add(new object[] { false, string.Empty, string.Empty, string.Empty, string.Empty, false });

                gridSite.DataSource = newDt;
            }

            Infragistics.Win.UltraWinEditors.UltraTextEditor _textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _textbox.PasswordChar = '*';
            // A separate text editor with '*' as the password character becomes the editor for the
            // fifth column, masking site passwords as they are typed.
            gridSite.DisplayLayout.Bands[0].Columns[4].EditorControl = _textbox;

            Functions.Form.DisplayLayout.GridControl.SetLayout(gridSite, Functions.Form.DisplayLayout.GridControl.GridStyle.Control);
            ColumnsCollection col = gridSite.DisplayLayout.Bands[0].Columns;
            // SITEID is hidden but stays in the table; TryCommSeverConnect reads it from the
            // active row.
            Functions.Form.DisplayLayout.GridControl.HideColumns(gridSite, 0, "SITEID");
            Functions.Form.DisplayLayout.GridControl.SetLayout(gridSite);
            // Only the Use flag and the password can be edited; host, port and active come from
            // the database.
            Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSite, 0, "ISUSE");
            Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSite, 0, "PWD");

            gridSite.DisplayLayout.Scrollbars = Scrollbars.Both;

            col["ISUSE"].Style = ColumnStyle.CheckBox;
            col["ACTIVE"].Style = ColumnStyle.CheckBox;

            col["ISUSE"].Header.Caption = "Use";
            col["SITEID"].Header.Caption = "Site ID";
            col["IPADDRESS"].Header.Caption = "Host";
            col["IPPORT"].Header.Caption = "Port";
            col["PWD"].Header.Caption = "Password";
            col["ACTIVE"].Header.Caption = "Active";

            col["ISUSE"].Width = 60;
            col["IPADDRESS"].Width = 100;
            col["IPPORT"].Width = 60;
            col["PWD"].Width = 70;
            col["ACTIVE"].Width = 60;
        }

        /// <summary>
        /// Reads every site from T_SYS_SITE and overlays the Use flag and password saved for that
        /// site in config.xml.
        /// </summary>
        private DataTable SetSiteGrid()
        {
            // ISUSE and PWD are placeholder columns ('false' and an empty string) that the loop
            // below overwrites; ACTIVE turns the numeric flag into 'true' or 'false' text for the
            // checkbox column.
            string sSql = @" SELECT 'false' ISUSE
                                  , SITEID
                                  , IPADDRESS
                                  , IPPORT
                                  , ''    PWD
                                  , case when ACTIVE = 1 then 'true' else 'false' end ACTIVE 
                               FROM T_SYS_SITE A 
                           ";

            string strConn = "";
            if (DBTYPE.ToUpper() == "ORACLE")
            {
                // The Oracle string uses the host box with a fixed port and SID; the database box
                // is not used on this path.
                strConn = string.Format(@"Provider=OraOLEDB.Oracle;Data Source=(DESCRIPTION=(CID=GTU_APP)(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT=1521)))(CONNECT_DATA=(SID=XE)(SERVER=DEDICATED)));User Id={1};Password={2};Enlist=false;Pooling=true;Min Pool Size=2;",
             tbxHost.Text.TrimEnd(),
             tbxUser.Text.TrimEnd(),
             tbxPassword.Text.TrimEnd());
            }
            else
            {
                // Connect Timeout=3 limits how long an unreachable server holds up the form to
                // about three seconds.
                strConn = string.Format(@"Provider=SQLNCLI;Server={0};Database={1};Uid={2};Pwd={3};Connect Timeout=3;",
             tbxHost.Text.TrimEnd(),
             tbxDatabase.Text.TrimEnd(),
             tbxUser.Text.TrimEnd(),
             tbxPassword.Text.TrimEnd());                 
            }

            OleDbQueryHelper dbh = new OleDbQueryHelper(
                                    strConn
                                    );

            DataTable dt = dbh.FillDataTable(sSql);

            XmlFileManager xml = new XmlFileManager();
            // A null result skips the overlay and is returned as is, which sends InitSiteGrid to
            // its blank-row fallback.
            if (dt != null) 
            {
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    XmlFileManager.StarXmlElementList xmlList = new XmlFileManager.StarXmlElementList();
                    // The site list is re-read from config.xml for every table row.
                    xmlList = xml.GetChildElementList(PATH_CONFIG_FILE, "sites");

                    if (xmlList != null)
                    {

                        for (int j = 0; j < xmlList.Count; ++j)
                        {
                            // Matches on text: a SITEID of 3 becomes "3" and matches an element
                            // with id="3". The first match wins because of the break, and rows
                            // with no match keep 'false' and an empty password.
                            if (xmlList[j].AttributeList["id"] == System.Convert.ToString(dt.Rows[i]["SITEID"]))
                            {
                                dt.Rows[i]["ISUSE"] = xmlList[j].AttributeList["connect"];
                                dt.Rows[i]["PWD"] = XmlFileReader.Decrypt(xmlList[j].AttributeList["password"], COMMON_VALUE_MD5KEY);

                                break;
                            }
                        }
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Opens and closes a throwaway connection built from the text boxes, returning true only
        /// when Open leaves it in the Open state.
        /// </summary>
        private bool TryDbConnect()
        {
            this.Cursor = Cursors.WaitCursor;
            OleDbConnection oledbConn = new OleDbConnection();

            try
            {
                if (DBTYPE.ToUpper() == "ORACLE")
                {
                    // Same connection strings as SetSiteGrid, so a passing test means the site
                    // query can reach the same server.
                    oledbConn.ConnectionString = string.Format(@"Provider=OraOLEDB.Oracle;Data Source=(DESCRIPTION=(CID=GTU_APP)(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT=1521)))(CONNECT_DATA=(SID=XE)(SERVER=DEDICATED)));User Id={1};Password={2};Enlist=false;Pooling=true;Min Pool Size=2;",
                                                      tbxHost.Text.TrimEnd(),
                                                      tbxUser.Text.TrimEnd(),
                                                      tbxPassword.Text.TrimEnd());
                }
                else
                {
                    oledbConn.ConnectionString = string.Format(@"Provider=SQLNCLI;Server={0};Database={1};UID={2};PWD={3};Connect Timeout=3;",
                                                           tbxHost.Text.TrimEnd(),
                                                           tbxDatabase.Text.TrimEnd(),
                                                           tbxUser.Text.TrimEnd(),
                                                           tbxPassword.Text.TrimEnd());                                           
                }

                oledbConn.Open();

                return oledbConn.State == System.Data.ConnectionState.Open;
            }
            catch (Exception)
            {
                // Any failure, whether a bad provider, bad credentials or a timeout, comes back as
                // false rather than an exception.
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is always released and the
                // wait cursor always reset.
                oledbConn.Dispose();
                oledbConn = null;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Tries the communication server named by the active grid row, then disconnects right away
        /// and returns the result of the connect call.
        /// </summary>
        private bool TryCommSeverConnect()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // With no active row, ActiveRow is null and the exception is caught below, giving
                // false.
                string ipAddress = System.Convert.ToString(gridSite.Rows[gridSite.ActiveRow.Index].Cells["IPADDRESS"].Value);
                string ipPort = System.Convert.ToString(gridSite.Rows[gridSite.ActiveRow.Index].Cells["IPPORT"].Value);
                // A site id that is not numeric or lies outside the Int16 range, such as 40000,
                // throws here and also gives false.
                short siteId = System.Convert.ToInt16(gridSite.Rows[gridSite.ActiveRow.Index].Cells["SITEID"].Value);

                CUsClient client = new CUsClientClass();
                bool result = false;

                result = client.ConnectServer(ipAddress, ipPort, siteId);
                // Runs whatever ConnectServer returned; if ConnectServer throws, this line is
                // skipped.
                client.DisconnectServer();

                return result;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the result of TryDbConnect in a message box; no details of the failure are shown.
        /// </summary>
        private void btnTestDbConnect_Click(object sender, EventArgs e)
        {
            bool result = TryDbConnect();

            if (result)
            {
                MessageBox.Show("Success to connect to database");
            }
            else
            {
                MessageBox.Show("Failed to connect to database");
            }
        }

        /// <summary>
        /// Handler for the hidden second test button; it reports TryCommSeverConnect the same way.
        /// </summary>
        private void btnTestConn_Click(object sender, EventArgs e)
        {
            bool result = TryCommSeverConnect();

            if (result)
            {
                MessageBox.Show("Success to connect to Comunication Server");
            }
            else
            {
                MessageBox.Show("Failed to connect to Comunication Server");
            }
        }

        /// <summary>
        /// Saves the entered values to three places in order: config.xml, then the database
        /// settings file, then the socket settings file, then closes. Nothing is validated first,
        /// and an exception in any write stops the steps after it.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e )
        {
            XmlFileManager xmlFileManager = new XmlFileManager();
            XmlFileManager.StarXmlAttributeList attList = new XmlFileManager.StarXmlAttributeList();

            attList.Add("host", tbxHost.Text.TrimEnd());
            attList.Add("name", tbxDatabase.Text.TrimEnd());
            attList.Add("user", tbxUser.Text.TrimEnd());
            // The "type" attribute is not among those passed, so the database type is not set from
            // this dialog.
            attList.Add("password", xmlFileManager.Encrypt(tbxPassword.Text.TrimEnd(), COMMON_VALUE_MD5KEY));

            xmlFileManager.SetAttributes(PATH_CONFIG_FILE, "database", attList);

            string filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "GALRIVEX_Setting";

            // Creates the folder if needed; when it already exists this does nothing, and the
            // socket file written below relies on it too.
            System.IO.Directory.CreateDirectory(filePath);

            filePath = filePath + @"\" + "DBsetting.xml";

            // XmlTextWriter creates or overwrites the file, and a null encoding writes UTF-8.
            using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(filePath, null))
            {
                // This password is encrypted with its own WATCrypt instance, not with the key used
                // for config.xml.
                WATCrypt encrypter = new WATCrypt("CHANGEME");

                xmlWriter.WriteStartDocument();

                xmlWriter.WriteStartElement("Setting");

                xmlWriter.WriteStartElement("DBServerAddress");
                xmlWriter.WriteString(tbxHost.Text.TrimEnd());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("DBUserID");
                xmlWriter.WriteString(this.tbxUser.Text.TrimEnd());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("DBUserPassword");
                xmlWriter.WriteString(encrypter.Encrypt(this.tbxPassword.Text.TrimEnd()));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("DBName");
                xmlWriter.WriteString(tbxDatabase.Text.TrimEnd());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            string socketFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "GALRIVEX_Setting";

            socketFilePath = socketFilePath + @"\" + "SocketSetting.xml";

            using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(socketFilePath, null))
            {

                xmlWriter.WriteStartDocument();

                xmlWriter.WriteStartElement("Setting");

                xmlWriter.WriteStartElement("ListenPort");
                // Both ports are fixed values written on every save, whatever was entered in the
                // form.
                xmlWriter.WriteString("4477");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("EventPort");
                xmlWriter.WriteString("4478");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
      
            this.Close();
        }

        /// <summary>
        /// Closes without writing anything, so config.xml and both settings files stay as they
        /// were.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e )
        {
            this.Close();
        }
    }
}
