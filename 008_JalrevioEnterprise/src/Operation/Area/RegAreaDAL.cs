/*
 * Stores and reads access areas, each a named row in SA_ACC_AREA with its doors linked in
 * SA_ACC_AREA_DOOR. Save picks Insert or Update by AREAID. Each of these opens its own OleDb
 * connection and transaction, writes the area row first and then its door rows, and turns any
 * exception into a rollback and an Err_Action_Failed result. selAreaDoorList returns an area's
 * doors with an empty GUBUN, which UpdateAreaDoor later treats as unchanged. All SQL uses
 * positional ? markers, so parameters must be added in the order the markers appear.
 */
using System;
using System.Data;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Setting;
using QueryHelper = Jalrevio.Data.QueryHelper;


namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// 출입권한 등록 데이터 처리 계층입니다.
    /// </summary>
    public class RegAreaDAL
    {
        #region 질의문

        /// <summary>
        /// Parameters bind by position, AREANAME first and then DESCRIPTION. AREAID is not supplied
        /// here; it is read back afterwards through _maxAreaID.
        /// </summary>
        private readonly string _insArea = @"
            INSERT INTO SA_ACC_AREA (AREANAME, DESCRIPTION)
            VALUES(?,?)
            ";

        /// <summary>
        /// Each row links one device door to an area. InsertAreaDoor and UpdateAreaDoor run this
        /// once per table row.
        /// </summary>
        private readonly string _insAreaDoor = @"
            INSERT INTO SA_ACC_AREA_DOOR (AREAID, DEVICEIDX, DOORID)
            VALUES(?,?,?)
            ";

        /// <summary>
        /// The markers bind in the order name, description, id, which is the order in which
        /// UpdateArea adds its parameters.
        /// </summary>
        private readonly string _updArea = @"
            UPDATE SA_ACC_AREA
            SET AREANAME = ?, DESCRIPTION = ?
            WHERE AREAID = ?
            ";

        private readonly string _upAreaDoor = @"
            UPDATE SA_ACC_AREA_DOOR 
            SET DEVICEIDX = ? , DOORID = ?
            WHERE AREAID = ?
            ";

        /// <summary>
        /// Lists every area with no filter; selAllArea returns the result as it is.
        /// </summary>
        private readonly string _selAllArea = @"
            SELECT AREANAME, AREAID, DESCRIPTION
            FROM SA_ACC_AREA
            ";

        /// <summary>
        /// Lists doors that can be added to an area. The first branch takes doors that have both an
        /// in reader and an out reader set. The second takes doors that have one reader whose
        /// DISPLAYLOCATION value has '1' as its second character and another with '2', both with
        /// USEENABLE '1'. UNION drops rows that both branches return. The outer filter, matched on
        /// DOORID alone, removes any door already linked to any area. ICNGROUPID is the constant 2
        /// on every row.
        /// </summary>
        private readonly string _selDoorList = @"
            SELECT DOORNAME, BLDNAME, FLRNAME, DEVICEIDX, DOORID, ICNGROUPID
            FROM   (SELECT DOOR.DOORNAME, BLD.BLDNAME, FLR.FLRNAME, DOOR.DEVICEIDX, DOOR.DOORID, 2 AS ICNGROUPID
	                FROM   T_SYS_DEVICE_DR DOOR
		                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
		                   ON DOOR.BLFID = BLF.BLFID
		                   LEFT OUTER JOIN SA_SYS_BUILDING BLD
		                   ON BLF.BLDID = BLD.BLDID
		                   LEFT OUTER JOIN SA_SYS_FLOOR FLR
		                   ON BLF.FLRID = FLR.FLRID
	                WHERE  DOOR.INREADER IS NOT NULL AND DOOR.OUTREADER IS NOT NULL
	                UNION
	                SELECT DR.DOORNAME, BLD.BLDNAME, FLR.FLRNAME, DR.DEVICEIDX, DR.DOORID, 2 AS ICNGROUPID
	                FROM   T_SYS_DEVICE_DR DR
		                   INNER JOIN (SELECT DEVICEIDX, DOORID
							           FROM   T_SYS_DEVICE_DR 
							           WHERE  DOORID IN (SELECT A.DOORID
							                             FROM   (SELECT *
							                                     FROM   STD_SYS_DR_RD_OPTION 
							                                     WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
							                                            SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
						                                                FROM   STD_SYS_DR_RD_OPTION
						                                                WHERE  OPTIONCODE = 'DISPLAYLOCATION'
						                                                AND    SUBSTRING(OPTIONVALUE, 2, 1) = '1')
							                                     AND    OPTIONCODE = 'USEENABLE'
							                                     AND    OPTIONVALUE = '1') A,
							                                    (SELECT *
						                                         FROM   STD_SYS_DR_RD_OPTION 
						                                         WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
						                                                SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
						                                                FROM   STD_SYS_DR_RD_OPTION
						                                                WHERE  OPTIONCODE = 'DISPLAYLOCATION'
						                                                AND    SUBSTRING(OPTIONVALUE, 2, 1) = '2')
							                                     AND    OPTIONCODE = 'USEENABLE'
							                                     AND    OPTIONVALUE = '1') B
							                             WHERE  A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID)) DOOR
		                   ON DR.DEVICEIDX = DOOR.DEVICEIDX AND DR.DOORID = DOOR.DOORID
		                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
		                   ON DR.BLFID = BLF.BLFID
		                   LEFT OUTER JOIN SA_SYS_BUILDING BLD
		                   ON BLF.BLDID = BLD.BLDID
		                   LEFT OUTER JOIN SA_SYS_FLOOR FLR
		                   ON BLF.FLRID = FLR.FLRID) DOORLIST
            WHERE  DOORID NOT IN (SELECT DOORID FROM SA_ACC_AREA_DOOR)
            ";

        /// <summary>
        /// The query has no WHERE clause here; selAreaDoorList appends the area filter. GUBUN is
        /// returned empty, marking the area's doors as unchanged.
        /// </summary>
        private readonly string _selAreaDoorList = @"
            SELECT DR.DOORNAME, BLD.BLDNAME, FLR.FLRNAME, DOOR.DEVICEIDX, DOOR.DOORID, 2 as ICNGROUPID, '' as GUBUN
            FROM SA_ACC_AREA_DOOR DOOR
	                 LEFT OUTER JOIN T_SYS_DEVICE_DR DR
	                 ON DOOR.DEVICEIDX = DR.DEVICEIDX AND DOOR.DOORID = DR.DOORID
	                 LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	                 ON DR.BLFID = BLF.BLFID
	                 LEFT OUTER JOIN SA_SYS_BUILDING BLD
	                 ON BLF.BLDID = BLD.BLDID
	                 LEFT OUTER JOIN SA_SYS_FLOOR FLR
	                 ON BLF.FLRID = FLR.FLRID
            ";

        private readonly string _maxAreaID = @"
            SELECT @@IDENTITY
            ";
        
        /// <summary>
        /// Matches the name exactly. If several areas share a name, selAreaname takes the id from
        /// the first row returned.
        /// </summary>
        private readonly string _selAreaname = @"
            SELECT AREAID FROM SA_ACC_AREA
            WHERE AREANAME = ?
            ";

        /// <summary>
        /// This is three statements in one command, each with its own marker, so Delete adds the
        /// same AREAID three times. The area row, its door links and its TR_EVT_AREA rows are
        /// removed together.
        /// </summary>
        private readonly string _delArea = @"
            DELETE SA_ACC_AREA WHERE AREAID = ?
            DELETE SA_ACC_AREA_DOOR WHERE AREAID = ?
            DELETE TR_EVT_AREA WHERE AREAID = ?
            ";

        /// <summary>
        /// Clears every door link of one area. UpdateAreaDoor runs it before it reinserts the doors
        /// it keeps.
        /// </summary>
        private readonly string _delAreaDoor = @"
            DELETE SA_ACC_AREA_DOOR WHERE AREAID = ?
            ";

        /// <summary>
        /// Counts how many area links reference a door id, across all areas. getAreaSetting runs it
        /// once for each door it checks.
        /// </summary>
        private readonly string _getAreaSetting = " SELECT COUNT(*) FROM SA_ACC_AREA_DOOR WHERE DOORID = ? ";

        #endregion


        #region Public 메소드

        /// <summary>
        /// 출입권한을 저장합니다.
        /// 'AreaID'가 '0'이면 신규 '출입권한'을 저장하고,
        /// '0'이 아니면, '출입권한'을 수정합니다.
        /// </summary>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        /// <param name="dt">중복된 '출입문'정보</param>
        /// <returns>'출입권한' 저장 결과</returns>
        public ActionResult Save(AreaDM areaData, DataTable dt)
        {
            ActionResult reVal = null;

            // AREAID 0 marks an area not yet stored. A model with AREAID 0 goes to Insert and
            // comes back with the new id in the result; a model with AREAID 5 goes to Update.
            if (areaData.AREAID == 0)
            {
                reVal = Insert(areaData, dt);
            }
            else
            {
                reVal = Update(areaData, dt);
            }
            return reVal;
        }

        /// <summary>
        /// 신규 '출입권한' 정보를 저장합니다.
        /// </summary>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        /// <param name="dt">중복된 '출입문'정보</param>
        /// <returns>'출입권한' 저장 결과</returns>
        private ActionResult Insert(AreaDM areaData, DataTable dt)
        {
            ActionResult reVal = null;

            // DB연결 및 트랜잭션 생성 
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                // Declared outside try so that catch and finally can reach it. It stays null if
                // Open or BeginTransaction throws.
                System.Data.OleDb.OleDbTransaction tran = null;

                try
                {
                    conn.Open();
                    // 트랜잭션 생성
                    tran = conn.BeginTransaction();

                    // 출입권한 저장
                    InsertArea(tran, areaData);
                    // 출입권한에 해당하는 출입문들 저장
                    InsertAreaDoor(tran, areaData, dt);

                    // The area row and every door row commit together, so any failure before this
                    // point leaves neither stored.
                    tran.Commit();
                }
                catch
                {
                    // Connection is null once a transaction has completed, so Rollback runs only
                    // on a live transaction. A null tran means the failure came before
                    // BeginTransaction.
                    if (tran != null && tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    // The failure result carries the area name for the message's @@Value slot but
                    // no id, and the exception itself is not passed on.
                    reVal = new ActionResult("Err_Action_Failed");
                    reVal.Message.AddMessagePiece("@@Value", areaData.AREANAME);
                    return reVal;
                }
                finally
                {
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                }
            }

            // The success result carries AREAID, which InsertArea has replaced with the new
            // identity, plus the name for @@Value.
            reVal = new ActionResult("Info_Action_Succeed", areaData.AREAID);
            reVal.Message.AddMessagePiece("@@Value", areaData.AREANAME);
            return reVal;
            
        }

        /// <summary>
        /// '출입권한' 정보를 저장합니다.
        /// </summary>
        /// <param name="tran">트랜잭션</param>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        private void InsertArea(System.Data.OleDb.OleDbTransaction tran, AreaDM areaData)
        {
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREANAME", System.Data.OleDb.OleDbType.VarWChar)).Value = areaData.AREANAME;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_DESCRIPTION", System.Data.OleDb.OleDbType.VarWChar)).Value = areaData.DESCRIPTION;
            // Runs in the caller's transaction. This INSERT must come before the identity read
            // below, or @@IDENTITY would not hold the new area's id.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insArea, paramList);

            // 가장 최근에 등록된 '출입권한'의 ID를 가져옴.
            areaData.AREAID = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _maxAreaID));
        }

        /// <summary>
        /// '출입권한들'을 저장합니다.
        /// </summary>
        /// <param name="tran">트랜잭션</param>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        /// <param name="dt">중복된 '출입문'정보</param>
        private void InsertAreaDoor(System.Data.OleDb.OleDbTransaction tran, AreaDM areaData, DataTable dt)
        {
            
            // Every row of dt is inserted as given, whatever its GUBUN, and an empty table stores
            // the area with no doors. AREAID must already hold the new id, which is why Insert
            // calls InsertArea first.
            foreach (DataRow row in dt.Rows)
            {
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaData.AREAID;
                // Row values are passed on unconverted. If the DEVICEIDX or DOORID column is
                // missing, this throws and rolls back the whole save.
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_DEVICEIDX", System.Data.OleDb.OleDbType.Integer)).Value = row["DEVICEIDX"];
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_DOORID", System.Data.OleDb.OleDbType.Integer)).Value = row["DOORID"];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insAreaDoor, paramList);
            }
        }

        /// <summary>
        /// 해당 '출입권한' 정보를 수정합니다.
        /// </summary>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        /// <param name="dt">중복된 '출입문'정보</param>
        /// <returns>'출입권한' 저장 결과</returns>
        private ActionResult Update(AreaDM areaData, DataTable dt)
        {
            ActionResult reVal = null;

            // DB연결 및 트랜잭션 생성 
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                System.Data.OleDb.OleDbTransaction tran = null;

                try
                {
                    conn.Open();
                    // 트랜잭션 생성
                    tran = conn.BeginTransaction();

                    // 출입권한 수정
                    UpdateArea(tran, areaData);
                    // 출입권한에 해당하는 출입문들 수정
                    UpdateAreaDoor(tran, areaData, dt);

                    // The changed area row and the rebuilt door set commit together.
                    tran.Commit();
                }
                catch
                {
                    // Same guard as in Insert: rollback only while the transaction is still live.
                    if (tran != null && tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    reVal = new ActionResult("Err_Action_Failed");
                    reVal.Message.AddMessagePiece("@@Value", areaData.AREANAME);
                    return reVal;
                }
                finally
                {
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                }
            }


            // An update does not change AREAID, so the result returns the id the caller passed in.
            reVal = new ActionResult("Info_Action_Succeed", areaData.AREAID);
            reVal.Message.AddMessagePiece("@@Value", areaData.AREANAME);
            return reVal;
        }

        /// <summary>
        /// 출입권한 정보를 수정합니다.
        /// </summary>
        /// <param name="tran">트랜잭션</param>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        private void UpdateArea(System.Data.OleDb.OleDbTransaction tran, AreaDM areaData)
        {
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREANAME", System.Data.OleDb.OleDbType.VarWChar)).Value = areaData.AREANAME;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_DESCRIPTON", System.Data.OleDb.OleDbType.VarWChar)).Value = areaData.DESCRIPTION;
            // AREAID is added last to fill the WHERE marker. OleDb ignores the parameter names and
            // binds by position.
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaData.AREAID;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updArea, paramList);
        }

        /// <summary>
        /// 해당 '출입권한'들을 수정합니다.
        /// </summary>
        /// <param name="tran">트랜잭션</param>
        /// <param name="areaData">'출입권한'정보를 가진 데이터 모델</param>
        /// <param name="dt">중복된 '출입문'정보</param>
        private void UpdateAreaDoor(System.Data.OleDb.OleDbTransaction tran, AreaDM areaData, DataTable dt)
        {
            // 1. 해당 '출입권한' ID를 참조하는 '출입문들'을 모두 삭제
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaData.AREAID;
            // Deleting every link first means the loop below only has to insert. Without this
            // step, unchanged rows would be stored a second time.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAreaDoor, paramList);


            // 2. 그대로 둔, 수정, 신규등록된 '출입문들'만 저장
            foreach (DataRow row in dt.Rows)
            {
                // Unchanged rows (the empty value that selAreaDoorList returns) and rows marked
                // 'U' or 'I' are inserted again. Rows with any other GUBUN are not in the area
                // after the update.
                switch (row["GUBUN"].ToString())
                {
                    case "":
                    case "U":
                    case "I" :
                        // For example, rows with GUBUN '', 'U' and 'X' store two links; the 'X'
                        // row is left out.
                        paramList = new QueryHelper.OleDbParamList();
                        paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaData.AREAID;
                        paramList.Add(new System.Data.OleDb.OleDbParameter("p_DEVICEIDX", System.Data.OleDb.OleDbType.Integer)).Value = row["DEVICEIDX"];
                        paramList.Add(new System.Data.OleDb.OleDbParameter("p_DOORID", System.Data.OleDb.OleDbType.Integer)).Value = row["DOORID"];

                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _insAreaDoor, paramList);
                        break;
                }
                
            }
        }

        /// <summary>
        /// 등록할 수 있는 '출입문들'을 가져옵니다.
        /// </summary>
        /// <returns>등록할 수 있는 '출입문들'</returns>
        public DataTable selDoorList()
        {
            // Takes no parameters. Doors already in any area, including the area being edited, are
            // absent from this list.
            return SysVariable.QueryHelper.FillDataTable( _selDoorList );
        }

        /// <summary>
        /// 해당 '출입권한'에 등록된 '출입문들'을 가져옵니다.
        /// </summary>
        /// <param name="AreaID">출입권한 ID</param>
        /// <returns>해당 '출입권한'에 등록된 '출입문들'</returns>
        public DataTable selAreaDoorList(int AreaID)
        {
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = AreaID;

            StringBuilder strBuilder = new StringBuilder(_selAreaDoorList);
            // The area filter is appended after the joins and fills the single marker bound to
            // AreaID.
            strBuilder.Append(" WHERE DOOR.AREAID = ? ");

            return SysVariable.QueryHelper.FillDataTable(strBuilder.ToString(), paramList);
        }

        /// <summary>
        /// '출입권한' 정보를 가져옵니다.
        /// </summary>
        /// <returns>'출입권한' 정보</returns>
        public DataTable selAllArea()
        {
            return SysVariable.QueryHelper.FillDataTable(_selAllArea);
        }

        /// <summary>
        /// '출입권한' 이름을 검색합니다.
        /// </summary>
        /// <param name="areaName">'출입권한' 이름</param>
        /// <returns>'출입권한' ID</returns>
        public int selAreaname(string areaName)
        {
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREANAME", System.Data.OleDb.OleDbType.VarWChar)).Value = areaName;
            // Func.ConvInt converts the AREAID taken from the first matching row.
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_selAreaname, paramList));
        }

        /// <summary>
        /// '출입권한' 정보를 삭제합니다.
        /// </summary>
        /// <param name="areaDM">'출입권한'정보를 가진 데이터 모델</param>
        /// <returns>'출입권한' 삭제 결과</returns>
        public ActionResult Delete(AreaDM areaDM)
        {
            ActionResult reVal = null;

            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            // The same AREAID is added three times, one for each marker in _delArea's three
            // statements, in order.
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaDM.AREAID;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaDM.AREAID;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.Integer)).Value = areaDM.AREAID;

            // DB연결 및 트랜잭션 생성 
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(SysEnv.Database.ConnectString))
            {
                // Open runs outside try, so a connection failure throws to the caller instead of
                // returning Err_Action_Failed. The connection string comes from SysEnv.Database,
                // not the QueryHelper default that Insert and Update use.
                conn.Open();
                // 트랜잭션 생성
                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // All three deletes run as one command inside the transaction, so the area
                        // and its links go together.
                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _delArea, paramList);
                        tran.Commit();
                    }
                    catch
                    {
                        // Rolls back only while the transaction is still attached to its
                        // connection.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        reVal = new ActionResult("Err_Action_Failed");
                        reVal.Message.AddMessagePiece("@@Value", areaDM.AREANAME);
                        return reVal;
                    }
                }
            }

            // The success result carries no id, only the name for @@Value.
            reVal = new ActionResult("Info_Action_Succeed");
            reVal.Message.AddMessagePiece("@@Value", areaDM.AREANAME);
            return reVal;
        }

        /// <summary>
        /// '출입권한' 에 해당하는 '출입문' 이 사용중인지를 검색.
        /// </summary>
        /// <param name="doorData">'출입문'정보를 가진 데이터 모델</param>
        /// <returns>'출입권한' 에 등록된 해당 '출입문'의 수</returns>
        public int getAreaSetting(DoorDM doorData)
        {
            int resVal = 0;

            // Each of up to four doors is checked only when its in or out reader flag reads "0",
            // and its link count is added to the total. ToString lets the flag be compared as text
            // whatever its type. For example, if door 1 has ReaderUse_In_1 "0" and sits in two
            // areas, door 3 has ReaderUse_Out_3 "0" and sits in one, and doors 2 and 4 have
            // neither flag at "0", the result is 3.
            if (doorData.ReaderUse_In_1.ToString() == "0" || doorData.ReaderUse_Out_1.ToString() == "0")
            {
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                // The parameter is named p_AREAID but it fills the DOORID marker; with positional
                // binding only the order counts.
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.VarWChar)).Value = doorData.DoorId;
                resVal = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getAreaSetting, paramList));
            }

            if (doorData.ReaderUse_In_2.ToString() == "0" || doorData.ReaderUse_Out_2.ToString() == "0")
            {
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.VarWChar)).Value = doorData.DoorId2;
                resVal += Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getAreaSetting, paramList));
            }

            if (doorData.ReaderUse_In_3.ToString() == "0" || doorData.ReaderUse_Out_3.ToString() == "0")
            {
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.VarWChar)).Value = doorData.DoorId3;
                resVal += Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getAreaSetting, paramList));
            }

            if (doorData.ReaderUse_In_4.ToString() == "0" || doorData.ReaderUse_Out_4.ToString() == "0")
            {
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREAID", System.Data.OleDb.OleDbType.VarWChar)).Value = doorData.DoorId4;
                resVal += Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getAreaSetting, paramList));
            }

            // 0 means no checked door is linked to any area, or no door was checked.
            return resVal;
        }

        #endregion
    }
}
