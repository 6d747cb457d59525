/*
 * Sets up and fills the drop-down grids on the door registration form. Four icon combos are bound
 * to one shared DataTable of icon groups whose image columns hold decoded bitmaps, and one device
 * combo lists devices. InitializeIconCombo must run before FillComboIcon, because the fill takes
 * cmbIcon1's DataSource as its target table and appends rows to it. Because all four icon combos
 * point at that same table instance, every row added appears in all four. The two in/out methods
 * only build column schemas for local reader and input tables.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Report;
using Jalrevio.Enterprise.BaseForms;


using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using DataGridControl = Jalrevio.Functions.Form.Data.GridControl;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 출입문등록 화면입니다.
    /// </summary>
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Icon List Combo Grid를 초기화합니다.
        /// </summary>
        private void InitializeIconCombo()
        {
            // DropDownList makes each icon combo accept only a value from its list, with no
            // free-text entry.
            cmbIcon1.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon2.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon3.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon4.DropDownStyle = UltraComboStyle.DropDownList;

            // The ten columns come in fixed order: name, id, then an image column followed by its
            // length column for each of the four lock/open states. InitCols and the band Tag below
            // address columns by this position (0 to 9), so adding or reordering a column here
            // shifts every index used later.
            DataTable dt = new DataTable("ICON");
            dt.Columns.Add("ICNGROUPNAME", typeof(string));
            dt.Columns.Add("ICNGROUPID", typeof(string));
            // Typed as object rather than byte[] because FillComboIcon stores decoded Bitmap
            // objects in these cells, not the raw bytes from the database.
            dt.Columns.Add("LOCKCLOSEIMAGE", typeof(object));
            dt.Columns.Add("LOCKCLOSEIMAGELENGTH", typeof(int));
            dt.Columns.Add("LOCKOPENIMAGE", typeof(object));
            dt.Columns.Add("LOCKOPENIMAGELENGTH", typeof(int));
            dt.Columns.Add("UNLOCKCLOSEIMAGE", typeof(object));
            dt.Columns.Add("UNLOCKCLOSEIMAGELENGTH", typeof(int));
            dt.Columns.Add("UNLOCKOPENIMAGE", typeof(object));
            dt.Columns.Add("UNLOCKOPENIMAGELENGTH", typeof(int));

            // The same DataTable instance is assigned to all four combos, so they share rows,
            // while each combo keeps its own DisplayLayout configured separately below.
            cmbIcon1.DataSource = dt;
            cmbIcon2.DataSource = dt;
            cmbIcon3.DataSource = dt;
            cmbIcon4.DataSource = dt;

            // One localization key per column, in column order. The Cmn_HiddenObject entries fall
            // on positions 1, 3, 5, 7 and 9, the id and length columns that InitCols gives width
            // 0.
            cmbIcon1.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose", "Cmn_HiddenObject",
                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                "Cmn_UnlockOpen", "Cmn_HiddenObject"
            };

            cmbIcon2.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose", "Cmn_HiddenObject",
                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                "Cmn_UnlockOpen", "Cmn_HiddenObject"
            };

            cmbIcon3.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose", "Cmn_HiddenObject",
                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                "Cmn_UnlockOpen", "Cmn_HiddenObject"
            };

            cmbIcon4.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose", "Cmn_HiddenObject",
                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                "Cmn_UnlockOpen", "Cmn_HiddenObject"
            };

            // The column index argument follows the DataTable order. For example, index 2 is
            // LOCKCLOSEIMAGE with width 100 and a localized caption, and index 3 is its length
            // column with width 0 and no caption. All columns are set to NoEdit, so the drop-down
            // is display-only.
            GridControl.InitCols(cmbIcon1, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);

            // The cols variable is reassigned for each combo, because column objects belong to
            // each combo's own layout even though the data is shared.
            ColumnsCollection cols = cmbIcon1.DisplayLayout.Bands[0].Columns;

            // Centers the bitmap inside each of the four image cells. The columns are looked up by
            // name, so this does not depend on the index order used by InitCols.
            cols["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;

            // Turns off the row selector strip on the left of the drop-down rows.
            cmbIcon1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            // SetLayout is called after the columns are configured, so it works on the widths and
            // captions already set.
            GridControl.SetLayout(cmbIcon1);

            // AutoFitStyle is assigned after SetLayout, so this value is the one left in place
            // even if SetLayout sets auto-fit itself. The fixed 100-pixel widths therefore stay as
            // given.
            cmbIcon1.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            // The same column setup is repeated for cmbIcon2, cmbIcon3 and cmbIcon4, because each
            // has its own DisplayLayout. Any change to one block has to be copied to the other
            // three to keep the combos identical.
            GridControl.InitCols(cmbIcon2, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);

            cols = cmbIcon2.DisplayLayout.Bands[0].Columns;

            cols["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;

            cmbIcon2.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            GridControl.SetLayout(cmbIcon2);

            cmbIcon2.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            GridControl.InitCols(cmbIcon3, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);

            cols = cmbIcon3.DisplayLayout.Bands[0].Columns;

            cols["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;

            cmbIcon3.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            GridControl.SetLayout(cmbIcon3);

            cmbIcon3.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            GridControl.InitCols(cmbIcon4, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.NoEdit, "", HAlign.Left);

            cols = cmbIcon4.DisplayLayout.Bands[0].Columns;

            cols["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cols["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;

            cmbIcon4.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            GridControl.SetLayout(cmbIcon4);

            cmbIcon4.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
        }

        /// <summary>
        /// Icon 정보를 조회토록 합니다.
        /// </summary>
        private void FillComboIcon()
        {
            try
            {
                // Queries the icon list fresh on every call. The query result is only read here,
                // never bound directly to a combo.
                DataTable dtIcon = new RegDoorDAL().SelectIconList();
                // Casting with as yields null if InitializeIconCombo has not yet assigned the
                // table, and dt.NewRow would then throw. Rows are appended without clearing, so
                // calling this twice adds every icon group twice.
                DataTable dt = cmbIcon1.DataSource as DataTable;
                DataRow dr;

                foreach (DataRow row in dtIcon.Rows)
                {
                    // Copies each query row into a new row of the shared table, converting image
                    // bytes to bitmaps along the way.
                    dr = dt.NewRow();
                    dr["ICNGROUPID"] = row["ICNGROUPID"];
                    dr["ICNGROUPNAME"] = row["ICNGROUPNAME"];

                    // The length column decides whether an image exists. A database null turns
                    // into an empty string through ToString, which sends the row to the else
                    // branch. Any non-null length value, including 0, takes the decode branch.
                    if (!row["LOCKCLOSEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        // The cast requires the image column to contain a byte array. The
                        // MemoryStream is left open, which a Bitmap built from a stream needs for
                        // as long as the bitmap is used.
                        byte[] buffer = (byte[])row["LOCKCLOSEIMAGE"];
                        MemoryStream stream = new MemoryStream(buffer);
                        Bitmap bm = new Bitmap(stream);

                        dr["LOCKCLOSEIMAGE"] = bm;
                    }
                    else
                    {
                        // With no stored image the cell stays empty, so that state shows a blank
                        // cell in the drop-down.
                        dr["LOCKCLOSEIMAGE"] = null;
                    }

                    // The four state blocks run in a different order from the table's columns.
                    // Each block reads and writes its own named columns, so the order has no
                    // effect.
                    if (!row["UNLOCKCLOSEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] buffer = (byte[])row["UNLOCKCLOSEIMAGE"];
                        MemoryStream stream = new MemoryStream(buffer);
                        Bitmap bm = new Bitmap(stream);

                        dr["UNLOCKCLOSEIMAGE"] = bm;
                    }
                    else
                    {
                        dr["UNLOCKCLOSEIMAGE"] = null;
                    }

                    if (!row["LOCKOPENIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] buffer = (byte[])row["LOCKOPENIMAGE"];
                        MemoryStream stream = new MemoryStream(buffer);
                        Bitmap bm = new Bitmap(stream);

                        dr["LOCKOPENIMAGE"] = bm;
                    }
                    else
                    {
                        dr["LOCKOPENIMAGE"] = null;
                    }

                    if (!row["UNLOCKOPENIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] buffer = (byte[])row["UNLOCKOPENIMAGE"];
                        MemoryStream stream = new MemoryStream(buffer);
                        Bitmap bm = new Bitmap(stream);

                        dr["UNLOCKOPENIMAGE"] = bm;
                    }
                    else
                    {
                        dr["UNLOCKOPENIMAGE"] = null;
                    }

                    // Length values are copied as-is, including nulls, into the hidden length
                    // columns. This keeps a record of which of the four images each group has.
                    dr["LOCKCLOSEIMAGELENGTH"] = row["LOCKCLOSEIMAGELENGTH"];
                    dr["LOCKOPENIMAGELENGTH"] = row["LOCKOPENIMAGELENGTH"];
                    dr["UNLOCKCLOSEIMAGELENGTH"] = row["UNLOCKCLOSEIMAGELENGTH"];
                    dr["UNLOCKOPENIMAGELENGTH"] = row["UNLOCKOPENIMAGELENGTH"];

                    // Adding to the shared table makes the row visible in all four icon combos at
                    // once.
                    dt.Rows.Add(dr);
                }

                // Each combo receives the same table, with ICNGROUPID and ICNGROUPNAME named as
                // its id and name column pair.
                DataGridControl.SetControlData(cmbIcon1, dt, "ICNGROUPID", "ICNGROUPNAME");
                DataGridControl.SetControlData(cmbIcon2, dt, "ICNGROUPID", "ICNGROUPNAME");
                DataGridControl.SetControlData(cmbIcon3, dt, "ICNGROUPID", "ICNGROUPNAME");
                DataGridControl.SetControlData(cmbIcon4, dt, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception e)
            {
                // Rethrows to the caller, and throw e restarts the stack trace at this line. Rows
                // added to the shared table before the failure stay in it, so a failed image
                // decode partway through leaves a partly filled list.
                throw e;
            }
        }

        /// <summary>
        /// Reader Combo Grid를 초기화합니다.
        /// </summary>
        private void InitializeInOutReaderCombo()
        {
            // Builds matching inbound and outbound reader tables, each with the same four columns:
            // an integer READERIDX followed by three string columns. Both tables are created
            // locally within this method.
            DataTable dtIN = new DataTable("T_SYS_DEVICE_INREADER");

            dtIN.Columns.Add("READERIDX", typeof(int));
            dtIN.Columns.Add("READERID", typeof(string));
            dtIN.Columns.Add("READERNAME", typeof(string));
            dtIN.Columns.Add("READER", typeof(string));

            DataTable dtOut = new DataTable("T_SYS_DEVICE_OUTREADER");

            dtOut.Columns.Add("READERIDX", typeof(int));
            dtOut.Columns.Add("READERID", typeof(string));
            dtOut.Columns.Add("READERNAME", typeof(string));
            dtOut.Columns.Add("READER", typeof(string));
        }

        /// <summary>
        /// Builds a six-column table schema for input entries: two integer columns, ISUSE and
        /// INPUTNO, among four string columns.
        /// </summary>
        private void InitializeInOutCombo()
        {
            DataTable dtIN = new DataTable("T_SYS_DEVICE_IN_Exit");

            dtIN.Columns.Add("GUBUN", typeof(string));
            dtIN.Columns.Add("ISUSE", typeof(int));
            dtIN.Columns.Add("INPUTNO", typeof(int));
            dtIN.Columns.Add("INPUTNAME", typeof(string));
            dtIN.Columns.Add("INPUTSIGNALTYPE", typeof(string));
            dtIN.Columns.Add("INPUTNM", typeof(string));
        }

        /// <summary>
        /// Device Combo Grid를 초기화합니다.
        /// </summary>
        private void InitializeDeviceCombo()
        {
            // Seven columns, three integer ids followed by four strings. The band Tag and
            // HideColumns below refer to them by position, so their order must stay as listed.
            DataTable dt = new DataTable();
            dt.Columns.Add("SITEID", typeof(int));
            dt.Columns.Add("LOOPID", typeof(int));
            dt.Columns.Add("DEVICEIDX", typeof(int));
            dt.Columns.Add("SITENAME", typeof(string));
            dt.Columns.Add("COMMTYPE", typeof(string));
            dt.Columns.Add("LOOPNAME", typeof(string));
            dt.Columns.Add("DEVICENAME", typeof(string));

            // Unlike the icon combos, the device combo has its own table and is the only grid
            // configured in this method.
            DataViewGridCombo.DataSource = dt;
            // One key per column in order. Positions 0, 1, 2 and 4 are marked Cmn_HiddenObject,
            // and the others carry the site, loop and device name captions.
            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
                "Cmn_SiteName", "Cmn_HiddenObject", "Cmn_LoopName", "Cmn_DeviceName"
            };
            // Hides columns 0, 1 and 2 of band 0, which are SITEID, LOOPID and DEVICEIDX in the
            // table above.
            GridControl.HideColumns(DataViewGridCombo, 0, 0, 1, 2);
            // Applied last, after the data source, tags and hidden columns are in place.
            GridControl.SetLayout(DataViewGridCombo);
        }

        /// <summary>
        /// Device 정보를 조회토록 합니다.
        /// </summary>
        private void FillDeviceCombo()
        {
            // Queries the device list on every call and hands it straight to the combo, with
            // DEVICEIDX and DEVICENAME named as the id and name pair. Unlike FillComboIcon, no
            // rows are copied or converted, and no exception handling is done here.
            DataGridControl.SetControlData(DataViewGridCombo, new RegDoorDAL().GetDeviceCombo(), "DEVICEIDX", "DEVICENAME");
        }
    }
}
