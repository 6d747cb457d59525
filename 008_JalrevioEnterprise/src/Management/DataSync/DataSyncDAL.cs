/*
 * Reads the configuration of one access-control device and its readers, doors, inputs, outputs,
 * events and time schedules from the database, and writes back single device config values. Every
 * method builds one SQL text, either with positional OleDb parameters or with string.Format, and
 * hands it to the shared SysVariable.QueryHelper, which runs it and returns a DataTable, a DataSet
 * or a scalar. The only state the class uses is that shared helper and
 * SysEnv.Application.LanguageType, which several queries insert into the SQL text where a selected
 * column stands. Header and detail loaders run two queries in a fixed order and return them as
 * tables 0 and 1 of one DataSet. The single write runs inside a transaction that the caller
 * supplies and must commit or roll back.
 */
using System;
using System.Linq;
using System.Data;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Management.DataSync
{
    /// <summary>
    /// Data access for device sync screens: the class has no fields of its own beyond SQL texts, so
    /// an instance can be created per use and every call goes straight to SysVariable.QueryHelper.
    /// </summary>
    public class DataSyncDAL
    {
        /// <summary>
        /// OleDb binds '?' markers by position, so the parameters for this update must be added in
        /// the order CODEVALUE, DEVICEIDX, POCODE; one call changes the rows of one config code of
        /// one device.
        /// </summary>
        private readonly string _updBioConfig = @"
            UPDATE T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = ? AND POCODE = ?
";

        #region 윈도우에서 사용하는 쿼리

        //해당 단말기의 Door번호
        private const string _selDoorNo = @"
            SELECT A.DOORNO
            FROM   T_SYS_Device_DR A
            WHERE  A.DOORID = ?
            ";
        /// <summary>
        /// 해당 단말기의 Door번호
        /// </summary>
        /// <param name="iDoorID"></param>
        /// <returns></returns>
        public int GetDoorNo(int iDoorID)
        {
            // The single '?' in _selDoorNo receives the door id; the parameter name is not used
            // for matching.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DoorID", OleDbType.Integer) { Value = iDoorID }
            };
            // ExecuteScalar yields the DOORNO of the first matching row; what this method returns
            // when no door matches depends on how Func.ConvInt treats a missing value.
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_selDoorNo, parameters));
        }
        #endregion 윈도우에서 사용하는 쿼리

        #region 해당단말기 정보 로딩

        //이벤트 우선순위 DB
        private const string _selPriorityDB = @"
            SELECT ARMID,
                   PRIORITY
            FROM   T_SYS_DEVICE_EVENT
            WHERE  DEVICEIDX = ?
            ORDER  BY CAST(ARMID AS INT)
            ";
        /// <summary>
        /// 이벤트 우선순위 DB를 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetPriorityEventDB(int iDeviceIDX)
        {
            // Binds the device index to the only marker; the query sorts by ARMID cast to int, so
            // for example ARMID '10' comes after '9' rather than after '1' as a text sort would
            // place it.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            // Returns one row per event of the device with its priority; an unknown device gives
            // an empty table.
            return SysVariable.QueryHelper.FillDataTable(_selPriorityDB, parameters);
        }

        //Reader별 Event시간 H (LC60)
        private const string _selReaderEventTimeDBH = @"
            SELECT A.DEVICEIDX,
                   A.READERIDX,
                   MAX(B.READERID) AS READERID,
                   MAX(B.READERNAME) AS READERNAME,
                   MAX(B.ICNGROUPID) AS ICNGROUPID
            FROM   T_SYS_DEVICE_EVENT_TIME A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.READERIDX = B.READERIDX
            WHERE  A.DEVICEIDX = ?
            GROUP  BY A.DEVICEIDX, A.READERIDX
            ";

        //Reader별 Event시간 D (LC60) - 2009/09/26
        private const string _selReaderEventTimeDBD = @"
            SELECT A.DEVICEIDX,
                   A.READERIDX,
                   (SELECT READERID FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = A.DEVICEIDX AND READERIDX = A.READERIDX) READERID,
                   A.OUTPUTNO,
                   MAX(C.OUTPUTNAME) AS OUTPUTNAME,
                   MAX(ACCOK.CODEVALUE) AS ACCOK,
                   MAX(SPECIALID.CODEVALUE) AS SPECIALID,
                   MAX(UNREGISTERID.CODEVALUE) AS UNREGISTERID,
                   MAX(TMERR.CODEVALUE) AS TMERR,
                   MAX(DORERR.CODEVALUE) AS DORERR,
                   MAX(APBERR.CODEVALUE) AS APBERR,
                   MAX(ARM.CODEVALUE) AS ARM,
                   MAX(C.ICNGROUPID) AS ICNGROUPID
            FROM   T_SYS_DEVICE_EVENT_TIME A
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG B
                   ON A.READERIDX = B.READERIDX AND A.OUTPUTNO = B.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT C
                   ON A.DEVICEIDX = C.DEVICEIDX AND A.OUTPUTNO = C.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG ACCOK
                   ON B.READERIDX = ACCOK.READERIDX AND B.OUTPUTNO = ACCOK.OUTPUTNO AND ACCOK.POCODE = 'ACCOK'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG SPECIALID
                   ON B.READERIDX = SPECIALID.READERIDX AND B.OUTPUTNO = SPECIALID.OUTPUTNO AND SPECIALID.POCODE = 'SPECIALID'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG UNREGISTERID
                   ON B.READERIDX = UNREGISTERID.READERIDX AND B.OUTPUTNO = UNREGISTERID.OUTPUTNO AND UNREGISTERID.POCODE = 'UNREGISTERID'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG TMERR
                   ON B.READERIDX = TMERR.READERIDX AND B.OUTPUTNO = TMERR.OUTPUTNO AND TMERR.POCODE = 'TMERR'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG DORERR
                   ON B.READERIDX = DORERR.READERIDX AND B.OUTPUTNO = DORERR.OUTPUTNO AND DORERR.POCODE = 'DORERR'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG APBERR
                   ON B.READERIDX = APBERR.READERIDX AND B.OUTPUTNO = APBERR.OUTPUTNO AND APBERR.POCODE = 'APBERR'
                   LEFT OUTER JOIN T_SYS_DEVICE_EVENT_TIME_CONFIG ARM
                   ON B.READERIDX = ARM.READERIDX AND B.OUTPUTNO = ARM.OUTPUTNO AND ARM.POCODE = 'ARM'
            WHERE  A.DEVICEIDX = ?
            GROUP  BY A.DEVICEIDX, A.READERIDX, A.OUTPUTNO
            ";

        /// <summary>
        /// Reader별 Event시간 Load
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <returns></returns>
        public DataSet GetReaderEventTimeDB(int iDeviceIDX)
        {
            // The DataSet carries two tables in a fixed order: index 0 is one row per reader
            // (header) and index 1 is one row per reader and output (detail), and callers reach
            // them by position.
            DataSet returnValue = new DataSet();
            // The header query groups event time rows by device and reader and takes MAX of the
            // reader columns, so several event rows for one reader collapse into one row; with the
            // left join, READERID and READERNAME are null when no reader row exists.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            // Header query runs first, so table 0 of the result is always the per-reader list.
            DataTable dtRH = SysVariable.QueryHelper.FillDataTable(_selReaderEventTimeDBH, parameters);

            // The list is emptied and a new parameter object is built for the second query instead
            // of reusing the first one; the bound value is the same device index.
            parameters.Clear();
            parameters.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX });
            // The detail query joins the event time config once per code (ACCOK, SPECIALID,
            // UNREGISTERID, TMERR, DORERR, APBERR, ARM) and groups by device, reader and output,
            // so each column holds the MAX value of that code and is null when the code has no
            // row.
            DataTable dtRD = SysVariable.QueryHelper.FillDataTable(_selReaderEventTimeDBD, parameters);

            // Adding in this order fixes the positions callers read: header at Tables[0], detail
            // at Tables[1].
            returnValue.Tables.Add(dtRH);
            returnValue.Tables.Add(dtRD);

            return returnValue;
        }

        //입력 이벤트 시간 및 시간 코드
        private const string _selInputTimeDBH = @"
            SELECT A.DEVICEIDX,
                   A.INPUTNO,
                   MAX(B.INPUTNAME) AS INPUTNAME,
                   MAX(B.ICNGROUPID) AS ICNGROUPID
            FROM   T_SYS_DEVICE_IN_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
            WHERE  A.DEVICEIDX = ?
            GROUP  BY A.DEVICEIDX, A.INPUTNO
            ";

        /// <summary>
        /// Detail rows are not grouped: each input-to-output link of the device gives one row, with
        /// OUTPUTTIME converted to INT and the output name and icon group joined in, null when the
        /// output row is missing.
        /// </summary>
        private const string _selInputTimeDBD = @"
            SELECT A.DEVICEIDX,
                   A.INPUTNO,
                   A.OUTPUTNO,
                   B.OUTPUTNAME,
                   CONVERT(INT,A.OUTPUTTIME) OUTPUTTIME,
                   B.ICNGROUPID
            FROM   T_SYS_DEVICE_IN_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
            WHERE  A.DEVICEIDX = ?
            ";

        /// <summary>
        /// 입력 이벤트 시간 및 시간 코드를 Load
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <returns></returns>
        public DataSet GetInputTimeDB(int iDeviceIDX)
        {
            // Same two-table shape as GetReaderEventTimeDB: Tables[0] holds one row per input,
            // Tables[1] one row per input-output link.
            DataSet returnValue = new DataSet();
            // The header query groups links by input and takes MAX of the input name and icon, so
            // an input linked to three outputs still yields one header row.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            DataTable dtRH = SysVariable.QueryHelper.FillDataTable(_selInputTimeDBH, parameters);

            // A fresh parameter is bound for the detail query, carrying the same device index.
            parameters.Clear();
            parameters.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX });
            DataTable dtRD = SysVariable.QueryHelper.FillDataTable(_selInputTimeDBD, parameters);

            // Header before detail; callers that index Tables[0] and Tables[1] depend on this
            // order.
            returnValue.Tables.Add(dtRH);
            returnValue.Tables.Add(dtRD);

            return returnValue;
        }

        //리더기 설정 정보 (LC60) - GroupID추가 11/17
        private const string _selReaderConfigDB = @"
            SELECT A.DEVICEIDX,
	               CASE WHEN A.DOORID IS NULL THEN '' ELSE A.DOORID END AS DOORID,
	               A.READERIDX,
	               READERID,
	               READERNAME,
	               INOUT.CODEVALUE AS INOUT,
	               READERMODE.CODEVALUE AS READERMODE,
	               DOOR.DOORNAME AS DOORNAME,
	               READERKEYPAD.CODEVALUE AS READERKEYPAD,
	               READER2MEN.CODEVALUE AS READER2MEN,
	               READERDURESS.CODEVALUE AS READERDURESS,
	               READERWTS.CODEVALUE AS READERWTS,
                   CASE WHEN (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '08') IS NULL THEN '0'
                        ELSE (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '08') END AS READERH1TS,
                   CASE WHEN (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '09') IS NULL THEN '0'
                        ELSE (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '09') END AS READERH2TS,
                   CASE WHEN (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '10') IS NULL THEN '0'
                        ELSE (SELECT CONVERT(VARCHAR,HOLGRPID) FROM SA_ACC_HOL_TIMECODE WHERE TSCID = READERWTS.CODEVALUE AND    DOH = '10') END AS READERH3TS,
	               READERAPB.CODEVALUE AS READERAPB,
	               READERAPBTIME.CODEVALUE AS READERAPBTIME,
	               A.ARMGROUPID,
	               READERARMTIME.CODEVALUE AS READERARMTIME,
	               CASE WHEN ARM.ARMCODE IS NULL THEN '00' ELSE ARM.ARMCODE END AS ARMCODE,
	               CASE WHEN ARM.DISARMCODE IS NULL THEN '00' ELSE ARM.DISARMCODE END AS DISARMCODE,
	               READERSUPERVISOR.CODEVALUE AS READERSUPERVISOR,
	               USEEXPIRE,
	               A.ICNGROUPID
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR DOOR
                   ON A.DOORID = DOOR.DOORID
                   LEFT OUTER JOIN T_SYS_ARMGROUP ARM
                   ON A.ARMGROUPID = ARM.ARMGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG INOUT 
                   ON A.READERIDX = INOUT.READERIDX AND INOUT.POCODE = 'INOUT'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERMODE 
                   ON A.READERIDX = READERMODE.READERIDX AND READERMODE.POCODE = 'READERMODE'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERKEYPAD 
                   ON A.READERIDX = READERKEYPAD.READERIDX AND READERKEYPAD.POCODE = 'READERKEYPAD'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READER2MEN 
                   ON A.READERIDX = READER2MEN.READERIDX AND READER2MEN.POCODE = 'READER2MEN'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERDURESS 
                   ON A.READERIDX = READERDURESS.READERIDX AND READERDURESS.POCODE = 'READERDURESS'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERWTS 
                   ON A.READERIDX = READERWTS.READERIDX AND READERWTS.POCODE = 'READERWTS'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERAPB 
                   ON A.READERIDX = READERAPB.READERIDX AND READERAPB.POCODE = 'READERAPB'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERAPBTIME 
                   ON A.READERIDX = READERAPBTIME.READERIDX AND READERAPBTIME.POCODE = 'READERAPBTIME'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERARMTIME 
                   ON A.READERIDX = READERARMTIME.READERIDX AND READERARMTIME.POCODE = 'READERARMTIME'
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG READERSUPERVISOR 
                   ON A.READERIDX = READERSUPERVISOR.READERIDX AND READERSUPERVISOR.POCODE = 'READERSUPERVISOR'
            WHERE  A.DEVICEIDX = ?
            ";
        /// <summary>
        /// 리더기 설정 정보 (LC60)를 Load
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <returns></returns>
        public DataTable GetReaderConfigDB(int iDeviceIDX)
        {
            // Returns one row per reader of the device; each per-reader setting comes from a
            // separate join on the reader config table filtered by its code, so a missing setting
            // gives a null column. DOORID becomes '' when null, ARMCODE and DISARMCODE become '00'
            // when the reader has no arm group, and READERH1TS to READERH3TS hold the holiday
            // group id found for the reader's READERWTS schedule under DOH '08', '09' and '10', or
            // '0' when none exists.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            // The WHERE filters readers by device index only; the config joins match on READERIDX
            // alone.
            return SysVariable.QueryHelper.FillDataTable(_selReaderConfigDB, parameters);
        }
        //단말기 시간코드 Config(T&A기간) - 변경 09/11/16
        private const string _selTimeCodeConfigDB = @"
            SELECT A.TCDNAME,
                   B.DIV,
                   B.SHOUR,
                   B.SMIN,
                   B.EHOUR,
                   B.EMIN,
                   A.TCDID
            FROM   SA_ACC_TIMECODEHEADER A
                   LEFT OUTER JOIN SA_ACC_TIMECODEDETAIL B 
                   ON A.TCDID = B.TCDID
