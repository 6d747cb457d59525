// List fillers, icon combo and image steps of RegReaderPointForm, which its Receive window (RegReaderPointReceiveForm, derived from it) runs too: the first commit's members of RegReaderPointReceiveForm.cs, moved here.
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms.StarControls;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegReaderPointForm
    {
        /// <summary>
        /// 입력유아이콘을 표시할 콤보를 초기화 한다.
        /// </summary>
        protected void InitializeIconCombo()
        {
            // The icon can only be picked from the list. Free text would not map to an ICNGROUPID.
            cmbIcon.DropDownStyle = UltraComboStyle.DropDownList;
            DataTable _dt = new DataTable("ICON");
            _dt.Columns.Add("ICNGROUPID", Type.GetType("System.String"));
            _dt.Columns.Add("ICNGROUPNAME", Type.GetType("System.String"));
            // The image columns hold Bitmap objects built in FillComboIcon, not the raw bytes, so
            // the grid can draw them.
            _dt.Columns.Add("ACTIVEIMAGE", Type.GetType("System.Object"));     //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("ACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            _dt.Columns.Add("INACTIVEIMAGE", Type.GetType("System.Object"));  //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("INACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            cmbIcon.DataSource = _dt;
            // There is one tag entry for each column, in column order. Both image columns carry a
            // visible caption, while the ID and the two length columns are marked hidden.
            cmbIcon.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconName", "Cmn_Active", "Cmn_HiddenObject", "Cmn_InActive", "Cmn_HiddenObject" };
            // The ID and the length columns get zero width, which keeps them in the row data for
            // lookups but out of view.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 0, 0, Localizer.GetLocalizedForm("Cmn_IconGroupID"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 1, 110, Localizer.GetLocalizedForm("Cmn_IconName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 3, 0, Localizer.GetLocalizedForm("Cmn_ActiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 5, 0, Localizer.GetLocalizedForm("Cmn_InactiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            ColumnsCollection col = cmbIcon.DisplayLayout.Bands[0].Columns;
            col["ACTIVEIMAGE"].Width = 62;
            col["ACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            col["INACTIVEIMAGE"].Width = 62;
            col["INACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbIcon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbIcon);
            // Auto fit is turned off after SetLayout so that the fixed widths of 110 and 62 stay
            // as set.
            cmbIcon.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            
        }
        /// <summary>
        /// 입력유형별 아이콘 리스트 가져오는 메소드
        /// </summary>
        /// <param name="InputType">입력유형</param>
        protected void FillComboIcon(string InputType)
        {
            try
            {
                RegReaderPointDAL _dal = new RegReaderPointDAL();
                DataTable _dtSrc = _dal.SelectIconList(InputType);
                
                DataTable _dtModel = cmbIcon.DataSource as DataTable;
                DataRow _newRow;

                // Rows are appended to the table that is already bound to cmbIcon. Calling this
                // again without clearing the table adds the same groups a second time.
                foreach (DataRow dr in _dtSrc.Rows)
                {
                    _newRow = _dtModel.NewRow();
                    _newRow["ICNGROUPID"] = dr["ICNGROUPID"];
                    _newRow["ICNGROUPNAME"] = dr["ICNGROUPNAME"];

                    // The length column, not the image column, decides whether an image exists. A
                    // DBNull length reads as an empty string, and that row gets no bitmap. A
                    // non-empty length is taken to mean ACTIVEIMAGE holds a byte array that Bitmap
                    // can decode.
                    if (!dr["ACTIVEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] _ActiveIcon = (byte[])dr["ACTIVEIMAGE"];
                        // The stream is not disposed. GDI+ needs the stream behind a Bitmap to
                        // stay open for the life of the image.
                        System.IO.MemoryStream _msActiveIcon = new System.IO.MemoryStream(_ActiveIcon);
                        Bitmap _bmpActiveIcon = new Bitmap(_msActiveIcon);
                        _newRow["ACTIVEIMAGE"] = _bmpActiveIcon;
                    }
                    else
                    {
                        _newRow["ACTIVEIMAGE"] = null;
                    }

                    if (!dr["INACTIVEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] _InactiveIcon = (byte[])dr["INACTIVEIMAGE"];
                        System.IO.MemoryStream _msInactiveIcon = new System.IO.MemoryStream(_InactiveIcon);
                        Bitmap _bmpInactiveIcon = new Bitmap(_msInactiveIcon);
                        _newRow["INACTIVEIMAGE"] = _bmpInactiveIcon; 
                    }
                    else
                    {
                        _newRow["INACTIVEIMAGE"] = null;
                    }

                    // The raw lengths are copied as well. Their columns are set up in
                    // InitializeIconCombo with zero width and a hidden tag.
                    _newRow["ACTIVEIMAGELENGTH"] = dr["ACTIVEIMAGELENGTH"];
                    _newRow["INACTIVEIMAGELENGTH"] = dr["INACTIVEIMAGELENGTH"];
                    _dtModel.Rows.Add(_newRow);

                }
                // The combo is bound with ICNGROUPID as its value and ICNGROUPNAME as its display
                // text. GetDeviceInData sets cmbIcon.Value to a group ID, so the two must match.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon, _dtModel, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }




        /// <summary>
        /// 입력/출력 이미지 리스트 가져오는 메소드
        /// </summary>
        protected void FillInputImageList()
        {
            
            Jalrevio.Enterprise.Functions.Control.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Control.GridComboDAL();
            // "I" loads the input image list and "O" loads the output image list.
            InputImageList = _dal.DeviceImageList("I");
            OutputImageList = _dal.DeviceImageList("O");
        }

        /// <summary>
        /// 루프 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        private void FillLoop(string sSiteID)
        {
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            // The loop list depends on the site, and the device list depends on both the site and
            // the loop, so the device list should be refilled whenever the loop changes.
            System.Data.DataTable dataTable = _dal.getLoop(sSiteID);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbLoop, dataTable, "LOOPID", "LOOPNAME");

        }

        /// <summary>
        /// 디바이스 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        private void FillDevice(string sSiteID, string sLoopID)
        {
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            System.Data.DataTable dataTable = _dal.getDevice(sSiteID, sLoopID);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbDevice, dataTable, "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// 사용여부 표시
        /// </summary>
        protected void FillInputUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();

            // The use list and the plan-use list both come from the same common USE list.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbIsUse, _devProtocol.GetCommonList("USE", 0), false);
            
        }

        /// <summary>
        /// Schedule 사용여부 표시
        /// </summary>
        protected void FillTimeScheduleUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbTimeScheduleUse, _devProtocol.GetOptionList("InputOption", "TimeScheduleUse"), false);
        }

        /// <summary>
        /// Plan 사용여부 표시
        /// </summary>
        protected void FillPlanUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbPlanUse, _devProtocol.GetCommonList("USE", 0), false);
        }

        /// <summary>
        /// 입력종류 리스트 표시
        /// </summary>
        protected void FillInputItem()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbItem, _devProtocol.GetProtocolList("INPUTITEM"));
        }

        /// <summary>
        /// 입력 타입 리스트 표시
        /// </summary>
        protected void FillInputType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbType, _devProtocol.GetProtocolList("INPUTTYPE"));
        }

        /// <summary>
        /// 입력 신호 타입 리스트 표시
        /// </summary>
        protected void FillSignalType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbSignalType, _devProtocol.GetOptionList("InputOption", "SignalType"));
        }

        /// <summary>
        /// 이미지 가져오기
        /// </summary>
        /// <param name="iIcnGroupID"></param>
        protected void SetImage(int iIcnGroupID)
        {
            RegReaderPointDAL _dbControl = new RegReaderPointDAL();
            DataTable dtImg = _dbControl.SelectIcon(iIcnGroupID);
            
            if (dtImg.Rows.Count > 0)
            {
                // Unlike FillComboIcon, this uses the numeric length. A missing length and a zero
                // length both give no image.
                if (Jalrevio.Functions.Func.ConvInt(dtImg.Rows[0]["ACTIVEIMAGELENGTH"].ToString()) > 0)
                {
                    Byte[] imgbyte = (byte[])dtImg.Rows[0]["ACTIVEIMAGE"];
                    System.IO.MemoryStream _memoryStream = new System.IO.MemoryStream(imgbyte);
                    Bitmap _bitmap = new Bitmap(_memoryStream);
                    this.picActiveImage.Image = _bitmap;
                }
                else
                {
                    this.picActiveImage.Image = null;
                }

                if (Jalrevio.Functions.Func.ConvInt(dtImg.Rows[0]["INACTIVEIMAGELENGTH"].ToString()) > 0)
                {
                    Byte[] imgbyte = (byte[])dtImg.Rows[0]["INACTIVEIMAGE"];
                    System.IO.MemoryStream _memoryStream = new System.IO.MemoryStream(imgbyte);
                    Bitmap _bitmap = new Bitmap(_memoryStream);
                    this.picInActiveImage.Image = _bitmap;
                }
                else
                {
                    this.picInActiveImage.Image = null;
                }
            }
            else
            {
                // If the group is not found, including group 0, both previews are cleared so the
                // previous input's icons do not remain.
                this.picActiveImage.Image = null;
                this.picInActiveImage.Image = null;
            }
        }
    }
}
