/*
 * Stores and reads lift configurations: a lift row with its building, reader type and mode and a
 * TSC id, the building floors and C33-type devices linked to it, and four reader slots that may
 * point at a bio device. Save picks Insert or Update from the lift id. Each of those opens one
 * connection and one transaction, then writes the lift row, the floor links, the device links with
 * their device options, and the readers, in that order. Any exception rolls all of it back. Insert
 * must write the lift row first, because the floor, device and reader rows need the id it reads
 * back. The query methods supply free and linked floors and devices, duplicate checks on names and
 * bio devices, and the device rows used for sending.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;

using Jalrevio.Enterprise.Lift;

namespace Jalrevio.Enterprise.Lift
{
    /// <summary>
    /// Keeps no state besides its SQL text. The write paths hand one transaction from Insert,
    /// Update or Delete down to the private helpers, so every statement of a save commits or rolls
    /// back together.
    /// </summary>
    public class RegLiftDAL
    {
        #region SQL
        #region Select
        //건물정보 
        private const string _selBuildingInfo = " SELECT BLDID,BLDNAME FROM SA_SYS_BUILDING ";

        //설정이 되어 있지 않은 LIFT 장비 가져오기
        private const string _selValidLiftInfo = " SELECT DEVICEIDX, DEVICENAME\r\n                                                        FROM T_SYS_DEVICE\r\n                                                        WHERE DEVICEIDX NOT IN (\r\n                                                        SELECT DEVICEIDX\r\n                                                        FROM SA_LIFT_DEVICE\r\n                                                        ) AND DEVICETYPE = 'C33'\r\n                                                        ORDER BY DEVICEIDX ";

        //LIFT 설정되어진 장비 FIND
        private const string _selGetLiftDevice = " SELECT DEVICEIDX,DEVICENAME\r\n                                                    FROM T_SYS_DEVICE\r\n                                                    WHERE DEVICEIDX IN \r\n                                                    ( SELECT DEVICEIDX FROM SA_LIFT_DEVICE WHERE LIFTID = ? ) ";

        // 장비 조회
        private const string _selDeviceBio = "   SELECT DeviceIDX AS VALUE,\r\n                                                  DeviceName AS TEXT\r\n                                                  FROM   T_SYS_Device\r\n                                                  WHERE  'B' = ?\r\n                                                  AND  DeviceType Like 'B%' ";
        //리프트 수정
        private const string _compareLiftFloor = " SELECT LF.BLFID,FLRID,'' FLAG\r\n                                                    FROM SA_LIFT_FLOOR LF\r\n                                                    LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON LF.BLFID = BF.BLFID\r\n                                                    WHERE LIFTID = ? ";
        /// <summary>
        /// Returns the lift's current device links with an empty FLAG column, as the floor
        /// comparison above does. The save helpers read that column: INSERT adds a link, UPDATE
        /// leaves it alone, and any other value, including a FLAG still empty, deletes it.
        /// </summary>
        private const string _compareLiftDevice = " SELECT DEVICEIDX,'' FLAG\r\n                                                     FROM SA_LIFT_Device\r\n                                                     WHERE LIFTID = ? ";

        /// <summary>
        /// Parameters in these statements are positional question marks, as OLE DB expects, so each
        /// method must add its OleDbParameter objects in the order the marks appear; the names
        /// given to the parameters are not matched. This query takes the building id, then the lift
        /// id, and lists the building's floors that are not yet linked to that lift.
        /// </summary>
        private const string _selGetbuildingFloor = @"
                    SELECT 	BLF.BLDID, BLF.FLRID, BLD.BLDNAME, FLR.FLRNAME, BLD.BLDDESCRIPTION,BLF.BLFID
                    FROM	SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR
                    WHERE	(BLF.BLDID = BLD.BLDID
                    AND	    BLF.FLRID = FLR.FLRID)
			    	AND     BLF.BLDID = ? 
                    AND     BLF.BLFID NOT IN (SELECT BLFID FROM SA_LIFT_FLOOR WHERE LIFTID = ? )";

        /// <summary>
        /// Complement of the query above: the same building floors, restricted to those already
        /// linked to the lift. For one building and lift, the two results together cover every
        /// floor of the building exactly once.
        /// </summary>
        private const string _selGetLiftFloor = " SELECT 	BLF.BLDID, BLF.FLRID, BLD.BLDNAME, FLR.FLRNAME, BLD.BLDDESCRIPTION,BLF.BLFID\r\n                                        FROM	SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR \r\n                                        WHERE	(BLF.BLDID = BLD.BLDID\r\n                                        AND	     BLF.FLRID = FLR.FLRID)\r\n                                        AND     BLF.BLDID = ? \r\n                                        AND BLF.BLFID  IN ( SELECT BLFID FROM SA_LIFT_FLOOR WHERE LIFTID = ? ) ";

        /// <summary>
        /// Read by GetLiftId inside the insert transaction, so the largest id includes the SA_LIFT
        /// row that was just inserted.
        /// </summary>
        private const string _selMaxLiftId = " SELECT MAX(LIFTID) FROM SA_LIFT ";

        private const string _selAllLiftInfo = "SELECT LIFTID,LIFTNAME,BLDID,DESCRIPTION FROM SA_LIFT ";

        private const string _selLiftInfo = "SELECT LIFTNAME,BLDID,READERTYPE,READERMODE,TSCID,DESCRIPTION FROM SA_LIFT WHERE LIFTID = ?";

        /// <summary>
        /// ISNULL turns a reader whose use flag is NULL into 0, and ORDER BY READERID returns the
        /// reader slots in a fixed order.
        /// </summary>
        private const string _selGetLiftReader = " SELECT READERID,READERNAME,READERTYPE,REFDEVICEIDX ,ISNULL(ISREADERUSE,0) AS ISREADERUSE\r\n                                                    FROM SA_LIFT_READER\r\n                                                    WHERE LIFTID = ? \r\n                                                    ORDER BY READERID ";

        //리프트 이름 비교
        private const string _getExistLiftName = " SELECT LIFTNAME FROM SA_LIFT WHERE LIFTNAME = ? ";

        /// <summary>
        /// The inner select drops the old name, and the outer select then looks for the new one.
        /// Example: old "A", new "A" gives no row, so keeping one's own name is not a conflict; old
        /// "A", new "B" gives "B" when another lift already has that name.
        /// </summary>
        private const string _getExistLiftNameUpdateMode = " SELECT LIFTNAME\r\n                                                              FROM ( SELECT LIFTNAME\r\n                                                                     FROM SA_LIFT\r\n                                                                     WHERE LIFTNAME NOT IN (?)) A\r\n                                                              WHERE LIFTNAME = ? ";

        //리더 이름 비교
        private readonly string _cntReaderName = @"
            SELECT COUNT(*) FROM SA_LIFT_READER
            WHERE READERNAME = ? AND LIFTID !=  ? 
            ";

        #endregion

        //리프트 저장
        private const string _insLift = "INSERT INTO SA_LIFT (LiftName,BLDID,READERTYPE,READERMODE,TSCID,Description) VALUES(?,?,?,?,?,?) ";

        //리프트 층 정보 저장
        private const string _insLiftFloor = " INSERT INTO SA_LIFT_Floor (LiftID,BLFID) VALUES (?,?) ";

        //리프트 장비 테이블 저장
        private const string _insLiftDevice = " INSERT INTO SA_LIFT_Device (LiftID,DeviceIDX) VALUES (?,?) ";

        //리프트 리더 테이블 저장
        private const string _insLiftReader = " INSERT INTO SA_LIFT_Reader (LiftID,ReaderID,ReaderName,ReaderType,RefDeviceIDX,IsReaderUse) VALUES (?,?,?,?,?,?) ";

        //리프트 수정
        private const string _updLift = " UPDATE SA_LIFT SET LIFTNAME = ? , BLDID = ? , READERTYPE = ?, READERMODE = ?, TSCID = ?, DESCRIPTION = ? WHERE LIFTID = ? ";

        //리프트 리더 수정
        private const string _updLiftReader = " UPDATE SA_LIFT_Reader SET READERNAME = ? , READERTYPE = ?, REFDEVICEIDX = ? , ISREADERUSE = ?  WHERE LIFTID = ? AND READERID = ? ";

        //층 정보 삭제
        private const string _delLiftFloor = " DELETE FROM SA_LIFT_Floor WHERE LIFTID = ? AND BLFID = ? ";

        //장비 정보 삭제
        private const string _delLiftDevice = " DELETE FROM SA_LIFT_DEVICE WHERE LIFTID= ? AND DEVICEIDX = ? ";

        //OUTPUT 정보 삭제
        private const string _delLiftOutput = " DELETE FROM SA_LIFT_OUTPUT WHERE LIFTID = ? AND DEVICEIDX = ? ";


        /// <summary>
        /// Removes every output of a lift. _delLiftOutput above removes only the outputs of one
        /// device.
        /// </summary>
        private const string _delLiftOutput1 = " DELETE FROM SA_LIFT_OUTPUT WHERE LIFTID = ? ";

        /// <summary>
        /// These whole-lift deletes are used only by DeleteLift. Each takes just the lift id, so a
        /// single parameter list serves all of them.
        /// </summary>
        private const string _delLiftFloorAll = " DELETE FROM SA_LIFT_Floor WHERE LIFTID = ? ";

        private const string _delLiftDeviceAll = " DELETE FROM SA_LIFT_DEVICE WHERE LIFTID = ? ";

        private const string _delLiftReaderAll = " DELETE FROM SA_LIFT_Reader WHERE LIFTID = ? ";

        //리프트 삭제
        private const string _delLift = " DELETE FROM SA_LIFT WHERE LIFTID = ? ";

        /// <summary>
        /// One command holding two UPDATE statements that takes four parameters in this order:
        /// reader mode, device index, TSC id, device index. An UPDATE changes only option rows that
        /// already exist for the device; it adds none.
        /// </summary>
        private const string _updLiftDeviceOption = @" 
            UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = ? WHERE DEVICEIDX = ? AND OPTIONCODE = 'Lift Reader Mode' 
            UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = ? WHERE DEVICEIDX = ? AND OPTIONCODE = 'Lift Reader Mode TS' 
            ";

        /// <summary>
        /// Writes the referenced bio device's option. _sendBio reads the same option code string
        /// back, so the two strings must stay identical.
        /// </summary>
        private const string _updBioOption = @" 
            UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = ? WHERE DEVICEIDX = ? AND OPTIONCODE = 'Authentication Setp' 
            ";

        /// <summary>
        /// STR pads the TSC option to two characters and REPLACE turns the padding space into zero,
        /// so 5 becomes " 5" and then "05". SQL Server's STR returns "**" for a value wider than
        /// two digits. A device missing either option row still appears, with NULL in that column.
        /// </summary>
        private const string _sendDevice = @"
            SELECT SITEID,LOOPID,DEVICEID,DEVICETYPE,DEVICENAME,C.OPTIONVALUE AS READERMODE, 
                   REPLACE(STR(D.OPTIONVALUE, 2), ' ', '0')  AS TSCID
            FROM   SA_LIFT_DEVICE A
                   INNER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN STD_SYS_DEVICE_OPTION C
                   ON A.DEVICEIDX = C.DEVICEIDX AND C.OPTIONCODE = 'Lift Reader Mode'
                   LEFT OUTER JOIN STD_SYS_DEVICE_OPTION D
                   ON A.DEVICEIDX = D.DEVICEIDX AND D.OPTIONCODE = 'Lift Reader Mode TS'
            WHERE  LIFTID = ?
            ";

        /// <summary>
        /// Keeps only readers whose REFDEVICEIDX is neither NULL nor 0, as ISNULL maps NULL to 0.
        /// It then joins each referenced device to its 'Authentication Setp' option, which may be
        /// NULL.
        /// </summary>
        private const string _sendBio = @"
            SELECT SITEID,LOOPID,DEVICEID,DEVICETYPE,DEVICENAME,C.OPTIONVALUE AS READERMODE
            FROM   (SELECT REFDEVICEIDX AS DEVICEIDX FROM SA_LIFT_READER WHERE LIFTID = ? AND ISNULL(REFDEVICEIDX, 0) <> 0) A
                   INNER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN STD_SYS_DEVICE_OPTION C
                   ON A.DEVICEIDX = C.DEVICEIDX AND C.OPTIONCODE = 'Authentication Setp'
            ";

        /// <summary>
        /// Looks only at readers of other lifts, so a lift re-saving its own bio references does
        /// not find itself.
        /// </summary>
        private const string _isUseBio = @"
            SELECT REFDEVICEIDX
            FROM   SA_LIFT_READER
            WHERE  LIFTID != ?
            AND    REFDEVICEIDX = ?
            ";

        /// <summary>
        /// OPTIONVALUE is compared as text, which is why IsExistDoorRef passes the device index as
        /// a string.
        /// </summary>
        private const string _isUseDoorBio = @"
            SELECT OPTIONVALUE FROM STD_SYS_DR_RD_OPTION WHERE OPTIONCODE = 'BIOREADER' AND OPTIONVALUE = ?
            ";

        #endregion SQL

        /// <summary>
        /// Entry point for both new and existing lifts. The floor and device tables carry a FLAG
        /// column per row that tells the helpers what to do with that link.
        /// </summary>
        public ActionResult Save(LiftDM liftData, DataTable dtliftFloor, DataTable dtliftDevice)
        {
            // A zero or negative id marks a lift that has no SA_LIFT row yet. Insert assigns the
            // real id to liftData during the save.
            if (liftData.LiftID <= 0)
                return Insert(liftData, dtliftFloor, dtliftDevice);
            else
                return Update(liftData, dtliftFloor, dtliftDevice);
        }

        public ActionResult Insert(LiftDM liftData, DataTable dtLiftFloor, DataTable dtLiftDevice)
        {
            ActionResult result = null;
            using (var conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                // Every helper below receives this transaction, so a failure in any step undoes
                // the steps before it.
                var tran = conn.BeginTransaction();
                try
                {

                    // Must run first: InsertLift stores the new id in liftData, and the floor,
                    // device and reader rows are written with that id.
                    this.InsertLift(tran, liftData);

                    this.SaveLiftFloor(tran, liftData, dtLiftFloor);

                    this.SaveLiftDevice(tran, liftData, dtLiftDevice);

                    this.InsertLiftReader(tran, liftData);

                    tran.Commit();
                }
                catch
                {
                    // Rollback is attempted only while the transaction still has a connection. The
                    // exception itself is discarded; the caller sees only the result key.
                    if (tran.Connection != null)
                        tran.Rollback();
                    result = new ActionResult("Wrn_FiledSave");
                    return result;
                }
            }

            // LiftID here is the id read back during InsertLift, and the lift name fills the
            // message's @@Value piece.
            result = new ActionResult("Info_Action_Succeed", liftData.LiftID);
            result.Message.AddMessagePiece("@@Value", liftData.LiftName);
            return result;
        }

        private void InsertLift(OleDbTransaction tran, LiftDM liftData)
        {
            // Values are added in the column order of _insLift, because the question marks are
            // matched by position.
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("LIFTNAME", OleDbType.VarWChar)).Value = liftData.LiftName;
            p.Add(new OleDbParameter("BLDID", OleDbType.Integer)).Value = liftData.BuildingId;
            p.Add(new OleDbParameter("READERTYPE", OleDbType.VarWChar)).Value = liftData.ReaderType;
            p.Add(new OleDbParameter("READERMODE", OleDbType.VarWChar)).Value = liftData.ReaderMode;
            p.Add(new OleDbParameter("TSCID", OleDbType.Integer)).Value = liftData.TSCID;
            p.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = liftData.LiftDescription;

            QueryHelper.ExecuteNonQuery(tran, _insLift, p);
            // Reads the new id back and writes it into liftData, so the later helpers and the
            // returned result use it.
            liftData.UpdateLiftId(GetLiftId(tran));
        }

        /// <summary>
        /// Shared by Insert and Update. Each row of the table links or unlinks one building floor
        /// for the lift.
        /// </summary>
        private void SaveLiftFloor(OleDbTransaction tran, LiftDM liftData, DataTable dtLiftFloor)
        {
            var p = new OleDbParamList();
            foreach (DataRow dr in dtLiftFloor.Rows)
            {
                // The same two parameters are added for every row, and p.Clear below empties the
                // list so the next row starts again at position one.
                p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = liftData.LiftID;
                p.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = Func.ConvInt(dr["BLFID"]);

                // Example: FLAG "INSERT" adds the link and "UPDATE" leaves it unchanged. "",
                // DBNull or any other value deletes the link. That covers the empty FLAG rows
                // returned by compareLiftFloor.
                if (dr["FLAG"].Equals("INSERT"))
                    QueryHelper.ExecuteNonQuery(tran, _insLiftFloor, p);
                else if (!dr["FLAG"].Equals("UPDATE"))
                    QueryHelper.ExecuteNonQuery(tran, _delLiftFloor, p);

                p.Clear();

            }
        }

        /// <summary>
        /// Links or unlinks devices like SaveLiftFloor does, and also rewrites each listed device's
        /// reader-mode options.
        /// </summary>
        private void SaveLiftDevice(OleDbTransaction tran, LiftDM liftData, DataTable dtLiftDevice)
        {
            var p = new OleDbParamList();
            foreach (DataRow dr in dtLiftDevice.Rows)
            {
                p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = liftData.LiftID;
                p.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = Func.ConvInt(dr["DEVICEIDX"]);
                if (dr["FLAG"].Equals("INSERT"))
                    QueryHelper.ExecuteNonQuery(tran, _insLiftDevice, p);
                else if (!dr["FLAG"].Equals("UPDATE"))
                {
                    QueryHelper.ExecuteNonQuery(tran, _delLiftDevice, p);
                    // An unlinked device also loses its output rows for this lift, through the
                    // same two parameters.
                    QueryHelper.ExecuteNonQuery(tran, _delLiftOutput, p);
                }

                p.Clear();

                /*장비 옵션 저장 */
                string FunctionMode = "1";
                // Only the "XKP" reader type takes the lift's own reader mode. Every other type
                // writes "1" as the device's reader-mode option.
                if (liftData.ReaderType == "XKP")
                {
                    FunctionMode = liftData.ReaderMode;
                }

                // Built in the order of the two UPDATE statements in _updLiftDeviceOption: mode,
                // device, TSC id, device.
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("p_ReaderMode", OleDbType.VarWChar)).Value = FunctionMode;
                p1.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = Func.ConvInt(dr["DEVICEIDX"]);
                p1.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = liftData.TSCID;
                p1.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = Func.ConvInt(dr["DEVICEIDX"]);
                // Runs for every row of the table, whatever its FLAG, so devices that were just
                // unlinked have their options rewritten as well.
                QueryHelper.ExecuteNonQuery(tran, _updLiftDeviceOption, p1);
            }
        }

        /// <summary>
        /// Writes the four reader slots of a new lift. It must follow InsertLift, because every row
        /// uses liftData.LiftID.
        /// </summary>
        private void InsertLiftReader(OleDbTransaction tran, LiftDM liftData)
        {
            OleDbParamList p = new OleDbParamList();

            // Six parameters in the column order of _insLiftReader. Only their values change
            // between slots.
            p.Add(new OleDbParameter("LiftId", OleDbType.Integer));
            p.Add(new OleDbParameter("ReaderId", OleDbType.Integer));
            p.Add(new OleDbParameter("ReaderName", OleDbType.VarWChar));
            p.Add(new OleDbParameter("ReaderType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("RefDeviceIDX", OleDbType.Integer));
            p.Add(new OleDbParameter("IsReaderUse", OleDbType.Integer));

            p[0].Value = liftData.LiftID;
            p[1].Value = liftData.ReaderId1;
            p[2].Value = liftData.ReaderName1;
            p[3].Value = liftData.ReaderType1;
            p[4].Value = liftData.RefDeviceIdx1;
            p[5].Value = liftData.ReaderUse1;

            // Each slot is inserted even when it has no referenced device, so a new lift always
            // ends up with four reader rows.
            QueryHelper.ExecuteNonQuery(tran, _insLiftReader, p);

            // A nonzero RefDeviceIdx means the slot uses a bio device, whose 'Authentication Setp'
            // option is set to the lift's reader mode. A zero value leaves the device options
            // unchanged.
            if (liftData.RefDeviceIdx1 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx1;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }
            
            // The same parameter objects are reused for the next slot by overwriting their values
            // in place.
            p[0].Value = liftData.LiftID;
            p[1].Value = liftData.ReaderId2;
            p[2].Value = liftData.ReaderName2;
            p[3].Value = liftData.ReaderType2;
            p[4].Value = liftData.RefDeviceIdx2;
            p[5].Value = liftData.ReaderUse2;

            QueryHelper.ExecuteNonQuery(tran, _insLiftReader, p);

            if (liftData.RefDeviceIdx2 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx2;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p[0].Value = liftData.LiftID;
            p[1].Value = liftData.ReaderId3;
            p[2].Value = liftData.ReaderName3;
            p[3].Value = liftData.ReaderType3;
            p[4].Value = liftData.RefDeviceIdx3;
            p[5].Value = liftData.ReaderUse3;

            QueryHelper.ExecuteNonQuery(tran, _insLiftReader, p);

            if (liftData.RefDeviceIdx3 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx3;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p[0].Value = liftData.LiftID;
            p[1].Value = liftData.ReaderId4;
            p[2].Value = liftData.ReaderName4;
            p[3].Value = liftData.ReaderType4;
            p[4].Value = liftData.RefDeviceIdx4;
            p[5].Value = liftData.ReaderUse4;

            QueryHelper.ExecuteNonQuery(tran, _insLiftReader, p);

            if (liftData.RefDeviceIdx4 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx4;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p.Clear();

        }

        /// <summary>
        /// Mirrors Insert, except that the lift already has its id. It updates rows instead of
        /// inserting the lift and its readers, and runs the same floor and device helpers.
        /// </summary>
        private ActionResult Update(LiftDM liftData, DataTable dtLiftFloor, DataTable dtLiftDevice)
        {
            ActionResult result = null;
            using (var conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                var tran = conn.BeginTransaction();
                try
                {
                    UpdateLift(tran, liftData);

                    SaveLiftFloor(tran, liftData, dtLiftFloor);

                    SaveLiftDevice(tran, liftData, dtLiftDevice);

                    // Runs last, after the device links are saved, and inside the same
                    // transaction.
                    UpdateLiftReader(tran, liftData);

                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                        tran.Rollback();
                    result = new ActionResult("Wrn_FiledSave");
                    return result;
                }
            }

            result = new ActionResult("Info_Action_Succeed", liftData.LiftID);
            result.Message.AddMessagePiece("@@Value", liftData.LiftName);
            return result;
        }

        /// <summary>
        /// The LIFTID parameter is added last because it belongs to the WHERE clause that follows
        /// the six SET values in _updLift.
        /// </summary>
        private void UpdateLift(OleDbTransaction tran, LiftDM liftData)
        {
            var p = new OleDbParamList();

            p.Add(new OleDbParameter("LIFTNAME", OleDbType.VarWChar)).Value = liftData.LiftName;
            p.Add(new OleDbParameter("BLDID", OleDbType.Integer)).Value = liftData.BuildingId;
            p.Add(new OleDbParameter("READERTYPE", OleDbType.VarWChar)).Value = liftData.ReaderType;
            p.Add(new OleDbParameter("READERMODE", OleDbType.VarWChar)).Value = liftData.ReaderMode;
            p.Add(new OleDbParameter("TSCID", OleDbType.Integer)).Value = liftData.TSCID;
            p.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = liftData.LiftDescription;
            p.Add(new OleDbParameter("LIFTID", OleDbType.Integer)).Value = liftData.LiftID;

            QueryHelper.ExecuteNonQuery(tran, _updLift, p);

        }

        /// <summary>
        /// Updates the four existing reader rows in place. A slot with no matching LIFTID and
        /// READERID row changes nothing and raises no error.
        /// </summary>
        private void UpdateLiftReader(OleDbTransaction tran, LiftDM liftData)
        {
            OleDbParamList p = new OleDbParamList();

            // The order matches _updLiftReader: the four SET values first, then LIFTID and
            // READERID for the WHERE clause.
            p.Add(new OleDbParameter("ReaderName", OleDbType.VarWChar));
            p.Add(new OleDbParameter("ReaderType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("RefDeviceIDX", OleDbType.Integer));
            p.Add(new OleDbParameter("IsReaderUse", OleDbType.Integer));
            p.Add(new OleDbParameter("LiftId", OleDbType.Integer));
            p.Add(new OleDbParameter("ReaderId", OleDbType.Integer));

            p[0].Value = liftData.ReaderName1;
            p[1].Value = liftData.ReaderType1;
            p[2].Value = liftData.RefDeviceIdx1;
            p[3].Value = liftData.ReaderUse1;
            p[4].Value = liftData.LiftID;
            p[5].Value = liftData.ReaderId1;

            QueryHelper.ExecuteNonQuery(tran, _updLiftReader, p);

            // The same bio option update as on insert, so changing a slot's referenced device or
            // the lift's reader mode also updates that device.
            if (liftData.RefDeviceIdx1 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx1;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p[0].Value = liftData.ReaderName2;
            p[1].Value = liftData.ReaderType2;
            p[2].Value = liftData.RefDeviceIdx2;
            p[3].Value = liftData.ReaderUse2;
            p[4].Value = liftData.LiftID;
            p[5].Value = liftData.ReaderId2;

            QueryHelper.ExecuteNonQuery(tran, _updLiftReader, p);

            if (liftData.RefDeviceIdx2 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx2;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p[0].Value = liftData.ReaderName3;
            p[1].Value = liftData.ReaderType3;
            p[2].Value = liftData.RefDeviceIdx3;
            p[3].Value = liftData.ReaderUse3;
            p[4].Value = liftData.LiftID;
            p[5].Value = liftData.ReaderId3;

            QueryHelper.ExecuteNonQuery(tran, _updLiftReader, p);

            if (liftData.RefDeviceIdx3 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx3;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p[0].Value = liftData.ReaderName4;
            p[1].Value = liftData.ReaderType4;
            p[2].Value = liftData.RefDeviceIdx4;
            p[3].Value = liftData.ReaderUse4;
            p[4].Value = liftData.LiftID;
            p[5].Value = liftData.ReaderId4;

            QueryHelper.ExecuteNonQuery(tran, _updLiftReader, p);

            if (liftData.RefDeviceIdx4 != 0)
            {
                //장비와 리더기 같이 사용 할 경우
                var p1 = new OleDbParamList();
                p1.Add(new OleDbParameter("OptionValue", OleDbType.VarWChar)).Value = liftData.ReaderMode;
                p1.Add(new OleDbParameter("DeviceIDX", OleDbType.Integer)).Value = liftData.RefDeviceIdx4;
                QueryHelper.ExecuteNonQuery(tran, _updBioOption, p1);
            }

            p.Clear();

        }

        /// <summary>
        /// Removes a lift and everything linked to it in one transaction. Any exception rolls back
        /// and returns "Err_Delete_Failed" in place of the success result.
        /// </summary>
        public ActionResult Delete(LiftDM liftData)
        {
            ActionResult result = null;
            using (var conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {

                conn.Open();
                var tran = conn.BeginTransaction();

                try
                {
                    this.DeleteLift(tran, liftData);

                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                        tran.Rollback();
                    result = new ActionResult("Err_Delete_Failed");
                    return result;
                }
            }

            result = new ActionResult("Info_Action_Succeed", liftData.LiftID);
            result.Message.AddMessagePiece("@@Value", liftData.LiftName);
            return result;
        }

        /// <summary>
        /// The lift row is deleted first and then its outputs, floor, device and reader links, all
        /// in the caller's transaction, so either all are removed or none is.
        /// </summary>
        private void DeleteLift(OleDbTransaction tran, LiftDM liftData)
        {
            var p = new OleDbParamList();
            // One lift-id parameter is enough for all five deletes that follow, since each
            // statement has a single question mark.
            p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = liftData.LiftID;

            QueryHelper.ExecuteNonQuery(tran, _delLift, p);

            QueryHelper.ExecuteNonQuery(tran, _delLiftOutput1, p);

            QueryHelper.ExecuteNonQuery(tran, _delLiftFloorAll, p);

            QueryHelper.ExecuteNonQuery(tran, _delLiftDeviceAll, p);

            QueryHelper.ExecuteNonQuery(tran, _delLiftReaderAll, p);
        }

        public DataTable GetBuildingInfo()
        {
            return QueryHelper.FillDataTable(_selBuildingInfo);
        }

        public DataTable GetAllLiftInfo()
        {
            return QueryHelper.FillDataTable(_selAllLiftInfo);
        }

        /// <summary>
        /// Returns name, building, reader type, reader mode, TSC id and description for one lift.
        /// The result is empty when the id does not exist.
        /// </summary>
        public DataTable GetLiftInfo(int LiftID)
        {
            var p = new OleDbParamList();

            p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = LiftID;

            return QueryHelper.FillDataTable(_selLiftInfo, p);
        }

        //설정이 되어 있지 않은 Lift 장비 가져오기
        public List<LiftDM> GetLiftDeviceInfo()
        {
            // Lists the C33-type devices that are not yet linked to any lift, in device index
            // order. Each one becomes a LiftDM built from its index and name.
            List<LiftDM> list = new List<LiftDM>();
            using (var reader = QueryHelper.ExecuteReader(_selValidLiftInfo))
            {
                while (reader.Read())
                    list.Add(new LiftDM(Func.ConvInt(reader[0]), Func.ConvStr(reader[1])));
            }

            return list;
        }

        public DataTable SelectDeviceBio(string DeviceSection)
        {
            // The format call has no placeholder to fill, so the SQL runs as written.
            var format_sql = String.Format(_selDeviceBio, Localizer.DefaultLanguageType);
            var p = new OleDbParamList();
            // The query compares the literal 'B' with this value. Example: "B" returns every
            // device whose type starts with B, while any other section returns an empty table.
            p.Add(new OleDbParameter("p_DeviceSection", OleDbType.VarWChar)).Value = DeviceSection;

            return QueryHelper.FillDataTable(format_sql, p);
        }

        /// <summary>
        /// Returns the lift's linked devices together with their reader mode and two-digit TSC id,
        /// as built in _sendDevice.
        /// </summary>
        public DataTable GetSendDeviceInfo(int LiftID)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = LiftID;

            return QueryHelper.FillDataTable(_sendDevice, p);
        }

        /// <summary>
        /// Returns the bio devices referenced by the lift's readers, together with their
        /// 'Authentication Setp' option value.
        /// </summary>
        public DataTable GetSendBioInfo(int LiftID)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = LiftID;

            return QueryHelper.FillDataTable(_sendBio, p);
        }

        /// <summary>
        /// Returns the lift's floor links with an empty FLAG column for the caller to mark. Because
        /// of the LEFT JOIN, a link with no matching building floor row comes back with FLRID NULL.
        /// </summary>
        public DataTable compareLiftFloor(int liftId)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("LiftID", OleDbType.Integer)).Value = liftId;
            try
            {
                return QueryHelper.FillDataTable(_compareLiftFloor, p);
            }
            catch
            {
                // Any failure while reading is replaced by a StarException carrying
                // "Info_Action_Failed". The original exception is not passed on.
                throw new StarException(Localizer, "Info_Action_Failed");
            }
        }

        public DataTable compareLiftDevice(int liftId)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("LiftID", OleDbType.Integer)).Value = liftId;
            try
            {
                return QueryHelper.FillDataTable(_compareLiftDevice, p);
            }
            catch
            {
                throw new StarException(Localizer, "Info_Action_Failed");
            }
        }

        //리프트에 설정 되어 진 장비 가져오기
        public List<LiftDM> GetLIftDevice(int liftId)
        {
            // Returns the devices currently linked to the lift, each as a LiftDM built from its
            // index and name.
            List<LiftDM> list = new List<LiftDM>();
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("P_LiftId", OleDbType.Integer)).Value = liftId;
            using (var reader = QueryHelper.ExecuteReader(_selGetLiftDevice, p))
            {
                while (reader.Read())
                    list.Add(new LiftDM(Func.ConvInt(reader[0]), Func.ConvStr(reader[1])));
            }

            return list;
        }

        //건물에 설정 된 층
        public List<LiftDM> GetBuildingFloor(int bldId, int liftId)
        {
            List<LiftDM> list = new List<LiftDM>();
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("P_BldId", OleDbType.Integer)).Value = bldId;
            p.Add(new OleDbParameter("P_LiftId", OleDbType.Integer)).Value = liftId;
            // Building id first, then lift id, matching the two question marks. Convert.ToInt32
            // throws on a DBNull value, so every integer column read here must be non-null.
            using (var reader = QueryHelper.ExecuteReader(_selGetbuildingFloor, p))
            {
                while (reader.Read())
                    list.Add(new LiftDM(Convert.ToInt32(reader[0]), Convert.ToInt32(reader[1]), Convert.ToString(reader[2]), Convert.ToString(reader[3]), Convert.ToString(reader[4]), Convert.ToInt32(reader[5])));
            }
            return list;
        }

        //리프트에 설정 된 층
        public List<LiftDM> GetLiftFloor(int bldId, int liftId)
        {
            List<LiftDM> list = new List<LiftDM>();
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("P_BldId", OleDbType.Integer)).Value = bldId;
            p.Add(new OleDbParameter("P_LiftId", OleDbType.Integer)).Value = liftId;
            // Same columns and parameter order as GetBuildingFloor, but returns the floors already
            // on the lift.
            using (var reader = QueryHelper.ExecuteReader(_selGetLiftFloor, p))
            {
                while (reader.Read())
                    list.Add(new LiftDM(Convert.ToInt32(reader[0]), Convert.ToInt32(reader[1]), Convert.ToString(reader[2]), Convert.ToString(reader[3]), Convert.ToString(reader[4]), Convert.ToInt32(reader[5])));
            }
            return list;
        }

        //리프트에 설정 된 리더
        public DataTable GetLiftReader(int liftId)
        {
            // Returns the lift's reader rows, with a NULL use flag shown as 0.
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;

            return QueryHelper.FillDataTable(_selGetLiftReader, p);
        }

        //LIFT ID가 몇인지 얻어오기
        private int GetLiftId(OleDbTransaction tran)
        {
            // Runs inside the caller's transaction. Any error is swallowed and returns 0, and
            // InsertLift then gives liftData that 0 as its id.
            try
            {
                return Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxLiftId));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the given name when some lift already has it, converted with Func.ConvStr. The
        /// caller compares that against the name to detect a duplicate.
        /// </summary>
        public string GetExistLiftName(string liftName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_liftName", OleDbType.VarWChar)).Value = liftName;

            object result = QueryHelper.ExecuteScalar(_getExistLiftName, p);

            return Func.ConvStr(result);
        }

        /// <summary>
        /// For a rename: the old name comes first, so the lift's current name never counts as a
        /// duplicate of itself.
        /// </summary>
        public string GetExistLiftNameUpdateMode(string oldLiftName, string newLIftName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_oldliftName", OleDbType.VarWChar)).Value = oldLiftName;
            p.Add(new OleDbParameter("p_newliftName", OleDbType.VarWChar)).Value = newLIftName;

            object result = QueryHelper.ExecuteScalar(_getExistLiftNameUpdateMode, p);

            return Func.ConvStr(result);
        }

        /// <summary>
        /// Counts readers with this name on lifts other than the given one. A result above 0 means
        /// the name is taken elsewhere.
        /// </summary>
        public int cntLiftReader(int liftID, string readerName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_READERNAME", OleDbType.VarWChar)).Value = readerName;
            p.Add(new OleDbParameter("p_LIFTID", OleDbType.VarWChar)).Value = liftID;

            return Func.ConvInt(QueryHelper.ExecuteScalar(_cntReaderName, p));
        }

        /// <summary>
        /// True when a reader of any other lift already references the device; the lift being
        /// edited is excluded.
        /// </summary>
        public bool IsExistRef(int LiftID, int DeviceIDX)
        {
            bool result = false;

            var p1 = new OleDbParamList();
            p1.Add(new OleDbParameter("p_LiftID", OleDbType.Integer)).Value = LiftID;
            p1.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                using (OleDbDataReader reader = QueryHelper.ExecuteReader(_isUseBio, p1))
                {
                    // One row is enough to answer, so the reader is not read further.
                    if (reader.Read())
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// True when any door reader has the device set as its 'BIOREADER' option.
        /// </summary>
        public bool IsExistDoorRef(int DeviceIDX)
        {
            bool exists = false;

            var p = new OleDbParamList();
            // Sent as text because the option value is stored and compared as a string. Example:
            // device 12 is matched as "12".
            p.Add(new OleDbParameter("p_DeviceIDX", OleDbType.VarWChar)).Value = DeviceIDX.ToString();

            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                using (OleDbDataReader reader = QueryHelper.ExecuteReader(_isUseDoorBio, p))
                {
                    if (reader.Read())
                    {
                        exists = true;
                    }
                }
            }

            return exists;
        }
    }
}
