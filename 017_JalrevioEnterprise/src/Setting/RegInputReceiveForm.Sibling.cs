// Members of RegInputReceiveForm whose piece is missing, taken from its twin form (RegInputForm, RegReaderPointReceiveForm, RegReaderPointForm) that has the same controls and steps.
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Functions;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Forms;
using Jalrevio.Localization;
using UsClient;
using System.Data.OleDb;
using Infragistics.Win;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Tool.Authority;
using SYS = Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Common;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise.Functions.Data;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Jalrevio.Forms.StarControls;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegInputReceiveForm
    {
        private void InitializeControl()
        {
            // Clearing m_inputNo leaves no input selected. cmbItem is enabled again and both
            // connection panels stay disabled until an item type is chosen.
            m_inputNo = 0;
            cmbItem.Value = string.Empty;
            cmbItem.Enabled = true;
            pnlSerial.Enabled = false;
            pnlNetwork.Enabled = false;
            tbxSerialPort.Clear();
            tbxIP.Clear();
            tbxPort.Clear();
            cmbType.Value = null;
            cmbSignalType.Value = null;
            cmbTimeSchedule.Value = null;
            txbInpName.Clear();
            cmbIsUse.Value = null;
            // TimeScheduleUse and PlanUse reset to "0" rather than null, so these flags always
            // have a value.
            cmbTimeScheduleUse.Value = "0";
            cmbBldFld.Value = null;
            cmbPlanUse.Value = "0";
            cmbAcitiveIcon.Value = null;
            picActiveImage.Image = null;
            picInActiveImage.Image = null;
            tbxInpDescription.Text = string.Empty;

            uCmbOutput01.Items.Clear();
            uCmbOutput02.Items.Clear();
            uCmbOutput03.Items.Clear();
            uCmbOutput04.Items.Clear();
            uCmbOutput05.Items.Clear();
            uCmbOutput06.Items.Clear();
            uCmbOutput07.Items.Clear();
            uCmbOutput08.Items.Clear();
            uCmbOutput09.Items.Clear();
            uCmbOutput10.Items.Clear();
            uCmbOutput11.Items.Clear();
            uCmbOutput12.Items.Clear();
            uCmbOutput13.Items.Clear();
            uCmbOutput14.Items.Clear();
            uCmbOutput15.Items.Clear();


            // Each of the 15 output combos gets 100 entries, for i from 0 to 99, built with
            // ConvertLength(i, 2) and using the same string as both value and display text.
            for (int i = 0; i < 100; i++)
            {
                uCmbOutput01.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
            }

            // Selecting index 0 starts every output time on the first entry (i = 0), never empty.
            uCmbOutput01.SelectedIndex = 0;
            uCmbOutput02.SelectedIndex = 0;
            uCmbOutput03.SelectedIndex = 0;
            uCmbOutput04.SelectedIndex = 0;
            uCmbOutput05.SelectedIndex = 0;
            uCmbOutput06.SelectedIndex = 0;
            uCmbOutput07.SelectedIndex = 0;
            uCmbOutput08.SelectedIndex = 0;
            uCmbOutput09.SelectedIndex = 0;
            uCmbOutput10.SelectedIndex = 0;
            uCmbOutput11.SelectedIndex = 0;
            uCmbOutput12.SelectedIndex = 0;
            uCmbOutput13.SelectedIndex = 0;
            uCmbOutput14.SelectedIndex = 0;
            uCmbOutput15.SelectedIndex = 0;
        }

        /// <summary>
        /// 입력유아이콘을 표시할 콤보를 초기화 한다.
        /// </summary>
        private void InitializeIconCombo()
        {
            // The icon can only be picked from the list. Free text would not map to an ICNGROUPID.
            cmbAcitiveIcon.DropDownStyle = UltraComboStyle.DropDownList;
            DataTable _dt = new DataTable("ICON");
            _dt.Columns.Add("ICNGROUPID", Type.GetType("System.String"));
            _dt.Columns.Add("ICNGROUPNAME", Type.GetType("System.String"));
            // The image columns hold Bitmap objects built in FillComboIcon, not the raw bytes, so
            // the grid can draw them.
            _dt.Columns.Add("ACTIVEIMAGE", Type.GetType("System.Object"));     //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("ACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            _dt.Columns.Add("INACTIVEIMAGE", Type.GetType("System.Object"));  //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("INACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            cmbAcitiveIcon.DataSource = _dt;
            // There is one tag entry for each column, in column order. Both image columns carry a
            // visible caption, while the ID and the two length columns are marked hidden.
            cmbAcitiveIcon.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconName", "Cmn_Active", "Cmn_HiddenObject", "Cmn_InActive", "Cmn_HiddenObject" };
            // The ID and the length columns get zero width, which keeps them in the row data for
            // lookups but out of view.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 0, 0, Localizer.GetLocalizedForm("Cmn_IconGroupID"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 1, 110, Localizer.GetLocalizedForm("Cmn_IconName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 3, 0, Localizer.GetLocalizedForm("Cmn_ActiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 5, 0, Localizer.GetLocalizedForm("Cmn_InactiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            ColumnsCollection col = cmbAcitiveIcon.DisplayLayout.Bands[0].Columns;
            col["ACTIVEIMAGE"].Width = 62;
            col["ACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            col["INACTIVEIMAGE"].Width = 62;
            col["INACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbAcitiveIcon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbAcitiveIcon);
            // Auto fit is turned off after SetLayout so that the fixed widths of 110 and 62 stay
            // as set.
            cmbAcitiveIcon.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            
        }

        /// <summary>
        /// 입력유형별 아이콘 리스트 가져오는 메소드
        /// </summary>
        /// <param name="InputType">입력유형</param>
        private void FillComboIcon(string InputType)
        {
            try
            {
                RegReaderPointDAL _dal = new RegReaderPointDAL();
                DataTable _dtSrc = _dal.SelectIconList(InputType);
                
                DataTable _dtModel = cmbAcitiveIcon.DataSource as DataTable;
                DataRow _newRow;

                // Rows are appended to the table that is already bound to cmbAcitiveIcon. Calling this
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
                // text. GetDeviceInData sets cmbAcitiveIcon.Value to a group ID, so the two must match.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbAcitiveIcon, _dtModel, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
    }
}
