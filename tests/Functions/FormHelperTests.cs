using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using Xunit;
using LayoutGrid = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using DataGrid = Jalrevio.Functions.Form.Data.GridControl;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Jalrevio.Functions.Form.DisplayLayout;

namespace Jalrevio.Tests
{
    public class FormHelperTests
    {
        static DataTable Table()
        {
            var table = new DataTable();
            table.Columns.Add("TEXT");
            table.Columns.Add("VALUE");
            table.Rows.Add("One", "1");
            return table;
        }

        [Fact]
        public void ComboGetsABlankFirstItem()
        {
            var combo = new ComboBox();
            DataTable table = Table();

            ListControl.SetControlData(combo, table, (object)"0");

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("", table.Rows[0]["TEXT"]);
            Assert.Equal("0", table.Rows[0]["VALUE"]);
            Assert.Equal("TEXT", combo.DisplayMember);
            Assert.Equal("VALUE", combo.ValueMember);
        }

        [Fact]
        public void GridStylesSetSelectionEditingAndRowNumbers()
        {
            var grid = new UltraGrid();
            grid.DataSource = Table();

            LayoutGrid.SetLayout(grid, LayoutGrid.GridStyle.CHECK_EDIT_SINGLESELECT);
            Assert.Equal(SelectType.Single, grid.DisplayLayout.Override.SelectTypeRow);
            Assert.Equal(Activation.AllowEdit, grid.DisplayLayout.Bands[0].Columns[0].CellActivation);
            Assert.Equal(DefaultableBoolean.False, grid.DisplayLayout.Override.RowSelectors);

            LayoutGrid.SetLayout(grid, LayoutGrid.GridStyle.EssentialHistory);
            Assert.Equal(SelectType.Extended, grid.DisplayLayout.Override.SelectTypeRow);
            Assert.Equal(Activation.ActivateOnly, grid.DisplayLayout.Bands[0].Columns[1].CellActivation);
            Assert.Equal(DefaultableBoolean.True, grid.DisplayLayout.Override.RowSelectors);
        }
            [Fact]
        public void ColumnHelpersHideMaskAndLockColumns()
        {
            var grid = new UltraGrid();
            DataTable table = Table();
            table.Columns.Add("NO");
            grid.DataSource = table;
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            LayoutGrid.InitCols(grid, 0, 0, 0, ColumnStyle.Default, Activation.NoEdit, HAlign.Left, "");
            LayoutGrid.InitCols(grid, 0, 2, 80, "No.", HAlign.Right, ColumnStyle.Default, Activation.AllowEdit, "999-999", HAlign.Center);
            LayoutGrid.SetColumnEditable(false, grid, 0, "VALUE");
            LayoutGrid.HideColumns(grid, 0, "VALUE");

            Assert.True(band.Columns[0].Hidden);
            Assert.Equal("No.", band.Columns[2].Header.Caption);
            Assert.Equal(80, band.Columns[2].Width);
            Assert.Equal("999-999", band.Columns[2].MaskInput);
            Assert.Equal(Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw, band.Columns[2].MaskDataMode);
            Assert.Equal(Activation.ActivateOnly, band.Columns[1].CellActivation);
            Assert.Equal(CellClickAction.RowSelect, band.Columns[1].CellClickAction);
            Assert.True(band.Columns[1].Hidden);
        }

        [Fact]
        public void GridGetsACopyAndReportsOnlyChangedRows()
        {
            var grid = new UltraGrid();
            DataTable table = Table();
            table.Rows.Add("Two", "2");

            DataGrid.SetControlData(grid, table);
            table.Rows[0]["TEXT"] = "Changed outside";

            Assert.Equal("One", grid.Rows[0].Cells["TEXT"].Value);
            Assert.Null(DataGrid.GetChangedRows(grid));
            grid.Rows[1].Cells["TEXT"].Value = "Deux";
            Assert.Same(grid.Rows[1], Assert.Single(DataGrid.GetChangedRows(grid)));
        }
    }
}
