namespace Jalrevio.Enterprise.Management.SyncData {
    partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSync_C;
        private Jalrevio.Forms.StarControls.Titler ttlDevice_C;
        private Jalrevio.Forms.StarControls.Titler ttlSync_C;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_C;
        private Infragistics.Win.Misc.UltraButton btnSearch_C;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDirection_C;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResult_C;
        private Jalrevio.Forms.StarControls.Titler ttlResult_C;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSync_B;
        private Jalrevio.Forms.StarControls.Titler ttlDevice_B;
        private Jalrevio.Forms.StarControls.Titler ttlSync_B;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_B;
        private Infragistics.Win.Misc.UltraButton btnSearch_B;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDirection_B;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResult_B;
        private Jalrevio.Forms.StarControls.Titler ttlResult_B;
        private Jalrevio.Forms.StarControls.Titler ttlOption_C;
        private Jalrevio.Forms.StarControls.Titler ttlOption_B;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_C;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_B;
        private Infragistics.Win.Misc.UltraButton btnNext_C;
        private Infragistics.Win.Misc.UltraButton btnPrev_C;
        private Infragistics.Win.Misc.UltraLabel lblTitle_C;
        private Infragistics.Win.Misc.UltraButton btnPrev_B;
        private Infragistics.Win.Misc.UltraButton btnNext_B;
        private Infragistics.Win.Misc.UltraLabel lblTitle_B;
        private Jalrevio.Functions.IniConfig _systemIniConfig;

        /// <summary>
        /// Disposes resources used by the component.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            SysEnv.Application.CompanyChanged -= new System.EventHandler(this.Application_CompanyChanged);
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
