/*
 * Defines the door settings columns and prepares the door grid's drop-down columns.
 * SetDoorGridComboList clears the grid layout's value lists, then builds five lists from
 * DeviceProtocol option tables and binds each one to its matching column in the grid's first band.
 * The cells then hold codes while the grid shows the matching text. The grid must already have
 * those columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Enterprise.Functions.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDoorForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
	{
		private void InitializeInGrid()
		{			
			// Of these columns, DOORID, DOORNO and ICNGROUPID are integers, and every other
			// column, SECONDS included, holds text.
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
            dt.Columns.Add("SECONDS", typeof(string));
            dt.Columns.Add("USEAPB", typeof(string));
            dt.Columns.Add("USETIMESCHEDULE", typeof(string));
            dt.Columns.Add("TSCNAME", typeof(string));
            dt.Columns.Add("USEPLAN", typeof(string));
            dt.Columns.Add("ICNGROUPID", typeof(int));
            dt.Columns.Add("DESCRIPTION", typeof(string));
		}

		//콤보그리드 초기화(콤보리스트 추가)
		private void SetDoorGridComboList(UltraGrid grid)		
		{					
			ValueListsCollection valList = grid.DisplayLayout.ValueLists;			
            // Clearing first means a repeated call rebuilds the five named lists instead of adding
            // them beside the earlier ones.
            valList.Clear();
			
			ValueList dropOperationType = valList.Add("lstDoorOperationType");
			DataTable operationTypes = new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType");
				
			for(int i=0; i<=operationTypes.Rows.Count-1; i++) 
			{
				// Column 0 of each option row becomes the stored value and column 1 the shown
				// text, both trimmed. For example, a row holding " 2 " and "Text " stores "2" and
				// shows "Text".
				dropOperationType.ValueListItems.Add(operationTypes.Rows[i][0].ToString().Trim(), operationTypes.Rows[i][1].ToString().Trim());

				// The list is bound inside the loop, so when the option table has no rows the
				// column is left without a drop-down.
				grid.DisplayLayout.Bands[0].Columns["OPERATIONTYPE"].ValueList = valList["lstDoorOperationType"];					
			}

			ValueList dropOutputOperationTime = valList.Add("lstOutputOperationTime"); 
			// Unlike the other four lists, this one comes from GetProtocolList with a single key
			// rather than from an option group and name.
			DataTable outputTimes = new DeviceProtocol().GetProtocolList("OutputOperationTime");

			for(int i=0; i<=outputTimes.Rows.Count-1; i++) 
			{
				dropOutputOperationTime.ValueListItems.Add(outputTimes.Rows[i][0].ToString().Trim(), outputTimes.Rows[i][1].ToString().Trim());

				grid.DisplayLayout.Bands[0].Columns["SECONDS"].ValueList = valList["lstOutputOperationTime"];					
			}

			ValueList dropAPBUse = valList.Add("lstAPBUse"); 
			DataTable apbUses = new DeviceProtocol().GetOptionList("DoorOption", "APBUse");

			for(int i=0; i<=apbUses.Rows.Count-1; i++) 
			{
				dropAPBUse.ValueListItems.Add(apbUses.Rows[i][0].ToString().Trim(), apbUses.Rows[i][1].ToString().Trim());

				grid.DisplayLayout.Bands[0].Columns["USEAPB"].ValueList = valList["lstAPBUse"];					
			}

			ValueList dropTimeScheduleUse = valList.Add("lstTimeScheduleUse"); 
			DataTable timeScheduleUses = new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse");

			for(int i=0; i<=timeScheduleUses.Rows.Count-1; i++) 
			{
				dropTimeScheduleUse.ValueListItems.Add(timeScheduleUses.Rows[i][0].ToString().Trim(), timeScheduleUses.Rows[i][1].ToString().Trim());

				grid.DisplayLayout.Bands[0].Columns["USETIMESCHEDULE"].ValueList = valList["lstTimeScheduleUse"];					
			}

			ValueList dropMapUse = valList.Add("lstPlanUse"); 
			// The MapUse options fill the list keyed lstPlanUse, which drives the USEPLAN column.
			DataTable planUses = new DeviceProtocol().GetOptionList("DoorOption", "MapUse");

			for(int i=0; i<=planUses.Rows.Count-1; i++) 
			{
				dropMapUse.ValueListItems.Add(planUses.Rows[i][0].ToString().Trim(), planUses.Rows[i][1].ToString().Trim());

				grid.DisplayLayout.Bands[0].Columns["USEPLAN"].ValueList = valList["lstPlanUse"];					
			}
		}
	}
}
