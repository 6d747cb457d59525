using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DisplayGrid = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using DataGrid = Jalrevio.Functions.Form.Data.GridControl;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// The grid and combo helpers of Jalrevio.Functions.Form called on the control itself
    /// (grid.HideColumns(...), combo.SetControlData(...)); each hands on to the helper.
    /// </summary>
    public static class GridControlExtensions
    {
        public static void HideColumns(this UltraGridBase grid, int bandIndex, params int[] columnIndexes)
        {
            DisplayGrid.HideColumns(grid, bandIndex, columnIndexes);
        }

        public static void SetLayout(this UltraGridBase grid)
        {
            DisplayGrid.SetLayout(grid);
        }

        public static void InitCols(this UltraGrid grid, int bandIndex, int columnIndex, HAlign columnHAlign, HAlign captionHAlign)
        {
            DisplayGrid.InitCols(grid, bandIndex, columnIndex, columnHAlign, captionHAlign);
        }

        /// <summary>Sets a drop-down column's width; a width of 0 hides the column.</summary>
        public static void InitCols(this UltraCombo combo, int bandIndex, int columnIndex, int columnWidth)
        {
            UltraGridColumn column = combo.DisplayLayout.Bands[bandIndex].Columns[columnIndex];
            column.Width = columnWidth;
            if (columnWidth == 0)
                column.Hidden = true;
        }

        /// <summary>Width (0 hides the column) and header caption of a drop-down column.</summary>
        public static void InitCols(this UltraCombo combo, int bandIndex, int columnIndex, int columnWidth, string caption)
        {
            InitCols(combo, bandIndex, columnIndex, columnWidth);
            combo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
        }

        /// <summary>Width, header caption and text alignment of a drop-down column.</summary>
        public static void InitCols(this UltraCombo combo, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign)
        {
            InitCols(combo, bandIndex, columnIndex, columnWidth, caption);
            combo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
        }

        public static void SetControlData(this UltraCombo combo, DataTable source, string valueMember, string displayMember)
        {
            DataGrid.SetControlData(combo, source, valueMember, displayMember);
        }

        public static void SetComboWidth(this UltraComboEditor combo)
        {
            Jalrevio.Functions.Form.Data.ListControl.SetComboWidth(combo);
        }
    }
}
