/*
 * Reads and writes the relay output settings of lifts, binding each numbered output of a lift's
 * devices to a floor, an output-time option and a time schedule. Read methods put ids and a
 * language column into SQL templates held in fields with String.Format, and fill DataTables from
 * them. getOutput joins a device table and an output table into one DataSet, linked on DEVICEIDX.
 * Save takes an edited output table whose FLAG column marks rows to insert or update, and applies
 * every marked row inside one OleDb transaction. The two send queries pack per-output values into
 * fixed-width strings, one device at a time.
 */
namespace Jalrevio.Enterprise.Lift
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;
    using static Jalrevio.Enterprise.SysVariable;
    using Jalrevio.Functions;

    public class RegLiftOutputDAL
    {
        /// <summary>
        /// Every lift's id and name, sorted by name, with no filter.
        /// </summary>
        private readonly string _getAllLift = @"
            select LIFTID, LIFTNAME
            from sa_lift
            order by liftname
            ";

        /// <summary>
        /// The left outer joins keep a lift that has no devices, giving it null device columns.
        /// getOutput appends its own WHERE and ORDER BY after this text, so the template must end
        /// without either clause.
        /// </summary>
        private readonly string _getDevice = @"
            SELECT LIFT.LIFTID, LIFT.LIFTNAME, LIFTDEVICE.DEVICEIDX, DEVICE.DEVICENAME, DEVICE.DEVICETYPE
            FROM SA_LIFT LIFT
	             LEFT OUTER JOIN SA_LIFT_DEVICE LIFTDEVICE
	             ON LIFT.LIFTID = LIFTDEVICE.LIFTID
	             LEFT OUTER JOIN T_SYS_DEVICE DEVICE
	             ON LIFTDEVICE.DEVICEIDX = DEVICE.DEVICEIDX
            ";

        /// <summary>
        /// Selects only the lift id and name; no device table is joined here.
        /// </summary>
        private readonly string _getDevice1 = @"
            SELECT LIFTID, LIFTNAME
            FROM SA_LIFT LIFT
            ";

        /// <summary>
        /// One row per output of each device of the lift put into {0}. The CASE expressions turn
        /// missing assignments into 0, and the save methods later write a BLFID of 0 back as NULL.
        /// OUTPUTNONAME is built from the number, so output 3 reads 'Relay 3'. OUTPUTTIMENO comes
        /// from the protocol option list, so a stored time that is not one of the
        /// OUTPUTOPERATIONTIME options reads back as 0. FLAG starts empty, and Save acts only on
        /// rows later marked I, UI or UD.
        /// </summary>
        private readonly string _getOutput = @"
        SELECT DEVICE.LIFTID, OUTPUT.DEVICEIDX, 'Relay ' + convert(varchar, OUTPUT.OUTPUTNO) as OUTPUTNONAME,   
CASE WHEN LIFTOUTPUT.BLFID IS NULL THEN 0 ELSE LIFTOUTPUT.BLFID END BLFID, 
CASE WHEN PROTOCOL.POLISTCD IS NULL THEN 0 ELSE PROTOCOL.POLISTCD END AS OUTPUTTIMENO,
CASE WHEN LIFTOUTPUT.TSCID IS NULL THEN 0 ELSE LIFTOUTPUT.TSCID END AS TSCID,
'' AS FLAG, OUTPUT.OUTPUTNO
        FROM SA_LIFT_DEVICE_OUT OUTPUT
	         LEFT OUTER JOIN SA_LIFT_DEVICE DEVICE
	         ON OUTPUT.DEVICEIDX = DEVICE.DEVICEIDX
	         LEFT OUTER JOIN SA_LIFT_OUTPUT LIFTOUTPUT
	         ON OUTPUT.DEVICEIDX = LIFTOUTPUT.DEVICEIDX AND DEVICE.LIFTID = LIFTOUTPUT.LIFTID AND OUTPUT.OUTPUTNO = LIFTOUTPUT.OUTPUTNO
	         LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	         ON LIFTOUTPUT.BLFID = BLF.BLFID
	         LEFT OUTER JOIN SA_SYS_FLOOR FLR
	         ON BLF.FLRID = FLR.FLRID
	         LEFT OUTER JOIN (SELECT * FROM P_PTC_PROTOCOLOPTION_LIST WHERE POCODE = 'OUTPUTOPERATIONTIME') PROTOCOL
	         ON LIFTOUTPUT.OUTPUTTIME = PROTOCOL.POLISTCD 	 
	         LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER TSC
	         ON LIFTOUTPUT.TSCID = TSC.TSCID	 
        WHERE DEVICE.LIFTID = {0}
        ORDER BY DEVICEIDX, OUTPUTNO, FLR.FLRID
        ";

        /// <summary>
        /// Stored rows for one lift. BLFID is coalesced to 0, while GBLFID keeps the stored value
        /// as read, null included. UpdateOutput passes GBLFID, not BLFID, to the group delete for
        /// UD rows, so editing BLFID in the grid leaves GBLFID unchanged.
        /// </summary>
        private readonly string _getOutputTable = @"
            SELECT LIFTID, DEVICEIDX, OUTPUTNO, 
            CASE WHEN BLFID IS NULL THEN 0 ELSE BLFID END AS BLFID,
            OUTPUTTIME AS OUTPUTTIMENO, TSCID,'' AS FLAG, BLFID AS GBLFID
            FROM SA_LIFT_OUTPUT
            WHERE LIFTID = {0}
            ";

        /// <summary>
        /// {0} is the lift id and {1} the C_LANG_FORM column for the current language. The first
        /// branch adds value 0 with the localized 'Cmn_Notuse' text and an flrseq of 0. It emits
        /// that row once per SA_LIFT_FLOOR row, and UNION folds the copies into one. If
        /// SA_LIFT_FLOOR has no rows at all, the 0 entry is missing too.
        /// </summary>
        private readonly string _selLiftFloorList = @"
            select value, TEXT  
            from 
            (SELECT 0 AS VALUE, (SELECT {1} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Notuse') AS TEXT, 0 flrseq
                        FROM SA_LIFT_FLOOR
                        UNION
                        SELECT LIFT.BLFID AS VALUE, FLR.FLRNAME AS TEXT, flr.flrseq
                        FROM SA_LIFT_FLOOR LIFT
                             LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
                             ON LIFT.BLFID = BLF.BLFID
                             LEFT OUTER JOIN SA_SYS_FLOOR FLR
                             ON BLF.FLRID = FLR.FLRID
                        WHERE LIFT.LIFTID = {0}
            ) a
            order by a.flrseq
            ";

        /// <summary>
        /// {0} is the language column. Only the schedule whose stored name equals the key
        /// 'Cmn_TimeScheduleNotUse' gets translated text; every other schedule shows its name as
        /// stored.
        /// </summary>
        private readonly string _selTimeScheduleList = @"
            SELECT TSCID AS VALUE, 
        		CASE WHEN TSCNAME = 'Cmn_TimeScheduleNotUse' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE')
			ELSE TSCNAME END AS TEXT
            FROM SA_ACC_TIMESCHEDULEHEADER
            ";

        /// <summary>
        /// {0} names the text column for the language. Options come back in SORTORDER order, not by
        /// code.
        /// </summary>
        private readonly string _selOutputTimeList = @"
            SELECT POLISTCD AS VALUE, {0} AS TEXT
            FROM P_PTC_PROTOCOLOPTION_LIST WHERE POCODE = 'OUTPUTOPERATIONTIME'
            ORDER BY SORTORDER
            ";

        /// <summary>
        /// For the lift in {0}, returns two rows per device: strIndexNo '20' carries time schedule
        /// ids and '23' carries output times. In the inner select, each output row fills only the
        /// column matching its OUTPUTNO, with STR(x, 2) plus REPLACE turning spaces into zeros, and
        /// puts '00' in the other eleven. Grouping by device, MAX then keeps the non-'00' string in
        /// each column, because a two-digit string is never below '00'. The twelve columns are
        /// concatenated into 24 characters. Example: output 1 with schedule 3 and output 2 with
        /// schedule 12, and no others, gives '0312' followed by twenty zeros.
        /// </summary>
        private readonly string _getSendToDevice = @"
            SELECT SITEID,DEVICETYPE, LOOPID, DEVICEID, '20' strIndexNo,TSCINDEX,'000000' RESERVATION
            FROM   
            (SELECT DEVICEIDX,
                   MAX(TSC1)+MAX(TSC2)+MAX(TSC3)+MAX(TSC4)+MAX(TSC5)+
                MAX(TSC6)+MAX(TSC7)+MAX(TSC8)+MAX(TSC9)+MAX(TSC10)+
                   MAX(TSC11)+MAX(TSC12) AS TSCINDEX
            FROM (
            SELECT A.DEVICEIDX, 
                   CASE WHEN A.OUTPUTNO = 1 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC1,
                   CASE WHEN A.OUTPUTNO = 2 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC2,
                   CASE WHEN A.OUTPUTNO = 3 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC3,
                   CASE WHEN A.OUTPUTNO = 4 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC4,
                   CASE WHEN A.OUTPUTNO = 5 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC5,
                   CASE WHEN A.OUTPUTNO = 6 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC6,
                   CASE WHEN A.OUTPUTNO = 7 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC7,
                   CASE WHEN A.OUTPUTNO = 8 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC8,
                   CASE WHEN A.OUTPUTNO = 9 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC9,
                   CASE WHEN A.OUTPUTNO = 10 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC10,
                   CASE WHEN A.OUTPUTNO = 11 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC11,
                   CASE WHEN A.OUTPUTNO = 12 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC12
            FROM   SA_LIFT_DEVICE_OUT A
                   LEFT OUTER JOIN SA_LIFT_OUTPUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
            WHERE  B.LIFTID = {0}
            GROUP BY A.DEVICEIDX,A.OUTPUTNO,TSCID) A
            GROUP BY DEVICEIDX) LIFTDEVICE 
            LEFT OUTER JOIN T_SYS_DEVICE DEV
            ON LIFTDEVICE.DEVICEIDX = DEV.DEVICEIDX
            union all
            SELECT SITEID,DEVICETYPE, LOOPID, DEVICEID, '23' strIndexNo,OUTPUTTIMEINDEX,'000000' RESERVATION
            FROM   
            (SELECT DEVICEIDX,
                   MAX(OUTPUTTIME1)+MAX(OUTPUTTIME2)+MAX(OUTPUTTIME3)+MAX(OUTPUTTIME4)+MAX(OUTPUTTIME5)+
                MAX(OUTPUTTIME6)+MAX(OUTPUTTIME7)+MAX(OUTPUTTIME8)+MAX(OUTPUTTIME9)+MAX(OUTPUTTIME10)+
                   MAX(OUTPUTTIME11)+MAX(OUTPUTTIME12) AS OUTPUTTIMEINDEX
            FROM (
            SELECT A.DEVICEIDX, 
                   CASE WHEN A.OUTPUTNO = 1 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME1,
                   CASE WHEN A.OUTPUTNO = 2 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME2,
                   CASE WHEN A.OUTPUTNO = 3 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME3,
                   CASE WHEN A.OUTPUTNO = 4 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME4,
                   CASE WHEN A.OUTPUTNO = 5 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME5,
                   CASE WHEN A.OUTPUTNO = 6 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME6,
                   CASE WHEN A.OUTPUTNO = 7 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME7,
                   CASE WHEN A.OUTPUTNO = 8 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME8,
                   CASE WHEN A.OUTPUTNO = 9 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME9,
                   CASE WHEN A.OUTPUTNO = 10 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME10,
                   CASE WHEN A.OUTPUTNO = 11 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME11,
                   CASE WHEN A.OUTPUTNO = 12 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME12
            FROM   SA_LIFT_DEVICE_OUT A
                   LEFT OUTER JOIN SA_LIFT_OUTPUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
            WHERE  B.LIFTID = {0}
            GROUP BY A.DEVICEIDX,A.OUTPUTNO,OUTPUTTIME) A
            GROUP BY DEVICEIDX) LIFTDEVICE 
            LEFT OUTER JOIN T_SYS_DEVICE DEV
            ON LIFTDEVICE.DEVICEIDX = DEV.DEVICEIDX
            ";

        /// <summary>
        /// Uses the same packing as the per-lift query, but nothing filters by lift. The outer
        /// WHERE keeps only the device in {0}, so every output row of that device feeds its
        /// strings. Both branches name the packed column LIFTOUTPUTINDEX.
        /// </summary>
        private readonly string _getSendToDeviceAll = @"
            SELECT SITEID,DEVICETYPE, LOOPID, DEVICEID, '20' strIndexNo, LIFTOUTPUTINDEX, '000000' RESERVATION
            FROM   
            (SELECT DEVICEIDX,
                    MAX(TSC1)+MAX(TSC2)+MAX(TSC3)+MAX(TSC4)+MAX(TSC5)+
                    MAX(TSC6)+MAX(TSC7)+MAX(TSC8)+MAX(TSC9)+MAX(TSC10)+
                    MAX(TSC11)+MAX(TSC12) AS LIFTOUTPUTINDEX
            FROM (
            SELECT A.DEVICEIDX, 
                   CASE WHEN A.OUTPUTNO = 1 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC1,
                   CASE WHEN A.OUTPUTNO = 2 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC2,
                   CASE WHEN A.OUTPUTNO = 3 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC3,
                   CASE WHEN A.OUTPUTNO = 4 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC4,
                   CASE WHEN A.OUTPUTNO = 5 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC5,
                   CASE WHEN A.OUTPUTNO = 6 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC6,
                   CASE WHEN A.OUTPUTNO = 7 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC7,
                   CASE WHEN A.OUTPUTNO = 8 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC8,
                   CASE WHEN A.OUTPUTNO = 9 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC9,
                   CASE WHEN A.OUTPUTNO = 10 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC10,
                   CASE WHEN A.OUTPUTNO = 11 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC11,
                   CASE WHEN A.OUTPUTNO = 12 THEN REPLACE(STR(TSCID, 2),' ','0') ELSE '00' END TSC12
            FROM   SA_LIFT_DEVICE_OUT A
                   LEFT OUTER JOIN SA_LIFT_OUTPUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
            GROUP BY A.DEVICEIDX,A.OUTPUTNO,TSCID) A
            GROUP BY DEVICEIDX) LIFTDEVICE 
            LEFT OUTER JOIN T_SYS_DEVICE DEV
            ON LIFTDEVICE.DEVICEIDX = DEV.DEVICEIDX
            WHERE DEV.DEVICEIDX = {0}
            union all
            SELECT SITEID,DEVICETYPE, LOOPID, DEVICEID, '23' strIndexNo, LIFTOUTPUTINDEX, '000000' RESERVATION
            FROM   
            (SELECT DEVICEIDX,
                    MAX(OUTPUTTIME1)+MAX(OUTPUTTIME2)+MAX(OUTPUTTIME3)+MAX(OUTPUTTIME4)+MAX(OUTPUTTIME5)+
                    MAX(OUTPUTTIME6)+MAX(OUTPUTTIME7)+MAX(OUTPUTTIME8)+MAX(OUTPUTTIME9)+MAX(OUTPUTTIME10)+
                    MAX(OUTPUTTIME11)+MAX(OUTPUTTIME12) AS LIFTOUTPUTINDEX
            FROM (
            SELECT A.DEVICEIDX, 
                   CASE WHEN A.OUTPUTNO = 1 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME1,
                   CASE WHEN A.OUTPUTNO = 2 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME2,
                   CASE WHEN A.OUTPUTNO = 3 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME3,
                   CASE WHEN A.OUTPUTNO = 4 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME4,
                   CASE WHEN A.OUTPUTNO = 5 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME5,
                   CASE WHEN A.OUTPUTNO = 6 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME6,
                   CASE WHEN A.OUTPUTNO = 7 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME7,
                   CASE WHEN A.OUTPUTNO = 8 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME8,
                   CASE WHEN A.OUTPUTNO = 9 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME9,
                   CASE WHEN A.OUTPUTNO = 10 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME10,
                   CASE WHEN A.OUTPUTNO = 11 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME11,
                   CASE WHEN A.OUTPUTNO = 12 THEN REPLACE(STR(OUTPUTTIME, 2),' ','0') ELSE '00' END OUTPUTTIME12
            FROM   SA_LIFT_DEVICE_OUT A
                   LEFT OUTER JOIN SA_LIFT_OUTPUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
            GROUP BY A.DEVICEIDX,A.OUTPUTNO,OUTPUTTIME) A
            GROUP BY DEVICEIDX) LIFTDEVICE 
            LEFT OUTER JOIN T_SYS_DEVICE DEV
            ON LIFTDEVICE.DEVICEIDX = DEV.DEVICEIDX
            WHERE DEV.DEVICEIDX = {0}
            ";

        /// <summary>
        /// Finds one device by its site, loop and device numbers, all put in as text.
        /// </summary>
        private readonly string _getDeviceName = @"
            SELECT DEVICENAME 
            FROM T_SYS_DEVICE
            WHERE SITEID = {0} AND LOOPID = {1} AND DEVICEID = {2}
            ";

        /// <summary>
        /// OleDb binds ? markers by position, not by name, so InsertOutput must add its parameters
        /// in exactly this column order.
        /// </summary>
        private string _insOutput = @"
            INSERT INTO SA_LIFT_OUTPUT (LIFTID, DEVICEIDX, OUTPUTNO, BLFID, OUTPUTTIME, TSCID)
            VALUES(?,?,?,?,?,?)
            ";

        /// <summary>
        /// Marker order is BLFID, OUTPUTTIME, TSCID, then the key LIFTID, DEVICEIDX, OUTPUTNO, and
        /// UpdateOutput adds its parameters in that same order.
        /// </summary>
        private string _upOutput = @"
            UPDATE SA_LIFT_OUTPUT
            SET BLFID = ? , OUTPUTTIME = ? , TSCID = ?
            WHERE LIFTID = ? AND DEVICEIDX = ? AND OUTPUTNO = ?
            ";

        /// <summary>
        /// Removes the group output rows for a lift and floor pair; only rows flagged UD reach
        /// this.
        /// </summary>
        private string _delOutputGroup = @"
            DELETE SA_LIFT_GROUP_OUTPUT
            WHERE LIFTID = ? AND BLFID = ?
            ";

        #region Public Methods

        public DataTable getAllLift()
        {
            DataTable dt = QueryHelper.FillDataTable(this._getAllLift);
            return dt;
        }

        /// <summary>
        /// Any exception, from either query or from building the relation, makes the method return
        /// null, so callers must check for null.
        /// </summary>
        public DataSet getOutput(int liftID)
        {
            try
            {
                StringBuilder strSql = new StringBuilder(this._getDevice);
                StringBuilder strSql1 = new StringBuilder(String.Format(this._getOutput, liftID));
                // The WHERE and ORDER BY are appended after the joins in the device template,
                // which holds neither clause itself.
                strSql.AppendFormat(" WHERE LIFT.LIFTID = {0} ", liftID);
                strSql.Append(" ORDER BY DEVICE.DEVICENAME ");

                DataTable dt = QueryHelper.FillDataTable(strSql.ToString());
                dt.TableName = "TABLE_DEVICE";
                DataTable dt1 = QueryHelper.FillDataTable(strSql1.ToString());
                dt1.TableName = "TABLE_OUTPUT";

                DataSet dsOutput = new DataSet();
                dsOutput.Tables.Add(dt);
                dsOutput.Tables.Add(dt1);

                // Tables[0] is TABLE_DEVICE and Tables[1] is TABLE_OUTPUT, by the order they were
                // added. This overload of Add also creates constraints. A DEVICEIDX that repeats
                // in TABLE_DEVICE, or one in TABLE_OUTPUT that is missing from it, therefore
                // throws, and the catch returns null.
                dsOutput.Relations.Add(
                    "DATASET_LIFTOUTPUT", dsOutput.Tables[0].Columns["DEVICEIDX"], dsOutput.Tables[1].Columns["DEVICEIDX"]);

                return dsOutput;
            }
            catch
            {
                return null;
            }
        }

        public DataTable getOutputTable(int liftID)
        {
            DataTable dt = QueryHelper.FillDataTable(String.Format(this._getOutputTable, liftID));
            return dt;
        }

        public DataTable getFloorList(int liftID)
        {
            // The lift id fills {0} and the language type fills {1}, the column read from
            // C_LANG_FORM.
            DataTable dt = QueryHelper.FillDataTable(String.Format(this._selLiftFloorList, liftID, Localizer.DefaultLanguageType));
            return dt;
        }

        public DataTable getTimeScheduleList()
        {
            // The language type becomes the column name read from C_LANG_FORM for the translated
            // entry.
            DataTable dt = QueryHelper.FillDataTable(
                String.Format(this._selTimeScheduleList, Localizer.DefaultLanguageType.ToString()));
            return dt;
        }

        public DataTable getOutputTimeList()
        {
            DataTable dt = QueryHelper.FillDataTable(String.Format(this._selOutputTimeList, Localizer.DefaultLanguageType.ToString()));
            return dt;
        }

        public DataTable getDevice()
        {
            DataTable dt = QueryHelper.FillDataTable(this._getDevice1);
            return dt;
        }

        public DataTable getSendToDevice(int liftID)
        {
            DataTable dt = QueryHelper.FillDataTable(String.Format(this._getSendToDevice, liftID));
            return dt;
        }

        public DataTable getSendToDeviceAll(int DeviceIDX)
        {
            DataTable dt = QueryHelper.FillDataTable(String.Format(this._getSendToDeviceAll, DeviceIDX));
            return dt;
        }

        public String getDeviceName(int siteId, int loopId, int deviceId)
        {
            // Func.ConvStr turns the scalar into the returned name string.
            String deviceName = Func.ConvStr(QueryHelper.ExecuteScalar(String.Format(this._getDeviceName, siteId, loopId, deviceId)));
            return deviceName;
        }

        /// <summary>
        /// Opens its own connection and runs every row in one transaction, so either all flagged
        /// rows are stored or none are. It returns an ActionResult carrying a message key:
        /// 'Info_SucceedSave' on success, 'Wrn_FiledSave' on any failure.
        /// </summary>
        public ActionResult Save(DataTable dt)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult ar = null;
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                transaction = conn.BeginTransaction();

                foreach (DataRow rows in dt.Rows)
                {
                    // Rows whose FLAG is anything else, including the empty FLAG the read queries
                    // give, are skipped. UI and UD both update the row, and UpdateOutput also
                    // deletes group rows when FLAG is UD.
                    switch (rows["FLAG"].ToString())
                    {
                        case "I":
                            this.InsertOutput(transaction, rows);
                            break;
                        case "UI":
                            this.UpdateOutput(transaction, rows);
                            break;
                        case "UD":
                            this.UpdateOutput(transaction, rows);
                            break;
                    }
                }

                // Commit is reached only after every row succeeded; any exception before it jumps
                // to the rollback.
                transaction.Commit();
            }
            catch
            {
                // After a commit or rollback the transaction's Connection is null, so this check
                // keeps Rollback from being called on a transaction that has already finished.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                // Every failure returns the same message key, and the exception itself is not
                // passed on to the caller.
                ar = new ActionResult("Wrn_FiledSave");
                return ar;
            }
            finally
            {
                // The finally block runs on both the success path and the early return in the
                // catch, so the transaction and connection are disposed either way.
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            ar = new ActionResult("Info_SucceedSave");
            return ar;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Updates one stored output row found by lift, device and output number. For a UD row it
        /// then deletes the lift's group output rows for the GBLFID floor, inside the same
        /// transaction.
        /// </summary>
        private void UpdateOutput(OleDbTransaction transaction, DataRow rows)
        {
            OleDbParamList parameters = new OleDbParamList();

            // A BLFID of 0, the entry the floor list adds with the 'Cmn_Notuse' text, is written
            // as NULL instead of a floor id.
            parameters.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = rows["BLFID"].Equals(0) ? DBNull.Value : rows["BLFID"];
            // The output time is sent as text, as OUTPUTTIMENO converted to a string.
            parameters.Add(new OleDbParameter("P_OUTPUTTIME", OleDbType.VarChar)).Value = rows["OUTPUTTIMENO"].ToString();
            parameters.Add(new OleDbParameter("P_TSCID", OleDbType.Integer)).Value = rows["TSCID"];
            parameters.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = rows["LIFTID"];
            parameters.Add(new OleDbParameter("P_DEVICEIDX", OleDbType.Integer)).Value = rows["DEVICEIDX"];
            parameters.Add(new OleDbParameter("P_OUTPUTNO", OleDbType.Integer)).Value = rows["OUTPUTNO"];

            // FillDataTable runs the UPDATE on the caller's transaction, so it commits or rolls
            // back together with the other rows.
            QueryHelper.FillDataTable(transaction, this._upOutput, parameters);

            if (rows["FLAG"].ToString().Equals("UD"))
            {
                OleDbParamList groupParameters = new OleDbParamList();
                groupParameters.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = rows["LIFTID"];
                // GBLFID holds the BLFID as it was read by getOutputTable, not the BLFID being
                // saved.
                groupParameters.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = rows["GBLFID"];

                QueryHelper.FillDataTable(transaction, this._delOutputGroup, groupParameters);
            }
        }

        /// <summary>
        /// Inserts one output row, adding its parameters in the column order of the insert
        /// statement. BLFID 0 is stored as NULL, the same as in UpdateOutput.
        /// </summary>
        private void InsertOutput(OleDbTransaction transaction, DataRow rows)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = rows["LIFTID"];
            parameters.Add(new OleDbParameter("P_DEVICEIDX", OleDbType.Integer)).Value = rows["DEVICEIDX"];
            parameters.Add(new OleDbParameter("P_OUTPUTNO", OleDbType.Integer)).Value = rows["OUTPUTNO"];
            parameters.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = rows["BLFID"].Equals(0) ? DBNull.Value : rows["BLFID"];
            parameters.Add(new OleDbParameter("P_OUTPUTTIME", OleDbType.VarChar)).Value = rows["OUTPUTTIMENO"].ToString();
            parameters.Add(new OleDbParameter("P_TSCID", OleDbType.Integer)).Value = rows["TSCID"];
            
            QueryHelper.FillDataTable(transaction, this._insOutput, parameters);
        }

        #endregion

    }
}
