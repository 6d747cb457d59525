/*
 * Saves the configuration of up to four door slots on one device inside the caller's OleDb
 * transaction, taking every value from a single DoorDM. For each slot it writes the door row
 * first. It updates the row when IsExistDoorID finds it, inserts it otherwise, and reads a new id
 * through GetDoorID when the slot has no id yet. The door row comes first because the reader rows,
 * reader option rows and device option rows written next are keyed by that door id. Slots 2 to 4
 * are written only when their door name is non-empty; an empty name with a stored id deletes that
 * door through SearchDoorDAL instead. Last, output-time rows are updated according to the device
 * type and door type.
 */
using System;
using System.Data.OleDb;
using System.Configuration;

using static Jalrevio.Enterprise.SysVariable;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Door Registration Data Access Layer Implementation
    /// </summary>
    public partial class RegDoorDAL
    {
        /// <summary>
        /// Update Door
        /// </summary>
        /// <param name="transaction">transaction</param>
        /// <param name="doorData">door data from the DM</param>
        private void UpdateDoor_New(OleDbTransaction transaction, DoorDM doorData)
        {
            // Holds the parameters for slot 1's door row. OleDb matches parameters by position,
            // not by name, so the order of the Add calls below must follow the placeholders of
            // _uptRegDoor and _insRegDoor. That is why every if/else below adds the same parameter
            // name in both branches. After all door writes, this list is cleared and reused for
            // the output-time updates at the end.
            OleDbParamList super_param = new OleDbParamList();
            // Slot 1's In reader: first its reader row, then, after Clear, its option row. The
            // same list is cleared again later and refilled for slot 3's In reader.
            OleDbParamList reader_param = new OleDbParamList();
            // Device option parameters for slot 1's In reader, cleared and reused later for slot
            // 3's In reader.
            OleDbParamList deviceopt_param = new OleDbParamList();
            // Slot 1's Out reader (reader row, then option row), reused later for slot 3's Out
            // reader.
            OleDbParamList reader_param2 = new OleDbParamList();
            // Device option parameters for slot 1's Out reader, reused later for slot 3's Out
            // reader.
            OleDbParamList deviceopt_param2 = new OleDbParamList();
            // Slot 2's In reader, reused later for slot 4's In reader.
            OleDbParamList reader_param3 = new OleDbParamList();
            // Device option parameters for slot 2's In reader, reused later for slot 4's In
            // reader.
            OleDbParamList deviceopt_param3 = new OleDbParamList();
            // Slot 2's Out reader, reused later for slot 4's Out reader.
            OleDbParamList reader_param4 = new OleDbParamList();
            // Device option parameters for slot 2's Out reader, reused later for slot 4's Out
            // reader.
            OleDbParamList deviceopt_param4 = new OleDbParamList();

            // Door-row parameter lists for slots 2, 3 and 4 in that order. Each is filled only
            // when that slot's door name is non-empty, and each follows the same parameter order
            // as super_param.
            OleDbParamList outopt_param = new OleDbParamList();
            OleDbParamList outopt_param2 = new OleDbParamList();
            OleDbParamList outopt_param3 = new OleDbParamList();


            // Prepare Parameter
            // Reader.DEVID, DOR.DOORNM, DOR.BLFID, DOR.ANISIUSAGE, DOR.ANISIIDX, DOR.POILID, DOR.POILUSAGE, DOR.PLANUSAGE, DOR.DORTSUSAGE, DOR.TSIDX, DOR.APUSAGE, DOR.TYPE, DOR.TIME, DESCR
            super_param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            super_param.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName;
            super_param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;
            super_param.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse;
            super_param.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId;
            // A reader id of 0 is stored as DBNull (SQL NULL) rather than 0. Both branches add
            // p_DORInReader, so the parameter keeps its position in the list.
            if (doorData.InReader == 0)
            {
                super_param.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                super_param.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader;
            }

            // Same rule for the Out reader: OutReader = 7 is sent as 7, while OutReader = 0 is
            // sent as DBNull.
            if (doorData.OutReader == 0)
            {
                super_param.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                super_param.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader;
            }
            super_param.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse;
            // TSIndexUse feeds this parameter and also p_UseTSC further down, so both columns
            // receive the same flag.
            super_param.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse;
            // A schedule index of 0 is sent as NULL for this column.
            if (doorData.TSIndex == 0)
            {
                super_param.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                super_param.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex;
            }
            super_param.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse;
            super_param.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType;
            // Seconds is bound as VarWChar here; the output-time updates at the end bind the same
            // field as Integer.
            super_param.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds;
            super_param.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description;

            // Slot 1 sends door number 1; slots 2, 3 and 4 send 2, 3 and 4.
            super_param.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 1;
            super_param.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse;
            super_param.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            // Slot 1 sends output number 1 for both the p_UseTSC and the p_TSCID groups, whatever
            // the device type. Slots 2 to 4 pick 3, 8 or 10 instead.
            super_param.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 1;

            // Unlike p_TimeScheduleIndex above, a zero index is sent here as the integer 0, not
            // NULL. So TSIndex = 0 gives p_TimeScheduleIndex = NULL but p_TSCID = 0.
            if (doorData.TSIndex == 0)
            {
                super_param.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0;
            }
            else
            {
                super_param.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex;
            }
            super_param.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            super_param.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 1;


            // Execute Query
            if (doorData.DoorId != 0)
            {
                // A non-zero DoorId names slot 1's row. The update text is chosen when
                // IsExistDoorID finds the device/door pair; otherwise the insert text is used,
                // with the same two ids formatted in.
                string query;
                if (IsExistDoorID(doorData.DeviceId, doorData.DoorId))
                {
                    // String.Format places DeviceId and DoorId into any {0} and {1} markers of the
                    // query text. For DeviceId 5 and DoorId 12 those markers become 5 and 12. The
                    // column values still come from super_param.
                    query = String.Format(_uptRegDoor, doorData.DeviceId, doorData.DoorId);
                }
                else
                {
                    query = String.Format(_insRegDoor, doorData.DeviceId, doorData.DoorId);
                }

                // Both branches run with the same parameter list, so the update and insert texts
                // must take the same parameters in the same order.
                QueryHelper.ExecuteNonQuery(transaction, query, super_param);
                doorData.DoorId = doorData.DoorId;
            }//end-if
            else
            {
                // With no id yet, _insRegDoor runs without any ids formatted in. GetDoorID is then
                // called on the same transaction, and its result is stored in doorData.DoorId so
                // that every reader write below is keyed by it.
                QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, super_param);
                doorData.DoorId = GetDoorID(transaction);
            }


            // 도어정보를 입력기에 추가
            reader_param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            // DoorId is the value settled above: either the caller's id or the one returned by
            // GetDoorID.
            reader_param.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
            reader_param.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID1;
            reader_param.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_1;
            reader_param.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_1;

            string query1;
            // Slot 1's In reader row is written every time. It is updated when IsExistReaderID
            // finds the device/door/reader triple and inserted otherwise, without looking at
            // ReaderUse_In_1. The other seven readers are inserted only when their use flag is
            // "1".
            if (IsExistReaderID(doorData.DeviceId, doorData.DoorId, doorData.ReaderID1))
            {
                // Three ids are formatted into the reader query text: device, door and reader.
                query1 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId, doorData.ReaderID1);
            }
            else
            {
                query1 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId, doorData.ReaderID1);
            }

            QueryHelper.ExecuteNonQuery(transaction, query1, reader_param);

            // Empties the list so it can take the option-row parameters. Without Clear, the option
            // query would receive the five reader parameters ahead of its own six.
            reader_param.Clear();


            // Option-row parameters in order: use flag, bio reader, operation mode, its schedule
            // usage and schedule, then a display location code.
            reader_param.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_1;
            reader_param.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_1;
            reader_param.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
            reader_param.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_1;
            reader_param.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_1;
            // The display location is a two-digit code. The first digit is the door slot (1–4) and
            // the second is 1 for the In reader or 2 for the Out reader, so slot 3's Out reader
            // gets "32".
            reader_param.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "11";

            // The option query is always the insert text, with no existence check. It runs for
            // every reader of a written slot, even one whose reader row was skipped.
            string query2 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID1);

            // Reader.OPTTable 에 DoorName 대신 임시로 사용
            QueryHelper.ExecuteNonQuery(transaction, query2, reader_param);


            // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
            deviceopt_param.Clear();

            // Chooses the device index that receives the option value. When BioReader_In_1
            // converts to a non-empty string, that value is the index; otherwise DeviceIDX is
            // used. For example, BioReader_In_1 "17" sends p_Deviceidx 17, and an empty one sends
            // DeviceIDX. Both branches send OperationMode_In_1 as the value.
            if (Func.ConvStr(doorData.BioReader_In_1) != "")
            {
                deviceopt_param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
                deviceopt_param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_1;
            }
            else
            {
                deviceopt_param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_1;
                deviceopt_param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.DeviceIDX;
            }

            // For slot 1's In reader this device option update runs on both branches. For each of
            // the other seven readers it runs only when a bio reader value is present.
            QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param);


            // (4) Second Reader 
            // 도어정보를 입력기에 추가
            reader_param2.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
            reader_param2.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId;
            reader_param2.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID2;
            reader_param2.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_1;
            reader_param2.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_1;


            string query3;
            // Slot 1's Out reader: an existing row is updated whatever its use flag. A missing row
            // is inserted only when ReaderUse_Out_1 is exactly the string "1". With neither case
            // true, no reader row is written, because the query is built and run inside each
            // branch.
            if (IsExistReaderID(doorData.DeviceId, doorData.DoorId, doorData.ReaderID2))
            {
                query3 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId, doorData.ReaderID2);

                // Reader
                QueryHelper.ExecuteNonQuery(transaction, query3, reader_param2);
            }
            else if (doorData.ReaderUse_Out_1 == "1")
            {
                query3 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId, doorData.ReaderID2);

                // Reader
                QueryHelper.ExecuteNonQuery(transaction, query3, reader_param2);
            }
            // Cleared whether or not a reader query ran, so the option parameters start from
            // position one.
            reader_param2.Clear();

            reader_param2.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_1;
            reader_param2.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_1;
            reader_param2.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_1;
            // When ReaderUse_Out_1 does not convert to 1, the schedule usage is sent as "0" and
            // the schedule as an empty string instead of the DM's values. Every other reader
            // passes its schedule values through unchanged.
            if (Func.ConvInt(doorData.ReaderUse_Out_1) == 1)
            {
                reader_param2.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_1;
                reader_param2.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_1;
            }
            else
            {
                reader_param2.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = "0";
                reader_param2.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = "";
            }
            // "12": slot 1, Out reader.
            reader_param2.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "12";

            // Runs even when no reader row was written above, for example with ReaderUse_Out_1 "0"
            // and no existing row.
            string query4 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId, doorData.ReaderID2);

            // Reader.OPTTable 에 DoorName 대신 임시로 사용
            QueryHelper.ExecuteNonQuery(transaction, query4, reader_param2);



            // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
            deviceopt_param2.Clear();

            // A device option update happens for this reader only when BioReader_Out_1 is
            // non-empty. Unlike slot 1's In reader, there is no fallback to DeviceIDX, so an empty
            // value leaves device options untouched.
            if (Func.ConvStr(doorData.BioReader_Out_1) != "")
            {
                deviceopt_param2.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_1;
                deviceopt_param2.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_1;

                // DevieOPTTable
                QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param2);
            }


            // 두 번째 출력을 사용하지 않으면 삭제한 다음 건너 뛴다.
            if (doorData.DoorName2.ToString().Length > 0)
            {
                // SecondDoor
                // main data
                outopt_param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // This block runs only when DoorName2 has a non-empty string form; if DoorName2 is
                // a null reference, the ToString call guarding it throws. The parameters mirror
                // slot 1's list in the same order, filled from the slot-2 fields of the DM.
                outopt_param.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName2;
                outopt_param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId2;
                outopt_param.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse2;
                outopt_param.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId2;

                // A reader id of 0 becomes NULL for both reader columns, exactly as for slot 1.
                if (doorData.InReader2 == 0)
                {
                    outopt_param.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader2;
                }
                if (doorData.OutReader2 == 0)
                {
                    outopt_param.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader2;
                }


                // PlanUse2 and TSIndexUse2 fill the same positions that PlanUse and TSIndexUse
                // fill for slot 1.
                outopt_param.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse2;
                outopt_param.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse2;

                if (doorData.TSIndex2 == 0)
                {
                    outopt_param.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex2;
                }
                outopt_param.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse2;
                outopt_param.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType2;
                outopt_param.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds2;
                outopt_param.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description2;

                // Door number 2 for this slot.
                outopt_param.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 2;
                outopt_param.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse2;
                outopt_param.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // Output number for slot 2: device types "C34" and "C51" with door type 3 use 8,
                // and every other combination uses 3. For example, "C51" with DoorType 3 gives 8,
                // while "C51" with DoorType 2, or any other device type, gives 3.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3)
                    {
                        outopt_param.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 8;
                    }
                    else
                    {
                        outopt_param.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 3;
                    }
                }
                else
                {
                     outopt_param.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 3;

                }

                // As for slot 1, a zero schedule index becomes 0 here, although
                // p_TimeScheduleIndex received NULL.
                if (doorData.TSIndex2 == 0)
                {
                    outopt_param.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0;
                }
                else
                {
                    outopt_param.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex2;
                }

                outopt_param.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // Repeats the choice made for p_UseTSC_OutputNo, so both output-number parameters
                // of slot 2 carry the same value.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3)
                    {
                        outopt_param.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;
                    }
                    else
                    {
                        outopt_param.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 3;
                    }
                }
                else
                {
                    outopt_param.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 3;
                }




                // Door
                if (doorData.DoorId2 != 0)
                {
                    // Same update-or-insert choice as for slot 1, keyed by DoorId2.
                    string query14;
                    if (IsExistDoorID(doorData.DeviceId, doorData.DoorId2))
                    {
                        query14 = String.Format(_uptRegDoor, doorData.DeviceId, doorData.DoorId2);
                    }
                    else
                    {
                        query14 = String.Format(_insRegDoor, doorData.DeviceId, doorData.DoorId2);
                    }

                    QueryHelper.ExecuteNonQuery(transaction, query14, outopt_param);
                    doorData.DoorId2 = doorData.DoorId2;
                }//end-if
                else
                {
                    QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, outopt_param);
                    // The new id is kept in DoorId2 so the two reader blocks that follow attach to
                    // slot 2's door.
                    doorData.DoorId2 = GetDoorID(transaction);
                }



                // Reader 
                // 도어정보를 입력기에 추가
                reader_param3.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // Slot 2's readers are ReaderID3 (In) and ReaderID4 (Out), keyed by DoorId2.
                reader_param3.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId2;
                reader_param3.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID3;
                reader_param3.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_2;
                reader_param3.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_2;


                string query5;
                // An existing row is updated; a missing row is inserted only if ReaderUse_In_2 is
                // "1". With the flag "0" and no existing row, no reader row is written, yet the
                // option insert below still runs.
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId2, doorData.ReaderID3))
                {
                    query5 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID3);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query5, reader_param3);
                }
                else if (doorData.ReaderUse_In_2 == "1")
                {
                    query5 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID3);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query5, reader_param3);
                }
                // Emptied so the option parameters are bound from the first position.
                reader_param3.Clear();

                reader_param3.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_2;
                reader_param3.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_2;
                reader_param3.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_2;
                reader_param3.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_2;
                reader_param3.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_2;
                // "21": slot 2, In reader.
                reader_param3.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "21";

                string query6 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID3);

                QueryHelper.ExecuteNonQuery(transaction, query6, reader_param3);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param3.Clear();
                // Device option update for slot 2's In reader, only when BioReader_In_2 is
                // non-empty; the bio reader value is the device index.
                if (Func.ConvStr(doorData.BioReader_In_2) != "")
                {
                    deviceopt_param3.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_2;
                    deviceopt_param3.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_2;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param3);
                }
                

                // Reader
                reader_param4.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                reader_param4.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId2;
                reader_param4.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID4;
                reader_param4.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_2;
                reader_param4.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_2;

                string query7;
                // Same rule for slot 2's Out reader: update when present, insert only when
                // ReaderUse_Out_2 is "1".
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId2, doorData.ReaderID4))
                {
                    query7 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID4);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query7, reader_param4);
                }
                else if (doorData.ReaderUse_Out_2 == "1")
                {
                    query7 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID4);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query7, reader_param4);
                }
                reader_param4.Clear();

                // Unlike slot 1's Out reader, the schedule settings here are sent as given, even
                // when the reader is not in use.
                reader_param4.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_2;
                reader_param4.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_2;
                reader_param4.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_2;
                reader_param4.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_2;
                reader_param4.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_2;
                // "22": slot 2, Out reader.
                reader_param4.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "22";

                string query8 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId2, doorData.ReaderID4);

                QueryHelper.ExecuteNonQuery(transaction, query8, reader_param4);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param4.Clear();
                // Device option update only when BioReader_Out_2 is non-empty.
                if (Func.ConvStr(doorData.BioReader_Out_2) != "")
                {
                    deviceopt_param4.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_2;
                    deviceopt_param4.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_2;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param4);
                }

                
            }
            else
            {
                // Slot 2 has an empty name. If it still carries a stored id, that door is removed
                // through SearchDoorDAL.DeleteDoor on the same transaction, passing DeviceIDX and
                // DoorId2. With DoorId2 = 0, nothing is deleted.
                if (doorData.DoorId2 != 0)
                {
                    SearchDoorDAL doorDAL = new SearchDoorDAL();
                    doorDAL.DeleteDoor(transaction, doorData.DeviceIDX, doorData.DoorId2);
                }
            }



            // 세번째 출력을 사용하지 않으면 삭제한 다음 건너 뛴다.
            if (doorData.DoorName3.ToString().Length > 0)
            {
                outopt_param2.Clear();

                outopt_param2.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                outopt_param2.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName3;
                outopt_param2.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId3;
                outopt_param2.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse3;
                outopt_param2.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId3;


                if (doorData.InReader3 == 0)
                {
                    outopt_param2.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader3;
                }
                if (doorData.OutReader3 == 0)
                {
                    outopt_param2.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader3;
                }


                outopt_param2.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse3;
                outopt_param2.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse3;

                if (doorData.TSIndex3 == 0)
                {
                    outopt_param2.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex3;
                }
                outopt_param2.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse3;
                outopt_param2.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType3;
                outopt_param2.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds3;
                outopt_param2.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description3;

                // Door number 3.
                outopt_param2.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 3;
                outopt_param2.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse3;
                outopt_param2.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // Output number for slot 3: "C34"/"C51" with door type 3 use 10, and everything
                // else uses 8. Combined with slot 2's rule, a "C34" device with DoorType 3 maps
                // slots 2 and 3 to outputs 8 and 10. With DoorType 4 it maps them to 3 and 8, and
                // slot 4 stays at 10.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3)
                    {
                        outopt_param2.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 10;
                    }
                    else
                    {
                        outopt_param2.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 8;
                    }
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 8;
                }

                if (doorData.TSIndex3 == 0)
                {
                    outopt_param2.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0;
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex3;
                }

                outopt_param2.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;

                // Same choice for the p_TSCID group, so both output numbers of slot 3 match.
                if (doorData.DeviceType == "C34" || doorData.DeviceType == "C51")
                {
                    if (Func.ConvInt(doorData.DoorType) == 3)
                    {
                        outopt_param2.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 10;
                    }
                    else
                    {
                        outopt_param2.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;
                    }
                }
                else
                {
                    outopt_param2.Add(new OleDbParameter("p_TSCID_OutputNo    ", OleDbType.Integer)).Value = 8;
                }





                // Door
                if (doorData.DoorId3 != 0)
                {
                    // Update-or-insert for DoorId3, as for the earlier slots.
                    string query9;
                    if (IsExistDoorID(doorData.DeviceId, doorData.DoorId3))
                    {
                        query9 = String.Format(_uptRegDoor, doorData.DeviceId, doorData.DoorId3);
                    }
                    else
                    {
                        query9 = String.Format(_insRegDoor, doorData.DeviceId, doorData.DoorId3);
                    }

                    QueryHelper.ExecuteNonQuery(transaction, query9, outopt_param2);
                    doorData.DoorId3 = doorData.DoorId3;
                }//end-if
                else
                {
                    QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, outopt_param2);
                    // The new id is saved in DoorId3 for slot 3's readers.
                    doorData.DoorId3 = GetDoorID(transaction);
                }


                // Reader 
                // 도어정보를 입력기에 추가
                reader_param.Clear();

                // reader_param, last used for slot 1's In reader options, was cleared just above
                // and now carries slot 3's In reader, ReaderID5.
                reader_param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                reader_param.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId3;
                reader_param.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID5;
                reader_param.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_3;
                reader_param.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_3;


                string query10;
                // An existing row is updated; a missing row is inserted only with ReaderUse_In_3
                // equal to "1".
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId3, doorData.ReaderID5))
                {
                    query10 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID5);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query10, reader_param);
                }
                else if (doorData.ReaderUse_In_3 == "1")
                {
                    query10 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID5);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query10, reader_param);
                }
                reader_param.Clear();

                // Option parameters for slot 3's In reader, in the same order as for the other
                // readers.
                reader_param.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_3;
                reader_param.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_3;
                reader_param.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_3;
                reader_param.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_3;
                reader_param.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_3;
                // "31": slot 3, In reader.
                reader_param.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "31"; 

                string query11 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID5);

                QueryHelper.ExecuteNonQuery(transaction, query11, reader_param);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param.Clear();
                // deviceopt_param still held slot 1's two values until the Clear above. It now
                // receives slot 3's values, and only when BioReader_In_3 is non-empty.
                if (Func.ConvStr(doorData.BioReader_In_3) != "")
                {
                    deviceopt_param.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_3;
                    deviceopt_param.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_3;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param);
                }
                

                // Reader
                reader_param2.Clear();

                // reader_param2, cleared above, is reused for slot 3's Out reader, ReaderID6.
                reader_param2.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                reader_param2.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId3;
                reader_param2.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID6;
                reader_param2.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_3;
                reader_param2.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_3;

                string query12;
                // Update when present; insert only when ReaderUse_Out_3 is "1".
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId3, doorData.ReaderID6))
                {
                    query12 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID6);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query12, reader_param2);
                }
                else if (doorData.ReaderUse_Out_3 == "1")
                {
                    query12 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID6);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query12, reader_param2);
                }
                reader_param2.Clear();

                // Option parameters for slot 3's Out reader, with its schedule values passed
                // through unchanged.
                reader_param2.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_3;
                reader_param2.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_3;
                reader_param2.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_3;
                reader_param2.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_3;
                reader_param2.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_3;
                // "32": slot 3, Out reader.
                reader_param2.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "32";

                string query13 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId3, doorData.ReaderID6);

                QueryHelper.ExecuteNonQuery(transaction, query13, reader_param2);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param2.Clear();
                // Device option update for slot 3's Out reader, only with a non-empty
                // BioReader_Out_3.
                if (Func.ConvStr(doorData.BioReader_Out_3) != "")
                {
                    deviceopt_param2.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_3;
                    deviceopt_param2.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_3;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param2);
                }

                
            }
            else
            {
                // Slot 3 has an empty name. A stored DoorId3 is deleted on the same transaction,
                // keyed by DeviceIDX. An id of 0 leaves the data alone.
                if (doorData.DoorId3 != 0)
                {
                    SearchDoorDAL doorDAL = new SearchDoorDAL();
                    doorDAL.DeleteDoor(transaction, doorData.DeviceIDX, doorData.DoorId3);
                }
            }



            // 네번째 출력을 사용하지 않으면 삭제한 다음 건너 뛴다.
            if (doorData.DoorName4.ToString().Length > 0)
            {
                outopt_param3.Clear();

                // Slot 4's door row, in the same parameter order as the other slots.
                outopt_param3.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                outopt_param3.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName4;
                outopt_param3.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId4;
                outopt_param3.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = doorData.IconUse4;
                outopt_param3.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId4;


                if (doorData.InReader4 == 0)
                {
                    outopt_param3.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param3.Add(new OleDbParameter("p_DORInReader", OleDbType.Integer)).Value = doorData.InReader4;
                }
                if (doorData.OutReader4 == 0)
                {
                    outopt_param3.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param3.Add(new OleDbParameter("p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader4;
                }


                outopt_param3.Add(new OleDbParameter("p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse4;
                outopt_param3.Add(new OleDbParameter("p_DORTimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse4;

                if (doorData.TSIndex4 == 0)
                {
                    outopt_param3.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = DBNull.Value;
                }
                else
                {
                    outopt_param3.Add(new OleDbParameter("p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex4;
                }
                outopt_param3.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse4;
                outopt_param3.Add(new OleDbParameter("p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType4;
                outopt_param3.Add(new OleDbParameter("p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds4;
                outopt_param3.Add(new OleDbParameter("p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description4;

                // Door number 4.
                outopt_param3.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = 4;
                outopt_param3.Add(new OleDbParameter("p_UseTSC", OleDbType.VarWChar)).Value = doorData.TSIndexUse4;
                outopt_param3.Add(new OleDbParameter("p_UseTSC_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                // Slot 4 uses output 10 for both output-number parameters, with no dependence on
                // device type or door type.
                outopt_param3.Add(new OleDbParameter("p_UseTSC_OutputNo", OleDbType.Integer)).Value = 10;

                if (doorData.TSIndex4 == 0)
                {
                    outopt_param3.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = 0;
                }
                else
                {
                    outopt_param3.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = doorData.TSIndex4;
                }

                outopt_param3.Add(new OleDbParameter("p_TSCID_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                outopt_param3.Add(new OleDbParameter("p_TSCID_OutputNo", OleDbType.Integer)).Value = 10;


                // Door
                if (doorData.DoorId4 != 0)
                {
                    // Update-or-insert for DoorId4.
                    string query15;
                    if (IsExistDoorID(doorData.DeviceId, doorData.DoorId4))
                    {
                        query15 = String.Format(_uptRegDoor, doorData.DeviceId, doorData.DoorId4);
                    }
                    else
                    {
                        query15 = String.Format(_insRegDoor, doorData.DeviceId, doorData.DoorId4);
                    }

                    QueryHelper.ExecuteNonQuery(transaction, query15, outopt_param3);
                    doorData.DoorId4 = doorData.DoorId4;
                }//end-if
                else
                {
                    QueryHelper.ExecuteNonQuery(transaction, _insRegDoor, outopt_param3);
                    // The new id is saved in DoorId4 for slot 4's readers.
                    doorData.DoorId4 = GetDoorID(transaction);
                }


                // Reader 
                // 도어정보를 입력기에 추가
                reader_param3.Clear();

                // reader_param3, last used for slot 2's In reader, now carries slot 4's In reader,
                // ReaderID7.
                reader_param3.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                reader_param3.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId4;
                reader_param3.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID7;
                reader_param3.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_In_4;
                reader_param3.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_In_4;


                string query16;
                // Update when present; insert only when ReaderUse_In_4 is "1".
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId4, doorData.ReaderID7))
                {
                    query16 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID7);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query16, reader_param3);
                }
                else if (doorData.ReaderUse_In_4 == "1")
                {
                    query16 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID7);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query16, reader_param3);
                }

                reader_param3.Clear();

                reader_param3.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_In_4;
                reader_param3.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_In_4;
                reader_param3.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_In_4;
                reader_param3.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_In_4;
                reader_param3.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_In_4;
                // "41": slot 4, In reader.
                reader_param3.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "41"; 

                string query17 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID7);

                QueryHelper.ExecuteNonQuery(transaction, query17, reader_param3);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param3.Clear();
                // Device option update for slot 4's In reader, only with a non-empty
                // BioReader_In_4.
                if (Func.ConvStr(doorData.BioReader_In_4) != "")
                {
                    deviceopt_param3.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_In_4;
                    deviceopt_param3.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_In_4;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param3);
                }


                // Reader
                reader_param4.Clear();

                // reader_param4, last used for slot 2's Out reader, now carries slot 4's Out
                // reader, ReaderID8.
                reader_param4.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
                reader_param4.Add(new OleDbParameter("p_DooID", OleDbType.Integer)).Value = doorData.DoorId4;
                reader_param4.Add(new OleDbParameter("p_ReaderID", OleDbType.Integer)).Value = doorData.ReaderID8;
                reader_param4.Add(new OleDbParameter("p_ReaderNm", OleDbType.VarWChar)).Value = doorData.ReaderName_Out_4;
                reader_param4.Add(new OleDbParameter("p_ReaderType", OleDbType.VarWChar)).Value = doorData.ReaderType_Out_4;

                string query18;
                // Update when present; insert only when ReaderUse_Out_4 is "1".
                if (IsExistReaderID(doorData.DeviceId, doorData.DoorId4, doorData.ReaderID8))
                {
                    query18 = String.Format(_uptRegReader, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID8);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query18, reader_param4);
                }
                else if (doorData.ReaderUse_Out_4 == "1")
                {
                    query18 = String.Format(_insRegReader, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID8);
                    // Reader
                    QueryHelper.ExecuteNonQuery(transaction, query18, reader_param4);
                }
                reader_param4.Clear();

                reader_param4.Add(new OleDbParameter("p_UseEnable", OleDbType.VarWChar)).Value = doorData.ReaderUse_Out_4;
                reader_param4.Add(new OleDbParameter("p_BioReader", OleDbType.VarWChar)).Value = doorData.BioReader_Out_4;
                reader_param4.Add(new OleDbParameter("p_OptMode", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_4;
                reader_param4.Add(new OleDbParameter("p_OptModeTSUsage", OleDbType.VarWChar)).Value = doorData.OperationModeTSUsage_Out_4;
                reader_param4.Add(new OleDbParameter("p_OptModeTS", OleDbType.VarWChar)).Value = doorData.OperationModeTS_Out_4;
                // "42": slot 4, Out reader.
                reader_param4.Add(new OleDbParameter("p_DisplayLocation", OleDbType.VarWChar)).Value = "42";                

                string query19 = String.Format(_insRegReaderOption, doorData.DeviceId, doorData.DoorId4, doorData.ReaderID8);

                QueryHelper.ExecuteNonQuery(transaction, query19, reader_param4);


                // RDTable 역시 재 저장합니다. 저장하는 것은 후자가 우위를 갖습니다.
                deviceopt_param4.Clear();
                // Device option update for slot 4's Out reader, only with a non-empty
                // BioReader_Out_4.
                if (Func.ConvStr(doorData.BioReader_Out_4) != "")
                {
                    deviceopt_param4.Add(new OleDbParameter("p_OptValue", OleDbType.VarWChar)).Value = doorData.OperationMode_Out_4;
                    deviceopt_param4.Add(new OleDbParameter("p_Deviceidx", OleDbType.Integer)).Value = doorData.BioReader_Out_4;

                    // DevieOPTTable
                    QueryHelper.ExecuteNonQuery(transaction, _uptDeviceOPT, deviceopt_param4);
                }

                
            }
            else
            {

                // Slot 4 has an empty name. A stored DoorId4 is deleted through SearchDoorDAL on
                // the same transaction.
                if (doorData.DoorId4 != 0)
                {
                    SearchDoorDAL doorDAL = new SearchDoorDAL();
                    doorDAL.DeleteDoor(transaction, doorData.DeviceIDX, doorData.DoorId4);
                }
            }



            // Final step: refresh the output-time rows through _uptRegDoor_OutputTime. Each call
            // binds four parameters in order: seconds, device (filled from DeviceId), input number
            // and output number. super_param is cleared before each call because it still holds
            // the previous call's parameters, or slot 1's door parameters for the first call.
            switch (doorData.DeviceType)
            {

                // "C34" and "C51" share one branch keyed by DoorType. Any DoorType other than 2, 3
                // or 4 makes no output-time update for these devices.
                case "C34":
                case "C51":
                    switch (doorData.DoorType)
                    {
                        // DoorType 2: inputs 30 and 34 get slot 1's Seconds on output 1, and
                        // inputs 38 and 42 get Seconds2 on output 3. Output 3 is the number slot 2
                        // received above for this door type.
                        case 2:
                            {
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                // The input and output numbers are fixed in each case; only the
                                // seconds come from the DM.
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                break;
                            }
                        // DoorType 3: inputs 30 and 34 go to output 1 with Seconds, input 38 to
                        // output 8 with Seconds2, and input 42 to output 10 with Seconds3. These
                        // match the outputs 8 and 10 chosen for slots 2 and 3 when DoorType is 3.
                        case 3:
                            {
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 8;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds3;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 10;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                break;
                            }

                        // DoorType 4: one input per slot, 30/34/38/42 to outputs 1/3/8/10, with
                        // Seconds through Seconds4. These are the same outputs the four slots were
                        // given above.
                        case 4:
                            {
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 30;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 34;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 3;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds3;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 38;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 8;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds4;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 42;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 10;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                break;
                            }
                    }
                    break;
                // These six device types update inputs 1 and 8 on output 1 with slot 1's Seconds,
                // whatever DoorType is.
                case "CN3":
                case "CN4":
                case "C10":
                case "C11":
                case "CN5":
                case "CN6":
                    super_param.Clear();
                    super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                    super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                    super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 1;
                    super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                    QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                    super_param.Clear();
                    super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                    super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                    super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 8;
                    super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                    QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                    break;
                // Any other device type goes here, including a null DeviceType, since a null
                // switch value matches no string case. The choice is made by DoorType: 1 and 2
                // write inputs 6 and 10 on output 1, and other values write nothing.
                default:
                    switch (doorData.DoorType)
                    {
                        // DoorType 1: both inputs take slot 1's Seconds.
                        case 1:
                            {
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 6;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 10;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                break;
                            }
                        // DoorType 2: input 6 takes Seconds and input 10 takes slot 2's Seconds2,
                        // both on output 1.
                        case 2:
                            {
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 6;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                super_param.Clear();
                                super_param.Add(new OleDbParameter("p_Seconds", OleDbType.Integer)).Value = doorData.Seconds2;
                                super_param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
                                super_param.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = 10;
                                super_param.Add(new OleDbParameter("p_OutputNo", OleDbType.Integer)).Value = 1;
                                QueryHelper.ExecuteNonQuery(transaction, _uptRegDoor_OutputTime, super_param);
                                break;
                            }
                    }
                    break;
            }
        }


    }


}
