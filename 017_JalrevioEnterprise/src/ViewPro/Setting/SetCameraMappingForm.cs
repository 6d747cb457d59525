using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// Maps cameras to a reader (SA_ACC_CAMERAREADER) or an input (SA_ACC_CAMERAIN), through
    /// SetCameraMappingDAL, in the style of RegFireGroupForm: the device is picked in the list,
    /// its cameras are ticked.
    /// </summary>
    public partial class SetCameraMappingForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public SetCameraMappingForm()
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(SetCameraMappingForm_DataNewClear);

            this.DataSave += new ActionHandlerHavingResult(SetCameraMappingForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetCameraMappingForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.InitDeviceCombo();
            this.InitCameraGrid();
            this.InitializeControl();
        }

        private void InitializeControl()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new SetCameraMappingDAL().SelectDevice(), "DEVICEKEY", "DEVICENAME");
            this.DataViewGridCombo.SelectedRow = null;
            this.FillCameraGrid(null);
        }

        private void InitDeviceCombo()
        {
            DataTable dt = new DataTable("DeviceList");
            dt.Columns.Add("DEVICEKEY", typeof(String));
            dt.Columns.Add("GUBUN", typeof(String));
            dt.Columns.Add("DEVICEIDX", typeof(Int32));
            dt.Columns.Add("ITEMID", typeof(Int32));
            dt.Columns.Add("DEVICENAME", typeof(String));
            dt.Columns.Add("BLDNAME", typeof(String));
            dt.Columns.Add("FLRNAME", typeof(String));

            this.DataViewGridCombo.DataSource = dt;

            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DeviceName", "Cmn_BuildingName", "Cmn_FloorName" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 1, 2, 3 });
            GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void InitCameraGrid()
        {
            DataTable dt = new DataTable("CameraList");
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("DVRNAME", typeof(String));
            dt.Columns.Add("CAMERANAME", typeof(String));
            dt.Columns.Add("DVRID", typeof(Int32));
            dt.Columns.Add("CAMERAID", typeof(Int32));

            this.gridCamera.DataSource = dt;

            this.gridCamera.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_DVRName", "Cmn_CameraName", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            GridControl.HideColumns(this.gridCamera, 0, new int[] { 3, 4 });
            GridControl.SetLayout(this.gridCamera);
            GridControl.SetColumnEditable(true, this.gridCamera, 0, new int[] { 0 });
        }

        /// <summary>
        /// Every camera, the device's own ticked.
        /// </summary>
        private void FillCameraGrid(CameraMappingDM device)
        {
            DataTable dt = ((DataTable)this.gridCamera.DataSource).Clone();
            SetCameraMappingDAL dal = new SetCameraMappingDAL();
            DataTable mapped = (device == null) ? null : dal.SelectDeviceCamera(device);

            foreach (DataRow camera in dal.SelectCamera().Rows)
            {
                DataRow row = dt.NewRow();
                row["SELECT"] = mapped != null && mapped.Select(string.Format("DVRID = {0} AND CAMERAID = {1}", camera["DVRID"], camera["CAMERAID"])).Length > 0;
                row["DVRNAME"] = camera["DVRNAME"];
                row["CAMERANAME"] = camera["CAMERANAME"];
                row["DVRID"] = camera["DVRID"];
                row["CAMERAID"] = camera["CAMERAID"];
                dt.Rows.Add(row);
            }

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridCamera, dt);
        }

        /// <summary>
        /// The device picked in the list, or null.
        /// </summary>
        private CameraMappingDM GetDeviceData()
        {
            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            if (row == null)
                return null;

            CameraMappingDM device = new CameraMappingDM();
            device.Key = row.Cells["DEVICEKEY"].Text;
            device.Name = row.Cells["DEVICENAME"].Text;
            device.Gubun = row.Cells["GUBUN"].Text;
            device.DeviceIdx = row.Cells["DEVICEIDX"].Text;
            device.ItemId = row.Cells["ITEMID"].Text;
            return device;
        }

        private List<CameraMappingDM> GetCameraData(CameraMappingDM device)
        {
            List<CameraMappingDM> cameras = new List<CameraMappingDM>();

            foreach (UltraGridRow row in this.gridCamera.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["SELECT"].Value))
                    continue;

                CameraMappingDM camera = new CameraMappingDM();
                camera.ParentKey = device.Key;
                camera.Name = row.Cells["CAMERANAME"].Text;
                camera.DVRId = Func.ConvInt(row.Cells["DVRID"].Value);
                camera.CameraId = Func.ConvInt(row.Cells["CAMERAID"].Value);
                cameras.Add(camera);
            }

            return cameras;
        }

        /// <summary>
        /// Tells the user to pick a device first when none is picked.
        /// </summary>
        private bool IsValidationDevice(CameraMappingDM device)
        {
            if (device == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName"));
                StarMessageBox.Show(message);
                this.DataViewGridCombo.Focus();
                return false;
            }

            return true;
        }

        private void SelectDevice(string key)
        {
            for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
            {
                if (this.DataViewGridCombo.Rows[i].Cells["DEVICEKEY"].Value.ToString() == key)
                {
                    this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                }
            }
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            this.FillCameraGrid(GetDeviceData());
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridCamera);

            this.lblCamera.Text = localizer.GetLocalizedForm("Cmn_Camera");
        }

        #endregion

        #region 부모 폼 절대경로

        private void SetCameraMappingForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult SetCameraMappingForm_DataSave(ActionArgs e)
        {
            CameraMappingDM device = GetDeviceData();
            if (!IsValidationDevice(device))
            {
                return null;
            }

            ActionResult rtn = new SetCameraMappingDAL().Save(device, GetCameraData(device));
            if (rtn.IsSucceed)
            {
                this.SelectDevice(device.Key);
            }

            return rtn;
        }

        /// <summary>
        /// Removes every camera of the picked device.
        /// </summary>
        private ActionResult SetCameraMappingForm_DataDelete(ActionArgs e)
        {
            CameraMappingDM device = GetDeviceData();
            if (device == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(message) == DialogResult.No)
            {
                return null;
            }

            ActionResult rtn = new SetCameraMappingDAL().Save(device, new List<CameraMappingDM>());
            if (rtn.IsSucceed)
            {
                this.FillCameraGrid(device);
            }

            return rtn;
        }

        #endregion
    }
}