";
        /// <summary>
        /// 단말기 시간코드 Config를 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetTimeCodeConfigDB()
        {
            // No parameters: every time code header is returned, one row per detail period, and a
            // header with no details still gives one row whose hour and minute columns are null.
            return SysVariable.QueryHelper.FillDataTable(_selTimeCodeConfigDB);
        }

        //단말기 시간 스케쥴 config(Time Zone)기간 - 변경 09/11/16
        private const string _selTimeScheduleConfigDB = @"
            SELECT A.TSCNAME,
                   B.DOW,
                   (SELECT {0} AS LANG FROM C_SYS_OPTION_D_LIST C WHERE C.OPTIONCODEM = 'TSDAYOPTION' AND C.OPTIONCODED = 'DAYCODE' AND C.OPTIONLISTCD = B.DOW) 'DAY',
                   C.TCDNAME,
                   A.TSCID,
                   C.TCDID
            FROM   SA_ACC_TIMESCHEDULEHEADER A
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEDETAIL B ON A.TSCID = B.TSCID
                   LEFT OUTER JOIN SA_ACC_TIMECODEHEADER C ON B.TCDID = C.TCDID

";
        /// <summary>
        /// 단말기 시간 스케쥴 Config를 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetTimeScheduleConfigDB()
        {
            // LanguageType is put into the SQL text in place of {0}, in the position of the
            // selected column, for the DAY label looked up per weekday from the option list; the
            // result has one row per schedule detail, with null detail columns for a schedule that
            // has none.
            string strSql = string.Format(_selTimeScheduleConfigDB, SysEnv.Application.LanguageType);

            // The formatted text has no '?' markers, so the helper is called without a parameter
            // list.
            return SysVariable.QueryHelper.FillDataTable(strSql);
        }

        //단말기 휴일 시간 스케쥴 config기간 - 변경 09/11/16
        private const string _selTSHolidayConfigDB = @"
            SELECT B.TSCNAME,
                   C.HOLGRPNAME,
                   MONTH(D.HOLDATE) 'MONTH',
                   DAY(D.HOLDATE) 'DAY',
                   E.TCDNAME,
                   D.HOLDATE 'DATE',
                   A.TSCID,
                   A.HOLGRPID,
                   A.TCDID
            FROM   SA_ACC_HOL_TIMECODE A
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER B ON A.TSCID = B.TSCID
                   LEFT OUTER JOIN SA_ACC_HOLIDAYGROUP C ON A.HOLGRPID = C.HOLGRPID
                   LEFT OUTER JOIN SA_ACC_HOLIDAY D ON D.HOLGRPID = C.HOLGRPID
                   LEFT OUTER JOIN SA_ACC_TIMECODEHEADER E ON A.TCDID = E.TCDID
