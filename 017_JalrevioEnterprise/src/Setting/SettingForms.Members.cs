// Members of the device setting forms that none of their pieces declares: the working fields their steps read
// and write (sizes and steps of the memory editors, the selected device, counters of the send logs, the
// combo texts), ConvertLength, the send-log builders of RegDeviceForm, and the constructors RegReaderPointForm
// and RegDeviceForm call to open RegReaderPointReceiveForm and RegDeviceReceiveForm.
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>Zero-padding of codes and numbers shown in the combos ("7", 2 gives "07").</summary>
    internal static class SettingFormText
    {
        public static string ConvertLength(string value, int length)
        {
            return (value ?? "").PadLeft(length, '0');
        }
    }

    partial class RegDeviceForm
    {
        /// <summary>The start of RegDeviceReceiveForm, which has the option lists, send-log builders and the
        /// controls they fill of this form for one controller (deviceIdx): it builds its own controls and actions.</summary>
        protected RegDeviceForm(int deviceIdx)
        {
        }

        /// <summary>The localizing of the forms below this one, for RegDeviceReceiveForm, whose other controls are its own.</summary>
        protected void LocalizeBase(ILocalizer localizer)
        {
            base.Localize(localizer);
        }

        private int CardMemoryGep;
        private int TranMemoryGep;
        private int CardMemory_MinValue;
        private int CardMemory_MaxValue;
        private int TranMemory_MinValue;
        private int TranMemory_MaxValue;
        protected int m_deviceIDX;
        /// <summary>Set while a save runs its send, so that the send asks no second confirmation.</summary>
        private bool m_flagSaveSend;
        protected int iQryCnt;
        protected static int iErrCnt;
        protected static int iScsCnt;

        protected string _Disable = "Disable";
        protected string _Enable = "Enable";
        protected string _Normal = "Normal";
        protected string _Extention = "Extention";
        protected string _Status = "Status";
        protected string _CardNo = "Card No";
        protected string _UseManually = "Use Manually";
        protected string _UseAutomatically = "Use Automatically";

        protected static string ConvertLength(string value, int length)
        {
            return SettingFormText.ConvertLength(value, length);
        }
    }

    partial class RegDeviceReceiveForm
    {
        private string m_siteID = 0.ToString();
        private string m_loopID = 0.ToString();
        private string m_deviceName = string.Empty;

        /// <summary>Opened from RegDeviceForm's Receive for the controller it shows (as RegDoorReceiveForm from the door
        /// form): its stored settings are shown, and Receive reads them from the controller.</summary>
        public RegDeviceReceiveForm(DeviceDM dm) : this()
        {
            base.MenuId = "Menu_RegDeviceReceive";
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbSiteName, new RegInDAL().getSite(), "SITEID", "SITENAME");
            m_siteID = Func.ConvStr(dm.SiteId);
            m_loopID = Func.ConvStr(dm.LoopId);
            m_deviceIDX = dm.DeviceIdx;
            m_deviceName = dm.DeviceName;
            FillDeviceDetail(m_deviceIDX);
        }
    }

    partial class RegInputForm
    {
        /// <summary>The start of RegInputReceiveForm, which has the same controls and steps for one controller
        /// (deviceIdx): it builds its own controls and actions.</summary>
        protected RegInputForm(int deviceIdx)
        {
        }

        protected static string ConvertLength(string value, int length)
        {
            return SettingFormText.ConvertLength(value, length);
        }
    }

    partial class RegInputReceiveForm
    {
        /// <summary>Opens the input settings of one controller (site, loop, address and index from dm) as read from the device,
        /// sized and with its site and loop shown as the input form's start (CreateForm, InitializeForFirst) does.</summary>
        public RegInputReceiveForm(DeviceDM dm) : base(dm.DeviceIdx)
        {
            m_siteID = Func.ConvStr(dm.SiteId);
            m_loopID = dm.LoopId;
            m_deviceID = new RegDeviceDAL().GetDeviceAddress(dm.DeviceIdx);
            m_deviceIDX = dm.DeviceIdx;
            m_deviceType = new RegDeviceDAL().GetDeviceType(dm.DeviceIdx);
            InitializeComponent();
            base.MenuId = "Menu_RegInputReceive";
            this.MinimumSize = new System.Drawing.Size(900, 750);
            this.Size = new System.Drawing.Size(1000, 750);

            InitializeControl();
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeSiteCombo(cmbSite);
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeLoopCombo(cmbLoop, m_siteID);
            cmbSite.Value = m_siteID;
            cmbLoop.Value = m_loopID;
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeDeviceCombo(cmbDevice, "%", "%");
            cmbDevice.Value = m_deviceIDX;
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeTimeScheduleHolidayCombo_Point(cmbTimeSchedule);
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeBuildingFloorCombo(cmbBldFld);
            FillInputUse();
            FillTimeScheduleUse();
            FillPlanUse();
            FillInputItem();
            FillInputType();
            FillSignalType();
            InitializeIconCombo();
            InitializeInGrid();
            FillGridDeviceIn(m_deviceIDX);

            DataNew += new Jalrevio.Enterprise.Action.ActionHandler(Form_DataInitialize);
            DataSave += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegInputReceiveForm_DataSave);
            DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegInputReceiveForm_DataDelete);
            SendToDevice += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegInputReceiveForm_SendToDevice);
            grdIn.Click += new System.EventHandler(grdIn_Click);
            cmbIcon.ValueChanged += new System.EventHandler(cmbAcitiveIcon_ValueChanged);
            cmbType.ValueChanged += new System.EventHandler(cmbType_ValueChanged);
            cmbItem.ValueChanged += new System.EventHandler(cmdItem_ValueChanged);
            cmbTimeScheduleUse.ValueChanged += new System.EventHandler(cmbTimeScheduleUse_ValueChanged);
            SysEnv.Application.CompanyChanged += new System.EventHandler(Application_CompanyChanged);
        }

        private string m_deviceType = string.Empty;
    }

    partial class RegReaderPointForm
    {
        /// <summary>The start of RegReaderPointReceiveForm, which has the same controls and captions for one
        /// controller (deviceIdx): it builds its own controls and steps.</summary>
        protected RegReaderPointForm(int deviceIdx)
        {
        }

        protected static string ConvertLength(string value, int length)
        {
            return SettingFormText.ConvertLength(value, length);
        }
    }

    partial class RegReaderPointReceiveForm
    {
        private int m_siteID;
        private int m_loopID;
        private int m_deviceID;
        private int m_deviceIDX;
        private string m_deviceType = string.Empty;
        private int m_IcnGroupID;
        private static int iErrCnt;
        private static int iScsCnt;
        private readonly string InputItem_Local = "LOCAL";
        private readonly string InputItem_Serial = "SERIAL";
        private readonly string InputItem_Network = "NETWORK";

        /// <summary>Opens the reader-point settings of one controller (site, loop, address and index from dm) as read from the device,
        /// with its site, loop and controller shown as the input Receive window shows them.</summary>
        public RegReaderPointReceiveForm(DeviceDM dm) : base(dm.DeviceIdx)
        {
            m_siteID = dm.SiteId;
            m_loopID = dm.LoopId;
            m_deviceID = new RegDeviceDAL().GetDeviceAddress(dm.DeviceIdx);
            m_deviceIDX = dm.DeviceIdx;
            m_deviceType = new RegDeviceDAL().GetDeviceType(dm.DeviceIdx);
            InitializeComponent();

            base.MenuId = "Menu_RegReaderReceive";

            // The same set-up as RegReaderPointForm: the input grid, defaults, option lists, icons;
            // then the controller's reader points, the actions and the handlers of the input grid and the editors.
            InitializeInGrid();
            InitializeControl();
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeSiteCombo(cmbSite);
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeLoopCombo(cmbLoop, m_siteID.ToString());
            Jalrevio.Enterprise.Functions.Control.ControlData.MakeDeviceCombo(cmbDevice, "%", "%");
            cmbSite.Value = m_siteID;
            cmbLoop.Value = m_loopID;
            cmbDevice.Value = m_deviceIDX;
            FillInputUse();
            FillTimeScheduleUse();
            FillPlanUse();
            FillInputItem();
            FillInputType();
            FillSignalType();
            InitializeIconCombo();
            FillInputImageList();
            FillGridDeviceIn(m_deviceIDX);

            DataNew += new Jalrevio.Enterprise.Action.ActionHandler(Form_DataInitialize);
            DataSave += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointReceiveForm_DataSave);
            DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointReceiveForm_DataDelete);
            SendToDevice += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointReceiveForm_SendToDevice);
            grdIn.Click += new System.EventHandler(grdIn_Click);
            cmbIcon.ValueChanged += new System.EventHandler(cmbIcon_ValueChanged);
            cmbType.ValueChanged += new System.EventHandler(cmbType_ValueChanged);
            cmbItem.ValueChanged += new System.EventHandler(cmdItem_ValueChanged);
            cmbTimeScheduleUse.ValueChanged += new System.EventHandler(cmbTimeScheduleUse_ValueChanged);
            SysEnv.Application.CompanyChanged += new System.EventHandler(Application_CompanyChanged);
        }
    }
}
