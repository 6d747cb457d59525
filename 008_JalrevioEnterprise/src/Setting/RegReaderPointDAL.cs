/*
 * Reads and writes device input settings kept in STD_SYS_Device_ReaderPoint, with per-output times
 * in STD_SYS_Device_ReaderPoint_OUT, plus the site, loop, device, door, building-floor, protocol
 * and icon lookups that go with them. Lookup methods return DataTables filled by
 * SysVariable.QueryHelper from SQL held in the private readonly string fields at the bottom. Some
 * of that SQL has {0} slots filled by string.Format with the language column or IDs before it
 * runs; the rest takes positional ? parameters. Save, ConfigToSave, Insert and Delete each open a
 * connection, begin a transaction, hand it to a helper that runs the statements, and either commit
 * or roll back and return an Err_Action_Failed result. The class holds no mutable state, so each
 * call builds its own parameter list, connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

using Jalrevio.Enterprise.Action;
using StarMessage = Jalrevio.Data.StarMessage;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Note: 장비등록
    /// </summary>
    public class RegReaderPointDAL
    {
        /// <summary>
        ///  Note: 장비등록 조회
        /// </summary>
        public DataSet SelectDeviceInAll()
        {
            // The result holds two tables tied together by DEVICEIDX: devices that have at least
            // one input row, and every input row. Each device row can reach its input rows through
            // the relation.
            DataSet listDataSet = new DataSet();
            DataTable listAllDevice = new DataTable("AllDevice");
            DataTable listAllDeviceIn = new DataTable("AllDeviceIn");

            // A failure in either query or while building the relation ends in the catch below, so
            // the caller gets an exception rather than a partly filled DataSet.
            try
            {
                //전체 장비 조회
                listAllDevice = SysVariable.QueryHelper.FillDataTable(_selAllDevice);
                //전체 입력상세 조회
                listAllDeviceIn = SysVariable.QueryHelper.FillDataTable(_selAllDeviceInDetail);

                //DataSet에 추가
                listDataSet.Tables.Add(listAllDevice);
                // The order of the Add calls fixes the table indexes. The device table must be
                // Tables[0] and the input table Tables[1], because the relation below looks them
                // up by index.
                listDataSet.Tables.Add(listAllDeviceIn);
                // This Relations.Add overload also creates a unique constraint on the parent
                // DEVICEIDX and a foreign-key constraint on the child. The parent query groups
                // STD_SYS_Device_ReaderPoint by DEVICEIDX, so its keys are distinct. Every child
                // row comes from that same table, so each child key has a parent. If either held
                // false, Add would throw and land in the catch.
                listDataSet.Relations.Add("AllDeviceIn", listDataSet.Tables[0].Columns["DEVICEIDX"], listDataSet.Tables[1].Columns["DEVICEIDX"]);

                // Returned only after both tables and the relation are in place.
                return listDataSet;
            }
            catch (Exception)
            {
                // Whatever failed is replaced by a StarException carrying the localized
                // Err_Action_Failed key. The original exception and its message are not passed on
                // to the caller.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        ///  Note: 사업장별 조회
        /// </summary>
        public DataTable getSite()
        {
            // The site list starts with a blank entry (SITENAME '', SITEID 0), joined by UNION to
            // the rows of T_SYS_SITE. Ordering by SITENAME puts that empty name ahead of the real
            // names, so it becomes the first row.
            return SysVariable.QueryHelper.FillDataTable(_selSite);
        }

        /// <summary>
        ///  Note: 루프별 조회
        /// </summary>
        public DataTable getLoop(string sSiteID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // The site ID is compared with LIKE, so a pattern such as % matches loops of every
            // site. The query also UNIONs a placeholder row with -1 IDs and empty names ahead of
            // the real loops.
            arrParam.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;

            // The LEFT OUTER JOIN keeps loops whose site row is missing; such loops come back with
            // a NULL SITENAME.
            return SysVariable.QueryHelper.FillDataTable(_selLoop, arrParam);
        }

        /// <summary>
        ///  Note: 장비 조회
        /// </summary>
        public DataTable getDevice(string sSiteID, string sLoopID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // Both IDs must be non-empty. If either is "", no query runs and null is returned, so
            // callers must check for a null table. A null argument is not caught by this test and
            // goes on to the query.
            if (sSiteID != "" && sLoopID != "")
            {
                // The values feed A.SITEID LIKE ? and A.LOOPID LIKE ? in that order. OLE DB binds
                // ? placeholders by position, not by parameter name, so the Add order must follow
                // the SQL.
                arrParam.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;
                arrParam.Add(new OleDbParameter("p_LOOPID", OleDbType.VarWChar)).Value = sLoopID;

                // Only devices whose DEVICETYPE starts with C are returned. ADDRESS is DEVICEID
                // padded to three digits: str(7,3) gives '  7', and replace turns the spaces into
                // zeros, giving '007'. An ID wider than three digits comes back from str as
                // asterisks.
                return SysVariable.QueryHelper.FillDataTable(_selDevice, arrParam);
            }
            return null;
        }

        /// <summary>
        ///  Note: 입력번호 조회
        /// </summary>
        public DataTable getInputNo(int iDEVID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // p_DEVID fills DEVICEIDX = ? in _listInputNo.
            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDEVID;

            // Returns the INPUTREALNO values of the device, one per row, in ascending order.
            return SysVariable.QueryHelper.FillDataTable(_listInputNo, arrParam);
        }

        /// <summary>
        ///  Note: 프로토콜 조회
        /// </summary>
        public DataTable getProtocolList(string sPoCode)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // p_POCODE fills the only placeholder, POCODE = ?.
            arrParam.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = sPoCode;

            // LanguageType goes into the {0} slot as a column name, so TEXT comes from the column
            // for the current language. It is pasted into the SQL text, not bound, so it must name
            // an existing column of P_PTC_PROTOCOLOPTION_LIST.
            string strQuery = string.Format(_selProtocolList, SysEnv.Application.LanguageType);

            // Rows come back in SORTORDER order, with POLISTCD as VALUE.
            return SysVariable.QueryHelper.FillDataTable(strQuery, arrParam);
        }

        /// <summary>
        ///  Note: 장비도어리스트 조회
        /// </summary>
        public DataTable getDeviceDoor(int iDoorId)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // The argument is compared with DEVICEIDX of T_SYS_DEVICE_DR. Each door of that device
            // comes back as a VALUE (DOORID) and TEXT (DOORNAME) pair.
            arrParam.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = iDoorId;

            return SysVariable.QueryHelper.FillDataTable(_selDeviceDoor, arrParam);
        }

        /// <summary>
        ///  Note: 장비도어 상세 조회
        /// </summary>
        public DataTable getDeviceDoorDetail(int iDoorId)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // Here the argument is compared with the DEVID column of T_SYS_DEVICE_DR. The LEFT
            // OUTER JOINs through SA_SYS_BUILDING_FLOOR keep doors without a building-floor link;
            // for those, BLDNAME and FLRNAME are NULL.
            arrParam.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = iDoorId;

            return SysVariable.QueryHelper.FillDataTable(_selDeviceDoorDetail, arrParam);
        }

        /// <summary>
        ///  Note: 빌딩 및 플로우 조회
        /// </summary>
        public DataTable getBuildingFloor()
        {
            // Each building-floor pair becomes one VALUE/TEXT row. For example, BLFID 4 with
            // building 'A' and floor '2F' gives TEXT 'A - 2F'. Under SQL Server's default null
            // handling, a missing building or floor name makes TEXT NULL. Rows are sorted by
            // building, then floor.
            return SysVariable.QueryHelper.FillDataTable(_selBldFlr);
        }

        /// <summary>
        ///  Note: 빌딩 및 플로우 상세 조회
        /// </summary>
        public DataTable getBuildingFloorDetail()
        {
            // Same rows and order as getBuildingFloor, but returns BLFID, the joined name as
            // BLFNAME, and the separate BLDNAME and FLRNAME columns.
            return SysVariable.QueryHelper.FillDataTable(_selBldFlrDetail);
        }

        /// <summary>
        ///  Note: 장비입력 상세 조회
        /// </summary>
        public DataTable getDeviceIn(int iDevID)
        {
            StringBuilder strbQuery = new StringBuilder();

            // AppendFormat puts LanguageType into the single {0}, which sits inside MAX({0}) over
            // C_LANG_FORM. This chooses which language column supplies the text for LANG_CODE
            // 'Cmn_TimeScheduleNotUse'.
            strbQuery.AppendFormat(_selDeviceInDetail, SysEnv.Application.LanguageType);

            OleDbParamList arrParam = new OleDbParamList();

            // p_DEVID fills the one placeholder, DEVICEIDX = ?, so every input row of the device
            // comes back.
            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;

            // INPUTINFO joins INPUTREALNO and INPUTNAME: 3 and 'Front' give '3 - Front'. TSCNAME
            // is built the same way from the matching SA_ACC_TIMESCHEDULEHEADER row. BLFNAME comes
            // from the building and floor names, and DEVICE_TYPE from T_SYS_DEVICE.
            return SysVariable.QueryHelper.FillDataTable(strbQuery.ToString(), arrParam);
        }

        /// <summary>
        ///  Note: ITDC 입력 상세 조회
        /// </summary>
        public DataTable getInputDetail(int DeviceIDX, int InputNO)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // Unlike getDeviceInDetail, this matches on INPUTNO, not INPUTREALNO. The parameters
            // go in the order of the two ? placeholders, DEVICEIDX first.
            arrParam.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            arrParam.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = InputNO;

            // Besides the input columns, OUPPUT_01 to OUPPUT_15 each read OutputTime from
            // STD_SYS_Device_ReaderPoint_OUT for output numbers 1 to 15. An output with no OUT row
            // yields NULL in its column.
            return SysVariable.QueryHelper.FillDataTable(_selInputDetail, arrParam);
        }

        /// <summary>
        ///  Note: 리더출력 상세 조회 (ITDC)
        /// </summary>
        public DataTable getReaderPoint_ITDC(int iDevID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;

            // The device ID is formatted into the {0} of the WHERE clause, and that text is what
            // filters the rows, since this query has no ? placeholder. iDevID is an int, so the
            // formatted text is always a plain number.
            string RightShift = string.Format(_selReaderPoint_ITDC, iDevID);

            // Each row is one input of the device. INDEXNO comes from INPUTNO. OUTPUT_VALUE takes
            // the OutputTime of outputs 1 to 15, passes each through dbo.LPAD with width 2 and
            // '0', and concatenates them in output order. The row also has the device ID, name,
            // site and loop from T_SYS_DEVICE, and the input name.
            return SysVariable.QueryHelper.FillDataTable(RightShift, arrParam);
        }

        /// <summary>
        ///  Note: 리더출력 상세 조회 (DM-20)
        /// </summary>
        public DataTable getReaderPoint(int iDevID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // Same formatting as getReaderPoint_ITDC, but _selReaderPoint concatenates only
            // outputs 1 to 5 into OUTPUT_VALUE.
            string RightShift = string.Format(_selReaderPoint, iDevID);

            return SysVariable.QueryHelper.FillDataTable(RightShift, arrParam);
        }

        /// <summary>
        ///  Note: 장비입력 상세 조회 - Detail에서 선택한 Data
        /// </summary>
        public DataTable getDeviceInDetail(int iDevID, int iInpNo)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // p_DEVID and p_INPNO fill DEVICEIDX = ? and INPUTREALNO = ? in that order, so iInpNo
            // is compared with the real input number, not INPUTNO.
            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            arrParam.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = iInpNo;

            // Returns the input's name, type, door, building-floor, plan flag and description
            // columns from STD_SYS_Device_ReaderPoint.
            return SysVariable.QueryHelper.FillDataTable(_selDeviceDetail, arrParam);
        }

        /// <summary>
        ///  Note: 아이콘 조회
        /// </summary>
        public DataTable SelectIcon(int iIcnGroupID)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // Looks up one icon group. The inner query marks each image ID as active when ICNSTATE
            // is 1 and as inactive when it is 2. With no GROUP BY, the aggregates fold all rows
            // into one. HAVING drops that row unless both an active and an inactive image exist,
            // so the table has one row or none.
            arrParam.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iIcnGroupID;

            // MAX picks the highest image ID of each state. That image's bytes and ICNFILELENGTH
            // are returned as the active and inactive image columns.
            return SysVariable.QueryHelper.FillDataTable(_getIcon, arrParam);
        }

        /// <summary>
        ///  Note: 아이콘 조회
        /// </summary>
        public DataTable SelectIcon()
        {
            // Returns one row per icon group: the group name, plus the highest-numbered active
            // (state 1) and inactive (state 2) images and their lengths. The HAVING clause leaves
            // out groups that lack either image.
            return SysVariable.QueryHelper.FillDataTable(_selIcon);
        }

        /// <summary>
        ///  Note: 아이콘 리스트 조회
        /// </summary>
        public DataTable SelectIconList(string InputType)
        {
            OleDbParamList arrParam = new OleDbParamList();

            // InputType fills ICNTYPE = ?, so only groups of that icon type are listed.
            arrParam.Add(new OleDbParameter("p_ICNTYPE", OleDbType.VarWChar)).Value = InputType;

            // Same row shape and both-images rule as SelectIcon(), with the group name as the
            // first column.
            return SysVariable.QueryHelper.FillDataTable(_selIconList, arrParam);
        }

        /// <summary>
        /// Database에 저장
        /// </summary>
        public ActionResult Save(DeviceInDM deviceInData)
        {
            // Save works on its own connection from DefaultConnectionString, so its transaction
            // covers only the statements UpdateInput runs.
            OleDbConnection conCardHolder = null;
            OleDbTransaction transactionCardHolder = null;

            try
            {
                conCardHolder = new OleDbConnection
                (SysVariable.QueryHelper.DefaultConnectionString);

                conCardHolder.Open();
                // The transaction is passed down so that the main row update and the fifteen
                // output-time updates in _updDeviceIn commit or roll back together.
                transactionCardHolder = conCardHolder.BeginTransaction();

                //입력입력값 db에 저장
                UpdateInput(transactionCardHolder, deviceInData);

                transactionCardHolder.Commit();
            }
            catch
            {
                // An OleDbTransaction reports a null Connection once it has been committed or
                // rolled back. This check therefore skips Rollback when Commit already finished,
                // or when the transaction was never begun.
                if (transactionCardHolder != null && transactionCardHolder.Connection != null)
                {
                    transactionCardHolder.Rollback();
                }
                // The exception is swallowed. The caller only sees an ActionResult with
                // Err_Action_Failed, and no input name is attached on this path.
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                // The finally block also runs after the return in the catch. It disposes the
                // transaction before its connection.
                if (transactionCardHolder != null)
                {
                    transactionCardHolder.Dispose();
                }

                if (conCardHolder != null)
                {
                    conCardHolder.Dispose();
                }
            }
            // The success result carries the input name under the @@Value key for its message.
            ActionResult result = new ActionResult("Info_Action_Succeed");

            result.Message.AddMessagePiece("@@Value", deviceInData.InpName);

            return result;
        }

        /// <summary>
        /// Database에 저장 - 입력
        /// </summary>
        public void UpdateInput(OleDbTransaction transaction, DeviceInDM deviceInData)
        {
            // Parameters are bound by position, not by name. The 31 Add calls must follow the
            // order of the ? marks in _updDeviceIn: 16 for the ReaderPoint columns from INPUTITEM
            // to DESCRIPTION, then 15 OutputTime values for outputs 1 to 15.
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInData.InpItem;
            // InpNo is written to INPUTREALNO. The row itself is chosen by InpNum, which is
            // formatted into the WHERE clause below.
            paramList.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInData.InpNo;
            paramList.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = deviceInData.InpName;
            paramList.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInData.InpType;
            paramList.Add(new OleDbParameter("p_INPUTSIGNALTYPE", OleDbType.VarWChar)).Value = deviceInData.InpSignalType;
            paramList.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInData.IsUse;
            paramList.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.VarWChar)).Value = deviceInData.InpSerialPort;
            paramList.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInData.InpIp;
            paramList.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInData.InpPort;
            paramList.Add(new OleDbParameter("p_TSCUSE", OleDbType.VarWChar)).Value = deviceInData.InpTimeScheduleUse;
            // Zero stands for no time schedule and is stored as NULL in TSCID; any other value is
            // stored as given. BLFID and ICNGROUPID below follow the same zero-to-NULL rule.
            if (deviceInData.InpTimeSchedule == 0)
            {
                paramList.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceInData.InpTimeSchedule;
            }
            // This update always sets DRBFOPTION to NULL, whatever the data object holds.
            paramList.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Integer)).Value = DBNull.Value;
            if (deviceInData.InpBlfId == 0)
            {
                paramList.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceInData.InpBlfId;
            }
            // The plan flag fills the USEPLAN slot, between BLFID and ICNGROUPID.
            paramList.Add(new OleDbParameter("p_PLANUSE", OleDbType.Integer)).Value = deviceInData.PlanUse;
            if (deviceInData.InpIcon == 0)
            {
                paramList.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceInData.InpIcon;
            }
            paramList.Add(new OleDbParameter("p_INPDESCRIPTION", OleDbType.VarWChar)).Value = deviceInData.InpDescription;

            // OutputNo_01 to OutputNo_15 become the OutputTime of outputs 1 to 15, in the fifteen
            // UPDATE statements that follow the main one.
            paramList.Add(new OleDbParameter("p_OUTPUT_01", OleDbType.Integer)).Value = deviceInData.OutputNo_01;
            paramList.Add(new OleDbParameter("p_OUTPUT_02", OleDbType.Integer)).Value = deviceInData.OutputNo_02;
            paramList.Add(new OleDbParameter("p_OUTPUT_03", OleDbType.Integer)).Value = deviceInData.OutputNo_03;
            paramList.Add(new OleDbParameter("p_OUTPUT_04", OleDbType.Integer)).Value = deviceInData.OutputNo_04;
            paramList.Add(new OleDbParameter("p_OUTPUT_05", OleDbType.Integer)).Value = deviceInData.OutputNo_05;
            paramList.Add(new OleDbParameter("p_OUTPUT_06", OleDbType.Integer)).Value = deviceInData.OutputNo_06;
            paramList.Add(new OleDbParameter("p_OUTPUT_07", OleDbType.Integer)).Value = deviceInData.OutputNo_07;
            paramList.Add(new OleDbParameter("p_OUTPUT_08", OleDbType.Integer)).Value = deviceInData.OutputNo_08;
            paramList.Add(new OleDbParameter("p_OUTPUT_09", OleDbType.Integer)).Value = deviceInData.OutputNo_09;
            paramList.Add(new OleDbParameter("p_OUTPUT_10", OleDbType.Integer)).Value = deviceInData.OutputNo_10;
            paramList.Add(new OleDbParameter("p_OUTPUT_11", OleDbType.Integer)).Value = deviceInData.OutputNo_11;
            paramList.Add(new OleDbParameter("p_OUTPUT_12", OleDbType.Integer)).Value = deviceInData.OutputNo_12;
            paramList.Add(new OleDbParameter("p_OUTPUT_13", OleDbType.Integer)).Value = deviceInData.OutputNo_13;
            paramList.Add(new OleDbParameter("p_OUTPUT_14", OleDbType.Integer)).Value = deviceInData.OutputNo_14;
            paramList.Add(new OleDbParameter("p_OUTPUT_15", OleDbType.Integer)).Value = deviceInData.OutputNo_15;

            // DevId and InpNum are formatted into every {0} and {1}. For example, DevId 12 and
            // InpNum 3 give 'WHERE DEVICEIDX = 12 AND INPUTNO = 3', and '... InputNo = 3 AND
            // OutputNo = 1' through 'OutputNo = 15'. These UPDATEs only change OUT rows that
            // already exist; an output with no row is not created here.
            string RightShift = string.Format(_updDeviceIn, deviceInData.DevId, deviceInData.InpNum);

            // All sixteen statements go out as one command inside the caller's transaction. A
            // failure in this command reaches Save's catch and rolls back the whole batch.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, RightShift, paramList);
        }

        /// <summary>
        /// 입력설정 데이터 DB에 저장 한다.
        /// </summary>
        /// <param name="deviceConfigInputList">입력설정(Input)의 정보를 보관하고 있는 list</param>
        /// <returns></returns>
        public ActionResult ConfigToSave(List<DeviceInDM> deviceConfigInputList)
        {
            // Same connection and transaction pattern as Save, but every item in the list is
            // updated inside one transaction. If any item fails, the updates of the earlier items
            // are rolled back too. An empty list commits nothing and still reports success.
            OleDbConnection conCardHolder = null;
            OleDbTransaction transactionCardHolder = null;

            try
            {
                conCardHolder = new OleDbConnection
                (SysVariable.QueryHelper.DefaultConnectionString);

                conCardHolder.Open();
                transactionCardHolder = conCardHolder.BeginTransaction();

                //입력설정 DB에 저장한다.
                UpdateConfigInput(transactionCardHolder, deviceConfigInputList);

                transactionCardHolder.Commit();
            }
            catch
            {
                if (transactionCardHolder != null && transactionCardHolder.Connection != null)
                {
                    transactionCardHolder.Rollback();
                }

                // The exception is swallowed and replaced by an Err_Action_Failed result.
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                if (transactionCardHolder != null)
                {
                    transactionCardHolder.Dispose();
                }

                if (conCardHolder != null)
                {
                    conCardHolder.Dispose();
                }
            }

            // This success result has no @@Value piece attached.
            ActionResult result = new ActionResult("Info_Action_Succeed");

            return result;
        }

        /// <summary>
        /// 입력설정 데이터 DB에 저장 한다.: Input항목 중에서 (설정)변경 항목만 DB Table STD_SYS_Device_ReaderPoint에 Update한다.
        /// </summary>
        /// <param name="transaction">DB에 저장을 위한 트랜젝션</param>
        /// <param name="deviceConfigInputList">입력설정(Input)의 정보를 보관하고 있는 list</param>
        public void UpdateConfigInput(OleDbTransaction transaction, List<DeviceInDM> deviceConfigInputList)
        {
            // One parameter list serves every item and is emptied after each statement.
            OleDbParamList paramList = new OleDbParamList();

            foreach (DeviceInDM deviceInputData in deviceConfigInputList)
            {
                // Nine parameters in the order of the ? marks in _updConfigDeviceInput: the seven
                // SET columns from INPUTITEM to PORT, then DEVICEIDX and INPUTNO for the WHERE
                // clause. InpNo goes to INPUTREALNO, while InpNum picks the row. Name, schedule,
                // building-floor, icon and output times are left as they are.
                paramList.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInputData.InpItem;
                paramList.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInputData.InpNo;
                paramList.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInputData.InpType;
                paramList.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInputData.IsUse;
                paramList.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.VarWChar)).Value = deviceInputData.InpSerialPort;
                paramList.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInputData.InpIp;
                paramList.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInputData.InpPort;
                paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInputData.DevId;
                paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = deviceInputData.InpNum;

                // Each item is its own statement within the shared transaction.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updConfigDeviceInput, paramList);

                // Without Clear, the list would grow by nine per item, and positional binding
                // would no longer line up with the nine placeholders.
                paramList.Clear();
            }
        }

        /// <summary>
        /// 외출시간을 데이터 DB에 저장 한다.
        /// </summary>
        public void SaveInOutTime(OleDbTransaction transaction, ArrayList arrData)
        {
            // Each InOutTimeDM becomes one statement, chosen by whether its device, input and
            // output number already have a row. An existing row with OutTime above zero is
            // updated, an existing row with OutTime zero is deleted, and a missing row is
            // inserted. For example, take DevID 12, InpNum 3, OutNum 2 with an existing row:
            // OutTime 5 sets OUTPUTTIME to 5, and OutTime 0 removes the row.
            bool isExist = false;
            string strQuery = "";

            // The foreach casts every element of arrData to InOutTimeDM. An element of any other
            // type throws InvalidCastException, which reaches the caller.
            foreach (InOutTimeDM inOutTimeData in arrData)
            {
                // A fresh list per item, so no parameters carry over between statements.
                OleDbParamList paramList = new OleDbParamList();

                // The existence check goes through the query helper without this transaction.
                isExist = isExistInOutTime(inOutTimeData);
                if (isExist)
                {
                    if (inOutTimeData.OutTime > 0)
                    {
                        // The order matches _updDeviceInOutTime: OUTPUTTIME first, then DEVICEIDX,
                        // INPUTNO and OUTPUTNO.
                        paramList.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = inOutTimeData.OutTime;
                        paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeData.DevID;
                        paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeData.InpNum;
                        paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeData.OutNum;

                        strQuery = _updDeviceInOutTime;
                    }
                    else if (inOutTimeData.OutTime == 0)
                    {
                        // Only the three key values, matching the WHERE clause of
                        // _delDeviceInOutTime.
                        paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeData.DevID;
                        paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeData.InpNum;
                        paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeData.OutNum;

                        strQuery = _delDeviceInOutTime;
                    }
                }
                else if (!isExist)
                {
                    // The order matches the column list of _insDeviceInOutTime: DEVICEIDX,
                    // INPUTNO, OUTPUTNO, OUTPUTTIME. The row is inserted whatever OutTime holds,
                    // zero included.
                    paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeData.DevID;
                    paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeData.InpNum;
                    paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeData.OutNum;
                    paramList.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = inOutTimeData.OutTime;

                    strQuery = _insDeviceInOutTime;
                }
                // Runs in the caller's transaction, so a failing item lets the caller roll back
                // every statement of the batch.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, strQuery, paramList);
            }
        }

        /// <summary>
        /// 외출시간 DB Table에 해당 정보가 존재하는지?
        /// </summary>
        private bool isExistInOutTime(InOutTimeDM inOutTimeData)
        {
            bool result = false;

            OleDbParamList paramList = new OleDbParamList();

            // Key order DEVICEIDX, INPUTNO, OUTPUTNO matches the three placeholders of
            // _isExistInOutTime.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeData.DevID;
            paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeData.InpNum;
            paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeData.OutNum;

            OleDbDataReader oleReader;
            OleDbConnection oleConnection = new OleDbConnection(SysEnv.Database.ConnectString);
            oleConnection.Open();
            oleReader = SysVariable.QueryHelper.ExecuteReader(_isExistInOutTime, paramList);

            // Any returned row counts as existing; its OUTPUTTIME value is not read.
            if (oleReader.Read())
            {
                result = true;
            }
            oleReader.Close();
            oleConnection.Close();

            return result;
        }

        /// <summary>
        /// Database에 저장
        /// </summary>
        private ActionResult Insert(DeviceInDM deviceInputData, ArrayList arrInOutTime)
        {
            // Adds a new input and its output times in one transaction. InsertInput writes the
            // ReaderPoint row, then SaveInOutTime writes each output time, and Commit makes both
            // visible together.
            OleDbConnection conCardHolder = null;
            OleDbTransaction transactionCardHolder = null;

            try
            {
                conCardHolder = new OleDbConnection
                (SysVariable.QueryHelper.DefaultConnectionString);

                conCardHolder.Open();
                transactionCardHolder = conCardHolder.BeginTransaction();

                //입력입력값 db에 저장
                InsertInput(transactionCardHolder, deviceInputData);

                //외출시간에 대한 새로운 정보 DB에 저장
                SaveInOutTime(transactionCardHolder, arrInOutTime);

                transactionCardHolder.Commit();
            }
            catch
            {
                // Same guard as in Save: Rollback is only called on a transaction that is still
                // live.
                if (transactionCardHolder != null && transactionCardHolder.Connection != null)
                {
                    transactionCardHolder.Rollback();
                }

                // Unlike Save, the failure result here also carries the input name under @@Value.
                ActionResult failResult = new ActionResult("Err_Action_Failed");

                failResult.Message.AddMessagePiece("@@Value", deviceInputData.InpName);
                return failResult;
            }
            finally
            {
                // Here the connection is disposed before the transaction.
                if (conCardHolder != null)
                {
                    conCardHolder.Dispose();
                }

                if (transactionCardHolder != null)
                {
                    transactionCardHolder.Dispose();
                }
            }

            // On success the input name is attached under @@Value, as in Save.
            ActionResult result = new ActionResult("Info_Action_Succeed");

            result.Message.AddMessagePiece("@@Value", deviceInputData.InpName);

            return result;
        }

        /// <summary>
        /// Database에 저장 - 입력
        /// </summary>
        private void InsertInput(OleDbTransaction transaction, DeviceInDM deviceInputData)
        {
            // Eighteen parameters are bound by position to the eighteen ? marks in _insDeviceIn,
            // in column order: DEVICEIDX, INPUTREALNO (from InpNo), INPUTNO (from InpNum), then
            // INPUTITEM through DESCRIPTION.
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInputData.DevId;
            paramList.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInputData.InpNo;
            paramList.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = deviceInputData.InpNum;
            paramList.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInputData.InpItem;
            paramList.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = deviceInputData.InpName;
            paramList.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInputData.InpType;
            paramList.Add(new OleDbParameter("p_INPSIGNALTYPE", OleDbType.VarWChar)).Value = deviceInputData.InpSignalType;
            paramList.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInputData.IsUse;
            paramList.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.Integer)).Value = deviceInputData.InpSerialPort;
            paramList.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInputData.InpIp;
            paramList.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInputData.InpPort;
            paramList.Add(new OleDbParameter("p_TSCUSE", OleDbType.VarWChar)).Value = deviceInputData.InpTimeScheduleUse;
            // A zero time schedule, building-floor or icon is stored as NULL, the same rule as in
            // UpdateInput.
            if (deviceInputData.InpTimeSchedule == 0)
            {
                paramList.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceInputData.InpTimeSchedule;
            }
            // DRBFOPTION is always inserted as NULL.
            paramList.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Boolean)).Value = DBNull.Value;
            if (deviceInputData.InpBlfId == 0)
            {
                paramList.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceInputData.InpBlfId;
            }
            paramList.Add(new OleDbParameter("p_PLANUSE", OleDbType.Boolean)).Value = deviceInputData.PlanUse;
            // Both branches fill the seventeenth slot, ICNGROUPID. The parameter name differs
            // between them, but OLE DB ignores names when binding ? placeholders.
            if (deviceInputData.InpIcon == 0)
            {
                paramList.Add(new OleDbParameter("p_ICON", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                paramList.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceInputData.InpIcon;
            }
            paramList.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = deviceInputData.InpDescription;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceIn, paramList);
        }

        /// <summary>
        /// 장비(DeviceIn)의 정보를 삭제 한다.
        /// </summary>
        /// <param name="deviceInData">삭제한 입력장비의 정보</param>
        /// <returns></returns>
        public ActionResult Delete(DeviceInDM deviceInData)
        {
            // Same open, begin, then commit-or-roll-back pattern as Save, running only
            // DeleteInput.
            OleDbConnection conCardHolder = null;
            OleDbTransaction transactionCardHolder = null;

            try
            {
                conCardHolder = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                conCardHolder.Open();
                transactionCardHolder = conCardHolder.BeginTransaction();

                DeleteInput(transactionCardHolder, deviceInData);

                transactionCardHolder.Commit();
            }
            catch
            {

                // Rollback is only called while the transaction is still live, as in Save.
                if (transactionCardHolder != null && transactionCardHolder.Connection != null)
                {
                    transactionCardHolder.Rollback();
                }

                // The exception is swallowed into an Err_Action_Failed result.
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                if (transactionCardHolder != null)
                {
                    transactionCardHolder.Dispose();
                }
                if (conCardHolder != null)
                {
                    conCardHolder.Dispose();
                }
            }
            // The success result carries no input name: the forms add it to the message.
            return new ActionResult("Info_Action_Succeed");
        }

        /// <summary>
        /// 입력(DeviceIn)의 정보를 삭제 한다.
        /// </summary>
        private void DeleteInput(OleDbTransaction transaction, DeviceInDM deviceInputData)
        {
            OleDbParamList paramList = new OleDbParamList();

            // DevId and InpNo fill DEVICEIDX = ? and INPUTNO = ? in _delDeviceIn. This statement
            // removes only the STD_SYS_Device_ReaderPoint row; it does not touch rows in
            // STD_SYS_Device_ReaderPoint_OUT.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInputData.DevId;
            paramList.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInputData.InpNo;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceIn, paramList);
        }

        /// <summary>
        /// 입력장비(DeviceIn)의 정보가 DB에 존재하는지 여부 체크
        /// </summary>
        /// <param name="DevID">장비 ID</param>
        /// <param name="InpNO">입력 번호</param>
        /// <returns></returns>
        public bool IsExistDeviceIn(int DevID, int InpNO)
        {
            bool result = false;

            OleDbParamList arrParam = new OleDbParamList();

            // DevID and InpNO fill DEVICEIDX and INPUTREALNO in _dulDeviceIn, so the test is on
            // the real input number, not on INPUTNO.
            arrParam.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DevID;
            arrParam.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = InpNO;

            OleDbDataReader oleReader;

            oleReader = SysVariable.QueryHelper.ExecuteReader(_dulDeviceIn, arrParam);

            // Returns true as soon as one matching row exists; the returned value itself is not
            // used.
            if (oleReader.Read())
            {
                result = true;
            }
            // The reader is closed on the normal path before the result is returned.
            oleReader.Close();
            return result;
        }

        // InOut Time
        #region 외출 시간
        private readonly string _insDeviceInOutTime = @"
            INSERT INTO STD_SYS_Device_ReaderPoint_OUT
                   (DEVICEIDX,
                    INPUTNO,
                    OUTPUTNO,
                    OUTPUTTIME)
            VALUES (?,?,?,?)
            ";

        /// <summary>
        /// Changes the time of one existing output row. The parameters go OUTPUTTIME first, then
        /// the three keys.
        /// </summary>
        private readonly string _updDeviceInOutTime = @"
            UPDATE STD_SYS_Device_ReaderPoint_OUT
            SET    OUTPUTTIME = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Removes one output row by device, input and output number. SaveInOutTime uses it when an
        /// existing output gets time zero.
        /// </summary>
        private readonly string _delDeviceInOutTime = @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Existence check for one output row. isExistInOutTime only asks whether a row comes back.
        /// </summary>
        private readonly string _isExistInOutTime = @"
            SELECT OUTPUTTIME
            FROM   STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        #endregion 외출 시간

        #region QuertString
        /// <summary>
        /// 프로토콜 조회 쿼리문
        /// </summary>
        private readonly string _selProtocolList = @"
            SELECT POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE  = ?
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// 우출력 상세 조회 쿼리문 - ITDC
        /// </summary>
        private readonly string _selReaderPoint_ITDC = @"
        SELECT   dbo.LPAD(INPUTNO,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 6),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 7),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 8),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 9),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 10),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 11),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 12),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 13),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 14),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 15),2,'0') AS OUTPUT_VALUE
                ,(SELECT DeviceID FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICEID
                ,(SELECT DeviceName FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICENAME
                ,(SELECT SITEID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS SITEID
                ,(SELECT LOOPID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS LOOPID
                ,A.InputName
            FROM   STD_SYS_Device_ReaderPoint A
            WHERE  A.DEVICEIDX = {0}";

        /// <summary>
        /// 장비출력 상세 조회 쿼리문
        /// </summary>
        private readonly string _selReaderPoint = @"
        SELECT   dbo.LPAD(INPUTNO,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5),2,'0')	AS OUTPUT_VALUE
                ,(SELECT DeviceID FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICEID
                ,(SELECT DeviceName FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICENAME
                ,(SELECT SITEID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS SITEID
                ,(SELECT LOOPID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS LOOPID
                ,A.InputName
            FROM   STD_SYS_Device_ReaderPoint A
            WHERE  A.DEVICEIDX = {0}";

        /// <summary>
        /// 사업장 조회 쿼리문
        /// </summary>
        private readonly string _selSite = @"
            SELECT '' SITENAME,
                   0 SITEID
            UNION
            SELECT SITENAME, 
                   SITEID
            FROM   T_SYS_SITE
            ORDER  BY SITENAME                       
            ";

        /// <summary>
        /// 루프 조회 쿼리문
        /// </summary>
        private readonly string _selLoop = @"
            SELECT -1 SITEID,
                   -1 LOOPID,
                   '' SITENAME,
                   '' LOOPNAME
            UNION  
            SELECT A.SITEID,
                   A.LOOPID,
                   SITENAME,
                   LOOPNAME
            FROM   T_SYS_LOOP A LEFT OUTER JOIN T_SYS_SITE B ON A.SITEID = B.SITEID
            WHERE  A.SITEID LIKE ?
            ORDER  BY SITENAME, LOOPNAME
            ";

        /// <summary>
        /// 장비 조회 쿼리문
        /// </summary>
        private readonly string _selDevice = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   A.DEVICEIDX,
                   DEVICETYPE,
                   SITENAME,
                   LOOPNAME,
                   replace(str(DEVICEID,3), ' ', '0') ADDRESS,
	               DEVICENAME
            FROM   T_SYS_DEVICE A LEFT OUTER JOIN T_SYS_LOOP B ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C ON B.SITEID = C.SITEID
            WHERE  A.SITEID LIKE ?
            AND    A.LOOPID LIKE ?
            AND    A.DEVICETYPE LIKE 'C%'
            ";

        /// <summary>
        /// 장비도어리스트 조회 쿼리문
        /// </summary>
        private readonly string _selDeviceDoor = @"
            SELECT DOORID AS VALUE,
                   DOORNAME AS TEXT
            FROM   T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            ";
        

        /// <summary>
        /// 장비도어 상세조회 쿼리문
        /// </summary>
        private readonly string _selDeviceDoorDetail = @"
            SELECT DOORID AS DOORID,
                   A.BLFID AS BLFID,
                   DOORNAME AS DOORNAME,
                   C.BLDNAME AS BLDNAME,
                   D.FLRNAME AS FLRNAME
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  DEVID = ?
            ";

        /// <summary>
        /// 입력번호 리스트 조회 쿼리문
        /// </summary>
        private readonly string _listInputNo = @"
            SELECT INPUTREALNO
            FROM   STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            
            ORDER  BY INPUTREALNO
            ";

        /// <summary>
        /// 빌딩 및 플로우 조회 쿼리문
        /// </summary>
        private readonly string _selBldFlr = @"
            SELECT BLFID AS VALUE,
                   BLDNAME + ' - ' + FLRNAME AS TEXT
            FROM   SA_SYS_BUILDING_FLOOR A LEFT OUTER JOIN SA_SYS_BUILDING B ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C ON A.FLRID = C.FLRID
            ORDER  BY BLDNAME, FLRNAME
            ";

        /// <summary>
        /// 빌딩 및 플로우 상세 조회 쿼리문
        /// </summary>
        private readonly string _selBldFlrDetail = @"
            SELECT BLFID AS BLFID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   BLDNAME,
                   FLRNAME
            FROM   SA_SYS_BUILDING_FLOOR A 
                   LEFT OUTER JOIN SA_SYS_BUILDING B 
                   ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C 
                   ON A.FLRID = C.FLRID
            ORDER  BY BLDNAME, FLRNAME
            ";

        /// <summary>
        /// 장비입력 조회 쿼리문
        /// </summary>
        private readonly string _selAllDeviceIn
                             = @"
            SELECT B.SITEID,
                   B.LOOPID,
                   A.DEVID,
	               C.SITENAME,
                   D.LOOPNAME,
                   B.DEVICENAME,
                   (SELECT {0} 
                    FROM   C_SYS_COMMON_D
                    WHERE  CODEM = 'MDT'
                    AND    CODED = B.DEVICETYPE) DEVTYPE,
                   replace(str(B.DEVICEID,3), ' ', '0') ADDRESS,
                   B.DESCRIPTION
            FROM   (SELECT DEVICEIDX 
                    FROM   STD_SYS_Device_ReaderPoint 
                    GROUP  BY DEVICEIDX) A
                   INNER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
	               INNER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
                   INNER JOIN T_SYS_LOOP D
                   ON B.LOOPID = D.LOOPID
            WHERE  DEVICETYPE LIKE 'C%'
            ORDER  BY C.SITENAME, D.LOOPNAME, B.DEVICENAME
            ";

        /// <summary>
        /// 장비 상세 조회 쿼리문
        /// </summary>
        private readonly string _selDeviceDetail = @"
            SELECT INPUTREALNO,
                   INPUTNAME,
                   INPUTTYPE,
                   DRBFOPTION,
                   DOORID,
                   BLFID,
                   USEPLAN,
                   DESCRIPTION
            FROM   STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            AND    INPUTREALNO = ?
            ";

        /// <summary>
        /// 장비입력 상세 조회 쿼리문
        /// </summary>
        private readonly string _selDeviceInDetail = @"
            SELECT CONVERT(VARCHAR, INPUTREALNO) + ' - ' + INPUTNAME AS INPUTINFO,
                   INPUTITEM,
                   INPUTREALNO,
                   INPUTNAME,
                   ISUSE,
                   INPUTTYPE,
                   INPUTSIGNALTYPE,
                   INPUTNO,
                   SERIALPORT,
                   IP,
                   PORT,
                   USETSC,
                   TSCID,
                   (SELECT CONVERT(VARCHAR, TSCID) + ' - ' + CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
					(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse') ELSE TSCNAME END  AS TSCNAME
                    FROM   SA_ACC_TIMESCHEDULEHEADER B
                    WHERE  B.TSCID = A.TSCID) AS TSCNAME,
                   DRBFOPTION,
                   DOORID,
                   BLFID,
                   (SELECT BLDNAME + ' - ' + FLRNAME
                    FROM   SA_SYS_BUILDING_FLOOR B
                           LEFT OUTER JOIN SA_SYS_BUILDING C
                           ON B.BLDID = C.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR D
                           ON B.FLRID = D.FLRID
                     WHERE B.BLFID = A.BLFID) AS BLFNAME,
                   USEPLAN,
                   ICNGROUPID,
                   DESCRIPTION,
                   (SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE,
                   DEVICEIDX
            FROM   STD_SYS_Device_ReaderPoint A
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// ITDC 장비입력 상세 조회 쿼리문
        /// </summary>
        private readonly string _selInputDetail = @"
            SELECT INPUTITEM,
                   INPUTNAME,
                   (SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE,
                   INPUTTYPE,
                   ALARMFG,
                   INPUTSIGNALTYPE,
                   ISUSE,
                   SERIALPORT,
                   IP,
                   PORT,
                   USETSC,
                   TSCID,
                   DRBFOPTION,
                   DOORID,
                   BLFID,
                   USEPLAN,
                   ICNGROUPID,
                   DESCRIPTION
                   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1)  AS OUPPUT_01
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2)  AS OUPPUT_02
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3)  AS OUPPUT_03
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4)  AS OUPPUT_04
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5)  AS OUPPUT_05
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 6)  AS OUPPUT_06
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 7)  AS OUPPUT_07
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 8)  AS OUPPUT_08
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 9)  AS OUPPUT_09
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 10) AS OUPPUT_10
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 11) AS OUPPUT_11
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 12) AS OUPPUT_12
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 13) AS OUPPUT_13
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 14) AS OUPPUT_14
				   ,(SELECT OutputTime FROM STD_SYS_Device_ReaderPoint_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 15) AS OUPPUT_15
            FROM   STD_SYS_Device_ReaderPoint A
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>
        /// Used by IsExistDeviceIn to test whether a device already has an input with a given
        /// INPUTREALNO.
        /// </summary>
        private readonly string _dulDeviceIn = @"
            SELECT INPUTREALNO
            FROM   STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            AND    INPUTREALNO = ?
            
            ";

        /// <summary>
        /// 장비입력 DB insert 쿼리문
        /// </summary>
        private readonly string _insDeviceIn = @"
            INSERT 
            INTO 
            STD_SYS_Device_ReaderPoint(DEVICEIDX,
                            INPUTREALNO,
                            INPUTNO,
                            INPUTITEM,
                            INPUTNAME,
                            INPUTTYPE,
                            INPUTSIGNALTYPE,
                            ISUSE,
                            SERIALPORT,
                            IP,
                            PORT,
                            USETSC,
                            TSCID,
                            DRBFOPTION,
                            BLFID,
                            USEPLAN,
                            ICNGROUPID,
                            DESCRIPTION)
                     VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        /// <summary>
        /// 장비입력 DB DB Update 쿼리문
        /// </summary>
        private readonly string _updDeviceIn = @"
            UPDATE STD_SYS_Device_ReaderPoint
            SET    INPUTITEM = ?,
                   INPUTREALNO = ?,
                   INPUTNAME = ?,
                   INPUTTYPE = ?,
                   INPUTSIGNALTYPE = ?,
                   ISUSE = ?,
                   SERIALPORT = ?,
                   IP = ?,
                   PORT = ?,
                   USETSC = ?,
                   TSCID = ?,
                   DRBFOPTION = ?,
                   BLFID = ?,
                   USEPLAN = ?,
                   ICNGROUPID = ?,
                   DESCRIPTION = ?
          WHERE    DEVICEIDX = {0}
            AND    INPUTNO = {1}
            
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 1
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 2
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 3
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 4
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 5
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 6
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 7
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 8
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 9
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 10
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 11
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 12
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 13
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 14
            UPDATE STD_SYS_Device_ReaderPoint_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 15

            ";

        /// <summary>
        /// 장비입력 DB DB Delete 쿼리문
        /// </summary>
        private readonly string _delDeviceIn = @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";


        /// <summary>
        /// 전체 장비 조회 쿼리문
        /// </summary>
        private readonly string _selAllDevice
                             = @"
            SELECT D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   D.SITENAME,
                   C.LOOPNAME,
                   replace(str(B.DEVICEID,3), ' ', '0') DEVICEID,
                   B.DEVICENAME       
            FROM   (SELECT DEVICEIDX FROM STD_SYS_Device_ReaderPoint GROUP BY DEVICEIDX) A 
                   LEFT OUTER JOIN T_SYS_DEVICE B
	               ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
            ";

        /// <summary>
        /// 전체 장비입력 상세 조회 쿼리
        /// </summary>
        private readonly string _selAllDeviceInDetail
                            = @"
            SELECT A.DEVICEIDX,
                   '' GUBUN,
                   INPUTITEM,
                   INPUTREALNO,
	               INPUTNAME,
	               ISUSE,
	               INPUTTYPE,
                   DOORNAME,
                   BLDNAME+'-'+FLRNAME BLFNAME,
                   USEPLAN
            FROM   STD_SYS_Device_ReaderPoint A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON A.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            ";

        /// <summary>
        /// 아이콘 조회
        /// </summary>
        private readonly string _selIcon =
            @"
            SELECT ICNGROUPID,
                   MAX(NM) AS ICNGROUPNAME,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                   (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT A.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  ICNTYPE = ?) A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";



        /// <summary>
        /// 아이콘 리스트 조회
        /// </summary>
        private readonly string _selIconList =
            @"
            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                   (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT A.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  ICNTYPE = ?) A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";



        /// <summary>
        /// 아이콘 조회 - 아이콘 버튼 클릭 시 DB로 부터 해당 아이콘만을 조회( by 사용자 )
        /// </summary>
        private readonly string _getIcon =
            @"
            SELECT (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                    (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  A.ICNGROUPID = ?) A
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";

        /// <summary>
        /// 입력설정 DB에 저장 한다.
        /// </summary>
        private readonly string _updConfigDeviceInput =
            @"
            UPDATE STD_SYS_Device_ReaderPoint
            SET    INPUTITEM = ?,
                   INPUTREALNO = ?,
                   INPUTTYPE = ?,
                   ISUSE = ?,
                   SERIALPORT = ?,
                   IP = ?,
                   PORT = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";
        #endregion QurerString
    }
}
