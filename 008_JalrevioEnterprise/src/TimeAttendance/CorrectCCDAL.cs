/*
 * Saves, deletes and queries attendance correction rows in A_CC_CORRECT over OLE DB, and supplies
 * lookup lists of persons, work codes, pay codes and departments. Save sends a model whose State
 * is "I" to Insert and any other model to Update. Update deletes the row found by the Old* key
 * values and inserts the current values inside one transaction, so changing a key acts as a
 * replace. Insert, Update and Delete each open their own connection and transaction, and turn a
 * failure inside the transaction into a failed ActionResult. The query methods append optional
 * filters to constant SELECT text, and a company id of 0 means no company filter.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    #region using
    using System;
    using System.Data;
    using System.Text;
    using System.Data.OleDb;
    using System.Data.SqlTypes;

    using Jalrevio.Enterprise.Action;

    using Jalrevio.Functions;
    using Jalrevio.Data;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Localization;
    #endregion

    public class CorrectCCDAL
    {
        #region sql
        /// <summary>
        /// Rows are matched on six key columns through positional ? placeholders, so parameters
        /// must be added in this order: company, person, date, pay code, sequence, work code.
        /// IsExistCorrect adds them in that order.
        /// </summary>
        private const string _selExistCorrect = @" SELECT PCDIDSEQ FROM A_CC_CORRECT WHERE CMPID = ? 
                                                   AND PSNID = ? 
                                                   AND CCDDATE = ?
                                                   AND PCDID = ?
                                                   AND PCDIDSEQ = ?
                                                   AND WRCID = ? ";

        /// <summary>
        /// The left joins keep persons who have no department or position, and ISNULL turns the
        /// missing names into empty strings. There is no WHERE clause, so GetPsnList can append
        /// one.
        /// </summary>
        private const string _selPsnList = @" 
                                            SELECT CCH.PSNID, CCH.PSNNAME, ISNULL(DEP.DEPNAME, '') DEPNAME, CCH.PSNNO, ISNULL(POS.POSNAME, '') POSNAME
                                            FROM C_PSN_CARDHOLDER CCH
                                            LEFT OUTER JOIN C_PSN_DEPARTMENT DEP
                                            ON CCH.DEPID = DEP.DEPID
                                            LEFT OUTER JOIN C_PSN_POSITION POS
                                            ON CCH.POSID = POS.POSID ";

        private const string _selWrcList = @" SELECT WRCID,WRCNAME,WRCTYPE,WRCSTARTPCN,WRCSTARTTIME,WRCENDPCN,WRCENDTIME,WRCDESCRIPTION 
                                              FROM A_BS_WORKCODE ";

        /// <summary>
        /// {0} is a format placeholder that GetAttCodeList fills with the language type, which
        /// picks the text column of B. Pay codes below 24 take their text from B. Higher codes
        /// prefer the company-specific name in D and fall back to B when D has no row.
        /// </summary>
        private const string _selAllAttExcludeException = @"SELECT CASE WHEN A.PCDNO < 24 THEN B.{0} ELSE ISNULL(D.CODENAME,B.{0}) END  TEXT, 
                                                                   A.PCDNO [KEY] ,C.PCDDayHour
                                                            FROM A_BS_ATT_PAYCODE_SET A 
                                                            LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' 
                                                            LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo
                                                            LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID AND C.CMPID = D.CMPID
                                                             ";

        /// <summary>
        /// F is joined on both company and pay code number. Because GetCorrectList filters on
        /// F.CMPID when a company is given, correction rows with no matching pay code are dropped
        /// in that case.
        /// </summary>
        private const string _selCorrectData = @" SELECT D.DEPNAME, B.PSNNAME, E.POSNAME, E.POSID,
                                                A.CCDDATE, A.PCDID, A.PCDIDSEQ, A.CCDDATESTART, 
                                                A.CCDTIMESTART, A.CCDDATEEND, A.CCDTIMEEND, A.CCDTIMETOTAL, A.CCDISCHANGED, A.CCDREASON, 
                                                A.WRCID, WC.WRCNAME, B.PSNNO, B.PSNID, F.PCDDAYHOUR
                                                FROM A_CC_CORRECT A 
                                                LEFT OUTER JOIN C_PSN_CardHolder B 
                                                ON A.PSNID = B.PSNID 
                                                LEFT OUTER JOIN AC_PSN_CardHolder C 
                                                ON B.PSNID = C.PSNID 
                                                LEFT OUTER JOIN C_PSN_Department D 
                                                ON B.DEPID = D.DEPID 
                                                LEFT OUTER JOIN C_PSN_POSITION E 
                                                ON B.POSID = E.POSID 
                                                LEFT OUTER JOIN A_BS_ATT_PAYCODE F 
                                                ON A.CMPID=F.CMPID AND A.PCDID = F.PCDNO 
                                                LEFT OUTER JOIN A_BS_WORKCODE WC 
                                                ON A.WRCID=WC.WRCID ";

        /// <summary>
        /// This uses the same six key columns as the existence check, but DeleteCorrectData fills
        /// them from the Old* properties of the model.
        /// </summary>
        private const string _delCorrectData = @" DELETE FROM A_CC_CORRECT 
                                                    WHERE CMPID = ? 
                                                    AND PSNID = ? 
                                                    AND CCDDATE = ?
                                                    AND PCDID = ?
                                                    AND PCDIDSEQ = ?
                                                    AND WRCID = ? ";

        /// <summary>
        /// There are fifteen positional placeholders. InsertCorrectData adds fifteen parameters in
        /// this same column order, so adding or moving a column means changing both places.
        /// </summary>
        private const string _insCorrectData = @" INSERT INTO A_CC_CORRECT 
                                                    (CMPID, PSNID, CCDDate, PCDID, PCDIDSEQ, WRCID, CCDDateStart, CCDTimeStart, 
                                                        CCDDateEnd, CCDTimeEnd, CCDTimeTotal, CCDIsChanged, CCDReason,OUTOFRANGESEQ,CCDLOCKFLAG) 
                                                    VALUES 
                                                    (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";

        /// <summary>
        /// A row with DEPID -1 and a single-space name is placed ahead of the real departments.
        /// UNION also removes duplicate rows.
        /// </summary>
        private const string _selDepartment = @" SELECT -1 AS DEPID ,' ' AS DEPNAME
                                                    UNION
                                                    SELECT A.DEPID as DEPID 
                                                       ,A.DEPNAME as DEPNAME
                                                    FROM C_PSN_DEPARTMENT A 
                                                    JOIN C_PSN_COMPANY_DEPT B
                                                    ON A.DEPID = B.DEPID  ";

        private const string _selWorkcode = @" SELECT WRCID,WRCNAME FROM A_BS_WORKCODE ";
        #endregion

        #region insert update delete
        /// <summary>
        /// Any State other than "I", including null, is treated as an update.
        /// </summary>
        public ActionResult Save(CorrectCCDM ccdm)
        {
            if (ccdm.State == "I") return Insert(ccdm);

            return Update(ccdm);
        }

        public ActionResult Insert(CorrectCCDM ccdm)
        {
            ActionResult actResult = null;

            // Each call opens its own connection, and the transaction wraps only this one insert.
            using (OleDbConnection con = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                con.Open();

                using (OleDbTransaction tran = con.BeginTransaction())
                {
                    try
                    {
                        InsertCorrectData(tran, ccdm);
                        tran.Commit();
                    }
                    catch
                    {
                        // The rollback is skipped when the transaction no longer has a connection.
                        // The exception itself is discarded, and only the person name is passed
                        // into the failure message.
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_Action_Failed");
                        actResult.Message.AddMessagePiece("@@Value", ccdm.PsnName);
                        return actResult;
                    }
                }
            }

            // On success the result carries the person id, and the person name fills the @@Value
            // piece of the message.
            actResult = new ActionResult(
                "Info_Action_Succeed",
                ccdm.PsnId);
            actResult.Message.AddMessagePiece("@@Value", ccdm.PsnName);

            return actResult;
        }

        private void InsertCorrectData(OleDbTransaction tran, CorrectCCDM ccdm)
        {
            OleDbParamList ipl = new OleDbParamList();
            ipl.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = ccdm.CmpId;
            ipl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = ccdm.PsnId;
            ipl.Add(new OleDbParameter("p_ccdDate", OleDbType.Date)).Value = ccdm.CCDDate;
            ipl.Add(new OleDbParameter("p_pcdId", OleDbType.Integer)).Value = ccdm.PcdId;
            ipl.Add(new OleDbParameter("p_pcdIdSeq", OleDbType.Integer)).Value = ccdm.PcdIdSeq;
            ipl.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = ccdm.WrcId;

            // The range is inclusive: PcdId 4 or 9 takes the null branch, while 3 or 10 takes the
            // else branch. Both branches add the same four parameters, because the placeholders
            // are positional.
            if (ccdm.PcdId >= 4 && ccdm.PcdId <= 9)
            {
                //기타일 경우는 시간 정보를 NULL(DBNull)로 입력한다.
                ipl.Add(new OleDbParameter("p_ccdDateStart", OleDbType.Date)).Value = DBNull.Value;
                ipl.Add(new OleDbParameter("p_ccdTimeStart", OleDbType.VarWChar)).Value = DBNull.Value;
                ipl.Add(new OleDbParameter("p_ccdDateEnd", OleDbType.Date)).Value = DBNull.Value;
                ipl.Add(new OleDbParameter("p_ccdTimeEnd", OleDbType.VarWChar)).Value = DBNull.Value;
            }
            else
            {
                //기타일인 경우는 제외
                ipl.Add(new OleDbParameter("p_ccdDateStart", OleDbType.Date)).Value = ccdm.CCDDateStart;
                // Colons are removed from the time text, so a start time shown as 08:30 is written
                // as 0830.
                ipl.Add(new OleDbParameter("p_ccdTimeStart", OleDbType.VarWChar)).Value = Func.ConvStr(ccdm.CCDTimeStart).Replace(":", "");
                ipl.Add(new OleDbParameter("p_ccdDateEnd", OleDbType.Date)).Value = ccdm.CCDDateEnd;
                ipl.Add(new OleDbParameter("p_ccdTimeEnd", OleDbType.VarWChar)).Value = Func.ConvStr(ccdm.CCDTimeEnd).Replace(":", "");
            }

            // The total time is stored the same way: 09:00 becomes 0900.
            ipl.Add(new OleDbParameter("p_ccdTimeTotal", OleDbType.VarWChar)).Value = Func.ConvStr(ccdm.CCDTimeTotal).Replace(":", "");
            ipl.Add(new OleDbParameter("p_ccdIsChanged", OleDbType.Boolean)).Value = ccdm.CCDIsChanged;
            ipl.Add(new OleDbParameter("p_ccdReason", OleDbType.VarWChar)).Value = ccdm.CCDReason;
            // OUTOFRANGESEQ is written as 0 on every insert, including the re-insert done by
            // Update.
            ipl.Add(new OleDbParameter("p_outOfRange", OleDbType.Integer)).Value = 0;
            ipl.Add(new OleDbParameter("p_ccdLockFlag", OleDbType.Boolean)).Value = ccdm.CCDLockFlag;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insCorrectData, ipl);
        }

        /// <summary>
        /// An update is a delete by the old key followed by an insert of the new values. If the
        /// insert throws, the rollback also undoes the delete, so the old row remains.
        /// </summary>
        public ActionResult Update(CorrectCCDM ccdm)
        {
            ActionResult actResult = null;

            using (OleDbConnection con = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                con.Open();

                using (OleDbTransaction tran = con.BeginTransaction())
                {
                    try
                    {
                        // Deleting first removes the row under the old key before the new one is
                        // written. Saving with unchanged key values therefore does not leave two
                        // copies.
                        DeleteCorrectData(tran, ccdm);
                        InsertCorrectData(tran, ccdm);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_Action_Failed");
                        actResult.Message.AddMessagePiece("@@Value", ccdm.PsnName);
                        return actResult;
                    }
                }
            }

            actResult = new ActionResult(
                "Info_Action_Succeed",
                ccdm.PsnId);
            actResult.Message.AddMessagePiece("@@Value", ccdm.PsnName);

            return actResult;
        }

        /// <summary>
        /// The delete uses the Old* key values, so callers must fill those and not only the current
        /// ones. A failure returns a bare result with no message pieces.
        /// </summary>
        public ActionResult Delete(CorrectCCDM ccdm)
        {
            ActionResult actResult = null;

            using (OleDbConnection con = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                con.Open();

                using (OleDbTransaction tran = con.BeginTransaction())
                {
                    try
                    {
                        DeleteCorrectData(tran, ccdm);
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_CorrectDelete_Failed");
                        return actResult;
                    }
                }
            }

            // The result uses one message key, while the log entry uses a separate localized
            // message filled with the person name, correction date and pay code name.
            actResult = new ActionResult("Info_CorrectDelete_Succeed");
            LocalizableStarMessage localMsg = SysVariable.Localizer.GetLocalizableMessage("Info_CorrectDataDelete_Succeed");
            localMsg.AddMessagePiece("@@Value1", Func.ConvStr(ccdm.PsnName));
            localMsg.AddMessagePiece("@@Value2", Func.ConvStr(ccdm.CCDDate));
            localMsg.AddMessagePiece("@@Value3", Func.ConvStr(ccdm.PcdName));
            actResult.LogMessages.Add(localMsg);

            return actResult;
        }

        /// <summary>
        /// The affected row count from ExecuteNonQuery is ignored, so a delete that matches no row
        /// gives the same outcome as one that removes a row.
        /// </summary>
        private void DeleteCorrectData(OleDbTransaction tran, CorrectCCDM ccdm)
        {
            OleDbParamList ipl = new OleDbParamList();
            ipl.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = ccdm.CmpId;
            ipl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = ccdm.PsnId;
            ipl.Add(new OleDbParameter("p_ccdDate", OleDbType.Date)).Value = ccdm.OldCCDDate;
            ipl.Add(new OleDbParameter("p_pcdId", OleDbType.Integer)).Value = ccdm.OldPcdId;
            ipl.Add(new OleDbParameter("p_pcdIdSeq", OleDbType.Integer)).Value = ccdm.OldPcdIdSeq;
            ipl.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = ccdm.OldWrcId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delCorrectData, ipl);
        }
        #endregion

        #region select
        /// <summary>
        /// A cmpid of 0 returns every person. Passing 3, for example, appends WHERE CMPID = 3.
        /// </summary>
        public DataTable GetPsnList(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selPsnList);
            if (cmpid != 0) sb.AppendFormat(" WHERE CMPID = {0} ", cmpid);

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// This follows the same company rule as GetPsnList but returns all work code columns,
        /// including start and end times.
        /// </summary>
        public DataTable GetWrcList(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selWrcList);
            if (cmpid != 0) sb.AppendFormat(" WHERE CMPID = {0} ", cmpid);

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// This returns only the work code id and name, filtered by company in the same way as
        /// GetWrcList.
        /// </summary>
        public DataTable GetWorkCode(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selWorkcode);
            if (cmpid != 0) sb.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// The language type fills both the SELECT column and the GROUP BY. Grouping collapses rows
        /// repeated by the joins.
        /// </summary>
        public DataTable GetAttCodeList(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(_selAllAttExcludeException, SysEnv.Application.LanguageType);
            // Company 0 rows are always included, so a cmpid of 5 yields IN (0,5) and a cmpid of 0
            // yields IN (0,0). Repeating C.PCDNO = A.PCDNO in the WHERE clause drops rows where
            // the left join to C found nothing.
            sb.AppendFormat(" WHERE C.CMPID IN (0,{0}) AND C.PCDNO = A.PCDNO GROUP BY {1},A.PCDNO,C.PCDDAYHOUR,D.CODENAME ORDER BY A.PCDNO", cmpid, SysEnv.Application.LanguageType);
            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// PsnNo and PsnName must not be null, because Trim is called on them. CCDDateStart and
        /// CCDDateEnd serve here as the search range, not as a row's start and end.
        /// </summary>
        public DataTable GetCorrectList(CorrectCCDM ccdm)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selCorrectData);

            // WHERE 1=1 lets every later filter begin with AND, whether or not a company filter is
            // applied.
            if (ccdm.CmpId == 0) sb.Append(" WHERE 1=1 ");
            else sb.AppendFormat(" WHERE F.CMPID = {0} ", ccdm.CmpId);

            // Both sides are wrapped in %, so any part of the number matches. Single quotes are
            // doubled so a value keeps its quote inside the literal. The name filter uses an N
            // literal for Unicode text.
            if (!ccdm.PsnNo.Trim().Equals(string.Empty)) sb.AppendFormat(" AND B.PSNNO LIKE '%{0}%' ", ccdm.PsnNo.Trim().Replace("'", "''"));
            if (!ccdm.PsnName.Trim().Equals(string.Empty)) sb.AppendFormat(" AND B.PSNNAME LIKE N'%{0}%' ", ccdm.PsnName.Trim().Replace("'", "''"));
            if (ccdm.DepId != 0) sb.AppendFormat(" AND B.DEPID = {0} ", ccdm.DepId);
            if (ccdm.PosId != 0) sb.AppendFormat(" AND B.POSID = {0} ", ccdm.PosId);
            if (ccdm.TtlId != 0) sb.AppendFormat(" AND B.TTLID = {0} ", ccdm.TtlId);
            // The ParId filter reads AC_PSN_CardHolder C, which is left-joined on the person id.
            if (ccdm.ParId != 0) sb.AppendFormat(" AND C.PARID = {0} ", ccdm.ParId);


            // CONVERT style 120 gives yyyy-mm-dd hh:mi:ss text, and VARCHAR(10) keeps only the
            // date part. The comparison therefore ignores time of day and includes both end dates.
            sb.AppendFormat(" AND CONVERT(VARCHAR(10),A.CCDDATE,120) BETWEEN '{0}' AND '{1}'", ccdm.CCDDateStart.ToString("yyyy-MM-dd"), ccdm.CCDDateEnd.ToString("yyyy-MM-dd"));
            // Correction dates that already appear in A_CC_DAILY within the same range are
            // excluded. The subquery is left open here and closed by the next lines.
            sb.AppendFormat(" AND A.CCDDATE NOT IN (SELECT CCDDATE FROM A_CC_DAILY WHERE  CONVERT(VARCHAR(10),CCDDATE,120) BETWEEN '{0}' AND '{1}'", ccdm.CCDDateStart.ToString("yyyy-MM-dd"), ccdm.CCDDateEnd.ToString("yyyy-MM-dd"));
            // With a company set, the subquery also filters A_CC_DAILY by company before its
            // parenthesis is closed.
            if (ccdm.CmpId == 0) sb.Append(")");
            else sb.AppendFormat("AND CMPID = {0} )", ccdm.CmpId);

            // The sort groups rows by department and person, then by date, start time, pay code
            // and sequence.
            sb.Append(" ORDER BY D.DEPNAME, B.PSNName, B.PSNNO, A.CCDDATE, A.CCDTIMESTART, A.PCDID, A.PCDIDSEQ");

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// 부서목록을 가져온다.
        /// </summary>
        public DataTable GetDepartmentList(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selDepartment);

            // The appended WHERE applies only to the second SELECT of the UNION, so the -1 row is
            // returned for every company.
            if (cmpid != 0) sb.AppendFormat("WHERE CMPID = {0}", cmpid);

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// 같은 정보가 있다면 true
        /// </summary>
        public bool IsExistCorrect(CorrectCCDM ccdm)
        {
            // The result is true when the reader returns at least one row. Unlike the delete, this
            // check uses the current key values rather than the Old* ones.
            bool result = false;
            OleDbParamList ipl = new OleDbParamList();

            ipl.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = ccdm.CmpId;
            ipl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = ccdm.PsnId;
            ipl.Add(new OleDbParameter("p_ccdDate", OleDbType.Date)).Value = ccdm.CCDDate;
            ipl.Add(new OleDbParameter("p_pcdId", OleDbType.Integer)).Value = ccdm.PcdId;
            ipl.Add(new OleDbParameter("p_pcdIdSeq", OleDbType.Integer)).Value = ccdm.PcdIdSeq;
            ipl.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = ccdm.WrcId;

            using (IDataReader rdr = SysVariable.QueryHelper.ExecuteReader(_selExistCorrect, ipl))
            {
                if (rdr.Read()) result = true;
            }

            return result;
        }
        #endregion
    }
}
