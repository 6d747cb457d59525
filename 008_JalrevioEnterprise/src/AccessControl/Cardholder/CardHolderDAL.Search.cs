/*
 * Runs the card holder module's database reads and writes through the shared query helper. Most
 * methods build a positional OleDb parameter list and pass it, with a SQL text field of the class,
 * to FillDataTable, ExecuteScalar or ExecuteNonQuery. The read methods return the helper's
 * DataTable directly. The update and delete methods open their own connection from the helper's
 * default connection string, run their statements in one transaction, and commit or roll back.
 * SearchPsnInfo builds matching master and detail queries from a CardHolderDM filter and links the
 * two results on PSNID, while SearchDelete wraps DeleteCardHolder, which removes holders in
 * batches of up to 100 IDs, and turns the outcome into localized messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class CardHolderDAL
    {
        /// <summary>
        /// Card Holder Information
        /// </summary>
        /// <param name="Eventtype">Event type</param>
        /// <param name="stDatetime">Start date</param>
        /// <param name="endDateTime">End date</param>
        /// <param name="psnid">Card holder ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetEventandAlarm(string Eventtype, DateTime stDatetime, DateTime endDateTime, int psnid)
        {
            string sql = string.Empty;
            DataTable tmpDT = null;
            OleDbParamList oleDbparam = new OleDbParamList();
            // OleDb binds ? markers by position, not by name, so these three values must stay in
            // person, start, end order to match the normal and alarm queries.
            oleDbparam.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            oleDbparam.Add(new OleDbParameter("p_evtstartdate", OleDbType.Date)).Value = stDatetime;
            oleDbparam.Add(new OleDbParameter("p_evtenddate", OleDbType.Date)).Value = endDateTime;

            // The all-events list repeats the same person, start, end triple twice in a row, so it
            // can bind a query with two sets of markers; this list is used only for code "03".
            OleDbParamList allEventParams = new OleDbParamList();
            allEventParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            allEventParams.Add(new OleDbParameter("p_evtstartdate", OleDbType.Date)).Value = stDatetime;
            allEventParams.Add(new OleDbParameter("p_evtenddate", OleDbType.Date)).Value = endDateTime;
            allEventParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            allEventParams.Add(new OleDbParameter("p_evtstartdate", OleDbType.Date)).Value = stDatetime;
            allEventParams.Add(new OleDbParameter("p_evtenddate", OleDbType.Date)).Value = endDateTime;
            // Codes "01", "02" and "03" pick the normal, alarm or all-events query. Any other
            // code, or null, matches no case, and the method then returns null rather than an
            // empty table.
            switch (Eventtype)
            {
                case "01":
                    // The current language type is formatted into the query's {0} slot before
                    // execution, so the SQL text varies with the application language.
                    sql = String.Format(_selNormalEvt, SysEnv.Application.LanguageType);
                    tmpDT = SysVariable.QueryHelper.FillDataTable(sql, oleDbparam);
                    break;
                case "02":
                    sql = String.Format(_selAlarmEvt, SysEnv.Application.LanguageType);
                    tmpDT = SysVariable.QueryHelper.FillDataTable(sql, oleDbparam);
                    break;
                case "03":
                    sql = String.Format(_selAllEvt, SysEnv.Application.LanguageType);
                    tmpDT = SysVariable.QueryHelper.FillDataTable(sql, allEventParams);
                    break;
            }
            return tmpDT;
        }
        /// <summary>
        /// Return Map information	
        /// </summary>
        /// <param name="blfid">Map ID</param>
        /// <param name="doorid">Door index</param>
        /// <returns>Map Informaiton</returns>		
        public DataTable GetMap(int blfid, int doorid)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            // The constant system ID is bound first and the door index second, matching the marker
            // order of _selMap.
            oleDbparam.Add(new OleDbParameter("p_sysid", OleDbType.UnsignedTinyInt)).Value = (byte)1; // Card Holder System ID
            oleDbparam.Add(new OleDbParameter("p_itemIdx", OleDbType.Integer)).Value = doorid; // DOOR idx            

            return SysVariable.QueryHelper.FillDataTable(_selMap, oleDbparam);
        }
        /// <summary>
        /// Return Map-Item information
        /// </summary>
        /// <param name="planid">planid in Map</param>
        /// <returns>Map-item information</returns>
        public DataTable GetMapItem(int planid)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_planid", OleDbType.Integer)).Value = planid; // Map ID

            return SysVariable.QueryHelper.FillDataTable(_selMapItem, oleDbparam);

        }
        /// <summary>
        /// PayRule ID information
        /// </summary>
        /// <param name="cmpid">Company ID</param>
        /// <returns>Payment type information</returns>
        public DataTable GetPayRuleList(int cmpid)
        {
            DataTable tmpDT = null;
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            tmpDT = SysVariable.QueryHelper.FillDataTable(_selPayRuleId, oleDbparam);
            return tmpDT;
        }
        /// <summary>
        /// Payment type information paymentRule
        /// </summary>
        /// <param name="parid">payment ID</param>
        /// <returns>Paymnet type information</returns>
        public DataTable GetPayRule(int parid)
        {
            DataTable tmpDT = null;
            OleDbParamList oleDbparam = new OleDbParamList();
            // The payment rule ID is bound under the name p_cmpId; because OleDb matches by
            // position, only its place as the single marker matters.
            oleDbparam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = parid;

            tmpDT = SysVariable.QueryHelper.FillDataTable(_selPayRule, oleDbparam);
            return tmpDT;
        }
        /// <summary>
        /// WorkScheduleID information workScheduleId
        /// </summary>
        /// <param name="cmpid">company ID</param>
        /// <returns>Work schedule information</returns>
        public DataTable GetWorkScheduleList(int cmpid)
        {
            DataTable tmpDT = null;
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            tmpDT = SysVariable.QueryHelper.FillDataTable(_selWorkScheduleId, oleDbparam);
            return tmpDT;
        }
        /// <summary>
        /// Return the number of card holder information	
        /// </summary>
        /// <returns>Total count</returns>		
        public int GetCountPerson()
        {
            try
            {
                // Any exception is swallowed and reported as 0, whether it comes from the query or
                // from converting a DBNull result. A 0 therefore means either no card holders or a
                // failed count.
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(_selCountPerson));
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Lift device linstics.
        /// </summary>
        /// <param name="liftGroupId">Lift group ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetLiftDevice(int liftGroupId)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            // The same group ID is bound twice because the lift device query uses it at two
            // markers, and both entries must keep this order.
            oleDbparam.Add(new OleDbParameter("p_liftGroupId", OleDbType.Integer)).Value = liftGroupId;
            oleDbparam.Add(new OleDbParameter("p_liftGroupId2", OleDbType.Integer)).Value = liftGroupId;

            return SysVariable.QueryHelper.FillDataTable(_selLiftDevice, oleDbparam);
        }
        /// <summary>
        /// Looks up lift devices by site, loop, device and lift group, binding the four IDs in that
        /// order against _selLiftDeviceCreate.
        /// </summary>
        public DataTable GetLiftDevice(int SiteID, int LoopID, int DeviceID, int LiftGroupID)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            oleDbparam.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            oleDbparam.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            oleDbparam.Add(new OleDbParameter("p_LiftGroupID", OleDbType.Integer)).Value = LiftGroupID;

            return SysVariable.QueryHelper.FillDataTable(_selLiftDeviceCreate, oleDbparam);
        }
        /// <summary>
        /// Lift output infomation
        /// </summary>
        /// <param name="liftgroupid">Lift group ID</param>
        /// <param name="liftId">Lift ID</param>
        /// <param name="deviceidx"> Device ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetLiftOutput(int liftgroupid, int liftId, int deviceidx)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            // Six values are bound in the order group, lift, lift, device, lift, device to match
            // the markers of _selLiftOutput. The repeated names have no effect on binding, and the
            // first entry carries the group ID even though it is named p_liftId.
            oleDbparam.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftgroupid;
            oleDbparam.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            oleDbparam.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            oleDbparam.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = deviceidx;
            oleDbparam.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            oleDbparam.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = deviceidx;
            return SysVariable.QueryHelper.FillDataTable(_selLiftOutput, oleDbparam);

        }
        /// <summary>
        /// To available the card no
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAvailableCardNo()
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            // Both markers get the current local time, read by two separate DateTime.Now calls, so
            // the two values can differ by a few ticks.
            oleDbparam.Add(new OleDbParameter("p_currentDate1", OleDbType.Date)).Value = DateTime.Now;
            oleDbparam.Add(new OleDbParameter("p_currentDate2", OleDbType.Date)).Value = DateTime.Now;

            return SysVariable.QueryHelper.FillDataTable(_selCardInfoAvailable, oleDbparam);
        }
        /// <summary>
        /// Work on update available card number for access group table.
        /// </summary>
        /// <param name="cardno">Card number</param>
        /// <param name="psnid">Person ID</param>
        /// <param name="isDelDeviceCardId">Is delete device card ID</param>
        public void UpdateAcCardHolderAvailableCard(string cardno, int psnid, string isDelDeviceCardId)
        {

            // Connection and transaction start as null so the catch and finally blocks can tell
            // how far setup got before a failure.
            OleDbConnection connection = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbparam = new OleDbParamList();

            try
            {
                // The connection is opened from the helper's default connection string and the
                // transaction is handed to the helper, so the update runs on this method's own
                // connection and commits or rolls back with it.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                trans = connection.BeginTransaction();

                // Parameter order is flag, card number, person ID, matching the markers of
                // _updIsDeleteDeviceCardId.
                oleDbparam.Add(new OleDbParameter("p_isDelDeviceCard", OleDbType.Char)).Value = isDelDeviceCardId;
                oleDbparam.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar)).Value = cardno;
                oleDbparam.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updIsDeleteDeviceCardId, oleDbparam);

                trans.Commit();
            }
            catch
            {
                // A transaction whose Connection is null has already completed, and calling
                // Rollback on it would throw and replace the original exception.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                // The bare throw rethrows the original exception with its stack trace once the
                // rollback is done.
                throw;
            }
            finally
            {
                // The transaction is disposed before its connection. The connection is closed on
                // every path, including after a failure.
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

        }
        /// <summary>
        /// Delete device card ID recovery
        /// </summary>
        /// <param name="psnId">Person ID</param>
        /// <param name="cardNo">Card number</param>
        public void UpdateDeleteDeviceCardIdRecovery(int psnId, string cardNo)
        {
            // Follows the same connection, transaction, rollback and rethrow pattern as
            // UpdateAcCardHolderAvailableCard.
            OleDbConnection connection = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbparam = new OleDbParamList();

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                trans = connection.BeginTransaction();
                // Person ID goes before card number here, the reverse of
                // UpdateAcCardHolderAvailableCard, to match the marker order of
                // _updIsDeleteDeviceCardIdRecovery.
                oleDbparam.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnId;
                oleDbparam.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo;

                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updIsDeleteDeviceCardIdRecovery, oleDbparam);
                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }
        /// <summary>
        /// Delete device card ID after send
        /// </summary>
        /// <param name="psnid">Person ID</param>
        /// <param name="cardNo">Card number</param>
        /// <param name="isSuccess">Whether sending the delete to the device succeeded</param>
        public void UpdateDeleteDeviceCardIdAfterSend(int psnid, string cardNo, bool isSuccess)
        {
            // Two lists are kept because the select and the update bind different values, in
            // different orders, within the same transaction.
            OleDbConnection connection = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbparamSelect = new OleDbParamList();
            OleDbParamList oleDbparamUpdate = new OleDbParamList();

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                trans = connection.BeginTransaction();

                oleDbparamSelect.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo;
                oleDbparamSelect.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;

                // The card's valid date is read inside the same transaction as the update. A
                // DBNull result makes Convert.ToDateTime throw and ends in the catch, while a null
                // result converts to DateTime.MinValue and so counts as already past.
                DateTime validDate = Convert.ToDateTime(SysVariable.QueryHelper.ExecuteScalar(trans, _selCardIdValidDate, oleDbparamSelect));
                if (validDate < DateTime.Now)       // Completed delete when the card delete
                {
                    // Successfull Delete device sending
                    if (isSuccess)
                    {
                        // When the valid date is already past, a successful send stores "V" and a
                        // failed send stores "E". For example, a card that expired earlier today
                        // with isSuccess false gets "E".
                        oleDbparamUpdate.Add(new OleDbParameter("p_isdeletedevicecardId", OleDbType.VarWChar)).Value = "V";
                    }
                    // Fail Delete device sending
                    else
                    {
                        oleDbparamUpdate.Add(new OleDbParameter("p_isdeletedevicecardId", OleDbType.VarWChar)).Value = "E";
                    }
                }
                // Not delete the device card 
                else
                {
                    // A card still inside its valid date has the flag cleared to database NULL,
                    // whatever isSuccess says.
                    oleDbparamUpdate.Add(new OleDbParameter("p_isdeletedevicecardId", OleDbType.VarWChar)).Value = DBNull.Value;
                }

                // The flag value is always added first, then person ID and card number, so every
                // branch leaves the update list in the same order.
                oleDbparamUpdate.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
                oleDbparamUpdate.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo;

                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updIsDeleteDeviceCardIdAfterSend, oleDbparamUpdate);
                trans.Commit();
            }
            catch
            {
                // Any failure, including the date conversion, is rolled back and not rethrown. The
                // caller returns normally and cannot tell whether the flag changed.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }
        /// <summary>
        /// Update retire is deleted after send
        /// </summary>
        /// <param name="psnID">Person ID</param>
        public void UpdateRetireIsDeleteAfterSend(int psnID)
        {
            OleDbConnection connection = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbparamSelect = new OleDbParamList();
            OleDbParamList oleDbparamInsert = new OleDbParamList();

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                trans = connection.BeginTransaction();

                oleDbparamSelect.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnID;
                // The retire record lookup runs on the same transaction as the update that may
                // follow it.
                DataTable retireRecord = SysVariable.QueryHelper.FillDataTable(trans, _selRetirePsnID, oleDbparamSelect);
                if (retireRecord.Rows.Count > 0)
                {
                    // The update runs only when at least one retire row exists for the person. It
                    // reuses the select's parameter list, so its query takes the person ID as its
                    // only marker.
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, _upMaxRetireIsDeleteAfterSend, oleDbparamSelect);
                }

                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        public DataTable selDeviceList()
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            // Device index 0 is both bound as a parameter and formatted into the {0} slot of
            // _selDeviceList, so the query text may use either form.
            oleDbparam.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = 0;
            string sql = string.Format(_selDeviceList, "0");
            return SysVariable.QueryHelper.FillDataTable(sql, oleDbparam);
        }

        public DataTable selDeviceInfo(int DEVICEIDX)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DEVICEIDX;
            // The same index is written into the SQL text and also bound as a parameter; which of
            // the two _selDeviceInfo uses depends on its text.
            string sql = string.Format(_selDeviceInfo, DEVICEIDX);
            return SysVariable.QueryHelper.FillDataTable(sql, oleDbparam);
        }

        /// <summary>
        /// Search Person Information
        /// </summary>
        /// <param name="chdm">Card Holder class</param>
        /// <returns>DataSet</returns>
        public DataSet SearchPsnInfo(CardHolderDM chdm)
        {
            // Two tables are filled, a master list of card holders and a detail list of their card
            // rows, and they are returned linked by PSNID.
            DataSet returnDS = new DataSet();
            DataTable masterDT = new DataTable();
            DataTable detailDT = new DataTable();
            OleDbParamList oleDbparamMaster = new OleDbParamList();
            OleDbParamList oleDbparamDetail = new OleDbParamList();

            // Each filter is appended to both SQL texts and, where it has a marker, to both
            // parameter lists in the same order. The master and detail queries use different table
            // aliases for the same columns, so each clause is written twice.
            StringBuilder sbMasterSql = new StringBuilder();
            StringBuilder sbDetailSql = new StringBuilder();

            sbMasterSql.Append(_searchPsnInfo);
            // The master text is used as is, while the detail text takes the language type in its
            // {0} slot.
            sbDetailSql.AppendFormat(_searchPsnInfoDetail, SysEnv.Application.LanguageType);

            // A null filter returns every card holder not excluded by the retired check below.
            if (chdm != null)
            {
                //--------------------
                // Company Id
                //--------------------
                if (chdm.CmpId == 0)
                {
                    // A company ID of 0 means no company filter, and WHERE 1=1 lets every later
                    // clause start with AND.
                    sbMasterSql.Append(" WHERE 1=1");
                    sbDetailSql.Append(" WHERE 1=1");
                }
                else
                {
                    sbMasterSql.Append(" WHERE A.CMPID = ? ");
                    sbDetailSql.Append(" WHERE A.CMPID = ? ");

                    // The bound value is the application's current company, not chdm.CmpId; the
                    // model's value only decides whether the company filter is applied.
                    oleDbparamMaster.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
                    oleDbparamDetail.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
                }

                // An access group ID of -1 means all groups; any other value, including 0, filters
                // on that group.
                if (chdm.AccessGroupId != -1)
                {
                    sbMasterSql.Append(" AND I.ACCESSGROUPID = ? ");
                    sbDetailSql.Append(" AND B.ACCESSGROUPID = ? ");

                    oleDbparamMaster.Add(new OleDbParameter("p_acgId", OleDbType.Integer)).Value = chdm.AccessGroupId;
                    oleDbparamDetail.Add(new OleDbParameter("p_acgId", OleDbType.Integer)).Value = chdm.AccessGroupId;
                }

                // Func.ConvStr guards the length check. The LIKE value trims trailing spaces and
                // wraps the text in %, so a person number of "12 " matches any number containing
                // "12".
                if (Func.ConvStr(chdm.PsnNum).Length != 0)
                {
                    sbMasterSql.Append(" AND A.PSNNO LIKE ?");
                    sbDetailSql.Append(" AND A.PSNNO LIKE ?");

                    oleDbparamMaster.Add(new OleDbParameter("p_psnno", OleDbType.VarWChar)).Value = "%" + chdm.PsnNum.TrimEnd() + "%";
                    oleDbparamDetail.Add(new OleDbParameter("s_psnno", OleDbType.VarWChar)).Value = "%" + chdm.PsnNum.TrimEnd() + "%";
                }
                if (Func.ConvStr(chdm.PsnName).Length != 0)
                {
                    sbMasterSql.Append(" AND A.PSNNAME LIKE ?");
                    sbDetailSql.Append(" AND A.PSNNAME LIKE ?");

                    oleDbparamMaster.Add(new OleDbParameter("p_psnnm", OleDbType.VarWChar)).Value = "%" + chdm.PsnName.TrimEnd() + "%";
                    oleDbparamDetail.Add(new OleDbParameter("s_psnnm", OleDbType.VarWChar)).Value = "%" + chdm.PsnName.TrimEnd() + "%";
                }

                // ConditionType picks the one field that the shared ConditionValue searches: "01"
                // department, "02" position, "03" title. Any other type, or an empty value, adds
                // no clause.
                switch (chdm.ConditionType)
                {
                    case "01":
                        if (Func.ConvStr(chdm.ConditionValue).Length != 0)
                        {
                            sbMasterSql.Append(" AND B.DEPNAME LIKE ?");
                            sbDetailSql.Append(" AND D.DEPNAME LIKE ?");

                            oleDbparamMaster.Add(new OleDbParameter("p_depnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                            oleDbparamDetail.Add(new OleDbParameter("s_depnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                        }
                        break;
                    case "02":
                        if (Func.ConvStr(chdm.ConditionValue).Length != 0)
                        {
                            sbMasterSql.Append(" AND C.POSNAME LIKE ?");
                            sbDetailSql.Append(" AND E.POSNAME LIKE ?");

                            oleDbparamMaster.Add(new OleDbParameter("p_posnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                            oleDbparamDetail.Add(new OleDbParameter("s_posnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                        }
                        break;
                    case "03":
                        if (Func.ConvStr(chdm.ConditionValue).Length != 0)
                        {
                            sbMasterSql.Append(" AND D.TTLNAME LIKE ?");
                            sbDetailSql.Append(" AND F.TTLNAME LIKE ?");

                            oleDbparamMaster.Add(new OleDbParameter("p_ttlnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                            oleDbparamDetail.Add(new OleDbParameter("s_ttlnm", OleDbType.VarWChar)).Value = "%" + chdm.ConditionValue.TrimEnd() + "%";
                        }
                        break;
                }

                // The issue date range spans whole days, from 00:00:00 on the start day to
                // 23:59:59 on the end day. It is written into the SQL as literals, so it adds no
                // parameters to either list.
                if (chdm.ChkIssue)
                {
                    string dtStart = String.Format("{0:yyyy-MM-dd} 00:00:00", chdm.PscIssueDateStart);
                    string dtEnd = String.Format("{0:yyyy-MM-dd} 23:59:59", chdm.PscIssueDateEnd);

                    sbMasterSql.Append(string.Format(" AND  I.PSCISSUEDATE BETWEEN '{0}' AND  '{1}' ", dtStart, dtEnd));
                    sbDetailSql.Append(string.Format(" AND  B.PSCISSUEDATE BETWEEN '{0}' AND  '{1}' ", dtStart, dtEnd));
                }
                // CONVERT style 121 cut to CHAR(10) keeps only the yyyy-mm-dd part, so these are
                // date string comparisons. A card matches when its available flag is 1 and its
                // validity period overlaps the requested one, starting on or before the requested
                // end and ending on or after the requested start.
                if (chdm.ChkAvailable)
                {
                    string dtStart = string.Format("{0:yyyy-MM-dd}", chdm.PscStartDate);
                    string dtEnd = string.Format("{0:yyyy-MM-dd}", chdm.PscEndDate);
                    sbMasterSql.Append(string.Format(" AND AC.PSCAVAILABLE = 1 AND  CONVERT(CHAR(10),AC.PSCSTARTDATE,121) <= '{0}'  AND CONVERT(CHAR(10),AC.PSCENDDATE,121) >= '{1}' ", dtEnd, dtStart));
                    sbDetailSql.Append(string.Format(" AND ac.PSCAVAILABLE = 1 AND CONVERT(CHAR(10),ac.PSCSTARTDATE,121) <= '{0}' AND CONVERT(CHAR(10),ac.PSCENDDATE,121) >= '{1}' ", dtEnd, dtStart));
                }


                // Card numbers are compared as integers after CAST, so "0100" and "100" are equal.
                // Both bounds give a closed range, one bound gives an open range, and neither adds
                // no clause. Both bounds must be non-null, because Trim is called on them
                // directly.
                if (chdm.PscCardNumStart.Trim().Length > 0 && chdm.PscCardNumEnd.Trim().Length > 0)
                {
                    sbMasterSql.Append(" AND CAST(I.PSCCardNo AS BIGINT) >= CAST(? AS BIGINT) AND CAST(I.PSCCardNo AS BIGINT) <= CAST(? AS NUMERIC)");
                    sbDetailSql.Append(" AND CAST(B.PSCCardNo AS BIGINT) >= CAST(? AS BIGINT) AND CAST(B.PSCCardNo AS BIGINT) <= CAST(? AS NUMERIC)");

                    oleDbparamMaster.Add(new OleDbParameter("p_psccardno_s", OleDbType.VarWChar)).Value = chdm.PscCardNumStart.Trim();
                    oleDbparamMaster.Add(new OleDbParameter("p_psccardno_e", OleDbType.VarWChar)).Value = chdm.PscCardNumEnd.Trim();
                    oleDbparamDetail.Add(new OleDbParameter("s_psccardno_s", OleDbType.VarWChar)).Value = chdm.PscCardNumStart.Trim();
                    oleDbparamDetail.Add(new OleDbParameter("s_psccardno_e", OleDbType.VarWChar)).Value = chdm.PscCardNumEnd.Trim();
                }
                else if (chdm.PscCardNumStart.Trim().Length > 0 && chdm.PscCardNumEnd.Trim().Length == 0)
                {
                    sbMasterSql.Append(" AND CAST(I.PSCCARDNO AS BIGINT) >= CAST(? AS BIGINT) ");
                    sbDetailSql.Append(" AND CAST(B.PSCCARDNO AS BIGINT) >= CAST(? AS BIGINT) ");

                    oleDbparamMaster.Add(new OleDbParameter("p_psccardno_s", OleDbType.VarWChar)).Value = chdm.PscCardNumStart.Trim();
                    oleDbparamDetail.Add(new OleDbParameter("s_psccardno_s", OleDbType.VarWChar)).Value = chdm.PscCardNumStart.Trim();
                }
                else if (chdm.PscCardNumStart.Trim().Length == 0 && chdm.PscCardNumEnd.Trim().Length > 0)
                {
                    sbMasterSql.Append(" AND CAST(I.PSCCARDNO AS BIGINT) <= CAST(? AS BIGINT) ");
                    sbDetailSql.Append(" AND CAST(B.PSCCARDNO AS BIGINT) <= CAST(? AS BIGINT) ");

                    oleDbparamMaster.Add(new OleDbParameter("p_psccardno_e", OleDbType.VarWChar)).Value = chdm.PscCardNumEnd.Trim();
                    oleDbparamDetail.Add(new OleDbParameter("s_psccardno_e", OleDbType.VarWChar)).Value = chdm.PscCardNumEnd.Trim();
                }
            }
            else
            {
                sbMasterSql.Append(" WHERE 1=1");
                sbDetailSql.Append(" WHERE 1=1");
            }
            // Do not display retired people.
            sbMasterSql.Append(" AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2) ");
            // The retired filter is applied to the detail query as well, so the detail table
            // carries no rows for people missing from the master table, which the PSNID relation
            // added below would reject.
            sbDetailSql.Append(" AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2) ");

            // The master GROUP BY lists the selected columns, and the closing parenthesis ends a
            // derived table opened in _searchPsnInfo and aliased TBL. ORDER BY PSNID therefore
            // runs on the outer query, and these tails must stay in step with the base text.
            sbMasterSql.Append(" GROUP BY A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,C.POSNAME,D.TTLNAME,F.ACCTYPEID,");
            sbMasterSql.Append(" E.PSNJUMIN,A.PSNPHONEHOME,E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,A.PSNSTARTDATE,A.PSNENDDATE,");
            sbMasterSql.Append(" A.PSNGENDER,A.PSNDESCRIPTION, G.PIC,G.PICPHOTOLENGTH,G.PICEXTENTION,G.FG1,G.FG1PHOTOLENGTH,G.FG1EXTENTION,G.FG2,G.FG2PHOTOLENGTH,G.FG2EXTENTION, ");
            sbMasterSql.Append(" E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,E.PSNDELOPTION,A.CMPID,H.CMPNAME,A.PSNNAME_LX_YN,A.PSNNAME_LX_NM ");
            sbMasterSql.Append(" ) TBL");

            sbMasterSql.Append(" ORDER BY PSNID ");
            // The detail text closes an inner grouped subquery T and then groups again on all of
            // T's columns, which collapses duplicate rows before ordering by PSNID.
            sbDetailSql.Append(" GROUP BY B.PSCISSUEDATE, a.PSNNo, a.PSNName, d.DEPName, b.PSCCardNo, d.DEPID, c.PSCID, b.PSNID,B.ACCESSGROUPID,ac.PSCSTARTDATE,ac.PSCENDDATE,ac.PSCLOSS,ac.PSCCARDMODE,ACG.ACGNAME,ac.PSCUSE,ac.PSCAVAILABLE) T ");
            sbDetailSql.Append(" GROUP BY T.PSCISSUEDATE, T.PSNNo, T.PSNName, T.DEPName, T.PSCCardNo, T.DEPID, T.PSCID, T.PSNID,T.ACCESSGROUPID,T.PSCSTARTDATE,T.PSCENDDATE,T.PSCLOSS,T.PSCCARDMODE,T.ACGNAME,T.PSCUSE,T.PSCAVAILABLE ORDER BY T.PSNID ");
            // The master and detail queries run separately, each through the helper with its own
            // parameter list and outside any transaction.
            masterDT = SysVariable.QueryHelper.FillDataTable(sbMasterSql.ToString(), oleDbparamMaster);
            detailDT = SysVariable.QueryHelper.FillDataTable(sbDetailSql.ToString(), oleDbparamDetail);

            returnDS.Tables.Add(masterDT);
            returnDS.Tables.Add(detailDT);

            // The relation is added with constraints. PSNID must exist in both tables, be unique
            // in the master table, and have a master row for every detail row; otherwise Add
            // throws and no DataSet is returned.
            returnDS.Relations.Add("dsCardHolder", returnDS.Tables[0].Columns["PSNID"], returnDS.Tables[1].Columns["PSNID"]);

            return returnDS;
        }
        /// <summary>
        /// Delete Action
        /// </summary>
        /// <param name="msgList">List of error messages</param>
        /// <param name="structCardHolderData">Card holder information to be deleted</param>
        /// <param name="bRtn">Return false if deleted fails</param>
        /// <returns>List of error messages</returns>
        public List<LocalizableStarMessage> SearchDelete(List<LocalizableStarMessage> msgList, List<CardHolderDM.stCardHolder> structCardHolderData, out Boolean bRtn)
        {
            // bRtn is set first because an out parameter must be assigned on every path, including
            // the early return in catch.
            bRtn = true;

            OleDbConnection connection = null;
            OleDbTransaction trans = null;
            LocalizableStarMessage temp;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                trans = connection.BeginTransaction();

                // All deletions for every holder run in this one transaction, so either all of
                // them commit or none do.
                this.DeleteCardHolder(trans, structCardHolderData);

                trans.Commit();
                bRtn = true;
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                // The list comes back without a message added for the failure, so bRtn false is
                // the only failure signal the caller gets.
                temp = SysVariable.Localizer.GetLocalizableMessage("Err_Doing_Failed");
                bRtn = false;
                // Returning from catch still runs finally, so the transaction and connection are
                // disposed before the method exits.
                return msgList;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Success messages are built only after the commit, one per holder, with the holder's
            // name placed in the @@Value slot.
            foreach (CardHolderDM.stCardHolder stData in structCardHolderData)
            {
                temp = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                temp.AddMessagePiece("@@Value", stData._psnName);
                msgList.Add(temp);
            }

            return msgList;
        }
        /// <summary>
        /// Work on delete Card Holder
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="structCardHolderData">Card holder information to be deleted</param>
        private void DeleteCardHolder(OleDbTransaction tran, List<CardHolderDM.stCardHolder> structCardHolderData)
        {
            // IDs are joined into comma-separated lists of up to 100 each and formatted into the
            // {0} slot of each delete statement, because the IN list is built as text rather than
            // bound.
            string psnIds = string.Empty;
            string[] psnIdsArray = null;

            // The array holds only full batches. For example, 250 holders give 250 / 100 = 2
            // slots, and the remaining 50 IDs stay in psnIds. Below 100 holders the array stays
            // null and is never read.
            if (structCardHolderData.Count >= 100)
                psnIdsArray = new string[structCardHolderData.Count / 100];

            int count = 1;
            int j = 0;

            foreach (CardHolderDM.stCardHolder item in structCardHolderData)
            {
                // count tracks the position within the current batch, and the first ID of each
                // batch gets no leading comma.
                if (count == 1)
                {
                    psnIds += Func.ConvStr(item._psnId);
                }
                else
                {
                    psnIds += ", " + Func.ConvStr(item._psnId);

                    // At the 100th ID the batch is stored and count is reset to 0, so the count++
                    // below makes the next ID start a new batch at 1.
                    if (count == 100)
                    {
                        psnIdsArray[j] = psnIds;
                        psnIds = string.Empty;
                        j++;
                        count = 0;
                    }
                }
                count++;
            }

            // Each full batch runs the same four deletes, in the same order, as the final partial
            // batch.
            if (structCardHolderData.Count >= 100)
            {
                for (int i = 0; i < psnIdsArray.Length; i++)
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delCardHolderIn, psnIdsArray[i]), 1000); // A_AC_CARDHOLDER
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delShiftEmployeeIn, psnIdsArray[i]), 1000); // A_AC_WTA
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delRetireIn, psnIdsArray[i]), 1000); // Retire
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delRetireScheduleIn, psnIdsArray[i]), 1000); // Retire Schedule
                }
            }

            // The trailing batch is skipped when the holder count is an exact multiple of 100,
            // such as 200, because the last full batch already emptied psnIds. An empty input list
            // deletes nothing.
            if (psnIds.Length > 0)
            {
                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delCardHolderIn, psnIds), 1000);

                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delShiftEmployeeIn, psnIds), 1000);

                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delRetireIn, psnIds), 1000);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delRetireScheduleIn, psnIds), 1000);
            }
        }

        public DataTable selFaceData(int psnid)
        {
            OleDbParamList oleDbparam = new OleDbParamList();
            oleDbparam.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = psnid;
            // The person ID and the fixed device type code are bound in that order for
            // _selFaceDeviceInfo.
            oleDbparam.Add(new OleDbParameter("p_devicetype", OleDbType.VarChar)).Value = "C11";
            return SysVariable.QueryHelper.FillDataTable(_selFaceDeviceInfo, oleDbparam);
        }
    }
}
