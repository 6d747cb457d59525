/*
 * Builds a door settings form for one device that opens in receive mode. The constructor copies
 * the site, loop, index, type and name from the passed DeviceDM, and gets the device address
 * through RegDeviceDAL. It then creates the controls, sizes the window, and attaches the toolbar
 * actions and combo handlers. Next it calls InitializeForFirst, which runs the base initialization
 * and then fills the door and reader settings from those saved identifiers. Finally it sets the
 * combo lists for creation. The fields must be assigned before InitializeForFirst runs, because
 * that method reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinTabControl;
using ComboType = Jalrevio.Enterprise.Setting.RegDoorForm.ComboType;

namespace Jalrevio.Enterprise.Setting
{
    #region 구조체
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        /// <summary>
        /// Both fields start as the text "0" and are overwritten in the constructor by the DeviceDM
        /// values. Only the type is later passed to the receive fill.
        /// </summary>
        private string m_deviceType = Convert.ToString(0);
        private string m_deviceName = Convert.ToString(0);

        // showdevicegrid 파일의 소스명 문자열 중 일부
        #region [ 생성자 ]
        public RegDoorReceiveForm(DeviceDM dm) : base(dm)
        {
            // 사이트, 루프, 장치 명칭 ID 받아옴.
            m_siteID = Func.ConvStr(dm.SiteId);
            m_loopID = Func.ConvStr(dm.LoopId);
            // The value kept here is the address that RegDeviceDAL returns for dm.DeviceId, not
            // the raw ID. The index is kept separately in m_deviceIDX, and the receive fill gets
            // both.
            m_deviceID = new RegDeviceDAL().GetDeviceAddress(dm.DeviceId);
            m_deviceIDX = dm.DeviceIdx;
            m_deviceType = dm.DeviceType;
            m_deviceName = dm.DeviceName;

            // This call creates the controls, so the sizing, splitter and handler lines below must
            // come after it.
            InitializeComponent();

            base.MenuId = "Menu_RegDoorReceive";


            // 다른 폼 '별도 제작성'으로 만들었음.
            this.MinimumSize = new System.Drawing.Size(900, 700);
            this.Size = new System.Drawing.Size(950, 720);
            // Fixing Panel1 keeps the left pane at 160 pixels when the window is resized, so only
            // the right pane grows or shrinks.
            this.splitContainer1.SplitterDistance = 160; ;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;


            // Routes the base form's new, save, send-to-device and receive actions to this form's
            // handlers. The last three use the result-returning handler type.
            DataNew += new ActionHandler(Form_DataInitialize);
            DataSave += new ActionHandlerHavingResult(DoorForm_DataSave);
            SendToDevice += new ActionHandlerHavingResult(DoorForm_SendToDevice);
            Receive += new ActionHandlerHavingResult(DoorForm_Receive);
            // Each of the four doors has its own time schedule combo with a separate handler.
            this.cmbTimeSchduleUse1.ValueChanged += new EventHandler(cmbTimeSchduleUse1_ValueChanged);
            this.cmbTimeSchduleUse2.ValueChanged += new EventHandler(cmbTimeSchduleUse2_ValueChanged);
            this.cmbTimeSchduleUse3.ValueChanged += new EventHandler(cmbTimeSchduleUse3_ValueChanged);
            this.cmbTimeSchduleUse4.ValueChanged += new EventHandler(cmbTimeSchduleUse4_ValueChanged);

            // Operation mode schedule usage, reader type and reader use each have an In and an Out
            // combo per door, eight per group, and every combo has its own handler.
            this.uCmb_OperationModeTSUsage_In_1.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_1_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_2.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_2_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_3.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_3_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_4.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_4_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_1.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_1_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_2.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_2_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_3.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_3_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_4.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_4_ValueChanged);
            this.uCmb_ReaderType_In_1.ValueChanged += new EventHandler(uCmb_ReaderType_In_1_ValueChanged);
            this.uCmb_ReaderType_In_2.ValueChanged += new EventHandler(uCmb_ReaderType_In_2_ValueChanged);
            this.uCmb_ReaderType_In_3.ValueChanged += new EventHandler(uCmb_ReaderType_In_3_ValueChanged);
            this.uCmb_ReaderType_In_4.ValueChanged += new EventHandler(uCmb_ReaderType_In_4_ValueChanged);
            this.uCmb_ReaderType_Out_1.ValueChanged += new EventHandler(uCmb_ReaderType_Out_1_ValueChanged);
            this.uCmb_ReaderType_Out_2.ValueChanged += new EventHandler(uCmb_ReaderType_Out_2_ValueChanged);
            this.uCmb_ReaderType_Out_3.ValueChanged += new EventHandler(uCmb_ReaderType_Out_3_ValueChanged);
            this.uCmb_ReaderType_Out_4.ValueChanged += new EventHandler(uCmb_ReaderType_Out_4_ValueChanged);
            this.cmbIcon1.ValueChanged += new EventHandler(cmbIcon1_ValueChanged);
            this.cmbIcon2.ValueChanged += new EventHandler(cmbIcon2_ValueChanged);
            this.cmbIcon3.ValueChanged += new EventHandler(cmbIcon3_ValueChanged);
            this.cmbIcon4.ValueChanged += new EventHandler(cmbIcon4_ValueChanged);
            this.cmbDoorOperationType1.ValueChanged += new EventHandler(cmbDoorOperationType1_ValueChanged);
            this.cmbDoorOperationType2.ValueChanged += new EventHandler(cmbDoorOperationType2_ValueChanged);
            this.cmbDoorOperationType3.ValueChanged += new EventHandler(cmbDoorOperationType3_ValueChanged);
            this.cmbDoorOperationType4.ValueChanged += new EventHandler(cmbDoorOperationType4_ValueChanged);

            this.uCmb_ReaderUse_In_1.ValueChanged += new EventHandler(uCmb_ReaderUse_In_1_ValueChanged);
            this.uCmb_ReaderUse_Out_1.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_1_ValueChanged);
            this.uCmb_ReaderUse_In_2.ValueChanged += new EventHandler(uCmb_ReaderUse_In_2_ValueChanged);
            this.uCmb_ReaderUse_Out_2.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_2_ValueChanged);
            this.uCmb_ReaderUse_In_3.ValueChanged += new EventHandler(uCmb_ReaderUse_In_3_ValueChanged);
            this.uCmb_ReaderUse_Out_3.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_3_ValueChanged);
            this.uCmb_ReaderUse_In_4.ValueChanged += new EventHandler(uCmb_ReaderUse_In_4_ValueChanged);
            this.uCmb_ReaderUse_Out_4.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_4_ValueChanged);
            // Subscribes to the application-wide company change event on SysEnv.Application.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            // The handlers are attached above, so any value change made while InitializeForFirst
            // fills the controls reaches them.
            InitializeForFirst();

            // Runs after the device data has been filled and sets the combo lists in Create mode.
            SetComboList(ComboType.Create);       //콤보박스 초기화	
        }

        /// <summary>
        /// Defines a DOOR_SCHEMA table with integer site, loop, device index and door IDs, their
        /// display names, integer in and out reader values, and a description.
        /// </summary>
        private void InitDoorGridCombo()
        {
            DataTable dtComboDoor = new DataTable("DOOR_SCHEMA");

            dtComboDoor.Columns.Add("SITEID", typeof(int));
            dtComboDoor.Columns.Add("LOOPID", typeof(int));
            dtComboDoor.Columns.Add("DEVICEIDX", typeof(int));
            dtComboDoor.Columns.Add("DOORID", typeof(int));
            dtComboDoor.Columns.Add("SITENAME", typeof(string));
            dtComboDoor.Columns.Add("LOOPNAME", typeof(string));
            dtComboDoor.Columns.Add("DEVICENAME", typeof(string));
            dtComboDoor.Columns.Add("DOORNAME", typeof(string));
            dtComboDoor.Columns.Add("INREADER", typeof(int));
            dtComboDoor.Columns.Add("OUTREADER", typeof(int));
            dtComboDoor.Columns.Add("DESCRIPTION", typeof(string));
        }
        #region [ Initialize ] 필요한 것 추가작성 함.

        /// <summary>
        /// form load시 초기화
        /// </summary>
        protected override void InitializeForFirst()
        {
            // The base initialization runs before the door and reader settings are filled.
            base.InitializeForFirst();

            // 디바이스로 부터 도어 설정 정보 가져옴
            this.FillDeviceDoorReader(this.m_deviceIDX);
            // The site and loop IDs are stored as strings, so they are converted back to integers
            // here. The device address and index are passed as the constructor kept them.
            this.FillDeviceDoorReader_Receive(m_deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), this.m_deviceID, this.m_deviceIDX);
            // Puts the cursor on the first door's name box once loading ends.
            this.tbxDoorName1.Focus();
        }

        #endregion
        #endregion
    }
    #endregion
}
