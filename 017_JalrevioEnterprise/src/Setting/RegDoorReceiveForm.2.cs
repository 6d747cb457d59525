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
        /// The site, loop, type and name fields start as the string "0" until the constructor
        /// overwrites them from the DeviceDM.
        /// </summary>
        private string m_deviceType = Convert.ToString(0);
        private string m_deviceName = Convert.ToString(0);

        // showdevicegrid 파일의 소스명 문자열 중 일부
        #region [ 생성자 ]
        /// <summary>
        /// Builds the screen for one controller. The device fields are copied from dm before
        /// InitializeComponent, because InitializeForFirst, called at the end, reads them to load
        /// that device's doors.
        /// </summary>
        public RegDoorReceiveForm(DeviceDM dm) : base(dm)
        {
            // 사이트, 루프, 장치 명칭 ID 받아옴.
            m_siteID = Func.ConvStr(dm.SiteId);
            m_loopID = Func.ConvStr(dm.LoopId);
            // The stored device address is looked up by DeviceId, while m_deviceIDX keeps the
            // index from dm. Both are passed on when the settings are received from the
            // controller.
            m_deviceID = new RegDeviceDAL().GetDeviceAddress(dm.DeviceId);
            m_deviceIDX = dm.DeviceIdx;
            m_deviceType = dm.DeviceType;
            m_deviceName = dm.DeviceName;

            InitializeComponent();

            base.MenuId = "Menu_RegDoorReceive";


            // 다른 폼 '별도 제작성'으로 만들었음.
            this.MinimumSize = new System.Drawing.Size(900, 700);
            this.Size = new System.Drawing.Size(950, 720);
            this.splitContainer1.SplitterDistance = 160; ;
            // Panel1 stays at 160 pixels when the form is resized, so only the door settings panel
            // grows or shrinks.
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;


            // The base form raises these actions. New, Save, Send and Receive each run against the
            // device chosen in the constructor.
            DataNew += new ActionHandler(Form_DataInitialize);
            DataSave += new ActionHandlerHavingResult(DoorForm_DataSave);
            SendToDevice += new ActionHandlerHavingResult(DoorForm_SendToDevice);
            Receive += new ActionHandlerHavingResult(DoorForm_Receive);
            // The ValueChanged handlers are attached before InitializeForFirst runs. The defaults
            // and null values set during initialisation therefore already raise these handlers.
            this.cmbTimeSchduleUse1.ValueChanged += new EventHandler(cmbTimeSchduleUse1_ValueChanged);
            this.cmbTimeSchduleUse2.ValueChanged += new EventHandler(cmbTimeSchduleUse2_ValueChanged);
            this.cmbTimeSchduleUse3.ValueChanged += new EventHandler(cmbTimeSchduleUse3_ValueChanged);
            this.cmbTimeSchduleUse4.ValueChanged += new EventHandler(cmbTimeSchduleUse4_ValueChanged);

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
            // The form also reacts when the company changes while it is open.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            // InitializeForFirst must run after the handlers are attached and before SetComboList.
            // SetComboList then fills the combo lists on top of the loaded values.
            InitializeForFirst();

            SetComboList(ComboType.Create);       //콤보박스 초기화	
        }

        /// <summary>
        /// Builds the door schema table locally. SITEID, LOOPID, DEVICEIDX and DOORID are integer
        /// keys, and INREADER and OUTREADER hold integer reader numbers.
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
        private void InitializeForFirst()
        {
            // The "%" arguments select every loop, and every device across all sites and loops, so
            // these combos are not filtered by the current device.
            ControlData.MakeSiteCombo(this.cmbSiteName);
            ControlData.MakeLoopCombo(this.cmbLoopName, "%");
            ControlData.MakeDeviceCombo(this.cmbDeviceName, "%", "%");


            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor1);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor2);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor3);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor4);
            // The door schedules and the in and out operation-mode schedules use the same
            // time-schedule list. One schedule value is valid in any of these combos.
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule1);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule2);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule3);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule4);

            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_1);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_2);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_3);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_4);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_1);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_2);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_3);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_4);

            // The device section, type, bio list and grid are filled before the combo defaults and
            // InitializeControl. The value assignments that follow need these lists to exist.
            FillDeviceSection();
            FillDeviceType();
            FillDeviceBioList();
            InitializeInGrid();

            InitializeComboList();              // Grid용 콤보 기본값을 세팅한다. 폼 Load 한번만
            InitializeInOutReaderCombo();       // OP Close, 출입문 유형(In/Out) 콤보
            InitializeInOutCombo();             // OP Close Mode, Reader In, Reader Out 용 콤보
            InitializeIconCombo();
            FillComboIcon();                    // Access Custom Folder > Icons 아이콘 정보를 채운다
            InitializeControl();                // 기본값
            InitializeColor();
            InitializeMaxLength();             // 각각 컨트롤들 Max 값 설정

            // All four door tabs start disabled. This loop assumes uTab has at least four tabs,
            // because Tabs[i] throws for a missing index. Tabs only become usable once the
            // device's door data is loaded.
            for (int i = 0; i < 4; i++)
            {
                this.uTab.Tabs[i].Enabled = false;
            }

            // The reader-use, reader-type and schedule-usage lists are filled after
            // InitializeControl has cleared the values. A value is only shown against these lists
            // once it is loaded later.
            FillReaderInUse1();
            FillReaderInUse2();
            FillReaderInUse3();
            FillReaderInUse4();
            FillReaderOutUse1();
            FillReaderOutUse2();
            FillReaderOutUse3();
            FillReaderOutUse4();
            FillReaderTypeIn1();
            FillReaderTypeIn2();
            FillReaderTypeIn3();
            FillReaderTypeIn4();
            FillReaderTypeOut1();
            FillReaderTypeOut2();
            FillReaderTypeOut3();
            FillReaderTypeOut4();
            FillOperationModeTSUse_In1();
            FillOperationModeTSUse_In2();
            FillOperationModeTSUse_In3();
            FillOperationModeTSUse_In4();
            FillOperationModeTSUse_Out1();
            FillOperationModeTSUse_Out2();
            FillOperationModeTSUse_Out3();
            FillOperationModeTSUse_Out4();


            // 디바이스로 부터 도어 설정 정보 가져옴
            this.FillDeviceDoorReader(this.m_deviceIDX);
            // Site and loop are stored as strings and converted back to integers here. The
            // controller is addressed by the looked-up device address and the device index.
            this.FillDeviceDoorReader_Receive(m_deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), this.m_deviceID, this.m_deviceIDX);
            this.tbxDoorName1.Focus();
        }

        /// <summary>
        /// 컨트롤 init
        /// </summary>
        private void InitializeControl()
        {
            this.tbxDoorName1.Clear();
            this.tbxDoorName2.Clear();
            this.tbxDoorName3.Clear();
            this.tbxDoorName4.Clear();

            // Site, loop and device start empty, so nothing selected by default can be saved by
            // mistake.
            this.cmbSiteName.Value = null;
            this.cmbLoopName.Value = null;
            this.cmbDeviceName.Value = null;

            this.ucmb_DeviceSection.Value = null;
            this.ucmb_DeviceType.Value = null;

            // Clearing the numeric editors leaves door and reader IDs null rather than zero, so an
            // unloaded door is distinguishable from door 0.
            unumDeviceIDX.Value = null;
            unumDoorID_1.Value = null;
            unumDoorID_2.Value = null;
            unumDoorID_3.Value = null;
            unumDoorID_4.Value = null;
            unumDoorType.Value = null;
            for (int i = 0; i < 4; i++)
            {
                this.uTab.Tabs[i].Enabled = false;
            }
            unumReaderID_In_1.Value = null;
            unumReaderID_In_2.Value = null;
            unumReaderID_In_3.Value = null;
            unumReaderID_In_4.Value = null;
            unumReaderID_Out_1.Value = null;
            unumReaderID_Out_2.Value = null;
            unumReaderID_Out_3.Value = null;
            unumReaderID_Out_4.Value = null;


            /// Door Setting Tab ---------------------------------------------
            this.tbxDoorName2.Clear();
            this.tbxDoorName3.Clear();
            this.tbxDoorName4.Clear();

            this.cmbBuildingFloor1.Value = null;
            this.cmbBuildingFloor2.Value = null;
            this.cmbBuildingFloor3.Value = null;
            this.cmbBuildingFloor4.Value = null;
            // Door combos take string codes such as "0" and "3", while the icon combos below take
            // the integer 2. The value type must match each combo's data.
            this.cmbDoorOperationType1.Value = "0";
            this.cmbSeconds1.Value = "3";
            this.cmbDoorOperationType2.Value = "0";
            this.cmbSeconds2.Value = "3";
            this.cmbDoorOperationType3.Value = "0";
            this.cmbSeconds3.Value = "3";
            this.cmbDoorOperationType4.Value = "0";
            this.cmbSeconds4.Value = "3";
            this.uCmb_ReaderUse_In_1.Value = "0";
            this.uCmb_ReaderUse_In_2.Value = "0";
            this.uCmb_ReaderUse_In_3.Value = "0";
            this.uCmb_ReaderUse_In_4.Value = "0";
            this.uCmb_ReaderUse_Out_1.Value = "0";
            this.uCmb_ReaderUse_Out_2.Value = "0";
            this.uCmb_ReaderUse_Out_3.Value = "0";
            this.uCmb_ReaderUse_Out_4.Value = "0";
            this.cmbTimeSchduleUse1.Value = "0";
            this.cmbTimeSchedule1.Value = "0";
            this.cmbTimeSchduleUse2.Value = "0";
            this.cmbTimeSchedule2.Value = "0";
            this.cmbTimeSchduleUse3.Value = "0";
            this.cmbTimeSchedule3.Value = "0";
            this.cmbTimeSchduleUse4.Value = "0";
            this.cmbTimeSchedule4.Value = "0";
            this.cmbPlanUse1.Value = "1";
            this.cmbPlanUse2.Value = "1";
            this.cmbPlanUse3.Value = "1";
            this.cmbPlanUse4.Value = "1";
            this.cmbIcon1.Value = 2;
            this.cmbIcon2.Value = 2;
            this.cmbIcon3.Value = 2;
            this.cmbIcon4.Value = 2;

            this.tbxDescription1.Clear();


            // 기본 값 대입
            this.cmbTimeSchedule1.Enabled = false;
            this.cmbTimeSchedule2.Enabled = false;
            this.cmbTimeSchedule3.Enabled = false;
            this.cmbTimeSchedule4.Enabled = false;

            /// Reader In ----------------------------------------------------
            // Apt. 초기화
            this.cmbDoorOperationType1.Value = "0";
            this.cmbSeconds1.Value = "0";
            this.cmbTimeSchduleUse1.Value = null;
            this.cmbTimeSchedule1.Value = "0";
            this.cmbPlanUse1.Value = null;
            this.cmbIcon1.Value = null;

            this.utxt_ReaderName_In_1.Clear();
            this.uCmb_ReaderType_In_1.Value = null;
            this.uCmb_BioReader_In_1.Value = null;
            // Bio reader combos start disabled. Only a reader-type change is expected to enable
            // them.
            this.uCmb_BioReader_In_1.Enabled = false;
            this.uCmb_OperationMode_In_1.Value = null;
            this.uCmb_OperationModeTSUsage_In_1.Value = null;
            this.uCmb_OperationModeTS_In_1.Value = null;
            // The door 1 out-reader use combo is cleared inside the reader-in group. Each later
            // door clears its in-reader use with the door settings and its out-reader use with the
            // reader-in group.
            this.uCmb_ReaderUse_Out_1.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_1.Clear();
            this.uCmb_ReaderType_Out_1.Value = null;
            this.uCmb_BioReader_Out_1.Value = null;
            this.uCmb_BioReader_Out_1.Enabled = false;
            this.uCmb_OperationMode_Out_1.Value = null;
            this.uCmb_OperationModeTSUsage_Out_1.Value = null;
            this.uCmb_OperationModeTS_Out_1.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType2.Value = "0";
            this.cmbSeconds2.Value = "0";
            this.cmbTimeSchduleUse2.Value = null;
            this.cmbTimeSchedule2.Value = "0";
            this.cmbPlanUse2.Value = null;
            this.cmbIcon2.Value = null;
            this.uCmb_ReaderUse_In_2.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_2.Clear();
            this.uCmb_ReaderType_In_2.Value = null;
            this.uCmb_BioReader_In_2.Value = null;
            this.uCmb_BioReader_In_2.Enabled = false;
            this.uCmb_OperationMode_In_2.Value = null;
            this.uCmb_OperationModeTSUsage_In_2.Value = null;
            this.uCmb_OperationModeTS_In_2.Value = null;
            this.uCmb_ReaderUse_Out_2.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_2.Clear();
            this.uCmb_ReaderType_Out_2.Value = null;
            this.uCmb_BioReader_Out_2.Value = null;
            this.uCmb_BioReader_Out_2.Enabled = false;
            this.uCmb_OperationMode_Out_2.Value = null;
            this.uCmb_OperationModeTSUsage_Out_2.Value = null;
            this.uCmb_OperationModeTS_Out_2.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType3.Value = "0";
            this.cmbSeconds3.Value = "0";
            this.cmbTimeSchduleUse3.Value = null;
            this.cmbTimeSchedule3.Value = "0";
            this.cmbPlanUse3.Value = null;
            this.cmbIcon3.Value = null;
            this.uCmb_ReaderUse_In_3.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_3.Clear();
            this.uCmb_ReaderType_In_3.Value = null;
            this.uCmb_BioReader_In_3.Value = null;
            this.uCmb_BioReader_In_3.Enabled = false;
            this.uCmb_OperationMode_In_3.Value = null;
            this.uCmb_OperationModeTSUsage_In_3.Value = null;
            this.uCmb_OperationModeTS_In_3.Value = null;
            this.uCmb_ReaderUse_Out_3.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_3.Clear();
            this.uCmb_ReaderType_Out_3.Value = null;
            this.uCmb_BioReader_Out_3.Value = null;
            this.uCmb_BioReader_Out_3.Enabled = false;
            this.uCmb_OperationMode_Out_3.Value = null;
            this.uCmb_OperationModeTSUsage_Out_3.Value = null;
            this.uCmb_OperationModeTS_Out_3.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType4.Value = "0";
            this.cmbSeconds4.Value = "0";
            this.cmbTimeSchduleUse4.Value = null;
            this.cmbTimeSchedule4.Value = "0";
            this.cmbPlanUse4.Value = null;
            this.cmbIcon4.Value = null;
            this.uCmb_ReaderUse_In_4.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_4.Clear();
            this.uCmb_ReaderType_In_4.Value = null;
            this.uCmb_BioReader_In_4.Value = null;
            this.uCmb_BioReader_In_4.Enabled = false;
            this.uCmb_OperationMode_In_4.Value = null;
            this.uCmb_OperationModeTSUsage_In_4.Value = null;
            this.uCmb_OperationModeTS_In_4.Value = null;
            this.uCmb_ReaderUse_Out_4.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_4.Clear();
            this.uCmb_ReaderType_Out_4.Value = null;
            this.uCmb_BioReader_Out_4.Value = null;
            this.uCmb_BioReader_Out_4.Enabled = false;
            this.uCmb_OperationMode_Out_4.Value = null;
            this.uCmb_OperationModeTSUsage_Out_4.Value = null;
            this.uCmb_OperationModeTS_Out_4.Value = null;


            // 콤보체인지 이벤트를 고려해 포커스가 없을때 히든시킨다.
            this.unumReaderID_In_1.Visible = false;
            this.unumReaderID_In_2.Visible = false;
            this.unumReaderID_In_3.Visible = false;
            this.unumReaderID_In_4.Visible = false;
            this.unumReaderID_Out_1.Visible = false;
            this.unumReaderID_Out_2.Visible = false;
            this.unumReaderID_Out_3.Visible = false;
            this.unumReaderID_Out_4.Visible = false;

            // Focus returns to the first door name, so editing starts on door 1.
            this.tbxDoorName1.Focus();
        }
        #endregion
        #endregion
    }
    #endregion
}
