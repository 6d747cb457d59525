/*
 * Reads the readers of a controller device and the per-reader event time settings of its control
 * outputs, and saves those settings. The read queries turn the rows of
 * T_SYS_DEVICE_EVENT_TIME_CONFIG, which hold one row per POCODE (ACCOK, UNREGISTERID, TMERR,
 * DORERR, APBERR), into one row per output number, and show 0 where no row exists. Save takes a
 * list of InOutEventTimeDM items and writes them in a single transaction. If all five values of an
 * item are zero, it deletes that item's rows. Otherwise it makes sure the event-time row exists
 * and then updates or inserts each of the five config rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Action;


namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// SetInOutEventTimeDAL에 대한 요약 설명입니다.
    /// </summary>
    public class SetInOutEventTimeDAL
    {

        #region 통제기출입이벤트시간 조회

        /// <summary>
        /// 질의문 : 단말기리더
        /// </summary>
        private readonly string _selDeviceReader =
            @"
            SELECT A.DEVID,
                   A.RDRID,
                   replace(str(A.RDRADDRESS,2), ' ', '0') RDRADDRESS,
                   A.RDRNAME,
                   D.BLDNAME,
	               E.FLRNAME
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DORID = B.DORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DEVID = ?
            ORDER  BY A.RDRADDRESS 
            ";
        /// <summary>
        /// Same reader list as _selDeviceReader, plus the door name, a combined building and floor
        /// name, and an icon image. If the reader has no ICNGROUPID, the image comes from the
        /// default active icon of type 'R'. Otherwise it comes from the reader's own icon group.
        /// RDRADDRESS is zero-padded to two characters: STR(5,2) gives ' 5', and replacing the
        /// space gives '05'.
        /// </summary>
        private readonly string _selDeviceReader1 =
            @"
            SELECT replace(str(A.RDRADDRESS,2), ' ', '0') RDRADDRESS,
                   A.DEVID,
                   A.RDRID,
                   A.RDRNAME,
                   B.DORNAME,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME,
                   CASE WHEN A.ICNGROUPID IS NULL THEN
                   (SELECT ICNIMAGE
					FROM   SA_OPT_ICON_GROUP L  
						   LEFT OUTER JOIN SA_OPT_ICON M
						   ON L.ICNGROUPID = M.ICNGROUPID
						   LEFT OUTER JOIN SA_OPT_ICON_IMAGE N
						   ON M.ICNIMAGEID = N.ICNIMAGEID
					WHERE  L.ICNTYPE = 'R' AND L.ICNDEFAULT = 1 AND M.ICNSTATE = 1)
                   ELSE 
                   (SELECT ICNIMAGE
                    FROM   SA_OPT_ICON_GROUP L
                           LEFT OUTER JOIN SA_OPT_ICON M
                           ON L.ICNGROUPID = M.ICNGROUPID AND M.ICNSTATE = 1
						   LEFT OUTER JOIN SA_OPT_ICON_IMAGE N
                           ON M.ICNIMAGEID = N.ICNIMAGEID
                    WHERE  L.ICNGROUPID = A.ICNGROUPID) END AS ICNIMAGE
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DORID = B.DORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DEVID = ?
            ORDER  BY A.RDRADDRESS 
            ";

        /// <summary>
        /// Same columns as _selDeviceReader1 without the icon image. This is the query
        /// getDeviceReader1 runs. Rows are ordered by the numeric RDRADDRESS rather than the padded
        /// text.
        /// </summary>
        private readonly string _selDeviceReader2 =
            @"
            SELECT replace(str(A.RDRADDRESS,2), ' ', '0') RDRADDRESS,
                   A.DEVID,
                   A.RDRID,
                   A.RDRNAME,
                   B.DORNAME,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DORID = B.DORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DEVID = ?
            ORDER  BY A.RDRADDRESS 
            ";

        /// <summary>
        /// 질의문 : 리더기출입시간조회
        /// </summary>
        private readonly string _selReaderOutTime =
            @"
            SELECT '' GUBUN,
                   MAX(OUTITEM) AS OUTITEM,
                   OUTNUM,
                   MAX(OUTNAME) AS OUTNAME,
                   MAX(OUTTYPE) AS OUTTYPE,
                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ACCOK,
                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS UNREGISTERID,
                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS DORERR,
                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS TMERR,
                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS APBERR,
                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ORIGINALACCOK,
                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS ORIGINALUNREGISTERID,
                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS ORIGINALDORERR,
                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS ORIGINALTMERR,
                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS ORIGINALAPBERR,
                   MAX(ISUSE) AS ISUSE
            FROM   (SELECT A.OUTNUM,
                           A.OUTNAME,
                           A.ISUSE,
                           A.OUTITEM,
                           A.OUTTYPE,
                           CASE WHEN D.POCODE = 'ACCOK' THEN CODEVALUE END AS ACCOK,
                           CASE WHEN D.POCODE = 'UNREGISTERID' THEN CODEVALUE END AS UNREGISTERID,
                           CASE WHEN D.POCODE = 'TMERR' THEN CODEVALUE END AS TMERR,
                           CASE WHEN D.POCODE = 'DORERR' THEN CODEVALUE END AS DORERR,
                           CASE WHEN D.POCODE = 'APBERR' THEN CODEVALUE END AS APBERR
                    FROM   T_SYS_DEVICE_OUT A 
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                           ON A.DEVID = B.DEVID
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME C
                           ON A.DEVID = C.DEVID AND B.RDRID = C.RDRID
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG D
                           ON C.RDRID = D.RDRID AND A.OUTNUM = D.OUTNUM
                    WHERE  A.DEVID = ?
                    AND    B.RDRID = ?) A
            GROUP  BY OUTNUM
            ";


        /// <summary>
        /// 질의문 : 제어출력 이벤트 시간 조회 (리더기 or 메인보드의 versions 값)
        /// </summary>
        private readonly string _selReaderEventOutTime =
            @"
            SELECT '' GUBUN,
                   MAX(OUTITEM) AS OUTITEM,
                   OUTNUM,
                   MAX(OUTNAME) AS OUTNAME,
                   MAX(OUTTYPE) AS OUTTYPE,
                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ACCOK,
                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS UNREGISTERID,
                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS DORERR,
                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS TMERR,
                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS APBERR,
                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ORIGINALACCOK,
                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS ORIGINALUNREGISTERID,
                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS ORIGINALDORERR,
                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS ORIGINALTMERR,
                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS ORIGINALAPBERR,
                   MAX(ISUSE) AS ISUSE
            FROM   (SELECT A.OUTNUM,
                           A.OUTNAME,
                           A.ISUSE,
                           A.OUTITEM,
                           A.OUTTYPE,
                           CASE WHEN D.POCODE = 'ACCOK' THEN CODEVALUE END AS ACCOK,
                           CASE WHEN D.POCODE = 'UNREGISTERID' THEN CODEVALUE END AS UNREGISTERID,
                           CASE WHEN D.POCODE = 'TMERR' THEN CODEVALUE END AS TMERR,
                           CASE WHEN D.POCODE = 'DORERR' THEN CODEVALUE END AS DORERR,
                           CASE WHEN D.POCODE = 'APBERR' THEN CODEVALUE END AS APBERR
                    FROM   T_SYS_DEVICE_OUT A 
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                           ON A.DEVID = B.DEVID AND A.OUTITEM = 'LOCAL'
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME C
                           ON A.DEVID = C.DEVID AND B.RDRID = C.RDRID
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG D
                           ON C.RDRID = D.RDRID AND A.OUTNUM = D.OUTNUM
                    WHERE  A.DEVID = ?
                    AND    B.RDRID = ?
                    UNION
                    SELECT A.OUTNUM,
                           A.OUTNAME,
                           A.ISUSE,
                           A.OUTITEM,
                           A.OUTTYPE,
                           CASE WHEN D.POCODE = 'ACCOK' THEN CODEVALUE END AS ACCOK,
                           CASE WHEN D.POCODE = 'UNREGISTERID' THEN CODEVALUE END AS UNREGISTERID,
                           CASE WHEN D.POCODE = 'TMERR' THEN CODEVALUE END AS TMERR,
                           CASE WHEN D.POCODE = 'DORERR' THEN CODEVALUE END AS DORERR,
                           CASE WHEN D.POCODE = 'APBERR' THEN CODEVALUE END AS APBERR
                    FROM   T_SYS_DEVICE_OUT A 
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                           ON A.DEVID = B.DEVID AND A.OUTITEM = 'READER' AND A.OUTNO = ?
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME C
                           ON A.DEVID = C.DEVID AND B.RDRID = C.RDRID
                           LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG D
                           ON C.RDRID = D.RDRID AND A.OUTNUM = D.OUTNUM
                    WHERE  A.DEVID = ?
                    AND    B.RDRID = ?) A
            GROUP  BY OUTNUM
            ";

        /// <summary>
        /// 질의문 : 전체 출입 이벤트 시간 조회
        /// </summary>
        private readonly string _selReaderAll =
            @"
            SELECT H.SITID,
                   G.LOPID,
                   A.DEVID,
                   A.RDRID,
                   H.SITNAME,
                   G.LOPNAME,
				   replace(str(F.DEVADDRESS,3), ' ', '0') DEVADDRESS,
                   F.DEVNAME,
                   replace(str(A.RDRADDRESS,2), ' ', '0') RDRADDRESS,
                   A.RDRNAME,
                   B.DORNAME,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DORID = B.DORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
				   LEFT OUTER JOIN T_SYS_DEVICE F
                   ON A.DEVID = F.DEVID                   
				   LEFT OUTER JOIN T_SYS_LOOP G
                   ON F.LOPID = G.LOPID
				   LEFT OUTER JOIN T_SYS_SITE H
                   ON G.SITID = H.SITID
            ORDER  BY A.DEVID, A.RDRADDRESS 
            ";

        /// <summary>
        /// 질의문 : 출입시간전체조회
        /// </summary>
        private readonly string _selReaderOutTimeAll =
            @"
            SELECT SITID,
                   LOPID,
                   DEVID,
                   RDRID,
                   MAX(SITNAME) AS SITNAME,
                   MAX(LOPNAME) AS LOPNAME,
                   MAX(DEVNAME) AS DEVNAME,
                   MAX(RDRNAME) AS RDRNAME,
                   OUTNUM,
                   CASE WHEN MAX(ACCOK) IS NULL THEN 0 ELSE MAX(ACCOK) END AS ACCOK,
                   CASE WHEN MAX(UNREGISTERID) IS NULL THEN 0 ELSE MAX(UNREGISTERID) END AS UNREGISTERID,
                   CASE WHEN MAX(TMERR) IS NULL THEN 0 ELSE MAX(TMERR) END AS TMERR,
                   CASE WHEN MAX(DORERR) IS NULL THEN 0 ELSE MAX(DORERR) END AS DORERR,
                   CASE WHEN MAX(APBERR) IS NULL THEN 0 ELSE MAX(APBERR) END AS APBERR
            FROM ( SELECT H.SITID,
                          G.LOPID,       
                          D.DEVID,
                          D.RDRID,
                          H.SITNAME,
                          G.LOPNAME,
                          F.DEVNAME,
                          D.RDRNAME,
	                      A.OUTNUM,
                          A.OUTNAME,
                          CASE WHEN C.POCODE = 'ACCOK' THEN CODEVALUE END AS ACCOK,
                          CASE WHEN C.POCODE = 'UNREGISTERID' THEN CODEVALUE END AS UNREGISTERID,
                          CASE WHEN C.POCODE = 'TMERR' THEN CODEVALUE END AS TMERR,
                          CASE WHEN C.POCODE = 'DORERR' THEN CODEVALUE END AS DORERR,
                          CASE WHEN C.POCODE = 'APBERR' THEN CODEVALUE END AS APBERR
                   FROM   T_SYS_DEVICE_DR_RD D
                          LEFT OUTER JOIN T_SYS_DEVICE F
                          ON D.DEVID = F.DEVID
                          LEFT OUTER JOIN T_SYS_LOOP G
                          ON F.LOPID = G.LOPID
                          LEFT OUTER JOIN T_SYS_SITE H
                          ON G.SITID = H.SITID
	                      LEFT OUTER JOIN T_SYS_DEVICE_OUT A 
                          ON D.DEVID = A.DEVID
                          LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME B
                          ON D.DEVID = A.DEVID AND A.DEVID = B.DEVID AND D.RDRID = B.RDRID
                          LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG C
                          ON D.RDRID = C.RDRID AND B.RDRID = C.RDRID AND A.OUTNUM = C.OUTNUM) A
            GROUP  BY SITID, LOPID, DEVID, RDRID, OUTNUM
            ORDER  BY SITID, LOPID, DEVID, RDRID, OUTNUM
            ";

        #endregion

        #region 통제기출입이벤트시간 수정

        /// <summary>
        /// 질의문 : 단말기리더 존재여부조회
        /// </summary>
        private readonly string _isExistReader =
            @"
            SELECT RDRID
            FROM   T_SYS_DEVICE_EVENT_TIME
            WHERE  DEVID = ?
            AND    RDRID = ?
            AND    OUTNUM = ?
            ";

        /// <summary>
        /// 전체 출입 이벤트 시간 조회
        /// </summary>
        public System.Data.DataSet SelectInOutEventTimeALL()
        {
            // The DataSet gets exactly two tables, in a fixed order. The relation below reaches
            // them by index, so Tables[0] must be the reader list and Tables[1] the event-time
            // rows.
            System.Data.DataSet data = new System.Data.DataSet();
            // This placeholder table is replaced by the result of FillDataTable before it is added
            // to the DataSet.
            System.Data.DataTable dt = new System.Data.DataTable("AllReader");
            // Like dt, this table is replaced by the query result before it is used.
            System.Data.DataTable ct = new System.Data.DataTable("AllInOutEventTime");

            // Any failure in the two queries or in building the relation ends up in the single
            // catch below.
            try
            {
                // Neither query has '?' markers, so no parameter list is passed. This one returns
                // every reader of every device, one row per reader. It adds site, loop and device
                // names and pads DEVADDRESS to three digits (7 becomes '007'). Rows are ordered by
                // device, then reader address.
                dt = SysVariable.QueryHelper.FillDataTable(_selReaderAll, null);
                // Returns one row per site, loop, device, reader and output number, taken from the
                // reader table outward. MAX collapses the per-POCODE rows into one. For example,
                // if OUTNUM 1 of a reader has ACCOK=3 and TMERR=5, the two rows (3, null) and
                // (null, 5) become ACCOK 3 and TMERR 5, and the missing codes become 0.
                ct = SysVariable.QueryHelper.FillDataTable(_selReaderOutTimeAll, null);

                // The reader list is added first so that it becomes Tables[0], the parent of the
                // relation.
                data.Tables.Add(dt);
                data.Tables.Add(ct);
                // Relations.Add with two columns also creates a unique constraint on the parent
                // RDRID and a foreign key on the child RDRID. It throws if a reader id repeats in
                // the reader table. Each child row starts from T_SYS_DEVICE_DR_RD, so every child
                // RDRID has a matching parent.
                data.Relations.Add("AllReaderInOutEventTime", data.Tables[0].Columns["RDRID"], data.Tables[1].Columns["RDRID"]);

                // The caller gets both tables and can walk from each reader row to its event-time
                // rows through the relation named "AllReaderInOutEventTime".
                return data;
            }
            catch (Exception e)
            {
                // Every failure, whether from a query or from the relation, becomes the same
                // localized ERR_ACTION_FAILED exception. The caught exception is not passed along.
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        /// <summary>
        /// 설치기기 리더단말기리더 조회
        /// </summary>
        public System.Data.DataTable getDeviceReader(int devID)
        {
            // A new parameter list is built for each call, so nothing is shared between calls.
            OleDbParamList paramList = new OleDbParamList();

            // OleDb binds parameters by position to the '?' markers, not by name. The single
            // marker here is A.DEVID.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = devID;

            // Returns one row per reader of the device: ids, the zero-padded address, the reader
            // name, and the building and floor names. An unknown devID gives an empty table.
            return SysVariable.QueryHelper.FillDataTable(_selDeviceReader, paramList);
        }

        /// <summary>
        /// 설치기기 리더단말기리더 조회
        /// </summary>
        public System.Data.DataTable getDeviceReader1(int devID)
        {
            // Same parameter pattern as getDeviceReader.
            OleDbParamList paramList = new OleDbParamList();

            // Binds the one '?' in _selDeviceReader2.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = devID;

            // Runs _selDeviceReader2, which adds the door name and the combined "building - floor"
            // name to the reader columns.
            return SysVariable.QueryHelper.FillDataTable(_selDeviceReader2, paramList);
        }

        /// <summary>
        /// 리더기출입시간조회
        /// </summary>
        public System.Data.DataTable getDReaderOutTime(int readerID, int devID)
        {
            // Returns one row per output number of the device, with the five event time values of
            // the given reader.
            OleDbParamList paramList = new OleDbParamList();

            // The order here is DEVID, then RDRID. This matches the two '?' markers in
            // _selReaderOutTime, even though the method's own arguments come in the opposite
            // order.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = devID;
            // Rows whose reader does not match are removed by the WHERE filter on B.RDRID, so only
            // outputs joined to this reader are returned.
            paramList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = readerID;

            // Config values are reached through T_SYS_DEVICE_EVENT_TIME. If that row is missing
            // for a reader and output, all five values show as 0. The ORIGINAL* columns repeat the
            // same five values under second names.
            return SysVariable.QueryHelper.FillDataTable(_selReaderOutTime, paramList);
        }

        /// <summary>
        /// 제어출력 이벤트 시간 조회 (리더기 or 메인보드의 versions 값)
        /// </summary>
        public System.Data.DataTable getReaderEventOutTime(int readerID, int devID, int readerAddress)
        {
            // Returns the union of two sets. The first holds the device's outputs with OUTITEM
            // 'LOCAL'. The second holds outputs with OUTITEM 'READER' whose OUTNO equals
            // readerAddress. Both are then grouped per output number, as in getDReaderOutTime.
            OleDbParamList paramList = new OleDbParamList();

            // Five markers are bound by position: DEVID and RDRID for the LOCAL branch, the OUTNO
            // match in the READER branch's join, then DEVID and RDRID again for that branch's
            // WHERE. Each value is added once per marker.
            paramList.Add(new OleDbParameter("p_DEVID1", OleDbType.Integer)).Value = devID;
            paramList.Add(new OleDbParameter("p_RDRID1", OleDbType.Integer)).Value = readerID;
            // readerAddress is compared with A.OUTNO. If the device has no 'READER' output with
            // that number, the second branch returns no rows, and only the LOCAL outputs remain.
            paramList.Add(new OleDbParameter("p_RDRADDRESS", OleDbType.Integer)).Value = readerAddress;
            // The values repeat because positional binding cannot reuse one parameter for two
            // markers.
            paramList.Add(new OleDbParameter("p_DEVID2", OleDbType.Integer)).Value = devID;
            paramList.Add(new OleDbParameter("p_RDRID2", OleDbType.Integer)).Value = readerID;

            // UNION removes identical rows from the two branches before the GROUP BY on OUTNUM
            // merges them.
            return SysVariable.QueryHelper.FillDataTable(_selReaderEventOutTime, paramList);
        }

        /// <summary>
        /// 단말기리더 존재여부 탐색
        /// </summary>
        private bool isExistReader(InOutEventTimeDM InOutEventTimeData)
        {
            // Becomes true only if the query returns at least one row.
            bool retVal = false;
            OleDbParamList paramList = new OleDbParamList();

            // The lookup key is device, reader and output number, the same three columns that Save
            // inserts and deletes in T_SYS_DEVICE_EVENT_TIME.
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = InOutEventTimeData.DevID;
            paramList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.RdrID;
            paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.OutNum;

            OleDbDataReader OleReader;

            OleDbConnection OleConn = new OleDbConnection(SysEnv.Database.ConnectString);
            OleConn.Open();

            // The query runs through the shared QueryHelper. Only the query text and parameters
            // are passed to it.
            OleReader = SysVariable.QueryHelper.ExecuteReader(_isExistReader, paramList);

            // Only the first Read matters. Duplicate rows for the same key still give true.
            if (OleReader.Read())
            {
                retVal = true;
            }

            // The reader is closed before the connection.
            OleReader.Close();
            OleConn.Close();

            // Save uses this result to decide whether the event-time row has to be inserted before
            // the config rows are written.
            return retVal;
        }

        /// <summary>
        /// 질의문 : 출입시간설정구성존재여부조회
        /// </summary>
        private readonly string _isExistConfig =
            @"
            SELECT POCODE
            FROM   T_SYS_DEVICE_EVENT_TIME_CONFIG
            WHERE  RDRID = ?
            AND    OUTNUM = ?
            AND    POCODE = ?
            ";

        /// <summary>
        /// 출입시간설정존재여부 탐색
        /// </summary>
        private bool isExistConfig(InOutEventTimeConfigDM InOutEventTimeConfigData)
        {
            // Becomes true when a config row already exists for this reader, output and code.
            bool retVal = false;
            OleDbParamList paramList = new OleDbParamList();

            // Config rows are keyed by RDRID, OUTNUM and POCODE. No device id is part of this
            // check.
            paramList.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeConfigData.RDRID;
            paramList.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeConfigData.OutNum;
            // POCODE is bound as a Unicode string, matching how Save binds it for insert and
            // update.
            paramList.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeConfigData.POCode;

            OleDbDataReader OleReader;

            OleDbConnection OleConn = new OleDbConnection(SysEnv.Database.ConnectString);
            OleConn.Open();

            // The single row read decides between update and insert in Save.
            OleReader = SysVariable.QueryHelper.ExecuteReader(_isExistConfig, paramList);

            // One matching row is enough. Duplicate config rows also give true.
            if (OleReader.Read())
            {
                retVal = true;
            }

            // The reader is closed before the connection.
            OleReader.Close();
            OleConn.Close();

            // Each of the five config codes needs its own call.
            return retVal;
        }

        /// <summary>
        /// 질의문 : 단말기리더 생성
        /// </summary>
        private readonly string _insDeviceReader =
            @"
            INSERT INTO T_SYS_DEVICE_EVENT_TIME
                   (DEVID, 
                    RDRID,
                    OUTNUM)
            VALUES (?, ?, ?)
            ";

        /// <summary>
        /// 질의문 : 출입시간설정구성 생성
        /// </summary>
        private readonly string _insInOutReaderEventTime =
            @"
            INSERT INTO T_SYS_DEVICE_EVENT_TIME_CONFIG
                   (CODEVALUE,
                    RDRID,
                    OUTNUM,
                    POCODE)
            VALUES (?,?,?,?)
            ";

        /// <summary>
        /// 질의문 : 출입시간설정구성 수정
        /// </summary>
        private readonly string _updInOutReaderEventTime =
            @"
            UPDATE T_SYS_DEVICE_EVENT_TIME_CONFIG
            SET    CODEVALUE = ?
            WHERE  RDRID = ?
            AND    OUTNUM = ?
            AND    POCODE = ?
            ";

        /// <summary>
        /// 질의문 : 단말기리더 삭제
        /// </summary>
        private readonly string _delDeviceReader =
            @"
            DELETE T_SYS_DEVICE_EVENT_TIME
            WHERE  DEVID = ?
            AND    RDRID = ?
            AND    OUTNUM = ?
            ";

        /// <summary>
        /// 질의문 : 출입시간설정구성 삭제
        /// </summary>
        private readonly string _delInOutReaderEventTime =
            @"
            DELETE T_SYS_DEVICE_EVENT_TIME_CONFIG
            WHERE  RDRID = ?
            AND    OUTNUM = ?
            ";

        /// <summary>
        /// 시간이벤트 Save
        /// </summary>
        public ActionResult Save(ArrayList arrData)
        {
            // Holds the status code returned to the caller. Only the codes INFO_ACTION_SUCCEED and
            // ERR_ACTION_FAILED are produced.
            ActionResult ar;
            // Holds whether the event-time row already exists for the current item. It is reset
            // for each item that goes down the save path.
            bool exeNext = false;

            IList list = arrData;
            // Items are read in list order. Every item must be an InOutEventTimeDM. Any other type
            // fails the cast, and the whole batch is rolled back.
            IEnumerator ir = list.GetEnumerator();

            OleDbConnection OleConn = new OleDbConnection(SysEnv.Database.ConnectString);
            // The connection is opened before the transaction begins, because BeginTransaction
            // needs an open connection.
            OleConn.Open();

            // The using blocks dispose the transaction and then the connection on every path,
            // including the early return from the catch.
            using (OleConn)
            using (OleDbTransaction trans = OleConn.BeginTransaction())
            {
                // All writes share trans, so a failure on any item undoes the writes of earlier
                // items too.
                try
                {
                    while (ir.MoveNext())
                    {
                        InOutEventTimeDM InOutEventTimeData = (InOutEventTimeDM)ir.Current;

                        // Each CodeValue must parse as an integer. A null or non-numeric value
                        // throws, and the batch is rolled back. With "0","0","0","0","0" the
                        // item's rows are deleted. With "3","0","0","0","0" all five codes, zeros
                        // included, are stored.
                        if (int.Parse(InOutEventTimeData.ConfigAccessOK.CodeValue) == 0 && int.Parse(InOutEventTimeData.ConfigUnregisterID.CodeValue) == 0 && int.Parse(InOutEventTimeData.ConfigTimescheduleError.CodeValue) == 0 && int.Parse(InOutEventTimeData.ConfigDoorError.CodeValue) == 0 && int.Parse(InOutEventTimeData.ConfigAntiPassbackError.CodeValue) == 0)
                        {
                            OleDbParamList config_Paramlist = new OleDbParamList();

                            // The reader and output number come from ConfigAccessOK only. The
                            // delete matches on RDRID and OUTNUM without POCODE, so the rows for
                            // all five codes go at once.
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAccessOK.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAccessOK.OutNum;
                            // Config rows are removed before the event-time row, inside the same
                            // transaction.
                            SysVariable.QueryHelper.ExecuteNonQuery(trans, _delInOutReaderEventTime, config_Paramlist);

                            OleDbParamList reader_Paramlist = new OleDbParamList();

                            // The event-time row is deleted by the item's own DevID, RdrID and
                            // OutNum, not by the values in its config entries.
                            reader_Paramlist.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = InOutEventTimeData.DevID;
                            reader_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.RdrID;
                            reader_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.OutNum;
                            SysVariable.QueryHelper.ExecuteNonQuery(trans, _delDeviceReader, reader_Paramlist);
                        }
                        else
                        {
                            // Without a row in T_SYS_DEVICE_EVENT_TIME, the read queries cannot
                            // join to the config rows and show 0 for every code. For that reason
                            // the row is created first when it is missing.
                            exeNext = isExistReader(InOutEventTimeData);

                            if (!exeNext)
                            {
                                OleDbParamList reader_Paramlist = new OleDbParamList();

                                reader_Paramlist.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = InOutEventTimeData.DevID;
                                reader_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.RdrID;
                                reader_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.OutNum;
                                // The parameter order DEVID, RDRID, OUTNUM matches the column list
                                // of _insDeviceReader.
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insDeviceReader, reader_Paramlist);
                            }

                            // One parameter list serves both statements. The UPDATE's SET and
                            // WHERE markers and the INSERT's column list use the same order:
                            // CODEVALUE, RDRID, OUTNUM, POCODE.
                            OleDbParamList config_Paramlist = new OleDbParamList();

                            // CODEVALUE is stored as a string, the same text that int.Parse
                            // accepted above.
                            config_Paramlist.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigAccessOK.CodeValue;
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAccessOK.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAccessOK.OutNum;
                            config_Paramlist.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigAccessOK.POCode;
                            // The decision between update and insert is made for each code
                            // separately. An item can therefore update some codes and insert
                            // others.
                            if (isExistConfig(InOutEventTimeData.ConfigAccessOK))
                            {
                                // The update changes only the row that matches RDRID, OUTNUM and
                                // POCODE.
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updInOutReaderEventTime, config_Paramlist);
                            }
                            else
                            {
                                // No config row exists yet for this code, so a new one is created.
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insInOutReaderEventTime, config_Paramlist);
                            }

                            // A fresh list is built for each code rather than changing the values
                            // in the previous one.
                            config_Paramlist = new OleDbParamList();
                            config_Paramlist.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigUnregisterID.CodeValue;
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigUnregisterID.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigUnregisterID.OutNum;
                            config_Paramlist.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigUnregisterID.POCode;
                            // Same update-or-insert step as ACCOK, for the UNREGISTERID entry.
                            if (isExistConfig(InOutEventTimeData.ConfigUnregisterID))
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updInOutReaderEventTime, config_Paramlist);
                            }
                            else
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insInOutReaderEventTime, config_Paramlist);
                            }

                            // The timeschedule error entry follows the same pattern. Its POCODE
                            // decides which column it fills in the read queries.
                            config_Paramlist = new OleDbParamList();
                            config_Paramlist.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigTimescheduleError.CodeValue;
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigTimescheduleError.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigTimescheduleError.OutNum;
                            config_Paramlist.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigTimescheduleError.POCode;
                            // Update if the row exists, insert otherwise.
                            if (isExistConfig(InOutEventTimeData.ConfigTimescheduleError))
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updInOutReaderEventTime, config_Paramlist);
                            }
                            else
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insInOutReaderEventTime, config_Paramlist);
                            }

                            // The door error entry follows the same pattern.
                            config_Paramlist = new OleDbParamList();
                            config_Paramlist.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigDoorError.CodeValue;
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigDoorError.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigDoorError.OutNum;
                            config_Paramlist.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigDoorError.POCode;
                            // Update if the row exists, insert otherwise.
                            if (isExistConfig(InOutEventTimeData.ConfigDoorError))
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updInOutReaderEventTime, config_Paramlist);
                            }
                            else
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insInOutReaderEventTime, config_Paramlist);
                            }

                            // The anti-passback entry is the last of the five codes written for
                            // this item.
                            config_Paramlist = new OleDbParamList();
                            config_Paramlist.Add(new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigAntiPassbackError.CodeValue;
                            config_Paramlist.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAntiPassbackError.RDRID;
                            config_Paramlist.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = InOutEventTimeData.ConfigAntiPassbackError.OutNum;
                            config_Paramlist.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = InOutEventTimeData.ConfigAntiPassbackError.POCode;
                            // Update if the row exists, insert otherwise.
                            if (isExistConfig(InOutEventTimeData.ConfigAntiPassbackError))
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _updInOutReaderEventTime, config_Paramlist);
                            }
                            else
                            {
                                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insInOutReaderEventTime, config_Paramlist);
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // Connection becomes null once a transaction has been committed or rolled
                    // back. The check keeps Rollback from running on a transaction that has
                    // already finished.
                    if (trans.Connection != null)
                    {
                        trans.Rollback();
                    }
                    // The exception is caught and not rethrown. The caller learns of the failure
                    // only through this result code.
                    ar = new ActionResult("ERR_ACTION_FAILED");

                    // Returning here skips the Commit. The using blocks then dispose the
                    // transaction and the connection.
                    return ar;
                }

                // Commit runs only after every item has been processed. An empty list commits an
                // empty transaction.
                trans.Commit();
            }

            // Success is reported only after a commit that did not throw.
            ar = new ActionResult("INFO_ACTION_SUCCEED");
            return ar;
        }
        #endregion

    }
}
