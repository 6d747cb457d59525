/*
 * Serves lookup data for grid and combo controls by running SQL through SysVariable.QueryHelper.
 * Query texts sit in readonly fields. Methods fill each {0} slot with a language type through
 * string.Format, append extra filters with StringBuilder, and bind the ? placeholders by position
 * with OleDbParamList. The code-convert methods share GetLangText, which reads the LANG column of
 * the first row. DeviceImageList chooses an icon query by a one-letter type and turns the stored
 * image bytes into an ImageList keyed by icon group.
 */
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Jalrevio.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Functions.Control
{
    public class GridComboDAL
    {
        #region ════════  Format & Static Memeber  ════════

        private readonly string _selBuilding = @"
            SELECT BLDID AS VALUE,
                   BLDNAME AS TEXT
            FROM   SA_SYS_BUILDING
            ";

        /// <summary>
        /// The filter drops company id 0 and companies that have no name.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";

        /// <summary>
        /// The language type fills {0} and is used as the column name holding the text. The two ?
        /// placeholders bind CODEM and then CODED, in that order.
        /// </summary>
        private readonly string _commonCodeConvertLang = @"
            SELECT {0} AS LANG
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = ?
            AND    CODED = ?
            ";

        /// <summary>
        /// Same lookup as the query above, but it matches the CODE column instead of CODED.
        /// </summary>
        private readonly string _commonCodeConvertLang1 = @"
            SELECT {0} AS LANG
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = ?
            AND    CODE = ?
            ";

        /// <summary>
        /// Three positional placeholders, bound in the order OPTIONCODEM, OPTIONCODED,
        /// OPTIONLISTCD.
        /// </summary>
        private readonly string _optionCodeConvertLang = @"
            SELECT {0} AS LANG
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = ?
            AND    OPTIONCODED = ?
            AND    OPTIONLISTCD = ?
            ";

        private readonly string _protocolCodeConvertLang = @"
            SELECT {0} AS LANG
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE = ?
            AND    POLISTCD = ?
            ";

        /// <summary>
        /// When TSCID is 0 or null, the name comes from the C_LANG_FORM text for
        /// Cmn_TimeScheduleNotUse in language column {0}; MAX makes that subquery yield a single
        /// value even if several rows match. DISPLAYNAME joins id and name, e.g. TSCID 3 and "Day"
        /// give "3 - Day".
        /// </summary>
        private readonly string _selTimeSchedule = @"
            SELECT TSCID,
                   CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
		            (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
		            ELSE TSCNAME END AS TSCNAME,
                   CONVERT(VARCHAR, TSCID) + ' - ' + CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
		            (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
		            ELSE TSCNAME END AS DISPLAYNAME
            FROM   SA_ACC_TIMESCHEDULEHEADER
            ORDER  BY TSCID
            ";

        /// <summary>
        /// NOT IN (0) removes the id-0 schedule and also rows whose TSCID is null, since a
        /// comparison with null is never true.
        /// </summary>
        private readonly string _selTimeScheduleWithoutNotUse = @"
            SELECT TSCID,
                   CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
		            (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
		            ELSE TSCNAME END AS TSCNAME,
                   CONVERT(VARCHAR, TSCID) + ' - ' + CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
		            (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
		            ELSE TSCNAME END AS DISPLAYNAME
            FROM   SA_ACC_TIMESCHEDULEHEADER
            WHERE  TSCID NOT IN (0)
            ORDER  BY TSCID
            ";

        /// <summary>
        /// Each left join adds the holiday group that a schedule has for one DOH code: '08' feeds
        /// H1TS/H1TSNAME, '09' feeds H2, and '10' feeds H3. A schedule with no such row still
        /// appears, with nulls in those columns. A schedule with several rows for one code appears
        /// once per match.
        /// </summary>
        private readonly string _selTimeScheduleHoliday = @"
            SELECT A.TSCID,
                   CASE WHEN A.TSCID IS NULL OR A.TSCID = 0 THEN 
					(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
					ELSE A.TSCNAME END AS TSCNAME,
                   CONVERT(VARCHAR, A.TSCID) + ' - ' + CASE WHEN A.TSCID IS NULL OR A.TSCID = 0 THEN 
					(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
					ELSE A.TSCNAME END AS DISPLAYNAME,
                   B.H1TS,
                   B.H1TSNAME,
                   C.H2TS,
                   C.H2TSNAME,
                   D.H3TS,
                   D.H3TSNAME
            FROM   SA_ACC_TIMESCHEDULEHEADER A
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H1TS,
                                           HOLGRPNAME AS H1TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '08' AND A.HOLGRPID = B.HOLGRPID) B
                   ON A.TSCID = B.TSCID      
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H2TS,
                                           HOLGRPNAME AS H2TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '09' AND A.HOLGRPID = B.HOLGRPID)C
                   ON A.TSCID = C.TSCID
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H3TS,
                                           HOLGRPNAME AS H3TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '10' AND A.HOLGRPID = B.HOLGRPID)D
                   ON A.TSCID = D.TSCID
            ";

        /// <summary>
        /// Same as the holiday query above, with TSCID &lt;&gt; 0 added; that filter also drops
        /// null ids.
        /// </summary>
        private readonly string _selTimeScheduleHoliday_Point = @"
            SELECT A.TSCID,
                   CASE WHEN A.TSCID IS NULL OR A.TSCID = 0 THEN 
					(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
					ELSE A.TSCNAME END AS TSCNAME,
                   CONVERT(VARCHAR, A.TSCID) + ' - ' + CASE WHEN A.TSCID IS NULL OR A.TSCID = 0 THEN 
					(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
					ELSE A.TSCNAME END AS DISPLAYNAME,
                   B.H1TS,
                   B.H1TSNAME,
                   C.H2TS,
                   C.H2TSNAME,
                   D.H3TS,
                   D.H3TSNAME
            FROM   SA_ACC_TIMESCHEDULEHEADER A
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H1TS,
                                           HOLGRPNAME AS H1TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '08' AND A.HOLGRPID = B.HOLGRPID) B
                   ON A.TSCID = B.TSCID      
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H2TS,
                                           HOLGRPNAME AS H2TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '09' AND A.HOLGRPID = B.HOLGRPID)C
                   ON A.TSCID = C.TSCID
                   LEFT OUTER JOIN (SELECT TSCID,
                                           A.HOLGRPID AS H3TS,
                                           HOLGRPNAME AS H3TSNAME
                                    FROM   SA_ACC_HOL_TIMECODE A
                                           INNER JOIN SA_ACC_HOLIDAYGROUP B
                                           ON A.DOH = '10' AND A.HOLGRPID = B.HOLGRPID)D
                   ON A.TSCID = D.TSCID
             WHERE A.TSCID <> 0
            ";

        /// <summary>
        /// The first SELECT builds a synthetic group 0 with codes '00' and localized not-use text.
        /// It yields that row only if C_LANG_FORM has a CMN_NOTUSE entry with SYSID 1. Real groups
        /// get a DISPLAYNAME such as "5 - Lobby".
        /// </summary>
        private readonly string _selArmGroup = @"
            SELECT 0 AS ARMGROUPID,
	               {0} AS ARMGROUPNAME,
                   {0} AS DISPLAYNAME,
	               '00' AS ARMCODE,
	               '00' AS DISARMCODE
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'CMN_NOTUSE'
            AND    SYSID = 1
            UNION
            SELECT ARMGROUPID,
                   ARMGROUPNAME,
                   CONVERT(VARCHAR, ARMGROUPID) + ' - ' + ARMGROUPNAME AS DISPLAYNAME,
                   ARMCODE,
                   DISARMCODE
            FROM   T_SYS_ARMGROUP
            ";

        /// <summary>
        /// The leading (0, '') row gives the combo an empty choice, and ORDER BY SITENAME sorts ''
        /// ahead of any non-empty name.
        /// </summary>
        private readonly string _selSite = @"
            SELECT 0 SITEID,
                   '' SITENAME                   
            UNION
            SELECT SITEID,
                   SITENAME
            FROM   T_SYS_SITE
            ORDER  BY SITENAME                       
            ";

        /// <summary>
        /// The LIKE filter applies only to the second SELECT, so the blank (0, 0) row is returned
        /// for any site value. Because the filter is LIKE, a value containing % matches by pattern.
        /// </summary>
        private readonly string _selLoop = @"
            SELECT 0 SITEID,
                   0 LOOPID,
                   '' SITENAME,
                   '' LOOPNAME
            UNION  
            SELECT A.SITEID,
                   A.LOOPID,
                   SITENAME,
                   LOOPNAME
            FROM   T_SYS_LOOP A LEFT OUTER JOIN T_SYS_SITE B ON A.SITEID = B.SITEID
            WHERE  A.SITEID LIKE ?
            ORDER  BY SITENAME, LOOPNAME
            ";

        /// <summary>
        /// Unlike the loop query above, this list has no blank row and also returns each loop's
        /// COMMTYPE.
        /// </summary>
        private readonly string _selLoopList = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   SITENAME,
                   LOOPNAME
-- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 시리얼에서 MAC 장치는 배제 [협의사항] START
                  ,A.COMMTYPE
-- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 시리얼에서 MAC 장치는 배제 [협의사항] END
            FROM   T_SYS_LOOP A LEFT OUTER JOIN T_SYS_SITE B ON A.SITEID = B.SITEID
            WHERE  A.SITEID LIKE ?
            ORDER  BY SITENAME, LOOPNAME
            ";

        /// <summary>
        /// STR right-justifies DEVICEID in three characters and REPLACE turns the padding into
        /// zeros, so 7 becomes "007"; a value over 999 does not fit, and STR returns asterisks.
        /// LIKE 'C%' keeps only device types starting with C.
        /// </summary>
        private readonly string _selDevice = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   A.DEVICEIDX,
                   DEVICETYPE,
                   SITENAME,
                   LOOPNAME,
                   replace(str(DEVICEID,3), ' ', '0') ADDRESS,
	               DEVICENAME
            FROM   T_SYS_DEVICE A LEFT OUTER JOIN T_SYS_LOOP B ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C ON B.SITEID = C.SITEID
            WHERE  A.SITEID LIKE ?
            AND    A.LOOPID LIKE ?
            AND    A.DEVICETYPE LIKE 'C%'
            ";

        /// <summary>
        /// The COMMTYPE subquery turns the loop's COMMTYPE into text from common-code master 'CMT',
        /// in language column {0}. Site names come through A.SITEID, whereas the query above
        /// reaches the site through the loop. The text ends right after the DEVICESECTION filter,
        /// so callers can append further AND/OR clauses.
        /// </summary>
        private readonly string _selDeviceCombo = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   DEVICEIDX,
                   SITENAME,
                   (SELECT {0}
                    FROM   C_SYS_COMMON_D
                    WHERE  CODEM = 'CMT'
                    AND    CODE = B.COMMTYPE) AS COMMTYPE,
                   LOOPNAME,
                   REPLACE(STR(DEVICEID, 3), ' ', '0') + ' - ' + DEVICENAME AS DEVICENAME
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON A.SITEID = C.SITEID
            WHERE  DEVICESECTION = 'C'
            ";

        /// <summary>
        /// FULLNAME reads like "Gate ( HQ - 2F )". Building and floor are left-joined, so a door
        /// whose building or floor is missing still appears.
        /// </summary>
        private readonly string _selDoor = @"
            SELECT DOORID AS DOORID,
                   A.BLFID AS BLFID,
                   DOORNAME AS DORNAME,
                   C.BLDNAME AS BLDNAME,
                   D.FLRNAME AS FLRNAME,
                   DOORNAME + ' ( ' + C.BLDNAME + ' - ' + D.FLRNAME + ' )' AS FULLNAME
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  DEVICEIDX LIKE ?
            ";

        /// <summary>
        /// BLFNAME joins building and floor names as "HQ - 2F". Rows sort by building name, then by
        /// floor sequence.
        /// </summary>
        private readonly string _selBuildingFloor = @"
            SELECT BLFID AS BLFID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   BLDNAME,
                   FLRNAME,
                   A.FLRID
            FROM   SA_SYS_BUILDING_FLOOR A 
                   LEFT OUTER JOIN SA_SYS_BUILDING B 
                   ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C 
                   ON A.FLRID = C.FLRID
            ORDER  BY BLDNAME, FLRSEQ   
            ";

        private readonly string _selReader = @"
            SELECT READERIDX, READERNAME
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX LIKE ?
            ";

        /// <summary>
        /// ICNSTATE = 1 sits in the join condition rather than in a WHERE. Icon groups with no
        /// active icon therefore still come back, with null length and image. The text has no
        /// WHERE, so the icon-type methods can append one.
        /// </summary>
        private readonly string _selIconList = @"
            SELECT A.ICNGROUPID,
                   ICNFILELENGTH,
                   ICNIMAGE
            FROM   SA_OPT_ICON_GROUP A
                   LEFT OUTER JOIN SA_OPT_ICON B
                   ON A.ICNGROUPID = B.ICNGROUPID AND ICNSTATE = 1
                   LEFT OUTER JOIN SA_OPT_ICON_IMAGE C
                   ON B.ICNIMAGEID = C.ICNIMAGEID
            ";
        #endregion ==================  FORMAT  ==================

        #region ════════  Public 함수  ════════

        /// <summary>
        /// 코드변환
        /// </summary>
        /// <param name="CodeM">코드마스터</param>
        /// <param name="CodeD">코드디테일</param>
        public string getCommonCodeConvert(string CodeM, string CodeD)
        {            
            // The convert methods take the language column from Localizer.DefaultLanguageType. The
            // schedule and device lists below use SysEnv.Application.LanguageType instead.
            string sql = string.Format(_commonCodeConvertLang, SysVariable.Localizer.DefaultLanguageType);
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            // Null arguments are bound as empty strings, so the query then looks for an empty code
            // rather than receiving a null. The ? placeholders are positional, so the order of the
            // Add calls must match their order in the SQL.
            paramList.Add(new System.Data.OleDb.OleDbParameter("CODEM", System.Data.OleDb.OleDbType.VarChar)).Value = CodeM ?? string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("CODED", System.Data.OleDb.OleDbType.VarChar)).Value = CodeD ?? string.Empty;

            return GetLangText(sql, paramList);
        }


        /// <summary>
    	/// 코드변환
    	/// </summary>
    	/// <param name="CodeM">코드마스터</param>
    	/// <param name="Code">코드</param>
        public string getCommonCodeConvert1(string CodeM, string Code)
        {
            string sql = string.Format(_commonCodeConvertLang1, SysVariable.Localizer.DefaultLanguageType);
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            paramList.Add(new System.Data.OleDb.OleDbParameter("CODEM", System.Data.OleDb.OleDbType.VarChar)).Value = CodeM ?? string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("CODE", System.Data.OleDb.OleDbType.VarChar)).Value = Code ?? string.Empty;

            return GetLangText(sql, paramList);
        }

        /// <summary>
        /// 코드변환
        /// </summary>
        /// <param name="OptionCodeM">옵션코드마스터</param>
        /// <param name="OptionCodeD">옵션코드디테일</param>
        public string getOptionCodeConvert(string OptionCodeM, string OptionCodeD, string OptionListCode)
        {
            string sql = string.Format(_optionCodeConvertLang, SysVariable.Localizer.DefaultLanguageType);
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            // These three Add calls must stay in the same order as the three ? placeholders in the
            // option query.
            paramList.Add(new System.Data.OleDb.OleDbParameter("OPTIONCODEM", System.Data.OleDb.OleDbType.VarChar)).Value = OptionCodeM ?? string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("OPTIONCODED", System.Data.OleDb.OleDbType.VarChar)).Value = OptionCodeD ?? string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("OPTIONLISTCD", System.Data.OleDb.OleDbType.VarChar)).Value = OptionListCode ?? string.Empty;

            return GetLangText(sql, paramList);
        }

        /// <summary>
        /// Protocol code converter
        /// </summary>
        /// <param name="POCode"></param>
        /// <param name="POListCode"></param>
        /// <returns></returns>
        public string getProtocolCodeConvert(string POCode, string POListCode)
        {
            string sql = string.Format(_protocolCodeConvertLang, SysVariable.Localizer.DefaultLanguageType);
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            paramList.Add(new System.Data.OleDb.OleDbParameter("POCODE", System.Data.OleDb.OleDbType.VarChar)).Value = POCode ?? string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("POLISTCD", System.Data.OleDb.OleDbType.VarChar)).Value = POListCode ?? string.Empty;

            return GetLangText(sql, paramList);
        }

        #endregion ==================  PUBLIC 함수  ==================

        private string GetLangText(string sql, Jalrevio.Data.QueryHelper.OleDbParamList paramList)
        {
            DataTable dataTable = SysVariable.QueryHelper.FillDataTable(sql, paramList);
            // A null table or an empty result passes null to Func.ConvStr. Only the first row is
            // used when several match.
            object value = (dataTable != null && dataTable.Rows.Count > 0) ? dataTable.Rows[0]["LANG"] : null;
            return Func.ConvStr(value);
        }

        /// <summary>
        /// Device이미지목록
        /// </summary>
        /// <returns></returns>
        public DataTable DeviceIconList()
        {
            return SysVariable.QueryHelper.FillDataTable(_selIconList);
        }

        /// <summary>
        /// (Door 이미지)
        /// </summary>
        /// <returns></returns>
        public DataTable DoorIconList()
        {
            // The appended clause keeps icon types starting with D. It starts the only WHERE,
            // because the base query has none.
            StringBuilder sql = new StringBuilder(_selIconList);
            sql.Append(" WHERE ICNTYPE LIKE 'D%' ");
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// (Reader 이미지)
        /// </summary>
        /// <returns></returns>
        public DataTable ReaderIconList()
        {
            StringBuilder sql = new StringBuilder(_selIconList);
            sql.Append(" WHERE ICNTYPE LIKE 'R%' ");
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// (Input 이미지)
        /// </summary>
        /// <returns></returns>
        public DataTable InputIconList()
        {
            StringBuilder sql = new StringBuilder(_selIconList);
            sql.Append(" WHERE ICNTYPE LIKE 'I%' ");
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// (Output 이미지)
        /// </summary>
        /// <returns></returns>
        public DataTable OutputIconList()
        {
            StringBuilder sql = new StringBuilder(_selIconList);
            sql.Append(" WHERE ICNTYPE LIKE 'O%' ");
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// Device ImageList
        /// </summary>
        /// <param name="iconType"></param>
        /// <returns></returns>
        public ImageList DeviceImageList(string iconType)
        {
            try
            {
                ImageList ImageList = new ImageList();

                DataTable dataTable = null;

                // "A" loads every icon group. Any other letter outside the cases leaves dataTable
                // null, so the foreach throws and the catch returns null.
                switch (iconType)
                {
                    case "A":
                        dataTable = DeviceIconList();
                        break;
                    case "D":
                        dataTable = DoorIconList();
                        break;
                    case "R":
                        dataTable = ReaderIconList();
                        break;
                    case "I":
                        dataTable = InputIconList();
                        break;
                    case "O":
                        dataTable = OutputIconList();
                        break;
                }

                foreach (DataRow Row in dataTable.Rows)
                {
                    // Groups that came back from the left join without an icon have a DBNull
                    // length, whose ToString is empty, so they are skipped. A row that has a
                    // length but a null image makes the cast below throw, and the whole call then
                    // returns null.
                    if (!Row["ICNFILELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] bytIcon = (byte[])Row["ICNIMAGE"];

                        // The stream is not disposed here, because a Bitmap built from a stream
                        // needs that stream open for the bitmap's lifetime.
                        MemoryStream ms = new MemoryStream(bytIcon);
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(ms);

                        // The image key is the icon group id as text, so controls can fetch an
                        // image by group id.
                        ImageList.Images.Add(Row["ICNGROUPID"].ToString(), bmp);
                    }
                }

                return ImageList;
            }
            catch
            {
                // Any failure discards the images loaded so far; callers get null, not a partial
                // list.
                return null;
            }
        }

        /// <summary>
        /// 빌딩목록
        /// </summary>
        public DataTable listBuilding()
        {
            return SysVariable.QueryHelper.FillDataTable(_selBuilding);
        }

        /// <summary>
        /// 회사 불러오기
        /// </summary>
        public DataTable getCompany()
        {
            return SysVariable.QueryHelper.FillDataTable(_selCompany);
        }

        public DataTable GetTimeSchedule()
        {
            // The language type fills every {0} slot in the query, and no parameters are bound.
            string sql = string.Format(_selTimeSchedule, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql, null);
        }

        /// <summary>
        /// Time Schedule에서 Not-Use 제외
        /// </summary>
        /// <returns></returns>
        public DataTable GetTimeScheduleWithoutNotUse()
        {
            string sql = string.Format(_selTimeScheduleWithoutNotUse, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql, null);
        }

        public DataTable GetTimeScheduleHoliday()
        {
            string sql = string.Format(_selTimeScheduleHoliday, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql, null);
        }

        public DataTable GetTimeScheduleHoliday_Point()
        {
            string sql = string.Format(_selTimeScheduleHoliday_Point, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql, null);
        }

        public DataTable GetArmGrouup()
        {
            // Here the language type becomes the column read from C_LANG_FORM for the synthetic
            // not-use row.
            string sql = string.Format(_selArmGroup, SysVariable.Localizer.DefaultLanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql, null);
        }

        public DataTable GetSite()
        {
            return SysVariable.QueryHelper.FillDataTable(_selSite, null);
        }

        public DataTable GetLoop(string sSiteID)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            // The site id is bound unchanged to the LIKE filter. No wildcard is added, so it
            // matches exactly unless the caller includes %.
            paramList.Add(new System.Data.OleDb.OleDbParameter("SITEID", System.Data.OleDb.OleDbType.VarChar)).Value = sSiteID;

            return SysVariable.QueryHelper.FillDataTable(_selLoop, paramList);

        }

        public DataTable GetLoopList(string sSiteID)
        {   
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            paramList.Add(new System.Data.OleDb.OleDbParameter("SITEID", System.Data.OleDb.OleDbType.VarChar)).Value = sSiteID;

            return SysVariable.QueryHelper.FillDataTable(_selLoopList, paramList);
            
        }

        public DataTable GetDevice(string sSiteID, string sLoopID)
        {
            return this.GetDevice(sSiteID, sLoopID, false);
        }

        public DataTable GetDevice(string sSiteID, string sLoopID, bool isContainLift)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();
            // Both ids must be non-empty; otherwise the method returns null without querying, so
            // callers need to handle null.
            if (sSiteID != "" && sLoopID != "")
            {
                StringBuilder sql = new StringBuilder(_selDevice);
                if (!isContainLift)
                {
                    // 'C33' also satisfies LIKE 'C%', so it has to be excluded explicitly unless
                    // lift controllers are wanted.
                    sql.Append(" AND DEVICETYPE NOT IN ('").Append("C33").Append("') ");
                }
                paramList.Add(new System.Data.OleDb.OleDbParameter("SITEID", System.Data.OleDb.OleDbType.VarChar)).Value = sSiteID;
                paramList.Add(new System.Data.OleDb.OleDbParameter("LOOPID", System.Data.OleDb.OleDbType.VarChar)).Value = sLoopID;

                return SysVariable.QueryHelper.FillDataTable(sql.ToString(), paramList);
            }
            else
            {
                return null;
            }
        }

        public DataTable GetDeviceCombo()
        {
            return this.GetDeviceCombo(false);
        }

        public DataTable GetDeviceCombo(bool isContainLift)
        {
            StringBuilder sql = new StringBuilder(_selDeviceCombo);
            if (!isContainLift)
            {
                sql.Append(" AND A.DEVICETYPE NOT IN ('").Append("C33").Append("') ");
            }

            // Formatting happens after the append, which is safe only because the appended text
            // has no braces. A brace added there would make string.Format throw a FormatException.
            string devicelist = string.Format(sql.ToString(), SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(devicelist);
        }

        /// <summary>
        /// Every device, the lift controllers (C33) and the biometric readers (section 'B') with the
        /// other controllers: the controller form's list.
        /// </summary>
        public DataTable GetAllDeviceCombo()
        {
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("DEVICESECTION", System.Data.OleDb.OleDbType.VarChar)).Value = "B";

            // The appended OR follows the base WHERE DEVICESECTION = 'C', so the result holds
            // sections C and B. The single ? binds "B".
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selDeviceCombo + " OR DEVICESECTION = ? ", SysEnv.Application.LanguageType), paramList);
        }

        public DataTable GetDeviceCombo(char deviceType)
        {
            StringBuilder sql = new StringBuilder(_selDeviceCombo);

            // Company id 0 leaves the list unrestricted. For any other company, only type 'D'
            // narrows it, to devices listed in SA_ACC_COMPANYDOOR for that company, and every
            // other type gets the full list.
            if (SysEnv.Application.CompanyId != 0)
            {
                if (deviceType.ToString() == 'D'.ToString())
                {
                    // No leading space is needed, because the base text ends with a newline and
                    // indentation after its last condition.
                    sql.Append("AND DEVICEIDX IN (SELECT DEVICEIDX ");
                    sql.Append("                  FROM   SA_ACC_COMPANYDOOR ");
                    // The company id is written into the SQL text instead of being bound. GROUP BY
                    // returns each device once, however many of its doors the company holds.
                    sql.Append("                  WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    sql.Append("                  GROUP  BY DEVICEIDX) ");
                }
            }

            string devicelist = string.Format(sql.ToString(), SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(devicelist);
        }

        public DataTable GetCompanyDeviceCombo()
        {
            // No filter is appended, so this returns the same rows as the single-argument
            // GetDeviceCombo with lifts included.
            string sql = string.Format(_selDeviceCombo, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql);
        }

        public DataTable GetDoor(string sDeviceID)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();

            // The parameter name differs from the column name. Binding follows the position of ?,
            // so the name plays no part in matching.
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_DEVICEID", System.Data.OleDb.OleDbType.VarChar)).Value = sDeviceID;

            return SysVariable.QueryHelper.FillDataTable(_selDoor, paramList);            
        }

        public DataTable GetBuildingFloor()
        {            
            return SysVariable.QueryHelper.FillDataTable(_selBuildingFloor);            
        }

        public DataTable GetReader(string sDeviceID)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_DEVICEID", System.Data.OleDb.OleDbType.VarChar)).Value = sDeviceID;

            return SysVariable.QueryHelper.FillDataTable(_selReader, paramList);            
        }
    }


}
