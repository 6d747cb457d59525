using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Functions;

namespace Jalrevio.Functions.Form.Data
{
    /// <summary>
    /// Binds tables with TEXT and VALUE columns to drop-down lists; a table without those columns
    /// fails when the members are set.
    /// </summary>
    public sealed class ListControl
    {
        //============================================================
        //  新增 TEXT 為 Empty 的 Row 到 DataTable 最前面
        //============================================================
        private static void InsertNullItem(DataTable dataSource, object nullItemValue, string key)
        {
            //取得新資料列
            DataRow newRow = dataSource.NewRow();
            //將欄位(TEXT) 的值，都指定為 Empty
            newRow["TEXT"] = string.Empty;
            //將欄位(VALUE) 的值，指定為 nullItemValue
            newRow["VALUE"] = nullItemValue ?? DBNull.Value;

            // The KEY column is optional in the table; it is filled only when a key is given and
            // the column exists, so tables without it still work.
            if(key != null && newRow.Table.Columns.IndexOf("KEY") >= 0)
                newRow["KEY"] = key;

            //將資料列，指定 DataTable 的最前面
            dataSource.Rows.InsertAt(newRow, 0);
        }

        #region 使 ComboBox 顯示 DataTable 內容 @1
        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //========================================================
        public static void SetControlData(ComboBox comboBox, DataTable dataSource)
        {
            SetControlData(comboBox, dataSource, false);
        }

        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //========================================================
        public static void SetControlData(ComboBox comboBox, DataTable dataSource, bool insertNullItem)
        {
            try
            {
                comboBox.BeginUpdate();

                // The blank item is inserted into the caller's table itself, so calling this twice
                // on the same table adds two blank rows.
                if (insertNullItem)
                    InsertNullItem(dataSource, null,null);

                comboBox.DataSource = dataSource;
                comboBox.DisplayMember = "TEXT";
                comboBox.ValueMember = "VALUE";
            }
            finally
            {
                // EndUpdate runs even when binding throws, so the control never stays frozen.
                comboBox.EndUpdate();
            }
        }
        #endregion

        #region 使 ComboBox 顯示 DataTable 內容 指定空值項目@2
        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //
        //  並 新增 TEXT 為 Empty 的 Row 到 DataTable 最前面
        //  指定 nullItemValue 為增加 Row 的 VALUE 欄位值
        //========================================================
        public static void SetControlData(ComboBox comboBox, DataTable dataSource, object nullItemValue)
        {
            SetControlData(comboBox, dataSource, nullItemValue, null);
        }

        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //
        //  並 新增 TEXT 為 Empty 的 Row 到 DataTable 最前面
        //  指定 nullItemValue 為增加 Row 的 VALUE 欄位值
        //========================================================
        public static void SetControlData(ComboBox comboBox, DataTable dataSource, object nullItemValue, string nullItemTextKey)
        {
            try
            {
                comboBox.BeginUpdate();

                // This overload always inserts the blank row, even when nullItemValue is null.
                InsertNullItem(dataSource, nullItemValue, nullItemTextKey);

                comboBox.DataSource = dataSource;
                comboBox.DisplayMember = "TEXT";
                comboBox.ValueMember = "VALUE";
            }
            finally
            {
                comboBox.EndUpdate();
            }

        }
        #endregion

        #region 使 UltraComboEditor 顯示 DataTable 內容 @1
        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //========================================================
        public static void SetControlData(Infragistics.Win.UltraWinEditors.UltraComboEditor comboEditor, DataTable dataSource)
        {
            SetControlData(comboEditor, dataSource, false);
        }

        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //========================================================
        public static void SetControlData(Infragistics.Win.UltraWinEditors.UltraComboEditor comboEditor, DataTable dataSource, bool insertNullItem)
        {
            // A null table leaves the editor untouched, unlike the ComboBox overloads, which pass
            // it through.
            if (dataSource != null)
            {
                try
                {
                    comboEditor.BeginUpdate();

                    if (insertNullItem) InsertNullItem(dataSource, null, null);

                    comboEditor.DataSource = dataSource;
                    comboEditor.DisplayMember = "TEXT";
                    comboEditor.ValueMember = "VALUE";

                    SetComboWidth(comboEditor);
                }
                finally
                {
                    comboEditor.EndUpdate();
                }
            }
        }
        #endregion

        #region 使 UltraComboEditor 顯示 DataTable 內容 指定空值項目@2
        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //
        //  並 新增 TEXT 為 Empty 的 Row 到 DataTable 最前面
        //  指定 nullItemValue 為增加 Row 的 VALUE 欄位值
        //========================================================
        public static void SetControlData(Infragistics.Win.UltraWinEditors.UltraComboEditor comboEditor, DataTable dataSource, object nullItemValue)
        {
            SetControlData(comboEditor, dataSource, nullItemValue, null);
        }

        //========================================================
        //  DataTable 中
        //  欄位 TEXT -> 提供顯示的文字(DisplayMember)
        //  欄位 VALUE-> 提供在 進行 SelectedIndexChange 事件時，
        //               取得選擇項目 的值。(ValueMember)
        //
        //  並 新增 TEXT 為 Empty 的 Row 到 DataTable 最前面
        //  指定 nullItemValue 為增加 Row 的 VALUE 欄位值
        //========================================================
        public static void SetControlData(Infragistics.Win.UltraWinEditors.UltraComboEditor comboEditor, DataTable dataSource, object nullItemValue, string nullItemTextKey)
        {
            try
            {
                comboEditor.BeginUpdate();

                // No null check here: a null table fails inside InsertNullItem before binding.
                InsertNullItem(dataSource, nullItemValue, nullItemTextKey);

                comboEditor.DataSource = dataSource;
                comboEditor.DisplayMember = "TEXT";
                comboEditor.ValueMember = "VALUE";

                SetComboWidth(comboEditor);
            }
            finally
            {
                comboEditor.EndUpdate();
            }
        }
        #endregion

        #region UltraComboEditor 下拉框自動寬度
        //=============================================================
        // 設定 Combo Width  (註冊 SizeChanged 事件)
        //=============================================================
        public static void SetComboWidth(UltraComboEditor combo)
        {
            SetComboAutoWidth(combo);
            // Each call adds another SizeChanged handler, so binding the same combo repeatedly
            // makes the width recalculate once per earlier call on every resize.
            combo.SizeChanged += new EventHandler(combo_SizeChanged);
        }

        //=============================================================
        // 依字串長度，設定 Combo Width
        //=============================================================
        private static void combo_SizeChanged(object sender, EventArgs e)
        {
            UltraComboEditor com = (UltraComboEditor)sender;
            SetComboAutoWidth(com);
        }

        //=============================================================
        // 設定 Combo Width  依字串長度
        //=============================================================
        private static void SetComboAutoWidth(UltraComboEditor combo)
        {
            int big = 0;
            // Reset to 0 first so the list shrinks back when no item overflows after a resize or a
            // rebind.
            combo.DropDownListWidth = 0;
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(combo.Handle))
            for (int i = 0; i <= combo.Items.Count - 1; i++)
            {
                int length = (int)g.MeasureString(combo.Items[i].DisplayText, combo.Font).Width;
                // Only items whose text plus a 25-pixel margin would overflow the control widen
                // the list, and only when longer than the widest seen so far; e.g. on a 150-wide
                // combo, a 140-pixel text gives a 165-wide list.
                if (length + 25 > combo.Width & big < length)
                {
                    combo.DropDownListWidth = length + 25;
                    big = length;
                }
            }
        }
        #endregion
    }
}
