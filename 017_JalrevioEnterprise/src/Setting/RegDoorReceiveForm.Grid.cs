/*
 * Fills the door grid's first band with dropdown lists. It clears the layout's value lists, then
 * builds five keyed lists from DeviceProtocol tables and binds each to one column. Four lists come
 * from the "DoorOption" group through GetOptionList. The output-time list comes from
 * GetProtocolList.
 */
#region 사용하는 using 정의
using System;
using System.Data;
using System.Windows.Forms;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions;
#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        // Combo리스트를 생성
        private void SetDoorGridComboList(UltraGrid grid)
        {
            //출입문 동작 Type
            Infragistics.Win.ValueListsCollection valueLists;
            // Clearing first lets a repeat call add the same keys again rather than clash with
            // lists left from an earlier call. It also drops any other value lists this grid
            // layout held.
            valueLists = grid.DisplayLayout.ValueLists;
            valueLists.Clear();

            valueLists.Add("lstDoorOperationType");
            DataTable dtDoorOperationType = new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType");
            for (int i = 0; i <= dtDoorOperationType.Rows.Count - 1; i++)
            {
                // Column 0 of each row becomes the item's data value, which is stored in the cell.
                // Column 1 becomes the text the user sees. Both are trimmed, so padding in the
                // source table never reaches cell values.
                valueLists["lstDoorOperationType"].ValueListItems.Add(dtDoorOperationType.Rows[i][0].ToString().Trim()
                                                                    , dtDoorOperationType.Rows[i][1].ToString().Trim());
                // The binding runs once per row, so it only takes effect when the table has at
                // least one row. With an empty table, the column gets no dropdown and the list
                // stays empty.
                grid.DisplayLayout.Bands[0].Columns["OPERATIONTYPE"].ValueList = valueLists["lstDoorOperationType"];
            }

            //출입문 출력 시간(초)
            valueLists.Add("lstOutputOperationTime");
            // Unlike the others, this list is read with GetProtocolList using a single key, with
            // no option group.
            DataTable dtOutputOperationTime = new DeviceProtocol().GetProtocolList("OutputOperationTime");
            for (int i = 0; i <= dtOutputOperationTime.Rows.Count - 1; i++)
            {
                valueLists["lstOutputOperationTime"].ValueListItems.Add(dtOutputOperationTime.Rows[i][0].ToString().Trim()
                                                                    , dtOutputOperationTime.Rows[i][1].ToString().Trim());
                // The SECONDS column shows the table's display text, while the stored cell value
                // is the trimmed first-column entry.
                grid.DisplayLayout.Bands[0].Columns["SECONDS"].ValueList = valueLists["lstOutputOperationTime"];
            }

            //안티패스백 사용
            valueLists.Add("lstAPBUse");
            DataTable dtAPBUse = new DeviceProtocol().GetOptionList("DoorOption", "APBUse");
            for (int i = 0; i <= dtAPBUse.Rows.Count - 1; i++)
            {
                valueLists["lstAPBUse"].ValueListItems.Add(dtAPBUse.Rows[i][0].ToString().Trim()
                                                                    , dtAPBUse.Rows[i][1].ToString().Trim());
                // Same pattern as above. USEAPB holds the data value from the APBUse options.
                grid.DisplayLayout.Bands[0].Columns["USEAPB"].ValueList = valueLists["lstAPBUse"];
            }

            //타임스케쥴 사용
            valueLists.Add("lstTimeScheduleUse");
            DataTable dtTimeScheduleUse = new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse");
            for (int i = 0; i <= dtTimeScheduleUse.Rows.Count - 1; i++)
            {
                valueLists["lstTimeScheduleUse"].ValueListItems.Add(dtTimeScheduleUse.Rows[i][0].ToString().Trim()
                                                                    , dtTimeScheduleUse.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["USETIMESCHEDULE"].ValueList = valueLists["lstTimeScheduleUse"];
            }

            //도면 사용
            valueLists.Add("lstPlanUse");
            // The list key and column say plan, but the option queried is named "MapUse".
            DataTable dtPlanUse = new DeviceProtocol().GetOptionList("DoorOption", "MapUse");
            for (int i = 0; i <= dtPlanUse.Rows.Count - 1; i++)
            {
                valueLists["lstPlanUse"].ValueListItems.Add(dtPlanUse.Rows[i][0].ToString().Trim()
                                                                    , dtPlanUse.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["USEPLAN"].ValueList = valueLists["lstPlanUse"];
            }


        }
    }
}