";
        /// <summary>
        /// 단말기 휴일 시간 스케쥴 Config를 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetTSHolidayConfigDB()
        {
            // Returns every holiday time code row joined to its schedule, holiday group and time
            // code names; the holiday join multiplies rows, so a group with five holiday dates
            // yields five rows, each with MONTH and DAY split from HOLDATE.
            return SysVariable.QueryHelper.FillDataTable(_selTSHolidayConfigDB);
        }

        //Input Config
        private const string _selInputConfigDB = @"
            SELECT DEVICEIDX,
                   ISNULL(DOORID,0) AS DOORID,
                   INPUTITEM,
                   INPUTNO,
                   INPUTNAME,
                   INPUTTYPE,
                   ISUSE,
                   '' AS DOORNAME,
                   SERIALPORT,
                   IP,
                   PORT,
                   INPUTREALNO,
                   INPUTSIGNALTYPE,
                   ICNGROUPID
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// 입력 설정 정보를 Load
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <returns></returns>
        public DataTable GetInputConfigDB(int iDeviceIDX)
        {
            // Binds the device index; the query returns all inputs of the device, with DOORID 0
            // for an input that has no door and DOORNAME always an empty string.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            // ISUSE is returned as stored; inputs not in use are not filtered out here.
            return SysVariable.QueryHelper.FillDataTable(_selInputConfigDB, parameters);
        }
        //Output Config
        private const string _selOutputConfigDB = @"
            SELECT DEVICEIDX,
                   ISNULL(DOORID,0) AS DOORID,
                   OUTPUTITEM,
                   OUTPUTNO,
                   OUTPUTNAME,
                   OUTPUTTYPE,
                   ISUSE,
                   '' AS DOORNAME,
                   SERIALPORT,
                   IP,
                   PORT,
                   OUTPUTREALNO,
                   ICNGROUPID
            FROM   T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// 출력 설정 정보를 Load
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <returns></returns>
        public DataTable GetOutputConfigDB(int iDeviceIDX)
        {
            // Same shape as the input loader: every output of the device, DOORID 0 when null,
            // DOORNAME always empty.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            // The output row has no signal type column, unlike the input query.
            return SysVariable.QueryHelper.FillDataTable(_selOutputConfigDB, parameters);
        }
        //입력 타임 스케줄 
        private const string _selInputTSConfigDB = @"
            SELECT DEVICEIDX,
                   INPUTREALNO AS INPUTNO,
                   INPUTNAME,
                   TSCID,
                   ICNGROUPID
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    TSCID IS NOT NULL
            ";
        /// <summary>
        /// Returns only inputs that have a time schedule (TSCID not null); the INPUTNO column of
        /// the result carries INPUTREALNO, not the INPUTNO stored in the table.
        /// </summary>
        public DataTable GetInputTSConfigDB(int iDeviceIDX)
        {
            // Single positional marker: the device index.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            return SysVariable.QueryHelper.FillDataTable(_selInputTSConfigDB, parameters);
        }
        //출력 타임 스케줄 
        private const string _selOutputTSConfigDB = @"
            SELECT DEVICEIDX,
                   OUTPUTREALNO AS OUTPUTNO,
                   OUTPUTNAME,
                   TSCID,
                   MANUAL,
                   ICNGROUPID
            FROM   T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND    TSCID IS NOT NULL
            ";
        /// <summary>
        /// Returns only outputs that have a time schedule, with MANUAL included; as with inputs,
        /// the OUTPUTNO column of the result carries OUTPUTREALNO.
        /// </summary>
        public DataTable GetOutputTSConfigDB(int iDeviceIDX)
        {
            // Single positional marker: the device index.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            return SysVariable.QueryHelper.FillDataTable(_selOutputTSConfigDB, parameters);
        }
        //무리한 개방(FORCE DOOR) 기능의 입력, 출력 코드
        private const string _selForceDoorConfigDB = @"
            SELECT A.DEVICEIDX,
                   A.DOORID,
                   A.REFINPUTNO AS INPUTNO,
                   A.REFOUTPUTNO AS OUTPUTNO,
                   A.ICNGROUPID AS DOORICON,
                   B.ICNGROUPID AS INPUTICON,
                   C.ICNGROUPID AS OUTPUTICON,
                   A.DOORNAME,
                   CONVERT(VARCHAR, A.REFINPUTNO) + ' - ' + B.INPUTNAME AS INPUTNAME,
                   CONVERT(VARCHAR, A.REFOUTPUTNO)  + ' - ' +C.OUTPUTNAME AS OUTPUTNAME
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.REFINPUTNO = B.INPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT C
                   ON A.DEVICEIDX = C.DEVICEIDX AND A.REFOUTPUTNO = C.OUTPUTNO
            WHERE  A.DEVICEIDX = ?
            AND    A.REFINPUTNO IS NOT NULL
            AND    A.REFOUTPUTNO IS NOT NULL
            ";
        /// <summary>
        /// Returns doors of the device that reference both an input and an output; INPUTNAME and
        /// OUTPUTNAME are built as number, ' - ', name, for example input 3 named Sensor gives '3 -
        /// Sensor', and with SQL Server's default null handling a missing input or output row makes
        /// that column null.
        /// </summary>
        public DataTable GetForceDoorConfigDB(int iDeviceIDX)
        {
            // Single positional marker: the device index.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iDeviceIDX }
            };
            return SysVariable.QueryHelper.FillDataTable(_selForceDoorConfigDB, parameters);
        }

        /// <summary>
        /// 해당 단말기 정보를 Update
        /// </summary>
        public bool UpdateSystemInfo(OleDbTransaction transaction, string strCodeValue, int iDeviceIdx, string strPoCode)
        {
            // Any exception from building the parameters or running the update is swallowed and
            // reported only as false; the caller must then decide whether to roll back its
            // transaction.
            try
            {
                // Added in the order of the '?' markers in _updBioConfig: code value, device
                // index, code; swapping them would bind values to the wrong columns.
                OleDbParamList parameters = new OleDbParamList()
                {
                    new OleDbParameter("p_CODEVALUE", OleDbType.VarWChar) { Value = strCodeValue },
                    new OleDbParameter("p_DEVICEIDX", OleDbType.Integer) { Value = iDeviceIdx },
                    new OleDbParameter("p_POCODE", OleDbType.VarWChar) { Value = strPoCode }
                };
                // Runs inside the caller's transaction, so nothing is committed here; the affected
                // row count is not checked.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updBioConfig, parameters);

                // true means the statement ran without error, even when no row matched the device
                // and code.
                return true;
            }
            catch
            {
                // The exception detail is discarded here.
                return false;
            }
        }


        #endregion 해당단말기 정보 로딩

        #region Bio 단말기 정보 동기화

        //Bio 단말기 fill
        private const string _selCardHolderBioDataBase = @"
            SELECT (SELECT DEVICENAME FROM T_SYS_DEVICE WHERE SITEID= ? AND LOOPID = ? AND DEVICEIDX = ?) DEVICENM, 
                   PSNNO,PSNNAME, PSCCARDNO CARDNO,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = B.PSCID AND POCODE = 'PASSWORD') PWD,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = B.PSCID AND POCODE = 'FINGERDATA') FINGERDATA
            FROM   C_PSN_CARDHOLDER A, C_PSN_CARDHOLDER_CARD B
            WHERE  A.PSNID = B.PSNID
            AND    ACCESSGROUPID IN (SELECT ACGID 
                                     FROM   SA_ACC_ACCESSGROUPDOOR
                                     WHERE  DOORID IN (SELECT DOORID 
                                                       FROM   T_SYS_DEVICE_DR_RD 
                                                       WHERE  REFDEVICEIDX = ? )
                                     UNION ALL 
                                     SELECT TOP 1 0 FROM SYSOBJECTS
                                    )
