/*
 * Holds the controls and state of a form derived from RegPointForm for setting up a reader point.
 * The controls include radio buttons and combos for door and building/floor choice, site, loop and
 * device labels, an input tab (name, description, type, time schedule, active and inactive map
 * icon images, network IP and port fields, serial port field) and an output tab of fifteen combo
 * editors. Dispose frees the components container first, then hands off to the base form.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegReaderPointForm : RegPointForm
    {
        #region Private Variable
        /// <summary>
        /// Container that owns the components registered with it, so Dispose can free them all at
        /// once; it stays null if none were ever added.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected UltraCombo cmbDoor;

        /// <summary>
        /// Protected rather than private, so forms derived from this one can read and change these
        /// controls directly.
        /// </summary>
        protected RadioButton rbtnBLDFLD;
        protected RadioButton rbtnDoor;
        protected Titler ttlSelectInput;
        protected UltraLabel lblDevice;
        protected UltraLabel lblLoop;
        protected UltraLabel lblSite;
        protected Titler ttlSelectSite;
        protected Titler ttlSelectLoopDevice;
        protected UltraTabPageControl ultraTabPageControl3;
        protected Panel panel2;
        protected UltraTabControl tabInput;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected UltraTabPageControl ultraTabPageControl1;
        protected Titler ttlInputTypeSignalSet;
        protected Titler ttlInputNameSet;
        protected Panel panel3;
        protected UltraPictureBox picInActiveImage;
        protected UltraLabel lblInActive;
        protected UltraLabel lblActive;
        protected UltraPictureBox picActiveImage;
        protected Titler ttlTimeScheduleSet;
        protected UltraLabel lblIcon;
        protected Titler ttlMapIconSet;
        protected UltraCombo cmbBldFld;
        protected Titler ttlBuildingFloorSet;
        protected Titler ttlIsUseSet;
        protected Panel pnlNetwork;
        protected UltraLabel ultraLabel6;
        protected UltraTextEditor tbxIP;
        protected UltraLabel ultraLabel5;
        protected UltraTextEditor tbxPort;
        protected Panel pnlSerial;
        protected UltraLabel ultraLabel4;
        protected UltraTextEditor tbxSerialPort;
        protected UltraLabel lblMap;
        protected UltraLabel lblSignalType;
        protected UltraCombo cmbTimeSchedule;
        protected UltraLabel lblBLF;
        protected UltraLabel lblTimeSchedule;
        protected UltraTextEditor tbxInpDescription;
        protected UltraLabel lblDescription;
        protected UltraLabel lblInputItem;
        protected UltraTextEditor txbInpName;
        protected UltraLabel lblInputType;
        protected UltraLabel lblUse;
        protected UltraLabel lblInputName;
        protected UltraTabPageControl ultraTabPageControl2;
        protected Titler ttlOutput_08_11;
        protected TableLayoutPanel tableLayoutPanel1;
        protected TableLayoutPanel tableLayoutPanel2;
        protected TableLayoutPanel tableLayoutPanel3;
        protected Titler ttlOutput_01_07;
        protected SplitContainer splitContainer1;
        protected UltraLabel lblOutputTime_01;
        protected UltraLabel lblOutputTime_02;
        protected UltraLabel lblOutputTime_06;
        protected UltraLabel lblOutputTime_07;
        protected UltraLabel lblOutputTime_08;
        protected UltraLabel lblOutputTime_09;
        protected UltraLabel lblOutputTime_10;
        protected UltraLabel lblOutputTime_11;
        protected UltraLabel lblOutputTime_12;
        protected UltraLabel lblOutputTime_13;
        protected UltraLabel lblOutputTime_14;
        protected UltraLabel lblOutputTime_15;
        /// <summary>
        /// One combo editor for each of outputs 01 to 15. The output time labels carry only the
        /// numbers 01, 02 and 06 to 15, so not every editor has a label with the same number.
        /// </summary>
        protected UltraComboEditor uCmbOutput01;
        protected UltraComboEditor uCmbOutput02;
        protected UltraComboEditor uCmbOutput03;
        protected UltraComboEditor uCmbOutput04;
        protected UltraComboEditor uCmbOutput05;
        protected UltraComboEditor uCmbOutput06;
        protected UltraComboEditor uCmbOutput07;
        protected UltraComboEditor uCmbOutput08;
        protected UltraComboEditor uCmbOutput09;
        protected UltraComboEditor uCmbOutput10;
        protected UltraComboEditor uCmbOutput11;
        protected UltraComboEditor uCmbOutput12;
        protected UltraComboEditor uCmbOutput13;
        protected UltraComboEditor uCmbOutput14;
        protected UltraComboEditor uCmbOutput15;
        protected Titler ttlOutput_12_15;
        protected UltraTextEditor txtDeviceType;

        private int m_IcnGroupID;
        /// <summary>
        /// Static, so this counter and the one below are shared by every instance of the form and
        /// keep their values after any one form closes; reading or resetting them affects the
        /// totals for all instances.
        /// </summary>
        private static int iErrCnt;
        private static int iScsCnt;

        private bool m_flagSaveSend;
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched; the null check covers a form whose container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form can release its own controls and handles;
            // leaving it out would leave them undisposed.
            base.Dispose(disposing);
        }
    }
}
