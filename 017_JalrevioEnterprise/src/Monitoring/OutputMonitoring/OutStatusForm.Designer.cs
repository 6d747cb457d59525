namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    // Designer piece of OutStatusForm: the three status tabs (doors, relays, inputs), each with its filter bar
    // (view type, building/floor panel, zone, output group), status grid and icon list view, and the context menus.
    public sealed partial class OutStatusForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ctmDoorAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmRelayAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmInputAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabctrlStatus = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFilter_Door = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbViewType_Door = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlBlfSelect_Door = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbBuilding_Door = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFloor_Door = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZone_Door = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutGrp_Door = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lvDoor = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFilter_Relay = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbViewType_Relay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlBlfSelect_Relay = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbBuilding_Relay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFloor_Relay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZone_Relay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutGrp_Relay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridRelay = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lvRelay = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFilter_Input = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbViewType_Input = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlBlfSelect_Input = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbBuilding_Input = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFloor_Input = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZone_Input = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutGrp_Input = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridInput = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lvInput = new Infragistics.Win.UltraWinListView.UltraListView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlStatus)).BeginInit();
            this.tabctrlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1: filter bar on top, grid in the middle, icon list below
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridDoor);
            this.ultraTabPageControl1.Controls.Add(this.lvDoor);
            this.ultraTabPageControl1.Controls.Add(this.pnlFilter_Door);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(690, 600);
            this.pnlFilter_Door.Controls.Add(this.cmbViewType_Door);
            this.pnlFilter_Door.Controls.Add(this.pnlBlfSelect_Door);
            this.pnlFilter_Door.Controls.Add(this.cmbZone_Door);
            this.pnlFilter_Door.Controls.Add(this.cmbOutGrp_Door);
            this.pnlFilter_Door.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter_Door.Name = "pnlFilter_Door";
            this.pnlFilter_Door.Size = new System.Drawing.Size(690, 30);
            this.pnlFilter_Door.WrapContents = false;
            this.cmbViewType_Door.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbViewType_Door.Name = "cmbViewType_Door";
            this.cmbViewType_Door.Size = new System.Drawing.Size(150, 21);
            this.pnlBlfSelect_Door.Controls.Add(this.cmbBuilding_Door);
            this.pnlBlfSelect_Door.Controls.Add(this.cmbFloor_Door);
            this.pnlBlfSelect_Door.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBlfSelect_Door.Name = "pnlBlfSelect_Door";
            this.pnlBlfSelect_Door.Size = new System.Drawing.Size(320, 27);
            this.pnlBlfSelect_Door.Visible = false;
            this.pnlBlfSelect_Door.WrapContents = false;
            this.cmbBuilding_Door.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBuilding_Door.Name = "cmbBuilding_Door";
            this.cmbBuilding_Door.Size = new System.Drawing.Size(150, 21);
            this.cmbFloor_Door.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFloor_Door.Name = "cmbFloor_Door";
            this.cmbFloor_Door.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Door.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbZone_Door.Name = "cmbZone_Door";
            this.cmbZone_Door.Size = new System.Drawing.Size(150, 21);
            this.cmbOutGrp_Door.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbOutGrp_Door.Name = "cmbOutGrp_Door";
            this.cmbOutGrp_Door.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Door.Visible = false;
            this.cmbOutGrp_Door.Visible = false;
            this.gridDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoor.Name = "gridDoor";
            this.gridDoor.Size = new System.Drawing.Size(690, 350);
            this.lvDoor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvDoor.Name = "lvDoor";
            this.lvDoor.Size = new System.Drawing.Size(690, 220);
            this.lvDoor.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            // 
            // ultraTabPageControl2: filter bar on top, grid in the middle, icon list below
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridRelay);
            this.ultraTabPageControl2.Controls.Add(this.lvRelay);
            this.ultraTabPageControl2.Controls.Add(this.pnlFilter_Relay);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(690, 600);
            this.pnlFilter_Relay.Controls.Add(this.cmbViewType_Relay);
            this.pnlFilter_Relay.Controls.Add(this.pnlBlfSelect_Relay);
            this.pnlFilter_Relay.Controls.Add(this.cmbZone_Relay);
            this.pnlFilter_Relay.Controls.Add(this.cmbOutGrp_Relay);
            this.pnlFilter_Relay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter_Relay.Name = "pnlFilter_Relay";
            this.pnlFilter_Relay.Size = new System.Drawing.Size(690, 30);
            this.pnlFilter_Relay.WrapContents = false;
            this.cmbViewType_Relay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbViewType_Relay.Name = "cmbViewType_Relay";
            this.cmbViewType_Relay.Size = new System.Drawing.Size(150, 21);
            this.pnlBlfSelect_Relay.Controls.Add(this.cmbBuilding_Relay);
            this.pnlBlfSelect_Relay.Controls.Add(this.cmbFloor_Relay);
            this.pnlBlfSelect_Relay.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBlfSelect_Relay.Name = "pnlBlfSelect_Relay";
            this.pnlBlfSelect_Relay.Size = new System.Drawing.Size(320, 27);
            this.pnlBlfSelect_Relay.Visible = false;
            this.pnlBlfSelect_Relay.WrapContents = false;
            this.cmbBuilding_Relay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBuilding_Relay.Name = "cmbBuilding_Relay";
            this.cmbBuilding_Relay.Size = new System.Drawing.Size(150, 21);
            this.cmbFloor_Relay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFloor_Relay.Name = "cmbFloor_Relay";
            this.cmbFloor_Relay.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Relay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbZone_Relay.Name = "cmbZone_Relay";
            this.cmbZone_Relay.Size = new System.Drawing.Size(150, 21);
            this.cmbOutGrp_Relay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbOutGrp_Relay.Name = "cmbOutGrp_Relay";
            this.cmbOutGrp_Relay.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Relay.Visible = false;
            this.cmbOutGrp_Relay.Visible = false;
            this.gridRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRelay.Name = "gridRelay";
            this.gridRelay.Size = new System.Drawing.Size(690, 350);
            this.lvRelay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvRelay.Name = "lvRelay";
            this.lvRelay.Size = new System.Drawing.Size(690, 220);
            this.lvRelay.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            // 
            // ultraTabPageControl3: filter bar on top, grid in the middle, icon list below
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridInput);
            this.ultraTabPageControl3.Controls.Add(this.lvInput);
            this.ultraTabPageControl3.Controls.Add(this.pnlFilter_Input);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(690, 600);
            this.pnlFilter_Input.Controls.Add(this.cmbViewType_Input);
            this.pnlFilter_Input.Controls.Add(this.pnlBlfSelect_Input);
            this.pnlFilter_Input.Controls.Add(this.cmbZone_Input);
            this.pnlFilter_Input.Controls.Add(this.cmbOutGrp_Input);
            this.pnlFilter_Input.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter_Input.Name = "pnlFilter_Input";
            this.pnlFilter_Input.Size = new System.Drawing.Size(690, 30);
            this.pnlFilter_Input.WrapContents = false;
            this.cmbViewType_Input.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbViewType_Input.Name = "cmbViewType_Input";
            this.cmbViewType_Input.Size = new System.Drawing.Size(150, 21);
            this.pnlBlfSelect_Input.Controls.Add(this.cmbBuilding_Input);
            this.pnlBlfSelect_Input.Controls.Add(this.cmbFloor_Input);
            this.pnlBlfSelect_Input.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBlfSelect_Input.Name = "pnlBlfSelect_Input";
            this.pnlBlfSelect_Input.Size = new System.Drawing.Size(320, 27);
            this.pnlBlfSelect_Input.Visible = false;
            this.pnlBlfSelect_Input.WrapContents = false;
            this.cmbBuilding_Input.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBuilding_Input.Name = "cmbBuilding_Input";
            this.cmbBuilding_Input.Size = new System.Drawing.Size(150, 21);
            this.cmbFloor_Input.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFloor_Input.Name = "cmbFloor_Input";
            this.cmbFloor_Input.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Input.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbZone_Input.Name = "cmbZone_Input";
            this.cmbZone_Input.Size = new System.Drawing.Size(150, 21);
            this.cmbOutGrp_Input.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbOutGrp_Input.Name = "cmbOutGrp_Input";
            this.cmbOutGrp_Input.Size = new System.Drawing.Size(150, 21);
            this.cmbZone_Input.Visible = false;
            this.cmbOutGrp_Input.Visible = false;
            this.gridInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInput.Name = "gridInput";
            this.gridInput.Size = new System.Drawing.Size(690, 350);
            this.lvInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvInput.Name = "lvInput";
            this.lvInput.Size = new System.Drawing.Size(690, 220);
            this.lvInput.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            // 
            // tabctrlStatus
            // 
            this.tabctrlStatus.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlStatus.Controls.Add(this.ultraTabPageControl1);
            this.tabctrlStatus.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlStatus.Controls.Add(this.ultraTabPageControl3);
            this.tabctrlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabctrlStatus.Name = "tabctrlStatus";
            this.tabctrlStatus.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlStatus.Size = new System.Drawing.Size(692, 626);
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Door";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Relay";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Input";
            this.tabctrlStatus.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1, ultraTab2, ultraTab3});
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ctmDoorAction, ctmRelayAction, ctmInputAction: items are added in InitDeviceActionContextMenu
            // 
            this.ctmDoorAction.Name = "ctmDoorAction";
            this.ctmRelayAction.Name = "ctmRelayAction";
            this.ctmInputAction.Name = "ctmInputAction";
            // 
            // textBox1, textBox2, textBox3: site, loop and device of the last status reply (not shown)
            // 
            this.textBox1.Name = "textBox1";
            this.textBox2.Name = "textBox2";
            this.textBox3.Name = "textBox3";
            // 
            // OutStatusForm
            // 
            this._pnlBase.Controls.Add(this.tabctrlStatus);
            this.ClientSize = new System.Drawing.Size(692, 660);
            this.Name = "OutStatusForm";
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlStatus)).EndInit();
            this.tabctrlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter_Door;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter_Relay;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter_Input;
        private System.Windows.Forms.FlowLayoutPanel pnlBlfSelect_Door;
        private System.Windows.Forms.FlowLayoutPanel pnlBlfSelect_Relay;
        private System.Windows.Forms.FlowLayoutPanel pnlBlfSelect_Input;
        private System.Windows.Forms.ContextMenuStrip ctmInputAction;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
    }
}
