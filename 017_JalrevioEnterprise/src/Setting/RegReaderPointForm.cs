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
    public partial class RegReaderPointForm : BaseChildAuthActionExplorableForm
    {
        #region Private Variable
        /// <summary>
        /// Owned by this form and released in Dispose; components added through the designer are
        /// registered here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private UltraCombo cmbDoor;

        private RadioButton rbtnBLDFLD;
        private RadioButton rbtnDoor;
        private UltraGrid grdIn;
        private Titler ttlSelectInput;
        private UltraCombo cmbDevice;
        private UltraCombo cmbLoop;
        private UltraCombo cmbSite;
        private UltraLabel lblDevice;
        private UltraLabel lblLoop;
        private UltraLabel lblSite;
        private Titler ttlSelectSite;
        private Titler ttlSelectLoopDevice;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel panel2;
        private UltraTabControl tabInput;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraComboEditor cmbTimeScheduleUse;
        private Titler ttlInputTypeSignalSet;
        private Titler ttlInputNameSet;
        private UltraComboEditor cmbIsUse;
        private UltraComboEditor cmbPlanUse;
        private Panel panel3;
        private UltraPictureBox picInActiveImage;
        private UltraLabel lblInActive;
        private UltraLabel lblActive;
        private UltraPictureBox picActiveImage;
        private Titler ttlTimeScheduleSet;
        private UltraLabel lblIcon;
        private UltraCombo cmbIcon;
        private Titler ttlMapIconSet;
        private UltraCombo cmbBldFld;
        private Titler ttlBuildingFloorSet;
        private Titler ttlIsUseSet;
        private Panel pnlNetwork;
        private UltraLabel ultraLabel6;
        private UltraTextEditor tbxIP;
        private UltraLabel ultraLabel5;
        private UltraTextEditor tbxPort;
        private Panel pnlSerial;
        private UltraLabel ultraLabel4;
        private UltraTextEditor tbxSerialPort;
        private UltraLabel lblMap;
        private UltraComboEditor cmbSignalType;
        private UltraLabel lblSignalType;
        private UltraCombo cmbTimeSchedule;
        private UltraLabel lblBLF;
        private UltraLabel lblTimeSchedule;
        private UltraTextEditor tbxInpDescription;
        private UltraComboEditor cmbItem;
        private UltraLabel lblDescription;
        private UltraLabel lblInputItem;
        private UltraComboEditor cmbType;
        private UltraTextEditor txbInpName;
        private UltraLabel lblInputType;
        private UltraLabel lblUse;
        private UltraLabel lblInputName;
        private UltraTabPageControl ultraTabPageControl2;
        private Titler ttlOutput_08_11;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Titler ttlOutput_01_07;
        private SplitContainer splitContainer1;
        private UltraLabel lblOutputTime_01;
        private UltraLabel lblOutputTime_02;
        private UltraLabel lblOutputTime_03;
        private UltraLabel lblOutputTime_04;
        private UltraLabel lblOutputTime_05;
        private UltraLabel lblOutputTime_06;
        private UltraLabel lblOutputTime_07;
        private UltraLabel lblOutputTime_08;
        private UltraLabel lblOutputTime_09;
        private UltraLabel lblOutputTime_10;
        private UltraLabel lblOutputTime_11;
        private UltraLabel lblOutputTime_12;
        private UltraLabel lblOutputTime_13;
        private UltraLabel lblOutputTime_14;
        private UltraLabel lblOutputTime_15;
        private UltraComboEditor uCmbOutput01;
        private UltraComboEditor uCmbOutput02;
        private UltraComboEditor uCmbOutput03;
        private UltraComboEditor uCmbOutput04;
        private UltraComboEditor uCmbOutput05;
        private UltraComboEditor uCmbOutput06;
        private UltraComboEditor uCmbOutput07;
        private UltraComboEditor uCmbOutput08;
        private UltraComboEditor uCmbOutput09;
        private UltraComboEditor uCmbOutput10;
        private UltraComboEditor uCmbOutput11;
        private UltraComboEditor uCmbOutput12;
        private UltraComboEditor uCmbOutput13;
        private UltraComboEditor uCmbOutput14;
        private UltraComboEditor uCmbOutput15;
        private Titler ttlOutput_12_15;
        private UltraTextEditor txtDeviceType;
        private int m_deviceIDX = 0;
        private int m_inputNo = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so string comparisons on it need no null
        /// check before a device type is known.
        /// </summary>
        private string DType = "";

        /// <summary>
        /// Held alongside m_deviceIDX and m_inputNo as form-level state; these start at zero until
        /// a selection sets them.
        /// </summary>
        private int m_IcnGroupID;
        /// <summary>
        /// Static, so this count is shared by every instance of the form and is not cleared when a
        /// new form opens; reset it before each run that relies on it.
        /// </summary>
        private static int iErrCnt;
        /// <summary>
        /// Static like iErrCnt, so success counts also carry over between form instances unless
        /// reset explicitly.
        /// </summary>
        private static int iScsCnt;

        /// <summary>
        /// Image lists hold GDI handles; they are released only if something disposes them, so keep
        /// them in components or dispose them explicitly.
        /// </summary>
        private ImageList InputImageList;
        private ImageList OutputImageList;
        /// <summary>
        /// Defaults to false until set elsewhere in the form.
        /// </summary>
        private bool m_flagSaveSend;
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the designer adds non-control
            // components; it can be null, so the check prevents a NullReferenceException on close.
            if (disposing && (components != null))
            {
                // Disposing the container releases the components it owns, such as the image lists
                // if they were added to it, along with their unmanaged handles.
                components.Dispose();
            }
            // Always called, even when disposing is false, so the base form and its child controls
            // release their window handles.
            base.Dispose(disposing);
        }
    }
}
