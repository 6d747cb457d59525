/*
 * Locks the door registration form against editing by setting ReadOnly to true on its input
 * controls. It covers the site and loop selectors, then four parallel door slots numbered 1 to 4.
 * Each slot has door, reader, floor, timing, schedule, plan, icon and description controls, plus
 * name, type, bio reader and operation mode controls for its in and out readers. The method
 * changes only these flags and leaves the values the controls hold as they are, so the form keeps
 * showing its data. Two bio reader selectors are also disabled.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;

using System.Data.SqlClient;

using Jalrevio.Enterprise.BaseForms;  

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm
    {
        /// <summary>
        /// Being protected, this can be called from the form itself or from a form derived from it.
        /// It takes no arguments and returns nothing, and its only effect is on the controls'
        /// ReadOnly and Enabled properties.
        /// </summary>
        protected void ReadOnly_Cont()
        {
            // The site and loop selectors come first because they are shared by the whole form
            // rather than belonging to one door slot.
            cmbSiteName.ReadOnly = true;
            cmbLoopName.ReadOnly = true;

            // From here to the description boxes, the statements are grouped by kind of control,
            // with one statement for each of the four door slots in slot order.
            tbxDoorName1.ReadOnly = true;
            tbxDoorName2.ReadOnly = true;
            tbxDoorName3.ReadOnly = true;
            tbxDoorName4.ReadOnly = true;

            // The door ID and reader ID controls are locked along with the names, so the
            // identifiers tied to each door cannot be edited.
            unumDoorID_1.ReadOnly = true;
            unumDoorID_2.ReadOnly = true;
            unumDoorID_3.ReadOnly = true;
            unumDoorID_4.ReadOnly = true;

            unumReaderID_In_1.ReadOnly = true;
            unumReaderID_In_2.ReadOnly = true;
            unumReaderID_In_3.ReadOnly = true;
            unumReaderID_In_4.ReadOnly = true;

            unumReaderID_Out_1.ReadOnly = true;
            unumReaderID_Out_2.ReadOnly = true;
            unumReaderID_Out_3.ReadOnly = true;
            unumReaderID_Out_4.ReadOnly = true;

            cmbBuildingFloor1.ReadOnly = true;
            cmbBuildingFloor2.ReadOnly = true;
            cmbBuildingFloor3.ReadOnly = true;
            cmbBuildingFloor4.ReadOnly = true;

            // Each door's operation type selector is paired with its seconds selector, so the two
            // are locked together for each slot.
            cmbDoorOperationType1.ReadOnly = true;
            cmbSeconds1.ReadOnly = true;                  
            cmbDoorOperationType2.ReadOnly = true;
            cmbSeconds2.ReadOnly = true;                  
            cmbDoorOperationType3.ReadOnly = true;
            cmbSeconds3.ReadOnly = true;                  
            cmbDoorOperationType4.ReadOnly = true;
            cmbSeconds4.ReadOnly = true;

            // The in and out reader use selectors are locked per direction, covering slots 1 to 4
            // for the entry side and then for the exit side.
            uCmb_ReaderUse_In_1.ReadOnly = true;
            uCmb_ReaderUse_In_2.ReadOnly = true;
            uCmb_ReaderUse_In_3.ReadOnly = true;
            uCmb_ReaderUse_In_4.ReadOnly = true;

            uCmb_ReaderUse_Out_1.ReadOnly = true;
            uCmb_ReaderUse_Out_2.ReadOnly = true;
            uCmb_ReaderUse_Out_3.ReadOnly = true;
            uCmb_ReaderUse_Out_4.ReadOnly = true;

            // Each schedule use flag is locked together with its matching schedule selector, so
            // neither the choice to use a schedule nor the schedule itself can change.
            cmbTimeSchduleUse1.ReadOnly = true;
            cmbTimeSchedule1.ReadOnly = true;
            cmbTimeSchduleUse2.ReadOnly = true;
            cmbTimeSchedule2.ReadOnly = true;
            cmbTimeSchduleUse3.ReadOnly = true;
            cmbTimeSchedule3.ReadOnly = true;
            cmbTimeSchduleUse4.ReadOnly = true;
            cmbTimeSchedule4.ReadOnly = true;

            cmbPlanUse1.ReadOnly = true;
            cmbPlanUse2.ReadOnly = true;
            cmbPlanUse3.ReadOnly = true;
            cmbPlanUse4.ReadOnly = true;

            cmbIcon1.ReadOnly = true;
            cmbIcon2.ReadOnly = true;
            cmbIcon3.ReadOnly = true;
            cmbIcon4.ReadOnly = true;

            tbxDescription1.ReadOnly = true;
            tbxDescription2.ReadOnly = true;
            tbxDescription3.ReadOnly = true;
            tbxDescription4.ReadOnly = true;

            // From here on, the statements are grouped by door slot instead of by kind. They
            // repeat some controls already set above, which stay read-only, and add the reader
            // name, type, bio reader and operation mode controls that only these blocks cover.
            cmbDoorOperationType1.ReadOnly = true;
            cmbSeconds1.ReadOnly = true;
            cmbTimeSchduleUse1.ReadOnly = true;
            cmbTimeSchedule1.ReadOnly = true;
            cmbPlanUse1.ReadOnly = true;
            cmbIcon1.ReadOnly = true;

            // The in reader block for slot 1 includes the time schedule usage selector and its
            // schedule selector for the operation mode, so these are locked together with the mode
            // itself.
            utxt_ReaderName_In_1.ReadOnly = true;
            uCmb_ReaderType_In_1.ReadOnly = true;
            uCmb_BioReader_In_1.ReadOnly = true;
            uCmb_OperationMode_In_1.ReadOnly = true;
            uCmb_OperationModeTSUsage_In_1.ReadOnly = true;            
            uCmb_OperationModeTS_In_1.ReadOnly = true;

            uCmb_ReaderUse_Out_1.ReadOnly = true;
            utxt_ReaderName_Out_1.ReadOnly = true;            
            uCmb_ReaderType_Out_1.ReadOnly = true;
            uCmb_BioReader_Out_1.ReadOnly = true;            
            uCmb_OperationMode_Out_1.ReadOnly = true;
            uCmb_OperationModeTSUsage_Out_1.ReadOnly = true;            
            uCmb_OperationModeTS_Out_1.ReadOnly = true;

            cmbDoorOperationType2.ReadOnly = true;
            cmbSeconds2.ReadOnly = true;
            cmbTimeSchduleUse2.ReadOnly = true;
            cmbTimeSchedule2.ReadOnly = true;
            cmbPlanUse2.ReadOnly = true;
            cmbIcon2.ReadOnly = true;
            uCmb_ReaderUse_In_2.ReadOnly = true;
            utxt_ReaderName_In_2.ReadOnly = true;
            uCmb_ReaderType_In_2.ReadOnly = true;
            uCmb_BioReader_In_2.ReadOnly = true;
            uCmb_OperationMode_In_2.ReadOnly = true;
            uCmb_OperationModeTSUsage_In_2.ReadOnly = true;            
            uCmb_OperationModeTS_In_2.ReadOnly = true;

            uCmb_ReaderUse_Out_2.ReadOnly = true;
            utxt_ReaderName_Out_2.ReadOnly = true;            
            uCmb_ReaderType_Out_2.ReadOnly = true;
            uCmb_BioReader_Out_2.ReadOnly = true;            
            uCmb_OperationMode_Out_2.ReadOnly = true;
            uCmb_OperationModeTSUsage_Out_2.ReadOnly = true;            
            uCmb_OperationModeTS_Out_2.ReadOnly = true;

            cmbDoorOperationType3.ReadOnly = true;
            cmbSeconds3.ReadOnly = true;
            cmbTimeSchduleUse3.ReadOnly = true;
            cmbTimeSchedule3.ReadOnly = true;
            cmbPlanUse3.ReadOnly = true;
            cmbIcon3.ReadOnly = true;
            uCmb_ReaderUse_In_3.ReadOnly = true;
            utxt_ReaderName_In_3.ReadOnly = true;
            uCmb_ReaderType_In_3.ReadOnly = true;
            uCmb_BioReader_In_3.ReadOnly = true;
            uCmb_OperationMode_In_3.ReadOnly = true;
            uCmb_OperationModeTSUsage_In_3.ReadOnly = true;            
            uCmb_OperationModeTS_In_3.ReadOnly = true;

            uCmb_ReaderUse_Out_3.ReadOnly = true;
            utxt_ReaderName_Out_3.ReadOnly = true;            
            uCmb_ReaderType_Out_3.ReadOnly = true;
            uCmb_BioReader_Out_3.ReadOnly = true;
            // Besides being read-only, this slot 3 out bio reader selector is disabled, and this
            // method contains no statement that enables it again.
            uCmb_BioReader_Out_3.Enabled = false;
            uCmb_OperationMode_Out_3.ReadOnly = true;
            uCmb_OperationModeTSUsage_Out_3.ReadOnly = true;            
            uCmb_OperationModeTS_Out_3.ReadOnly = true;

            cmbDoorOperationType4.ReadOnly = true;
            cmbSeconds4.ReadOnly = true;
            cmbTimeSchduleUse4.ReadOnly = true;
            cmbTimeSchedule4.ReadOnly = true;
            cmbPlanUse4.ReadOnly = true;
            cmbIcon4.ReadOnly = true;
            uCmb_ReaderUse_In_4.ReadOnly = true;
            utxt_ReaderName_In_4.ReadOnly = true;
            uCmb_ReaderType_In_4.ReadOnly = true;
            uCmb_BioReader_In_4.ReadOnly = true;
            // Like the slot 3 out selector above, this slot 4 in bio reader selector is disabled
            // as well as set read-only.
            uCmb_BioReader_In_4.Enabled = false;
            uCmb_OperationMode_In_4.ReadOnly = true;
            uCmb_OperationModeTSUsage_In_4.ReadOnly = true;            
            uCmb_OperationModeTS_In_4.ReadOnly = true;

            // The slot 4 out reader block ends the method. After this block, every control named
            // in this method has ReadOnly set to true.
            uCmb_ReaderUse_Out_4.ReadOnly = true;
            utxt_ReaderName_Out_4.ReadOnly = true;            
            uCmb_ReaderType_Out_4.ReadOnly = true;
            uCmb_BioReader_Out_4.ReadOnly = true;            
            uCmb_OperationMode_Out_4.ReadOnly = true;
            uCmb_OperationModeTSUsage_Out_4.ReadOnly = true;            
            uCmb_OperationModeTS_Out_4.ReadOnly = true;
        }
    }
}
