/*
 * Reads and writes guard tours in an access-control database over OleDb: a tour master row in
 * AC_PSN_GuardTour, its ordered checkpoint rows in AC_PSN_GUARDTOUR_D, and the guard cards of a
 * company in AC_PSN_GUARD. Write methods open their own connection and transaction, replace detail
 * or guard rows by deleting the stored set and inserting every row of a caller's DataTable,
 * commit, and report the outcome as an ActionResult instead of throwing. Read methods start from
 * the SQL constants below, append filters, and return a filled DataTable; several wrap failures in
 * a StarException. A new tour's id is read back as MAX(GTID) inside the same transaction right
 * after its insert.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Jalrevio.Functions;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    /// <summary>
    /// Data access for the guard tour screens. It holds no instance state; every method works only
    /// from its arguments, SysEnv settings and the SQL constants. All SQL uses positional ?
    /// placeholders, so parameters must be added in the order the placeholders appear.
    /// </summary>
    public class RegGuardTourDAL
    {
        #region SQL for Reg GuardTour

        /// <summary>
        /// Tour list for the combo box. The LEFT OUTER JOIN keeps tours whose CMPID has no company
        /// row, returning CMPNAME as null, unlike the inner join in _getGuardTour.
        /// </summary>
        private static readonly string _selTour
        = @"
        SELECT A.CMPID, GTID, B.CMPNAME, GTNAME, GTSEQUENCEUSE
        FROM AC_PSN_GUARDTOUR A
             LEFT OUTER JOIN C_PSN_COMPANY B
             ON A.CMPID = B.CMPID
        ";

        /// <summary>
        /// Inserts a tour master row. GTID is not supplied; it is read back afterwards through
        /// _getMaxGuardTourId.
        /// </summary>
        private static readonly string _insRegGuardTour
            = @"
INSERT INTO AC_PSN_GuardTour (CMPID, GTName, GTSequenceUse)
VALUES (?, ?, ?)
";
        /// <summary>
        /// Inserts one checkpoint of a tour. The fourteen placeholders take the tour id followed by
        /// columns 0 to 12 of a checkpoint DataTable row, in this column order.
        /// </summary>
        private static readonly string _insRegGuardTourD
            = @"
INSERT INTO AC_PSN_GUARDTOUR_D (GTID, GTDTOURINDEX, CMPID, BLDID, FLRID, DORID, RDRID, SITEID, LOOPID, DEVICEID, GTDCHECKTIME, GTDALLOWEDTIMEFOREARLY, GTDALLOWEDTIMEFORLATE, GTDCHECKPOINTID)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)
";
        /// <summary>
        /// Registers one card number as a guard of a company.
        /// </summary>
        private static readonly string _insRegGuard
            = @"
INSERT INTO AC_PSN_GUARD (CMPID, CardNo)
VALUES (?, ?)
";

        /// <summary>
        /// Updates a tour master row. Parameters go in the order company, name, sequence flag, then
        /// GTID for the WHERE.
        /// </summary>
        private static readonly string _updRegGuardTourM
            = @"
UPDATE AC_PSN_GuardTour
SET
CMPID = ?,
GTName = ?,
GTSequenceUse = ?
WHERE GTID= ?   
                                                        
";

        /// <summary>
        /// Despite being used on the update path, this removes all checkpoint rows of a tour so the
        /// new set can be inserted afterwards.
        /// </summary>
        private static readonly string _updRegGuardTourD
            = @"
DELETE FROM AC_PSN_GuardTour_D
WHERE GTID = ?
";
        /// <summary>
        /// Removes every checkpoint row of a tour before SaveGuardTourDoor inserts the submitted
        /// rows.
        /// </summary>
        private static readonly string _delRegGuardTourD
            = @"
DELETE FROM AC_PSN_GuardTour_D
WHERE GTID = ?
";

        /// <summary>
        /// Two statements in one batch: the detail rows go first and the master row second, so the
        /// master is removed only after its checkpoints. Each ? needs its own parameter, so the
        /// GTID must be bound twice.
        /// </summary>
        private static readonly string _delRegGuardTour
            = @"
DELETE FROM AC_PSN_GuardTour_D
WHERE GTID = ?
DELETE FROM AC_PSN_GuardTour
WHERE GTID = ?
";
        /// <summary>
        /// Removes every guard of one company, so a later insert loop can store the full
        /// replacement set.
        /// </summary>
        private static readonly string _delGuard
        = @"
DELETE FROM AC_PSN_GUARD
WHERE CMPID = ?
";
        #endregion

		/// <summary>
		/// Company lookup that leaves out CMPID 0. Callers append " AND ..." to narrow it further.
		/// </summary>
		private const string _getCompany 
			= @"
SELECT CMPNAME, CMPID
FROM C_PSN_COMPANY
WHERE CMPID NOT IN(0)
";

		/// <summary>
		/// Departments linked to companies through C_PSN_COMPANY_DEPT. The join conditions are
		/// wrapped in parentheses so an appended AND filter combines with them cleanly.
		/// </summary>
		private const string _getDepartment 
			=@"
SELECT	DEPNAME, COD.DEPID  
FROM	C_PSN_COMPANY CMP, C_PSN_DEPARTMENT DEP, C_PSN_COMPANY_DEPT COD
WHERE	(CMP.CMPID = COD.CMPID
AND		COD.DEPID = DEP.DEPID)
";
		/// <summary>
		/// Access groups. There is no WHERE here, so SelectAccessGroup appends one.
		/// </summary>
		private const string _getAccessType 
			=@"
SELECT ACGNAME, ACGID
FROM SA_ACC_ACCESSGROUP
";

		/// <summary>
		/// Largest tour id, taken as the id of the tour just inserted in the same transaction.
		/// </summary>
		private static string _getMaxGuardTourId 
			=@"
SELECT MAX(GTID)
FROM AC_PSN_GuardTour
";

		/// <summary>
		/// Cardholders with their company, department, position and access group, limited to cards
		/// not yet in AC_PSN_GUARD. Because of the left joins, a cardholder with several cards
		/// yields one row per card.
		/// </summary>
		private const string _getCardHolder 
			=@"
SELECT PSNNO, PSNNAME, PSCCARDNO, ACGNAME, CMPNAME, DEPNAME, POSNAME, PSNDESCRIPTION, CAH.PSNID ,ACGID
FROM   C_PSN_CARDHOLDER CAH
LEFT OUTER JOIN C_PSN_COMPANY CMP 
ON CAH.CMPID = CMP.CMPID
LEFT OUTER JOIN C_PSN_DEPARTMENT DEP
ON CAH.DEPID = DEP.DEPID
LEFT OUTER JOIN C_PSN_POSITION POS
ON CAH.POSID = POS.POSID
LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CAC
ON CAH.PSNID = CAC.PSNID
LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG
ON CAC.ACCESSGROUPID = ACG.ACGID
WHERE PSCCARDNO NOT IN(SELECT CARDNO FROM AC_PSN_GUARD)
";
		private const string _getSearchPsn
			=@"
SELECT PSNID
FROM C_PSN_CARDHOLDER
";

        /// <summary>
        /// Same checkpoint set as _getCheckPoint, wrapped as tmp so outer filters can use its
        /// column names, minus the checkpoints already stored for the tour bound to the ?. A filter
        /// appended after the closing parenthesis applies to tmp.
        /// </summary>
        private static string _getNonCheckPoint
            = @"
SELECT * FROM (
SELECT DOORNAME, READERNAME, BLDNAME,  FLRNAME, CMP.CMPNAME, CMD.CMPID, BLF.BLDID, BLF.FLRID, CMD.DOORID, READERID, SITEID, LOOPID, DEVICEID,
		'_c'+ CONVERT(VARCHAR(3),CMD.CMPID)+ '_b' + CONVERT(VARCHAR(3),BLF.BLDID)+ '_f' + CONVERT(VARCHAR(3),BLF.FLRID)
		+ '_d' + CONVERT(VARCHAR(3),CMD.DOORID)+ '_r' + CONVERT(VARCHAR(3),READERID) AS CHECKPOINTID, DDR.ICNGROUPID
FROM   SA_ACC_COMPANYDOOR CMD, T_SYS_DEVICE_DR DDR, T_SYS_DEVICE_DR_RD DRR, 
       SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR, C_PSN_COMPANY CMP, T_SYS_DEVICE DEV
WHERE  (CMD.CMPID = CMP.CMPID
AND		CMD.DOORID = DDR.DOORID
AND	    DDR.BLFID = BLF.BLFID
AND     BLF.BLDID = BLD.BLDID
AND		BLF.FLRID = FLR.FLRID
AND		DDR.DOORID = DRR.DOORID
AND		DEV.DEVICEIDX = DRR.DEVICEIDX)) tmp
WHERE TMP.CHECKPOINTID NOT IN(SELECT GTDCHECKPOINTID FROM AC_PSN_GUARDTOUR_D WHERE GTID = ?)
";
		/// <summary>
		/// Every door reader that can act as a checkpoint, with names and ids. CHECKPOINTID joins
		/// the ids, each converted to VARCHAR(3), into one key; for company 1, building 2, floor 3,
		/// door 4 and reader 5 it is "_c1_b2_f3_d4_r5". This key is stored in GTDCHECKPOINTID.
		/// </summary>
		private static string _getCheckPoint
			= @"
SELECT  DOORNAME, READERNAME, BLDNAME, FLRNAME,CMPNAME,
		CMD.CMPID, BLF.BLDID, BLF.FLRID, CMD.DOORID, READERID,
		SITEID, LOOPID, DEVICEID,
		'_c'+ CONVERT(VARCHAR(3),CMD.CMPID)+ '_b' + CONVERT(VARCHAR(3),BLF.BLDID)+ '_f' + CONVERT(VARCHAR(3),BLF.FLRID)
		+ '_d' + CONVERT(VARCHAR(3),CMD.DOORID)+ '_r' + CONVERT(VARCHAR(3),READERID) AS CHECKPOINTID,DDR.ICNGROUPID
FROM	SA_ACC_COMPANYDOOR CMD, T_SYS_DEVICE_DR DDR, T_SYS_DEVICE_DR_RD DRR, SA_SYS_BUILDING_FLOOR BLF,
		SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR, C_PSN_COMPANY CMP, T_SYS_DEVICE DEV
WHERE  (CMD.CMPID = CMP.CMPID
AND		CMD.DOORID = DDR.DOORID
AND	    DDR.BLFID = BLF.BLFID
AND     BLF.BLDID = BLD.BLDID
AND		BLF.FLRID = FLR.FLRID
AND		DDR.DOORID = DRR.DOORID
AND		DEV.DEVICEIDX = DRR.DEVICEIDX)
";
        /// <summary>
        /// Tours with their company name. The constant ends in a line break, so the " AND" that
        /// SelectGuardTour appends with no leading space still parses.
        /// </summary>
        private static string _getGuardTour
			= @"
SELECT GTID, GT.CMPID, CMPName, GTName, GTSequenceUse
FROM AC_PSN_GuardTour GT, C_PSN_COMPANY CM
WHERE  GT.CMPID = CM.CMPID
";
        
        /// <summary>
        /// Checkpoint rows with names looked up by scalar subqueries. READERNAME matches on both
        /// reader and door id. With no WHERE, SelectGuardTourDetail may append one.
        /// </summary>
        private static string _getGuardTourDetail
            = @"
SELECT GTDID, GTID,GTDTOURINDEX,
(SELECT DOORNAME FROM T_SYS_DEVICE_DR WHERE DOORID = GTD.DORID) AS DORNAME,
(SELECT READERNAME FROM T_SYS_DEVICE_DR_RD WHERE READERID = GTD.RDRID AND DOORID = GTD.DORID) AS READERNAME,
(SELECT BLDNAME FROM SA_SYS_BUILDING WHERE BLDID = GTD.BLDID) AS BLDNAME,
(SELECT FLRNAME FROM SA_SYS_FLOOR WHERE FLRID = GTD.FLRID) AS FLRNAME,
(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = GTD.CMPID) AS CMPNAME,
CMPID, BLDID, FLRID, DORID, RDRID, SITEID, LOOPID, DEVICEID, GTDCHECKTIME,
GTDALLOWEDTIMEFOREARLY, GTDALLOWEDTIMEFORLATE, GTDCHECKPOINTID,
(SELECT ICNGROUPID FROM T_SYS_DEVICE_DR WHERE DOORID = GTD.DORID) AS ICNGROUPID
FROM AC_PSN_GUARDTOUR_D GTD

";
        /// <summary>
        /// Cardholders whose card is registered as a guard, limited to one company through the
        /// trailing ? parameter.
        /// </summary>
        private static string _getGuard
			= @"
SELECT PSNNO, PSNNAME, PSCCARDNO, ACGNAME, CMPNAME, DEPNAME, POSNAME, PSNDESCRIPTION, CAH.PSNID 
FROM   C_PSN_CARDHOLDER CAH
LEFT OUTER JOIN C_PSN_COMPANY CMP 
ON CAH.CMPID = CMP.CMPID
LEFT OUTER JOIN C_PSN_DEPARTMENT DEP
ON CAH.DEPID = DEP.DEPID
LEFT OUTER JOIN C_PSN_POSITION POS
ON CAH.POSID = POS.POSID
LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CAC
ON CAH.PSNID = CAC.PSNID
LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG
ON CAC.ACCESSGROUPID = ACG.ACGID
WHERE	   PSCCARDNO IN(SELECT CARDNO FROM AC_PSN_GUARD)
AND    CAH.CMPID = ?
";
		#region "IRegGuardTourDAL 멤버"

		/// <summary>
		/// Entry point for the save button; it only delegates to SaveGaurdTour.
		/// </summary>
		public ActionResult Save(GuardTourDM guardTourData, DataTable dtCheckPoint, DataTable dtGuard)
		{
			return SaveGaurdTour(guardTourData, dtCheckPoint, dtGuard);
		}

        /// <summary>
        /// Saves the tour parts the model asks for in one transaction. If saveCheckGT is set, the
        /// tour is inserted or updated and its checkpoints are replaced. If saveCheckGTM is set,
        /// the guards are replaced. Any exception rolls all of this back and returns
        /// "Err_Action_Failed". On success, the result carries GuardTourId, which for a new tour is
        /// the id assigned during the insert.
        /// </summary>
        private ActionResult SaveGaurdTour(GuardTourDM guardTourData, DataTable dtCheckPoint, DataTable dtGuard)
        {
            ActionResult result = null;

            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                // The connection and transaction are declared outside the try so that the catch
                // and finally blocks can reach them.
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();

                transaction = connection.BeginTransaction();

                // Both flags may be set; the tour is then saved before the guards within the same
                // transaction.
                if (guardTourData.saveCheckGT)
                {
                    // A negative id marks a tour that is not yet stored.
                    if (guardTourData.GuardTourId < 0)
                    {
                        InsertGuardTour(transaction, guardTourData);
                    }
                    else
                    {
                        updateGuardTour(transaction, guardTourData);
                    }

                    // This must run after the insert or update, because InsertGuardTour writes the
                    // new id into guardTourData and the checkpoint rows are keyed by that id.
                    SaveGuardTourDoor(transaction, guardTourData, dtCheckPoint);
                }

                if (guardTourData.saveCheckGTM)
                {
                    SaveGaurd(transaction, dtGuard);
                }

                // Nothing is visible to other connections until this commit; the finally block
                // then disposes the transaction and closes the connection.
                transaction.Commit();

            }
            catch
            {
                // Connection is null if the transaction was never begun or has already ended, so
                // rollback is attempted only while it is still live.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName);

                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }

            // Reached only when the try block finished without an exception, because the catch
            // returns.
            result = new ActionResult("Info_Action_Succeed", guardTourData.GuardTourId);

            result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName);

            return result;
        }

        /// <summary>
        /// Inserts the master row, then reads MAX(GTID) on the same transaction and stores it in
        /// the model, so later steps see the new id. For example, with tours 7 and 9 stored, the
        /// new row gets an id above 9, and that id is what MAX returns.
        /// </summary>
        private void InsertGuardTour(OleDbTransaction transaction, GuardTourDM guardTourData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_saveCmpId", OleDbType.Integer)).Value
                        = guardTourData.SaveCMPID;
            param.Add(new OleDbParameter("p_guardTourName", OleDbType.VarWChar)).Value
                        = guardTourData.GuardTourName;
            param.Add(new OleDbParameter("p_guardTourSequence", OleDbType.Boolean)).Value
                        = guardTourData.GuardTourSequence;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuardTour, param);

            guardTourData.UpdateGuardTourID(getGuardTourID(transaction));
        }

        /// <summary>
        /// Conversion of the scalar result to an int is left to Func.ConvInt.
        /// </summary>
        private int getGuardTourID(OleDbTransaction transaction)
        {
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getMaxGuardTourId));
        }

        /// <summary>
        /// Rewrites company, name and sequence flag of an existing tour. The fourth parameter fills
        /// the WHERE GTID placeholder.
        /// </summary>
        private void updateGuardTour(OleDbTransaction transaction, GuardTourDM guardTourData)
        {                  
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_saveCmpId", OleDbType.Integer)).Value
                        = guardTourData.SaveCMPID;
            param.Add(new OleDbParameter("p_guardTourName", OleDbType.VarWChar)).Value
                        = guardTourData.GuardTourName;
            param.Add(new OleDbParameter("p_guardTourSequence", OleDbType.Boolean)).Value
                        = guardTourData.GuardTourSequence;
            param.Add(new OleDbParameter("GTID", OleDbType.Integer)).Value
                        = guardTourData.GuardTourId;
            
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRegGuardTourM, param);
        }

        /// <summary>
        /// Replaces a tour's checkpoints: it deletes every stored row for GuardTourId, then inserts
        /// one row per DataTable row. An empty table therefore leaves the tour with no checkpoints.
        /// </summary>
        private void SaveGuardTourDoor(OleDbTransaction transaction, GuardTourDM guardTourData, DataTable dtCheckPoint)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("GTID", OleDbType.Integer)).Value
            = guardTourData.GuardTourId;

            // The delete uses its own parameter list, because paramGd is refilled for each
            // inserted row.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delRegGuardTourD, param);

            OleDbParamList paramGd = new OleDbParamList();

            // 위에는 이전 저장 데이터 확인하여 delete 하는 부분
            // 아래는 넘어온 데이터 row에 대한 정보 insert 하는 부분
            foreach (DataRow row in dtCheckPoint.Rows)
            {
                // Each row must give columns 0 to 12 as tour index, company, building, floor,
                // door, reader, site, loop, device, check time, early allowance, late allowance
                // and checkpoint key. They are bound in that order behind the tour id.
                paramGd.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
                        = guardTourData.GuardTourId;
                paramGd.Add(new OleDbParameter("p_tourIndex", OleDbType.Integer)).Value
                        = row[0];
                paramGd.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
                        = row[1];
                paramGd.Add(new OleDbParameter("p_buildingId", OleDbType.Integer)).Value
                        = row[2];
                paramGd.Add(new OleDbParameter("p_floorId", OleDbType.Integer)).Value
                        = row[3];
                paramGd.Add(new OleDbParameter("p_doorId", OleDbType.Integer)).Value
                        = row[4];
                paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
                        = row[5];
                paramGd.Add(new OleDbParameter("p_siteId", OleDbType.Integer)).Value
                        = row[6];
                paramGd.Add(new OleDbParameter("p_loopId", OleDbType.Integer)).Value
                        = row[7];
                paramGd.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value
                        = row[8];
                paramGd.Add(new OleDbParameter("p_guardTourTime", OleDbType.Date)).Value
                        = row[9];
                paramGd.Add(new OleDbParameter("p_allowedTimeForEarly", OleDbType.Integer)).Value
                        = row[10];
                paramGd.Add(new OleDbParameter("p_allowedTimeForLate", OleDbType.Integer)).Value
                        = row[11];
                paramGd.Add(new OleDbParameter("p_checkpointId", OleDbType.VarWChar)).Value
                        = row[12];

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuardTourD, paramGd);

                // Cleared after every insert so the next row's parameters start again at the first
                // placeholder.
                paramGd.Clear();
            }
        }

        /// <summary>
        /// Replaces the guards of one company inside the caller's transaction. The company is taken
        /// from column 0 of the first row, its stored guards are deleted, and each row's company
        /// and card number (columns 0 and 1) are inserted.
        /// </summary>
        private void SaveGaurd(OleDbTransaction transaction, DataTable dtGuard)
        {
            // With no rows, there is no company id to read, so the stored guards are left as they
            // are.
            if (dtGuard.Rows.Count == 0)
            {
                return;
            }
            
            OleDbParamList param = new OleDbParamList();

            // Only the first row decides which company's guards are cleared. Rows carrying another
            // company id are still inserted under that id.
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
                = dtGuard.Rows[0][0];
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delGuard, param);

            OleDbParamList paramGd = new OleDbParamList();

            // 위에는 이전 저장 데이터 확인하여 delete 하는 부분
            // 아래는 넘어온 데이터 row에 대한 정보 insert 하는 부분
            foreach (DataRow row in dtGuard.Rows)
            {
                paramGd.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
                        = row[0];
                paramGd.Add(new OleDbParameter("p_CardNo", OleDbType.VarWChar)).Value
                        = row[1];

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuard, paramGd);
                // Clearing keeps each insert bound to exactly two parameters.
                paramGd.Clear();
            }
        }

		public ActionResult SaveSelectPoint(GuardTourDM guardTourData, DataTable dtCheckPoint)
		{
			ActionResult result = null;

			return result;
		}

		/// <summary>
		/// Delegates to InsertGuard and returns its result unchanged.
		/// </summary>
		public ActionResult SaveGuard(DataTable dtGuard)
		{
			ActionResult result = null;
			result = InsertGuard(dtGuard);
			return result;
		}

		/// <summary>
		/// Standalone version of SaveGaurd with its own connection and transaction. It deletes the
		/// guards of the first row's company and inserts every row. An empty table makes Rows[0]
		/// throw inside the try, which leads to the failure result.
		/// </summary>
		public ActionResult InsertGuard(DataTable dtGuard)
		{		
			ActionResult result = null;

			OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
			connection.Open();
			// The connection is opened before the using blocks, which then dispose both the
			// transaction and the connection on every exit path, including the early return from
			// the catch.
			using(connection)
			using(OleDbTransaction transaction = connection.BeginTransaction())
			{
				try
				{					
					OleDbParamList param = new OleDbParamList();

					param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
						= dtGuard.Rows[0][0];
					SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delGuard, param);

					OleDbParamList paramGd = new OleDbParamList();

					// 위에는 이전 저장 데이터 확인하여 delete 하는 부분
					// 아래는 넘어온 데이터 row에 대한 정보 insert 하는 부분

					foreach (DataRow row in dtGuard.Rows)
					{
						paramGd.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
							= row[0];
						paramGd.Add(new OleDbParameter("p_CardNo", OleDbType.VarWChar)).Value
							= row[1];

						SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuard, paramGd);
						paramGd.Clear();
					}
					transaction.Commit();
				}				
				catch(Exception)
				{					
					// The rollback runs only while the transaction is still attached to its
					// connection.
					if (transaction.Connection != null)
					{
						transaction.Rollback();
					}
					// The message piece is null because this method has no name to report.
					result = new ActionResult("INFO_ACTION_FAILED");
					result.Message.AddMessagePiece("@@Value", null);
					return result;
				}					
			}

			result = new ActionResult("INFO_ACTION_SUCCEED");
			result.Message.AddMessagePiece("@@Value", null);

			return result;
		}

		/// <summary>
		/// Inserts a new tour and all its checkpoints in one transaction. The new id is read with a
		/// reader on _getMaxGuardTourId and copied into the model only after commit, so a failed
		/// save leaves the model's id unchanged.
		/// </summary>
		public ActionResult InsertSelectPoint(GuardTourDM guardTourData, DataTable dtCheckPoint)
		{
			ActionResult result = null;

			// Stays -1 only if the reader returns no row; otherwise it holds the last value read.
			int gpId = -1;

			OleDbParamList param = new OleDbParamList();

			param.Add(new OleDbParameter("p_saveCmpId", OleDbType.Integer)).Value
				= guardTourData.SaveCMPID;
			param.Add(new OleDbParameter("p_guardTourName", OleDbType.VarWChar)).Value
				= guardTourData.GuardTourName;
			param.Add(new OleDbParameter("p_guardTourSequence", OleDbType.Boolean)).Value
				= guardTourData.GuardTourSequence;

			OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
			connection.Open();
			using(connection)
			using(OleDbTransaction transaction = connection.BeginTransaction())
			{
				try
				{
					SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuardTour, param);

					// The reader is disposed before the checkpoint inserts run on the same
					// connection.
					using(OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(transaction, _getMaxGuardTourId, null))
					while(reader.Read())
					{
						gpId = reader.GetInt32(0);
					}


					OleDbParamList paramGd = new OleDbParamList();

					// Same column layout as in SaveGuardTourDoor; no delete is needed because the
					// tour is new.
					foreach (DataRow row in dtCheckPoint.Rows)
					{
						paramGd.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
							= gpId;
						paramGd.Add(new OleDbParameter("p_tourIndex", OleDbType.Integer)).Value
							= row[0];
						paramGd.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
							= row[1];
						paramGd.Add(new OleDbParameter("p_buildingId", OleDbType.Integer)).Value
							= row[2];
						paramGd.Add(new OleDbParameter("p_floorId", OleDbType.Integer)).Value
							= row[3];
						paramGd.Add(new OleDbParameter("p_doorId", OleDbType.Integer)).Value
							= row[4];
						paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
							= row[5];
						paramGd.Add(new OleDbParameter("p_siteId", OleDbType.Integer)).Value
							= row[6];
						paramGd.Add(new OleDbParameter("p_loopId", OleDbType.Integer)).Value
							= row[7];
						paramGd.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value
							= row[8];
						paramGd.Add(new OleDbParameter("p_guardTourTime", OleDbType.Date)).Value
							= row[9];
						paramGd.Add(new OleDbParameter("p_allowedTimeForEarly", OleDbType.Integer)).Value
							= row[10];
						paramGd.Add(new OleDbParameter("p_allowedTimeForLate", OleDbType.Integer)).Value
							= row[11];
						paramGd.Add(new OleDbParameter("p_checkpointId", OleDbType.VarWChar)).Value
							= row[12];

						SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuardTourD, paramGd);
						paramGd.Clear();
					}

					transaction.Commit();
					guardTourData.UpdateGuardTourID(gpId);
				}
				catch(Exception ex)
				{					
					// The rollback runs only while the transaction is still attached to its
					// connection.
					if (transaction.Connection != null)
					{
						transaction.Rollback();
					}

					OleDbException ex2 = ex as OleDbException;

					// When the failure is an OleDbException whose ErrorCode is 0, a localized
					// "Wrn_Redundancy_Exist" message box is shown before the failure result is
					// returned.
					if ((ex2 != null) && (ex2.ErrorCode == 0))
					{
						StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");

						message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_BuildingName"));
						StarMessageBox.Show(message);
					}					

					result = new ActionResult("INFO_ACTION_FAILED");
					result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName.ToString());
					return result;
				}					
			
			}

			// GuardTourId here is the id copied from gpId after commit.
			result = new ActionResult("INFO_ACTION_SUCCEED", guardTourData.GuardTourId);

			result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName.ToString());

			return result;
		}

		/// <summary>
		/// Updates the tour master, deletes its checkpoints and reinserts the DataTable rows, all
		/// in one transaction. The model's id is not changed.
		/// </summary>
		public ActionResult UpdateSelectPoint(GuardTourDM guardTourData, DataTable dtCheckPoint)
		{
			ActionResult result = null;

			OleDbParamList param = new OleDbParamList();

			param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
				= guardTourData.SaveCMPID;
			param.Add(new OleDbParameter("p_guardTourName", OleDbType.VarWChar)).Value
				= guardTourData.GuardTourName;
			param.Add(new OleDbParameter("p_guardTourSequence", OleDbType.Boolean)).Value
				= guardTourData.GuardTourSequence;
			param.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
				= guardTourData.GuardTourId;

			OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
			connection.Open();

			// A separate single-parameter list for the detail delete, built before the transaction
			// starts.
			OleDbParamList paramGd2 = new OleDbParamList();

			paramGd2.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
				= guardTourData.GuardTourId;

			using(connection)
			using(OleDbTransaction transaction = connection.BeginTransaction())
			{
				try
				{
					// The master row is updated before its detail rows are replaced. Both
					// statements share the transaction, so a failed insert also undoes the update.
					SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRegGuardTourM, param);
					SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRegGuardTourD, paramGd2);

					OleDbParamList paramGd = new OleDbParamList();

					// 위에는 이전 저장 데이터 확인하여 delete 하는 부분
					// 아래는 넘어온 데이터 row에 대한 정보 insert 하는 부분
					foreach (DataRow row in dtCheckPoint.Rows)
					{
						// Parameter names play no part in binding; OleDb fills the ? placeholders
						// by position. The thirteen values after the tour id therefore land in the
						// columns of _insRegGuardTourD in the order added.
						paramGd.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
							= guardTourData.GuardTourId;
						paramGd.Add(new OleDbParameter("p_tourIndex", OleDbType.Integer)).Value
							= row[0];
						paramGd.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
							= row[1];
						paramGd.Add(new OleDbParameter("p_buildingId", OleDbType.Integer)).Value
							= row[2];
						paramGd.Add(new OleDbParameter("p_floorId", OleDbType.Integer)).Value
							= row[3];
						paramGd.Add(new OleDbParameter("p_doorId", OleDbType.Integer)).Value
							= row[4];
						paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
							= row[5];
						paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
							= row[6];
						paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
							= row[7];
						paramGd.Add(new OleDbParameter("p_readerId", OleDbType.Integer)).Value
							= row[8];
						paramGd.Add(new OleDbParameter("p_guardTourTime", OleDbType.Date)).Value
							= row[9];
						paramGd.Add(new OleDbParameter("p_allowedTimeForEarly", OleDbType.Integer)).Value
							= row[10];
						paramGd.Add(new OleDbParameter("p_allowedTimeForLate", OleDbType.Integer)).Value
							= row[11];
						paramGd.Add(new OleDbParameter("p_checkpointId", OleDbType.VarWChar)).Value
							= row[12];

						SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegGuardTourD, paramGd);
						paramGd.Clear();
					}

					// Commit comes after the last row, so either the whole new checkpoint set is
					// stored or none of it is.
					transaction.Commit();
				}
				catch(Exception ex)
				{
					if (transaction.Connection != null)
					{
						transaction.Rollback();
					}

					OleDbException ex2 = ex as OleDbException;

					result = new ActionResult("INFO_ACTION_FAILED");
					result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName.ToString());
					return result;
				}					
			}

			result = new ActionResult("INFO_ACTION_SUCCEED", guardTourData.GuardTourId);

			result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName.ToString());

			return result;
		}

        /// <summary>
        /// Deletes a tour and its checkpoints through the two-statement _delRegGuardTour batch.
        /// </summary>
        public ActionResult Delete(GuardTourDM guardTourData)
        {
            ActionResult result = null;
            OleDbParamList param = new OleDbParamList();
            // The first GTID fills the detail delete.
            param.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
                        = guardTourData.GuardTourId;
            // The second GTID fills the master delete. Without it, the batch would have one
            // unbound placeholder.
            param.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value
            = guardTourData.GuardTourId;

            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();

            using (connection)
            using (OleDbTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delRegGuardTour, param);

                    transaction.Commit();
                }
                catch
                {
                    if (transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }


                    result = new ActionResult("INFO_ACTION_FAILED");
                    result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName.ToString());
                    return result;
                }
            }

            result = new ActionResult("INFO_ACTION_SUCCEED", guardTourData.GuardTourId);

            result.Message.AddMessagePiece("@@Value", guardTourData.GuardTourName);

            return result;
        }

		/// <summary>
		/// Removes every guard of the given company. The localized "Cmn_Guard" label is used as the
		/// message value for both success and failure.
		/// </summary>
		public ActionResult DeleteGuard(int cmpid)
		{
			ActionResult result = null;
			string retGuard = SysVariable.Localizer.GetLocalizedForm("Cmn_Guard").ToString();

			OleDbParamList param = new OleDbParamList();
			param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
				= cmpid;

			OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
			connection.Open();

			using(connection)
			using(OleDbTransaction transaction = connection.BeginTransaction())
			{
				try
				{
					SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delGuard, param);

					transaction.Commit();
				}
				catch
				{
					if (transaction.Connection != null)
					{
						transaction.Rollback();
					}	

					result = new ActionResult("INFO_ACTION_FAILED");
					result.Message.AddMessagePiece("@@Value", retGuard);
					return result;
				}
			}
			result = new ActionResult("INFO_ACTION_SUCCEED");
			result.Message.AddMessagePiece("@@Value", retGuard);

			return result;
		}

		/// <summary>
		/// Companies other than id 0. When the application runs under a company (CompanyId not 0),
		/// only that company is returned; with 0, all are returned.
		/// </summary>
		public DataTable SelectCompany()
		{
			DataTable dt = new DataTable();

			try
			{
				StringBuilder builder = new StringBuilder(_getCompany);
				// The id comes from application settings and is formatted straight into the SQL
				// text.
				if (SysEnv.Application.CompanyId != 0)
				{
					builder.AppendFormat(" AND CMPID = {0} ", SysEnv.Application.CompanyId);
				}
				
				dt = SysVariable.QueryHelper.FillDataTable(builder.ToString());
				return dt;
			}
			catch
			{
				throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
			}
		}

		/// <summary>
		/// Departments of all companies, or only of the application's company when CompanyId is not
		/// 0.
		/// </summary>
		public DataTable SelectDepartment()
		{
			DataTable dt = new DataTable();

			try
			{
				StringBuilder builder = new StringBuilder(_getDepartment);
				if (SysEnv.Application.CompanyId != 0)
				{
					builder.AppendFormat(" AND COD.CMPID = {0} ", SysEnv.Application.CompanyId);
				}
				dt = SysVariable.QueryHelper.FillDataTable(builder.ToString());
				return dt;
			}
			catch
			{
				throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
			}	
		}

		/// <summary>
		/// Access groups of one company. The filter is added as the query's only WHERE clause.
		/// </summary>
		public DataTable SelectAccessGroup(int cmpid)
		{
			DataTable dt = new DataTable();

			try
			{
				StringBuilder builder = new StringBuilder(_getAccessType);
				builder.AppendFormat(" WHERE CMPID = {0} ", cmpid);
				dt = SysVariable.QueryHelper.FillDataTable(builder.ToString());
				return dt;
			}
			catch
			{
				throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
			}	
		}

		/// <summary>
		/// Tours of one company. Unlike most readers here, a database failure propagates unwrapped.
		/// </summary>
		public DataTable SelectGuardTour(int cmpid)
		{
			StringBuilder builder = new StringBuilder(_getGuardTour);
			builder.AppendFormat("AND GT.CMPID = {0}",cmpid);	
			
			return SysVariable.QueryHelper.FillDataTable(builder.ToString());
		}
        
        #endregion

        /// <summary>
        /// All tours, including those with no matching company. Errors are not caught here.
        /// </summary>
        public DataTable GuardTourCombo()
		{
            return SysVariable.QueryHelper.FillDataTable(_selTour);
		}

        /// <summary>
        /// All checkpoints of one company, filtered on CMD.CMPID inside the join query.
        /// </summary>
        public DataTable SelectCheckPoint(int cmpid)
        {
            try
            {
                StringBuilder builder = new StringBuilder(_getCheckPoint);

                builder.AppendFormat(" AND CMD.CMPID = {0} ", cmpid);

                return SysVariable.QueryHelper.FillDataTable(builder.ToString());
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        /// <summary>
        /// Checkpoints of a company that are not yet part of the given tour. For a tour id with no
        /// stored rows, for example -1 for a new tour, the NOT IN list is empty and every
        /// checkpoint of the company is returned.
        /// </summary>
        public DataTable SelectNonCheckPoint(int cmpid, int gtid)
        {
            DataTable dt = new DataTable();

            try
            {
                StringBuilder builder = new StringBuilder(_getNonCheckPoint);

                // Appended after the subquery's closing parenthesis, so it filters the outer tmp
                // set by its CMPID column. The gtid parameter still binds to the only ?.
                builder.AppendFormat(" AND CMPID = {0} ", cmpid);

                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_gtId", OleDbType.Integer)).Value
                            = gtid;	               

                dt = SysVariable.QueryHelper.FillDataTable(builder.ToString(), param);
                
                
                return dt;
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }		
		
		/// <summary>
		/// Searches cardholders that are not yet guards. Numeric filters apply only when non-zero
		/// and are formatted into the SQL. Text filters apply only when not "" and become LIKE
		/// parameters wrapped in %, so "ab" matches any value containing "ab".
		/// </summary>
		public DataTable SearchOption(SearchGuardDM searchGuardDM)
		{			
			DataTable dt = new DataTable();

			try
			{
				StringBuilder builder = new StringBuilder(_getCardHolder);
				OleDbParamList param = new OleDbParamList();
				if(searchGuardDM.GuardCmpId != 0)
				{
					builder.AppendFormat(" AND CAH.CMPID = {0} ", searchGuardDM.GuardCmpId);
				}
				if(searchGuardDM.GuardDepId != 0)
				{
					builder.AppendFormat(" AND CAH.DEPID = {0} ", searchGuardDM.GuardDepId);
				}
				if(searchGuardDM.GuardAgpId != 0)
				{
					builder.AppendFormat(" AND CAC.ACCESSGROUPID = {0} ", searchGuardDM.GuardAgpId);
				}
				// Text filters are appended in the same order as their parameters are added, which
				// keeps the ? placeholders aligned.
				if(searchGuardDM.GuardCardholderNo != "")
				{
					builder.Append(" AND CAH.PSNNO LIKE ?");
					param.Add(new OleDbParameter("p_cardholderNo", OleDbType.VarWChar)).Value
						= "%" + searchGuardDM.GuardCardholderNo + "%";
				}
				if(searchGuardDM.GuardName != "")
				{
					builder.Append(" AND CAH.PSNNAME LIKE ?");
					param.Add(new OleDbParameter("p_guardName", OleDbType.VarWChar)).Value
						= "%" + searchGuardDM.GuardName + "%";
				}
				if(searchGuardDM.GuardCardNumber != "")
				{
					builder.Append(" AND CAC.PSCCARDNO LIKE ? ");
					param.Add(new OleDbParameter("p_cardNumber", OleDbType.VarWChar)).Value
						= "%" + searchGuardDM.GuardCardNumber + "%";
				}

				dt = SysVariable.QueryHelper.FillDataTable(builder.ToString(), param);

				return dt;
			}
			catch
			{
				throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
			}		
		}

        /// <summary>
        /// Checkpoint rows of one tour. A guardTourId of -1 skips the filter and returns the
        /// checkpoints of every tour.
        /// </summary>
        public DataTable SelectGuardTourDetail(int guardTourId)
        {
            StringBuilder builder = new StringBuilder(_getGuardTourDetail);

			if (guardTourId != -1)
				builder.AppendFormat(" WHERE GTID = {0} ", guardTourId);

            return SysVariable.QueryHelper.FillDataTable(builder.ToString());
        }

		/// <summary>
		/// Guards of one company, bound to the single ? in _getGuard. Errors propagate unwrapped.
		/// </summary>
		public DataTable Guard(int cmpid)
		{
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value
                        = cmpid; 
			return SysVariable.QueryHelper.FillDataTable(_getGuard,param);
		}
	}
}
