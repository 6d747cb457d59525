/*
 * Reads and writes master cards and their biometric data through OleDb. This covers company lists,
 * card searches and details, per-card config rows in SA_ACC_MASTERCARD_CONFIG, finger photo rows
 * in SA_ACC_MASTERCARD_PHOTO_VERTICAL, and lists of active devices on the connected sites. SQL is
 * kept in fields. Values are bound as positional ? parameters, so each parameter list must be
 * added in the order its statement's marks appear, while ids and site lists are formatted straight
 * into the text. Save counts rows with the card number and then runs Update or Insert, each
 * writing the card row, config rows and photo rows on one connection and transaction of its own.
 * Delete removes photo and config rows before the card row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise;
using Jalrevio;
using Jalrevio.Device.Server;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
    /// <summary>
    /// Holds no state besides its SQL texts. Each write method opens and disposes its own
    /// connection, and reads go through the shared SysVariable.QueryHelper, so an instance can be
    /// created per use.
    /// </summary>
    public class RegMasterCardDAL
    {
        /// <summary>
        /// The VALUE and TEXT aliases give a value/text pair per company. The NOT IN (0) filter
        /// leaves out the row with CMPID 0, which _selAllCompany keeps.
        /// </summary>
        private readonly string _selCompany = @"
        SELECT CMPID AS VALUE,
               CMPNAME AS TEXT
        FROM   C_PSN_COMPANY  WHERE CMPID NOT IN (0)
              ";

        /// <summary>
        /// Same columns as _selCompany, but the filter sits after the SQL comment marker. Every row
        /// of C_PSN_COMPANY is returned, CMPID 0 included.
        /// </summary>
        private readonly string _selAllCompany = @"
        SELECT CMPID AS VALUE,
               CMPNAME AS TEXT
        FROM   C_PSN_COMPANY  --WHERE CMPID NOT IN (0)
              ";


        /// <summary>
        /// The {0} slot is filled by string.Format in getCompany(int). An int argument of 7 gives
        /// WHERE CMPID = 7, so only digits and a sign can reach the text.
        /// </summary>
        private readonly string _sel_Company = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPID  = {0}
            ";

        /// <summary>
        /// Has two ? marks, bound in the order card number then card name, each wrapped in %
        /// wildcards. An empty string gives '%%', which matches every non-null value, and 'A1'
        /// matches 'XA12'. The constant SELECT column is a false bit on every row. The LEFT JOIN
        /// keeps cards whose company row is missing, with CMPNAME null.
        /// </summary>
        private readonly string _Search_selMasterCard = @"
            SELECT CAST(0 AS BIT) ""SELECT"",A.CMPID,
                   B.CMPNAME,
                   MSTNO,
                   MSTNAME,
                   MSTPASSWORD,
                   MSTDESCRIPTION,
                   A.MSTNOGUBUN
            FROM   SA_ACC_MASTERCARD A 
                   LEFT OUTER JOIN C_PSN_COMPANY B 
                   ON A.CMPID = B.CMPID
            WHERE  MSTNO LIKE '%' + ? + '%'
                   AND MSTNAME LIKE N'%' + ? + '%'
            ";

        /// <summary>
        /// Has no WHERE clause so GetCmbCompany can append one. The trailing line break keeps the
        /// appended text apart from the table name.
        /// </summary>
        private readonly string _CmxCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY 
";

        /// <summary>
        /// Same as _Search_selMasterCard with a company filter. {0} is formatted in before
        /// execution, and the two ? marks stay in the order card number, then name, so
        /// string.Format does not disturb the parameter binding.
        /// </summary>
        private readonly string _Search_selMasterCard_CMP = @"
            SELECT CAST(0 AS BIT) ""SELECT"",A.CMPID,
                   B.CMPNAME,
                   MSTNO,
                   MSTNAME,
                   MSTPASSWORD,
                   MSTDESCRIPTION,
                   A.MSTNOGUBUN
            FROM   SA_ACC_MASTERCARD A 
                   LEFT OUTER JOIN C_PSN_COMPANY B 
                   ON A.CMPID = B.CMPID
            WHERE  MSTNO LIKE '%' + ? + '%'
            AND    A.CMPID = {0}
            AND    MSTNAME LIKE N'%' + ? + '%'
            ";

        #region SQL
        /// <summary>
        /// Counts the master cards with this number. A total above zero means the master card
        /// exists, and Save updates it; otherwise Save inserts it. A cardholder card with the same
        /// number is the form's check before saving, not this one.
        /// </summary>
        private readonly string _selExistMasterCardNo = @"
            SELECT  COUNT(MSTNO)
            FROM    SA_ACC_MASTERCARD A 
            WHERE   MSTNO = ?
            ";
        /// <summary>
        /// Counts rows in SA_ACC_MasterCard_Photo, the table without the _VERTICAL suffix that the
        /// save paths write. Bio_Check reads this count.
        /// </summary>
        private readonly string _Bio_Check = @"
            SELECT  COUNT(MSTNO)
            FROM    SA_ACC_MasterCard_Photo A 
            WHERE   MSTNO = ?
        ";
        /// <summary>
        /// Columns and ? marks follow the same order as the Add calls in InserMasterCard. OleDb
        /// binds by position, so moving a column here needs the same move there.
        /// </summary>
        private readonly string _insMasterCard = @"
            INSERT INTO     SA_ACC_MASTERCARD
                            (CMPID,
                            MSTNO,
                            MSTNAME,
                            MSTPASSWORD,
                            MSTDESCRIPTION,
                            MSTNOGUBUN)
            VALUES          (?, ?, ?, ?, ?, ?) ";

        /// <summary>
        /// MSTNO appears only in the WHERE clause and comes last, matching the sixth Add in
        /// UpdateMasterCard. A card's number itself is never changed by this statement.
        /// </summary>
        private readonly string _updMasterCard = @"
           UPDATE SA_ACC_MASTERCARD
           SET    CMPID = ?,
                  MSTNAME = ?,
                  MSTPASSWORD = ?,
                  MSTDESCRIPTION = ?,
                  MSTNOGUBUN = ?
           WHERE  MSTNO = ? ";

        /// <summary>
        /// Used by DeleteMasterCard for the card passed to Delete(MasterDM). T-SQL accepts DELETE
        /// without FROM.
        /// </summary>
        private readonly string _del_OneMCard = @"
            DELETE SA_ACC_MASTERCARD
            WHERE  MSTNO = ?";

        /// <summary>
        /// Same statement as _del_OneMCard, used by Delete(string[]) for each number in the array.
        /// </summary>
        private readonly string _delMasterCard = @"
            DELETE SA_ACC_MASTERCARD
            WHERE  MSTNO = ? ";
        #endregion

        /// <summary>
        /// WHERE 1=1 lets both GetMasterCardInfo overloads append clauses that each start with AND,
        /// without checking whether a condition came before.
        /// </summary>
        private const string _selMasterInfo = @" SELECT A.CMPID,B.CMPName,MSTNO,MSTName,MSTPassword,MSTDescription,MSTNOGUBUN
                                                 FROM SA_ACC_MasterCard A
                                                 LEFT OUTER JOIN C_PSN_Company B ON A.CMPID = B.CMPID
                                                 WHERE 1=1 ";

        /// <summary>
        /// Has no WHERE clause, so it returns every row of the old SA_ACC_MASTERCARD_PHOTO table
        /// for ExistFingerDataOld.
        /// </summary>
        private const string _selExistFingerDataOld = @" SELECT MSTNO,BIOUSE,MSTFINGERLENGTH,MSTFINGERPHOTO1,MSTFINGERPHOTO2,MSTEXTENTION,
                                                                MSTFINGERPHOTOQUALITY1,MSTFINGERPHOTOQUALITY2,MSTCODEVALUE
                                                         FROM SA_ACC_MASTERCARD_PHOTO ";

        /// <summary>
        /// The LEFT JOIN from card to config means a card without config rows still yields one row
        /// with POCODE and CODEVALUE null. An unknown number yields no rows.
        /// </summary>
        private const string _selFPData = @" SELECT A.MSTNO,B.POCODE,B.CODEVALUE
                                            FROM SA_ACC_MasterCard A
                                            LEFT OUTER JOIN SA_ACC_MASTERCARD_CONFIG B ON A.MSTNO = B.MSTNO
                                            WHERE A.MSTNO = ? ";

        /// <summary>
        /// Builds one row per config row of the card, with five photo slots. The inner query keeps
        /// only photo rows whose type contains PICFG. SUBSTRING(x, LEN(x), LEN(x)) starts at the
        /// last character, so 'PICFG3' (length 6) yields '3', and the CASE columns put that row's
        /// type and quality into slot 3. GROUP BY with MAX folds these into one row per MSTNO,
        /// POCODE and CODEVALUE. Photo bytes come from one correlated subquery per slot digit, each
        /// of which must find at most one row. Because the WHERE tests B's type, config rows
        /// without a PICFG photo drop out.
        /// </summary>
        private const string _selFPDataInfo = @" SELECT MSTNO,POCODE,CODEVALUE,
                                            MAX(PHOTOTYPE1) AS PHOTOTYPE1,
                                            (SELECT MSTPHOTO
                                             FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL P1
                                             WHERE P1.MSTNO = AA.MSTNO
                                             AND    SUBSTRING(P1.MSTPHOTOTYPE, LEN(P1.MSTPHOTOTYPE), LEN(P1.MSTPHOTOTYPE)) = 1
                                             ) AS MSTPHOTO1,
                                            MAX(MSTPHOTOQUALITY1) AS MSTPHOTOQUALITY1,

                                            MAX(PHOTOTYPE2) AS PHOTOTYPE2,
                                            (SELECT MSTPHOTO
                                             FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL P2
                                             WHERE P2.MSTNO = AA.MSTNO
                                             AND    SUBSTRING(P2.MSTPHOTOTYPE, LEN(P2.MSTPHOTOTYPE), LEN(P2.MSTPHOTOTYPE)) = 2
                                             ) AS MSTPHOTO2,
                                            MAX(MSTPHOTOQUALITY2) AS MSTPHOTOQUALITY2,

                                            MAX(PHOTOTYPE3) AS PHOTOTYPE3,
                                            (SELECT MSTPHOTO
                                             FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL P3
                                             WHERE P3.MSTNO = AA.MSTNO
                                             AND    SUBSTRING(P3.MSTPHOTOTYPE, LEN(P3.MSTPHOTOTYPE), LEN(P3.MSTPHOTOTYPE)) = 3
                                             ) AS MSTPHOTO3,
                                            MAX(MSTPHOTOQUALITY3) AS MSTPHOTOQUALITY3,

                                            MAX(PHOTOTYPE4) AS PHOTOTYPE4,
                                            (SELECT MSTPHOTO
                                             FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL P4
                                             WHERE P4.MSTNO = AA.MSTNO
                                             AND    SUBSTRING(P4.MSTPHOTOTYPE, LEN(P4.MSTPHOTOTYPE), LEN(P4.MSTPHOTOTYPE)) = 4
                                             ) AS MSTPHOTO4,
                                            MAX(MSTPHOTOQUALITY4) AS MSTPHOTOQUALITY4,

                                            MAX(PHOTOTYPE5) AS PHOTOTYPE5,
                                            (SELECT MSTPHOTO
                                             FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL P5
                                             WHERE P5.MSTNO = AA.MSTNO
                                             AND    SUBSTRING(P5.MSTPHOTOTYPE, LEN(P5.MSTPHOTOTYPE), LEN(P5.MSTPHOTOTYPE)) = 5
                                             ) AS MSTPHOTO5,
                                            MAX(MSTPHOTOQUALITY5) AS MSTPHOTOQUALITY5
                                            FROM
                                            (
                                            SELECT A.MSTNO,A.POCODE,A.CODEVALUE,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 1 THEN MSTPHOTOTYPE END PHOTOTYPE1,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 1 THEN MSTPHOTOQUALITY END MSTPHOTOQUALITY1,

                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 2 THEN MSTPHOTOTYPE END PHOTOTYPE2,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 2 THEN MSTPHOTOQUALITY END MSTPHOTOQUALITY2,

                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 3 THEN MSTPHOTOTYPE END PHOTOTYPE3,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 3 THEN MSTPHOTOQUALITY END MSTPHOTOQUALITY3,

                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 4 THEN MSTPHOTOTYPE END PHOTOTYPE4,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 4 THEN MSTPHOTOQUALITY END MSTPHOTOQUALITY4,

                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 5 THEN MSTPHOTOTYPE END PHOTOTYPE5,
                                            CASE WHEN SUBSTRING(B.MSTPHOTOTYPE, LEN(B.MSTPHOTOTYPE), LEN(B.MSTPHOTOTYPE)) = 5 THEN MSTPHOTOQUALITY END MSTPHOTOQUALITY5
                                            FROM 
                                            SA_ACC_MASTERCARD_CONFIG A 
                                            LEFT OUTER JOIN SA_ACC_MASTERCARD_PHOTO_VERTICAL B ON A.MSTNO = B.MSTNO
                                            WHERE B.MSTPHOTOTYPE LIKE N'%PICFG%' AND A.MSTNO = ?
                                            )AA
                                            GROUP BY MSTNO,POCODE,CODEVALUE
                                            ORDER BY POCODE ";

        /// <summary>
        /// Has four ? marks in the order MSTNO, POCODE, CODE, CODEVALUE. InsertMasterCardConfig,
        /// UpdateMasterCardConfig and InsertMasterCardConfigExistData all add their parameters in
        /// that order.
        /// </summary>
        private const string _insMasterCardConfig = @" INSERT INTO SA_ACC_MASTERCARD_CONFIG (MSTNO,POCODE,CODE,CODEVALUE) VALUES(?,?,?,?) ";
        /// <summary>
        /// Removes only the FINGERDATA rows numbered 1 to 5 and leaves the BIOUSE row. This lets
        /// UpdateMasterCardConfig update BIOUSE in place and then rewrite the finger rows.
        /// </summary>
        private const string _delMasterCardConfig = @" DELETE FROM SA_ACC_MASTERCARD_CONFIG WHERE MSTNO = ? AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA3','FINGERDATA4','FINGERDATA5')";
        /// <summary>
        /// Parameter order is CODEVALUE, MSTNO, POCODE, which parameters2 in UpdateMasterCardConfig
        /// follows. When no row matches, nothing changes and no row is added.
        /// </summary>
        private const string _updMasterCardConfig = @" UPDATE SA_ACC_MASTERCARD_CONFIG SET CODEVALUE = ? WHERE MSTNO = ? AND POCODE = ? ";

        /// <summary>
        /// Has six ? marks: number, photo type, bytes, byte length, extension, quality. Both photo
        /// writers add their parameters in this order.
        /// </summary>
        private const string _insMasterCardPhoto = @" INSERT INTO SA_ACC_MASTERCARD_PHOTO_VERTICAL (MSTNO,MSTPHOTOTYPE,MSTPHOTO,MSTPHOTOLENTH,MSTEXTENTION,MSTPHOTOQUALITY) VALUES (?,?,?,?,?,?) ";

        /// <summary>
        /// Deletes only the PICFG1 to PICFG5 photo types, so other photo rows for the same card
        /// survive UpdateMasterCardFingerPhoto.
        /// </summary>
        private const string _delMasterCardPhoto = @" DELETE FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL WHERE MSTNO = ? AND MSTPHOTOTYPE IN ('PICFG1','PICFG2','PICFG3','PICFG4','PICFG5') ";

        /// <summary>
        /// Removes every config row of the card, BIOUSE included, for the delete paths.
        /// </summary>
        private const string _delAllMasterCardConfig = @" DELETE FROM SA_ACC_MASTERCARD_CONFIG WHERE MSTNO = ? ";
        /// <summary>
        /// Removes every photo row of the card from the _VERTICAL table, not just the PICFG types.
        /// </summary>
        private const string _delAllMasterCardPhoto = @" DELETE FROM SA_ACC_MASTERCARD_PHOTO_VERTICAL WHERE MSTNO = ? ";
        /// <summary>
        /// Targets the old SA_ACC_MASTERCARD_PHOTO table, the same table _selExistFingerDataOld
        /// reads.
        /// </summary>
        private const string _delMasterCardPhotoOld = @" DELETE FROM SA_ACC_MASTERCARD_PHOTO WHERE MSTNO = ? ";

        /// <summary>
        /// The first SELECT adds a row of two empty strings, so the list always starts with a blank
        /// entry, and UNION drops duplicate type/name pairs. {0} takes a comma list of site ids.
        /// The device-type filter that callers append binds to the second SELECT only, so the blank
        /// row stays whatever the filter is.
        /// </summary>
        private const string _selBioDeviceList = @" SELECT '' DEVICETYPE,'' DEVICENAME 
                                                    UNION
                                                    SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME 
                                                    FROM T_SYS_DEVICE DEVICE INNER JOIN T_SYS_LOOP LOOP
                                                    ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                    AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 
                                                    WHERE DEVICE.SITEID IN ({0}) ";
        /// <summary>
        /// Same join and active flags as _selBioDeviceList, but with full device columns and no
        /// blank row. GetFingerPrintReader fills {0} and appends the type filter.
        /// </summary>
        private const string _selBioDevice = @" SELECT DEVICE.SITEID, DEVICE.LOOPID, DEVICE.DEVICEID, DEVICE.DEVICEIDX, DEVICE.DEVICETYPE, DEVICE.DEVICENAME, DEVICE.ACTIVE, DEVICE.DESCRIPTION
                                                FROM T_SYS_DEVICE DEVICE
                                                INNER JOIN T_SYS_LOOP LOOP
                                                ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                AND LOOP.ACTIVE=1 AND DEVICE.ACTIVE=1 
                                                WHERE DEVICE.SITEID IN ({0})";

        #region GetCompany - 제어소
        /// <summary>
        /// 전체 제어소 정보를 조회한다.
        /// </summary>
        /// <returns>제어소 정보</returns>
        public DataTable getCompany()
        {
            try
            {
                // The query has no ? marks, so no parameter list is passed.
                return SysVariable.QueryHelper.FillDataTable(_selCompany, null);
            }
            catch
            {
                // Any failure, from connection to query, is replaced by this localized exception
                // with no inner exception, so the caller sees only the message key.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Like getCompany(), but built on _selAllCompany, so CMPID 0 is in the result. Failures
        /// are reported the same way.
        /// </summary>
        public DataTable getAllCompany()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_selAllCompany, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 특정 제어소 정보를 조회한다.
        /// </summary>
        /// <param name="CMPID">제어소 ID</param>
        /// <returns>제어소 정보</returns>
        public DataTable getCompany(int CMPID)
        {
            try
            {
                string sqlQry = string.Format(_sel_Company, CMPID);
                return SysVariable.QueryHelper.FillDataTable(sqlQry, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        #endregion

        /// <summary>
        /// 카드정보를 가져온다
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetMasterCardInfo(int cmpid)
        {
            DataTable dtbInfo = new DataTable();
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(_selMasterInfo);

            // When cmpid equals the application's own company id, no filter is added and cards of
            // all companies come back. Otherwise, with cmpid 3, the text ends in WHERE 1=1 AND
            // A.CMPID = 3.
            if (cmpid != SysEnv.Application.CompanyId)
            {
                sbSql.AppendFormat("AND A.CMPID = {0} ", cmpid);
            }

            // Called without try/catch, so database errors reach the caller unchanged, unlike in
            // the company lookups.
            dtbInfo = SysVariable.QueryHelper.FillDataTable(sbSql.ToString());

            return dtbInfo;
        }

        /// <summary>
        /// Takes a comma-separated list of card numbers and turns each one into its own ? parameter
        /// inside an IN list. masterCardNo must not be null, since Split is called on it directly.
        /// </summary>
        public DataTable GetMasterCardInfo(string masterCardNo)
        {
            DataTable dtbInfo = new DataTable();
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(_selMasterInfo);

            OleDbParamList parameters = new OleDbParamList();
            StringBuilder sbIn = new StringBuilder();
            int index = 0;
            // RemoveEmptyEntries drops only empty pieces: 'A01,,B02,' gives two numbers. A piece
            // made only of spaces survives and becomes an empty string after Trim.
            foreach (string item in masterCardNo.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string cardNo = item.Trim();
                // Accepts numbers given as quoted SQL literals. 'O''B' loses its outer quotes and
                // the doubled quote collapses, so O'B is bound. The length check leaves a lone
                // quote character as it is.
                if (cardNo.Length >= 2 && cardNo[0] == '\'' && cardNo[cardNo.Length - 1] == '\'')
                {
                    cardNo = cardNo.Substring(1, cardNo.Length - 2).Replace("''", "'");
                }

                // Commas go only between marks, so three numbers give ?,?,?.
                if (sbIn.Length > 0)
                {
                    sbIn.Append(",");
                }
                sbIn.Append("?");
                // The names are only labels. Values bind by position, in the same order as the
                // marks.
                parameters.Add(new OleDbParameter("p_mstNo" + index, OleDbType.VarWChar)).Value = cardNo;
                index++;
            }

            // With no numbers at all the clause reads IN (), which the database rejects, so
            // callers must pass at least one number.
            sbSql.AppendFormat(" AND A.MSTNO IN ({0}) ", sbIn.ToString());

            dtbInfo = SysVariable.QueryHelper.FillDataTable(sbSql.ToString(), parameters);

            return dtbInfo;
        }

        /// <summary>
        /// 지문데이터를 가져온다.
        /// </summary>
        /// <param name="masterCardNo">카드번호</param>
        /// <returns>지문데이터(DataTable)</returns>
        public DataTable GetFingerPrintData(string masterCardNo)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarChar)).Value = masterCardNo;

            // The single ? is the MSTNO filter inside the inner query of _selFPDataInfo. The
            // result has one row per config row that has PICFG photos.
            DataTable dtbFingerPrint = SysVariable.QueryHelper.FillDataTable(_selFPDataInfo, parameters); ;
            return dtbFingerPrint;
        }

        public DataTable GetFingerPrintDataWithOutPhoto(string masterCardNo)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarChar)).Value = masterCardNo;

            // Returns config rows without photo columns; _selFPData shows how a card with no
            // config rows appears.
            DataTable dtbFingerPrint = SysVariable.QueryHelper.FillDataTable(_selFPData, parameters); ;
            return dtbFingerPrint;
        }

        /// <summary>
        /// 마스터카드에 지문정보를 가져온다
        /// </summary>
        /// <returns></returns>
        public DataTable ExistFingerDataOld()
        {
            return SysVariable.QueryHelper.FillDataTable(_selExistFingerDataOld);
        }

        /// <summary>
        /// Deletes the card's rows from the old photo table in its own transaction. Errors are
        /// rolled back and not rethrown, so the caller cannot tell from the call whether rows were
        /// removed.
        /// </summary>
        public void DeleteMasterCardPhotoOld(string mstNo)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // Opens a connection of its own, so this delete commits apart from any other write
                // in progress.
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = mstNo;

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMasterCardPhotoOld, parameters);
                tran.Commit();
            }
            catch
            {
                // OleDbTransaction.Connection is null once the transaction has been committed or
                // rolled back. The check avoids calling Rollback on a finished transaction, which
                // would throw.
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }
            }
            finally
            {
                // The transaction is disposed before its connection, and disposing the connection
                // closes it.
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Writes one config row in its own transaction. Errors are rolled back and passed on to
        /// the caller.
        /// </summary>
        public void InsertMasterCardConfigExistData(string mstNo, string poCode, string code, string codeValue)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = mstNo;
                parameters.Add(new OleDbParameter("p_poCode", OleDbType.VarWChar)).Value = poCode;
                parameters.Add(new OleDbParameter("p_code", OleDbType.VarWChar)).Value = code;
                parameters.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = codeValue;

                // Each call commits alone, so a caller writing several rows in a loop keeps the
                // rows written before a failure.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardConfig, parameters);
                tran.Commit();
            }
            catch
            {
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }
                // A throw without an argument keeps the original exception and its stack trace.
                throw;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }
        }



        /// <summary>
        /// Writes one photo row in its own transaction. The caller supplies the length and
        /// extension as they are. Errors are rolled back and passed on.
        /// </summary>
        public void InsertMasterCardPhotoVerticalExistData(string mstNo, string mstPhotoType, byte[] mstPhoto, int mstPhotoLength, string mstExtention, int mstPhotoQuality)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = mstNo;
                parameters.Add(new OleDbParameter("p_mstPhotoType", OleDbType.VarWChar)).Value = mstPhotoType;
                parameters.Add(new OleDbParameter("p_mstPhoto", OleDbType.Binary)).Value = mstPhoto;
                parameters.Add(new OleDbParameter("p_mstPhotoLength", OleDbType.Integer)).Value = mstPhotoLength;
                parameters.Add(new OleDbParameter("p_mstExtention", OleDbType.VarWChar)).Value = mstExtention;
                parameters.Add(new OleDbParameter("p_mstPhotoQuality", OleDbType.Integer)).Value = mstPhotoQuality;

                // Commits on its own like InsertMasterCardConfigExistData, so rows written by
                // earlier calls stay when a later call fails.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardPhoto, parameters);
                tran.Commit();
            }
            catch
            {
                if(tran.Connection != null)
                {
                    tran.Rollback();
                }
                throw;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Reader장비를 가져온다
        /// </summary>
        /// <returns></returns>
        public DataTable GetFingerPrintReader()
        {
            // Returns null, not an empty table, when no server connection exists, so callers need
            // a null check.
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                StringBuilder sbSiteId = new StringBuilder();
                foreach (Jalrevio.Device.Server.Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    // Each connection id is followed by a comma, so ids 1 and 4 give '1,4,', and
                    // the Remove below trims this to '1,4'. The outer check guarantees at least
                    // one id, so Remove never sees an empty builder.
                    sbSiteId.AppendFormat("{0},", conn.Id.ToString());
                }
                sbSiteId.Remove(sbSiteId.Length - 1, 1);
                string sqlQry = string.Format(_selBioDevice, sbSiteId.ToString());
                StringBuilder sbDevType = new StringBuilder(sqlQry);
                // Builds ' AND (DeviceType = 'a' OR DeviceType = 'b' )' from TPSS_DEVICE_TYPE,
                // with the values quoted in the SQL text. The closing parenthesis below relies on
                // the array having at least one entry to open the group.
                for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                {
                    if (i == 0)
                    {
                        sbDevType.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    }
                    else
                    {
                        sbDevType.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    }
                }
                sbDevType.Append(" )");
                return SysVariable.QueryHelper.FillDataTable(sbDevType.ToString());
            }
            else
                return null;
        }

        #region Search MasterCard - 마스터 카드 조회

        /// <summary>
        /// 검색한 마스터카드를 찾는다
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="cardName"></param>
        /// <returns></returns>
        public DataTable Search_GetMasterCard(string cardNo, string cardName)
        {
            // Null arguments become empty strings, which the LIKE patterns turn into '%%',
            // matching every card with a non-null value. Any failure is replaced by a
            // StarException.
            try
            {
                OleDbParamList parameters = new OleDbParamList();
                // Added in the order of the ? marks in _Search_selMasterCard: number first, then
                // name.
                parameters.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo ?? string.Empty;
                parameters.Add(new OleDbParameter("p_cardName", OleDbType.VarWChar)).Value = cardName ?? string.Empty;
                return SysVariable.QueryHelper.FillDataTable(_Search_selMasterCard, parameters);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        /// <summary>
        /// 검색한 마스터카드를 찾는다
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="CMPID"></param>
        /// <param name="cardName"></param>
        /// <returns></returns>
        public DataTable Search_GetMasterCard(string cardNo, int CMPID, string cardName)
        {
            try
            {
                // CMPID is formatted into the text before the parameters are bound, and
                // string.Format leaves the ? marks untouched.
                string sqlQry = string.Format(_Search_selMasterCard_CMP, CMPID);
                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo ?? string.Empty;
                parameters.Add(new OleDbParameter("p_cardName", OleDbType.VarWChar)).Value = cardName ?? string.Empty;
                return SysVariable.QueryHelper.FillDataTable(sqlQry, parameters);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }
        #endregion
        /// <summary>
        /// Returns all companies for cmpid 0, CMPID 0 included; for 5 it appends WHERE CMPID = 5.
        /// No exception mapping is applied here.
        /// </summary>
        public DataTable GetCmbCompany(int cmpid)
        {
            StringBuilder sqlSb = new StringBuilder(_CmxCompany);

            if (cmpid != 0)
            {
                sqlSb.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(sqlSb.ToString());
        }

        #region ExistMasterCard - 마스터카드 존재
        /// <summary>
        /// 마스터카드가 존재하는지를 확인한다.
        /// 마스터카드 : MasterCardNO
        /// </summary>
        /// <param name="MasterCardNO">마스터카드</param>
        /// <returns>마스터카드 존재여부</returns>
        public bool ExistMasterCard(string MasterCardNO)
        {
            // Reads COUNT(MSTNO) and compares its text to '0'. Any exception yields false, which
            // sends Save down the Insert path.
            bool value = false;

            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = MasterCardNO;

            try
            {
                string count = SysVariable.QueryHelper.ExecuteScalar(_selExistMasterCardNo, parameters).ToString();
                if (count == "0")
                {
                    value = false;
                }
                else
                {
                    value = true;
                }
            }
            catch
            {
                return false;
            }

            return value;
        }
        /// <summary>
        /// Returns true when the old photo table has at least one row for the number. The cast
        /// unboxes the scalar, which works because COUNT returns an int. Errors are not caught.
        /// </summary>
        private bool Bio_Check(string MstNo)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = MstNo;

            if ((int)SysVariable.QueryHelper.ExecuteScalar(_Bio_Check, parameters) > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Save - 저장

        /// <summary>
        /// 데이터를 저장한다
        /// </summary>
        /// <param name="masterData"></param>
        /// <returns></returns>
        public ActionResult Save(MasterDM masterData)
        {
            // The existence check runs on its own, before Update or Insert opens its transaction.
            if (ExistMasterCard(masterData.MstNo))
                return Update(masterData);
            return Insert(masterData);
        }
        #endregion Save

        #region Insert - 정보 추가

        #region Insert(masterCardData) - 마스터카드정보 추가
        /// <summary>
        /// 마스터 카드 정보를 추가한다.
        /// </summary>
        /// <param name="masterCardData">마스터카드 정보</param>
        /// <returns>실행 결과</returns>
        public ActionResult Insert(MasterDM masterCardData)
        {
            // Writes the card row, its config rows and its photo rows on one transaction. A
            // failure in any step rolls back all of them and is reported in the returned
            // ActionResult rather than thrown.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                InserMasterCard(tran, masterCardData);
                InsertMasterCardConfig(tran, masterCardData);
                InsertMasterCardFingerPhoto(tran, masterCardData);

                tran.Commit();

            }
            catch
            {
                // tran is still null when the connection fails to open or the transaction cannot
                // start, so the null test comes first.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
                // Returning from catch still runs the finally block, so the transaction and
                // connection are disposed on failure too.
                return result;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }

            // Reached only after a commit. The card number goes into the success result, and the
            // card name fills @@Value as in the failure message.
            result = new ActionResult("Info_Action_Succeed", masterCardData.MstNo);
            result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
            return result;
        }

        /// <summary>
        /// Adds the six values in the order of _insMasterCard's columns.
        /// </summary>
        private void InserMasterCard(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = masterCardData.CmpId;
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            parameters.Add(new OleDbParameter("MSTNAME", OleDbType.VarWChar)).Value = masterCardData.MstName;
            parameters.Add(new OleDbParameter("MSTPASSWORD", OleDbType.VarWChar)).Value = masterCardData.MstPassword;
            parameters.Add(new OleDbParameter("MSTDESCRIPTION", OleDbType.VarWChar)).Value = masterCardData.MstDescription;
            parameters.Add(new OleDbParameter("MSTNOGUBUN", OleDbType.VarWChar)).Value = masterCardData.MstNoGubun;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCard, parameters);
        }

        /// <summary>
        /// Inserts a BIOUSE row with code B, then one row with code G per finger value, so an array
        /// of two writes FINGERDATA1 and FINGERDATA2. The same four-parameter list is reused, with
        /// its values replaced before each execution.
        /// </summary>
        private void InsertMasterCardConfig(OleDbTransaction tran, MasterDM masterCardData)
        {

            // ACC_FN_Bio 사용여부 Insert
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15));
            parameters.Add(new OleDbParameter("p_code", OleDbType.Char, 1));
            parameters.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));

            parameters[0].Value = masterCardData.MstNo;
            parameters[1].Value = "BIOUSE";
            parameters[2].Value = "B";
            parameters[3].Value = Jalrevio.Functions.Func.ConvStr(masterCardData.BioUse);

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardConfig, parameters);

            // A null or empty array writes no finger rows. The BIOUSE row is written either way.
            if (masterCardData.ArrConfigFingerDataCodeValue != null && Jalrevio.Functions.Func.ConvInt(masterCardData.ArrConfigFingerDataCodeValue.Length) > 0)
            {
                for (int i = 0; i < masterCardData.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    parameters[0].Value = masterCardData.MstNo;
                    parameters[1].Value = "FINGERDATA" + Jalrevio.Functions.Func.ConvStr(i + 1);
                    parameters[2].Value = "G";
                    parameters[3].Value = masterCardData.ArrConfigFingerDataCodeValue[i];

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardConfig, parameters);
                }
            }
        }

        /// <summary>
        /// For each slot below PhotoFingerCount with non-null bytes, writes one photo row. Its type
        /// comes from TPS_PHOTO_TYPE_FINGER at the same index, with the byte count as length and
        /// jpg as extension. m_PSPPhotoFinger, PhotoQuality and TPS_PHOTO_TYPE_FINGER need at least
        /// PhotoFingerCount entries, or the index error rolls back the whole Insert.
        /// </summary>
        private void InsertMasterCardFingerPhoto(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            parameters.Add(new OleDbParameter("p_mstPhotoType", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_mstPhoto", OleDbType.Binary));
            parameters.Add(new OleDbParameter("p_mstPhotolength", OleDbType.Integer));
            parameters.Add(new OleDbParameter("p_mstPhotoExtention", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_mstPhotoQuality", OleDbType.Integer));

            for (int i = 0; i < masterCardData.PhotoFingerCount; i++)
            {
                // Null slots are skipped, so the null tests in the assignments below always take
                // the branch that holds the bytes.
                if (masterCardData.m_PSPPhotoFinger[i] != null)
                {
                    // _selFPDataInfo reads a row back only when its type contains PICFG, and it
                    // places the row in the slot named by the type's last character.
                    parameters[1].Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                    parameters[2].Value = masterCardData.m_PSPPhotoFinger[i] == null ? null : masterCardData.m_PSPPhotoFinger[i];
                    parameters[3].Value = masterCardData.m_PSPPhotoFinger[i] == null ? 0 : masterCardData.m_PSPPhotoFinger[i].Length;
                    parameters[4].Value = masterCardData.m_PSPPhotoFinger[i] == null ? string.Empty : "jpg";
                    parameters[5].Value = masterCardData.PhotoQuality[i];

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardPhoto, parameters);
                }
            }
        }

        #endregion
        #endregion

        #region Update - 정보 수정

        #region Update(masterCardData) - 마스터카드정보 수정
        /// <summary>
        /// 마스터 카드 정보를 수정한다.
        /// </summary>
        /// <param name="masterCardData">마스터카드 정보</param>
        /// <returns>실행 결과</returns>
        public ActionResult Update(MasterDM masterCardData)
        {
            // Uses the same transaction handling as Insert. The update's row count is not checked,
            // so a number with no card row still gets its config and photo rows rewritten, and the
            // call reports success.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                UpdateMasterCard(tran, masterCardData);
                UpdateMasterCardConfig(tran, masterCardData);
                UpdateMasterCardFingerPhoto(tran, masterCardData);

                tran.Commit();

            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
                return result;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }

            result = new ActionResult("Info_Action_Succeed", masterCardData.MstNo);
            result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
            return result;
        }

        private void UpdateMasterCard(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = masterCardData.CmpId;
            parameters.Add(new OleDbParameter("MSTNAME", OleDbType.VarWChar)).Value = masterCardData.MstName;
            parameters.Add(new OleDbParameter("MSTPASSWORD", OleDbType.VarWChar)).Value = masterCardData.MstPassword;
            parameters.Add(new OleDbParameter("MSTDESCRIPTION", OleDbType.VarWChar)).Value = masterCardData.MstDescription;
            parameters.Add(new OleDbParameter("MSTNOGUBUN", OleDbType.VarWChar)).Value = masterCardData.MstNoGubun;
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updMasterCard, parameters);
        }

        /// <summary>
        /// Updates the BIOUSE value in place, deletes FINGERDATA1 to FINGERDATA5, then inserts one
        /// row per finger value. If the card had three finger rows and the array now holds two,
        /// only FINGERDATA1 and FINGERDATA2 remain. No BIOUSE row is added when none exists.
        /// </summary>
        private void UpdateMasterCardConfig(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15));
            parameters.Add(new OleDbParameter("p_code", OleDbType.Char, 1));
            parameters.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));

            OleDbParamList parameters2 = new OleDbParamList();
            // Added in the order CODEVALUE, MSTNO, POCODE to match _updMasterCardConfig.
            parameters2.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value = Jalrevio.Functions.Func.ConvStr(masterCardData.BioUse);
            parameters2.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            parameters2.Add(new OleDbParameter("p_pocode", OleDbType.VarWChar)).Value = "BIOUSE";
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updMasterCardConfig, parameters2);

            OleDbParamList parameters3 = new OleDbParamList();
            parameters3.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = masterCardData.MstNo;

            // The delete must come before the inserts, or the new FINGERDATA rows would sit beside
            // old rows with the same codes.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMasterCardConfig, parameters3);

            if (masterCardData.ArrConfigFingerDataCodeValue != null && Jalrevio.Functions.Func.ConvInt(masterCardData.ArrConfigFingerDataCodeValue.Length) > 0)
            {
                for (int i = 0; i < masterCardData.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    parameters[0].Value = masterCardData.MstNo;
                    parameters[1].Value = "FINGERDATA" + Jalrevio.Functions.Func.ConvStr(i + 1);
                    parameters[2].Value = "G";
                    parameters[3].Value = masterCardData.ArrConfigFingerDataCodeValue[i];

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardConfig, parameters);
                }
            }
        }

        /// <summary>
        /// Deletes PICFG1 to PICFG5 for the card, then writes one row per non-null slot, so a slot
        /// left null ends with no photo. Slots holding bytes, null, bytes leave rows for the first
        /// and third only.
        /// </summary>
        private void UpdateMasterCardFingerPhoto(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            parameters.Add(new OleDbParameter("p_mstPhotoType", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_mstPhoto", OleDbType.Binary));
            parameters.Add(new OleDbParameter("p_mstPhotolength", OleDbType.Integer));
            parameters.Add(new OleDbParameter("p_mstPhotoExtention", OleDbType.VarWChar));
            parameters.Add(new OleDbParameter("p_mstPhotoQuality", OleDbType.Integer));

            OleDbParamList parameters2 = new OleDbParamList();
            parameters2.Add(new OleDbParameter("p_mstNo", OleDbType.VarWChar)).Value = masterCardData.MstNo;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMasterCardPhoto, parameters2);

            for (int i = 0; i < masterCardData.PhotoFingerCount; i++)
            {
                if (masterCardData.m_PSPPhotoFinger[i] != null)
                {
                    parameters[1].Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                    parameters[2].Value = masterCardData.m_PSPPhotoFinger[i] == null ? null : masterCardData.m_PSPPhotoFinger[i];
                    parameters[3].Value = masterCardData.m_PSPPhotoFinger[i] == null ? 0 : masterCardData.m_PSPPhotoFinger[i].Length;
                    parameters[4].Value = masterCardData.m_PSPPhotoFinger[i] == null ? string.Empty : "jpg";
                    parameters[5].Value = masterCardData.PhotoQuality[i];

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMasterCardPhoto, parameters);
                }
            }
        }
        #endregion
        #endregion

        #region Delete - 정보 삭제

        #region Delete - 마스터카드 삭제
        /// <summary>
        /// 마스터카드 정보를 삭제한다.
        /// </summary>
        /// <param name="masterCardData">마스터카드 정보</param>
        /// <returns>실행 결과</returns>
        public ActionResult Delete(MasterDM masterCardData)
        {
            // Removes photo rows, then config rows, then the card row, all in one transaction.
            // Only MstNo is used to find the rows; MstName fills the messages.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                DeleteMasterCardFingerPhoto(tran, masterCardData);
                DeleteMasterCardConfig(tran, masterCardData);
                DeleteMasterCard(tran, masterCardData);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
                return result;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();
            }

            result = new ActionResult("Info_Action_Succeed", masterCardData.MstNo);
            result.Message.AddMessagePiece("@@Value", masterCardData.MstName);
            return result;
        }

        /// <summary>
        /// Removes the card row with _del_OneMCard. Delete runs this after the photo and config
        /// deletes.
        /// </summary>
        private void DeleteMasterCard(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _del_OneMCard, parameters);
        }

        /// <summary>
        /// Removes every config row of the card, unlike UpdateMasterCardConfig, which keeps the
        /// BIOUSE row.
        /// </summary>
        private void DeleteMasterCardConfig(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllMasterCardConfig, parameters);
        }

        /// <summary>
        /// Removes all photo rows in the _VERTICAL table for the card, not only the PICFG types.
        /// The old photo table is left untouched.
        /// </summary>
        private void DeleteMasterCardFingerPhoto(OleDbTransaction tran, MasterDM masterCardData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = masterCardData.MstNo;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllMasterCardPhoto, parameters);
        }
        #endregion
        #region Delete(string MstNo) - 마스터카드, 마스터카드사진 정보를 제거한다.
        /// <summary>
        /// 마스터카드, 마스터카드사진 정보를 제거한다.
        /// </summary>
        /// <param name="MstNo">마스터카드</param>
        /// <returns>실행 결과</returns>
        public ActionResult Delete(string[] MstNo)
        {
            // Uses SysEnv.Database.ConnectString rather than the QueryHelper's connection string.
            // The connection opens outside any try, so a failed open throws to the caller instead
            // of returning an ActionResult.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            // The result starts as success and is replaced only in catch, so an empty array
            // commits nothing and still reports success.
            ActionResult result = new ActionResult("INFO_ACTION_SUCCEED");
            result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_MasterCard"));

            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // All numbers share one transaction, so one failing delete rolls back every
                    // card in the array.
                    foreach (string strMstNo in MstNo)
                    {
                        OleDbParamList parameters = new OleDbParamList();
                        parameters.Add(new OleDbParameter("MSTNO", OleDbType.VarWChar)).Value = strMstNo;

                        // One parameter list serves all three statements, since each has a single
                        // ? for MSTNO. The old photo table is not touched.
                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllMasterCardPhoto, parameters);
                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllMasterCardConfig, parameters);

                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMasterCard, parameters);
                    }
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_MasterCard"));
                }
            }
            // The connection is disposed after the using block has disposed the transaction.
            conn.Dispose();
            return result;
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds a device list for the connected sites with a leading blank row. type chooses the
        /// device-type filter: FINGERPRINT uses TPSS_DEVICE_TYPE and VEINSWIPE uses
        /// FGR_DEVICE_TYPE. Returns null when no server connection exists.
        /// </summary>
        public DataTable GetBioDeviceList(int type)
        {
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                StringBuilder sbSiteId = new StringBuilder();
                foreach (Jalrevio.Device.Server.Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    sbSiteId.AppendFormat("{0},", conn.Id.ToString());
                }
                // Trims the trailing comma left by the loop. The outer check guarantees at least
                // one id.
                sbSiteId.Remove(sbSiteId.Length - 1, 1);
                string sqlQry = string.Format(_selBioDeviceList, sbSiteId.ToString());
                StringBuilder sbDevType = new StringBuilder(sqlQry);
                if (type == (int)EntDev.DeviceType.FINGERPRINT)
                {
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sbDevType.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sbDevType.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                    }
                }
                else if (type == (int)EntDev.DeviceType.VEINSWIPE)
                {
                    for (int i = 0; i < SysConstant.FGR_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sbDevType.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sbDevType.AppendFormat(" OR DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                    }
                }
                // Closes the group opened by the first AppendFormat of the chosen branch.
                sbDevType.Append(" )");
                return SysVariable.QueryHelper.FillDataTable(sbDevType.ToString());
            }
            else
                return null;
        }
    }
}
