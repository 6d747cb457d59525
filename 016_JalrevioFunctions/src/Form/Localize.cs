/*
 * Replaces visible text in WinForms and Infragistics controls with strings from an ILocalizer,
 * reading the lookup keys from the control's data or its Tag. The two combo methods require a
 * DataTable source with TEXT and KEY columns and overwrite each row's TEXT with the localized form
 * of its KEY. The grid and grid-combo methods both hand their layout to one private helper, which
 * assigns localized strings to column headers by position. The context-menu method reads keys from
 * the strip's Tag for top-level items and from each item's Tag for its drop-down items. Lookup
 * failures are caught per row, band or item, so one bad entry leaves the others localized.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Localization;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Functions.Form
{
    /// <summary>
    /// 폼 로컬라이징 관련 Helper
    /// </summary>
    public sealed class Localize
    {
        /// <summary>
        /// Combobox를 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="comboBox">로컬라이즈 되어야할 Combobox</param>
        /// <exception cref="ArgumentException">
        /// Combobox에 올바른 데이터 소스가 지정되지 않는 경우
        /// </exception>
        public static void LocalizeComboBox(ILocalizer localizer, ComboBox comboBox)
        {
            // The "as" cast yields null for any source that is not a DataTable itself, such as a
            // DataView, so such sources are rejected with ArgumentException.
            DataTable table = comboBox.DataSource as DataTable;
            if (table == null)
            {
                throw new ArgumentException("System.Windows.Forms.ComboBox의 DataSource는 System.Data.DataTable 이어야합니다.");
            }

            // IndexOf returns -1 for a missing column, which the next check turns into an
            // ArgumentException before any row is changed.
            int textColIndex = table.Columns.IndexOf("TEXT");
            int keyColIndex = table.Columns.IndexOf("KEY");
            if (textColIndex < 0 || keyColIndex < 0)
            {
                throw new ArgumentException("System.Windows.Forms.ComboBox의 DataSource는 'Text'와 'Key' 컬럼을 가지는 System.Data.DataTable 이어야합니다.");
            }

            // Rows are changed in place in the bound table while KEY stays untouched, so calling
            // this again localizes from the same keys.
            foreach (DataRow row in table.Rows)
            {
                // A failing lookup skips only this row; rows already processed keep their new
                // text.
                try
                {
                    row[textColIndex] = localizer.GetLocalizedForm(row[keyColIndex].ToString());
                }
                catch
                {
                    // Ignored
                }
            }
        }

        /// <summary>
        /// ComboEditor를 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="comboEditor">로컬라이즈 되어야할 ComboEditor</param>
        /// <exception cref="ArgumentException">
        /// ComboEditor에 올바른 데이터 소스가 지정되지 않는 경우
        /// </exception>
        public static void LocalizeComboEditor(ILocalizer localizer, UltraComboEditor comboEditor)
        {
            // Same checks and row loop as LocalizeComboBox, applied to an UltraComboEditor's
            // DataSource.
            DataTable table = comboEditor.DataSource as DataTable;
            if (table == null)
            {
                throw new ArgumentException("Infragistics.Win.UltraWinEditors.UltraComboEditor의 DataSource는 System.Data.DataTable 이어야합니다.");
            }

            int textColIndex = table.Columns.IndexOf("TEXT");
            int keyColIndex = table.Columns.IndexOf("KEY");
            if (textColIndex < 0 || keyColIndex < 0)
            {
                throw new ArgumentException("Infragistics.Win.UltraWinEditors.UltraComboEditor의 DataSource는 'Text'와 'Key' 컬럼을 가지는 System.Data.DataTable 이어야합니다.");
            }

            foreach (DataRow row in table.Rows)
            {
                try
                {
                    row[textColIndex] = localizer.GetLocalizedForm(row[keyColIndex].ToString());
                }
                catch
                {
                    // Ignored
                }
            }
        }

        /// <summary>
        /// UltraGrid를 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="grid">로컬라이즈 되어야할 그리드</param>
        public static void LocalizeGrid(ILocalizer localizer, UltraGrid grid)
        {
            LocalizeGridBaseColumn(localizer, grid.DisplayLayout);
        }

        /// <summary>
        /// UltraCombo를 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="gridCombo">UltraCombo</param>
        public static void LocalizeGridCombo(ILocalizer localizer, UltraCombo gridCombo)
        {
            LocalizeGridBaseColumn(localizer, gridCombo.DisplayLayout);
        }

        /// <summary>
        /// UltraGrid와 UltraCombo의 컬럼 헤더 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="gridLayout">UltraGrid와 UltraCombo의 Layout 정보</param>
        private static void LocalizeGridBaseColumn(ILocalizer localizer, UltraGridLayout gridLayout)
        {
            foreach (UltraGridBand band in gridLayout.Bands)
            {
                // Bands with no Tag keep their captions. The Tag must be a string[] with one key
                // per column in column order; for example, Tag {"a","b","c"} on a three-column
                // band sets the headers of columns 0, 1 and 2 to the localized forms of a, b and
                // c.
                if (band.Tag != null)
                {
                    try
                    {
                        // A Tag that is not a string[] makes the cast throw and skips the band. If
                        // fewer strings come back than there are columns, the loop stops at the
                        // first missing index, so earlier columns keep their new captions and
                        // later ones are unchanged.
                        string[] localizeKeys = localizer.GetLocalizedForm((string[])band.Tag);
                        for (int i = 0; i < band.Columns.Count; i++)
                            band.Columns[i].Header.Caption = localizeKeys[i];
                    }
                    catch
                    {
                        // Ignored
                    }
                }
            }
        }

        /// <summary>
        /// ContextMenuStrip(Windows Form)을 로컬라이징한다.
        /// </summary>
        /// <param name="localizer">로컬라이져 인스턴스</param>
        /// <param name="contextMenu">로컬라이즈 되어야할 ContextMenu</param>
        public static void LocalizeContextMenuStrip(ILocalizer localizer, ContextMenuStrip contextMenu)
        {
            // Keys line up with Items by index; a missing or non-array Tag leaves the menu
            // unchanged.
            string[] localizeKeys = contextMenu.Tag as string[];
            if (localizeKeys != null)
            {
                for (int i = 0; i < contextMenu.Items.Count; i++)
                {
                    try
                    {
                        // A separator or any other non-ToolStripMenuItem throws on this cast, and
                        // that item is skipped. An item with no drop-down items never reads
                        // subLocalizeKeys, so a null Tag is harmless there.
                        string[] subLocalizeKeys =
                            ((ToolStripMenuItem)contextMenu.Items[i]).Tag as string[];
                        for (int j = 0;
                            j < ((ToolStripMenuItem)contextMenu.Items[i]).DropDownItems.Count; j++)
                            ((ToolStripMenuItem)contextMenu.Items[i]).DropDownItems[j].Text =
                                localizer.GetLocalizedForm(subLocalizeKeys[j]);
                        // The item's own text is set only after all its sub-items succeed, so a
                        // failing sub-key also leaves this text unlocalized.
                        contextMenu.Items[i].Text =
                            localizer.GetLocalizedForm(localizeKeys[i]);
                    }
                    catch
                    {
                        // Ignored
                    }
                }
            }
        }
    }
}
