/*
 * Declares the fields and teardown of a form class that edits door settings. Three string codes
 * name door operation types. Protected control fields cover a search area, loop, device and site
 * selectors, device section and type editors, and four numbered sets of door editors. Integer IDs
 * and flags hold working state, and two static counters are shared by every instance. Dispose
 * first unhooks the form from the application-wide CompanyChanged event, then releases the
 * designer container, then hands off to the base class.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGauge;

using Jalrevio.Forms.StarControls;
using Jalrevio.Enterprise.BaseForms;



namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        #region [DEFINE]
        /// <summary>
        /// The operation type codes are strings, not integers. A check such as Equals between "0"
        /// and a boxed int 0 is false, so any value read from an editor must be in string form to
        /// match one of these codes.
        /// </summary>
        private const string OPERATION_TYPE_TIME = "0";
        private const string OPERATION_TYPE_TOGGLE = "1";
        /// <summary>
        /// The three codes must stay distinct. If two shared a value, a test for one operation type
        /// would also succeed for the other, and the form could not tell them apart.
        /// </summary>
        private const string OPERATION_TYPE_UNLIMIT = "2";
        #endregion

        #region [VARIABLE DECLARE]
        /// <summary>
        /// Designer container for non-control components. It may be null when no such component was
        /// created, which is why Dispose checks it before use. It is protected, so derived forms
        /// reach the same container.
        /// </summary>
        protected System.ComponentModel.IContainer components;

        /// <summary>
        /// The search group holds a name text box, a search button and a result grid, all declared
        /// together below.
        /// </summary>
        protected Infragistics.Win.Misc.UltraGroupBox gbxSearch;
        protected Infragistics.Win.Misc.UltraButton btnSearch;
        protected Infragistics.Win.Misc.UltraLabel lblSearchName;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        protected Infragistics.Win.UltraWinGrid.UltraGrid dgridSearch;
        /// <summary>
        /// Three grid-backed drop-downs (UltraCombo) select device, loop and site. Each has a
        /// matching label declared just after. Code that reads them goes through the combo's Value
        /// or its Rows, not a plain item list.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbDeviceName;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbLoopName;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbSiteName;
        protected Infragistics.Win.Misc.UltraLabel lblDeviceName;
        protected Infragistics.Win.Misc.UltraLabel lblLoopName;
        protected Infragistics.Win.Misc.UltraLabel lblSiteName;

        /// <summary>
        /// Fields ending in 1 form the first of four numbered door editor sets. Sets 2, 3 and 4
        /// repeat these control kinds with their own suffix, so a change to a control in one set
        /// usually needs the same change in the other three. Declaration order differs between
        /// sets, so search by suffix rather than by position.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon1;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_In_1;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_In_1;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor1;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName1;
        protected Infragistics.Win.Misc.UltraLabel lblDoorName1;
        protected Infragistics.Win.Misc.UltraLabel ulbl_Area_1;
        protected Infragistics.Win.Misc.UltraLabel lblPlan1;
        protected Infragistics.Win.Misc.UltraLabel lblIcon1;
        protected Infragistics.Win.Misc.UltraLabel lblDescription1;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription1;
        /// <summary>
        /// Titler headers for the loop/device and site selection areas. They are declared
        /// separately from the numbered sets because they carry no suffix.
        /// </summary>
        protected Titler ttlSelectLoopDevice;
        protected Titler ttlSelectSite;
        protected Titler ttlMapIconSet1;
        protected Titler ttlInReaderSet1;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_1;

        protected Infragistics.Win.Misc.UltraLabel lblReaderType_Out_1;
        /// <summary>
        /// cmbPlanUse1 is an UltraComboEditor (value-list editor), while cmbIcon1 is an UltraCombo
        /// (grid drop-down). The two types expose items differently (Items versus Rows), so reading
        /// code must match each control's type.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse1;
        
        /// <summary>
        /// Layout containers: a table layout, a tab control with shared and per-page controls, and
        /// a second table layout. uTab owns the four ultraTabPageControl fields declared here and
        /// just below.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected UltraTabControl uTab;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        protected UltraTabPageControl ultraTabPageControl1;
        protected UltraTabPageControl ultraTabPageControl2;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

        protected Titler ttlDoorNameSet1;

        protected Infragistics.Win.Misc.UltraLabel lblReaderName_Out_1;
        /// <summary>
        /// Split container dividing the form's layout regions; declared once and not tied to any
        /// numbered set.
        /// </summary>
        protected System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Labels for the device section and device type editors, whose combo editors
        /// (ucmb_DeviceSection, ucmb_DeviceType) are declared further down.
        /// </summary>
        protected Infragistics.Win.Misc.UltraLabel lblDeviceSection;
        protected Infragistics.Win.Misc.UltraLabel lblDeviceType;
        protected UltraTabPageControl ultraTabPageControl3;
        protected UltraTabPageControl ultraTabPageControl4;

        /// <summary>
        /// Time schedule controls for set 1: a usage combo editor (spelled cmbTimeSchduleUse1 in
        /// every set) and a grid-backed schedule combo. The label naming follows the same pattern
        /// in sets 2 to 4.
        /// </summary>
        protected Infragistics.Win.Misc.UltraLabel lblTimeSchedule1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse1;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule1;

        protected Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule1;

        /// <summary>
        /// Door operation type and seconds editors for set 1. Both are UltraComboEditor, so their
        /// values come from the editor's list rather than a numeric spin editor.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds1;
        /// <summary>
        /// Labels for the set 1 reader rows use an _In_1 or _Out_1 suffix. Each In label has an Out
        /// counterpart, so the In and Out reader areas mirror one another.
        /// </summary>
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_In_1;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_In_1;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_In_1;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_1;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_1;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_Out_1;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_Out_1;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_1;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_1;
        protected Titler ttAutoLock1;
        protected Titler ttlOutReaderSet1;
        protected Titler ttTimeSchedule1;
        /// <summary>
        /// Reader name text boxes and reader combo editors for set 1, split into In and Out halves.
        /// A field renamed on one side needs its mirror renamed on the other to keep the pairs
        /// aligned.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_1;
        /// <summary>
        /// Device section and device type are combo editors with no set suffix, so they apply to
        /// the form as a whole rather than to one door set.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ucmb_DeviceSection;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ucmb_DeviceType;
        /// <summary>
        /// Numeric editors for reader IDs (In and Out), device index and door ID of set 1. These
        /// are separate from the integer fields m_deviceID and m_doorID declared later; nothing
        /// here links the two.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_1;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_1;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDeviceIDX;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_1;
        /// <summary>
        /// Set 2 begins with its table layout panel. The fields down to ttlMapIconSet2 repeat the
        /// set 1 control kinds with suffix 2.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_2;
        protected Titler ttlDoorNameSet2;
        protected Infragistics.Win.Misc.UltraLabel lblDoorName2;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName2;
        protected Infragistics.Win.Misc.UltraLabel ulbl_Area_2;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse2;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule2;

        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_2;

        /// <summary>
        /// Panel with four labels and four picture boxes for set 2, one of each per pairing of
        /// lock/unlock with open/close, as the names show.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockOpen2;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockClose2;
        protected Infragistics.Win.Misc.UltraLabel lblLockOpen2;
        protected Infragistics.Win.Misc.UltraLabel lblLockClose2;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose2;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose2;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen2;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_2;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_2;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_2;
        protected Titler ttAutoLock2;
        protected Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule2;
        protected Titler ttTimeSchedule2;
        protected Infragistics.Win.Misc.UltraLabel lblTimeSchedule2;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_2;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_In_2;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_In_2;
        protected Titler ttlInReaderSet2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_2;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_2;
        protected Titler ttlOutReaderSet2;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription2;
        protected Infragistics.Win.Misc.UltraLabel lblDescription2;
        protected Infragistics.Win.Misc.UltraLabel lblIcon2;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon2;
        protected Infragistics.Win.Misc.UltraLabel lblPlan2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse2;
        protected Titler ttlMapIconSet2;
        /// <summary>
        /// Set 3 begins with its table layout panel. The fields through ttlMapIconSet3 mirror sets
        /// 1 and 2 with suffix 3.
        /// </summary>
        protected TableLayoutPanel tableLayoutPanel3;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_3;
        protected Titler ttlDoorNameSet3;
        protected Infragistics.Win.Misc.UltraLabel lblDoorName3;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName3;
        protected Infragistics.Win.Misc.UltraLabel ulbl_Area_3;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse3;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule3;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_3;
        /// <summary>
        /// Set 3 panel with its four state labels and four picture boxes, matching the set 2 panel
        /// layout.
        /// </summary>
        protected Panel panel2;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockOpen3;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockClose3;
        protected Infragistics.Win.Misc.UltraLabel lblLockOpen3;
        protected Infragistics.Win.Misc.UltraLabel lblLockClose3;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose3;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose3;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen3;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_3;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_3;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_3;
        protected Titler ttAutoLock3;
        protected Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule3;
        protected Titler ttTimeSchedule3;
        protected Infragistics.Win.Misc.UltraLabel lblTimeSchedule3;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_3;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_In_3;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_In_3;
        protected Titler ttlInReaderSet3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_3;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_3;
        protected Titler ttlOutReaderSet3;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription3;
        protected Infragistics.Win.Misc.UltraLabel lblDescription3;
        protected Infragistics.Win.Misc.UltraLabel lblIcon3;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon3;
        protected Infragistics.Win.Misc.UltraLabel lblPlan3;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse3;
        protected Titler ttlMapIconSet3;
        /// <summary>
        /// Set 4 begins with its table layout panel and runs through ttlMapIconSet4, mirroring the
        /// earlier sets with suffix 4.
        /// </summary>
        protected TableLayoutPanel tableLayoutPanel5;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_Out_4;
        protected Titler ttlDoorNameSet4;
        protected Infragistics.Win.Misc.UltraLabel lblDoorName4;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoorName4;
        protected Infragistics.Win.Misc.UltraLabel ulbl_Area_4;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbBuildingFloor4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchduleUse4;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule4;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_In_4;
        /// <summary>
        /// Set 4 panel with its four state labels and four picture boxes.
        /// </summary>
        protected Panel panel3;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockOpen4;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockClose4;
        protected Infragistics.Win.Misc.UltraLabel lblLockOpen4;
        protected Infragistics.Win.Misc.UltraLabel lblLockClose4;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose4;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose4;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen4;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_In_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_In_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_In_4;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumReaderID_In_4;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorID_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOperationType4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeconds4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_In_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_In_4;
        protected Titler ttAutoLock4;
        protected Infragistics.Win.Misc.UltraLabel lblAutoLockTimeSchedule4;
        protected Titler ttTimeSchedule4;
        protected Infragistics.Win.Misc.UltraLabel lblTimeSchedule4;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_Out_4;
        protected Infragistics.Win.Misc.UltraLabel lbl_OptModeTS_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblOptodeTSUsage_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblOptMode_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblBioReader_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblReaderType_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblReaderName_In_4;
        protected Infragistics.Win.Misc.UltraLabel lblUseEnable_In_4;
        protected Titler ttlInReaderSet4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationModeTSUsage_Out_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_OperationMode_Out_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_BioReader_Out_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderType_Out_4;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_ReaderName_Out_4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_ReaderUse_Out_4;
        protected Titler ttlOutReaderSet4;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription4;
        protected Infragistics.Win.Misc.UltraLabel lblDescription4;
        protected Infragistics.Win.Misc.UltraLabel lblIcon4;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbIcon4;
        protected Infragistics.Win.Misc.UltraLabel lblPlan4;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanUse4;
        protected Titler ttlMapIconSet4;
        /// <summary>
        /// Eight grid-backed combos, In and Out for each of the four sets, are grouped here instead
        /// of with their sets. Their type is UltraCombo, while the neighbouring
        /// uCmb_OperationModeTSUsage fields are UltraComboEditor, so the two are read differently.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_1;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_1;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_2;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_2;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_3;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_3;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_In_4;
        protected Infragistics.Win.UltraWinGrid.UltraCombo uCmb_OperationModeTS_Out_4;
        /// <summary>
        /// Door type numeric editor with no set suffix, shared by the whole form.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor unumDoorType;
        /// <summary>
        /// pnlDoor holds the set 1 state labels and picture boxes declared below. It follows the
        /// same four-label, four-picture pattern as panel1 to panel3.
        /// </summary>
        protected Panel pnlDoor;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockOpen1;
        protected Infragistics.Win.Misc.UltraLabel lblUnlockClose1;
        protected Infragistics.Win.Misc.UltraLabel lblLockOpen1;
        protected Infragistics.Win.Misc.UltraLabel lblLockClose1;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockClose1;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockClose1;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picLockOpen1;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picUnlockOpen1;
        #endregion

        #region [DECLARE USER VARIABLES]
        /// <summary>
        /// Starts false, because bool fields default to false, until code sets it.
        /// </summary>
        protected bool m_flagSaveSend;

        /// <summary>
        /// The ID fields start at 0 before any assignment. A stored 0 therefore cannot be told
        /// apart from an ID that was never set without some other state.
        /// </summary>
        protected int m_deviceID;
        protected int m_doorID;
        protected int m_outputID;
        protected int m_iconGroupID;

        /// <summary>
        /// Static counters belong to the class, not to a form instance. Every open RegDoorForm (and
        /// derived form) adds to the same two values, and the counts carry over into later
        /// instances in the same process unless code resets them to 0.
        /// </summary>
        protected static int iErrCnt;
        protected static int iScsCnt;

        /// <summary>
        /// Private, not protected, so derived forms cannot read it; it starts false.
        /// </summary>
        bool bIconInit;
        #endregion

        #region [HOUSEKEEPING]
        /// <summary>
        /// Teardown runs in three steps: detach from the application event, release the component
        /// container, then call base disposal. The event comes first so no handler can reach a form
        /// that is partly disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // RegDoorReceiveForm adds this handler to the application-wide CompanyChanged event.
            if( disposing )
            {
                // The application object keeps a delegate that references this form. Removing it
                // lets the form be collected and stops Application_CompanyChanged from running on
                // a disposed form. A new delegate built from the same target and method counts as
                // equal, so -= removes the handler that was added for this instance.
                SysEnv.Application.CompanyChanged -= new System.EventHandler(Application_CompanyChanged);
            }

            // Runs only when disposing is true. When it is false, managed objects may already be
            // finalized and must not be touched. The null check covers a form whose container was
            // never created.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            // Base disposal comes last so the base class cleans up after this class has released
            // its own resources. It runs on both the disposing and the finalizer path.
            base.Dispose( disposing );
        }
        #endregion
    }
}
