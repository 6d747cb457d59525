using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinInfoBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Properties;
using Jalrevio.Forms.StarControls;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : BaseChildAuthActionForm
    {
        #region 필드

        /// <summary>
        /// These ids all start at zero and hold that value until code assigns them. Any check that
        /// treats zero as "nothing picked yet" relies on this starting value.
        /// </summary>
        int m_deviceID = 0;
        int m_doorID = 0;
        /// <summary>
        /// These are string codes, not numbers. Any check against them must compare strings,
        /// because "0" and 0 are not equal, and each code must stay distinct from the other two.
        /// </summary>
        int m_outputID = 0;
        int m_iconGroupID = 0;
        int m_deviceIDX = 0;

        const string OPERATION_TYPE_TIME = "0";
        const string OPERATION_TYPE_TOGGLE = "1";
        const string OPERATION_TYPE_UNLIMIT = "2";

        /// <summary>
        /// Both counters are static, so every instance of this form shares them, and they keep
        /// their values after a form closes and another opens. A count started in one form carries
        /// into the next unless code sets it back to zero first.
        /// </summary>
        static int iErrCnt = 0;
        static int iScsCnt = 0;

        #endregion

        #region 컨트롤

        /// <summary>
        /// Holds the components the designer creates, so they can be disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The search box, the three cascading pickers for site, loop and controller, and the
        /// search grid come first. The door controls that follow are declared in four sets, one per
        /// door.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbxSearch;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblSearchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridSearch;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDeviceName;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLoopName;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSiteName;
        private Infragistics.Win.Misc.UltraLabel lblDeviceName;
        private Infragistics.Win.Misc.UltraLabel lblLoopName;
        private Infragistics.Win.Misc.UltraLabel lblSiteName;
        /// <summary>
        /// From here on, names that end in 1 belong to door 1, names that end in 2 to door 2, and
        /// so on up to 4. Names with _In_ are for the entry reader and names with _Out_ are for the
        /// exit reader. Any control added to one door must be added to all four sets under the same
        /// name with a new suffix, so code that builds names or handles each door the same way
        /// stays in step.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon1;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_In_1;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_In_1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName1;
        private Infragistics.Win.Misc.UltraLabel lblDoorName1;
        private Infragistics.Win.Misc.UltraLabel ulbl_Area_1;
        private Infragistics.Win.Misc.UltraLabel lblPlan1;
        private Infragistics.Win.Misc.UltraLabel lblIcon1;
        private Infragistics.Win.Misc.UltraLabel lblDescription1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription1;
        private Jalrevio.Forms.StarControls.Titler ttlSelectLoopDevice;
        private Jalrevio.Forms.StarControls.Titler ttlSelectSite;
        private Jalrevio.Forms.StarControls.Titler ttlMapIconSet1;
        private Jalrevio.Forms.StarControls.Titler ttlInReaderSet1;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_1;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_Out_1;
        /// <summary>
        /// The "Use" combos are editors with a fixed list. The combos next to them, such as
        /// cmbIcon1 and cmbBuildingFloor1, are grid combos bound to rows. The two types expose
        /// different value and selection members, so do not swap one for the other without checking
        /// every place that reads them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Jalrevio.Forms.StarControls.Titler ttlDoorNameSet1;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_Out_1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel lblDeviceSection;
        private Infragistics.Win.Misc.UltraLabel lblDeviceType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel lblTimeSchedule1;
        /// <summary>
        /// The misspelled name cmbTimeSchduleUse is the one in use for all four doors, so keep it
        /// as it stands. Renaming it on one door only would break the naming pattern the four sets
        /// share.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse1;
        /// <summary>
        /// This grid combo picks the schedule. The "Use" editor above it switches schedules on or
        /// off for the same door.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule1;
        private Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule1;
        /// <summary>
        /// The auto-lock mode picked here is meant to be read against the three operation type
        /// codes above. cmbSeconds1 sits next to it for the timed setting.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds1;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_In_1;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_In_1;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_In_1;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_1;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_1;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_Out_1;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_Out_1;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_1;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_1;
        private Jalrevio.Forms.StarControls.Titler ttAutoLock1;
        private Jalrevio.Forms.StarControls.Titler ttlOutReaderSet1;
        private Jalrevio.Forms.StarControls.Titler ttTimeSchedule1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmb_DeviceSection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmb_DeviceType;
        /// <summary>
        /// Reader and door ids are numeric editors rather than text boxes, so their values come
        /// back as numbers, not strings.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_1;
        /// <summary>
        /// One device index editor serves the whole form, not one per door.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDeviceIDX;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_2;
        private Jalrevio.Forms.StarControls.Titler ttlDoorNameSet2;
        private Infragistics.Win.Misc.UltraLabel lblDoorName2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName2;
        private Infragistics.Win.Misc.UltraLabel ulbl_Area_2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_2;
        /// <summary>
        /// panel1 is declared with the door 2 status pictures, panel2 with door 3 and panel3 with
        /// door 4. Door 1 uses pnlDoor instead. The panel number is therefore one behind the door
        /// number, so pick the panel by the picture suffix, not by the panel name.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel lblUnlockOpen2;
        private Infragistics.Win.Misc.UltraLabel lblUnlockClose2;
        private Infragistics.Win.Misc.UltraLabel lblLockOpen2;
        private Infragistics.Win.Misc.UltraLabel lblLockClose2;
        /// <summary>
        /// Each door has four state pictures covering every pair of lock or unlock with open or
        /// close. Each picture is paired with a label of the same suffix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_2;
        private Jalrevio.Forms.StarControls.Titler ttAutoLock2;
        private Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule2;
        private Jalrevio.Forms.StarControls.Titler ttTimeSchedule2;
        private Infragistics.Win.Misc.UltraLabel lblTimeSchedule2;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_2;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_Out_2;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_Out_2;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_Out_2;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_Out_2;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_2;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_2;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_2;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_2;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_In_2;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_In_2;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_In_2;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_In_2;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_In_2;
        private Jalrevio.Forms.StarControls.Titler ttlInReaderSet2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_2;
        private Jalrevio.Forms.StarControls.Titler ttlOutReaderSet2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription2;
        private Infragistics.Win.Misc.UltraLabel lblDescription2;
        private Infragistics.Win.Misc.UltraLabel lblIcon2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon2;
        private Infragistics.Win.Misc.UltraLabel lblPlan2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse2;
        private Jalrevio.Forms.StarControls.Titler ttlMapIconSet2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_3;
        private Jalrevio.Forms.StarControls.Titler ttlDoorNameSet3;
        private Infragistics.Win.Misc.UltraLabel lblDoorName3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName3;
        private Infragistics.Win.Misc.UltraLabel ulbl_Area_3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblUnlockOpen3;
        private Infragistics.Win.Misc.UltraLabel lblUnlockClose3;
        private Infragistics.Win.Misc.UltraLabel lblLockOpen3;
        private Infragistics.Win.Misc.UltraLabel lblLockClose3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_3;
        private Jalrevio.Forms.StarControls.Titler ttAutoLock3;
        private Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule3;
        private Jalrevio.Forms.StarControls.Titler ttTimeSchedule3;
        private Infragistics.Win.Misc.UltraLabel lblTimeSchedule3;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_3;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_Out_3;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_Out_3;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_Out_3;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_Out_3;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_3;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_3;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_3;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_3;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_In_3;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_In_3;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_In_3;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_In_3;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_In_3;
        private Jalrevio.Forms.StarControls.Titler ttlInReaderSet3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_3;
        private Jalrevio.Forms.StarControls.Titler ttlOutReaderSet3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription3;
        private Infragistics.Win.Misc.UltraLabel lblDescription3;
        private Infragistics.Win.Misc.UltraLabel lblIcon3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon3;
        private Infragistics.Win.Misc.UltraLabel lblPlan3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse3;
        private Jalrevio.Forms.StarControls.Titler ttlMapIconSet3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_4;
        private Jalrevio.Forms.StarControls.Titler ttlDoorNameSet4;
        private Infragistics.Win.Misc.UltraLabel lblDoorName4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName4;
        private Infragistics.Win.Misc.UltraLabel ulbl_Area_4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_4;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel lblUnlockOpen4;
        private Infragistics.Win.Misc.UltraLabel lblUnlockClose4;
        private Infragistics.Win.Misc.UltraLabel lblLockOpen4;
        private Infragistics.Win.Misc.UltraLabel lblLockClose4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_4;
        private Jalrevio.Forms.StarControls.Titler ttAutoLock4;
        private Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule4;
        private Jalrevio.Forms.StarControls.Titler ttTimeSchedule4;
        private Infragistics.Win.Misc.UltraLabel lblTimeSchedule4;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_4;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_Out_4;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_Out_4;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_Out_4;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_Out_4;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_4;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_4;
        private Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_4;
        private Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_4;
        private Infragistics.Win.Misc.UltraLabel lblOptMode_In_4;
        private Infragistics.Win.Misc.UltraLabel lblBioReader_In_4;
        private Infragistics.Win.Misc.UltraLabel lblReaderType_In_4;
        private Infragistics.Win.Misc.UltraLabel lblReaderName_In_4;
        private Infragistics.Win.Misc.UltraLabel lblUseEnable_In_4;
        private Jalrevio.Forms.StarControls.Titler ttlInReaderSet4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_4;
        private Jalrevio.Forms.StarControls.Titler ttlOutReaderSet4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription4;
        private Infragistics.Win.Misc.UltraLabel lblDescription4;
        private Infragistics.Win.Misc.UltraLabel lblIcon4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon4;
        private Infragistics.Win.Misc.UltraLabel lblPlan4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse4;
        private Jalrevio.Forms.StarControls.Titler ttlMapIconSet4;
        /// <summary>
        /// The operation-mode schedule combos for all four doors are declared together here instead
        /// of inside each door's set. Unlike the mode and usage editors beside them, they are grid
        /// combos. When you work through the doors, remember that these eight live in this block.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_1;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_1;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_2;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_2;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_3;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_3;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_4;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_4;
        /// <summary>
        /// There is one door type editor for the whole form, not one per door.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorType;
        /// <summary>
        /// pnlDoor holds the door 1 status pictures that are declared below it.
        /// </summary>
        private System.Windows.Forms.Panel pnlDoor;
        private Infragistics.Win.Misc.UltraLabel lblUnlockOpen1;
        private Infragistics.Win.Misc.UltraLabel lblUnlockClose1;
        private Infragistics.Win.Misc.UltraLabel lblLockOpen1;
        private Infragistics.Win.Misc.UltraLabel lblLockClose1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen1;

        #endregion

        #region 생성자

        /// <summary>
        /// The parameterless constructor goes through the overload that takes a DeviceDM and passes
        /// null. The cast chooses that overload by type. Without it, a bare null would become
        /// ambiguous as soon as another constructor with a single reference-type parameter is
        /// added.
        /// </summary>
        public RegDoorReceiveForm()
            : this((DeviceDM)null)
        {
        }

        #endregion
    }
}
