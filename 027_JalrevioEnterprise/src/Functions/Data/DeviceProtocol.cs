/*
 * Reads settings for devices, loops, sites and protocol options from the database through
 * SysVariable.QueryHelper, and returns either single values or DataTables of VALUE/TEXT-style
 * rows. OleDb binds values to "?" placeholders by position, so each method adds its parameters in
 * the same order as the "?" marks appear in its query. Localized text columns and other column
 * names are spliced into the SQL templates with string.Format using
 * SysEnv.Application.LanguageType. GetDeviceProtocolConfig asks the P_PTC_PROTOCOL_DEVICE_OPTION
 * metadata for a select list and a chain of joins, then formats both into one of four SELECT
 * templates. Most list methods turn any failure into a StarException keyed "Err_Action_Failed",
 * while the loop and site getters return a fallback value instead.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Functions.Data
{
    /// <summary>
    /// Holds no state besides its readonly SQL text fields, so one instance can serve any number of
    /// calls; every query runs through the shared SysVariable.QueryHelper.
    /// </summary>
    public class DeviceProtocol
    {
        /// <summary>
        /// For one device index, lists each input/output number with the time schedule on its input
        /// side and on its output side. Input and output rows are unioned into one shape and
        /// grouped by NUM, so MAX picks the single non-null TSCID of each side. Rows whose TSCID is
        /// 0 or NULL fail the WHERE and drop out before grouping. Example: input 3 with TSCID 5 and
        /// output 3 with TSCID 7 and MANUAL '1' give NUM 3, I_TS 5, O_TS 7, M '1' (the MAX of '0'
        /// and '1').
        /// </summary>
        private readonly string _selVdio_TS = @"
            SELECT NUM,
                   CASE WHEN MAX(INP_TSCID) IS NULL THEN 0 ELSE MAX(INP_TSCID) END AS I_TS,
                   0 AS I_H1,
                   0 AS I_H2,
                   0 AS I_H3,
                   CASE WHEN MAX(OUT_TSCID) IS NULL THEN 0 ELSE MAX(OUT_TSCID) END AS O_TS,
                   0 AS O_H1,
                   0 AS O_H2,
                   0 AS O_H3,
                   MAX(M) AS M
            FROM   (SELECT INPUTNO AS NUM,
			               TSCID AS INP_TSCID,
			               NULL AS OUT_TSCID,
                           '0' AS M
		            FROM   T_SYS_DEVICE_IN
                    WHERE  DEVICEIDX = ?
		            UNION
		            SELECT OUTPUTNO AS NUM,
			               NULL,
			               TSCID,
                           CASE WHEN MANUAL IS NULL THEN '0' ELSE MANUAL END AS M
		            FROM   T_SYS_DEVICE_OUT
                    WHERE  DEVICEIDX = ?) A
            WHERE  (INP_TSCID <> 0 OR OUT_TSCID <> 0)
            GROUP  BY NUM
            ORDER  BY NUM
            ";
        /// <summary>
        /// Returns BOARDID and UDPIP for devices with DEVICESECTION 'C' on loops of the given site
        /// whose COMMTYPE is 'CMT2'. The WHERE tests columns of B, so devices without a matching
        /// loop are filtered out even though the join is LEFT OUTER.
        /// </summary>
        private readonly string _selIpList = @"
            SELECT DEVICEID AS BOARDID,
                   IPADDRESS AS UDPIP
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
            WHERE  B.SITEID = ?
            AND    B.COMMTYPE = 'CMT2'
            AND    A.DEVICESECTION = 'C'
            ";
        private readonly string _getDoorNo = @"
            SELECT DOORNO
            FROM   T_SYS_DEVICE_DR
            WHERE  DOORID = ?
            ";
        /// <summary>
        /// Holiday group ids linked to one time schedule, in ascending HOLGRPID order.
        /// </summary>
        private readonly string _selHolidayTimeSchedule = @"
            SELECT HOLGRPID
            FROM   SA_ACC_HOL_TIMECODE
            WHERE  TSCID = ?
            ORDER  BY HOLGRPID
            ";



        /// <summary>
        /// string.Format fills both {0} with the arm group id as text, not as a parameter. UNION
        /// keeps each 'ARM' row, which carries ARMCODE, apart from its 'DISARM' row, which carries
        /// DISARMCODE, because GUBUN differs even when the two codes are equal.
        /// </summary>
        private readonly string _selArmGroupCode = @"
            SELECT 'ARM' AS GUBUN,
                   ARMCODE AS CODE
            FROM   T_SYS_ARMGROUP
            WHERE  ARMGROUPID = {0}
            UNION 
            SELECT 'DISARM' AS GUBUN,
                   DISARMCODE AS CODE
            FROM   T_SYS_ARMGROUP
            WHERE  ARMGROUPID = {0}
            ";
        /// <summary>
        /// Works in two steps: the subquery reads the loop's COMMTYPE code, and the outer query
        /// finds that code in common-code group 'CMT' and returns its CODED value.
        /// </summary>
        private readonly string _getCommType = @"
            SELECT CODED
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'CMT'
            AND    CODE = (SELECT COMMTYPE
			               FROM   T_SYS_LOOP
			               WHERE  LOOPID = ?)
            ";

        private readonly string _getLoopType = @"
            SELECT COMMTYPE
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";

        private readonly string _getSiteIPAddress = @"
            SELECT IPADDRESS
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";
        private readonly string _getSiteIPPort = @"
            SELECT IPPORT
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";

        /// <summary>
        /// {0} receives the language type and becomes the column selected as TEXT, so callers get
        /// VALUE/TEXT pairs for one option code, in SORTORDER order.
        /// </summary>
        private readonly string _selProtocolList = @"
            SELECT POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE  = ?
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Same as _selProtocolList, except that list code 0 is left out.
        /// </summary>
        private readonly string _selProtocolListMac = @"
            SELECT POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE  = ?
            AND POListCD NOT IN (0) 
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Same as _selProtocolList, except that list code 3 is left out.
        /// </summary>
        private readonly string _selProtocolList_AuthenticationStep = @"
            SELECT POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE  = ?
              AND  POLISTCD NOT IN (3)
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// {0} picks the VALUE column (CODED or CODE) and {1} the language text column; rows come
        /// in SORT order.
        /// </summary>
        private readonly string _selCommonList = @"
            SELECT {0} AS VALUE,
                   {1} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = ?
            ORDER  BY SORT
            ";
        /// <summary>
        /// Has no ORDER BY, because the exclusion overload of GetCommonList appends its NOT IN
        /// clause first and then adds the ORDER BY itself.
        /// </summary>
        private readonly string _selCommonList1 = @"
            SELECT {0} AS VALUE,
                   {1} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = ?            
            ";
        /// <summary>
        /// Options under one master/detail code pair, with localized text taken from the column
        /// named in {0}.
        /// </summary>
        private readonly string _selOptionList = @"
            SELECT OPTIONLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = ?
            AND    OPTIONCODED = ?
            -- [V3.00.02][2014.07.11] 사용자정의 아이콘 제외 START
            AND    OPTIONLISTCD NOT IN ('U1')
            -- [V3.00.02][2014.07.11] 사용자정의 아이콘 제외 END
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Only options linked to the device code in P_PTC_PROTOCOL_DEVICEOPTION_LI survive,
        /// because the WHERE on B discards the NULL-padded rows the outer join would add.
        /// </summary>
        private readonly string _selDeviceProtocol1 = @"
            SELECT A.POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST A LEFT OUTER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI B
                   ON A.POCODE = B.POCODE AND A.POLISTCD = B.POLISTCD
            WHERE  B.DEVICECODE = ?
            AND    A.POCODE  = ?
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Like _selDeviceProtocol1, but the second "?" filters on B.PTCType instead of A.POCODE.
        /// </summary>
        private readonly string _selDeviceProtocolType = @"
            SELECT A.POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST A LEFT OUTER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI B
                   ON A.POCODE = B.POCODE AND A.POLISTCD = B.POLISTCD
            WHERE  B.DEVICECODE = ?
            AND    B.PTCType  = ?
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Also joins P_PTC_PROTOCOL_DEVICE_OPTION, so options are restricted to one protocol code
        /// (C.PTCCODE). Parameters bind in the order device code, protocol code, option code.
        /// </summary>
        private readonly string _selDeviceProtocol2 = @"
            SELECT A.POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST A LEFT OUTER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI B
                   ON A.POCODE = B.POCODE AND A.POLISTCD = B.POLISTCD
                   LEFT OUTER JOIN P_PTC_PROTOCOL_DEVICE_OPTION C
                   ON B.DEVICECODE = C.DEVICECODE AND A.POCODE = C.POCODE AND B.POCODE = C.POCODE
            WHERE  B.DEVICECODE = ?
            AND    C.PTCCODE = ?
            AND    A.POCODE  = ?
            ORDER  BY A.SORTORDER
            ";
        /// <summary>
        /// Turns each option row with PTCFLAG 0 or 1 into one ready select-list fragment, and the
        /// first matching WHEN wins. DOORID maps NULL to 0. INPUTTYPE with flag 0 clamps values of
        /// 3 and above to 3. Aliases INDEX, TS_INDEX and DIV with flag 0 become two-character
        /// zero-padded text: 5 gives str ' 5', then '05'. Other flag-0 rows read A.&lt;POCODE&gt;,
        /// and flag-1 rows read CODEVALUE from the joined config alias named after POCODE. The
        /// output name is the alias when one is set, and POCODE otherwise.
        /// </summary>
        private readonly string _selConfigSelectColumn = @"
            SELECT CASE WHEN POCODE = 'DOORID' 
                        THEN 'CASE WHEN A.'+ POCODE+' IS NULL THEN 0 ELSE A.' + POCODE + ' END AS ' + POCODEALIAS
                        WHEN POCODE = 'INPUTTYPE' AND PTCFLAG = 0 AND POCODEALIAS IS NULL
						THEN 'CASE WHEN A.'+ POCODE + ' >= 3 THEN 3 ELSE A.' + POCODE + ' END AS ' + POCODE
						WHEN POCODE = 'INPUTTYPE' AND PTCFLAG = 0 AND POCODEALIAS IS NOT NULL
						THEN 'CASE WHEN A.'+ POCODE + ' >= 3 THEN 3 ELSE A.'+ POCODE + ' END AS ' + POCODEALIAS
						WHEN (POCODEALIAS = 'INDEX' OR POCODEALIAS = 'TS_INDEX' OR POCODEALIAS = 'DIV') AND PTCFLAG = 0 AND POCODEALIAS IS NOT NULL
						THEN 'replace(str(A.' + POCODE + ', 2), '' '', ''0'') AS ' + '''' + POCODEALIAS + ''''
                        WHEN PTCFLAG = 0 AND POCODEALIAS IS NULL
                        THEN 'A.'+POCODE+' AS '+ POCODE
			            WHEN PTCFLAG = 0 AND POCODEALIAS IS NOT NULL
			            THEN 'A.'+POCODE+' AS '+ POCODEALIAS
			            WHEN PTCFLAG = 1 AND POCODEALIAS IS NULL
			            THEN POCODE+'.CODEVALUE AS '+ POCODE
			            WHEN PTCFLAG = 1 AND POCODEALIAS IS NOT NULL
			            THEN POCODE+'.CODEVALUE AS '+ POCODEALIAS
                   END 
            FROM   P_PTC_PROTOCOL_DEVICE_OPTION
            WHERE  DEVICECODE = ?
            AND    PTCCODE = ?
            AND    PTCFLAG IN (0,1)
            ORDER  BY SORTORDER
            ";
		/// <summary>
		/// Only the PTCFLAG 1 branches of _selConfigSelectColumn, so every fragment reads CODEVALUE
		/// from a config alias; SetDeviceProtocolColumn uses it for RETM.
		/// </summary>
		private readonly string _selConfigSelectColumn1 = @"
            SELECT CASE WHEN PTCFLAG = 1 AND POCODEALIAS IS NULL
			            THEN POCODE+'.CODEVALUE AS '+POCODE
			            WHEN PTCFLAG = 1 AND POCODEALIAS IS NOT NULL
			            THEN POCODE+'.CODEVALUE AS '+POCODEALIAS
                   END 
            FROM   P_PTC_PROTOCOL_DEVICE_OPTION
            WHERE  DEVICECODE = ?
            AND    PTCCODE = ?
            AND    PTCFLAG = 1
            ORDER  BY SORTORDER
            ";
        /// <summary>
        /// Yields one select-list entry per option row: the bare POCODE, or "POCODE AS alias" when
        /// the alias is non-empty.
        /// </summary>
        private readonly string _selConfigColumn = @"
            SELECT CASE WHEN POCODEALIAS IS NULL OR LENGTH(POCODEALIAS) = 0 THEN POCODE
                   ELSE POCODE + ' AS ' + POCODEALIAS END POCODEHEAD
            FROM   P_PTC_PROTOCOL_DEVICE_OPTION
            WHERE  DEVICECODE = ?
            AND    PTCCODE = ?
            ORDER  BY SORTORDER
            ";
        private readonly string _selConfigColumn1 = @"
            SELECT CASE WHEN PTCFLAG = 0 AND POCODEALIAS IS NULL 
			            THEN POCODE
                        WHEN PTCFLAG = 0 AND POCODEALIAS IS NOT NULL 
			            THEN POCODE + ' AS ' + POCODEALIAS
			            WHEN PTCFLAG = 1
			            THEN 'CASE WHEN B.POCODE = ''' + POCODE + ''' THEN B.CODEVALUE END AS ' + POCODE
                        WHEN PTCFLAG = 1 AND POCODEALIAS IS NOT NULL
                        THEN 'CASE WHEN B.POCODE = ''' + POCODE + ''' THEN B.CODEVALUE END AS ' + POCODEALIAS END
            FROM   P_PTC_PROTOCOL_DEVICE_OPTION
            WHERE  DEVICECODE = ?
            AND    PTCCODE = ?
            ORDER  BY SORTORDER ";
        /// <summary>
        /// Counts the PTCFLAG 1 options. SetDeviceProtocolColumn(sTableName, ...) builds config
        /// joins only when this count is above zero.
        /// </summary>
        private readonly string _chkValue = @"
            SELECT COUNT(*)
            FROM   P_PTC_PROTOCOL_DEVICE_OPTION
            WHERE  DEVICECODE = ?
            AND    PTCCODE = ?
            AND    PTCFLAG = 1
            ";
        /// <summary>
        /// Cross-joins each PTCFLAG 2 column, a key shared by the base table and its config table,
        /// with each PTCFLAG 1 code. GUBUN 1 rows give the key match "A.COL = CODE.COL", and GUBUN
        /// 2 rows give "CODE.POCODE = 'CODE'", which selects that code's rows. DISTINCT collapses
        /// the GUBUN 2 row that repeats once per key column. Example: key column C and code P yield
        /// "A.C = P.C", then "P.POCODE = 'P'". With no PTCFLAG 2 rows the cross join is empty and
        /// no join condition comes back.
        /// </summary>
        private readonly string _selConfigWhere = @"
            SELECT DISTINCT (CASE WHEN GUBUN = 1 THEN 'A.'+COL+' = '+ALIAS+'.'+COL 
                                  WHEN GUBUN = 2 THEN WEL 
                             END) AS WEL,
                   ALIAS,
                   SORTORDER,
                   GUBUN       
            FROM   (SELECT POCODE COL
                    FROM   P_PTC_PROTOCOL_DEVICE_OPTION
                    WHERE  DEVICECODE = ?
                    AND    PTCCODE = ?
                    AND    PTCFLAG = 2) A,
                    (SELECT 1 GUBUN, POCODE ALIAS,   POCODE+'.POCODE = '''+POCODE+'''' AS WEL, SORTORDER
                    FROM   P_PTC_PROTOCOL_DEVICE_OPTION
                    WHERE  DEVICECODE = ?
                    AND    PTCCODE = ?
                    AND    PTCFLAG = 1
                    UNION  
                    SELECT 2 GUBUN, POCODE, POCODE+'.POCODE = '''+POCODE+'''', SORTORDER
                    FROM   P_PTC_PROTOCOL_DEVICE_OPTION
                    WHERE  DEVICECODE = ?
                    AND    PTCCODE = ?
                    AND    PTCFLAG = 1) B
            ORDER  BY SORTORDER, GUBUN
            ";
        /// <summary>
        /// {0} is the select list, {1} the FROM clause with its joins, {2} the WHERE text and {3}
        /// the ORDER BY text. GetDeviceProtocolConfig chooses among the four templates by whether a
        /// device filter and a sort are given.
        /// </summary>
        private readonly string _selConfig1 = @"
            SELECT {0}
            FROM   {1}
            WHERE  {2}
            ORDER  BY {3}
            ";
        private readonly string _selConfig2 = @"
            SELECT {0}
            FROM   {1}
            WHERE  {2}
            ";
        private readonly string _selConfig3 = @"
            SELECT {0}
            FROM   {1}
            ORDER  BY {2}
            ";
        private readonly string _selConfig4 = @"
            SELECT {0}
            FROM   {1}
            ";

        /// <summary>
        /// MAX always returns a single value, so when several rows share the site/loop/device
        /// triple the highest index wins.
        /// </summary>
        private readonly string _getDeviceIDX = @"
            SELECT MAX(DEVICEIDX) AS DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  SITEID = ?
            AND    LOOPID = ?
            AND    DEVICEID = ?
            ";
        /// <summary>
        /// Returns the DEVICEIDX for a site/loop/device id triple. The three Adds follow the order
        /// of the three "?" marks, and there is no catch, so database errors reach the caller.
        /// </summary>
        public int getDeviceIDX(int SiteID, int LoopID, int DeviceID)
        {
            OleDbParamList pOleDbParamList;

            pOleDbParamList = new OleDbParamList();
            pOleDbParamList.Add(new OleDbParameter("p_SITEID", OleDbType.Integer)).Value = SiteID;
            pOleDbParamList.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer)).Value = LoopID;
            pOleDbParamList.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer)).Value = DeviceID;

            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDeviceIDX, pOleDbParamList));
        }
        /// <summary>
        /// Any exception, whether from building the parameter or from the query, yields 0 instead
        /// of propagating.
        /// </summary>
        public int GetCommType(int LoopID)
        {
            OleDbParamList pOleDbParamList;

            try
            {
                pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;

                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getCommType, pOleDbParamList));
            }
            catch
            {
                return 0;
            }
           
        }

        /// <summary>
        /// Returns the raw COMMTYPE code of the loop, the same value that _getCommType translates,
        /// or an empty string if anything throws.
        /// </summary>
        public string GetLoopType(int LoopID)
        {
            OleDbParamList pOleDbParamList;

            try
            {
                pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;

                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getLoopType, pOleDbParamList));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// On any exception this returns the text "0" rather than an empty string.
        /// </summary>
        public string GetSiteIPAddress(int SiteID)
        {
            OleDbParamList pOleDbParamList;

            try
            {
                pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;

                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getSiteIPAddress, pOleDbParamList));
            }
            catch
            {
                return 0.ToString();
            }
        }
        /// <summary>
        /// Returns 0 when the lookup throws.
        /// </summary>
        public int GetSiteIPPort(int SiteID)
        {
            OleDbParamList pOleDbParamList;

            try
            {
                pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;

                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSiteIPPort, pOleDbParamList));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Has no catch, so query errors reach the caller unchanged.
        /// </summary>
        public DataTable GetHolidayTimeScheduleList(int TSCID)
        {
            OleDbParamList pOleDbParamList;

            pOleDbParamList = new OleDbParamList();
            pOleDbParamList.Add(new OleDbParameter("p_TSCID", OleDbType.VarChar)).Value = TSCID;

            return SysVariable.QueryHelper.FillDataTable(_selHolidayTimeSchedule, pOleDbParamList);
        }

        /// <summary>
        /// Returns the door's DOORNO converted to a string; errors propagate.
        /// </summary>
        public string GetDoorNO(int DoorID)
        {
            OleDbParamList pOleDbParamList;
            pOleDbParamList = new OleDbParamList();
            pOleDbParamList.Add(new OleDbParameter("p_DOORID", OleDbType.VarChar)).Value = DoorID;

            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDoorNo, pOleDbParamList));
        }
        /// <summary>
        /// The id is already formatted into the SQL text, so FillDataTable gets no parameter list.
        /// </summary>
        public DataTable GetArmGroupCodeList(int ArmGroupID)
        {
            string StrSql;
            StrSql = string.Format(_selArmGroupCode, ArmGroupID);
            return SysVariable.QueryHelper.FillDataTable(StrSql);
        }
        /// <summary>
        /// iValue picks the VALUE column: 0 uses CODED and 1 uses CODE. Any value above 1 returns
        /// null before a query is built. A failure is rethrown as a StarException, and the original
        /// exception is not attached.
        /// </summary>
        public DataTable GetCommonList(string sCodeM, int iValue)
        {
            string sSql = "";

            if (iValue > 1) return null;

            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("CODEM", OleDbType.VarChar)).Value = sCodeM;
                if (iValue == 0)
                {
                    sSql = string.Format(_selCommonList, "CODED", SysEnv.Application.LanguageType);
                }
                if (iValue == 1)
                {
                    sSql = string.Format(_selCommonList, "CODE", SysEnv.Application.LanguageType);
                }
                return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// Same lookup as GetCommonList(sCodeM, iValue), but it also drops rows whose CODED is one
        /// of the given values. Example: ("X", 0, "A", "B") runs "... WHERE CODEM = ? AND CODED NOT
        /// IN (?, ?) ORDER BY SORT" with the parameters CODEM, CODED0 and CODED1, in that order.
        /// </summary>
        public DataTable GetCommonList(string sCodeM, int iValue, params string[] inWhereCondition)
        {
            string sSql = "";

            if (iValue > 1) return null;

            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
                if (iValue == 0)
                {
                    sSql = string.Format(_selCommonList1, "CODED", SysEnv.Application.LanguageType);
                }
                if (iValue == 1)
                {
                    sSql = string.Format(_selCommonList1, "CODE", SysEnv.Application.LanguageType);
                }

                string whereCondition = string.Empty;

                // Adds one "?" and one parameter per excluded value. A null entry is sent as
                // DBNull.Value.
                for (int i = 0; i < inWhereCondition.Length; i++)
                {
                    if (i == 0)
                    {
                        whereCondition = "?";
                    }
                    else
                    {
                        whereCondition = whereCondition + ", " + "?";
                    }
                    pOleDbParamList.Add(new OleDbParameter("CODED" + i, OleDbType.VarWChar)).Value = (object)inWhereCondition[i] ?? DBNull.Value;
                }

                // The NOT IN clause goes after the CODEM placeholder so that the positional
                // parameters line up, and ORDER BY is appended last because _selCommonList1 has
                // none.
                StringBuilder strSql = new StringBuilder(sSql);
                strSql.AppendFormat(" AND CODED NOT IN ({0}) ", whereCondition);
                strSql.Append(" ORDER  BY SORT ");

                return SysVariable.QueryHelper.FillDataTable(strSql.ToString(), pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// The parameters bind to OPTIONCODEM and then OPTIONCODED, in that order.
        /// </summary>
        public DataTable GetOptionList(string sCodeM, string sCodeD)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("CODEM", OleDbType.VarChar)).Value = sCodeM;
                pOleDbParamList.Add(new OleDbParameter("CODED", OleDbType.VarChar)).Value = sCodeD;
                string sSql = string.Format(_selOptionList, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// Uses _selProtocolListMac, which drops list code 0, for the two listed reader-mode codes,
        /// and _selProtocolList for any other code. There is no catch here.
        /// </summary>
        public DataTable GetProtocolList(string sPoCode)
        {
            OleDbParamList pOleDbParamList = new OleDbParamList();
            pOleDbParamList.Add(new OleDbParameter("p_POCODE", OleDbType.VarChar)).Value = sPoCode;
            string sSql = string.Empty;


            //맥리더는 개방 포맷만 사용 P_PTC_PROTOCOLOPTION_LIST 타입리스트
            if (sPoCode == "READERMODE_MAC1000" || sPoCode == "READERMODE_MAC2000")
                sSql = string.Format(_selProtocolListMac, SysEnv.Application.LanguageType);
            else
                sSql = string.Format(_selProtocolList, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
        }
        /// <summary>
        /// Always drops list code 3 via _selProtocolList_AuthenticationStep; errors propagate.
        /// </summary>
        public DataTable GetProtocolList_AuthenticationStep(string sPoCode)
        {
            OleDbParamList pOleDbParamList = new OleDbParamList();
            pOleDbParamList.Add(new OleDbParameter("p_POCODE", OleDbType.VarChar)).Value = sPoCode;
            string sSql = string.Format(_selProtocolList_AuthenticationStep, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
        }

        /// <summary>
        /// Returns the options of one option code, limited to those linked to the device code.
        /// </summary>
        public DataTable GetProtocolList(string sDeviceCode, string sPoCode)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("POCODE", OleDbType.VarChar)).Value = sPoCode;
                string sSql = string.Format(_selDeviceProtocol1, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// The three Adds match the order device code, protocol code, option code used in
        /// _selDeviceProtocol2.
        /// </summary>
        public DataTable GetProtocolList(string sDeviceCode, string sProtocolCode, string sPoCode)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("PTCCODE", OleDbType.VarChar)).Value = sProtocolCode;
                pOleDbParamList.Add(new OleDbParameter("POCODE", OleDbType.VarChar)).Value = sPoCode;
                string sSql = string.Format(_selDeviceProtocol2, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// sPoCode binds to the second "?", which in _selDeviceProtocolType filters on B.PTCType.
        /// </summary>
        public DataTable GetProtocolTypeList(string sDeviceCode, string sPoCode)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("POCODE", OleDbType.VarChar)).Value = sPoCode;
                string sSql = string.Format(_selDeviceProtocolType, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(sSql, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the BOARDID/UDPIP rows of _selIpList for one site.
        /// </summary>
        public DataTable GetDataTableIpList(int SiteID)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("SITEID", OleDbType.Integer)).Value = SiteID;

                return SysVariable.QueryHelper.FillDataTable(_selIpList, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// The same device index is added twice because _selVdio_TS has one "?" in each branch of
        /// its UNION.
        /// </summary>
        public DataTable GetDataTableVDIOTS(int iDevID)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICEIDX1", OleDbType.Integer)).Value = iDevID;
                pOleDbParamList.Add(new OleDbParameter("DEVICEIDX2", OleDbType.Integer)).Value = iDevID;

                return SysVariable.QueryHelper.FillDataTable(_selVdio_TS, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// Returns the number of PTCFLAG 1 options for the device/protocol pair, or 0 when no row
        /// is read. The reader is opened in its own try so that a failure to open becomes a
        /// StarException. The second try's finally closes the reader even if reading throws.
        /// </summary>
        private int GetCount(string sDeviceCode, string sProtocolCode)
        {
            OleDbParamList pOleDbParamList = new OleDbParamList();
            OleDbDataReader oleDbDataReader;
            int iResult = 0;

            pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
            pOleDbParamList.Add(new OleDbParameter("PTCCODE", OleDbType.VarChar)).Value = sProtocolCode;
            try
            {
                oleDbDataReader = SysVariable.QueryHelper.ExecuteReader(_chkValue, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }

            try
            {
                if (oleDbDataReader.Read())
                {
                    iResult = Func.ConvInt(oleDbDataReader[0].ToString());
                }
            }
            finally
            {
                oleDbDataReader.Close();
            }
            return iResult;
        }
        /// <summary>
        /// Returns one row per PTCFLAG 0 or 1 option, in SORTORDER, whose only column is a
        /// select-list fragment from _selConfigSelectColumn.
        /// </summary>
        public DataTable GetDeviceProtocolColumn(string sDeviceCode, string sProtocolCode)
        {
            try
            {
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("PTCCODE", OleDbType.VarChar)).Value = sProtocolCode;

                return SysVariable.QueryHelper.FillDataTable(_selConfigSelectColumn, pOleDbParamList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }	 
        }
		/// <summary>
		/// Same shape as GetDeviceProtocolColumn, but only PTCFLAG 1 fragments are returned.
		/// </summary>
		public DataTable GetDeviceProtocolColumn1(string sDeviceCode, string sProtocolCode)
		{
			try
			{
				OleDbParamList pOleDbParamList = new OleDbParamList();
				pOleDbParamList.Add(new OleDbParameter("DEVICECODE", OleDbType.VarChar)).Value = sDeviceCode;
				pOleDbParamList.Add(new OleDbParameter("PTCCODE", OleDbType.VarChar)).Value = sProtocolCode;

				return SysVariable.QueryHelper.FillDataTable(_selConfigSelectColumn1, pOleDbParamList);
			}
			catch
			{
				throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
			}
		}
        /// <summary>
        /// Builds the comma-separated select list. Example: fragments "A.X AS X" and "P.CODEVALUE
        /// AS P" give "A.X AS X, P.CODEVALUE AS P". Each config alias such as P must be joined by
        /// the FROM clause from SetDeviceProtocolColumn(sTableName, ...). For a non-RETM protocol
        /// with no option rows, the result is an empty string.
        /// </summary>
        public string SetDeviceProtocolColumn(string sDeviceCode, string sProtocolCode)
        {
            string sResult = "";

            try
            {
                // For RETM, a READERID subquery and A.OUTPUTNO always lead the list, and each
                // flag-1 fragment follows with its own leading comma.
                if (sProtocolCode == "RETM")//RETM 제품은 별도 조회
                {
                    DataTable dtdDeviceProtocolColumn1 = GetDeviceProtocolColumn1(sDeviceCode, sProtocolCode);

					sResult += "(SELECT READERID FROM T_SYS_DEVICE_DR_RD WHERE READERIDX = A.READERIDX) AS READERID, A.OUTPUTNO ";
                    for (int i = 0; i < dtdDeviceProtocolColumn1.Rows.Count; i++)
                    {
                        sResult += ", " + dtdDeviceProtocolColumn1.Rows[i][0].ToString();
                    }
                }
                else
                {
					DataTable dtdDeviceProtocolColumn = GetDeviceProtocolColumn(sDeviceCode, sProtocolCode);

					for (int i = 0; i < dtdDeviceProtocolColumn.Rows.Count; i++)
					{
						// No separator is written before the first fragment; every later fragment
						// is prefixed with ", ".
						if (i == 0)
						{
							sResult += dtdDeviceProtocolColumn.Rows[i][0].ToString();
						}
						else
						{
							sResult += ", " + dtdDeviceProtocolColumn.Rows[i][0].ToString();
						}
					}
				}
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }

            return sResult;
        }
        /// <summary>
        /// Builds the FROM clause: the table aliased A, plus one INNER JOIN on
        /// "&lt;table&gt;_CONFIG" per PTCFLAG 1 code. Example: table T with key column C and code P
        /// gives "T A  INNER JOIN T_CONFIG P ON A.C = P.C AND P.POCODE = 'P'".
        /// </summary>
        public string SetDeviceProtocolColumn(string sTableName, string sDeviceCode, string sProtocolCode)
        {
            //result table 
            string sResult = sTableName + " A ";
            string sBeforAlias = "";
            int iCount = 0;

            try
            {
                iCount = GetCount(sDeviceCode, sProtocolCode);

                // With no PTCFLAG 1 options there is nothing to join, so only "table A" is
                // returned and the join query is skipped.
                if (iCount == 0) return sResult; 

                DataTable dtConfigWhere = new DataTable();

                // Six parameters are needed because _selConfigWhere has three device/protocol
                // pairs of "?", one in the flag-2 subquery and one in each UNION branch.
                OleDbParamList pOleDbParamList = new OleDbParamList();
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE1", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("PTCCODE1", OleDbType.VarChar)).Value = sProtocolCode;
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE2", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("PTCCODE2", OleDbType.VarChar)).Value = sProtocolCode;
                pOleDbParamList.Add(new OleDbParameter("DEVICECODE3", OleDbType.VarChar)).Value = sDeviceCode;
                pOleDbParamList.Add(new OleDbParameter("PTCCODE3", OleDbType.VarChar)).Value = sProtocolCode;
                dtConfigWhere = SysVariable.QueryHelper.FillDataTable(_selConfigWhere, pOleDbParamList);
                // ORDER BY SORTORDER, GUBUN is relied on to keep each alias's rows together. The
                // first row of a new alias opens an INNER JOIN ... ON, and each later row of that
                // alias adds an AND condition.
                for (int i = 0; i < dtConfigWhere.Rows.Count; i++)
                {
                    if (sBeforAlias != dtConfigWhere.Rows[i]["ALIAS"].ToString())
                    {
                        sResult = sResult + " INNER JOIN " + sTableName + "_CONFIG " + dtConfigWhere.Rows[i]["ALIAS"].ToString() + "";
                        sResult = sResult + " ON " + dtConfigWhere.Rows[i]["WEL"].ToString();
                    }
                    else
                    {
                        sResult = sResult + " AND " + dtConfigWhere.Rows[i]["WEL"].ToString();
                    }
                    sBeforAlias = dtConfigWhere.Rows[i]["ALIAS"].ToString();
                }
                return sResult;
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Passes -1 to mean "no device filter".
        /// </summary>
        public DataTable GetDeviceProtocolConfig(string sDeviceCode, string sProtocolCode, string sTableName, string sSort)
        {
            return GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, -1, sSort);
        }

        /// <summary>
        /// Passes null for the sort, which means no ORDER BY.
        /// </summary>
        public DataTable GetDeviceProtocolConfig(string sDeviceCode, string sProtocolCode, string sTableName, int iDeviceID)
        {
            return GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, iDeviceID, null);
        }

        /// <summary>
        /// Neither a device filter nor a sort is applied.
        /// </summary>
        public DataTable GetDeviceProtocolConfig(string sDeviceCode, string sProtocolCode, string sTableName)
        {
            return GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, -1, null);
        }
        /// <summary>
        /// Combines the select list from SetDeviceProtocolColumn(sDeviceCode, sProtocolCode) and
        /// the FROM clause from the three-argument overload into one SELECT. Any failure, including
        /// one raised inside those builders, is rethrown as a StarException.
        /// </summary>
        public DataTable GetDeviceProtocolConfig(string sDeviceCode, string sProtocolCode, string sTableName, int iDeviceID, string sSort)
        {
            string sSql = "";
            try
            {
                string sColumn = SetDeviceProtocolColumn(sDeviceCode, sProtocolCode);
                string sJoin = SetDeviceProtocolColumn(sTableName, sDeviceCode, sProtocolCode);

                string sWhere = "";

                // The four branches cover every combination of a device filter (iDeviceID other
                // than -1) and a sort (sSort not null). The device index is written into the text
                // as a number, and sSort is inserted as given after ORDER BY.
                if (iDeviceID != -1 && sSort != null)
                {
                    sWhere = " A.DEVICEIDX = " + iDeviceID;
                    sSql = string.Format(_selConfig1, sColumn, sJoin, sWhere, sSort);
                }
                else if (iDeviceID != -1 && sSort == null)
                {
                    sWhere = " A.DEVICEIDX = " + iDeviceID;
                    sSql = string.Format(_selConfig2, sColumn, sJoin, sWhere);
                }
                else if (iDeviceID == -1 && sSort != null)
                {
                    sSql = string.Format(_selConfig3, sColumn, sJoin, sSort);
                }
                else if (iDeviceID == -1 && sSort == null)
                {
                    sSql = string.Format(_selConfig4, sColumn, sJoin);
                }

                // No parameter list is passed because every value is already in the SQL text.
                return SysVariable.QueryHelper.FillDataTable(sSql, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
    }
}
