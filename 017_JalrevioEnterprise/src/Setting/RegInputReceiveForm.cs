/*
 * Partial part of a registration input form built on RegInputForm, holding its grid combos, radio
 * buttons, tab pages, layout panels and image lists, plus disposal that detaches the
 * company-change handler before releasing the component container.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Forms.StarControls;
using System;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputReceiveForm : RegInputForm
    {
        private System.ComponentModel.IContainer components;      

        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDoor;
        private System.Windows.Forms.RadioButton rbtnBLDFLD;
        private System.Windows.Forms.RadioButton rbtnDoor;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLoop;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSite;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel panel2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;

        #region Init
        /// <summary>
        /// Unsubscribing comes first and runs even when disposing is false, so the CompanyChanged
        /// event no longer holds a reference to this form or calls its handler after teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new System.EventHandler(Application_CompanyChanged);

            // When disposing is false the call comes from finalization and the container is left
            // alone; the null check covers a container that was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Base cleanup runs last, after this class has released its own resources.
            base.Dispose(disposing);
        }
        #endregion
         
        private int m_loopID = 0;
        private int m_deviceID = 0;


        private Panel panel3;        
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;        
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private SplitContainer splitContainer1;

        private System.Windows.Forms.ImageList InputImageList;
        private System.Windows.Forms.ImageList OutputImageList;
        private UltraTextEditor txtDeviceType;

    }
}
