#region Using...
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Forms.StarControls;
#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegLoopForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel2;
        private UltraTabControl tabCommType;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabSerial;
        private UltraComboEditor cmbStopbit;
        private UltraLabel lblStopbit;
        private UltraComboEditor cmbDatabit;
        private UltraLabel lblDatabit;
        private UltraComboEditor cmbParitybit;
        private UltraLabel lblParitybit;
        private UltraComboEditor cmbCommSpeed;
        private UltraLabel lblCommSpeed;
        private UltraComboEditor cmbCommPort;
        private UltraLabel lblCommPort;
        private UltraTabPageControl tabTCPIP;
        private UltraTabPageControl tabBasicInfo;
        private UltraComboEditor cmbNoOfRetransmit;
        private UltraLabel lblNoOfRetransmit;
        private UltraComboEditor cmbResponseWaitTime;
        private UltraLabel lblResponseWaitTime;
        private UltraComboEditor cmbPollingSpeed;
        private UltraLabel lblPollingSpeed;
        private UltraComboEditor cmbCommType;
        private UltraCheckEditor cbxActive;
        private UltraLabel lblDescription;
        private UltraLabel lblActive;
        private UltraLabel lblCommType;
        private UltraLabel lblLoopName;
        private UltraTextEditor tbxDescription;
        private UltraTextEditor tbxLoopName;
        private UltraTabPageControl tabDialup;
        private UltraLabel lblModem;
        private UltraMaskedEdit dteDialupEndTime;
        private UltraMaskedEdit dteDialupStartTime;
        private UltraLabel lblDialupStartTime;
        private UltraCheckEditor cbxAutoDialup;
        private UltraTextEditor tbxDialUpNo;
        private UltraTextEditor tbxExtensionNo;
        private UltraLabel lblExtensionNo;
        private UltraCheckEditor cbxExtension;
        private UltraLabel lblDialupEndTime;
        private UltraLabel lblAutoDialup;
        private UltraLabel lblDialUpNo;
        private UltraLabel lblExtension;
        private UltraTextEditor tbxDialUpName;
        private UltraLabel lblDialUpName;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private System.Windows.Forms.Panel panel1;
        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Titler ttlSelectSite;
        private UltraCombo cmbSiteName;
        private UltraLabel lblSiteName;
        private Titler ttlLoopNameSet;
        private Titler ttlCommTypeActiveSet;
        private Titler ttlOptionSet;
        private Titler ttlCommportSpeedSet;
        private Titler ttlBitSet;
        private Titler ttlModemConnNameSet;
        private Titler ttlModemSearch;
        private Titler ttlExtensionSet;
        private Titler ttlDialSet;
        private UltraComboEditor cmbModemCommPort;
        private Titler ttlConnectionNumSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UltraButton btnLoopBroadcasting;
        private UltraLabel lblTcpIpLoopInfo;
        private UltraGrid gridTcpIpLoop;
        private UltraGrid grdLoopBroadcasting;
        private UltraButton btnLoopSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UltraButton btnNetworkLoopRemove;
        private UltraButton btnNetworkLoopAdd;
        private System.Windows.Forms.TextBox txtSearchPort;
        private UltraLabel lblSearchPort;
        private System.Windows.Forms.Panel panel3;
        private UltraLabel lblIpAddress;
        private UltraLabel lblConverterType;
        private UltraTextEditor tbxIpAddress;
        private UltraComboEditor cmbConverterType;
        private UltraTextEditor tbxIpPort;
        private UltraComboEditor cmbRunMode;
        private UltraLabel lblIpPort;
        private UltraLabel lblRunMode;
        private Titler ttlConnModeSet;
        private UltraButton btnILANSetting;
        private UltraButton btnPassivity;
    }
}
