using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.Functions.Data;

namespace Jalrevio.Enterprise.Tool.Option
{
    public partial class SetVisitorUserDefineFieldForm
    {
        /// <summary>
        /// The visitor user-field grid: number, in use, field type (drop-down of the UDF common
        /// codes), value (kept, not shown) and label, in the column order the save reads; then the
        /// fields are loaded. The same layout as the cardholder user-field page.
        /// </summary>
        private void InitializeForFirst()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FieldNo", typeof(int));
            dt.Columns.Add("IsUse", typeof(bool));
            dt.Columns.Add("CmbFieldType", typeof(int));
            dt.Columns.Add("FieldValue", typeof(string));
            dt.Columns.Add("FieldLabel", typeof(string));
            gridField.DataSource = dt;

            gridField.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Num", "Cmn_IsUse", "Cmn_FieldType", "Cmn_FieldValue", "Cmn_LabelName" };

            ValueListsCollection valueLists = gridField.DisplayLayout.ValueLists;
            valueLists.Clear();
            ValueList fieldTypes = valueLists.Add("CmbFieldType");
            foreach (DataRow row in new DeviceProtocol().GetCommonList("UDF", 0).Rows)
                fieldTypes.ValueListItems.Add(row[0].ToString().Trim(), row[1].ToString().Trim());

            ColumnsCollection columns = gridField.DisplayLayout.Bands[0].Columns;
            columns["CmbFieldType"].Style = ColumnStyle.DropDownList;
            columns["CmbFieldType"].ValueList = valueLists["CmbFieldType"];

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridField);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridField, 0, 1, 2, 3, 4);
            columns["FieldValue"].Hidden = true;

            FillFieldGrid();
        }
    }
}
