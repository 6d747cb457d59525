/*
 * Stores the settings of access-control readers in a T-SQL database over OLE DB, and reads the
 * lists and lookup values that the reader setup screens show. Save chooses Insert or Update by
 * ReaderId. Each of those opens its own connection and transaction, then writes the reader row,
 * its config rows, its option rows and, when given, its per-output event settings, and either
 * commits them all or rolls back and returns a failure ActionResult. Delete follows the same open,
 * run, commit pattern for the three reader tables. The remaining public methods each run one query
 * through QueryHelper and return a DataTable, a scalar or a flat list. All SQL sits in string
 * fields at the end of the class and uses positional ? placeholders, so the order in which
 * parameters are added must match the order of the ? marks in each string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Holds no state other than the query string fields. Methods that write either take an
    /// OleDbTransaction or create one. The read methods call QueryHelper overloads without a
    /// transaction.
    /// </summary>
    public class RegReaderDAL
    {
        #region *** 리더 정보 저장하기
        /// <summary>
        /// ReaderId 0 marks a reader that is not stored yet. For example, a ReaderDM with ReaderId
        /// 0 goes to Insert, and one with ReaderId 15 goes to Update, which targets READERIDX 15.
        /// Both paths report database failures as an ActionResult instead of throwing.
        /// </summary>
        public ActionResult Save(ReaderDM readerData, ArrayList readerOutEventTimeArrayList)
        {
            if (readerData.ReaderId == 0)
            {
                //입력
                return Insert(readerData, readerOutEventTimeArrayList);
            }
            else
            {
                //수정
                return Update(readerData, readerOutEventTimeArrayList);
            }
        }

        /// <summary>
        /// 신규 생성
        /// </summary>
        /// <param name="readerData"></param>
        /// <param name="readerOutEventTimeArrayList"></param>
        /// <returns></returns>
        private ActionResult Insert(ReaderDM readerData, ArrayList readerOutEventTimeArrayList)
        {
            // The connection and the transaction start as null, so the catch and finally blocks
            // can tell how far setup got. If the constructor or Open throws, the transaction is
            // still null and no rollback is tried.
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                connection.Open();
                // Every write below receives this transaction, so the reader row, config, options
                // and event rows land together or not at all. InsertReader runs first because it
                // writes the identity of the new row back into readerData before the later steps
                // read readerData.
                transaction = connection.BeginTransaction();

                // 리더 저장
                InsertReader(transaction, readerData);

                // 리더 설정
                SaveReaderConfig(transaction, readerData);

                // 리더 선택기능
                SaveReaderOption(transaction, readerData);

                // 리더 이벤트
                if (readerOutEventTimeArrayList != null) ReaderEventSave(transaction, readerOutEventTimeArrayList);

                // Commit is the last statement in the try block. Any earlier exception jumps to
                // catch instead, including a FormatException or InvalidCastException raised while
                // ReaderEventSave reads the event list.
                transaction.Commit();

            }
            catch
            {
                // An OleDbTransaction reports Connection as null once it has been committed or
                // rolled back, so this test rolls back only a transaction that is still open.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                // Every failure collapses into the Err_Action_Failed result, with the reader name
                // filled into @@Value. The exception itself is not passed to the caller.
                ActionResult r1 = new ActionResult("Err_Action_Failed");
                r1.Message.AddMessagePiece("@@Value", readerData.ReaderName);
                return r1;
            }
            finally
            {
                // Disposal runs on both paths, including the early return from the catch block.
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            // The success result is built only after finally, so it is reached only when Commit
            // returned normally.
            ActionResult r = new ActionResult("Info_Action_Succeed");
            r.Message.AddMessagePiece("@@Value", readerData.ReaderName);
            return r;
        }

        /// <summary>
        /// 수정
        /// </summary>
        /// <param name="readerData"></param>
        /// <param name="readerOutEventTimeArrayList"></param>
        /// <returns></returns>
        private ActionResult Update(ReaderDM readerData, ArrayList readerOutEventTimeArrayList)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                connection.Open();
                // This is the same sequence as Insert, except that UpdateReader replaces
                // InsertReader. The config and option steps check for existing rows first, so an
                // update also creates those rows if they are missing.
                transaction = connection.BeginTransaction();

                // 리더 수정
                UpdateReader(transaction, readerData);

                // 리더 설정
                SaveReaderConfig(transaction, readerData);

                // 리더 선택기능
                SaveReaderOption(transaction, readerData);

                // 리더 이벤트
                if (readerOutEventTimeArrayList != null) ReaderEventSave(transaction, readerOutEventTimeArrayList);

                transaction.Commit();
            }
            catch
            {
                // The same rollback test as in Insert: roll back only a transaction that is still
                // open.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                ActionResult r1 = new ActionResult("Err_Action_Failed");
                r1.Message.AddMessagePiece("@@Value", readerData.ReaderName);
                return r1;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            ActionResult r = new ActionResult("Info_Action_Succeed");
            r.Message.AddMessagePiece("@@Value", readerData.ReaderName);
            return r;
        }
        #endregion

        #region *** 리더 정보 수정
        /// <summary>
        /// 생성 상태에서 DB에 저장하기
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="readerData"></param>
        private void InsertReader(OleDbTransaction transaction, ReaderDM readerData)
        {
            // The ten values bind to the ten ? marks of _insRegReader by position, not by name.
            // For example, ReaderAddress fills the third ?, which is the READERID column, and
            // GroupId fills ICNGROUPID.
            OleDbParamList parameterList = new OleDbParamList();

            parameterList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = readerData.DeviceId;
            parameterList.Add(new OleDbParameter("p_RDRNAME", OleDbType.VarWChar)).Value = readerData.ReaderName;
            parameterList.Add(new OleDbParameter("p_RDRADDRESS", OleDbType.Integer)).Value = readerData.ReaderAddress;
            parameterList.Add(new OleDbParameter("p_RDRTYPE", OleDbType.VarWChar)).Value = readerData.ReaderType;

            // A RefDeviceIDX of 0 means no linked device and is stored as NULL. _getBioReader then
            // treats that NULL as 0 when it lists the devices still free to link.
            if (readerData.RefDeviceIDX == 0)
            {
                parameterList.Add(new OleDbParameter("p_REFDEVICEIDX", OleDbType.VarWChar)).Value = DBNull.Value;
            }
            else
            {
                parameterList.Add(new OleDbParameter("p_REFDEVICEIDX", OleDbType.VarWChar)).Value = readerData.RefDeviceIDX;
            }
            parameterList.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = readerData.GroupId;
            parameterList.Add(new OleDbParameter("p_USEPLAN", OleDbType.Integer)).Value = readerData.PlanUse;
            parameterList.Add(new OleDbParameter("p_USEEXPIRE", OleDbType.VarWChar)).Value = readerData.UseExpire;
            parameterList.Add(new OleDbParameter("p_ARMGROUP", OleDbType.Integer)).Value = readerData.ArmGroupID;
            parameterList.Add(new OleDbParameter("p_RDRDescription", OleDbType.VarWChar)).Value = readerData.Description;

            QueryHelper.ExecuteNonQuery(transaction, this._insRegReader, parameterList);

            // The new id is read back with @@IDENTITY on the same connection, so it is the row
            // just inserted.
            readerData.UpdateReaderId(GetReaderId(transaction));
        }

        // 리더명 중복 체크
        public bool IsExistReader(ReaderDM readerData)
        {
            // Returns true when another reader already uses this name. _checkReaderName matches
            // READERNAME but leaves out the reader's own READERIDX, so saving reader 15 under its
            // current name finds nothing. A new reader with ReaderId 0 matches any row that has
            // the name.
            bool isInsert = false;
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerData.ReaderId;
            parameterList.Add(new OleDbParameter("p_RDRName", OleDbType.VarWChar)).Value = readerData.ReaderName;

            // Only the first Read matters: one matching row is enough, and the count is never
            // taken.
            OleDbDataReader rdr = QueryHelper.ExecuteReader(this._checkReaderName, parameterList);

            if (rdr.Read())
            {
                isInsert = true;
            }
            rdr.Close();
            return isInsert;
        }

        // 리더 참조값 중복 체크
        public bool IsExistRef(ReaderDM readerData)
        {
            // Runs _checkReaderName with ReaderId and ReaderName in the same order as
            // IsExistReader, so for the same ReaderDM it gives the same answer.
            bool isInsert = false;
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_ReaderIDX", OleDbType.Integer)).Value = readerData.ReaderId;
            parameterList.Add(new OleDbParameter("p_ReaderName", OleDbType.VarWChar)).Value = readerData.ReaderName;
            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();
            OleDbDataReader rdr = QueryHelper.ExecuteReader(this._checkReaderName, parameterList);

            if (rdr.Read())
            {
                isInsert = true;
            }
            rdr.Close();
            connection.Close();
            return isInsert;
        }

        /// <summary>
        /// 수정 상태에서 DB에 저장하기
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="readerData"></param>
        private void UpdateReader(OleDbTransaction transaction, ReaderDM readerData)
        {
            // Eleven values for _updRegReader. The first nine fill the SET columns in order, and
            // the last two fill READERIDX and DEVICEIDX in the WHERE clause. A reader is therefore
            // changed only under the device it is stored with: ReaderId 15 with DeviceId 3 touches
            // no row if READERIDX 15 belongs to device 4.
            OleDbParamList parameterList = new OleDbParamList();

            parameterList.Add(new OleDbParameter("p_RDRNAME", OleDbType.VarWChar)).Value = readerData.ReaderName;
            parameterList.Add(new OleDbParameter("p_RDRADDRESS", OleDbType.Integer)).Value = readerData.ReaderAddress;
            parameterList.Add(new OleDbParameter("p_RDRTYPE", OleDbType.VarWChar)).Value = readerData.ReaderType;
            if (readerData.RefDeviceIDX == 0)
            {
                parameterList.Add(new OleDbParameter("p_REFDEVICEIDX", OleDbType.VarWChar)).Value = DBNull.Value;
            }
            else
            {
                parameterList.Add(new OleDbParameter("p_REFDEVICEIDX", OleDbType.VarWChar)).Value = readerData.RefDeviceIDX;
            }
            parameterList.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = readerData.GroupId;
            parameterList.Add(new OleDbParameter("p_USEPLAN", OleDbType.Integer)).Value = readerData.PlanUse;
            parameterList.Add(new OleDbParameter("p_USEEXPIRE", OleDbType.VarWChar)).Value = readerData.UseExpire;
            parameterList.Add(new OleDbParameter("p_ARMGROUP", OleDbType.Integer)).Value = readerData.ArmGroupID;
            parameterList.Add(new OleDbParameter("p_RDRDescription", OleDbType.VarWChar)).Value = readerData.Description;
            // This value is bound as VarWChar while READERIDX is compared in the WHERE clause. Its
            // position, second to last, is what ties it to READERIDX = ?.
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.VarWChar)).Value = readerData.ReaderId;
            parameterList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = readerData.DeviceId;

            QueryHelper.ExecuteNonQuery(transaction, this._updRegReader, parameterList);
        }

        // 안티패스백 본체확장 점검
        public int CheckAntipassBackUse(ReaderDM readerData)
        {
            // Counts the antipassback door entries for this device and for the door the reader row
            // points to. Func.ConvInt turns the scalar into an int, where 0 means no entry.
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = readerData.DeviceId;
            parameterList.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = readerData.ReaderId;
            return Func.ConvInt(QueryHelper.ExecuteScalar(this._CheckAntipassBackUse, parameterList));
        }
        #endregion

        /// <summary>
        /// 리더 설정 저장하기
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="readerData"></param>
        private void SaveReaderConfig(OleDbTransaction transaction, ReaderDM readerData)
        {
            // RDRID, not ReaderId, keys both this existence check and the {0} slot in the config
            // SQL below.
            OleDbParamList isExistparamList = new OleDbParamList();
            isExistparamList.Add(new OleDbParameter("p_ReaderIDX", OleDbType.VarWChar)).Value = readerData.RDRID;
            // A count of 0 leads to the insert batch, and any positive count leads to the update
            // batch. A partial set of config rows still counts as existing.
            int readerConfigCount = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, this._isExitReaderConfig, isExistparamList));

            OleDbParamList parameterList = new OleDbParamList();

            // The ten values bind by position to READERMODE, READERKEYPAD, READER2MEN,
            // READERDURESS, READERWTS, READERAPBUSE, READERAPB, READERAPBTIME, READERARMTIME and
            // READERSUPERVISOR. The parameter names play no part: the value added as
            // p_TimeScheduleUse, APBUse, lands on READERAPBUSE, and the value added as
            // p_TSIndexUse lands on READERAPBTIME.
            parameterList.Add(new OleDbParameter("p_ReaderMode", OleDbType.VarWChar)).Value = readerData.ReaderMode;
            parameterList.Add(new OleDbParameter("p_KeypadUse", OleDbType.VarWChar)).Value = readerData.KeypadUse;
            parameterList.Add(new OleDbParameter("p_2MenUse", OleDbType.VarWChar)).Value = readerData.Reader2MenUse;
            parameterList.Add(new OleDbParameter("p_DuressCode", OleDbType.VarWChar)).Value = readerData.DuressCode;
            parameterList.Add(new OleDbParameter("p_TSIndex", OleDbType.VarWChar)).Value = readerData.TSIndex;
            parameterList.Add(new OleDbParameter("p_TimeScheduleUse", OleDbType.VarWChar)).Value = readerData.APBUse;
            parameterList.Add(new OleDbParameter("p_AntipassbackUse", OleDbType.VarWChar)).Value = readerData.AntipassbackUse;
            parameterList.Add(new OleDbParameter("p_TSIndexUse", OleDbType.VarWChar)).Value = readerData.AntipassbackTime;
            parameterList.Add(new OleDbParameter("p_AliveUse", OleDbType.VarWChar)).Value = readerData.ARMTime;
            // ReaderSupervisor is turned into text so it can go into the text parameter like the
            // other CODEVALUE entries.
            parameterList.Add(new OleDbParameter("p_READERSUPERVISOR", OleDbType.VarWChar)).Value = readerData.ReaderSupervisor.ToString();

            if (readerConfigCount > 0)
            {
                // string.Format replaces every {0} with RDRID. For RDRID 12, each clause becomes
                // READERIDX = 12, while the ? marks stay for the parameters. The ten UPDATE
                // statements then use the ten values in order.
                string query = string.Format(this._updRegReaderConfig, readerData.RDRID);
                QueryHelper.ExecuteNonQuery(transaction, query, parameterList);
            }
            else
            {
                // The insert batch writes thirteen rows: ten from parameters, plus READERH1TS,
                // READERH2TS and READERH3TS fixed at '0'. The update batch never touches those
                // three rows.
                string query = string.Format(this._insRegReaderConfig, readerData.RDRID);
                QueryHelper.ExecuteNonQuery(transaction, query, parameterList);
            }
        }

        /// <summary>
        /// 리더 선부기능 저장하기
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="readerData"></param>
        private void SaveReaderOption(OleDbTransaction transaction, ReaderDM readerData)
        {
            // The same check-then-write pattern as SaveReaderConfig, here for the option table,
            // using the count for RDRID.
            OleDbParamList isExistparamList = new OleDbParamList();
            isExistparamList.Add(new OleDbParameter("p_ReaderIDX", OleDbType.VarWChar)).Value = readerData.RDRID;
            int readerConfigCount = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, this._isExitReaderOption, isExistparamList));

            OleDbParamList parameterList = new OleDbParamList();

            // The six values alternate between an option value and RDRID. This matches the three
            // (value, READERIDX) pairs in both _insRegReaderOption and _updRegReaderOption, so one
            // list serves either path. IconUse pairs with 'IconUse', DuressModeUse with
            // 'DuressModeUse' and TSIndexUse with 'TimeScheduleUse'.
            parameterList.Add(new OleDbParameter("p_IconUse", OleDbType.VarWChar)).Value = readerData.IconUse;
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerData.RDRID;
            parameterList.Add(new OleDbParameter("p_DuressModeUse", OleDbType.VarWChar)).Value = readerData.DuressModeUse;
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerData.RDRID;
            parameterList.Add(new OleDbParameter("p_TimeScheduleUse", OleDbType.VarWChar)).Value = readerData.TSIndexUse;
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerData.RDRID;

            // A positive count updates all three option rows, and a count of 0 inserts all three.
            // Nothing here checks the options one by one.
            if (readerConfigCount > 0)
            {
                QueryHelper.ExecuteNonQuery(transaction, this._updRegReaderOption, parameterList);
            }
            else
            {
                QueryHelper.ExecuteNonQuery(transaction, this._insRegReaderOption, parameterList);
            }
        }
        #region *** 리더 이벤트
        // 리더 이벤트 DB 중복 체크
        private bool isExistReader(OleDbTransaction transaction, InOutEventTimeDM InOutEventTimeData)
        {
            // Reports whether T_SYS_DEVICE_EVENT_TIME already holds the row for this device,
            // reader and output number.
            bool IsExist = false;
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = InOutEventTimeData.DevID;
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.RdrID;
            parameterList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.OutNum;

            // The check runs on the caller's transaction.
            using (OleDbDataReader rdr = QueryHelper.ExecuteReader(transaction, this._isExistReader, parameterList))
            {
                // Only the first row matters; a matching row of any kind means the parent row
                // exists.
                if (rdr.Read())
                {
                    IsExist = true;
                }
            }
            return IsExist;
        }


        // 리더 설정 DB 중복 체크
        private bool isExistConfig(InOutEventTimeConfigDM InOutEventTimeConfigData)
        {
            // Reports whether a config row exists for this reader, output number and POCODE.
            // Unlike isExistReader, this check is given no transaction.
            bool IsExist = false;
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeConfigData.RDRID;
            parameterList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeConfigData.OutNum;
            parameterList.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeConfigData.POCode;

            OleDbDataReader rdr;

            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();
            rdr = QueryHelper.ExecuteReader(this._isExistConfig, parameterList);

            if (rdr.Read())
            {
                IsExist = true;
            }
            rdr.Close();
            connection.Close();
            return IsExist;
        }

        // 리더 이벤트 저장
        public void ReaderEventSave(OleDbTransaction transaction, ArrayList arrData)
        {
            // foreach casts each list item to InOutEventTimeDM, so an item of another type throws
            // InvalidCastException. int.Parse below throws on a code that is not numeric. In both
            // cases Insert or Update catches the exception and rolls everything back.
            bool isExist = false;

            // Each item covers one output number of one reader. When the five codes for access OK,
            // unregistered ID, time schedule error, door error and antipassback error all parse to
            // 0, the item's rows are removed. ConfigSpecialID and ConfigARM are not part of that
            // test. Otherwise the parent row is created if needed and all seven config codes are
            // written.
            foreach (InOutEventTimeDM data in arrData)
            {
                // 기본값 체크시 삭제
                if (int.Parse(data.ConfigAccessOK.CodeValue) == 0 &&
                    int.Parse(data.ConfigUnregisterID.CodeValue) == 0 &&
                    int.Parse(data.ConfigTimescheduleError.CodeValue) == 0 &&
                    int.Parse(data.ConfigDoorError.CodeValue) == 0 &&
                    int.Parse(data.ConfigAntiPassbackError.CodeValue) == 0)
                {
                    // 리더 이벤트
                    OleDbParamList parameterList1 = new OleDbParamList();
                    // The config rows are deleted by the reader and output number taken from
                    // ConfigAccessOK. This removes every POCODE for that output in one statement,
                    // before the parent event row is deleted.
                    parameterList1.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigAccessOK.RDRID;
                    parameterList1.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigAccessOK.OutNum;
                    QueryHelper.ExecuteNonQuery(transaction, this._delInOutReaderEventTime, parameterList1);

                    // 출력기능
                    OleDbParamList parameterList = new OleDbParamList();
                    parameterList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = data.DevID;
                    parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.RdrID;
                    parameterList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.OutNum;
                    // The parent row is deleted by the item's own DevID, RdrID and OutNum.
                    QueryHelper.ExecuteNonQuery(transaction, this._delDeviceReader, parameterList);
                }
                else
                {
                    // 리더 이벤트 체크
                    isExist = this.isExistReader(transaction, data);

                    // The parent event row is inserted only when missing, so saving the same item
                    // twice still leaves one row.
                    if (!isExist)
                    {
                        // 출력기능
                        OleDbParamList parameterList = new OleDbParamList();
                        parameterList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = data.DevID;
                        parameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.RdrID;
                        parameterList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.OutNum;
                        QueryHelper.ExecuteNonQuery(transaction, this._insDeviceReader, parameterList);
                    }

                    // Each of the seven blocks adds CODEVALUE, RDRID, OUTNUM and POCODE in that
                    // order. That order matches the column list of _insInOutReaderEventTime and
                    // the SET and WHERE order of _updInOutReaderEventTime, so one list serves
                    // either statement.
                    OleDbParamList parameterList2 = new OleDbParamList();
                    parameterList2.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigAccessOK.CodeValue;
                    parameterList2.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigAccessOK.RDRID;
                    parameterList2.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigAccessOK.OutNum;
                    parameterList2.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigAccessOK.POCode;

                    // Upsert: update when a row with this reader, output and POCODE exists,
                    // otherwise insert. The same pattern repeats for the other six codes.
                    if (this.isExistConfig(data.ConfigAccessOK))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList2);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList2);
                    }

                    OleDbParamList parameterList3 = new OleDbParamList();
                    parameterList3.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigSpecialID.CodeValue;
                    parameterList3.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigSpecialID.RDRID;
                    parameterList3.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigSpecialID.OutNum;
                    parameterList3.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigSpecialID.POCode;

                    if (this.isExistConfig(data.ConfigSpecialID))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList3);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList3);
                    }

                    OleDbParamList parameterList4 = new OleDbParamList();
                    parameterList4.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigUnregisterID.CodeValue;
                    parameterList4.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigUnregisterID.RDRID;
                    parameterList4.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigUnregisterID.OutNum;
                    parameterList4.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigUnregisterID.POCode;

                    if (this.isExistConfig(data.ConfigUnregisterID))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList4);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList4);
                    }

                    OleDbParamList parameterList5 = new OleDbParamList();
                    parameterList5.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigTimescheduleError.CodeValue;
                    parameterList5.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigTimescheduleError.RDRID;
                    parameterList5.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigTimescheduleError.OutNum;
                    parameterList5.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigTimescheduleError.POCode;

                    if (this.isExistConfig(data.ConfigTimescheduleError))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList5);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList5);
                    }

                    OleDbParamList parameterList6 = new OleDbParamList();
                    parameterList6.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigDoorError.CodeValue;
                    parameterList6.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigDoorError.RDRID;
                    parameterList6.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigDoorError.OutNum;
                    parameterList6.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigDoorError.POCode;

                    if (this.isExistConfig(data.ConfigDoorError))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList6);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList6);
                    }

                    OleDbParamList parameterList7 = new OleDbParamList();
                    parameterList7.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigAntiPassbackError.CodeValue;
                    parameterList7.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigAntiPassbackError.RDRID;
                    parameterList7.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigAntiPassbackError.OutNum;
                    parameterList7.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigAntiPassbackError.POCode;

                    if (this.isExistConfig(data.ConfigAntiPassbackError))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList7);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList7);
                    }

                    // ConfigARM is written here like the other codes, even though it does not take
                    // part in the all-zero delete test above.
                    OleDbParamList parameterList8 = new OleDbParamList();
                    parameterList8.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = data.ConfigARM.CodeValue;
                    parameterList8.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = data.ConfigARM.RDRID;
                    parameterList8.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = data.ConfigARM.OutNum;
                    parameterList8.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = data.ConfigARM.POCode;

                    if (this.isExistConfig(data.ConfigARM))
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._updInOutReaderEventTime, parameterList8);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(transaction, this._insInOutReaderEventTime, parameterList8);
                    }
                }
            }
        }
        #endregion

        #region *** 리더 등록
        // 장치번호 가져오기
        public int GetDeviceIDX(int ReaderIDX)
        {
            // Returns the device index of a reader. If the query throws, the empty catch leaves
            // the result at 0, so callers cannot tell a failure from an index of 0.
            int DeviceIDX = 0;

            try
            {
                OleDbParamList InOut = new OleDbParamList();
                InOut.Add(new OleDbParameter("p_ReaderIDX", OleDbType.Integer)).Value = ReaderIDX;
                DeviceIDX = Func.ConvInt(QueryHelper.ExecuteScalar(this._getDeviceIDX, InOut));
            }
            catch
            { }
            return DeviceIDX;
        }

        public string GetArmDiarmUse(int DeviceIDX)
        {
            // Defaults to the text "0", and the query itself turns a NULL CODE into '0'.
            string ArmDiarmUse = 0.ToString();

            try
            {
                OleDbParamList InOut = new OleDbParamList();
                InOut.Add(new OleDbParameter("p_InOut", OleDbType.Integer)).Value = DeviceIDX;
                // The scalar is cast straight to string inside the try block. A value of another
                // type throws InvalidCastException, which the empty catch absorbs, leaving "0".
                ArmDiarmUse = (string)QueryHelper.ExecuteScalar(this._getArmDiarmUse, InOut);
            }
            catch
            { }
            return ArmDiarmUse;
        }

        //디바이스 리더 상세정보 호출
        public DataTable SelectReaderBoardList(int devID)
        {
            // Returns one row per reader of the device, with a display column built as READERID, a
            // dash and the name.
            string query = string.Format(this._selReaderBoardList, Localizer.DefaultLanguageType);

            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_DevId", OleDbType.Integer)).Value = devID;

            return QueryHelper.FillDataTable(query, parameterList);
        }

        //디바이스 리더 목록 호출
        public DataTable SelectDeviceReaderList(int devIDX)
        {
            // Starts from _selDeviceReaderList, which ends after its joins. It then appends an
            // optional company filter, plus the GROUP BY and ORDER BY that the base query leaves
            // out.
            StringBuilder query = new StringBuilder(this._selDeviceReaderList);

            // 회사장치 검색 (SuperAdmin는 전체 리스트 검색)
            if (SysEnv.Application.CompanyId != 0)
            {
                // For a nonzero CompanyId, only two kinds of reader are kept: readers of doors
                // assigned to that company, and readers assigned to it directly. For example,
                // CompanyId 7 puts CMPID = 7 into both subqueries. CompanyId 0 skips the filter
                // and lists every reader of the device.
                query.Append("WHERE READERIDX IN (SELECT READERIDX ");
                query.Append("                    FROM   T_SYS_DEVICE_DR_RD ");
                query.Append("                    WHERE  DOORID IN (SELECT DOORID ");
                query.Append("                                      FROM   SA_ACC_COMPANYDOOR ");
                // CompanyId is an int and is written into the SQL text as digits. The only ? left
                // is the DEVICEIDX one in the base query, which p_DevId fills.
                query.Append("                                      WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(") ");
                query.Append("                    UNION ");
                query.Append("                    SELECT READERIDX ");
                query.Append("                    FROM   SA_ACC_COMPANYREADER ");
                query.Append("                    WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(") ");
            }
            // GROUP BY READERIDX collapses the pivot rows of each reader into one row. ORDER BY
            // READERID sorts by the MAX(READERID) alias of the select list.
            query.Append(" GROUP  BY READERIDX ");
            query.Append(" ORDER BY READERID ");

            // One parameter for the single ? in the base query's inner WHERE A.DEVICEIDX = ?.
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_DevId", OleDbType.Integer)).Value = devIDX;

            return QueryHelper.FillDataTable(query.ToString(), parameterList);
        }

        //리더 목록 수정시 호출
        public DataTable SelectReaderList(int readerID)
        {
            // Feeds the single ? of _selReaderList. The result has one row for the reader, or none
            // if the index is unknown.
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_RdrId", OleDbType.Integer)).Value = readerID;

            return QueryHelper.FillDataTable(this._selReaderList, parameterList);
        }

        // 리더 타입 호출하기
        public DataTable SelectReaderType()
        {
            // Lists the devices whose type starts with B, as name and index pairs.
            return QueryHelper.FillDataTable(this._selReaderType);
        }

        // 리더 모드 호출하기
        public DataTable SelectReaderMode(string sValue)
        {
            // The parameter fills POCODE in _selReaderMode, so sValue must be a protocol option
            // code, whatever the parameter's name.
            OleDbParamList InOut = new OleDbParamList();
            InOut.Add(new OleDbParameter("p_RDRNAME", OleDbType.VarWChar)).Value = sValue;
            return QueryHelper.FillDataTable(this._selReaderMode, InOut);
        }

        // 출입구 방향 호출하기
        public DataTable SelectInOut()
        {
            // {0} is replaced by Localizer.DefaultLanguageType, which selects the column that
            // becomes TEXT.
            string query = string.Format(this._selInOut, Localizer.DefaultLanguageType);
            DataTable dt = new DataTable();
            dt = QueryHelper.FillDataTable(query);
            return dt;
        }

        //주소 목록 호출하기
        public DataTable SelectAddressList()
        {
            // Returns every READERID in the reader table, with no filter by device.
            return QueryHelper.FillDataTable(this._getAddressList);
        }

        //바이오 리더 목록 호출하기
        public DataTable SelectBioList(int ReaderIDX)
        {
            // {0} is replaced by SysEnv.Application.LanguageType inside the NAME expression. The ?
            // takes ReaderIDX, so a device already linked to this same reader stays in the list.
            string query = string.Format(this._getBioReader, SysEnv.Application.LanguageType);

            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_ReaderIDX", OleDbType.Integer)).Value = ReaderIDX;

            return QueryHelper.FillDataTable(query, parameterList);
        }

        // 아이콘 정보 호출하기
        public DataTable SelectIconList()
        {
            // Returns one row per icon group that has an active R1 icon, with its image and
            // length.
            return QueryHelper.FillDataTable(this._selIconList);
        }

        // 아이콘 디폴트 이미지 호출하기
        public IList SelectDefaultIcon()
        {
            // The result is a flat list with two entries per default icon row: the name, then the
            // image bytes. Two rows give [name1, bytes1, name2, bytes2], so callers must read it
            // in pairs.
            ArrayList arrData = new ArrayList();
            byte[] image = null;

            // The columns are read by ordinal: 0 is ICNIMAGE, 1 is ICNFILELENGTH and 2 is
            // ICNGROUPNAME, following the select order of _getDefaultIcon.
            OleDbDataReader reader = QueryHelper.ExecuteReader(this._getDefaultIcon, (OleDbParamList)null);

            while (reader.Read())
            {
                arrData.Add(reader.GetString(2)); //Name
                // The buffer size comes from the stored length column, not from the blob. A length
                // of 0 gives an empty array, and GetBytes is skipped.
                image = new byte[reader.GetInt32(1)]; //image
                if (image.Length > 0)
                {
                    reader.GetBytes(0, 0, image, 0, reader.GetInt32(1));
                }
                // The image array is added even when empty, so the name and image pairing holds
                // for every row.
                arrData.Add(image);
            }
            reader.Close();
            return arrData;
        }

        // 리더 아이콘 정보 호출하기
        public DataTable SelectReaderIcon(int groupId)
        {
            // Returns the image and length of every icon in the given group.
            OleDbParamList parameterList = new OleDbParamList();
            parameterList.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = groupId;
            return QueryHelper.FillDataTable(this._getReaderIcon, parameterList);
        }

        // 리더 이벤트 인출
        public DataTable getReaderEventOutTime(int readerID, int devID)
        {
            // devID fills {0}, the DEVICEIDX test, and readerID fills {1}, the READERIDX test.
            // That is the reverse of the method's parameter order. Both are ints, so the text
            // holds plain digits and no parameters are passed.
            string query = string.Format(this._selReaderEventOutTime, devID, readerID);
            return QueryHelper.FillDataTable(query, (OleDbParamList)null);
        }

        #endregion

        #region *** 리더 삭제
        /// <summary>
        /// 데이터 삭제하기
        /// </summary>
        /// <param name="readerData"></param>
        /// <returns></returns>
        public ActionResult Delete(ReaderDM readerData)
        {
            // The same open, run, commit, rollback and ActionResult scheme as Insert and Update,
            // with DeleteReader as the only step.
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // 리더 삭제
                this.DeleteReader(transaction, readerData);

                // The deletes take effect only here. Any exception before this point rolls back
                // all three DELETE statements.
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                ActionResult r1 = new ActionResult("Err_Action_Failed");
                r1.Message.AddMessagePiece("@@Value", readerData.ReaderName);
                return r1;
            }
            finally
            {
                if (connection != null) connection.Dispose();
                if (transaction != null) transaction.Dispose();
            }

            ActionResult r = new ActionResult("Info_Action_Succeed");
            r.Message.AddMessagePiece("@@Value", readerData.ReaderName);
            return r;
        }

        // 리더 삭제
        public void DeleteReader(OleDbTransaction transaction, ReaderDM readerData)
        {
            // The three parameters all carry ReaderId and feed the three DELETE statements of
            // _delRegReader in order: the reader row, then the config rows, then the option rows.
            // Event-time rows are not part of this batch.
            OleDbParamList delparameterList = new OleDbParamList();
            delparameterList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerData.ReaderId;
            delparameterList.Add(new OleDbParameter("p_RDRConfigID", OleDbType.Integer)).Value = readerData.ReaderId;
            delparameterList.Add(new OleDbParameter("p_RDROptionID", OleDbType.Integer)).Value = readerData.ReaderId;

            QueryHelper.ExecuteNonQuery(transaction, this._delRegReader, delparameterList);
        }
        #endregion

        // GetReaderID
        private int GetReaderId(OleDbTransaction transaction)
        {
            // Reads SELECT @@IDENTITY on the caller's transaction. Any exception yields 0, and
            // InsertReader then passes 0 to UpdateReaderId.
            int readerId = 0;
            try
            {
                readerId = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, this._getReaderID));
            }
            catch
            {
                return 0;
            }
            return readerId;
        }

        // 안티패스백 사용여부 호출하기
        public string getAntipassBackUse(int ReaderIDX)
        {
            // Returns the CODEVALUE of the reader's READERAPB config row as text, through
            // Func.ConvStr.
            OleDbParamList InOut = new OleDbParamList();
            InOut.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = ReaderIDX;
            return Func.ConvStr(QueryHelper.ExecuteScalar(this._getAntipassBackUse, InOut));
        }

        // 안티패스백 경과시간 호출하기
        public int getAntipassBackTime(int ReaderIDX)
        {
            // Reads APBTIME from the reader table itself, not from the READERAPBTIME config row,
            // converted with Func.ConvInt.
            OleDbParamList InOut = new OleDbParamList();
            InOut.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = ReaderIDX;
            return Func.ConvInt(QueryHelper.ExecuteScalar(this._getAntipassBackTime, InOut));
        }

        #region *** 변수 선언
        /// <summary>
        /// Device index for the reader whose READERIDX fills the ?.
        /// </summary>
        private string _getDeviceIDX = "\r\n            SELECT DEVICEIDX\r\n            FROM   T_SYS_DEVICE_DR_RD\r\n            WHERE  READERIDX = ?\r\n            ";

        /// <summary>
        /// Row count of config entries for one reader, used by SaveReaderConfig to choose between
        /// insert and update.
        /// </summary>
        private readonly string _isExitReaderConfig = "\r\n            SELECT COUNT(*)\r\n            FROM   T_SYS_DEVICE_DR_RD_CONFIG\r\n            WHERE  READERIDX = ?\r\n            ";

        /// <summary>
        /// Row count of option entries for one reader, used by SaveReaderOption in the same way.
        /// </summary>
        private readonly string _isExitReaderOption = "\r\n            SELECT COUNT(*)\r\n            FROM   T_SYS_DEVICE_DR_RD_OPTION\r\n            WHERE  READERIDX = ?\r\n            ";

        /// <summary>
        /// Ten columns and ten ? marks, in the order InsertReader adds its parameters.
        /// </summary>
        private readonly string _insRegReader = "\r\n            INSERT INTO T_SYS_DEVICE_DR_RD\r\n            (DEVICEIDX, READERNAME, READERID, READERTYPE, REFDEVICEIDX, ICNGROUPID, USEPLAN, USEEXPIRE, ARMGROUPID, DESCRIPTION)\r\n            VALUES\r\n            (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)\r\n            ";

        /// <summary>
        /// One batch of thirteen INSERT statements, one row per POCODE, run as a single command.
        /// {0} is filled by string.Format before execution, and the ten ? marks take
        /// SaveReaderConfig's values in order.
        /// </summary>
        private readonly string _insRegReaderConfig = "                        \r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERMODE', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERKEYPAD', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READER2MEN', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERDURESS', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERWTS', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERH1TS', {0}, '0')\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERH2TS', {0}, '0')\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERH3TS', {0}, '0')\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERAPBUSE', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERAPB', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERAPBTIME', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERARMTIME', {0}, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(POCODE, READERIDX, CODEVALUE) VALUES('READERSUPERVISOR', {0}, ?)\r\n            ";

        /// <summary>
        /// Three INSERT statements, each taking an option value and then READERIDX.
        /// </summary>
        private readonly string _insRegReaderOption = "  \r\n            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(OPTIONCONFIG, OPTIONVALUE, READERIDX)\r\n            VALUES('IconUse', ?, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(OPTIONCONFIG, OPTIONVALUE, READERIDX)\r\n            VALUES('DuressModeUse', ?, ?)\r\n            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(OPTIONCONFIG, OPTIONVALUE, READERIDX)\r\n            VALUES('TimeScheduleUse', ?, ?)\r\n            ";

        /// <summary>
        /// Nine SET columns, then READERIDX and DEVICEIDX. Eleven ? marks, matching UpdateReader's
        /// order.
        /// </summary>
        private readonly string _updRegReader = "\r\n            UPDATE T_SYS_DEVICE_DR_RD\r\n            SET    READERNAME = ?,\r\n                   READERID = ?,\r\n                   READERTYPE = ?,\r\n                   REFDEVICEIDX = ?,\r\n                   ICNGROUPID = ?,\r\n                   USEPLAN = ?,\r\n                   USEEXPIRE = ?,\r\n                   ARMGROUPID = ?,\r\n                   DESCRIPTION = ?\r\n            WHERE  READERIDX = ? \r\n            AND    DEVICEIDX = ?\r\n            ";

        /// <summary>
        /// Ten UPDATE statements, one per POCODE, in the same order as the ? marks of the insert
        /// batch, so SaveReaderConfig can pass the same list to either. A missing POCODE row is not
        /// created by this batch.
        /// </summary>
        private readonly string _updRegReaderConfig = "\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERMODE'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERKEYPAD'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READER2MEN'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERDURESS'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERWTS'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERAPBUSE'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERAPB'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERAPBTIME'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERARMTIME'\r\n\r\n            UPDATE  T_SYS_DEVICE_DR_RD_CONFIG\r\n            SET     CODEVALUE = ?\r\n            WHERE   READERIDX = {0}\r\n            AND     POCODE = 'READERSUPERVISOR'\r\n            ";

        /// <summary>
        /// Three UPDATE statements, each taking the value and then READERIDX, in the same pairing
        /// as _insRegReaderOption.
        /// </summary>
        private readonly string _updRegReaderOption = "\r\n            UPDATE  T_SYS_DEVICE_DR_RD_OPTION\r\n            SET     OPTIONVALUE = ?\r\n            WHERE   READERIDX = ?\r\n            AND     OPTIONCONFIG = 'IconUse'\r\n            UPDATE  T_SYS_DEVICE_DR_RD_OPTION\r\n            SET     OPTIONVALUE = ?\r\n            WHERE   READERIDX = ?\r\n            AND     OPTIONCONFIG = 'DuressModeUse'\r\n            UPDATE  T_SYS_DEVICE_DR_RD_OPTION\r\n            SET     OPTIONVALUE = ?\r\n            WHERE   READERIDX = ?\r\n            AND     OPTIONCONFIG = 'TimeScheduleUse'\r\n            ";

        /// <summary>
        /// Three DELETE statements, one per reader table, each keyed by READERIDX.
        /// </summary>
        private readonly string _delRegReader = "\r\n            DELETE T_SYS_DEVICE_DR_RD\r\n            WHERE  READERIDX = ?\r\n            DELETE T_SYS_DEVICE_DR_RD_CONFIG\r\n            WHERE  READERIDX = ?\r\n            DELETE T_SYS_DEVICE_DR_RD_OPTION\r\n            WHERE  READERIDX = ?\r\n            ";

        private readonly string _getReaderID = "\r\n            SELECT @@IDENTITY\r\n            ";

        /// <summary>
        /// Devices whose DEVICETYPE begins with B.
        /// </summary>
        private readonly string _selReaderType = "\r\n            SELECT DEVICENAME, \r\n                   DEVICEIDX\r\n            FROM   T_SYS_DEVICE\r\n            WHERE  DEVICETYPE LIKE 'B%'\r\n            ";

        /// <summary>
        /// The TEXT column is always KOR_LANG, whatever the current language.
        /// </summary>
        private readonly string _selReaderMode = "\r\n            SELECT POLISTCD VALUE, \r\n                   KOR_LANG TEXT\r\n            FROM   P_PTC_ProtocolOption_List\r\n            WHERE  POCODE = ?\r\n            ";

        /// <summary>
        /// {0} becomes a column name chosen by the caller. The LIKE has no wildcard, so it matches
        /// only 'InOut'.
        /// </summary>
        private readonly string _selInOut = "\r\n            SELECT OPTIONLISTCD VALUE, \r\n                   {0} TEXT\r\n            FROM   C_SYS_OPTION_D_LIST\r\n            WHERE  OPTIONCODED LIKE 'InOut'\r\n            ";

        /// <summary>
        /// Every READERID, unfiltered.
        /// </summary>
        private string _getAddressList = "\r\n            SELECT READERID\r\n            FROM   T_SYS_DEVICE_DR_RD\r\n            ";

        /// <summary>
        /// str(DEVICEID,3) right-aligns the number in three characters, and replace turns the
        /// padding into zeros, so DEVICEID 7 gives '007'. NULL REFDEVICEIDX values become 0 in the
        /// NOT IN list, because a single NULL in a NOT IN list makes the test unknown for every
        /// device, which would return no rows.
        /// </summary>
        private readonly string _getBioReader = "\r\n            SELECT DEVICEIDX,\r\n                   replace(str(DEVICEID,3), ' ', '0') AS DEVICEID,\r\n                   ENG_LANG AS DEVICETYPE,\r\n                   DEVICENAME,\r\n                   replace(str(DEVICEID,3), ' ', '0') + '-' + DEVICENAME + '(' + {0} + ')' AS NAME\r\n            FROM   T_SYS_DEVICE A\r\n                   LEFT OUTER JOIN C_SYS_COMMON_D B\r\n                   ON B.CODEM = 'MDT' AND B.CODED = A.DEVICETYPE\r\n            WHERE  DEVICESECTION = 'B'\r\n            AND    DEVICEIDX NOT IN (SELECT CASE WHEN REFDEVICEIDX IS NULL THEN 0 ELSE REFDEVICEIDX END\r\n                                     FROM   T_SYS_DEVICE_DR_RD\r\n                                     WHERE  READERIDX <> ?)\r\n            ";

        /// <summary>
        /// Finds a reader with the given name but a different READERIDX. The first ? is the index
        /// to leave out, and the second is the name.
        /// </summary>
        private readonly string _checkReaderName = "\r\n            SELECT READERIDX\r\n            FROM   T_SYS_DEVICE_DR_RD\r\n            WHERE  READERIDX <> ? \r\n            AND    READERNAME = ?";

        /// <summary>
        /// The inner query keeps ICNIMAGEID only for icons with ICNSTATE 1. Grouping by ICNGROUPID
        /// picks the highest active image id per group, and the subqueries fetch that image and its
        /// length. HAVING drops groups with no active icon.
        /// </summary>
        private readonly string _selIconList = "\r\n            SELECT MAX(NM) AS ICNGROUPNAME,\r\n                   ICNGROUPID,\r\n                   (SELECT ICNIMAGE \r\n                    FROM   SA_OPT_ICON_IMAGE\r\n                    WHERE  ICNIMAGEID = MAX(READERID)) AS READERIMAGE,\r\n\t               (SELECT ICNFILELENGTH\r\n                                FROM   SA_OPT_ICON_IMAGE\r\n                                WHERE  ICNIMAGEID = MAX(READERID)) AS READERIMAGELENGTH\r\n            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,\r\n                           ICNGROUPNAME AS NM,\r\n                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS READERID\r\n                    FROM   SA_OPT_ICON_GROUP GRP\r\n                           LEFT OUTER JOIN SA_OPT_ICON ICN\r\n                           ON GRP.ICNGROUPID = ICN.ICNGROUPID\r\n                    WHERE  ICNTYPE = 'R1') GRP\r\n            GROUP  BY ICNGROUPID\r\n            HAVING MAX(READERID) IS NOT NULL           \r\n            ";

        /// <summary>
        /// The select order is relied on by SelectDefaultIcon's ordinal reads. Only groups flagged
        /// ICNDEFAULT 'TRUE' and of type 'R' are returned.
        /// </summary>
        private readonly string _getDefaultIcon = "\r\n            SELECT ICNIMAGE, \r\n                   ICNFILELENGTH, \r\n                   ICNGROUPNAME \r\n            FROM   SA_OPT_ICON_GROUP GRP, \r\n                   SA_OPT_ICON ICN, \r\n                   SA_OPT_ICON_IMAGE IMG\r\n            WHERE  ICNTYPE LIKE 'R' \r\n            AND    GRP.ICNGROUPID = ICN.ICNGROUPID\r\n            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID   \r\n            AND    GRP.ICNDEFAULT = 'TRUE'              \r\n            ";

        /// <summary>
        /// Image and length of each icon in the group given by the ?.
        /// </summary>
        private readonly string _getReaderIcon = "\r\n            SELECT IMG.ICNIMAGE, \r\n                   IMG.ICNFILELENGTH\r\n            FROM   SA_OPT_ICON_GROUP GRP, \r\n                   SA_OPT_ICON_IMAGE IMG, \r\n                   SA_OPT_ICON ICN\r\n            WHERE  GRP.ICNGROUPID  = ?  \r\n            AND    ICN.ICNGROUPID = GRP.ICNGROUPID\r\n            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID               \r\n            ";

        private readonly string _isExistRef = "\r\n            SELECT * \r\n            FROM   T_SYS_DEVICE_DR \r\n            WHERE  LOOPID =?";

        /// <summary>
        /// CONVERT(VARCHAR, READERID) builds a label such as '12 - Door A' for each reader of the
        /// device.
        /// </summary>
        private readonly string _selReaderBoardList = "\r\n            SELECT CONVERT(VARCHAR, READERID) + ' - ' + ReaderName as Reader,\r\n                   DEVICEIDX, \r\n                   READERID, \r\n                   READERIDX,\r\n                   READERNAME,\r\n                   READERTYPE\r\n            FROM   T_SYS_DEVICE_DR_RD\r\n            WHERE  DEVICEIDX = ?\r\n            ";

        /// <summary>
        /// Pivot query. Joining the option and config tables gives several rows per reader. Each
        /// CASE keeps a value only on rows whose POCODE or OPTIONCONFIG matches, and MAX per
        /// READERIDX, using the GROUP BY that SelectDeviceReaderList appends, merges them into one
        /// row. Missing codes default to 0, and READERWTS is joined to the time schedule header to
        /// show its name.
        /// </summary>
        private readonly string _selDeviceReaderList = "\r\n            SELECT READERIDX,\t      \r\n                   CONVERT(VARCHAR, MAX(READERID)) + ' - ' + MAX(READERNAME) AS READER,\r\n                   MAX(READERID) AS READERID,    \r\n                   MAX(READERNAME) AS READERNAME,\r\n                   CASE WHEN MAX(INOUT) = '0' THEN '' ELSE MAX(INOUT) END AS INOUT,\r\n                   MAX(READERTYPE) AS READERTYPE,  \r\n                   (SELECT CONVERT(VARCHAR, DEVICEID) + ' - ' + DEVICENAME\r\n                    FROM   T_SYS_DEVICE B\r\n                    WHERE  MAX(REFDEVICEIDX) = B.DEVICEIDX) AS BIOREADER,\r\n                   MAX(RDRMODE) AS READERMODE,\r\n                   CASE WHEN MAX(DURESSUSE) IS NULL THEN 0\r\n                        ELSE MAX(DURESSUSE) END AS DURESSUSE,\t\r\n                   CASE WHEN MAX(RDRDURESSCODE) IS NULL OR MAX(RDRDURESSCODE) = '00' THEN NULL\r\n                        ELSE MAX(RDRDURESSCODE) END AS RDRDURESSCODE, \r\n                   CASE WHEN MAX(RDR2MENUSE) IS NULL THEN 0\r\n                        ELSE MAX(RDR2MENUSE) END AS RDR2MENUSE,\t\r\n                   CASE WHEN MAX(RDRKEYPADUSE) IS NULL THEN 0\r\n                        ELSE MAX(RDRKEYPADUSE) END AS RDRKEYPADUSE, \r\n                   CASE WHEN MAX(READERSUPERVISOR) IS NULL THEN 0\r\n                        ELSE MAX(READERSUPERVISOR) END AS READERSUPERVISOR,\r\n                   CASE WHEN MAX(USEEXPIRE) IS NULL THEN 0\r\n                        ELSE MAX(USEEXPIRE) END AS USEEXPIRE,\r\n                   CASE WHEN MAX(TIMESCHEDULEUSE) IS NULL THEN 0\r\n                        ELSE MAX(TIMESCHEDULEUSE) END AS TIMESCHEDULEUSE,\r\n                   MAX(B.TSCNAME) AS READERWTS,\r\n                   CASE WHEN MAX(ANTIPASSBACKUSE) IS NULL THEN 0\r\n                        ELSE MAX(ANTIPASSBACKUSE) END AS ANTIPASSBACKUSE,\r\n                   CASE WHEN MAX(READERAPB) IS NULL THEN 0 \r\n                        ELSE MAX(READERAPB) END AS READERAPB,\r\n                   CASE WHEN MAX(READERAPBTIME) IS NULL THEN 0\r\n                        ELSE MAX(READERAPBTIME) END AS APBTIME,\r\n                   MAX(ARMGROUPID) AS ARMGROUPID,\r\n                   CASE WHEN MAX(READERARMTIME) IS NULL THEN 0\r\n                        ELSE MAX(READERARMTIME) END AS ARMTIME, \r\n                   CASE WHEN MAX(USEPLAN) IS NULL THEN 0\r\n                        ELSE MAX(USEPLAN) END AS PLANUSE,\r\n                   MAX(ICNGROUPID) AS ICNGROUPID,\r\n\t\t\t\t   '' AS IMAGEICON,\r\n                   MAX(READER.DESCRIPTION) AS DESCRIPTION\r\n            FROM   (SELECT A.DEVICEIDX,\r\n\t\t                   A.READERIDX, \r\n\t\t                   A.READERNAME,\r\n\t\t                   A.READERID,\r\n                           A.REFDEVICEIDX,\r\n\t\t                   A.ICNGROUPID,\r\n\t\t\t\t\t       A.APBTIME,\r\n\t\t\t\t\t       A.ARMTIME,\r\n\t\t                   A.READERTYPE,\r\n                           A.ARMGROUPID,\r\n                           A.USEEXPIRE,\r\n\t\t                   A.DESCRIPTION,\r\n\t\t                   CASE WHEN POCODE = 'READERMODE' THEN CODEVALUE END AS RDRMODE,\r\n\t\t                   CASE WHEN POCODE = 'READERKEYPAD' THEN CODEVALUE END AS RDRKEYPADUSE,\r\n\t\t                   CASE WHEN POCODE = 'READER2MEN' THEN CODEVALUE END AS RDR2MENUSE,\r\n\t\t                   CASE WHEN POCODE = 'READERDURESS' THEN CODEVALUE END AS RDRDURESSCODE,\r\n\t\t                   CASE WHEN POCODE = 'READERWTS' THEN CODEVALUE END AS READERWTS,\t\r\n                           CASE WHEN POCODE = 'READERAPBUSE' THEN CODEVALUE END AS ANTIPASSBACKUSE,\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERAPB' THEN CODEVALUE END AS READERAPB,\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERAPBTIME' THEN CODEVALUE END AS READERAPBTIME,\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERARMTIME' THEN CODEVALUE END AS READERARMTIME,\r\n\t\t                   CASE WHEN POCODE = 'READERSUPERVISOR' THEN CODEVALUE END AS READERSUPERVISOR,\r\n\t\t                   CASE WHEN POCODE = 'INOUT' THEN CODEVALUE END AS INOUT,\r\n                           A.USEPLAN,\r\n                           CASE WHEN OPTIONCONFIG = 'DURESSMODEUSE' THEN OPTIONVALUE END AS DURESSUSE,\r\n                           CASE WHEN OPTIONCONFIG = 'TIMESCHEDULEUSE' THEN OPTIONVALUE END AS TIMESCHEDULEUSE\r\n\t                FROM   T_SYS_DEVICE_DR_RD A\r\n\t                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_OPTION B\r\n\t                       ON A.READERIDX = B.READERIDX\r\n\t                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG C\r\n\t                       ON A.READERIDX = C.READERIDX\r\n                    WHERE  A.DEVICEIDX = ?) READER                   \r\n                    LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER B\r\n                    ON READER.READERWTS = B.TSCID\r\n            ";

        /// <summary>
        /// The same pivot for a single reader, with GROUP BY already included. Missing values
        /// default to the text '0'.
        /// </summary>
        private readonly string _selReaderList = "\r\n            SELECT READERIDX,\t          \r\n                   MAX(READERNAME) AS READERNAME,\r\n                   MAX(READERID) AS READERID,\r\n                   MAX(REFDEVICEIDX) AS REFDEVICEIDX,\r\n                   MAX(READERTYPE) AS READERTYPE,\r\n                   MAX(ARMGROUPID) AS ARMGROUPID,\r\n                   MAX(USEEXPIRE) AS USEEXPIRE,\r\n                   MAX(DESCRIPTION) AS DESCRIPTION,\t   \r\n                   MAX(ICNGROUPID) AS ICNGROUPID,\r\n                   CASE WHEN MAX(READERAPBTIME) IS NULL THEN '0'\r\n                        ELSE MAX(READERAPBTIME) END AS APBTIME,\r\n                   CASE WHEN MAX(READERARMTIME) IS NULL THEN '0'\r\n                        ELSE MAX(READERARMTIME) END AS ARMTIME,\r\n                   CASE WHEN MAX(RDR2MENUSE) IS NULL THEN '0'\r\n                        ELSE MAX(RDR2MENUSE) END AS RDR2MENUSE,\t\t\r\n                   CASE WHEN MAX(RDRDURESSCODE) IS NULL OR MAX(RDRDURESSCODE) = '00' THEN NULL\r\n                        ELSE MAX(RDRDURESSCODE) END AS RDRDURESSCODE,  \r\n                   CASE WHEN MAX(RDRKEYPADUSE) IS NULL THEN '0'\r\n                        ELSE MAX(RDRKEYPADUSE) END AS RDRKEYPADUSE,\r\n                   MAX(RDRMODE) AS RDRMODE,\r\n                   MAX(READERWTS) AS READERWTS,\t\r\n                   CASE WHEN MAX(READERSUPERVISOR) IS NULL THEN '0'\r\n                        ELSE MAX(READERSUPERVISOR) END AS READERSUPERVISOR,\r\n                   CASE WHEN MAX(READERAPB) IS NULL THEN '0' \r\n                        ELSE MAX(READERAPB) END AS READERAPB,\r\n                   MAX(INOUT) AS INOUT,\r\n                   CASE WHEN MAX(USEPLAN) IS NULL THEN '0'\r\n                        ELSE MAX(USEPLAN) END AS PLANUSE,\r\n                   CASE WHEN MAX(DURESSUSE) IS NULL THEN '0'\r\n                        ELSE MAX(DURESSUSE) END AS DURESSUSE,\r\n                   CASE WHEN MAX(TIMESCHEDULEUSE) IS NULL THEN '0'\r\n                        ELSE MAX(TIMESCHEDULEUSE) END AS TIMESCHEDULEUSE,\r\n                   CASE WHEN MAX(ANTIPASSBACKUSE) IS NULL THEN '0'\r\n                        ELSE MAX(ANTIPASSBACKUSE) END AS ANTIPASSBACKUSE\r\n            FROM   (SELECT RDR.DEVICEIDX,\r\n\t\t                   RDR.READERIDX, \r\n\t\t                   RDR.READERNAME,\r\n\t\t                   RDR.READERID,\r\n                           RDR.REFDEVICEIDX,\r\n\t\t                   RDR.ICNGROUPID,\r\n\t\t\t\t\t       RDR.APBTIME,\r\n\t\t\t\t\t       RDR.ARMTIME,\r\n\t\t                   RDR.READERTYPE,\r\n                           RDR.ARMGROUPID,\r\n                           RDR.USEEXPIRE,\r\n\t\t                   RDR.DESCRIPTION,\r\n\t\t                   CASE WHEN POCODE = 'READERMODE' THEN CODEVALUE END AS RDRMODE,\r\n\t\t                   CASE WHEN POCODE = 'READERKEYPAD' THEN CODEVALUE END AS RDRKEYPADUSE,\r\n\t\t                   CASE WHEN POCODE = 'READER2MEN' THEN CODEVALUE END AS RDR2MENUSE,\r\n\t\t                   CASE WHEN POCODE = 'READERDURESS' THEN CODEVALUE END AS RDRDURESSCODE,\r\n\t\t                   CASE WHEN POCODE = 'READERWTS' THEN CODEVALUE END AS READERWTS,\r\n\t\t                   CASE WHEN POCODE = 'READERWH1TS' THEN CODEVALUE END AS READERH1TS,\r\n\t\t                   CASE WHEN POCODE = 'READERWH2TS' THEN CODEVALUE END AS READERH2TS,\r\n\t\t                   CASE WHEN POCODE = 'READERWH3TS' THEN CODEVALUE END AS READERH3TS,\r\n                           CASE WHEN POCODE = 'READERAPBUSE' THEN CODEVALUE END AS ANTIPASSBACKUSE,\t\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERAPB' THEN CODEVALUE END AS READERAPB,\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERAPBTIME' THEN CODEVALUE END AS READERAPBTIME,\t\r\n\t\t\t\t\t       CASE WHEN POCODE = 'READERARMTIME' THEN CODEVALUE END AS READERARMTIME,\r\n\t\t                   CASE WHEN POCODE = 'READERSUPERVISOR' THEN CODEVALUE END AS READERSUPERVISOR,\r\n\t\t                   CASE WHEN POCODE = 'INOUT' THEN CODEVALUE END AS INOUT,\r\n                           RDR.USEPLAN,\r\n                           CASE WHEN OPTIONCONFIG = 'DURESSMODEUSE' THEN OPTIONVALUE END AS DURESSUSE,\r\n                           CASE WHEN OPTIONCONFIG = 'TIMESCHEDULEUSE' THEN OPTIONVALUE END AS TIMESCHEDULEUSE\r\n\t                FROM   T_SYS_DEVICE_DR_RD RDR\r\n\t                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_OPTION OPT\r\n\t                       ON RDR.READERIDX = OPT.READERIDX\r\n\t                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG CONF\r\n\t                       ON RDR.READERIDX = CONF.READERIDX\r\n                    WHERE  RDR.READERIDX = ?) TABLE_READER \r\n            GROUP  BY READERIDX\r\n            ";

        /// <summary>
        /// The ArmDisarmUse code of a device, with NULL turned into '0'.
        /// </summary>
        private readonly string _getArmDiarmUse = "            \r\n            SELECT CASE WHEN CODE IS NULL THEN '0' ELSE CODE END ArmDisarmUse\r\n            FROM   T_SYS_DEVICE_CONFIG\r\n            WHERE  DEVICEIDX = ?\r\n            AND    POCODE = 'ArmDisarmUse'\r\n            ";

        /// <summary>
        /// Counts the antipassback entries for the device and for the door of the reader given by
        /// the second ?.
        /// </summary>
        private readonly string _CheckAntipassBackUse = "\r\n            SELECT COUNT(*)\r\n            FROM   AC_ACC_ANTIPASSBACK_DOOR\r\n            WHERE  DEVICEIDX = ?\r\n            AND    DOORID  = (SELECT DOORID \r\n                              FROM   T_SYS_DEVICE_DR_RD\r\n                              WHERE  READERIDX = ?)\r\n            ";

        /// <summary>
        /// The READERAPB config value of one reader.
        /// </summary>
        private readonly string _getAntipassBackUse = "\r\n            SELECT CODEVALUE\r\n            FROM   T_SYS_DEVICE_DR_RD_CONFIG\r\n            WHERE  READERIDX = ?\r\n            AND    POCODE = 'READERAPB'\r\n            ";

        /// <summary>
        /// The APBTIME column of one reader row.
        /// </summary>
        private readonly string _getAntipassBackTime = "\r\n            SELECT APBTIME\r\n            FROM   T_SYS_DEVICE_DR_RD\r\n            WHERE  READERIDX = ?\r\n            ";

        // 리더 이벤트
        private readonly string _selReaderEventOutTime = "\r\n            SELECT '' GUBUN,\r\n                   CONVERT(VARCHAR, OUTPUTNO) + ' - ' + MAX(OUTPUTNAME) AS OUTPUT,\r\n                   MAX(OUTPUTITEM) AS OUTPUTITEM,\r\n                   OUTPUTNO,\r\n                   MAX(OUTPUTNAME) AS OUTPUTNAME,\r\n                   MAX(OUTPUTTYPE) AS OUTPUTTYPE,\r\n                   MAX(ICNGROUPID) AS ICNGROUPID,\r\n                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ACCOK,\r\n                   CASE WHEN MAX(SPECIALID) IS NULL THEN 0 ELSE MAX(SPECIALID) END AS SPECIALID,\r\n                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS UNREGISTERID,\r\n                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS DORERR,\r\n                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS TMERR,\r\n                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS APBERR,\r\n                   CASE WHEN MAX(ARM) IS NULL THEN 0 ELSE MAX(ARM) END AS ARM,\r\n                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ORIGINALACCOK,\r\n                   CASE WHEN MAX(SPECIALID) IS NULL THEN 0 ELSE MAX(SPECIALID) END AS ORIGINALSPECIALID,\r\n                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS ORIGINALUNREGISTERID,\r\n                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS ORIGINALDORERR,\r\n                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS ORIGINALTMERR,\r\n                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS ORIGINALAPBERR,\r\n                   CASE WHEN MAX(ARM) IS NULL THEN 0 ELSE MAX(ARM) END AS ORIGINALARM,\r\n                   MAX(ISUSE) AS ISUSE\r\n            FROM   (SELECT A.OUTPUTNO,\r\n                           A.OUTPUTNAME,\r\n                           A.ISUSE,\r\n                           A.OUTPUTITEM,\r\n                           A.OUTPUTTYPE,\r\n                           A.ICNGROUPID,\r\n                           CASE WHEN D.POCODE = 'ACCOK' THEN CODEVALUE END AS ACCOK,\r\n                           CASE WHEN D.POCODE = 'SPECIALID' THEN CODEVALUE END AS SPECIALID,\r\n                           CASE WHEN D.POCODE = 'UNREGISTERID' THEN CODEVALUE END AS UNREGISTERID,\r\n                           CASE WHEN D.POCODE = 'TMERR' THEN CODEVALUE END AS TMERR,\r\n                           CASE WHEN D.POCODE = 'DORERR' THEN CODEVALUE END AS DORERR,\r\n                           CASE WHEN D.POCODE = 'APBERR' THEN CODEVALUE END AS APBERR,\r\n                           CASE WHEN D.POCODE = 'ARM' THEN CODEVALUE END AS ARM\r\n                    FROM   T_SYS_DEVICE_OUT A \r\n                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B\r\n                           ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTITEM = 'LOCAL'\r\n                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME C\r\n                           ON A.DEVICEIDX = C.DEVICEIDX AND B.READERIDX = C.READERIDX\r\n                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG D\r\n                           ON C.READERIDX = D.READERIDX AND A.OUTPUTNO = D.OUTPUTNO\r\n                    WHERE  A.DEVICEIDX = {0}\r\n                    AND    B.READERIDX = {1}) A\r\n            GROUP  BY OUTPUTNO\r\n            ";

        /// <summary>
        /// Existence test for the parent event row of a device, reader and output number.
        /// </summary>
        private readonly string _isExistReader = "\r\n            SELECT READERIDX\r\n            FROM   T_SYS_DEVICE_EVENT_TIME\r\n            WHERE  DEVICEIDX = ?\r\n            AND    READERIDX = ?\r\n            AND    OUTPUTNO = ?\r\n            ";

        /// <summary>
        /// Existence test for one config code of a reader and output.
        /// </summary>
        private readonly string _isExistConfig = "\r\n            SELECT POCODE\r\n            FROM   T_SYS_DEVICE_EVENT_TIME_CONFIG\r\n            WHERE  READERIDX = ?\r\n            AND    OUTPUTNO = ?\r\n            AND    POCODE = ?\r\n            ";

        /// <summary>
        /// Creates the parent event row for a device, reader and output number.
        /// </summary>
        private readonly string _insDeviceReader = "\r\n            INSERT INTO T_SYS_DEVICE_EVENT_TIME\r\n                   (DEVICEIDX, \r\n                    READERIDX,\r\n                    OUTPUTNO)\r\n            VALUES (?, ?, ?)\r\n            ";

        /// <summary>
        /// Column order CODEVALUE, READERIDX, OUTPUTNO, POCODE, matching ReaderEventSave's lists.
        /// </summary>
        private readonly string _insInOutReaderEventTime = "\r\n            INSERT INTO T_SYS_DEVICE_EVENT_TIME_CONFIG\r\n                   (CODEVALUE,\r\n                    READERIDX,\r\n                    OUTPUTNO,\r\n                    POCODE)\r\n            VALUES (?,?,?,?)\r\n            ";

        /// <summary>
        /// SET value first, then the three key columns, in the same order as the insert.
        /// </summary>
        private readonly string _updInOutReaderEventTime = "\r\n            UPDATE T_SYS_DEVICE_EVENT_TIME_CONFIG\r\n            SET    CODEVALUE = ?\r\n            WHERE  READERIDX = ?\r\n            AND    OUTPUTNO = ?\r\n            AND    POCODE = ?\r\n            ";

        /// <summary>
        /// Removes the parent event row for one device, reader and output.
        /// </summary>
        private readonly string _delDeviceReader = "\r\n            DELETE T_SYS_DEVICE_EVENT_TIME\r\n            WHERE  DEVICEIDX = ?\r\n            AND    READERIDX = ?\r\n            AND    OUTPUTNO = ?\r\n            ";

        /// <summary>
        /// Removes every config code of one reader and output at once, since POCODE is not part of
        /// the test.
        /// </summary>
        private readonly string _delInOutReaderEventTime = "\r\n            DELETE T_SYS_DEVICE_EVENT_TIME_CONFIG\r\n            WHERE  READERIDX = ?\r\n            AND    OUTPUTNO = ?\r\n            ";
        #endregion
    }
}
