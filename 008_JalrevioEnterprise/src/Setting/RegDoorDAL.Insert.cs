/*
 * Registers up to four doors of one device, each with up to two readers, inside a caller-supplied
 * OLE DB transaction, then writes output timing rows chosen by device type and door type.
 * InsertDoor first runs the _delRegDoor statement for the device. For each door it inserts a door
 * row, passes GetDoorID's result to doorData.UpdateDoorID, and then inserts that door's reader
 * rows, reader option rows and device option updates keyed on doorData.DoorId. Door 1 is always
 * inserted; doors 2 to 4 are inserted only when their names are non-empty, and each reader only
 * when its reader id is positive. Every statement shares the one transaction and nothing here
 * commits, rolls back or catches exceptions, so the caller decides whether the whole batch stands.
 */
using System;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorDAL
    {
        /// <summary>
        /// doorData is both input and output: UpdateDoorID is called on it after each door insert,
        /// so whatever it stores afterwards comes from the last GetDoorID call, which follows the
        /// last door inserted. The transaction must already be open, because every statement is run
        /// through it.
        /// </summary>
        private void InsertDoor(OleDbTransaction transaction, DoorDM doorData)
        {
            // Each statement group has its own list. parami is for the opening statement and
            // paramj for door 1; paramj is later reused for the output timing updates. parama and
            // paramb are for door 1's readers; paramka, paramkb and paramkab for door 2; paramd,
            // paramda and paramdb for door 3; parame, paramea and paramfa for door 4.
            OleDbParamList parami = new OleDbParamList();
            OleDbParamList paramj = new OleDbParamList();
            OleDbParamList parama = new OleDbParamList();
            OleDbParamList paramb = new OleDbParamList();
            OleDbParamList paramka = new OleDbParamList();
            OleDbParamList paramkb = new OleDbParamList();
            OleDbParamList paramkab = new OleDbParamList();

            OleDbParamList paramd = new OleDbParamList();
            OleDbParamList paramda = new OleDbParamList();
            OleDbParamList paramdb = new OleDbParamList();

            OleDbParamList parame = new OleDbParamList();
            OleDbParamList paramea = new OleDbParamList();

            OleDbParamList paramfa = new OleDbParamList();

            // P_DoorID is fixed to "ALL" rather than a door id, and the device id is spliced into
            // the statement text by string.Format. This statement runs before any insert, so its
            // effect on the device's rows is already in place when the new door rows are written.
            parami.Add(new OleDbParameter("P_DoorID", OleDbType.VarWChar)).Value = "ALL";
            string strDel = string.Format(_delRegDoor, doorData.DeviceId);
            // It runs in the same transaction as every later insert, so if a later step throws,
            // the caller's rollback covers this statement too.
            QueryHelper.ExecuteNonQuery(transaction, strDel,parami);

            // Door 1
            paramj.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            // OLE DB matches parameters to placeholders by position rather than by name, so the
            // order of these Add calls must match the order _insRegDoor expects. All four door
            // blocks add the same names in the same order so that one statement serves every door.
            paramj.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName;
            paramj.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;
            paramj.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse;
            paramj.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId;
            // A reader number of 0 means no reader and is stored as NULL. For example, InReader 0
            // binds DBNull, while InReader 2 binds 2. The same zero-to-NULL rule is used for
            // OutReader and TSIndex in every door block.
            if (doorData.InReader == 0)
            {
                paramj.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramj.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader;
            }
            // OutReader follows the same rule independently, so a door can have an In reader and
            // no Out reader, or the reverse.
            if (doorData.OutReader == 0)
            {
                paramj.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramj.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader;
            }
            paramj.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse;
            // TSIndexUse is bound twice per door: here as p_DORTimeScheduleUse and again below as
            // p_UseTSC.
            paramj.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse;

            // TSIndex 0 becomes NULL here but 0 in p_TSCID below. With TSIndex 0 the row gets
            // p_TimeScheduleIndex NULL and p_TSCID 0; with TSIndex 5 both get 5.
            if (doorData.TSIndex == 0)
            {
                paramj.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramj.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex;
            }

            paramj.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse;
            paramj.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType;
            // Seconds is bound as VarWChar in the door row, while the output timing updates at the
            // end of the method bind the same value as Integer.
            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds;
            paramj.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description;
            
            //for 3000 device sync
            paramj.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 1;
            // The UseTSC and TSCID groups each pair a device id with an output number. For door 1
            // both output numbers are fixed at 1; doors 2 to 4 choose theirs from DeviceType and
            // DoorType. p_DoorNo, just above, carries the door's slot, which is 1 to 4 across the
            // four blocks.
            paramj.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse;
            paramj.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            paramj.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 1; 

            if (doorData.TSIndex == 0)
            {
                paramj.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0; 
            }
            else
            {
                paramj.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex;
            }
            paramj.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            // The TSCID output number repeats the UseTSC output number, and every door block
            // chooses both with the same rule, so the two stay equal for each door.
            paramj.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 1; 
            // The door row must be written before its readers, because the reader rows need the
            // door id that is fetched right after this insert.
            QueryHelper.ExecuteNonQuery(transaction, _insRegDoor,paramj);

            // This call must stay between the door insert and the reader inserts. The reader
            // statements read doorData.DoorId, so moving it later would link door 1's readers to
            // whatever id doorData held before.
            doorData.UpdateDoorID(GetDoorID(transaction));

            // ReaderID1 is door 1's In reader slot. An id of 0 or below skips the reader row, its
            // option row and the device option update together.
            if (doorData.ReaderID1 > 0)
            {
                // Reader 1
                parama.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // p_DooID carries the door id refreshed just above, which ties this reader to door
                // 1's new row.
                parama.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                parama.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID1;
                // Reader name and type come from the In fields with suffix 1; the Out reader of
                // the same door uses the Out fields with the same suffix.
                parama.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_1;
                parama.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_1;
                QueryHelper.ExecuteNonQuery(transaction, _insRegReader,parama);

                // The list is cleared and reused so the option statement receives only its own six
                // parameters. Leftover reader parameters would shift every positional binding that
                // follows.
                parama.Clear();
                parama.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_1;
                parama.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_1;
                parama.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
                parama.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_1;
                parama.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_1;
                // The display location is a two-digit string. Its first digit is the door number,
                // 1 to 4, and its second digit is 1 for the In reader and 2 for the Out reader,
                // giving 11, 12, 21, 22, 31, 32, 41 and 42 across the blocks.
                parama.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "11";

                // Device id, door id and reader id are spliced into the statement text by
                // string.Format rather than bound. For example, DeviceId 7, DoorId 15 and
                // ReaderID1 2 fill whichever of {0}, {1} and {2} the text holds with 7, 15 and 2,
                // while the six option values still go in as parameters.
                string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID1);
                QueryHelper.ExecuteNonQuery(transaction, strInsOpt,parama);

                OleDbParamList param = new OleDbParamList();
                // Door 1's In reader is the only reader whose device option update always runs.
                // With a non-empty bio reader value, the update targets BioReader_In_1 as the
                // device index; otherwise it uses DeviceIDX. Every other reader block updates only
                // when its bio reader value is non-empty and has no fallback.
                if (Func.ConvStr(doorData.BioReader_In_1) != string.Empty)
                {
                    param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
                    param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_1;
                }
                else
                {
                    param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
                    param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.DeviceIDX;
                }
                // p_OptValue is this reader's OperationMode, so the targeted device's option
                // follows the operation mode chosen for this reader.
                QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
            }

            // Door 1's Out reader takes the Out fields with suffix 1 and display location 12. The
            // parameter sequence is otherwise identical to the In reader's.
            if (doorData.ReaderID2 > 0)
            {
                // Reader 2
                paramb.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                paramb.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                paramb.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID2;
                paramb.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_1;
                paramb.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_1;
                // The reader row uses the same _insRegReader statement as every other reader; only
                // the values bound differ.
                QueryHelper.ExecuteNonQuery(transaction, _insRegReader,paramb);

                paramb.Clear();
                paramb.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_1;
                paramb.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_1;
                paramb.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_1;
                paramb.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_1;
                paramb.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_1;
                // Display location 12 marks door 1's Out reader, following the door-digit then
                // reader-digit pattern.
                paramb.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "12";
                string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID2);
                QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramb);


                OleDbParamList param = new OleDbParamList();
                // Unlike door 1's In reader, an empty BioReader_Out_1 means no device option
                // update at all, because DeviceIDX is not used as a fallback here.
                if (Func.ConvStr(doorData.BioReader_Out_1) != string.Empty)
                {
                    param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_1;
                    param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_1;
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                }
            }

            // Door 2 and both of its readers are written only when DoorName2 is non-empty.
            // ReaderID3 and ReaderID4 are checked inside this block, so a positive value in either
            // is ignored when the name is empty.
            if (doorData.DoorName2.ToString().Length > 0)
            {
                // Door 2
                paramka.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                paramka.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName2;
                // Every door 2 value comes from the fields with suffix 2, bound in the same order
                // as door 1 so that _insRegDoor's positional placeholders line up.
                paramka.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId2;
                paramka.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse2;
                paramka.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId2;
                // The zero-to-NULL rule for InReader2, OutReader2 and TSIndex2 is the same as for
                // door 1.
                if (doorData.InReader2 == 0)
                {
                    paramka.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramka.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader2;
                }
                if (doorData.OutReader2 == 0)
                {
                    paramka.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramka.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader2;
                }
                paramka.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse2;
                paramka.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse2;

                if (doorData.TSIndex2 == 0)
                {
                    paramka.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramka.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex2;
                }

                paramka.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse2;
                paramka.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType2;
                paramka.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds2;
                paramka.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description2;
                //for 3000 device sync
                paramka.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 2;
                // Door 2's slot is bound as 2 just above. TSIndexUse2 fills both the time schedule
                // use and the UseTSC fields, as door 1 does with TSIndexUse.
                paramka.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse2;
                paramka.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // Door 2's output number depends on the device. On C34 or C51 with DoorType
                // converting to 3 it is 8; on C34 or C51 with any other DoorType it is 3; on every
                // other device type it is 3. For example, a C51 with DoorType 3 gets 8, while a
                // CN3 with DoorType 3 gets 3.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3) //Basic
                        paramka.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 8;
                    else
                        paramka.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 3;
                }
                else
                    paramka.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 3;
                // With TSIndex2 0, p_TSCID gets 0 even though p_TimeScheduleIndex above got NULL.
                if (doorData.TSIndex2 == 0)
                {
                    paramka.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0; 
                }
                else
                {
                    paramka.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex2;
                } 
                paramka.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // The TSCID output number is chosen with the same rule as UseTSC, so both of door
                // 2's output numbers always match.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3) //Basic
                        paramka.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;
                    else
                        paramka.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 3;
                }
                else
                    paramka.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 3; 

                // This uses the same insert statement as door 1; only the bound values and the
                // door slot differ.
                QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, paramka);
                // doorData's door id is refreshed here, so door 2's readers link to door 2's row.
                // From this point doorData no longer holds door 1's id.
                doorData.UpdateDoorID(GetDoorID(transaction));

                // Door# 2 Reader1
                if (doorData.ReaderID3 > 0)
                {
                    // ReaderID3 is door 2's In reader. It uses the In fields with suffix 2 and
                    // display location 21.
                    paramkb.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramkb.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramkb.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID3;
                    paramkb.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_2;
                    paramkb.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_2;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramkb);

                    // The list is cleared before the option parameters, for the same positional
                    // reason as door 1's readers.
                    paramkb.Clear();
                    paramkb.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_2;
                    paramkb.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_2;
                    paramkb.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_2;
                    paramkb.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_2;
                    paramkb.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_2;
                    paramkb.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "21";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID3);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramkb);

                    OleDbParamList param = new OleDbParamList();
                    // The device option update runs only when BioReader_In_2 is non-empty;
                    // otherwise no device row is touched for this reader.
                    if (Func.ConvStr(doorData.BioReader_In_2) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_2;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_2;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }

                // Door# 2 Reader2
                if (doorData.ReaderID4 > 0)
                {
                    // ReaderID4 is door 2's Out reader. It uses the Out fields with suffix 2 and
                    // display location 22, and its link relies on the door id refreshed after door
                    // 2's insert.
                    paramkab.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramkab.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramkab.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID4;
                    paramkab.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_2;
                    paramkab.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_2;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramkab);

                    paramkab.Clear();
                    paramkab.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_2;
                    paramkab.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_2;
                    paramkab.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_2;
                    paramkab.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_2;
                    paramkab.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_2;
                    paramkab.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "22";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID4);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramkab);

                    OleDbParamList param = new OleDbParamList();
                    // As with the other readers apart from door 1's In reader, the update runs
                    // only when a bio reader value is present.
                    if (Func.ConvStr(doorData.BioReader_Out_2) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_2;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_2;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }
            }

            // Door 3 follows the same gating as door 2. An empty DoorName3 skips the door row and
            // readers 5 and 6, but doors 2 and 4 are checked independently, so door 4 can be
            // written without door 3.
            if (doorData.DoorName3.ToString().Length > 0)
            {
                // Door 3
                paramd.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                paramd.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName3;
                paramd.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId3;
                paramd.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse3;
                paramd.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId3;
                // Zero means no reader here as well, and is stored as NULL.
                if (doorData.InReader3 == 0)
                {
                    paramd.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramd.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader3;
                }
                if (doorData.OutReader3 == 0)
                {
                    paramd.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramd.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader3;
                }
                paramd.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse3;
                paramd.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse3;

                // TSIndex3 0 gives NULL here and 0 in p_TSCID, as in the other doors.
                if (doorData.TSIndex3 == 0)
                {
                    paramd.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    paramd.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex3;
                }

                paramd.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse3;
                paramd.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType3;
                paramd.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds3;
                paramd.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description3;
                //for 3000 device sync
                paramd.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 3;
                paramd.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse3;
                paramd.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // Door 3's output number depends on the device. On C34 or C51 with DoorType 3 it
                // is 10; on C34 or C51 with any other DoorType it is 8; on every other device type
                // it is 8. For example, a C34 with DoorType 2 gets 8.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3) //Basic
                        paramd.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 10;
                    else
                        paramd.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 8; 
                }
                else 
                    paramd.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 8;

                if (doorData.TSIndex3 == 0)
                {
                    paramd.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0; 
                }
                else
                {
                    paramd.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex3;
                } 
                paramd.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // The same rule as UseTSC, so door 3's two output numbers match.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3) //Basic
                        paramd.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 10;
                    else
                        paramd.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;
                }
                else
                    paramd.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;

                QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, paramd);

                // doorData's door id is refreshed so that readers 5 and 6 attach to door 3's row
                // rather than an earlier door's.
                doorData.UpdateDoorID(GetDoorID(transaction));

                // Door# 3 Reader1
                if (doorData.ReaderID5 > 0)
                {
                    // ReaderID5 is door 3's In reader. It uses the In fields with suffix 3 and
                    // display location 31.
                    paramda.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramda.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramda.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID5;
                    paramda.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_3;
                    paramda.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_3;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramda);

                    paramda.Clear();
                    paramda.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_3;
                    paramda.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_3;
                    paramda.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_3;
                    paramda.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_3;
                    paramda.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_3;
                    paramda.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "31";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID5);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramda);

                    OleDbParamList param = new OleDbParamList();
                    // An empty BioReader_In_3 skips the device option update.
                    if (Func.ConvStr(doorData.BioReader_In_3) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_3;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_3;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }

                // Door# 3 Reader2
                if (doorData.ReaderID6 > 0)
                {
                    // ReaderID6 is door 3's Out reader. It uses the Out fields with suffix 3 and
                    // display location 32.
                    paramdb.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramdb.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramdb.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID6;
                    paramdb.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_3;
                    paramdb.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_3;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramdb);

                    paramdb.Clear();
                    paramdb.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_3;
                    paramdb.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_3;
                    paramdb.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_3;
                    paramdb.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_3;
                    paramdb.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_3;
                    paramdb.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "32";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID6);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramdb);

                    OleDbParamList param = new OleDbParamList();
                    if (Func.ConvStr(doorData.BioReader_Out_3) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_3;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_3;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }
            }

            // Door 4 is inserted only when DoorName4 is non-empty. Its readers 7 and 8 sit inside
            // this block.
            if (doorData.DoorName4.ToString().Length > 0)
            {
                // Door 4
                parame.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                parame.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName4;
                // Door 4's values come from the fields with suffix 4, in the same positional order
                // as the other doors.
                parame.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId4;
                parame.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse4;
                parame.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId4;
                if (doorData.InReader4 == 0)
                {
                    parame.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    parame.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader4;
                }
                if (doorData.OutReader4 == 0)
                {
                    parame.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    parame.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader4;
                }
                parame.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse4;
                parame.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse4;

                // TSIndex4 0 becomes NULL here and 0 in p_TSCID.
                if (doorData.TSIndex4 == 0)
                {
                    parame.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    parame.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex4;
                }

                parame.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse4;
                parame.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType4;
                parame.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds4;
                parame.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description4;
                //for 3000 device sync
                parame.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 4;
                parame.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse4;
                parame.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // Door 4's output number is 10 on every device type and DoorType, with no
                // DeviceType check. On C34 or C51 with DoorType 3, door 3 also gets 10, so both
                // doors then name output 10.
                parame.Add(new OleDbParameter("p_UseTSC_OutputNo    ", OleDbType.Integer)).Value = 10; 

                if (doorData.TSIndex4 == 0)
                {
                    parame.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0;
                }
                else
                {
                    parame.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex4;
                } 
                parame.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                parame.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 10; 
                QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, parame);
                // doorData's door id is refreshed for readers 7 and 8. After this, doorData holds
                // door 4's id.
                doorData.UpdateDoorID(GetDoorID(transaction));

                // Door# 4 Reader1
                if (doorData.ReaderID7 > 0)
                {
                    // ReaderID7 is door 4's In reader. It uses the In fields with suffix 4 and
                    // display location 41.
                    paramea.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramea.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramea.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID7;
                    paramea.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_4;
                    paramea.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_4;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramea);

                    paramea.Clear();
                    paramea.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_4;
                    paramea.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_4;
                    paramea.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_4;
                    paramea.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_4;
                    paramea.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_4;
                    paramea.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "41";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID7);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramea);

                    OleDbParamList param = new OleDbParamList();
                    if (Func.ConvStr(doorData.BioReader_In_4) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_4;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_4;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }

                // Door# 4 Reader2
                if (doorData.ReaderID8 > 0)
                {
                    // ReaderID8 is door 4's Out reader. It uses the Out fields with suffix 4 and
                    // display location 42.
                    paramfa.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramfa.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
                    paramfa.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID8;
                    paramfa.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_4;
                    paramfa.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_4;
                    QueryHelper.ExecuteNonQuery(transaction, _insRegReader, paramfa);

                    paramfa.Clear();
                    paramfa.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_4;
                    paramfa.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_4;
                    paramfa.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_4;
                    paramfa.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_4;
                    paramfa.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_4;
                    paramfa.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "42";
                    string strInsOpt = string.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID8);
                    QueryHelper.ExecuteNonQuery(transaction, strInsOpt, paramfa);

                    OleDbParamList param = new OleDbParamList();
                    if (Func.ConvStr(doorData.BioReader_Out_4) != string.Empty)
                    {
                        param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_4;
                        param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_4;
                        QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, param);
                    }
                }
            }

            // After all door rows are written, output timing rows are updated according to device
            // type. Each update binds a seconds value, the device id, an input number and an
            // output number, and runs once per input. paramj is cleared and reused because its
            // door 1 contents are no longer needed. These updates run whether or not doors 2 to 4
            // were inserted, and they read Seconds2 to Seconds4 regardless.
            switch (doorData.DeviceType)
            {
                case "C34":
                case "C51":
                    // On C34 and C51, the case labels mark DoorType 2 as Arm, 3 as Basic and 4 as
                    // Part; any other DoorType writes no timing rows. Every case uses inputs 30,
                    // 34, 38 and 42, and the cases differ only in the output number and in which
                    // door's seconds each input takes.
                    switch (doorData.DoorType)
                    {
                        // For Arm, inputs 30 and 34 go to output 1 with door 1's Seconds, and
                        // inputs 38 and 42 go to output 3 with Seconds2. Output 3 matches the
                        // number door 2 received in its insert for a non-Basic C34 or C51.
                        case 2: //Arm
                            paramj.Clear();
                            // The list is cleared before each update so that exactly four
                            // parameters are bound in order: seconds, device, input, output.
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value =doorData.Seconds2;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj); 
                            break;
                        // For Basic, inputs 30 and 34 use output 1 with Seconds, input 38 uses
                        // output 8 with Seconds2, and input 42 uses output 10 with Seconds3.
                        // Outputs 8 and 10 are the numbers doors 2 and 3 received above when
                        // DoorType is 3.
                        case 3: //Basic
                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 8;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds3;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 10;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);
                            break;
                        // For Part, there is one input per door, in door order: 30 goes to output
                        // 1 with Seconds, 34 to output 3 with Seconds2, 38 to output 8 with
                        // Seconds3, and 42 to output 10 with Seconds4. Outputs 3, 8 and 10 match
                        // the non-Basic door 2, door 3 and door 4 outputs.
                        case 4: //Part
                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds3;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 8;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds4;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 10;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);
                            break;
                    }
                    break;
                // These five device types ignore DoorType. Inputs 1 and 8 both get output 1 with
                // door 1's Seconds, and no other door's seconds are written for them.
                case "CN3":
                case "CN4":
                case "C10":
                case "CN5":
                case "CN6":
                    paramj.Clear();
                    paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                    paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 1;
                    paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                    QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                    paramj.Clear();
                    paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                    paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                    paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 8;
                    paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                    QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);
                    break;
                // Every other device type, including unlisted ones, switches on DoorType with a
                // different numbering: 1 is Arm and 2 is Part. Any other value writes nothing.
                default:
                    switch (doorData.DoorType)
                    {
                        // For Arm, inputs 6 and 10 both map to output 1 and both use door 1's
                        // Seconds.
                        case 1: //Arm
                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 6;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 10;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj); 
                            break;
                        // For Part, both inputs still use output 1, but input 6 takes Seconds and
                        // input 10 takes Seconds2, so door 2's timing is written against the same
                        // output as door 1's.
                        case 2: //Part
                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 6;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);

                            paramj.Clear();
                            paramj.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                            paramj.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                            paramj.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 10;
                            paramj.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;

                            QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, paramj);
                            break;
                    }
                    break;
            }
        }
    }
}
