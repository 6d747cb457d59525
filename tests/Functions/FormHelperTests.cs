using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using Xunit;
using LayoutGrid = Jalrevio.Functions.Form.DisplayLayout.GridControl;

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
    }
}