";
        /// <summary>
        /// Bio 단말기 정보를 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetCardHolderBioDataBase(int iSiteId, int iLoopId, int iReaderIdx)
        {
            // The four '?' markers are bound by position: site id and loop id for the device name
            // subquery, then iReaderIdx fills both the DEVICEIDX marker of that subquery and the
            // REFDEVICEIDX marker of the door filter. The UNION ALL with SELECT TOP 1 0 adds
            // access group 0 to the allowed list whenever SYSOBJECTS has a row, so cardholders
            // with ACCESSGROUPID 0 are returned too; PWD and FINGERDATA come from per-card config
            // rows and are null when missing.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_SiteID", OleDbType.Integer) { Value = iSiteId },
                new OleDbParameter("p_LoopID", OleDbType.Integer) { Value = iLoopId },
                new OleDbParameter("p_DeviceIDX", OleDbType.Integer) { Value = iReaderIdx },
                new OleDbParameter("p_ReaderIDX", OleDbType.Integer) { Value = iReaderIdx }
            };
            // One row per card of each matching cardholder; a cardholder with two cards gives two
            // rows.
            return SysVariable.QueryHelper.FillDataTable(_selCardHolderBioDataBase, parameters);
        }

        //Bio 단말기 fill -name
        private const string _selCardHolderName = @"
            SELECT PSNNO, PSNNAME FROM C_PSN_CARDHOLDER 
            WHERE PSNID = (SELECT A.PSNID FROM C_PSN_CARDHOLDER_CARD A, AC_PSN_CARDHOLDER_CARD B
                           WHERE  A.PSCID = B.PSCID AND A.PSNID=B.PSNID
                           AND    PSCCARDNO = ?
                           AND    PSCUSE = '1')
