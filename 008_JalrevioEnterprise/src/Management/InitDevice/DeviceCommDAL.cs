/*
 * Builds and runs the SQL behind the device and cardholder screens. It covers site/loop/device
 * trees for tree controls, protocol option and config lists, company, department and access-group
 * combo lists, cardholder card searches, lookups from access or lift groups to device indexes, and
 * a transactional insert of a new cardholder with one card. Read methods fill a const template
 * with string.Format (the language column from SysEnv.Application.LanguageType, quoted codes or id
 * lists), bind positional OleDb parameters and return a DataTable from QueryHelper. The insert
 * path is AddCardHolder, which runs six private Save steps in a fixed order inside one
 * transaction. In that path SaveCardNo and SaveCardConfig read MAX ids into the instance fields
 * _psnID and _pscID, and the later steps reuse those fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
// Local
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.AccessControl.Cardholder;
// Data
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
//Function
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Setting;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    /// <summary>
    /// DeviceCommDAL에 대한 요약 설명입니다.
    /// </summary>
    public class DeviceCommDAL
    {
        #region Private Variables ///////////////////////////////////////////////////////////////////////
        // Get Device List
        private const string _selDeviceUpdFirmware = " SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, \r\n" +
                                           "                                                               NULL PARENTKEY, SIT.SITEID, NULL LOOPID, \r\n" +
                                           "                                                               NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, \r\n" +
                                           "                                                               SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, \r\n" +
                                           "                                                               1 TYPE,'dev_s.png' AS ICON\r\n" +
                                           "                                                          FROM T_SYS_SITE SIT\r\n" +
                                           "                                                         WHERE SIT.ACTIVE =1 AND SITEID IN (SELECT SITEID FROM T_SYS_DEVICE \r\n" +
                                           "                                                                           WHERE DEVICESECTION like '{0}' AND DeviceType IN ('C10','C11')\r\n" +
                                           "                                                                           {1}\r\n" +
                                           "                                                                           AND SITEID in ({2})\r\n" +
                                           "                                                                           GROUP BY SITEID)\r\n" +
                                           "                                                         UNION\r\n" +
                                           "                                                        SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, \r\n" +
                                           "                                                               'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, \r\n" +
                                           "                                                               LOP.SITEID, \r\n" +
                                           "                                                               LOP.LOOPID, \r\n" +
                                           "                                                               NULL DEVICEID,\r\n" +
                                           "                                                               NULL DEVICEIDX,\r\n" +
                                           "                                                               NULL DEVICETYPE,\r\n" +
                                           "                                                               NULL DEVICESECTION, \r\n" +
                                           "                                                               LOP.LOOPNAME NAME, \r\n" +
                                           "                                                               LOP.ACTIVE, \r\n" +
                                           "                                                               null ACTIVE_L, null ACTIVE_S,\r\n" +
                                           "                                                               LOP.DESCRIPTION, \r\n" +
                                           "                                                               2 TYPE,'dev_l.png' AS ICON\r\n" +
                                           "                                                          FROM T_SYS_LOOP LOP\r\n" +
                                           "                                                         WHERE LOP.ACTIVE = 1 AND LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE \r\n" +
                                           "                                                                           WHERE DEVICESECTION like '{0}' AND DeviceType IN ('C10','C11')\r\n" +
                                           "                                                                           {1}\r\n" +
                                           "                                                                           AND SITEID in ({2})\r\n" +
                                           "                                                                           GROUP BY LOOPID)\r\n" +
                                           "                                                         UNION\r\n" +
                                           "                                                        SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, \r\n" +
                                           "                                                               'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, \r\n" +
                                           "                                                               DEV.SITEID, \r\n" +
                                           "                                                               DEV.LOOPID, \r\n" +
                                           "                                                               DEV.DEVICEID,\r\n" +
                                           "                                                               DEV.DEVICEIDX, \r\n" +
                                           "                                                               DEV.DEVICETYPE,\r\n" +
                                           "                                                               DEV.DEVICESECTION,\r\n" +
                                           "                                                               DEV.DEVICENAME NAME, \r\n" +
                                           "                                                               DEV.ACTIVE, \r\n" +
                                           "                                                               (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L, \r\n" +
                                           "                                                               (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, \r\n" +
                                           "                                                               DEV.DESCRIPTION, \r\n" +
                                           "                                                               3 TYPE,\r\n" +
                                           "                                                               'dev_c.png' AS ICON\r\n" +
                                           "                                                          FROM T_SYS_DEVICE DEV\r\n" +
                                           "                                                         --WHERE DEV.DEVICETYPE IN ('B30','B62','C06','CN1','CN2','CN3','CN6','CN4','CN5')\r\n"+
                                           "                                                         WHERE DEV.ACTIVE = 1 AND DEV.DEVICESECTION like '{0}' AND DEV.DeviceType IN ('C10','C11')\r\n" +
                                           "                                                         {1}\r\n" +
                                           "                                                         AND SITEID in ({2})\r\n" +
                                           "                                                         ORDER BY TYPE";

        /// <summary>
        /// Tree template for every active device on the connected sites, with no device-type
        /// restriction. Three UNIONed selects give site rows (TYPE 1, MYKEY 'S'+SITEID, no parent),
        /// loop rows (TYPE 2, 'L'+LOOPID under 'S'+SITEID) and device rows (TYPE 3, 'C'+DEVICEIDX
        /// under 'L'+LOOPID). ORDER BY TYPE puts parents before their children. {0} is a LIKE
        /// pattern on DEVICESECTION, {1} is extra filter text placed after it, and {2} is a comma
        /// list of site ids. Sites and loops appear only when they have a matching device.
        /// </summary>
        private const string _selDevice =
          @"
            SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                   NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                   NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                   SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                   1 TYPE,'dev_s.png' AS ICON
              FROM T_SYS_SITE SIT
             WHERE SIT.ACTIVE =1 AND SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                               WHERE DEVICESECTION like '{0}'
                               {1}
                               AND SITEID in ({2})
                               GROUP BY SITEID)
             UNION
            SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                   'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, 
                   LOP.SITEID, 
                   LOP.LOOPID, 
                   NULL DEVICEID,
                   NULL DEVICEIDX,
                   NULL DEVICETYPE,
                   NULL DEVICESECTION, 
                   LOP.LOOPNAME NAME, 
                   LOP.ACTIVE, 
                   null ACTIVE_L, null ACTIVE_S,
                   LOP.DESCRIPTION, 
                   2 TYPE,'dev_l.png' AS ICON
              FROM T_SYS_LOOP LOP
             WHERE LOP.ACTIVE = 1 AND LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                               WHERE DEVICESECTION like '{0}'
                               {1}
                               AND SITEID in ({2})
                               GROUP BY LOOPID)
             UNION
            SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 
                   'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                   DEV.SITEID, 
                   DEV.LOOPID, 
                   DEV.DEVICEID,
                   DEV.DEVICEIDX, 
                   DEV.DEVICETYPE,
                   DEV.DEVICESECTION,
                   DEV.DEVICENAME NAME, 
                   DEV.ACTIVE, 
                   (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L, 
                   (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                   DEV.DESCRIPTION, 
                   3 TYPE,
                   'dev_c.png' AS ICON
              FROM T_SYS_DEVICE DEV
             --WHERE DEV.DEVICETYPE IN ('B30','B62','C06','CN1','CN2','CN3','CN6','CN4','CN5')
             WHERE DEV.ACTIVE = 1 AND DEV.DEVICESECTION like '{0}'
             {1}
             AND SITEID in ({2})
             ORDER BY TYPE
";

        /// <summary>
        /// Lists a protocol's options and option values for one device code, with the display name
        /// read from the language column put in {0}. The two positional markers are bound in order:
        /// protocol code first, then device code. Option values '86' and '84' are left out. The
        /// LEFT JOIN to the option list supplies SORTORDER, so values that have no list row still
        /// appear and sort by NULL order.
        /// </summary>
        private const string _selAllSetting = @"
            SELECT A.DEVICECODE,
                   A.PTCCODE,
                   A.PROTOCOLNM,
                   B.POCODE,
                   C.POLISTCD,
                   {0} AS PONM
                   --D.SORTORDER
            FROM   P_PTC_PROTOCOL_DEVICE  A 
                   INNER JOIN P_PTC_PROTOCOL_DEVICE_OPTION B 
                   ON (A.PTCCODE = B.PTCCODE AND A.DEVICECODE = B.DEVICECODE)
                   INNER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI C 
                   ON (B.DEVICECODE = C.DEVICECODE AND B.POCODE = C.POCODE)
                   LEFT OUTER JOIN P_PTC_PROTOCOLOPTION_LIST D 
                   ON D.POCODE = C.POCODE AND D.POLISTCD = C.POLISTCD
            WHERE  A.PTCCODE = ?
            AND    A.DEVICECODE= ?
            AND    C.POLISTCD NOT IN ('86','84')
            ORDER  BY C.DEVICECODE, B.PTCCODE, D.SORTORDER
            ";

        /// <summary>
        /// Config option list for several device codes at once. {0} and {3} take the language
        /// column, {1} and {4} take the protocol code, and {2} and {5} take the same quoted
        /// device-code list. The first branch returns every value except '29', '86' and '84',
        /// sorted by its own code as a number. The second branch returns only '29' with SORT
        /// '1000'. For example, codes '05', '12' and '29' sort as 5, 12 and 1000, so '29' comes
        /// after any code below 1000.
        /// </summary>
        private const string _selAllConfigList = @"
            SELECT POLISTCD, PONM
            FROM   (
		            SELECT  DISTINCT A.PTCCODE, A.PROTOCOLNM, B.POCODE, C.POLISTCD, C.POLISTCD AS SORT,
			               (SELECT {0} AS CODENM FROM P_PTC_PROTOCOLOPTION_LIST 
		             WHERE POCODE = B.POCODE AND POLISTCD = C.POLISTCD) PONM
		              FROM P_PTC_PROTOCOL_DEVICE  A 
		             INNER JOIN P_PTC_PROTOCOL_DEVICE_OPTION B
			            ON A.PTCCODE = B.PTCCODE AND A.DEVICECODE = B.DEVICECODE
		             INNER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI C
			            ON B.DEVICECODE = C.DEVICECODE AND B.POCODE = C.POCODE
		             WHERE A.PTCCODE = '{1}'
		               AND A.DEVICECODE in ({2})
		               AND C.POLISTCD NOT IN ('29','86','84')
		            UNION ALL
		            SELECT DISTINCT A.PTCCODE, A.PROTOCOLNM, B.POCODE, C.POLISTCD, '1000' AS SORT,
			               (SELECT {3} AS CODENM FROM P_PTC_PROTOCOLOPTION_LIST 
		             WHERE POCODE = B.POCODE AND POLISTCD = C.POLISTCD) PONM
		              FROM P_PTC_PROTOCOL_DEVICE  A 
		             INNER JOIN P_PTC_PROTOCOL_DEVICE_OPTION B
			            ON A.PTCCODE = B.PTCCODE AND A.DEVICECODE = B.DEVICECODE
		             INNER JOIN P_PTC_PROTOCOL_DEVICEOPTION_LI C
			            ON B.DEVICECODE = C.DEVICECODE AND B.POCODE = C.POCODE
		             WHERE A.PTCCODE = '{4}'
		               AND A.DEVICECODE in ({5})
		               AND C.POLISTCD IN ('29')
		             ) AS TBL
            ORDER BY CAST(SORT AS INT)
            ";

        /// <summary>
        /// Day codes for time schedules, with names taken from the language column put in {0}.
        /// OPTIONLISTCD &lt; '08' is a string comparison, so it keeps the two-digit codes '00'
        /// through '07'.
        /// </summary>
        private const string _selDayOfWeek = @"
            SELECT OPTIONLISTCD, 
                   {0} AS CODENM
              FROM C_SYS_OPTION_D_LIST
             WHERE OPTIONCODEM = 'TSDayOption'
               AND OPTIONCODED = 'DayCode'
               AND OPTIONLISTCD < '08'
";

        /// <summary>
        /// VALUE/TEXT pairs for a company combo box; company id 0 is left out.
        /// </summary>
        private const string _selCompany = @"
            SELECT CMPID AS VALUE, 
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY 
            WHERE  CMPID != 0
        ";

        /// <summary>
        /// Same site/loop/device tree shape as _selDevice, but limited to one fixed device-type
        /// list that is repeated in all three branches. It has no active-flag filter, no site
        /// filter and no format placeholders.
        /// </summary>
        private const string _GetAllDeviceItems_Fgr =
              @"
              SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                  NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                  NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                  SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                  1 TYPE,'dev_s.png' AS ICON
             FROM T_SYS_SITE SIT
            WHERE SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                              --WHERE DEVICESECTION like 'B'
                              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
							  -- WHERE DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','C10', 'CN5','B30','B97','B45','B62','BN2','BN7','C34','C51')                              
                              WHERE DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','C10', 'CN5','B30','B97','B45','B62','BN2','BN7','C34','C51','C11','C12')                              
                              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                              GROUP BY SITEID)
            UNION
           SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                  'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, 
                  LOP.SITEID, 
                  LOP.LOOPID, 
                  NULL DEVICEID,
                  NULL DEVICEIDX,
                  NULL DEVICETYPE,
                  NULL DEVICESECTION, 
                  LOP.LOOPNAME NAME, 
                  LOP.ACTIVE, 
                  null ACTIVE_L, null ACTIVE_S,
                  LOP.DESCRIPTION, 
                  2 TYPE,'dev_l.png' AS ICON
             FROM T_SYS_LOOP LOP
            WHERE LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                              --WHERE DEVICESECTION like 'B'
                              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                              -- WHERE DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','CN5','B30','B97','B45','B62','BN2','BN7','C34','C51')                              
                              WHERE DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','CN5','B30','B97','B45','B62','BN2','BN7','C34','C51','C10','C11','C12')                             
                              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                              GROUP BY LOOPID)
            UNION
           SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 
                  'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                  DEV.SITEID, 
                  DEV.LOOPID, 
                  DEV.DEVICEID,
                  DEV.DEVICEIDX, 
                  DEV.DEVICETYPE,
                  DEV.DEVICESECTION,
                  DEV.DEVICENAME NAME, 
                  DEV.ACTIVE, 
                  (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L,          
    (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                  DEV.DESCRIPTION, 
                  3 TYPE,
                  'dev_c.png' AS ICON
             FROM T_SYS_DEVICE DEV            
            --WHERE DEV.DEVICESECTION like 'B'
            --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
			--WHERE DEV.DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','C10','CN5','B30','B97','B45','B62','BN2','BN7','C34','C51')            
            WHERE DEV.DEVICETYPE IN ('C04','C29','C15','C37','CN3','CN6','C06','C07','C54','C55','CN1','C98','CN4','C10','CN5','B30','B97','B45','B62','BN2','BN7','C34','C51','C11','C12')
            --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            ORDER BY TYPE

        ";
        /// <summary>
        /// Same tree shape, limited to another fixed device-type list that is repeated in all three
        /// branches. It has no active-flag filter and no placeholders.
        /// </summary>
        private const string _GetAllDeviceItems_MasterCard =
        @"
              SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                     NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                     NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                     SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                     1 TYPE,'dev_s.png' AS ICON
              FROM   T_SYS_SITE SIT
              WHERE  SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                                --WHERE DEVICESECTION like 'B'
							    --WHERE DEVICETYPE NOT IN ('C34','C51','C15','C37')
                                --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                --WHERE DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97')
                                WHERE DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97','C10','C11')
                                --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                                GROUP BY SITEID)
              UNION
              SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                     'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, 
                     LOP.SITEID, 
                     LOP.LOOPID, 
                     NULL DEVICEID,
                     NULL DEVICEIDX,
                     NULL DEVICETYPE,
                     NULL DEVICESECTION, 
                     LOP.LOOPNAME NAME, 
                     LOP.ACTIVE, 
                     NULL ACTIVE_L, NULL ACTIVE_S,
                     LOP.DESCRIPTION, 
                     2 TYPE,'dev_l.png' AS ICON
              FROM   T_SYS_LOOP LOP
              WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                                --WHERE DEVICESECTION like 'B'
                                --WHERE DEVICETYPE NOT IN ('C34','C51','C15','C37')   
                                --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START              
                                --WHERE DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97')
                                WHERE DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97','C10','C11')
                                --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                                GROUP BY LOOPID)
              UNION
              SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 
                     'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                     DEV.SITEID, 
                     DEV.LOOPID, 
                     DEV.DEVICEID,
                     DEV.DEVICEIDX, 
                     DEV.DEVICETYPE,
                     DEV.DEVICESECTION,
                     DEV.DEVICENAME NAME, 
                     DEV.ACTIVE, 
                     (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L,          
                     (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                     DEV.DESCRIPTION, 
                     3 TYPE,
                     'dev_c.png' AS ICON
              FROM   T_SYS_DEVICE DEV            
              --WHERE DEV.DEVICESECTION like 'B'
			  --WHERE DEVICETYPE NOT IN ('C34','C51','C15','C37')            
              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
              --WHERE  DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97')
              WHERE  DEVICETYPE IN ('CN3','CN4','C04','C06','B45','CN1','BN2','B30','CN6','CN5','C29','C54','B62','C98','BN7','B97','C10','C11')
              --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
              ORDER  BY TYPE

        ";

/// <summary>
/// Tree with no device-type filter. Site and loop rows need ACTIVE = 1 and at least one device of
/// any kind. Device rows need ACTIVE = 1 and a DEVICESECTION other than 'B'. So a site or loop
/// whose devices are all section 'B' still appears, but as a node with no children.
/// </summary>
private const string _GetAllDeviceItems_ts =
        @"
              SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                      NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                      NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                      SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                      1 TYPE,'dev_s.png' AS ICON
                 FROM T_SYS_SITE SIT
                WHERE SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                                  GROUP BY SITEID)
                AND SIT.ACTIVE = 1
                UNION
                SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                      'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, 
                      LOP.SITEID, 
                      LOP.LOOPID, 
                      NULL DEVICEID,
                      NULL DEVICEIDX,
                      NULL DEVICETYPE,
                      NULL DEVICESECTION, 
                      LOP.LOOPNAME NAME, 
                      LOP.ACTIVE, 
                      null ACTIVE_L, null ACTIVE_S,
                      LOP.DESCRIPTION, 
                      2 TYPE,'dev_l.png' AS ICON
                 FROM T_SYS_LOOP LOP
                WHERE LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                                  GROUP BY LOOPID)
                AND LOP.ACTIVE = 1
                UNION
                SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 
                      'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                      DEV.SITEID, 
                      DEV.LOOPID, 
                      DEV.DEVICEID,
                      DEV.DEVICEIDX, 
                      DEV.DEVICETYPE,
                      DEV.DEVICESECTION,
                      DEV.DEVICENAME NAME, 
                      DEV.ACTIVE, 
                      (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L,          
                (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                      DEV.DESCRIPTION, 
                      3 TYPE,
                      'dev_c.png' AS ICON
                 FROM T_SYS_DEVICE DEV  
                 WHERE DEV.ACTIVE = 1
                 AND DEV.DEVICESECTION NOT IN ('B')        
                 ORDER BY TYPE

        ";
        // Fgr Site
        private const string _GetAllDeviceItems_Fgr_Cmp =
        @"
        	 SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                  NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                  NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                  SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                  1 TYPE,'dev_s.png' AS ICON
             FROM T_SYS_SITE SIT
            WHERE SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                              WHERE DEVICETYPE IN ('C06','C07','C54','C55','CN1','CN2','CN4','C10','CN5','B30','B97','B45','B62','BN2','BN7')
                               AND DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD
                                             WHERE DOORID IN (SELECT DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0})
                                               AND READERTYPE = '2')
                              GROUP BY SITEID)
            UNION
           SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                  'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY,
                 LOP.SITEID, 
                 LOP.LOOPID, 
                 NULL DEVICEID,
                 NULL DEVICEIDX,
                 NULL DEVICETYPE,
                 NULL DEVICESECTION, 
                 LOP.LOOPNAME NAME, 
                 LOP.ACTIVE, 
                 null ACTIVE_L, null ACTIVE_S,
                 LOP.DESCRIPTION, 
                 2 TYPE,'dev_l.png' AS ICON
            FROM T_SYS_LOOP LOP
           WHERE LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                             WHERE DEVICETYPE IN ('C06','C07','C54','C55','CN1','CN2','CN4','C10','CN5','B30','B97','B45','B62','BN2','BN7')
                              AND DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD
                                            WHERE DOORID IN (SELECT DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0})
                                              AND READERTYPE = '2')
                             GROUP BY LOOPID)
           UNION
          SELECT 'C'+CAST(DEV.DEVICEIDX 
	AS VARCHAR) MYKEY, 
                 'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                 DEV.SITEID, 
                 DEV.LOOPID, 
                 DEV.DEVICEID,
                 DEV.DEVICEIDX, 
                 DEV.DEVICETYPE,
                 DEV.DEVICESECTION,
                 DEV.DEVICENAME NAME, 
                 DEV.ACTIVE, 
                 (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L, 
                 (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                 DEV.DESCRIPTION, 
                 3 TYPE,
                 'dev_c.png' AS ICON
            FROM T_SYS_DEVICE DEV           
           WHERE DEV.DEVICETYPE IN ('C06','C07','C54','C55','CN1','CN2','CN4','C10','CN5','B30','B97','B45','B62','BN2','BN7')
            AND DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD
                                            WHERE DOORID IN (SELECT  DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0})
                                              AND READERTYPE = '2')
           ORDER BY TYPE

        ";
        /// <summary>
        /// Company combo list headed by a row with VALUE 0 and the localized text for the 'Cmn_All'
        /// label, read from the language column put in {0}. Real companies follow, and company id 0
        /// is left out so it cannot clash with the "all" row.
        /// </summary>
        private const string _selCompanyWithAll = @"
            SELECT 0 AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_All'
            UNION
            SELECT CMPID AS VALUE, 
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY 
            WHERE  CMPID != 0
            ";
        /// <summary>
        /// Departments of the company matched by the positional CMPID LIKE pattern, with each name
        /// looked up per row. Departments whose name is empty are dropped, and so are those whose
        /// name is NULL, because NULL != '' is not true.
        /// </summary>
        private const string _selDept = @"
            SELECT DEPID AS VALUE, 
                   DEPNAME AS TEXT
            FROM(
                 SELECT DEPID, 
                        (select DEPNAME from C_PSN_Department where CMPID = A.CMPID and DEPID = A.DEPID) DEPNAME
                   FROM C_PSN_COMPANY_DEPT A
                  WHERE CMPID like ?) AS TBL
            WHERE TBL.DEPNAME != ''

";
        /// <summary>
        /// Department list like _selDept, headed by a localized "all" row with VALUE 0. {0} is the
        /// language column and the single marker is the CMPID LIKE pattern.
        /// </summary>
        private const string _selDeptWithAll = @"
            SELECT 0 AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_All'
            UNION
            SELECT DEPID, DEPNAME
            FROM(
                 SELECT DEPID, 
                        (select DEPNAME from C_PSN_Department where CMPID = A.CMPID and DEPID = A.DEPID) DEPNAME
                   FROM C_PSN_COMPANY_DEPT A
                  WHERE CMPID like ?) AS TBL
            WHERE TBL.DEPNAME != ''
            ";
        // AccessGroup
        private const string _checkDeviceAccessGroup = @"
            SELECT DEVICEIDX
            FROM   SA_ACC_ACCESSGROUPDOOR 
            WHERE  ACGID = {0}
            GROUP  BY DEVICEIDX  
        ";

        /// <summary>
        /// Distinct device indexes of every output linked to the lift group id put in {0}, joined
        /// through lift id and BLFID.
        /// </summary>
        private const string _checkDeviceElvGroup = @"
            SELECT B.DEVICEIDX
            FROM   SA_LIFT_GROUP_OUTPUT A
                   INNER JOIN SA_LIFT_OUTPUT B
                   ON A.LIFTID = B.LIFTID AND A.BLFID = B.BLFID
            WHERE  A.LIFTGROUPID = {0}
            GROUP  BY B.DEVICEIDX
        ";

        /// <summary>
        /// For each door of access group {0}, returns the value of that door's 'BioReader' option
        /// under the column name DEVICEIDX. Blank values are dropped. There is no GROUP BY, so one
        /// value can repeat once per door.
        /// </summary>
        private const string _checkBioDeviceAccessGroup = @"
            SELECT OPTIONVALUE AS DEVICEIDX
            FROM   SA_ACC_ACCESSGROUPDOOR A
                   INNER JOIN STD_SYS_DR_RD_OPTION B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID AND B.OPTIONCODE = 'BioReader' 
            WHERE  A.ACGID = {0}
            AND    LEN(OPTIONVALUE) != 0 
        ";

        /// <summary>
        /// Distinct reader REFDEVICEIDX values of lifts in lift group {0}. NULL and zero references
        /// are excluded. The lift id join to SA_LIFT_OUTPUT limits results to lifts that have an
        /// output in the group.
        /// </summary>
        private const string _checkBioDeviceElvGroup = @"
            SELECT C.REFDEVICEIDX AS DEVICEIDX
            FROM   SA_LIFT_GROUP_OUTPUT A
                   INNER JOIN SA_LIFT_OUTPUT B
                   ON A.LIFTID = B.LIFTID AND A.BLFID = B.BLFID
                   INNER JOIN SA_LIFT_READER C
                   ON A.LIFTID = C.LIFTID AND C.REFDEVICEIDX != 0
            WHERE  A.LIFTGROUPID = {0}
            AND    C.REFDEVICEIDX IS NOT NULL
            GROUP  BY C.REFDEVICEIDX  
        ";

        /// <summary>
        /// Card search used before issuing new cards. {0} is the language column used for the card
        /// type and card mode names, and {1} is the POCODE for the BIOUSE flag. There are seven
        /// positional markers, in this order: CMPID pattern, DEPID pattern, then card number, name
        /// and employee number as "contains" matches, then an inclusive numeric card range. The
        /// time columns use CONVERT style 114 cut to five characters, so 13:45:10:000 becomes
        /// "13:45". Every PSCCARDNO row tested by the query has to convert to DECIMAL.
        /// </summary>
        private const string _selPsnCardNewCreateInfo = @" 
            SELECT 'true' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,G.ACGNAME AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION, A.PSCID, A.PSNID,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
                ON A.ACCESSGROUPID = G.ACGID
	          LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
             WHERE 1 = 1
               AND H.CMPID like ?  
               AND H.DEPID like ?  
               AND A.PSCCARDNO like '%' + ? + '%'
               AND H.PSNNAME like N'%' + ? + '%'
               AND H.PSNNO like '%' + ? + '%'
               AND CAST(A.PSCCARDNO AS DECIMAL) BETWEEN ? AND ?              
        ";

        /// <summary>
        /// Cards with access doors on the devices in the comma list put in {2}, filtered by the
        /// CMPID and DEPID markers. The LEFT JOIN to the access-door table gives one row per door,
        /// and DISTINCT folds those back to one row per card. A missing access group name comes
        /// back as '' instead of NULL.
        /// </summary>
        private const string _selPsnCardInfoAccGroup = @" 
            SELECT distinct 'true' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,
                   ISNULL(G.ACGNAME,'') AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION,A.PSCID,
                   -- [V2.03.00][2013.10.04] MAC1000/MAC2000 추가 - PSNID 추가 START 
                   A.PSNID,
                   -- [V2.03.00][2013.10.04] MAC1000/MAC2000 추가 - PSNID 추가 END
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_ACCESSDOOR E 
	            ON A.PSNID = E.PSNID AND A.PSCID = E.PSCID
              LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
                ON A.ACCESSGROUPID = G.ACGID  
             WHERE 1 = 1
               AND H.CMPID like ?  
               AND H.DEPID like ?  
               AND E.PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE DEVICEIDX IN ({2}))
            ";

        /// <summary>
        /// Base card search with five positional markers: CMPID and DEPID LIKE patterns, then card
        /// number, name and employee number wrapped in '%'. An empty search value becomes '%%',
        /// which matches any non-NULL value. The text ends on a WHERE condition, so callers can
        /// append further AND clauses.
        /// </summary>
        private const string _selPsnCardInfo = @" 
            SELECT distinct 'true' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,G.ACGNAME AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION,A.PSCID,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,A.PSNID
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
                ON A.ACCESSGROUPID = G.ACGID
	          LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
             WHERE 1 = 1
               AND H.CMPID like ?  
               AND H.DEPID like ?  
               AND A.PSCCARDNO like '%' + ? + '%'
               AND H.PSNNAME like N'%' + ? + '%'
               AND H.PSNNO like '%' + ? + '%'

        ";

        /// <summary>
        /// Cards with at least one access door whose 'BioReader' option equals the value put in
        /// {2}. A NULL option is treated as '' by ISNULL. The outer WHERE 1 = 1 adds no filter.
        /// DISTINCT removes the duplicate rows the access-door join adds.
        /// </summary>
        private const string _selPsnCardInfoBioAccGroup = @"
            SELECT distinct 'true' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
	               A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
	               A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
	               D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,
	               ISNULL(G.ACGNAME,'') AS ACCESSGROUPNAME,
	               A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
	               A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
	               B.PSCAVAILABLE,
	               B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
	               B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
	               B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
	               B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
	               A.PSCDESCRIPTION,A.PSCID,
	               (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,A.PSNID
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            FROM   (SELECT * FROM C_PSN_CARDHOLDER_CARD WHERE PSCID IN (SELECT distinct PSCID
															            FROM   C_PSN_CARDHOLDER_CARD_ACCESSDOOR
															            WHERE  DOORID in (SELECT distinct DOORID
															            FROM   STD_SYS_DR_RD_OPTION 
															            WHERE  OPTIONCODE = 'BioReader' 
															            AND    ISNULL(OPTIONVALUE, '') = '{2}'))) A 
            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
            ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
            LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
            ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
            AND A.PSCCARDTYPE = C.OPTIONLISTCD
            LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
            ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
            AND B.PSCCARDMODE = D.OPTIONLISTCD
            LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
            ON A.ACCESSGROUPID = G.ACGID
            LEFT OUTER JOIN C_PSN_CARDHOLDER H
            ON A.PSNID = H.PSNID
            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_ACCESSDOOR E 
            ON A.PSNID = E.PSNID AND A.PSCID = E.PSCID
            WHERE 1 = 1
        ";

        private const string _selPsnCardInfoLiftAccGroup = @"
            SELECT 'true' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,b.LIFTGROUPID,G.liftgroupNAME AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION,A.PSCID,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,A.PSNID
                   --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN SA_LIFT_GROUP G 
                ON b.LIFTGROUPID = G.LIFTGROUPID
              LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
              LEFT OUTER JOIN (select b.liftgroupid, a.deviceidx
            from   dbo.SA_LIFT_Output a
                   left outer join sa_lift_group_output b
                   on a.liftid = b.liftid
            group by b.liftgroupid, a.deviceidx) I
                ON G.LIFTGROUPID = I.LIFTGROUPID
             WHERE 1 = 1
               AND I.DEVICEIDX in({2})
            ";

        /// <summary>
        /// Card list for a numeric card-number range, with every row's PSCCK set to 'false'. The
        /// markers are CMPID pattern, lower bound and upper bound, and both bounds are inclusive.
        /// Unlike the other card queries, the BIOUSE subquery filters only on POCODE, with no CODE
        /// condition.
        /// </summary>
        private const string _selPsnCardInfoRange = @" 
            SELECT 'false' AS PSCCK, PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,G.ACGNAME AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION,A.PSCID,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}') BIOUSE
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
                ON A.ACCESSGROUPID = G.ACGID
	          LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
             WHERE 1 = 1
               AND H.CMPID like ?  
               AND CONVERT(NUMERIC,A.PSCCARDNO) >= ?
               AND CONVERT(NUMERIC,A.PSCCARDNO) <= ?
";

        /// <summary>
        /// Distinct access groups that have at least one door, limited to groups whose company
        /// matches the CMPID LIKE marker.
        /// </summary>
        private const string _selAccessGroup = @" 
            SELECT DISTINCT A.ACGID,C.ACGNAME 
              FROM SA_ACC_ACCESSGROUPDOOR A
              LEFT OUTER JOIN SA_ACC_COMPANYDOOR B ON A.DOORID = B.DOORID
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP C ON A.ACGID = C.ACGID
             WHERE C.CMPID like ?
";

        /// <summary>
        /// VALUE/TEXT access-group combo list for the company matched by the CMPID LIKE marker.
        /// </summary>
        private const string _selAccessGroupCombo = @" 
            SELECT DISTINCT ACGID AS VALUE, ACGNAME AS TEXT
              FROM SA_ACC_ACCESSGROUP
             WHERE CMPID like ?
";

        /// <summary>
        /// Config values of one card for one option code; the markers are bound as PSCID, then
        /// POCODE.
        /// </summary>
        private const string _selFingerValue = @" 
            SELECT CODEVALUE
              FROM C_PSN_CARDHOLDER_CARD_CONFIG A
             WHERE PSCID = ?
               AND POCODE = ?
";

        /// <summary>
        /// Door, reader and time-code rows for one device id and one access group. The join to
        /// C_PSN_CARDHOLDER_CARD repeats each door once per card in the group, and GROUP BY folds
        /// those repeats back to one row. Results are ordered by reader, then time code.
        /// </summary>
        private const string _selAccessGroupData = @" 
            SELECT A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID
              FROM T_SYS_DEVICE A
              LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
              LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID
              LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
             WHERE A.DEVICEID = ?
               AND C.ACCESSGROUPID = ?
             GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID
             ORDER BY READERID,TSCID 
";

        /// <summary>
        /// Same door lookup as _selAccessGroupData, with the holiday group and DOH of each time
        /// code added. GROUP BY removes the per-card repeats, and rows are ordered by reader, time
        /// code and DOH.
        /// </summary>
        private const string _selHolTsIndex = @" 
            SELECT D.READERID,B.TSCID,E.HOLGRPID,E.DOH
              FROM T_SYS_DEVICE A
              LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
              LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID
              LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
              LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
             WHERE A.DEVICEID = ?
               AND C.ACCESSGROUPID = ?
             GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID,E.HOLGRPID,E.DOH
             ORDER BY READERID,TSCID,DOH
";

        /// <summary>
        /// Single stored setting value of one device for one option code; the markers are
        /// DEVICEIDX, then POCODE.
        /// </summary>
        private const string _selFuncSetting = @" 
            SELECT CODEVALUE
              FROM T_SYS_DEVICE_CONFIG
             WHERE DEVICEIDX = ?
               AND POCODE = ?
";

        /// <summary>
        /// Cards in use (PSCUSE = '1') whose numeric card number lies in the inclusive range given
        /// by the two markers, sorted as numbers. Sorting as numbers puts "9" before "10".
        /// </summary>
        private const string _selCardNoCount = @"
        SELECT A.PSCID, A.PSNID, A.PSCCARDNO, PSCCARDTYPE, ACCESSGROUPID,PSCPASSWORD
          FROM C_PSN_CARDHOLDER_CARD A, AC_PSN_CARDHOLDER_CARD B
         WHERE A.PSCID = B.PSCID AND A.PSNID=B.PSNID
           AND PSCUSE='1'
           AND CONVERT(NUMERIC,PSCCARDNO) >= ?
           AND  CONVERT(NUMERIC,PSCCARDNO) <= ?
         ORDER BY CONVERT(NUMERIC,PSCCARDNO)
";

        /// <summary>
        /// Inserts a cardholder from company, department, employee number and name markers. Gender
        /// is fixed to 0 and both POSID and TTLID are fixed to -1.
        /// </summary>
        private const string _insCardHolder = @"
        INSERT INTO C_PSN_CARDHOLDER (CMPID,
                                      DEPID,
                                      PSNNO,
                                      PSNNAME,
                                      PSNGENDER,
                                      POSID,
                                      TTLID)
                    VALUES(?, ?, ?, ?, 0, -1, -1)
";

        /// <summary>
        /// Inserts a card for a cardholder from the PSNID, card number and access group markers.
        /// Card type is fixed to '01' and the issue date is taken from the server clock.
        /// </summary>
        private const string _insCardNo = @"
        INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID,
                                           PSCCARDNO,
                                           PSCCARDTYPE,
                                           ACCESSGROUPID,
                                           PSCISSUEDATE)
                    VALUES(?, ?, '01', ?, getdate())
";

        /// <summary>
        /// Two inserts in one batch for card {0}: a PASSWORD row with CODE 'P' holding the value in
        /// {1}, and a BIOUSE row with CODE 'B' set to '0'. {1} sits inside quotes, so the value has
        /// to arrive already escaped.
        /// </summary>
        private const string _insCardHolderConfig = @"
        INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG (PSCID,
                                                  POCODE,
                                                  CODE,
                                                  CODEVALUE)
                    VALUES({0}, 'PASSWORD', 'P', '{1}')
        INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG (PSCID,
                                                  POCODE,
                                                  CODE,
                                                  CODEVALUE)
                    VALUES({0}, 'BIOUSE', 'B', '0')
";

        /// <summary>
        /// Inserts the access-control row of a cardholder. The only marker is PSNID; the other
        /// columns are fixed to -1, 0, 0 and 1.
        /// </summary>
        private const string _insACCardHolder = @"
        INSERT INTO AC_PSN_CARDHOLDER (PSNID,
                                       ACCTYPEID,
                                       PSNDELOPTION,
                                       WRSTYPE,
                                       PSNISAPPLY)
                    VALUES(?, -1, 0, 0, 1)
";

        /// <summary>
        /// Inserts the access-control row of a card. The markers are PSCID, PSNID, password and
        /// lift group. Card mode and availability are 0, loss is 0, use is 1, and the start, end
        /// and loss dates are 9999-12-31.
        /// </summary>
        private const string _insACCardHolderCard = @"
            INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID,
                                                PSNID,
                                                PSCPASSWORD,
                                                PSCCARDMODE,
                                                PSCAVAILABLE,
                                                PSCSTARTDATE,
                                                PSCENDDATE,
                                                PSCLOSS,
                                                PSCLOSSDATE,
                                                PSCUSE,
                                                LIFTGROUPID)
            VALUES(?, ?, ?, 0, 0, CONVERT(DATETIME, '9999-12-31'), CONVERT(DATETIME, '9999-12-31'), 0, CONVERT(DATETIME, '9999-12-31'), 1, ?)
        ";

        /// <summary>
        /// Copies every door and time-code row of an access group into the card's access-door
        /// table. The markers are PSNID, PSCID and ACGID, in that order. A group with no doors
        /// inserts no rows.
        /// </summary>
        private const string _insCardAccessDoor = @"
            INSERT INTO C_PSN_CARDHOLDER_CARD_ACCESSDOOR 
            SELECT ? AS PSNID, ? AS PSCID, DEVICEIDX, DOORID, TSCID
            FROM   SA_ACC_ACCESSGROUPDOOR
            WHERE ACGID = ?
        ";

        /// <summary>
        /// Largest value of column {0} in table {1}; the result is NULL when the table is empty.
        /// </summary>
        private const string _selMaxVal = @"
            SELECT MAX({0}) MAXVAL FROM {1} 
";
        #endregion
        #region Member Variables ////////////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// PSNID read from C_PSN_CardHolder by SaveCardNo; SaveACCardHolder, SaveACCardNo and
        /// SaveCardAccessDoor read it later in the same transaction.
        /// </summary>
        private int _psnID;
        /// <summary>
        /// PSCID read by SaveCardConfig; SaveACCardNo and SaveCardAccessDoor use it afterwards, so
        /// SaveCardConfig has to run before them.
        /// </summary>
        private int _pscID;

        #endregion

        #region Query Value Helpers
        /// <summary>
        /// Prepares text for placement between single quotes in formatted SQL.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. A null input is returned as
            // null, and string.Format then writes it as empty text.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Checks that a value contains only digits, commas and spaces before it is written
        /// straight into an IN (...) list or a numeric position.
        /// </summary>
        private static bool IsIdList(string strValue)
        {
            // Null or empty input fails, which makes callers fall back to their "0" default.
            if (string.IsNullOrEmpty(strValue)) return false;

            // Examines every character; "12, 7" passes and "7;1" fails at the ';'.
            foreach (char ch in strValue)
            {
                // Any character other than a digit, a comma or a space rejects the whole string.
                if ((ch < '0' || ch > '9') && ch != ',' && ch != ' ') return false;
            }
            // Reached only when every character was allowed.
            return true;
        }
        #endregion

        #region Get DeviceList
        /// <summary>
        /// GetAllDeviceItems_Fgr
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDeviceItems_Fgr()
        {
            // Runs the fixed tree query as it is, with no parameters.
            return QueryHelper.FillDataTable(_GetAllDeviceItems_Fgr);
        }
        
        /// <summary>
        /// GetAllDeviceItems_MasterCard
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDeviceItems_MasterCard()
        {
            // Runs the fixed tree query as it is, with no parameters.
            return QueryHelper.FillDataTable(_GetAllDeviceItems_MasterCard);
        }

      /// <summary>
      /// Returns the tree of active sites, loops and devices, leaving out devices in section 'B'.
      /// </summary>
      public DataTable GetAllDeviceItems_TS()
        {
            // The template has no placeholders, so it is run unchanged.
            return QueryHelper.FillDataTable(_GetAllDeviceItems_ts);
        }

        #region 지문 회사

        /// <summary>
        /// GetAllDeviceItems_Fgr_Cmp
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDeviceItems_Fgr_Cmp(string strCompany)
        {
            // Returns a tree for one company, or for all devices when no company is given; the
            // query is chosen by strCompany.
            string strQuery = "";

            // Holds one named value, but neither tree template has a positional marker for it to
            // fill.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("P_DeviceType", OleDbType.VarWChar)).Value = "ALL";
            // Null and empty company values both take the unfiltered template.
            if (strCompany != null)
            {
                // A non-empty value selects the company-filtered tree.
                if (strCompany.Length > 0)
                {
                    // The id goes straight into three CMPID = {0} spots, so anything other than a
                    // digits-and-commas list is replaced by "0".
                    strQuery = string.Format(_GetAllDeviceItems_Fgr_Cmp, IsIdList(strCompany) ? strCompany : "0");
                }
                else
                {
                    // The unfiltered template has no placeholders, so Format returns its text
                    // unchanged.
                    strQuery = string.Format(_GetAllDeviceItems_Fgr, strCompany);
                }

            }
            else
            {
                // Same fallback as for an empty company: the unfiltered tree.
                strQuery = string.Format(_GetAllDeviceItems_Fgr, strCompany);
            }

            // The parameter list is passed through to QueryHelper along with the SQL.
            return QueryHelper.FillDataTable(strQuery, listPar);
        }
        #endregion

        /// <summary>
        /// GetAllDeviceItemsFirmWare
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDeviceItemsFirmWare(string  strType, string strCompany)
        {
            // An empty type becomes the LIKE wildcard, so every DEVICESECTION matches. A null type
            // stays null and formats as '', which matches only an empty section.
            if (strType == "") strType = "%";

            if (strCompany == "" || strCompany == "0") strCompany = "%";

            // Filled below from the chosen template.
            string strQuery = "";
            // Written into the {1} slot of the template; it is left empty here, so no extra
            // condition is added.
            string strFilter = "";
            // Becomes a comma list of the ids of the current server connections, used in SITEID IN
            // ({2}).
            string strSiteId = string.Empty;

            // Counts the connections already seen, so a comma goes before every id except the
            // first.
            int idx = 0;

            // Connection ids are taken as site ids, so only sites with a live connection appear in
            // the tree.
            foreach (Connection connection in ServerConnectionManager.Connections)
            {
                // The post-increment compares the old value, so only the first id is added without
                // a leading comma; ids 3 and 5 give "3,5".
                if (idx++ == 0)
                    strSiteId += connection.Id.ToString();
                else
                    strSiteId += "," + connection.Id.ToString();
            }

            // With no connections the list would be empty and IN () would be invalid SQL, so "0"
            // is used instead.
            if (strSiteId.Equals(string.Empty))
                strSiteId = "0";

            // Fills the firmware template (type-restricted device rows) with the escaped section
            // pattern, the empty filter and the site list.
            strQuery = string.Format(_selDeviceUpdFirmware, EscapeSql(strType), strFilter, strSiteId);
            // Returns rows already ordered site, loop, device, ready to be built into a tree.
            return QueryHelper.FillDataTable(strQuery);
        }

        /// <summary>
        /// GetAllDeviceItems
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDeviceItems(string strType, string strCompany)
        {
            // An empty section filter becomes the LIKE wildcard that matches all sections.
            if (strType == "") strType = "%";

            if (strCompany == "" || strCompany == "0") strCompany = "%";

            // Filled below from _selDevice.
            string strQuery = "";
            // Goes into the {1} slot; it stays empty, so no extra condition is added.
            string strFilter = "";
            // Comma list of connected server ids used as the site filter.
            string strSiteId = string.Empty;

            // Position counter that decides where commas go.
            int idx = 0;

            // Same site-list construction as GetAllDeviceItemsFirmWare: one entry per current
            // connection.
            foreach (Connection connection in ServerConnectionManager.Connections)
            {
                // Only the first id is added without a leading comma; ids 2, 4 and 9 give "2,4,9".
                if (idx++ == 0)
                    strSiteId += connection.Id.ToString();
                else
                    strSiteId += "," + connection.Id.ToString();
            }

            // Keeps IN (...) valid when no server is connected; "0" is used as the site list.
            if (strSiteId.Equals(string.Empty))
                strSiteId = "0";

            // Unlike the firmware variant, _selDevice puts no restriction on device type.
            strQuery = string.Format(_selDevice, EscapeSql(strType), strFilter, strSiteId);
            // Returns the site/loop/device rows ordered by TYPE.
            return QueryHelper.FillDataTable(strQuery);
        }
        #endregion
        #region Get Comm 관련 세팅 Info
        /// <summary>
        /// GetAllSettingList
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllSettingList(string strType)
        {
            // Filled with the localized setting query.
            string strQuery = "";
            // The two values are bound to the '?' markers by position, so they must be added in
            // the order the markers appear in the SQL.
            OleDbParamList listPar = new OleDbParamList();
            // Fixed protocol code for communication settings, bound to the first marker,
            // A.PTCCODE.
            listPar.Add(new OleDbParameter("PTCCODE", OleDbType.VarWChar)).Value = "OSIA";
            // Device code bound to the second marker, A.DEVICECODE.
            listPar.Add(new OleDbParameter("DEVICECODE", OleDbType.VarWChar)).Value = strType;

            // The language column name becomes the PONM expression, so option names come back in
            // the current UI language.
            strQuery = string.Format(_selAllSetting, SysEnv.Application.LanguageType);
            // Returns one row per option value, in the template's sort order.
            return QueryHelper.FillDataTable(strQuery, listPar);
        }
        #endregion
        #region Get Config 관련 설정 Info 읽어오기
        /// <summary>
        /// GetAllConfigList
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllConfigList(string strType)
        {
            // Filled with the same template GetAllSettingList uses.
            string strQuery = "";
            // Positional parameters: protocol code, then device code.
            OleDbParamList listPar = new OleDbParamList();
            // Binds protocol code "CONF" instead of "OSIA"; that is the only difference from
            // GetAllSettingList.
            listPar.Add(new OleDbParameter("PTCCODE", OleDbType.VarWChar)).Value = "CONF";
            // Device code whose config options are listed.
            listPar.Add(new OleDbParameter("DEVICECODE", OleDbType.VarWChar)).Value = strType;

            // Language column for the option names.
            strQuery = string.Format(_selAllSetting, SysEnv.Application.LanguageType);
            // Returns the config option values for that one device code.
            return QueryHelper.FillDataTable(strQuery, listPar);
        }
        /// <summary>
        /// GetAllConfigList
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllConfigList(string[] strType)
        {
            // Filled with the multi-device config query.
            string strQuery = "";
            // Default list for a null or empty array: IN ('') then matches only a blank device
            // code.
            string strType1 = "''";
            // Loop index, used to tell the first element apart from the rest.
            int i;
            // A null array keeps the '' default.
            if (strType != null)
            {
                // Builds a quoted list from the array; { "C1", "C2" } becomes 'C1','C2'.
                for (i = 0; i < strType.Length; i++)
                {
                    // The first element replaces the default instead of being appended to it.
                    if (i == 0)
                    {
                        // Each code is quote-escaped before it is wrapped in quotes.
                        strType1 = "'" + EscapeSql(strType[i]) + "'";
                    }
                    else
                    {
                        // Later codes get a leading comma.
                        strType1 += ",'" + EscapeSql(strType[i]) + "'";
                    }
                }
            }

            // Both UNION branches get the same language column, protocol code "CONF" and device
            // list, so the six placeholders are filled in pairs.
            strQuery = string.Format(_selAllConfigList, SysEnv.Application.LanguageType, "CONF", strType1, SysEnv.Application.LanguageType, "CONF", strType1);
            // Calling ToString on a string returns the same text; no parameters are bound.
            return QueryHelper.FillDataTable(strQuery.ToString ());
        }

        /// <summary>
        /// Time schedule에서 사용되는 Day of Week 정보를 가져옴 
        /// </summary>
        /// <returns></returns>
        public DataTable GetDayOfWeek()
        {
            // Filled with the day-of-week query.
            string strQuery = "";
            // Only the language column is inserted, selecting the names for the current language.
            strQuery = string.Format(_selDayOfWeek, SysEnv.Application.LanguageType);
            // Returns the day codes from '00' to '07' with their localized names.
            return QueryHelper.FillDataTable(strQuery);
        }
        /// <summary>
        /// GetCompany
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompany()
        {
            // Returns companies other than id 0 as VALUE/TEXT pairs.
            return QueryHelper.FillDataTable(_selCompany);
        }
        /// <summary>
        /// GetCompanyWithAll
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompanyWithAll()
        {

            // The language column picks the localized "all" caption for VALUE 0.
            return QueryHelper.FillDataTable(string.Format(_selCompanyWithAll, SysEnv.Application.LanguageType));
        }
        /// <summary>
        /// GetDept
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public DataTable GetDept(string strCompany)
        {
            // Holds the single CMPID LIKE parameter.
            OleDbParamList listPar = new OleDbParamList();

            // "" and "0" both mean every company and become the LIKE wildcard. Any other value has
            // no wildcard, so "3" matches only company 3.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // Bound to the only marker, CMPID LIKE ?.
            listPar.Add(new OleDbParameter("CMPID", OleDbType.VarWChar)).Value = strCompany;
            // Returns departments that have a non-empty name.
            return QueryHelper.FillDataTable(_selDept, listPar);
        }

        /// <summary>
        /// GetDeptWithAll
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public DataTable GetDeptWithAll(string strCompany)
        {
            // Holds the single CMPID LIKE parameter.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" means all companies.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // Bound to the marker inside the department subquery.
            listPar.Add(new OleDbParameter("CMPID", OleDbType.VarWChar)).Value = strCompany;
            // The language column goes into the text of the "all" row that heads the list.
            return QueryHelper.FillDataTable(string.Format(_selDeptWithAll, SysEnv.Application.LanguageType), listPar);
        }

        /// <summary>
        /// GetPsnCardInfo
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strDepartment"></param>
        /// <param name="strCardNo"></param>
        /// <param name="strEmpNm"></param>
        /// <param name="strEmpNo"></param>
        /// <returns></returns>
        public DataTable GetPsnCardInfo(string strCompany, string strDepartment, string strCardNo, string strEmpNm, string strEmpNo)
        {
            // Positional parameters, added in the order of the five markers in _selPsnCardInfo.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" becomes the LIKE wildcard covering every company.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // "" or "0" becomes the wildcard covering every department.
            if (strDepartment == "" || strDepartment == "0")
            {
                strDepartment = "%";
            }

            // The first two markers take plain LIKE patterns.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            listPar.Add(new OleDbParameter("p_DEPTID", OleDbType.VarWChar)).Value = strDepartment;
            // The next three are wrapped in '%' by the SQL, so each works as a substring search
            // and an empty string matches any non-NULL value.
            listPar.Add(new OleDbParameter("p_PSCCARDNO", OleDbType.VarWChar)).Value = strCardNo;
            listPar.Add(new OleDbParameter("p_PSNNAME", OleDbType.VarWChar)).Value = strEmpNm;
            listPar.Add(new OleDbParameter("p_PSNNO", OleDbType.VarWChar)).Value = strEmpNo;

            // {0} is the language column for the type and mode names, and {1} is the POCODE
            // "BIOUSE" used for the bio flag subquery.
            string strQuery = string.Format(_selPsnCardInfo, SysEnv.Application.LanguageType, "BIOUSE");
            // One row per card and cardholder that passed all five filters.
            DataTable dtTable = QueryHelper.FillDataTable(strQuery, listPar);
            return dtTable;
        }

        /// <summary>
        /// GetPsnCardInfo1
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strDepartment"></param>
        /// <param name="strCardNo"></param>
        /// <param name="strEmpNm"></param>
        /// <param name="strEmpNo"></param>
        /// <returns></returns>
        public DataTable GetPsnCardInfo1(string strCompany, string strDepartment, string strCardNo, string strEmpNm, string strEmpNo)
        {
            // Positional parameters for the five markers of the base card query.
            OleDbParamList listPar = new OleDbParamList();

            // Company "" or "0" means all companies.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // Department "" or "0" means all departments.
            if (strDepartment == "" || strDepartment == "0")
            {
                strDepartment = "%";
            }

            // Bound in marker order: company, department, then the three substring searches.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            listPar.Add(new OleDbParameter("p_DEPTID", OleDbType.VarWChar)).Value = strDepartment;
            listPar.Add(new OleDbParameter("p_PSCCARDNO", OleDbType.VarWChar)).Value = strCardNo;
            listPar.Add(new OleDbParameter("p_PSNNAME", OleDbType.VarWChar)).Value = strEmpNm;
            listPar.Add(new OleDbParameter("p_PSNNO", OleDbType.VarWChar)).Value = strEmpNo;

            // Starts from the base card query so an extra condition can be appended.
            System.Text.StringBuilder strQuery1 = new System.Text.StringBuilder(_selPsnCardInfo);
            // Keeps only cards in use. It can be appended because the template ends with WHERE
            // conditions, and it contains no braces, so the later Format call leaves it as it is.
            strQuery1.Append(" AND PSCUSE = 1 ");

            // Fills the language column and the BIOUSE POCODE after the clause has been appended.
            string strQuery = string.Format(strQuery1.ToString(), SysEnv.Application.LanguageType, "BIOUSE");
            // Same result shape as GetPsnCardInfo, limited to cards in use.
            DataTable dtTable = QueryHelper.FillDataTable(strQuery, listPar);
            return dtTable;
        }

        /// <summary>
        /// GetPsnCardInfo
        /// </summary>
        /// <param name="strAccGroup"></param>
        /// <returns></returns>
        public DataTable GetPsnCardInfo(string strAccGroup)
        {
            // An empty value falls back to "0".
            if (strAccGroup == "")
            {
                strAccGroup = "0";
            }

            // The value is placed straight into an IN ({2}) list, so anything other than digits,
            // commas and spaces is replaced by "0".
            if (!IsIdList(strAccGroup))
            {
                strAccGroup = "0";
            }

            // Only the default template has markers for these two values; company and department
            // are both fixed to the wildcard.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = "%";
            listPar.Add(new OleDbParameter("p_DEPTID", OleDbType.VarWChar)).Value = "%";

            // Looks up a device type for the value converted to an int. The type code returned
            // decides which card query is run.
            string m_DeviceType = (new RegDeviceDAL().GetDeviceType(Func.ConvInt(strAccGroup)));
            // Default: cards with access doors on the devices listed in the value.
            string strQuery = string.Format(_selPsnCardInfoAccGroup, SysEnv.Application.LanguageType, "BIOUSE", strAccGroup);
            // An empty type keeps the default query.
            if (m_DeviceType.Length > 0 )
            {
                // Types beginning with "B" use the bio query, which matches the value against the
                // doors' 'BioReader' option.
                if (m_DeviceType.Substring(0, 1) == "B")
                {
                    strQuery = string.Format(_selPsnCardInfoBioAccGroup, SysEnv.Application.LanguageType, "BIOUSE", strAccGroup);
                }
                else if (m_DeviceType == "C33")
                {
                    // Type "C33" uses the lift query, which matches the value against the device
                    // indexes of lift outputs.
                    strQuery = string.Format(_selPsnCardInfoLiftAccGroup, SysEnv.Application.LanguageType, "BIOUSE", strAccGroup);
                }

            }
            // Runs whichever template was chosen.
            DataTable dtTable = QueryHelper.FillDataTable(strQuery, listPar);
            return dtTable;
        }

        /// <summary>
        /// 카드 신규 발급 정보 조회
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strDepartment"></param>
        /// <param name="strCardNo"></param>
        /// <param name="strEmpNm"></param>
        /// <param name="strEmpNo"></param>
        /// <param name="strSTART_CARDNO"></param>
        /// <param name="strEND_CARDNO"></param>
        /// <returns></returns>
        public DataTable GetPsnCardNewCreateInfo(string strCompany, string strDepartment, string strCardNo, string strEmpNm, string strEmpNo, string strSTART_CARDNO, string strEND_CARDNO)
        {
            // Seven positional parameters, in the marker order of _selPsnCardNewCreateInfo.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" means every company.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // "" or "0" means every department.
            if (strDepartment == "" || strDepartment == "0")
            {
                strDepartment = "%";
            }

            // Bound first and second: company and department LIKE patterns.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            listPar.Add(new OleDbParameter("p_DEPTID", OleDbType.VarWChar)).Value = strDepartment;
            // Third to fifth: substring searches on card number, name and employee number.
            listPar.Add(new OleDbParameter("p_PSCCARDNO", OleDbType.VarWChar)).Value = strCardNo;
            listPar.Add(new OleDbParameter("p_PSNNAME", OleDbType.VarWChar)).Value = strEmpNm;
            listPar.Add(new OleDbParameter("p_PSNNO", OleDbType.VarWChar)).Value = strEmpNo;
            // Sixth and seventh: the inclusive BETWEEN bounds. They are sent as text and compared
            // with the card number converted to DECIMAL.
            listPar.Add(new OleDbParameter("p_START_CARDNO", OleDbType.VarWChar)).Value = strSTART_CARDNO;
            listPar.Add(new OleDbParameter("p_END_CARDNO", OleDbType.VarWChar)).Value = strEND_CARDNO;

            // Language column for the names, and the BIOUSE POCODE.
            string strQuery = string.Format(_selPsnCardNewCreateInfo, SysEnv.Application.LanguageType, "BIOUSE");
            // One row per matching card, each marked PSCCK 'true'.
            DataTable dtTable = QueryHelper.FillDataTable(strQuery, listPar);
            return dtTable;
        }

        #endregion
        #region Door Control 관련 Device Info
        /// <summary>
        /// CheckAccessGroupControllerDevice
        /// </summary>
        /// <param name="acgid"></param>
        /// <returns></returns>
        public DataTable CheckAccessGroupControllerDevice(int acgid)
        {
            // acgid is an int, so formatting it into the SQL can only produce digits and an
            // optional minus sign.
            string strQuery = string.Format(_checkDeviceAccessGroup, acgid);
            return QueryHelper.FillDataTable(strQuery);
        }

        /// <summary>
        /// CheckElvGroupControllerDevice
        /// </summary>
        /// <param name="ElvGroupID"></param>
        /// <returns></returns>
        public DataTable CheckElvGroupControllerDevice(int ElvGroupID)
        {
            // Integer lift group id formatted into the query; the result is the distinct output
            // device indexes.
            string strQuery = string.Format(_checkDeviceElvGroup, ElvGroupID);
            return QueryHelper.FillDataTable(strQuery);
        }

        /// <summary>
        /// CheckAccessGroupBioDevice
        /// </summary>
        /// <param name="acgid"></param>
        /// <returns></returns>
        public DataTable CheckAccessGroupBioDevice(int acgid)
        {
            // Returns the 'BioReader' option values of the access group's doors, in a column named
            // DEVICEIDX.
            string strQuery = string.Format(_checkBioDeviceAccessGroup, acgid);
            return QueryHelper.FillDataTable(strQuery);
        }


        /// <summary>
        /// Returns the distinct nonzero reader device indexes of the lifts in the given lift group.
        /// </summary>
        public DataTable CheckElvGroupBioDevice(int ElvGroupID)
        {
            // The integer id is formatted into the single {0} slot.
            string strQuery = string.Format(_checkBioDeviceElvGroup, ElvGroupID);
            return QueryHelper.FillDataTable(strQuery);
        }


        /// <summary>
        /// Biomax Server에서 카드 갱신 시 Access Group 정보 가져오기 
        /// </summary> 
        /// <returns></returns>
        public DataTable GetAccessGroup(string strCompany)
        {
            // Holds the company LIKE parameter.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" means every company.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // Bound to the only marker, C.CMPID LIKE ?.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            // The template has no placeholders, so Format leaves it unchanged; the language
            // argument has no effect.
            return QueryHelper.FillDataTable(string.Format(_selAccessGroup, SysEnv.Application.LanguageType), listPar);
        }

        /// <summary>
        /// Biomax Server에서 카드 갱신 시 Access Group 정보 가져오기 
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public DataTable GetAccessGroupCombo(string strCompany)
        {
            // Holds the company LIKE parameter.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" means every company.
            if (strCompany == "" || strCompany == "0")
            {
                strCompany = "%";
            }

            // Bound to the only marker, CMPID LIKE ?.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            // Format with no placeholders returns the template as it is.
            return QueryHelper.FillDataTable(string.Format(_selAccessGroupCombo, SysEnv.Application.LanguageType), listPar);
        }

        /// <summary>
        /// 카드의 지문 데이터 가져오기 
        /// </summary>
        /// <param name="strPscID"></param>
        /// <returns></returns>
        public DataTable GetFingerValue(string strPscID)
        {
            // Positional markers: PSCID first, then POCODE.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("PSCID", OleDbType.VarWChar)).Value = strPscID;
            // Fixed option code for fingerprint data.
            listPar.Add(new OleDbParameter("POCODE", OleDbType.VarWChar)).Value = "FINGERDATA";

            // One row per stored fingerprint value of the card.
            return QueryHelper.FillDataTable(_selFingerValue, listPar);
        }

        /// <summary>
        /// Biomax Server에서 Access Group 정보 중 도어 정보를 가져오는 함수
        /// </summary>
        /// <param name="iDeviceId"></param>
        /// <param name="iAccGrp"></param>
        /// <returns></returns>
        public DataTable GetAccessGroupData(int iDeviceId, int iAccGrp)
        {
            // Bound in marker order: device id, then access group id.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer)).Value = iDeviceId;
            listPar.Add(new OleDbParameter("p_ACCESSGROUPID", OleDbType.Integer)).Value = iAccGrp;

            // One row per door, reader and time code of that device inside the group.
            return QueryHelper.FillDataTable(_selAccessGroupData, listPar);
        }

        /// <summary>
        /// Biomax Server에서 Access Group 정보 중 TS Index와 휴일 그룹 정보를 가져오는 함수
        /// </summary>
        /// <param name="iDeviceId"></param>
        /// <param name="iAccGrp"></param>
        /// <returns></returns>
        public DataTable GetHolTsIndex(int iDeviceId, int iAccGrp)
        {
            // Same marker order as GetAccessGroupData: device id, then access group.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("DEVICEID", OleDbType.Integer)).Value = iDeviceId;
            listPar.Add(new OleDbParameter("ACCESSGROUPID", OleDbType.Integer)).Value = iAccGrp;
            // Rows by reader, time code and DOH, each with its holiday group.
            return QueryHelper.FillDataTable(_selHolTsIndex, listPar);
        }

        /// <summary>
        /// 지문 단말기 기능설정 정보를 얻어오는 함수
        /// </summary>
        /// <param name="iDeviceIDX"></param>
        /// <param name="strPoCode"></param>
        /// <returns></returns>
        public string GetFGRConfigValue(int iDeviceIDX, string strPoCode)
        {
            // Markers: device index, then option code.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("DEVICEIDX", OleDbType.Integer)).Value = iDeviceIDX;
            listPar.Add(new OleDbParameter("POCODE", OleDbType.VarWChar)).Value = strPoCode;
            // ExecuteScalar takes the first column of the first row, and Func.ConvStr turns it
            // into the returned string.
            return Func.ConvStr(QueryHelper.ExecuteScalar(_selFuncSetting, listPar));
        }

        /// <summary>
        /// 지문 대량 발급 카드
        /// </summary>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <returns></returns>
        public DataTable GetCardNoCount(string strFrom, string strTo)
        {
            // Holds the inclusive lower and upper bounds.
            OleDbParamList listPar = new OleDbParamList();

            // Convert.ToInt64 throws on text that is not a number or that exceeds the long range,
            // and gives 0 for a null string.
            listPar.Add(new OleDbParameter("p_FPSCCARDNO", OleDbType.Numeric)).Value = Convert.ToInt64(strFrom);
            // Upper bound, converted the same way; the query includes it.
            listPar.Add(new OleDbParameter("p_TSCCARDNO", OleDbType.Numeric)).Value = Convert.ToInt64(strTo);

            // Cards in use within the range, sorted by number.
            return QueryHelper.FillDataTable(_selCardNoCount, listPar);
        }

        /// <summary>
        /// Returns the cards of a company whose numeric card number lies between iFrom and iTo,
        /// both bounds included.
        /// </summary>
        public DataTable GetPsnCardInfoRange(string strCompany, long iFrom, long iTo)
        {
            // Positional parameters: company pattern, lower bound, upper bound.
            OleDbParamList listPar = new OleDbParamList();

            // "" or "0" becomes the wildcard for all companies.
            if (strCompany == "" || strCompany == "0") strCompany = "%";

            // Bound to H.CMPID LIKE ?.
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.VarWChar)).Value = strCompany;
            // The bounds are compared with CONVERT(NUMERIC, PSCCARDNO), so "0100" counts as 100.
            listPar.Add(new OleDbParameter("p_FPSCCARDNO", OleDbType.Numeric)).Value = iFrom;
            listPar.Add(new OleDbParameter("p_TSCCARDNO", OleDbType.Numeric)).Value = iTo;

            // The language column names the type and mode, and every row comes back with PSCCK
            // 'false'.
            string strQuery = string.Format(_selPsnCardInfoRange, SysEnv.Application.LanguageType, "BIOUSE");
            return QueryHelper.FillDataTable(strQuery, listPar);

        }

        /// <summary>
        /// 카드 신규 발급 - OleDbTransaction으로 전체 롤백
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cardHolderDM"></param>
        /// <returns></returns>
        public int AddCardHolder(OleDbConnection connection, CardHolderDM cardHolderDM)
        {
            // Declared outside try so catch and finally can both see it.
            OleDbTransaction transaction = null;

            try
            {
                // Throws if the connection is not open. The catch then sees a null transaction and
                // just returns -1.
                transaction = connection.BeginTransaction();

                // The order is required. SaveCardNo reads the cardholder id this insert creates,
                // SaveCardConfig reads the card id SaveCardNo creates, and the last three steps
                // use both ids.
                SaveCardHolder(transaction, cardHolderDM);
                SaveCardNo(transaction, cardHolderDM);
                SaveCardConfig(transaction, cardHolderDM);
                SaveACCardHolder(transaction, cardHolderDM);
                SaveACCardNo(transaction, cardHolderDM);
                SaveCardAccessDoor(transaction, cardHolderDM);

                // 트랜잭션을 커밋합니다
                transaction.Commit();
                // Returns 0 only when all six inserts succeeded and the commit went through.
                return 0;
            }
            catch
            {
                // 에러시 rollback 함수를 호출합니다
                if (transaction != null && transaction.Connection != null)
                {
                    // After Commit or Rollback the transaction's Connection becomes null, so this
                    // check skips rolling back a transaction that has already completed.
                    transaction.Rollback();
                }
                // Any exception is swallowed and reported only as -1; the caller gets no details.
                return -1;
            }
            finally
            {
                // Disposed whether the method committed, rolled back or never began a transaction.
                if (transaction != null) transaction.Dispose();
            }
        }

        #region SaveCardInfo
        /// <summary>
        /// First insert of AddCardHolder: creates the cardholder row.
        /// </summary>
        private void SaveCardHolder(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            // Bound in the order of the four markers: company, department, employee number, name.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = cardHolderDM.CmpId;
            listPar.Add(new OleDbParameter("p_DEPID", OleDbType.Integer)).Value = cardHolderDM.DepId;
            // The card id is stored as the employee number; SaveCardNo stores the same value as
            // the card number.
            listPar.Add(new OleDbParameter("p_PSNNO", OleDbType.VarWChar)).Value = cardHolderDM.CardId;
            listPar.Add(new OleDbParameter("p_PSNNAME", OleDbType.VarWChar)).Value = cardHolderDM.PsnName;
            // Runs inside the caller's transaction, so a later failure rolls this row back.
            QueryHelper.ExecuteNonQuery(transaction, _insCardHolder, listPar);
        } 

        /// <summary>
        /// Second insert: finds the new cardholder's id and creates its card.
        /// </summary>
        private void SaveCardNo(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            string strQuery = "";

            // Builds SELECT MAX(PSNID) on the cardholder table.
            strQuery = string.Format(_selMaxVal, "PSNID", "C_PSN_CardHolder");
            // Read inside the same transaction, so the row SaveCardHolder just inserted is
            // visible. It is taken as the new id and kept for the later steps.
            _psnID = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, strQuery));
            OleDbParamList listPar = new OleDbParamList();
            // Bound in marker order: PSNID, card number, access group.
            listPar.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = _psnID;
            listPar.Add(new OleDbParameter("p_PSCCARDNO", OleDbType.VarWChar)).Value = cardHolderDM.CardId;
            listPar.Add(new OleDbParameter("p_ACCESSGROUPID", OleDbType.Integer)).Value = cardHolderDM.AccessGroupId;
            // Card type and issue date are set by the SQL itself.
            QueryHelper.ExecuteNonQuery(transaction, _insCardNo, listPar);
        } 

        /// <summary>
        /// Third insert: finds the new card id and writes its password and BIOUSE config rows.
        /// </summary>
        private void SaveCardConfig(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            string strQuery = "";
            // Builds SELECT MAX(PSCID) on the card table.
            strQuery = string.Format(_selMaxVal, "PSCID", "C_PSN_CardHolder_Card");
            // Taken as the id of the card SaveCardNo just inserted; SaveACCardNo and
            // SaveCardAccessDoor use it.
            _pscID = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, strQuery));
            // The id and the escaped password are formatted into the two-insert batch; the
            // password sits inside quotes.
            strQuery = string.Format(_insCardHolderConfig, _pscID, EscapeSql(Convert.ToString(cardHolderDM.PassWord)));
            // Runs with no bound parameters, because every value is already in the text.
            QueryHelper.ExecuteNonQuery(transaction, strQuery);
        } 

        /// <summary>
        /// Fourth insert: the access-control row of the new cardholder.
        /// </summary>
        private void SaveACCardHolder(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            // The only marker is the id stored by SaveCardNo.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = _psnID;
            QueryHelper.ExecuteNonQuery(transaction, _insACCardHolder, listPar);
        } 
        /// <summary>
        /// Fifth insert: the access-control row of the new card.
        /// </summary>
        private void SaveACCardNo(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            // Bound in marker order: card id, cardholder id, password, lift group.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_PSCID", OleDbType.Integer)).Value = _pscID;
            listPar.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = _psnID;
            listPar.Add(new OleDbParameter("p_PSCPASSWORD", OleDbType.VarWChar)).Value = cardHolderDM.PassWord;
            listPar.Add(new OleDbParameter("p_LIFTGROUPID", OleDbType.Integer)).Value = cardHolderDM.LIftGroupId;
            QueryHelper.ExecuteNonQuery(transaction, _insACCardHolderCard, listPar);
        } 

        /// <summary>
        /// Last insert: copies the access group's doors onto the new card.
        /// </summary>
        private void SaveCardAccessDoor(OleDbTransaction transaction, CardHolderDM cardHolderDM)
        {
            // Bound in marker order: PSNID, PSCID, then ACGID for the WHERE clause.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = _psnID;
            listPar.Add(new OleDbParameter("p_PSCID", OleDbType.Integer)).Value = _pscID;
            listPar.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = cardHolderDM.AccessGroupId;
            // Inserts one access-door row per door and time code of the group.
            QueryHelper.ExecuteNonQuery(transaction, _insCardAccessDoor, listPar);
        }
        #endregion

        /// <summary>
        /// Runs the card insert on its own, outside any transaction.
        /// </summary>
        public int AddCardNo(int iFrom, int iTo)
        {
            // The two values are bound as text to the first two markers of _insCardNo, in order.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("FPSCCARDNO", OleDbType.VarWChar)).Value = Convert.ToString(iFrom);
            listPar.Add(new OleDbParameter("TSCCARDNO", OleDbType.VarWChar)).Value = Convert.ToString(iTo);
            // Returns whatever QueryHelper.ExecuteNonQuery returns.
            return QueryHelper.ExecuteNonQuery(_insCardNo, listPar);
        }

        #endregion

        #region Get Device 읽기 불가 이유
        /// <summary>
        /// Returns the language key for why a device cannot be read, or "" when nothing is
        /// inactive.
        /// </summary>
        public string GetInactiveNm(DeviceCommDM deviceCommDM)
        {
            // Stays "" unless one of the flags below reads FALSE.
            string strInactiveNm = "";

            // The site is checked first, so a device under an inactive site reports the site
            // reason even if its loop is also inactive. ToUpper makes "False" and "false" match; a
            // null flag throws here.
            if (deviceCommDM.SiteActive.ToUpper() == "FALSE")
            {
                strInactiveNm = "Reason_SiteInactive";
            }
            else if (deviceCommDM.LoopActive.ToUpper() == "FALSE")
            {
                // Checked only when the site flag is not FALSE.
                strInactiveNm = "Reason_LoopInactive";
            }
            else if (deviceCommDM.DeviceActive.ToUpper() == "FALSE")
            {
                // Reached only when neither the site nor the loop flag is FALSE.
                strInactiveNm = "Reason_DeviceInactive";
            }

            // Any value other than FALSE in all three flags, for example "TRUE" or "", returns "".
            return strInactiveNm;
        }
        #endregion

        /// <summary>
        /// Reads the 'Lift Card Type' option of one device; the single marker is the device index.
        /// </summary>
        private readonly string _getOptionValue =
            " select optionvalue from std_sys_device_option where deviceidx = ? and optioncode = 'Lift Card Type' ";

        /// <summary>
        /// Returns that device's lift card type option as a string.
        /// </summary>
        public string GetOptionValue(int deviceidx)
        {
            // Holds the single device-index parameter.
            OleDbParamList listPar = new OleDbParamList();
            listPar.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = deviceidx;
            // Takes the first column of the first row and converts it with Func.ConvStr.
            return Func.ConvStr(QueryHelper.ExecuteScalar(_getOptionValue, listPar));
        }
    }
}
