/*
 * Builds the icon drop-downs and the empty table schemas behind a door-receive setup form.
 * InitializeIconCombo creates one ten-column icon table and binds it to all four icon combos. It
 * then sets each combo's column captions, widths and image alignment. FillComboIcon must run after
 * it: it reads that same table back from cmbIcon1.DataSource, appends one row per icon group with
 * each stored image decoded into a Bitmap, and rebinds all four combos to it. The remaining
 * initializers each build a DataTable with a fixed column set for readers, inputs, devices or
 * doors, held in a local variable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Functions.Form;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions.Form.Data;
using Infragistics.Win;
using System.Drawing;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        #region 컨트롤 객체를 InitializeComponent와 분리/아이콘콤보/

        #endregion

        #region InitializeIconCombo(), FillComboIcon()

        /// <summary>
        /// Prepares cmbIcon1 to cmbIcon4 with the same schema and layout, so they can later share
        /// the rows that FillComboIcon adds.
        /// </summary>
        private void InitializeIconCombo()
        {
            // DropDownList limits each combo to choosing an existing row; free text cannot be
            // typed in.
            cmbIcon1.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon2.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon3.DropDownStyle = UltraComboStyle.DropDownList;
            cmbIcon4.DropDownStyle = UltraComboStyle.DropDownList;

            // Column order matters: the InitCols calls below address columns by index. Index 0 is
            // the group name and 1 is the id, then come four image/length pairs (2–3, 4–5, 6–7,
            // 8–9) for lock-close, unlock-close, lock-open and unlock-open.
            DataTable dtIcon = new DataTable("ICON");
            dtIcon.Columns.Add("ICNGROUPNAME", typeof(string));
            dtIcon.Columns.Add("ICNGROUPID", typeof(string));
            dtIcon.Columns.Add("LOCKCLOSEIMAGE", typeof(object));
            dtIcon.Columns.Add("LOCKCLOSEIMAGELENGTH", typeof(int));
            dtIcon.Columns.Add("UNLOCKCLOSEIMAGE", typeof(object));
            dtIcon.Columns.Add("UNLOCKCLOSEIMAGELENGTH", typeof(int));
            dtIcon.Columns.Add("LOCKOPENIMAGE", typeof(object));
            dtIcon.Columns.Add("LOCKOPENIMAGELENGTH", typeof(int));
            dtIcon.Columns.Add("UNLOCKOPENIMAGE", typeof(object));
            dtIcon.Columns.Add("UNLOCKOPENIMAGELENGTH", typeof(int));
            // One DataTable instance backs all four combos, so any row added to it appears in
            // every combo.
            cmbIcon1.DataSource = dtIcon;
            cmbIcon2.DataSource = dtIcon;
            cmbIcon3.DataSource = dtIcon;
            cmbIcon4.DataSource = dtIcon;

            // Ten localization keys, one per table column in the same order; each non-display
            // column (id and lengths) gets Cmn_HiddenObject. The array must stay aligned with the
            // columns added above.
            cmbIcon1.DisplayLayout.Bands[0].Tag = new String[] {"Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose",
                                                                "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                                                                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockOpen", "Cmn_HiddenObject"};
            cmbIcon2.DisplayLayout.Bands[0].Tag = new String[] {"Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose",
                                                                "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                                                                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockOpen", "Cmn_HiddenObject"};
            cmbIcon3.DisplayLayout.Bands[0].Tag = new String[] {"Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose",
                                                                "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                                                                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockOpen", "Cmn_HiddenObject"};
            cmbIcon4.DisplayLayout.Bands[0].Tag = new String[] {"Cmn_IconGroupName", "Cmn_HiddenObject", "Cmn_LockClose",
                                                                "Cmn_HiddenObject", "Cmn_UnlockClose", "Cmn_HiddenObject",
                                                                "Cmn_LockOpen", "Cmn_HiddenObject", "Cmn_UnlockOpen", "Cmn_HiddenObject"};
            // Visible columns (name and the four images) get width 100. Odd indexes 1, 3, 5, 7 and
            // 9 (ICNGROUPID and the four length columns) get width 0 and an empty caption. Every
            // column is Activation.Disabled, so cells cannot be edited inside the drop-down.
            GridControl.InitCols(cmbIcon1, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon1, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);

            // The column lookups below use the names added to dtIcon, so renaming a table column
            // requires the same change here.
            ColumnsCollection colicon1 = cmbIcon1.DisplayLayout.Bands[0].Columns;

            // Centers the bitmap horizontally in each of the four image cells.
            colicon1["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon1["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon1["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon1["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            // Hides the row-selector strip on the drop-down's rows.
            cmbIcon1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            GridControl.SetLayout(cmbIcon1);
            // AutoFitStyle is set after SetLayout, so this value is what remains even if SetLayout
            // assigns its own. Columns keep their fixed widths instead of stretching to fill the
            // drop-down.
            cmbIcon1.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            // Same column setup as cmbIcon1. A change to captions, widths or alignment must be
            // repeated in all four blocks to keep the combos identical.
            GridControl.InitCols(cmbIcon2, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon2, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);

            ColumnsCollection colicon2 = cmbIcon2.DisplayLayout.Bands[0].Columns;

            colicon2["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon2["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon2["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon2["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbIcon2.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            GridControl.SetLayout(cmbIcon2);
            cmbIcon2.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            // Same column setup, applied to cmbIcon3.
            GridControl.InitCols(cmbIcon3, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon3, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);

            ColumnsCollection colicon3 = cmbIcon3.DisplayLayout.Bands[0].Columns;

            colicon3["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon3["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon3["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon3["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbIcon3.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            GridControl.SetLayout(cmbIcon3);
            cmbIcon3.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            // Same column setup, applied to cmbIcon4.
            GridControl.InitCols(cmbIcon4, 0, 0, 100, Localizer.GetLocalizedForm("Cmn_IconGroupName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 1, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 2, 100, Localizer.GetLocalizedForm("Cmn_LockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 3, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 4, 100, Localizer.GetLocalizedForm("Cmn_UnlockClose"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 5, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 6, 100, Localizer.GetLocalizedForm("Cmn_LockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 7, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 8, 100, Localizer.GetLocalizedForm("Cmn_UnlockOpen"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            GridControl.InitCols(cmbIcon4, 0, 9, 0, "", HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);

            ColumnsCollection colicon4 = cmbIcon4.DisplayLayout.Bands[0].Columns;

            colicon4["LOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon4["UNLOCKCLOSEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon4["LOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            colicon4["UNLOCKOPENIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbIcon4.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            GridControl.SetLayout(cmbIcon4);
            cmbIcon4.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
        }

        /// <summary>
        /// Loads icon groups through RegDoorDAL and copies them into the shared combo table. Stored
        /// image bytes are turned into Bitmaps so the grid can draw them. Rows are appended, never
        /// cleared, so a second call adds a second copy of every group.
        /// </summary>
        private void FillComboIcon()
        {
            // Any failure propagates to the caller. This includes the data access, a cast of a
            // non-byte[] value, or Bitmap rejecting bytes that are not a readable image.
            try
            {
                // Source rows must provide ICNGROUPID, ICNGROUPNAME and, for each of the four
                // states, an image column and its length column.
                DataTable dt = new RegDoorDAL().SelectIconList();
                // The target is the table set up by InitializeIconCombo; if that has not run, comboTable
                // is null and NewRow throws.
                DataTable comboTable = cmbIcon1.DataSource as DataTable;
                // Each source row becomes exactly one combo row. Only the id, name, images and
                // lengths are copied.
                foreach (DataRow icondr in dt.Rows)
                {
                    // NewRow builds the row with the combo table's schema, so values land in the
                    // columns InitializeIconCombo defined.
                    DataRow dr = comboTable.NewRow();
                    dr["ICNGROUPID"] = icondr["ICNGROUPID"];
                    dr["ICNGROUPNAME"] = icondr["ICNGROUPNAME"];

                    // The length column's text decides whether an image exists. A database null is
                    // DBNull, whose ToString is empty, so the image cell is left null. Any
                    // non-null length, such as 0 or 512, leads to the image column being cast to
                    // byte[] and decoded.
                    if (!icondr["LOCKCLOSEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] image = (byte[])icondr["LOCKCLOSEIMAGE"];
                        // The stream is not closed here. A Bitmap created from a stream needs that
                        // stream to stay open for the Bitmap's lifetime.
                        MemoryStream stream = new MemoryStream(image);
                        Bitmap bitmap = new Bitmap(stream);

                        dr["LOCKCLOSEIMAGE"] = bitmap;
                    }
                    else
                    {
                        dr["LOCKCLOSEIMAGE"] = null;
                    }

                    // Same rule for the unlock-close image: it is decoded only when
                    // UNLOCKCLOSEIMAGELENGTH is non-null.
                    if (!icondr["UNLOCKCLOSEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] image = (byte[])icondr["UNLOCKCLOSEIMAGE"];
                        MemoryStream stream = new MemoryStream(image);
                        Bitmap bitmap = new Bitmap(stream);

                        dr["UNLOCKCLOSEIMAGE"] = bitmap;
                    }
                    else
                    {
                        dr["UNLOCKCLOSEIMAGE"] = null;
                    }

                    // Same rule for the lock-open image, keyed on LOCKOPENIMAGELENGTH.
                    if (!icondr["LOCKOPENIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] image = (byte[])icondr["LOCKOPENIMAGE"];
                        MemoryStream stream = new MemoryStream(image);
                        Bitmap bitmap = new Bitmap(stream);

                        dr["LOCKOPENIMAGE"] = bitmap;
                    }
                    else
                    {
                        dr["LOCKOPENIMAGE"] = null;
                    }

                    // Same rule for the unlock-open image, keyed on UNLOCKOPENIMAGELENGTH.
                    if (!icondr["UNLOCKOPENIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] image = (byte[])icondr["UNLOCKOPENIMAGE"];
                        MemoryStream stream = new MemoryStream(image);
                        Bitmap bitmap = new Bitmap(stream);

                        dr["UNLOCKOPENIMAGE"] = bitmap;
                    }
                    else
                    {
                        dr["UNLOCKOPENIMAGE"] = null;
                    }
                    // Lengths are copied unchanged, nulls included. The target columns are typed
                    // int, so non-null values must convert to int or the assignment throws.
                    dr["LOCKCLOSEIMAGELENGTH"] = icondr["LOCKCLOSEIMAGELENGTH"];
                    dr["UNLOCKCLOSEIMAGELENGTH"] = icondr["UNLOCKCLOSEIMAGELENGTH"];
                    dr["LOCKOPENIMAGELENGTH"] = icondr["LOCKOPENIMAGELENGTH"];
                    dr["UNLOCKOPENIMAGELENGTH"] = icondr["UNLOCKOPENIMAGELENGTH"];
                    // Appending to the shared table makes the row visible in all four combos at
                    // once.
                    comboTable.Rows.Add(dr);
                }

                // Each combo is bound to the same filled table, with ICNGROUPID and ICNGROUPNAME
                // passed as the key columns, so all four offer identical choices.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon1, comboTable, "ICNGROUPID", "ICNGROUPNAME");
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon2, comboTable, "ICNGROUPID", "ICNGROUPNAME");
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon3, comboTable, "ICNGROUPID", "ICNGROUPNAME");
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon4, comboTable, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region InitializeInOutReaderCombo(), InitializeInOutCombo()

        /// <summary>
        /// Defines two reader tables with identical columns: an index, an id, a name and a READER
        /// text field. One is named for inbound readers and the other for outbound.
        /// </summary>
        private void InitializeInOutReaderCombo()
        {
            //IN Reader
            DataTable dtInReader = new DataTable("T_SYS_DEVICE_INREADER");
            // READERIDX is an int while READERID is a string, so the index and the id are stored
            // as different types.
            dtInReader.Columns.Add("READERIDX", typeof(int));
            dtInReader.Columns.Add("READERID", typeof(string));
            dtInReader.Columns.Add("READERNAME", typeof(string));
            dtInReader.Columns.Add("READER", typeof(string));            

            //OUT Reader
            DataTable dtOutReader = new DataTable("T_SYS_DEVICE_OUTREADER");
            // The OUT table repeats the IN schema column for column, so both reader lists have the
            // same shape.
            dtOutReader.Columns.Add("READERIDX", typeof(int));
            dtOutReader.Columns.Add("READERID", typeof(string));
            dtOutReader.Columns.Add("READERNAME", typeof(string));
            dtOutReader.Columns.Add("READER", typeof(string));
        }

        /// <summary>
        /// Defines a six-column table of input entries, each with a category (GUBUN), a use flag
        /// and a numeric input number. Each entry also carries a name, a signal type and a second
        /// name field (INPUTNM).
        /// </summary>
        private void InitializeInOutCombo()
        {
            DataTable dt = new DataTable("T_SYS_DEVICE_IN_Exit");

            dt.Columns.Add("GUBUN", typeof(string));
            // ISUSE is an int column rather than a bool.
            dt.Columns.Add("ISUSE", typeof(int));
            dt.Columns.Add("INPUTNO", typeof(int));
            dt.Columns.Add("INPUTNAME", typeof(string));
            dt.Columns.Add("INPUTSIGNALTYPE", typeof(string));
            dt.Columns.Add("INPUTNM", typeof(string));            
        }

        #endregion

        #region InitializeDeviceCombo();

        /// <summary>
        /// Defines a device table keyed by three ints (site, loop, device index), with site,
        /// communication-type, loop and device names as text.
        /// </summary>
        private void InitializeDeviceCombo()
        {
            DataTable dt = new DataTable();            
            dt.Columns.Add("SITEID", typeof(int));
            dt.Columns.Add("LOOPID", typeof(int));
            dt.Columns.Add("DEVICEIDX", typeof(int));
            dt.Columns.Add("SITENAME", typeof(string));
            dt.Columns.Add("COMMTYPE", typeof(string));
            dt.Columns.Add("LOOPNAME", typeof(string));
            dt.Columns.Add("DEVICENAME", typeof(string));            
        }
        #endregion

        #region InitializeInGrid()

        /// <summary>
        /// Defines the door grid's eighteen-column table. Doors are identified by DOORID and
        /// DOORNO. Reader, contact, exit-button and lock columns hold display names, not ids.
        /// </summary>
        private void InitializeInGrid()
        {
            DataTable dt = new DataTable("T_SYS_DEVICE_DR");
            dt.Columns.Add("DOORINFO", typeof(string));
            dt.Columns.Add("DOORID", typeof(int));
            dt.Columns.Add("DOORNO", typeof(int));
            dt.Columns.Add("DOORNAME", typeof(string));
            dt.Columns.Add("BLFNAME", typeof(string));            
            dt.Columns.Add("INREADERNAME", typeof(string));
            dt.Columns.Add("OUTREADERNAME", typeof(string));
            dt.Columns.Add("DOORCONTACTNAME", typeof(string));
            dt.Columns.Add("EXITBUTTONNAME", typeof(string));
            dt.Columns.Add("DOORLOCKNAME", typeof(string));
            dt.Columns.Add("OPERATIONTYPE", typeof(string));
            // SECONDS is a string column, so any numeric value placed in it is stored as text.
            dt.Columns.Add("SECONDS", typeof(string));
            // USEAPB, USETIMESCHEDULE and USEPLAN are string columns rather than booleans. TSCNAME
            // sits between them and carries the related name text.
            dt.Columns.Add("USEAPB", typeof(string));
            dt.Columns.Add("USETIMESCHEDULE", typeof(string));
            dt.Columns.Add("TSCNAME", typeof(string));
            dt.Columns.Add("USEPLAN", typeof(string));
            // ICNGROUPID shares its name with the icon combo table's id column, but is typed int
            // here while the icon table stores it as a string.
            dt.Columns.Add("ICNGROUPID", typeof(int));
            dt.Columns.Add("DESCRIPTION", typeof(string));                        
        }

        #endregion
    }
}