";
        /// <summary>
        /// 카드번호로 카드소지자 이름을 Load
        /// </summary>
        /// <returns></returns>
        public DataTable GetCardHolderName(string strCardNo)
        {
            // The card number fills the only marker, which compares PSCCARDNO among cards with
            // PSCUSE '1'; the parameter name is not used for binding.
            OleDbParamList parameters = new OleDbParamList()
            {
                new OleDbParameter("p_SiteID", OleDbType.VarWChar) { Value = strCardNo }
            };
            // The inner query is a scalar subquery, so when more than one active card row matches,
            // SQL Server raises an error instead of returning rows; no match gives an empty table.
            return SysVariable.QueryHelper.FillDataTable(_selCardHolderName, parameters);
        }

        //Gubun Load
        private readonly string _getGubun = @"
            SELECT OPTIONLISTCD,
                   {0} AS LANG                   
            FROM   C_SYS_OPTION_D_LIST A
            WHERE  OPTIONCODEM = 'DeviceOption'
            AND    OPTIONCODED = 'SyncType'
            ORDER  BY A.SORTORDER
            ";
        /// <summary>
        /// Lists the sync type options of the device option group, with the language column chosen
        /// through LanguageType, in SORTORDER order.
        /// </summary>
        public DataTable SelectGubun()
        {
            // LanguageType replaces {0} in the SQL text as the selected expression aliased LANG.
            string strSql = string.Format(_getGubun, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(strSql);
        }

        //Event Load
        private readonly string _getEvent = @"
            SELECT DISTINCT ARMID,
                   {0} AS LANG, SORT                   
            FROM   T_SYS_DEVICE_EVENT A
                   LEFT OUTER JOIN C_SYS_COMMON_D B
                   ON B.CODEM = 'ARM' AND A.ARMID = B.CODED
            ORDER  BY B.SORT
            ";
        /// <summary>
        /// Returns each distinct ARMID found in any device's events, across all devices, with its
        /// label from the common code table; an ARMID with no code row still appears with a null
        /// label and SORT.
        /// </summary>
        public DataTable SelectDeviceEvent()
        {
            // LanguageType replaces {0} as the label column aliased LANG.
            string strSql = string.Format(_getEvent, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(strSql);
        }

        //Priority Load
        private readonly string _getPriority = @"
            SELECT OPTIONLISTCD,
                   {0} AS LANG                   
            FROM   C_SYS_OPTION_D_LIST A
            WHERE  OPTIONCODEM = 'DeviceOption'
            AND    OPTIONCODED = 'Priority'
            ORDER  BY A.SORTORDER
            ";
        /// <summary>
        /// Lists the priority options of the device option group in SORTORDER order, labelled
        /// through LanguageType.
        /// </summary>
        public DataTable SelectDevicePriority()
        {
            // LanguageType replaces {0} as the selected expression aliased LANG.
            string strSql = string.Format(_getPriority, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(strSql);
        }

        //Bio Config Info
        private readonly string _getBioConfigList = @"
            select '1' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'AuthenticationStep'
            union all
            select '2' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'FingerprintRegMethod'
            union all
            select '3' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'Adative'
            union all
            select '4' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'FingerprintOnly'
            union all
            select '5' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'OutputRunMode'
            union all
            select '6' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'OutputFormat'
            union all
            select '7' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'RegOpMode'
            union all
            select '8' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'LCDDisplayType'
            union all
            select '9' + POLISTCD, {0} AS LANG from P_PTC_ProtocolOption_List where POCODE = 'READERKEYPAD'
";
        /// <summary>
        /// Merges nine protocol option lists into one table; each row's key is a group digit 1 to 9
        /// followed by POLISTCD, so where POLISTCD is text, code '2' under FingerprintRegMethod
        /// becomes '22', which keeps equal codes of different groups apart.
        /// </summary>
        public DataTable SelectBioConfigList()
        {
            // Every {0} in the nine branches receives the same LanguageType value.
            string strSql = string.Format(_getBioConfigList, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(strSql);
        }


        //기타 환경설정
        private readonly string _SystemInfo = @"
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_UDPMode') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD, 
                   (SELECT {1}  FROM C_SYS_Option_D_List WHERE OPTIONCODEM = 'DeviceOption' AND OPTIONCODED = 'CommMode' AND OPTIONLISTCD = A.OPTIONVALUE) AS OPTLISTNM,
                   1 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'P2PCommMode'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_RunMode') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD, 
                   (SELECT {1}  FROM C_SYS_Option_D_List WHERE OPTIONCODEM = 'LoopOption' AND OPTIONCODED = 'RunMode' AND OPTIONLISTCD = A.OPTIONVALUE) AS OPTLISTNM,
                   2 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'RunMode'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_ConnectionMode') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD,
                   (SELECT {1}  FROM C_SYS_Option_D_List WHERE OPTIONCODEM = 'LoopOption' AND OPTIONCODED = 'CommMode' AND OPTIONLISTCD = A.OPTIONVALUE) AS OPTLISTNM,
                   3 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'ConnMode'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_CommIpAddress') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD,
                   OPTIONVALUE AS OPTLISTNM,
                   4 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'CommIpAddress'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_CommConnPort') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD,
                   OPTIONVALUE AS OPTLISTNM,
                   5 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'CommPort'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Com1BaudRate') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD,
                   OPTIONVALUE AS OPTLISTNM,
                   6 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION A WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'Com1'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Com2BaudRate') AS OPTCD,
                   OPTIONVALUE AS OPTLISTCD, 
                   OPTIONVALUE AS OPTLISTNM,
                   7 AS OPTORD
            FROM   T_SYS_DEVICE_OPTION WHERE DEVICEIDX = {0} AND OPTIONCONFIG = 'Com2'
--            UNION ALL
--            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Blank') AS OPTCD,
--                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '0' ELSE CODEVALUE END AS OPTLISTCD,
--                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '0' ELSE CODEVALUE END AS OPTLISTNM,
--                   8 AS OPTORD
--            FROM   T_SYS_DEVICE_CONFIG 
--            WHERE  DEVICEIDX = {0} 
--            AND    POCODE = 'ArmDisarmUse'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_ArmCode') AS OPTCD,
                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END AS OPTLISTCD,
                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END AS OPTLISTNM,
                   8 AS OPTORD
            FROM   T_SYS_DEVICE_CONFIG 
            WHERE  DEVICEIDX = {0} 
            AND    POCODE = 'ArmCode'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_DisarmCode') AS OPTCD,
                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END AS OPTLISTCD,
                   CASE WHEN CODEVALUE IS NULL OR LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END AS OPTLISTNM,
                   9 AS OPTORD
            FROM   T_SYS_DEVICE_CONFIG 
            WHERE  DEVICEIDX = {0} 
            AND    POCODE = 'DisarmCode'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_OutputTime') AS OPTCD,
                   CODEVALUE AS OPTLISTCD,
                   (SELECT {1}  FROM P_PTC_ProtocolOption_List  WHERE POCODE = 'OutputGapTime' AND POLISTCD = A.CODEVALUE) AS OPTLISTNM,
                   10 AS OPTORD
            FROM   T_SYS_DEVICE_CONFIG A WHERE DEVICEIDX = {0} AND POCODE = 'OutputGapTime'
            UNION ALL
            SELECT (SELECT {1}  FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_DoorDelayTime') AS OPTCD,
                   CODEVALUE AS OPTLISTCD,
                   (SELECT {1}  
                    FROM   P_PTC_ProtocolOption_List  
                    WHERE  POCODE = 'OutputOperationTime' 
                    AND    POLISTCD = A.CODEVALUE) AS OPTLISTNM,
                   11 AS OPTORD
            FROM   T_SYS_DEVICE_CONFIG A WHERE DEVICEIDX = {0} AND POCODE = 'DoorOpenDelayTime'
            ";
        /// <summary>
        /// Builds a key-value list of device options, one UNION ALL branch per setting; each branch
        /// yields a row only when that option or config row exists for the device, and OPTORD 1 to
        /// 11 marks which setting the row belongs to. Labels come from the language form table,
        /// list names from option tables, and arm and disarm codes become '00' when null or empty.
        /// </summary>
        public DataTable getSystemInfo(int DeviceIDX)
        {
            // {0} is the device index written into the SQL text as a number and {1} is
            // LanguageType; no '?' markers are used, so the device index must be in the text
            // before the query runs.
            string strSql = string.Format(_SystemInfo, DeviceIDX, SysEnv.Application.LanguageType);

            // The union has no ORDER BY, so row order is whatever the server returns; OPTORD is
            // the column that identifies each setting.
            return SysVariable.QueryHelper.FillDataTable(strSql);
        }


        //COMM TYPE 조회(Loop)
        private readonly string _getCommType = @"
            SELECT COMMTYPE 
            FROM   T_SYS_LOOP
            WHERE SITEID = {0}
            AND    LOOPID = (SELECT LOOPID FROM T_SYS_DEVICE WHERE SITEID = {0} AND DEVICEIDX= {1})
";
        /// <summary>
        /// Finds the COMMTYPE of the loop that holds the device: the inner query looks up the
        /// device's LOOPID within the same site, and the outer query reads that loop's row.
        /// </summary>
        public string getCOMMTYPE(int SiteID, int DeviceIDX)
        {
            // SiteID fills both {0} places and DeviceIDX fills {1}; both are integers written into
            // the SQL text.
            string strSql = string.Format(_getCommType, SiteID, DeviceIDX);

            // ExecuteScalar returns the first row's COMMTYPE; when the device or loop is not
            // found, the result is whatever Func.ConvStr makes of a missing value.
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(strSql));
        }

        #endregion Bio 단말기 정보 동기화
    }
}
