// FillGridDeviceIn of the input and reader-point forms (RegInputForm, RegReaderPointForm, and their Receive windows
// derived from them): the controller's inputs (or reader points) are shown in the input grid, whose
// table InitializeInGrid built; values are copied by column name so that the grid keeps its layout.
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Setting
{
    internal static class InputGridFill
    {
        public static void Refill(UltraGrid grid, DataTable found)
        {
            DataTable shown = grid.DataSource as DataTable;
            if (shown == null)
            {
                grid.DataSource = found;
                return;
            }

            shown.Rows.Clear();
            foreach (DataRow row in found.Rows)
            {
                DataRow newRow = shown.NewRow();
                foreach (DataColumn column in shown.Columns)
                {
                    if (!found.Columns.Contains(column.ColumnName) || row[column.ColumnName] == DBNull.Value) continue;
                    try { newRow[column] = row[column.ColumnName]; }
                    catch (ArgumentException) { }
                }
                shown.Rows.Add(newRow);
            }
            grid.DataSource = shown;
        }
    }

    partial class RegInputForm
    {
        protected override void FillGridDeviceIn(int deviceIDX)
        {
            InputGridFill.Refill(grdIn, new RegInDAL().getDeviceIn(deviceIDX));
        }
    }

    partial class RegReaderPointForm
    {
        protected override void FillGridDeviceIn(int deviceIDX)
        {
            InputGridFill.Refill(grdIn, new RegReaderPointDAL().getDeviceIn(deviceIDX));
        }
    }
}
