/*
 * Reads and writes visitor registrations, visitor card layouts, and the device, access-group and
 * card data used when visitor cards are issued, all through SQL text kept in static fields. Save
 * and ImageSave first look for an existing row, by JuminNo or by card type. They then route to
 * Update or Insert, or to ImageSizeUpdate or ImageSizeInsert. Visitor writes run the
 * AC_PSN_VISITOR statement and one detail statement in a single OLE DB transaction, and the
 * chkInfo flag chooses between inserting a new detail row and updating one by VSTDID. Most readers
 * append WHERE clauses to a base query and return a DataTable from QueryHelper. OLE DB binds
 * parameters by position, so each list must be built in the order of its placeholders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysEnv;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Device.Server;

 
namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    /// <summary>
    /// Holds no instance state, since every field is a static SQL string. Each method builds its
    /// own parameter list and either opens its own connection or leaves connection handling to
    /// QueryHelper, so one instance can serve any number of calls.
    /// </summary>
    public class RegVisitorDAL
    {
        #region Query

        /// <summary>
        /// Master visitor insert with 15 positional placeholders. Insert fills them in column
        /// order, from VSTNAME through VSTPICVISITINGCARD, and OLE DB binds them by position, not
        /// by parameter name.
        /// </summary>
        private static readonly string _insRegVisitor = @"
INSERT INTO AC_PSN_VISITOR 
(VSTNAME, VSTJUMINNO, VSTPHOTO, VSTFILENAME, VSTFILELENGTH, VSTFINGERPRINTUSE, VSTCODEVALUE, VSTFINGERPHOTOLENGTH, 
VSTFINGERPHOTO1, VSTFINGERPHOTO2, VSTEXTENTION, VSTFINGERPHOTOQUALITY1, VSTFINGERPHOTOQUALITY2, VSTPICJUMINCARD  , VSTPICVISITINGCARD)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)
";

        /// <summary>
        /// Detail insert with 21 placeholders, ending at VSTDCardMode. Insert and Update both use
        /// it when chkInfo is false, so one visitor can build up several detail rows that share one
        /// VSTJUMINNO.
        /// </summary>
        private static readonly string _insRegVisitorDetail = @"
INSERT INTO AC_PSN_VISITORDETAIL 
(VSTDRESERVE  , VSTJUMINNO, VSTDCOMPANY, VSTDACCESSCARDNO, VSTDPASSWORD,  VSTDPHONENO, CMPID, DEPID, VSTDPERSONTOVISIT,
VSTDPURPOSETOVISIT, VSTDREGISTERDATE, VSTDEXPIREDATE, ACGID, VSTDISSUE, VSTDDESCRIPTION, 
VSTDDEP, VSTDPOSITION , VSTDCMPPHONE, VSTDEMAIL , VSTDWEBSITE,VSTDCardMode)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,?)
";

        /// <summary>
        /// VisitorCard replaces {0} with "?", so the card type is still bound as a parameter.
        /// FONT_BOLD and SAME_DIV are converted to int here so that VisitorCard can turn them into
        /// bool columns. Rows come back ordered by TITLE_CD.
        /// </summary>
        private static readonly string _visitorCard = @"
select CARD_TYPE, TITLE_CD, TITLE_NM, FONT_SIZE, 
       CONVERT(int,FONT_BOLD) AS FONT_BOLD,
       HORI_POSI,VERT_POSI,BODY_WIDTH,BODY_SORT,
       CONVERT(int,SAME_DIV) AS SAME_DIV 
  FROM AC_PSN_VISITOR_CARD_D   where CARD_TYPE={0} order by TITLE_CD asc";


        /// <summary>
        /// Takes 16 placeholders: the same 15 values as the master insert, in the same order,
        /// followed by VSTID for the WHERE clause. Update therefore adds VisitorId last.
        /// </summary>
        private static readonly string _updRegVisitor = @"
UPDATE AC_PSN_VISITOR
SET
VSTNAME= ?, 
VSTJUMINNO= ?, 
VSTPHOTO= ?, 
VSTFILENAME= ?, 
VSTFILELENGTH= ?, 
VSTFINGERPRINTUSE= ?,
VSTCODEVALUE =?,
VSTFINGERPHOTOLENGTH= ?, 
VSTFINGERPHOTO1= ?,
VSTFINGERPHOTO2= ?,
VSTEXTENTION= ?,
VSTFINGERPHOTOQUALITY1= ?,
VSTFINGERPHOTOQUALITY2= ?,
VSTPicJuminCard = ?, 
VSTPicVisitingCard = ?

WHERE VSTID= ?                                                       
";

        /// <summary>
        /// Takes 22 placeholders: the 21 detail values in insert order, plus VSTDID last. Insert
        /// and Update choose this statement when chkInfo is true, which is also when they append
        /// the VSTDID parameter, so the counts stay equal.
        /// </summary>
        private static readonly string _updVisitorDetail = @"
UPDATE AC_PSN_VISITORDETAIL
SET
VSTDReserve= ?, 
VSTJUMINNO= ?, 
VSTDCOMPANY= ?, 
VSTDACCESSCARDNO= ?, 
VSTDPASSWORD= ?, 
VSTDPHONENO= ?,
CMPID =?,
DEPID= ?, 
VSTDPERSONTOVISIT= ?,
VSTDPURPOSETOVISIT= ?,
VSTDREGISTERDATE= ?,
VSTDEXPIREDATE= ?,
ACGID= ?,
VSTDIssue= ?,
VSTDDESCRIPTION= ?,
VSTDDEP= ?,
VSTDPosition= ?,
VSTDCmpPhone= ?,
VSTDEmail= ?,
VSTDWebsite= ?,
VSTDCardMode=?
WHERE VSTDID= ?  
";

        /// <summary>
        /// The first placeholder is the new JuminNo and the second is the old one. Only detail rows
        /// are rewritten; the AC_PSN_VISITOR row keeps its value.
        /// </summary>
        private static readonly string _updVisitorJumin = @"
UPDATE AC_PSN_VISITORDETAIL
SET
VSTJUMINNO= ?
WHERE VSTJUMINNO= ?                                                       
";

        /// <summary>
        /// Removes the master row for a JuminNo. Delete pairs it with the detail delete in one
        /// transaction.
        /// </summary>
        private static readonly string _delRegVisitor = @"
DELETE FROM AC_PSN_VISITOR
WHERE VSTJUMINNO = ?
";

        /// <summary>
        /// Removes every detail row with the given JuminNo, not just one visit.
        /// </summary>
        private static readonly string _delRegVisitorDetail = @"
DELETE FROM AC_PSN_VISITORDETAIL
WHERE VSTJUMINNO = ?
";

        /// <summary>
        /// Removes a single detail row by its VSTDID and leaves the master row and the other visits
        /// in place.
        /// </summary>
        private static readonly string _delRegVisitorDetailOne = @"
DELETE FROM AC_PSN_VISITORDETAIL
WHERE VSTDID = ?
";
        /// <summary>
        /// Highest VSTID in the master table. GetMaxVistorId1 reads it inside the insert
        /// transaction.
        /// </summary>
        private const string _selMaxVstid1 = "SELECT MAX(VSTID) FROM AC_PSN_VISITOR  ";
        private const string _selMaxVstid2 = "SELECT MAX(VisitorId) FROM AC_PSN_VISITORDETAIL ";

        /// <summary>
        /// Company lookup. The VALUE and TEXT aliases give the company, department and access-group
        /// lookups the same two-column shape. There is no WHERE clause here; SelectCompany appends
        /// one only for a positive company id, and the trailing newline keeps the appended text
        /// separate.
        /// </summary>
        private static readonly string _getCompany = @"
SELECT CMPID VALUE, CMPNAME TEXT
FROM C_PSN_COMPANY
";

        /// <summary>
        /// Department lookup. SelectDept filters it on CMPID when it is given a positive id.
        /// </summary>
        private static readonly string _getDept = @"
SELECT DEPID VALUE, DEPNAME TEXT
FROM C_PSN_DEPARTMENT
";

        /// <summary>
        /// Access-group lookup. SelectAccessGroup filters it on CMPID in the same way.
        /// </summary>
        private static readonly string _getAccessGroup = @"
SELECT ACGID VALUE, ACGNAME TEXT
FROM SA_ACC_ACCESSGROUP
";

        /// <summary>
        /// {0} takes the access group id. Each row is one reader on one door of the group, with the
        /// time schedule name taken from a scalar subquery on the group's TSCID, so a door with two
        /// readers yields two rows.
        /// </summary>
        private static readonly string _getAccessGroupDetail = @"
SELECT DOR.DOORNAME, RDR.READERNAME, 
       (SELECT TSCNAME FROM SA_ACC_TIMESCHEDULEHEADER WHERE TSCID = ACG.TSCID) AS TSCNAME
FROM SA_ACC_ACCESSGROUPDOOR ACG
INNER JOIN T_SYS_DEVICE_DR DOR
ON ACG.DOORID = DOR.DOORID
INNER JOIN T_SYS_DEVICE_DR_RD RDR
ON DOR.DOORID = RDR.DOORID
WHERE ACG.ACGID = {0}
";

        /// <summary>
        /// {0} is replaced by the application language type and names the CDL column returned as
        /// VSTDCARDMODE, while the raw code is kept as VSTDCARDMODECODE. All joins are left outer,
        /// so a detail row still appears when its master, company, department, group or card-mode
        /// row is missing, with nulls in those columns. WHERE 1=1 lets SelectVisitorHistory append
        /// each filter as "AND ...".
        /// </summary>
        private static readonly string _getVisitorHistory = @"
SELECT  
 VSTDRESERVE, VSTNAME, VSTDCOMPANY, 
 VSTD.VSTJUMINNO, VSTDDEP, VSTDPOSITION, 
 VSTDCMPPHONE, VSTDEMAIL, VSTDWEBSITE,
 CDL.{0} AS VSTDCARDMODE, 
 VSTDPHONENO, VSTDPASSWORD,
 VSTDACCESSCARDNO, VSTDISSUE, VSTFINGERPRINTUSE, ACGNAME, CMPNAME,
 DEPNAME, VSTDPERSONTOVISIT, VSTDPURPOSETOVISIT, VSTDREGISTERDATE, VSTDEXPIREDATE,
 VSTDDESCRIPTION, VSTID, VSTDID, VSTD.ACGID, VSTD.CMPID, VSTD.DEPID ,VSTDCARDMODE as VSTDCARDMODECODE    
FROM    AC_PSN_VISITORDETAIL VSTD
 
    LEFT OUTER JOIN AC_PSN_VISITOR VST
 ON VSTD.VSTJUMINNO = VST.VSTJUMINNO

 LEFT OUTER JOIN C_PSN_COMPANY CMP
 ON VSTD.CMPID = CMP.CMPID 

 LEFT OUTER JOIN C_PSN_DEPARTMENT DEP
 ON VSTD.DEPID = DEP.DEPID
 
 LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG
 ON VSTD.ACGID = ACG.ACGID

 LEFT OUTER JOIN C_SYS_OPTION_D_LIST CDL
    ON CDL.OPTIONCODEM = 'CHOPTION' AND CDL.OPTIONCODED = 'CARDMODE' 
                                  AND VSTD.VSTDCARDMODE = CDL.OPTIONLISTCD
WHERE 1=1
";

        /// <summary>
        /// Selects the photo, finger and card-image columns of the master table.
        /// VisitorHistoryRowSelected appends the WHERE VSTID clause.
        /// </summary>
        private static readonly string _getVisitorBaseInfo = @"
SELECT VSTID, VSTPHOTO, VSTCODEVALUE, VSTFINGERPHOTO1, VSTFINGERPHOTO2, 
		VSTFINGERPHOTOQUALITY1, VSTFINGERPHOTOQUALITY2, VSTPICJUMINCARD,  VSTPICVISITINGCARD
        
FROM AC_PSN_VISITOR
";

        /// <summary>
        /// Selects visitors that have at least one detail row. The subquery's closing parenthesis
        /// ends the IN list, so GetVisitorInfo can append "AND VSTID = n" to the outer WHERE.
        /// </summary>
        private static readonly string _getVisitorInfoDetail = @"
SELECT VSTID, VSTNAME, VSTJUMINNO 
FROM AC_PSN_VISITOR
WHERE VSTJUMINNO IN(
SELECT VSTJUMINNO FROM AC_PSN_VISITORDETAIL) 
";

        private static readonly string _getVisitorInfo = @"
SELECT VSTID, VSTNAME, VSTJUMINNO, VSTDCOMPANY, VSTFINGERPRINTUSE
FROM AC_PSN_VISITOR
";

        /// <summary>
        /// The IN subquery's parenthesis is left open here. GetVisitorList closes it, in some cases
        /// after a WHERE CMPID filter that then applies to the detail rows.
        /// </summary>
        private static readonly string _getVisitorComboData = @"
SELECT VSTID, VSTNAME, VSTJUMINNO 
FROM AC_PSN_VISITOR
WHERE VSTJUMINNO IN(
SELECT VSTJUMINNO FROM AC_PSN_VISITORDETAIL 
";
        /// <summary>
        /// Card layout rows: font, picture size, logo image and size, and the extra image and size.
        /// The text ends with a space so GetImageSize can append its WHERE clause directly.
        /// </summary>
        private static readonly string _getImageSize = @"
SELECT CARD_TYPE, FONT_NM,PIC_HORI, PIC_VERT,LOGO_IMG, LOGO_HORI, 
LOGO_VERT, ETC_IMG,ETC_HORI, ETC_VERT  FROM AC_PSN_VISITOR_CARD ";
        /// <summary>
        /// Existence check used by Save; only whether a first row exists matters.
        /// </summary>
        private static readonly string _selIsVisitor = @"
SELECT * FROM AC_PSN_VISITOR
WHERE VSTJUMINNO = ?
";
        /// <summary>
        /// Existence check used by ImageSave, keyed on CARD_TYPE.
        /// </summary>
        private static readonly string _selImageSize = @"
SELECT CARD_TYPE, FONT_NM,PIC_HORI, PIC_VERT,LOGO_IMG, LOGO_HORI, LOGO_VERT, ETC_IMG,ETC_HORI, ETC_VERT  FROM AC_PSN_VISITOR_CARD 
WHERE CARD_TYPE=?
";
        /// <summary>
        /// Ten placeholders with CARD_TYPE first, so ImageSizeInsert adds the card type before the
        /// size values.
        /// </summary>
        private static readonly string _insImageSize = @" 
INSERT INTO AC_PSN_VISITOR_CARD 
(CARD_TYPE,FONT_NM, PIC_HORI, PIC_VERT,LOGO_IMG, LOGO_HORI, LOGO_VERT, ETC_IMG,ETC_HORI, ETC_VERT)
VALUES (?,?, ?, ?, ?, ?, ?, ?, ?,?)    
";
        /// <summary>
        /// CARD_TYPE sits in the WHERE clause after the nine SET values, so ImageSizeUpdate adds it
        /// last, the reverse of the insert order.
        /// </summary>
        private static readonly string _upImageSize = @"

UPDATE AC_PSN_VISITOR_CARD SET FONT_NM=?,PIC_HORI= ?, PIC_VERT= ?,LOGO_IMG= ?, LOGO_HORI= ?, LOGO_VERT= ?,
ETC_IMG= ?,ETC_HORI= ?, ETC_VERT= ?
WHERE CARD_TYPE =?
";

        /// <summary>
        /// Nine placeholders: seven layout values, then CARD_TYPE and title_cd as the row key.
        /// FormLanguage binds them by position from DataRow columns.
        /// </summary>
        private const string _updForm = "UPDATE AC_PSN_VISITOR_CARD_D SET FONT_SIZE = ?, FONT_BOLD = ?, HORI_POSI = ?, VERT_POSI = ?, BODY_WIDTH = ?, BODY_SORT = ?, SAME_DIV = ? WHERE  CARD_TYPE = ? and title_cd = ?";

        #endregion
        
        #region Fingerprint

        /// <summary>
        /// Takes one placeholder, the PSNID. The inner query keeps only photo rows whose PHOTOTYPE
        /// contains PICFG and splits them by the last character of PHOTOTYPE. SUBSTRING(x, LEN(x),
        /// LEN(x)) starts at the final position, so 'PICFG1' gives '1' and fills the *1 columns,
        /// while 'PICFG2' fills the *2 columns. The outer GROUP BY with MAX folds these into one
        /// row per PSNID, POCODE and CODEVALUE, and correlated subqueries fetch the matching
        /// PSPPHOTO values.
        /// </summary>
        private const string _selFPDataInfo = @" 
                                              SELECT PSNID, 
                                                POCODE, 
                                                CODEVALUE,
                                                MAX(PHOTOTYPE1) AS PHOTOTYPE1,
                                                (SELECT PSPPHOTO
                                                FROM   C_PSN_CARDHOLDER_PHOTO P1
                                                WHERE  P1.PSNID = A.PSNID
                                                AND    P1.PHOTOTYPE LIKE '%PICFG%'
                                                AND    SUBSTRING(P1.PHOTOTYPE, LEN(P1.PHOTOTYPE), LEN(P1.PHOTOTYPE)) = 1) AS PSPPHOTO1,
                                                MAX(PSPPHOTOQUALITY1) AS PSPPHOTOQUALITY1,
                                                MAX(PHOTOTYPE2) AS PHOTOTYPE2,
                                                (SELECT PSPPHOTO
                                                FROM   C_PSN_CARDHOLDER_PHOTO P2
                                                WHERE  P2.PSNID = A.PSNID
                                                AND    P2.PHOTOTYPE LIKE '%PICFG%'
                                                AND    SUBSTRING(P2.PHOTOTYPE, LEN(P2.PHOTOTYPE), LEN(P2.PHOTOTYPE)) = 2) AS PSPPHOTO2,
                                                MAX(PSPPHOTOQUALITY2) AS PSPPHOTOQUALITY2
                                                FROM  (
                                                SELECT  A.PSNID,C.POCODE,C.CODEVALUE,
                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 1 THEN PHOTOTYPE END PHOTOTYPE1,
                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 1 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY1,
                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 2 THEN PHOTOTYPE END PHOTOTYPE2,
                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 2 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY2
                                                FROM C_PSN_CARDHOLDER A
                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID
                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_CONFIG C ON B.PSCID = C.PSCID
                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_PHOTO D ON A.PSNID = D.PSNID
                                                WHERE D.PHOTOTYPE LIKE '%PICFG%' AND D.PSNID = ?) A
                                                GROUP BY PSNID, POCODE, CODEVALUE ";

        /// <summary>
        /// The first SELECT adds a row with an empty DEVICETYPE and DEVICENAME, which UNION merges
        /// with the real devices. {0} takes a comma-separated list of site ids. Any clause appended
        /// later extends only the WHERE of the second SELECT, so the empty row is kept whatever the
        /// device-type filter. Only devices and loops with ACTIVE=1 are listed.
        /// </summary>
        private const string _selBioDeviceList = @" SELECT '' DEVICETYPE,'' DEVICENAME 
                                                    UNION
                                                    SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME 
                                                    FROM T_SYS_DEVICE DEVICE INNER JOIN T_SYS_LOOP LOOP
                                                    ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                    AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 
                                                    WHERE DEVICE.SITEID IN ({0}) ";

        /// <summary>
        /// Full device rows for active devices on active loops at the sites in {0}.
        /// GetFingerPrintReader appends the device-type filter.
        /// </summary>
        private const string _selBioDevice = @" SELECT DEVICE.SITEID, DEVICE.LOOPID, DEVICE.DEVICEID, DEVICE.DEVICEIDX, DEVICE.DEVICETYPE, DEVICE.DEVICENAME, DEVICE.ACTIVE, DEVICE.DESCRIPTION
                                                FROM T_SYS_DEVICE DEVICE
                                                INNER JOIN T_SYS_LOOP LOOP
                                                ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                AND LOOP.ACTIVE=1 AND DEVICE.ACTIVE=1 
                                                WHERE DEVICE.SITEID IN ({0})";

        private const string _selCardMode = @" SELECT PSCCARDMODE,PSCCARDCODE as 'KEY',PSCCARDCODE as 'TEXT' FROM AC_PSN_CardHolder_CardMode ";

        /// <summary>
        /// Every {0} receives the same company id. A device is listed when its DEVICEIDX is tied to
        /// the company through the company door, in or out tables. It is also listed when it is the
        /// referenced device of a READERTYPE '2' reader on one of the company's doors.
        /// DEVICESECTION like '%' matches any non-null section.
        /// </summary>
        private const string _selAllDeviceInfo = @" SELECT 
                                                    DEV.DEVICESECTION TYPE,
                                                    DEV.SITEID, 
                                                    DEV.LOOPID, 
                                                    DEV.DEVICEID,
                                                    DEV.DEVICENAME DEVICENAME,
                                                    DEV.DEVICEIDX, 
                                                    DEV.DEVICETYPE
                                                    FROM T_SYS_DEVICE DEV
                                                    WHERE DEV.DEVICESECTION like '%'
                                                    AND (DEVICEIDX IN 
                                                    (SELECT DEVICEIDX FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0}
                                                    UNION
                                                    SELECT DEVICEIDX FROM SA_ACC_COMPANYIN WHERE CMPID = {0}
                                                    UNION
                                                    SELECT DEVICEIDX FROM SA_ACC_COMPANYOUT WHERE CMPID = {0})
                                                    OR DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD
                                                    WHERE DOORID IN (SELECT DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0} )
                                                    AND READERTYPE = '2'))
                                                    ORDER BY SITEID ";

        /// <summary>
        /// Returns one row per DEVICEID reachable from the given access group id. Because the WHERE
        /// tests C.ACCESSGROUPID, rows where the left joins found no card are dropped.
        /// </summary>
        private const string _cntDeviceAccessGroup = @" SELECT A.DEVICEID
                                                        FROM T_SYS_DEVICE A
                                                        LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                        LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                        LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                        WHERE C.ACCESSGROUPID = ?
                                                        GROUP BY A.DEVICEID ";

        /// <summary>
        /// Two placeholders: the access group id, then the device id. Returns one row per distinct
        /// combination of door, reader, time schedule and holiday data for that device, ordered by
        /// READERID and then TSCID.
        /// </summary>
        private const string _selAccessReaderHolTsIndex = @" SELECT A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,B.DOORID,D.READERID,B.TSCID,E.HOLGRPID,E.DOH
                                                            FROM T_SYS_DEVICE A
                                                            LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                            LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                            WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ?
                                                            GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID,A.DEVICENAME,E.HOLGRPID,E.DOH
                                                            ORDER BY READERID,TSCID ";

        /// <summary>
        /// Four placeholders in two pairs, a group id and a device id for each half of the UNION.
        /// The 'C' half returns the device itself when its DEVICESECTION is 'C'. The 'B' half
        /// returns devices that READERTYPE '2' readers on the group's doors refer to through
        /// REFDEVICEIDX.
        /// </summary>
        private const string _selDeviceConfig = @"  SELECT 'C' TYPE, A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                    FROM T_SYS_DEVICE A
                                                    LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                    LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                    LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                    WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ? AND DEVICESECTION = 'C'
                                                    GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                    UNION
                                                    SELECT 'B' TYPE, C.SITEID, C.LOOPID, C.DEVICEID, C.DEVICENAME, C.DEVICEIDX,C.DEVICETYPE 
                                                    FROM   SA_ACC_ACCESSGROUPDOOR A
                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                                                    ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                                                    LEFT OUTER JOIN T_SYS_DEVICE C
                                                    ON B.REFDEVICEIDX = C.DEVICEIDX
                                                    WHERE  ACGID = ? AND C.DEVICEID = ?
                                                    AND    B.READERTYPE = '2'
                                                    AND    B.REFDEVICEIDX IS NOT NULL ";

        /// <summary>
        /// Pivots the card's config rows. For each POCode among PASSWORD, BIOUSE and FINGERDATA,
        /// MAX(CASE ...) moves that code's CodeValue into PCODE, BCODE or GCODE, with null where
        /// the code is absent. Only cards whose AC_PSN_CARDHOLDER_CARD row has PSCUSE = 1 are
        /// counted.
        /// </summary>
        private const string _seluseCardFingerData = @" SELECT A.PSCID, A.PSCCardNo, 
                                                        MAX(CASE WHEN B.POCode = 'PASSWORD' THEN B.CodeValue END) AS PCODE, 
                                                        MAX(CASE WHEN B.POCode = 'BIOUSE' THEN B.CodeValue END) AS BCODE, 
                                                        MAX(CASE WHEN B.POCode = 'FINGERDATA' THEN B.CodeValue END) AS GCODE
                                                        FROM C_PSN_CARDHOLDER_CARD A
                                                        JOIN C_PSN_CARDHOLDER_CARD_CONFIG B ON A.PSCID = B.PSCID
                                                        JOIN AC_PSN_CARDHOLDER_CARD C ON A.PSCID = C.PSCID
                                                        WHERE A.PSCCARDNO = ? AND C.PSCUSE = 1
                                                        GROUP BY A.PSCID,A.PSCCARDNO ";

        /// <summary>
        /// Takes a card number and returns the owner's PSNID, PSNNAME and PSCID, limited to cards
        /// with PSCUSE = 1. The WHERE on AC.PSCUSE also drops rows where the left join to AC found
        /// nothing.
        /// </summary>
        private const string _getExistPsnIdReceiveCardNo = @" SELECT CC.PSNID,C.PSNNAME,CC.PSCID 
                                                                FROM C_PSN_CARDHOLDER_CARD CC
                                                                LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON CC.PSCID = AC.PSCID 
                                                                LEFT OUTER JOIN C_PSN_CARDHOLDER C ON CC.PSNID = C.PSNID
                                                                WHERE CC.PSCCARDNO = ? AND AC.PSCUSE = 1
                                                                GROUP BY CC.PSNID,C.PSNNAME,CC.PSCID ";

        #endregion

        #region Querey for Visitor Issue

        //Save
        private const string _insBatchCardHolder = @" INSERT INTO C_PSN_CARDHOLDER (CMPID,DEPID,PSNNO,PSNNAME,PSNGENDER,POSID,TTLID) VALUES (?,?,?,?,?,?,?)  ";

        private const string _insBatchAcCardHolder = @" INSERT INTO AC_PSN_CARDHOLDER (PSNID,ACCTYPEID,PSNDELOPTION) VALUES (?,?,?) ";

        private const string _insBatchCardHolderCard = @" INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID,PSCCARDNO,PSCCARDTYPE,ACCESSGROUPID,PSCISSUEDATE,PSCRETURNDATE) VALUES (?,?,?,?,?,?) ";

        private const string _insBatchACCardHolderCard = @" INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID,PSNID,PSCPASSWORD,PSCCARDMODE,PSCAVAILABLE,PSCSTARTDATE,PSCENDDATE,PSCLOSS,PSCLOSSDATE,PSCUSE) 
                                                            VALUES (?,?,?,?,?,?,?,?,?,?) ";

        private const string _insBatchCardHolderConfig = @" INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG(PSCID,POCODE,CODE,CODEVALUE) VALUES (?,?,?,?) ";

        #endregion

        public ActionResult Save(VisitorDM visitorData, bool chkInfo)
        {
            // Adds or updates a visitor keyed on JuminNo. An existing master row leads to Update,
            // which matches on visitorData.VisitorId rather than on JuminNo; no row leads to
            // Insert. chkInfo is passed through and decides whether the detail row is inserted or
            // updated by VSTDID.
            ActionResult actResult = null;

            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_jumin", OleDbType.VarWChar)).Value
                = visitorData.JuminNo;

            bool exists;
            // The using block ends the check reader before branching, so it is closed before
            // Update or Insert opens its own connection.
            using (OleDbDataReader drVisitor = QueryHelper.ExecuteReader(_selIsVisitor, param))
            {
                // Read returns true as soon as a first row exists. No column values are used.
                exists = drVisitor.Read();
            }

            if (exists)
            {
                actResult = Update(visitorData, chkInfo);
            }
            else
            {
                actResult = Insert(visitorData, chkInfo);
            }

            return actResult;
        }

        /// <summary>
        /// 방문증 내용 입력
        /// Title : ImageSave
        /// CreateIn : 2009-11-30
        /// </summary>
        /// <param name="visitorData"></param>
        /// <returns></returns>
        public ActionResult ImageSave(VisitorDM visitorData)
        {
            // Follows the same check-then-branch pattern as Save, keyed on VCardType against
            // AC_PSN_VISITOR_CARD: an existing row is updated and a missing one is inserted.
            ActionResult actResult;

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar)).Value = visitorData.VCardType;

            bool exists;
            using (OleDbDataReader drVisitorImgSize = QueryHelper.ExecuteReader(_selImageSize, param))
            {
                exists = drVisitorImgSize.Read();
            }

            if (exists)
            {
                actResult = ImageSizeUpdate(visitorData);
            }
            else
            {
                actResult = ImageSizeInsert(visitorData);
            }
            return actResult;
        }

        /// <summary>
        /// 방문증 내용 입력
        /// Title : ImageSizeInsert
        /// CreateIn : 2009-11-30
        /// </summary>
        /// <param name="visitorData"></param>
        /// <returns></returns>
        public ActionResult ImageSizeInsert(VisitorDM visitorData)
        {
            ActionResult actResult = null;

            OleDbParamList param = new OleDbParamList();

            // The order follows the ten placeholders of the insert: CARD_TYPE first, then the
            // font, picture, logo and extra-image values. The parameter names play no part in
            // binding.
            param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar)).Value = visitorData.VCardType;
            param.Add(new OleDbParameter("p_fontNm", OleDbType.VarWChar)).Value = visitorData.FontName;
            param.Add(new OleDbParameter("p_picHori", OleDbType.Integer)).Value = visitorData.PicHori;
            param.Add(new OleDbParameter("p_picVerti", OleDbType.Integer)).Value = visitorData.PicVerti;
            param.Add(new OleDbParameter("p_logoBImage", OleDbType.Binary)).Value = visitorData.LogoBImage;
            param.Add(new OleDbParameter("p_logoHori", OleDbType.Integer)).Value = visitorData.LogoHori;
            param.Add(new OleDbParameter("p_logoVerti", OleDbType.Integer)).Value = visitorData.LogoVerti;
            param.Add(new OleDbParameter("p_etcBImage", OleDbType.Binary)).Value = visitorData.EtcBImage;
            param.Add(new OleDbParameter("p_etcHori", OleDbType.Integer)).Value = visitorData.EtcHori;
            param.Add(new OleDbParameter("p_etcVerti", OleDbType.Integer)).Value = visitorData.EtcVerti;


            // Runs as a single statement with no transaction. A failure is shown to the user with
            // the full exception text and becomes an Info_Action_Failed result instead of being
            // rethrown.
            try
            {
                QueryHelper.ExecuteNonQuery(_insImageSize, param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                actResult = new ActionResult("Info_Action_Failed");
                actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);

                return actResult;
            }

            // Both the success and the failure message name VisitorName, even though the row is
            // keyed by card type.
            actResult = new ActionResult("Info_Action_Succeed");
            actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);
            return actResult;
        }

        /// <summary>
        /// 방문증 내용 수정
        /// Title : ImageSizeUpdate
        /// CreateIn : 2009-11-30
        /// </summary>
        /// <param name="visitorData"></param>
        /// <returns></returns>
        public ActionResult ImageSizeUpdate(VisitorDM visitorData)
        {
            ActionResult actResult = null;

            OleDbParamList param = new OleDbParamList();

            // Starts with the nine SET values in statement order, from FONT_NM through ETC_VERT.
            param.Add(new OleDbParameter("p_fontNm", OleDbType.VarWChar)).Value = visitorData.FontName;
            param.Add(new OleDbParameter("p_picHori", OleDbType.Integer)).Value = visitorData.PicHori;
            param.Add(new OleDbParameter("p_picVerti", OleDbType.Integer)).Value = visitorData.PicVerti;
            param.Add(new OleDbParameter("p_logoBImage", OleDbType.Binary)).Value = visitorData.LogoBImage;
            param.Add(new OleDbParameter("p_logoHori", OleDbType.Integer)).Value = visitorData.LogoHori;
            param.Add(new OleDbParameter("p_logoVerti", OleDbType.Integer)).Value = visitorData.LogoVerti;
            param.Add(new OleDbParameter("p_etcBImage", OleDbType.Binary)).Value = visitorData.EtcBImage;
            param.Add(new OleDbParameter("p_etcHori", OleDbType.Integer)).Value = visitorData.EtcHori;
            param.Add(new OleDbParameter("p_etcVerti", OleDbType.Integer)).Value = visitorData.EtcVerti;
            // CARD_TYPE is added last because it fills the WHERE placeholder after the nine SET
            // values. Using the insert order here would put the card type into FONT_NM.
            param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar)).Value = visitorData.VCardType;


            try
            {
                QueryHelper.ExecuteNonQuery(_upImageSize, param);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
                actResult = new ActionResult("Info_Action_Failed");
                actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);

                return actResult;
            }

            actResult = new ActionResult("Info_Action_Succeed");
            actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);
            return actResult;
        }

        public ActionResult Insert(VisitorDM visitorData, bool chkInfo)
        {
            ActionResult actResult = null;

            #region 파라미터 추가

            // Master parameters, 15 in all, in the column order of the master insert. The count
            // must stay at 15 in every branch below.
            OleDbParamList visitorParam = new OleDbParamList();

            visitorParam.Add(new OleDbParameter("p_visitorName", OleDbType.VarWChar)).Value
                = visitorData. VisitorName;
            visitorParam.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value
                = visitorData.JuminNo;
            visitorParam.Add(new OleDbParameter("p_photoImage", OleDbType.Binary)).Value
                = visitorData.PhotoImage;
            visitorParam.Add(new OleDbParameter("p_fileName", OleDbType.VarWChar)).Value
                = visitorData.FileName;
            visitorParam.Add(new OleDbParameter("p_fileLength", OleDbType.Integer)).Value
                = visitorData.FileLength;
            visitorParam.Add(new OleDbParameter("p_useBioCheck", OleDbType.Boolean)).Value
                = visitorData.UseBioCheck;
            visitorParam.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value
                = visitorData.ConfigFingerDataCodeValue;

            // Stores the length of the PhotoFinger array, not the size of an image, so two images
            // give 2. PhotoFinger must be non-null and have at least two elements, because both
            // indexes are read.
            visitorParam.Add(new OleDbParameter("p_photolength", OleDbType.Integer)).Value = visitorData.PhotoFinger.Length;
            visitorParam.Add(new OleDbParameter("p_fingerPhoto1", OleDbType.Binary)).Value = visitorData.PhotoFinger[0];
            visitorParam.Add(new OleDbParameter("p_fingerPhoto2", OleDbType.Binary)).Value = visitorData.PhotoFinger[1];
            // The extension is stored as jpg here regardless of FileName.
            visitorParam.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar)).Value =  "jpg";
            // Both quality slots are added in either branch so the placeholder count does not
            // change. With no quality array they get null values; otherwise they get elements 0
            // and 1 of PhotoQuality.
            if (visitorData.PhotoQuality == null)
            {
                visitorParam.Add(new OleDbParameter("p_photoQuality1", OleDbType.Integer)).Value  = null;
                visitorParam.Add(new OleDbParameter("p_photoQuality2", OleDbType.Integer)).Value  = null;
            }
            else
            {
                visitorParam.Add(new OleDbParameter("p_photoQuality1", OleDbType.Integer)).Value = visitorData.PhotoQuality[0];
                visitorParam.Add(new OleDbParameter("p_photoQuality2", OleDbType.Integer)).Value = visitorData.PhotoQuality[1];
            }

            visitorParam.Add(new OleDbParameter("p_imageJuminCard", OleDbType.Binary)).Value = visitorData.ImageJuminCard;
            visitorParam.Add(new OleDbParameter("p_imagevisitingCard", OleDbType.Binary)).Value = visitorData.ImagevisitingCard;

            // Detail parameters: 21 values in the order of the detail insert, starting with
            // Reserve and ending with PrivilegeCode.
            OleDbParamList visitorDetailParam = new OleDbParamList();
            visitorDetailParam.Add(new OleDbParameter("p_vstdreserve", OleDbType.Boolean)).Value
                    = visitorData.Reserve;
            visitorDetailParam.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value
                = visitorData.JuminNo;
            visitorDetailParam.Add(new OleDbParameter("p_companyName", OleDbType.VarWChar)).Value
                = visitorData.CompanyName;
            visitorDetailParam.Add(new OleDbParameter("p_accessCardNo", OleDbType.VarWChar)).Value
                = visitorData.AccessCardNo;
            visitorDetailParam.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value
                = visitorData.Password;
            visitorDetailParam.Add(new OleDbParameter("p_phoneNo", OleDbType.VarWChar)).Value
                = visitorData.PhoneNo;
            visitorDetailParam.Add(new OleDbParameter("p_cmp", OleDbType.Integer)).Value
                = visitorData.CMPID;
            visitorDetailParam.Add(new OleDbParameter("p_dep", OleDbType.Integer)).Value
                = visitorData.DEPID;
            visitorDetailParam.Add(new OleDbParameter("p_personToVisit", OleDbType.VarWChar)).Value
                = visitorData.PersonToVisit;
            visitorDetailParam.Add(new OleDbParameter("p_purposeToVisit", OleDbType.VarWChar)).Value
                = visitorData.PurposeToVisit;
            visitorDetailParam.Add(new OleDbParameter("p_registerDate", OleDbType.Date)).Value
                = visitorData.RegisterDate;
            visitorDetailParam.Add(new OleDbParameter("p_expireDate", OleDbType.Date)).Value
                = visitorData.ExpireDate;
            visitorDetailParam.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer)).Value
                = visitorData.AccessGroupId;
            visitorDetailParam.Add(new OleDbParameter("p_issue", OleDbType.Boolean)).Value
                = visitorData.Issue;
            visitorDetailParam.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value
                = visitorData.Description;
            visitorDetailParam.Add(new OleDbParameter("p_vstdDep", OleDbType.VarWChar)).Value
                = visitorData.VisitorDep;
            visitorDetailParam.Add(new OleDbParameter("p_vstdPos", OleDbType.VarWChar)).Value
                = visitorData.VisitorPosition;
            visitorDetailParam.Add(new OleDbParameter("p_vstdCmpPhone", OleDbType.VarWChar)).Value
                = visitorData.VisitorCmpPhone;
            visitorDetailParam.Add(new OleDbParameter("p_vstdEmail", OleDbType.VarWChar)).Value
                = visitorData.VisitorEmail;
            visitorDetailParam.Add(new OleDbParameter("p_vstdWebsite", OleDbType.VarWChar)).Value
                = visitorData.VisitorWebsite;           
            // PrivilegeCode fills VSTDCardMode, the last of the 21 detail columns.
            visitorDetailParam.Add(new OleDbParameter("p_vstdMode", OleDbType.VarWChar)).Value
              = visitorData.PrivilegeCode;

            

            // Only the detail update has a 22nd placeholder (WHERE VSTDID). VSTDID is appended
            // exactly when chkInfo selects that statement below.
            if (chkInfo)
            {
                visitorDetailParam.Add(new OleDbParameter("p_vstdId", OleDbType.Integer)).Value
                    = visitorData.VSTDID;
            }

            #endregion

            // The connection is opened here and disposed together with the transaction below.
            OleDbConnection conn = new OleDbConnection(Database.ConnectString);
            conn.Open();

            // The transaction is disposed first and then the connection. Both are released even
            // when the catch block returns early.
            using (conn)
            using (OleDbTransaction trans = conn.BeginTransaction())
            {
                try
                {

                    #region 트랜잭션 처리

                    // The master row is written first so that the later MAX(VSTID) read sees it.
                    QueryHelper.ExecuteNonQuery(trans, _insRegVisitor, visitorParam);

                    // With chkInfo false a new detail row is added for this JuminNo; with chkInfo
                    // true the existing detail row identified by VSTDID is rewritten.
                    if (!chkInfo)
                    {
                        QueryHelper.ExecuteNonQuery(trans, _insRegVisitorDetail, visitorDetailParam);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(trans, _updVisitorDetail, visitorDetailParam);
                    }
                    // Runs inside the same transaction, so the uncommitted master row is visible
                    // to MAX(VSTID). The value is passed to visitorData.UpdateVisitorId before
                    // Commit. If the read fails, the helper yields 0 and the insert still commits.
                    visitorData.UpdateVisitorId(GetMaxVistorId1(trans));

                    trans.Commit();

                    #endregion
                }
                catch (Exception ex)
                {
                    // OleDbTransaction.Connection is null once the transaction has completed. This
                    // check avoids calling Rollback on a transaction that was already committed or
                    // rolled back.
                    if (trans.Connection != null)
                        trans.Rollback();

                    OleDbException oleDBEx = ex as OleDbException;
                    // An OleDbException with ErrorCode 0 also shows the localized
                    // Wrn_Redundancy_Exist warning. Every failure still ends in an
                    // Info_Action_Failed result.
                    if (oleDBEx != null && oleDBEx.ErrorCode == 0)
                    {
                        //Bulding 중복입니다.
                        StarMessage dupMSG =
                             Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                        dupMSG.AddMessagePiece("@@Value", Localizer.GetLocalizedForm("Cmn_BuildingName"));
                        StarMessageBox.Show(dupMSG);
                    }
                    actResult = new ActionResult("Info_Action_Failed");
                    actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);


                    return actResult;
                }
            }

            // The success result carries visitorData.VisitorId as it stands after the
            // UpdateVisitorId call inside the transaction.
            actResult = new ActionResult("Info_Action_Succeed", visitorData.VisitorId);
            actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);
            return actResult;
        }

       

        public ActionResult Update(VisitorDM visitorData, bool chkInfo)
        {
            ActionResult actResult = null;

            #region 파라미터 추가

            // Builds the same 15 master values as Insert, in the same order, plus VisitorId as the
            // 16th value for WHERE VSTID.
            OleDbParamList visitorParam = new OleDbParamList();

            visitorParam.Add(new OleDbParameter("p_visitorName", OleDbType.VarWChar)).Value
                = visitorData.VisitorName;
            visitorParam.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value
                = visitorData.JuminNo;
            visitorParam.Add(new OleDbParameter("p_photoImage", OleDbType.Binary)).Value
                = visitorData.PhotoImage;
            visitorParam.Add(new OleDbParameter("p_fileName", OleDbType.VarWChar)).Value
                = visitorData.FileName;
            visitorParam.Add(new OleDbParameter("p_fileLength", OleDbType.Integer)).Value
                = visitorData.FileLength;
            visitorParam.Add(new OleDbParameter("p_useBioCheck", OleDbType.Boolean)).Value
                = visitorData.UseBioCheck;
            visitorParam.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value
                =  visitorData.ConfigFingerDataCodeValue ;

            // As in Insert, PhotoFinger must have at least two elements. Its length, not an image
            // size, goes into VSTFINGERPHOTOLENGTH.
            visitorParam.Add(new OleDbParameter("p_photolength", OleDbType.Integer)).Value = visitorData.PhotoFinger.Length;
            visitorParam.Add(new OleDbParameter("p_fingerPhoto1", OleDbType.Binary)).Value = visitorData.PhotoFinger[0];
            visitorParam.Add(new OleDbParameter("p_fingerPhoto2", OleDbType.Binary)).Value = visitorData.PhotoFinger[1];
            visitorParam.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar)).Value = "jpg";
            if (visitorData.PhotoQuality == null)
            {
                visitorParam.Add(new OleDbParameter("p_photoQuality1", OleDbType.Integer)).Value = null;
                visitorParam.Add(new OleDbParameter("p_photoQuality2", OleDbType.Integer)).Value = null;
            }
            else
            {
                visitorParam.Add(new OleDbParameter("p_photoQuality1", OleDbType.Integer)).Value = visitorData.PhotoQuality[0];
                visitorParam.Add(new OleDbParameter("p_photoQuality2", OleDbType.Integer)).Value = visitorData.PhotoQuality[1];
            }

            visitorParam.Add(new OleDbParameter("p_imageJuminCard", OleDbType.Binary)).Value = visitorData.ImageJuminCard;
            visitorParam.Add(new OleDbParameter("p_imagevisitingCard", OleDbType.Binary)).Value = visitorData.ImagevisitingCard;
            // VisitorId fills the WHERE VSTID placeholder. The master row is matched by VSTID, not
            // by the JuminNo that Save checked.
            visitorParam.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = visitorData.VisitorId;

            OleDbParamList visitorDetailParam = new OleDbParamList();
            visitorDetailParam.Add(new OleDbParameter("p_vstdreserve", OleDbType.Boolean)).Value
                = visitorData.Reserve;
            visitorDetailParam.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value
                = visitorData.JuminNo;
            visitorDetailParam.Add(new OleDbParameter("p_companyName", OleDbType.VarWChar)).Value
               = visitorData.CompanyName;
            visitorDetailParam.Add(new OleDbParameter("p_accessCardNo", OleDbType.VarWChar)).Value
                = visitorData.AccessCardNo;
            visitorDetailParam.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value
                = visitorData.Password;
            visitorDetailParam.Add(new OleDbParameter("p_phoneNo", OleDbType.VarWChar)).Value
                = visitorData.PhoneNo;
            visitorDetailParam.Add(new OleDbParameter("p_cmp", OleDbType.Integer)).Value
                = visitorData.CMPID;
            visitorDetailParam.Add(new OleDbParameter("p_dep", OleDbType.Integer)).Value
                = visitorData.DEPID;
            visitorDetailParam.Add(new OleDbParameter("p_personToVisit", OleDbType.VarWChar)).Value
                = visitorData.PersonToVisit;
            visitorDetailParam.Add(new OleDbParameter("p_purposeToVisit", OleDbType.VarWChar)).Value
                = visitorData.PurposeToVisit;
            visitorDetailParam.Add(new OleDbParameter("p_registerDate", OleDbType.Date)).Value
                = visitorData.RegisterDate;
            visitorDetailParam.Add(new OleDbParameter("p_expireDate", OleDbType.Date)).Value
                = visitorData.ExpireDate;
            visitorDetailParam.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer)).Value
                = visitorData.AccessGroupId;
            visitorDetailParam.Add(new OleDbParameter("p_issue", OleDbType.Boolean)).Value
                = visitorData.Issue;
            visitorDetailParam.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value
                = visitorData.Description;
            visitorDetailParam.Add(new OleDbParameter("p_vstdDep", OleDbType.VarWChar)).Value
                = visitorData.VisitorDep;
            visitorDetailParam.Add(new OleDbParameter("p_vstdPos", OleDbType.VarWChar)).Value
                = visitorData.VisitorPosition;
            visitorDetailParam.Add(new OleDbParameter("p_vstdCmpPhone", OleDbType.VarWChar)).Value
                = visitorData.VisitorCmpPhone;
            visitorDetailParam.Add(new OleDbParameter("p_vstdEmail", OleDbType.VarWChar)).Value
                = visitorData.VisitorEmail;
            visitorDetailParam.Add(new OleDbParameter("p_vstdWebsite", OleDbType.VarWChar)).Value
                = visitorData.VisitorWebsite;
            visitorDetailParam.Add(new OleDbParameter("p_vstdCardMode", OleDbType.VarWChar)).Value
                = visitorData.PrivilegeCode;
            

            // Added for the same pairing as in Insert: only the detail update has the VSTDID
            // placeholder.
            if (chkInfo)
            {
                visitorDetailParam.Add(new OleDbParameter("p_vstdId", OleDbType.Integer)).Value
                    = visitorData.VSTDID;
            }

            #endregion

            OleDbConnection conn = new OleDbConnection(Database.ConnectString);
            conn.Open();

            using (conn)
            using (OleDbTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    #region 트랜잭션

                    // Unlike Insert, no MAX(VSTID) read follows, because the master row keeps its
                    // existing VSTID.
                    QueryHelper.ExecuteNonQuery(trans, _updRegVisitor, visitorParam);

                    // With chkInfo false, even an update of the master adds a new detail row, so
                    // repeated visits build up history rows under one JuminNo.
                    if (!chkInfo)
                    {
                        QueryHelper.ExecuteNonQuery(trans, _insRegVisitorDetail, visitorDetailParam);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(trans, _updVisitorDetail, visitorDetailParam);
                    }

                    trans.Commit();

                    #endregion

                }
                catch (Exception ex)
                {
                    if (trans.Connection != null)
                        trans.Rollback();

                    
                    // Unlike Insert, every failure is shown to the user with the full exception
                    // text before the failed result is returned.
                    MessageBox.Show(ex.ToString());
                    OleDbException oleDBEx = ex as OleDbException;
                    actResult = new ActionResult("Info_Action_Failed");
                    actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);

                    return actResult;
                }
            }

            actResult = new ActionResult("Info_Action_Succeed", visitorData.VisitorId);
            actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);
            return actResult;
        }

        public void UpdateJumin(string oldJumin, string newJumin)
        {

            // The new value is added first and the old value second, matching SET and then WHERE.
            OleDbParamList visitorDetailParam = new OleDbParamList();
            visitorDetailParam.Add(new OleDbParameter("p_newJumin", OleDbType.VarWChar)).Value = newJumin;
            visitorDetailParam.Add(new OleDbParameter("p_oldJumin", OleDbType.VarWChar)).Value = oldJumin;

            // Any error is shown in a message box and swallowed. Nothing is returned, so callers
            // cannot tell whether any rows changed.
            try
            {
                QueryHelper.ExecuteNonQuery(_updVisitorJumin, visitorDetailParam);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// 방문증 항목 입력
        /// Title : GridBadgeSave
        /// CreateIn : 2009-11-24
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>

        public ActionResult GridBadgeSave(DataTable dt)
        {
            // Saves all rows of the layout table in one transaction. FormLanguage issues one
            // UPDATE per row, and a failure on any row rolls back the rows already written.
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            ActionResult ActionResult = null;
            try
            {
                conn = new OleDbConnection(Database.ConnectString);
                conn.Open();
                trans = conn.BeginTransaction();

                FormLanguage(trans, dt);
                trans.Commit();
            }
            catch
            {
                // trans is checked for null because it is only set after Open succeeds; an
                // exception from creating or opening the connection also lands in this catch.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
                ActionResult = new ActionResult("Err_Action_Failed");

                return ActionResult;
            }
            finally
            {
                // The finally block disposes the transaction and then the connection on both the
                // success path and the early-return path.
                if (trans != null)
                    trans.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            ActionResult = new ActionResult("Info_Doing_Succeed");

            return ActionResult;
        }

        /// <summary>
        /// 방문증 항목 입력
        /// Title : FormLanguage
        /// CreateIn : 2009-11-24
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="dt"></param>

        private void FormLanguage(OleDbTransaction tran, DataTable dt)
        {
            // Nine parameter objects are created once and reused for every row; only their Value
            // changes. Their names do not match the statement's columns, but binding is by
            // position, so only the order matters.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar));
            param.Add(new OleDbParameter("TITLE_CD", OleDbType.VarWChar));
            param.Add(new OleDbParameter("FONT_SIZE", OleDbType.Integer));
            param.Add(new OleDbParameter("FONT_BOLD", OleDbType.VarWChar));
            param.Add(new OleDbParameter("HORI_POSI", OleDbType.Integer));
            param.Add(new OleDbParameter("VERT_POSI", OleDbType.Integer));
            param.Add(new OleDbParameter("BODY_WIDTH", OleDbType.Integer));
            param.Add(new OleDbParameter("BODY_SORT", OleDbType.VarWChar));
            param.Add(new OleDbParameter("SAME_DIV", OleDbType.VarWChar));

            // The column indexes follow the layout that VisitorCard returns: 0 CARD_TYPE, 1
            // TITLE_CD, 3 FONT_SIZE, 4 FONT_BOLD, 5 HORI_POSI, 6 VERT_POSI, 7 BODY_WIDTH, 8
            // BODY_SORT, 9 SAME_DIV. Column 2, TITLE_NM, is not written.
            foreach (DataRow dr in dt.Rows)
            {
                param[0].Value = dr[3];
                // Bool cells are stored as the strings "1" and "0", so a true FONT_BOLD gives "1".
                // Convert.ToBoolean throws on DBNull, which would abort the whole transaction.
                param[1].Value = Convert.ToBoolean(dr[4]) ? "1" : "0";
                param[2].Value = dr[5];
                param[3].Value = dr[6];
                param[4].Value = dr[7];
                param[5].Value = dr[8];
                param[6].Value = Convert.ToBoolean(dr[9]) ? "1" : "0";
                // The key columns go last, matching WHERE CARD_TYPE = ? and title_cd = ?.
                param[7].Value = dr[0];
                param[8].Value = dr[1];
               
                QueryHelper.ExecuteNonQuery(tran, _updForm, param);
            }
        }

        /// <summary>
        /// 출입자 삭제합니다.
        /// Method : Delete
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <param name="visitorData"> 출입자 </param>
        public ActionResult Delete(VisitorDM visitorData , bool chkInfo)
        {
            ActionResult actResult = null;

            // Both parameter lists are built up front; chkInfo decides which one is used.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_jumin", OleDbType.VarWChar)).Value 
                = visitorData.JuminNo;

            OleDbParamList visitorDetailParam = new OleDbParamList();
            visitorDetailParam.Add(new OleDbParameter("p_vstdId", OleDbType.Integer)).Value
                = visitorData.VSTDID;
            
            OleDbConnection conn = new OleDbConnection(Database.ConnectString);
            conn.Open();
            using (conn)
            using (OleDbTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    // With chkInfo false, the master row and all detail rows for the JuminNo are
                    // deleted, both using the same single-parameter list. With chkInfo true, only
                    // the one detail row with VSTDID is deleted.
                    if (!chkInfo)
                    {
                        QueryHelper.ExecuteNonQuery(trans, _delRegVisitor, param);
                        QueryHelper.ExecuteNonQuery(trans, _delRegVisitorDetail, param);
                    }
                    else
                    {
                        QueryHelper.ExecuteNonQuery(trans, _delRegVisitorDetailOne, visitorDetailParam);
                    }
                    trans.Commit();
                }
                catch
                {
                    // The exception is discarded; callers only see Info_Action_Failed.
                    if (trans.Connection != null)
                        trans.Rollback();

                    actResult = new ActionResult("Info_Action_Failed");
                    actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);

                    return actResult;
                }
            }

            actResult = new ActionResult("Info_Action_Succeed", visitorData.VisitorId);
            actResult.Message.AddMessagePiece("@@Value", visitorData.VisitorName);
            return actResult;
        }

        public DataTable VisitorCard(string strCard)
        {
            DataTable dt = new DataTable();
            // Formatting {0} with "?" turns the template into a parameterized query, so strCard is
            // bound rather than written into the SQL text.
            string strQuery = string.Format(_visitorCard, "?");

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar)).Value = strCard;

            dt = QueryHelper.FillDataTable(strQuery, param);
              
            DataTable dtIssue = null;
            // Clone copies only the schema. That lets the two column types be changed to bool
            // before any rows are added; a column's DataType cannot be changed once it holds data.
            dtIssue = dt.Clone();
            dtIssue.Columns["FONT_BOLD"].DataType = typeof(bool);
            dtIssue.Columns["SAME_DIV"].DataType = typeof(bool);

            // Each row is copied with its int FONT_BOLD and SAME_DIV turned into bool, so 1
            // becomes true and 0 becomes false. Values are passed by position and must follow the
            // order of the cloned columns.
            foreach (DataRow dr in dt.Rows)
            {
                dtIssue.Rows.Add(dr["CARD_TYPE"], dr["TITLE_CD"], dr["TITLE_NM"], dr["FONT_SIZE"],
                    Convert.ToBoolean(dr["FONT_BOLD"]), dr["HORI_POSI"], dr["VERT_POSI"], dr["BODY_WIDTH"], dr["BODY_SORT"],
                    Convert.ToBoolean(dr["SAME_DIV"]));       
            }
            return dtIssue;
        }

        
        /// <summary>
        /// 사용 내역을 조회
        /// Title : SelectVisitorHistory
        /// CreateIn : 2009-08-27
        /// </summary>
        /// <param name="visitorData"></param>
        /// <returns></returns>
        public DataTable SelectVisitorHistory(VisitorDM visitorData, int cmpId)
        {
            DataTable dt = new DataTable();
            // The language type is written into {0} as a column name of C_SYS_OPTION_D_LIST, so
            // the card-mode text comes back in that language.
            string qry = string.Format(RegVisitorDAL._getVisitorHistory, SysEnv.Application.LanguageType);
            StringBuilder qryHistory = new StringBuilder();
            qryHistory.Append(qry.ToString());

            OleDbParamList param = new OleDbParamList();

            // A null name means no name filter. Any other value, even an empty string, is wrapped
            // as %value% and matched with LIKE: "ab" becomes "%ab%", and an empty string matches
            // every non-null name.
            if (visitorData.VisitorName != null)
            {
                qryHistory.Append("AND VSTNAME LIKE ? ");
                param.Add(new OleDbParameter("p_visitorName", OleDbType.VarWChar)).Value = "%" + visitorData.VisitorName + "%";
            }
            if (visitorData.JuminNo != null)
            {
                // RTRIM strips trailing spaces from the stored JuminNo before the LIKE comparison;
                // the same null and wrapping rules as for the name apply.
                qryHistory.Append("AND RTRIM(VSTD.VSTJUMINNO) LIKE ? ");
                param.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value = "%" + visitorData.JuminNo + "%";
            }
            // cmpId 0 lists every company. Any other value is written into the SQL text, so 7
            // gives AND VSTD.CMPID = 7.
            if (cmpId != 0)
            {
                qryHistory.AppendFormat("AND VSTD.CMPID = {0}", cmpId);
            }

            dt = QueryHelper.FillDataTable(qryHistory.ToString(), param);
            return dt;
        }

        /// <summary>
        /// 방문회사 조회
        /// Title : SelectCompany
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCompany(int cmpid)
        {
            StringBuilder sbCompany = new StringBuilder();
            sbCompany.Append(_getCompany);

            // Only a positive id filters; 0 or a negative value returns every company. The base
            // query ends with a newline, so the appended WHERE stays a separate token.
            if (cmpid > 0)
            {
                sbCompany.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sbCompany.ToString());
        }

        /// <summary>
        /// 방문 부서 조회
        /// Title : SelectDept
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <returns></returns>
        public DataTable SelectDept(int cmpid)
        {
            StringBuilder sbDept = new StringBuilder();
            sbDept.Append(_getDept);

            // Follows the same rule as SelectCompany: departments are filtered by CMPID only for a
            // positive id.
            if (cmpid > 0)
            {
                sbDept.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sbDept.ToString());
        }

        /// <summary>
        /// 출입 그룹 조회
        /// Title : SelectAccessGroup
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAccessGroup(int cmpid)
        {
            StringBuilder sbAccGrp = new StringBuilder();
            sbAccGrp.Append(_getAccessGroup);

            // Access groups are filtered by CMPID only for a positive id; otherwise every group is
            // returned.
            if (cmpid > 0)
            {
                sbAccGrp.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sbAccGrp.ToString());
        }

        /// <summary>
        /// 선택한 출입 그룹의 출입조건 조회
        /// Title : SelectAccessGroupDetail
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <param name="accessGroupId"></param>
        /// <returns></returns>
        public DataTable SelectAccessGroupDetail(int accessGroupId)
        {
            // The int is formatted into {0}, so 12 gives WHERE ACG.ACGID = 12.
            string query = string.Format(RegVisitorDAL._getAccessGroupDetail, accessGroupId);
            return QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// 방문이력이 있는 출입자 조회
        /// Title : GetVisitorInfo
        /// CreateIn : 2009-10-28
        /// </summary>
        /// <returns></returns>
        public DataTable GetVisitorInfo(int vstdId)
        {
            DataTable dt = new DataTable();
            StringBuilder sbVisitorDetailInfo = new StringBuilder();
            sbVisitorDetailInfo.Append(_getVisitorInfoDetail);
            // The base query already has a WHERE from its IN subquery, so the id is added with
            // AND. The argument is compared with VSTID, so 5 gives AND VSTID = 5.
            sbVisitorDetailInfo.AppendFormat("AND VSTID = {0}",vstdId);

            dt = QueryHelper.FillDataTable(sbVisitorDetailInfo.ToString());
            return dt;
        }

        /// <summary>
        /// 방문증의 크기를 조회
        /// Title : GetImageSize
        /// CreateIn : 2009-10-28
        /// </summary>
        /// <returns></returns>
        public DataTable GetImageSize(string vstdId)
        {
            DataTable dt = new DataTable();
            StringBuilder sbVisitorImageSize = new StringBuilder();
            sbVisitorImageSize.Append(_getImageSize);

            OleDbParamList param = new OleDbParamList();

            // A null argument returns the layout rows of every card type; otherwise the argument
            // is bound as CARD_TYPE. With no filter the parameter list stays empty, matching a
            // query with no placeholder.
            if (vstdId != null)
            {
                sbVisitorImageSize.Append("where 1=1 AND CARD_TYPE = ?");
                param.Add(new OleDbParameter("CARD_TYPE", OleDbType.VarWChar)).Value = vstdId;
            }
            dt = QueryHelper.FillDataTable(sbVisitorImageSize.ToString(), param);

            return dt;
        }

        /// <summary>
        /// 방문이력이 있는 출입자 리스트 조회
        /// Title : GetVisitorList
        /// CreateIn : 2009-08-28
        /// </summary>
        /// <returns></returns>
        public DataTable GetVisitorList(int cmpId)
        {
            DataTable dt = new DataTable();
            StringBuilder sbVisitorList = new StringBuilder();
            sbVisitorList.Append(_getVisitorComboData);

            // Both branches close the IN subquery left open in the base query. With cmpId 0 the
            // subquery is simply closed. Otherwise the CMPID filter lands inside the subquery and
            // selects detail rows of that company, so 3 gives WHERE CMPID = 3).
            if(cmpId == 0)
            {
                sbVisitorList.Append(")");
            }
            else
            {
                sbVisitorList.AppendFormat("WHERE CMPID = {0})", cmpId);
            }

            dt = QueryHelper.FillDataTable(sbVisitorList.ToString());
            return dt;
        }

        /// <summary>
        /// 선택된 Row의 출입자 기본정보 조회
        /// Title : VisitorHistoryRowSelected
        /// CreateIn : 2009-08-24
        /// </summary>
        /// <returns></returns>
        public DataTable VisitorHistoryRowSelected(int vstdId)
        {
            DataTable dt = new DataTable();
            StringBuilder sbVisitorBaseInfo = new StringBuilder();
            sbVisitorBaseInfo.Append(_getVisitorBaseInfo);
            // The argument is compared with VSTID of the master table, not with VSTDID.
            sbVisitorBaseInfo.AppendFormat("WHERE VSTID = {0}", vstdId);

            dt = QueryHelper.FillDataTable(sbVisitorBaseInfo.ToString());
            return dt;
        }       

        
        
        public DataTable GetBioDeviceList(int type)
        {
            // With no server connections there are no site ids to filter on, and the method
            // returns null instead of a table.
            if (ServerConnectionManager.Connections.Length > 0)
            {
                StringBuilder sbSiteId = new StringBuilder();

                foreach (Connection conn in ServerConnectionManager.Connections)
                {
                    // Each connection's Id is written followed by a comma, so ids 1 and 2 give
                    // "1,2,". The Remove call then drops the final comma, leaving "1,2" for the IN
                    // list.
                    sbSiteId.AppendFormat("{0},", conn.Id.ToString());
                }

                sbSiteId.Remove(sbSiteId.Length - 1, 1);

                string query = string.Format(_selBioDeviceList, sbSiteId.ToString());
                StringBuilder sb = new StringBuilder(query);
                // type 1 filters by the TPSS device types and type 0 by the FGR ones. Each list
                // becomes one parenthesized OR group; with two types the SQL ends in " AND
                // (DeviceType = 'x' OR DeviceType = 'y' )". The opening parenthesis comes from
                // index 0 and the closing one from the Append after the loops.
                if (type == 1)
                {
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sb.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sb.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }                       
                    }
                }
                else if (type == 0)
                { 
                    for (int i = 0; i < SysConstant.FGR_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sb.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sb.AppendFormat(" OR DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                    }
                }
                sb.Append(" )");
                return QueryHelper.FillDataTable(sb.ToString());
            }
            return null;
        }

        public DataTable GetFingerPrintReader()
        {
            // Uses the same site id list and null return as GetBioDeviceList, but against full
            // device rows. It always filters by the TPSS device types and has no empty UNION row.
            if (ServerConnectionManager.Connections.Length > 0)
            {
                StringBuilder sbSiteId = new StringBuilder();

                foreach (Connection conn in ServerConnectionManager.Connections)
                {
                    sbSiteId.AppendFormat("{0},", conn.Id.ToString());
                }

                sbSiteId.Remove(sbSiteId.Length - 1, 1);

                string query = string.Format(_selBioDevice, sbSiteId.ToString());
                StringBuilder sb = new StringBuilder(query);
                
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sb.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sb.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                    }
               
                sb.Append(" )");
                return QueryHelper.FillDataTable(sb.ToString());
            }
            return null;
        }

        //지문, 홍채 등록을 위한 데이터 
        public DataTable GetFingerPrintData(int psnid)
        {
            // Binds the single PSNID placeholder of the fingerprint query. The result has one row
            // per distinct POCODE and CODEVALUE pair of that cardholder, each carrying both finger
            // photos and their qualities.
            OleDbParamList para = new OleDbParamList();

            para.Add(new OleDbParameter("p_pnsid", OleDbType.Integer)).Value = psnid;
           
            DataTable dt = QueryHelper.FillDataTable(_selFPDataInfo, para);
            return dt;
        }

        //사용중인 카드여부 판단을 위한 데이터.
         public DataTable GetUseCardFingerPrintData(string cardno)
         {
             // Binds the card number to the single placeholder; a card with no in-use record
             // yields an empty table.
             OleDbParamList para = new OleDbParamList();

             para.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardno;

             DataTable dt = QueryHelper.FillDataTable(_seluseCardFingerData, para);
             return dt;
        }

        //반드시 이름을 받아와야 한다.. 지문카드로 이름 셀렉 받아온다..
         public DataTable GetExistPsnIdReceiveCardNo(string cardno)
         {
             // Looks up who holds an in-use card: one row per PSNID, name and PSCID for the card
             // number, or an empty table when none matches.
             OleDbParamList para = new OleDbParamList();
             para.Add(new OleDbParameter("p_PscCardNo", para)).Value = cardno;

             DataTable dt = QueryHelper.FillDataTable(_getExistPsnIdReceiveCardNo, para);
             return dt;
         }


         public DataTable GetAccessGroupData(int acgid , int deviceid)
         {
             // The order matters: the group id fills C.ACCESSGROUPID and the device id fills
             // A.DEVICEID, in the order of the WHERE clause.
             OleDbParamList para = new OleDbParamList();
             para.Add(new OleDbParameter("p_acgid", OleDbType.Integer)).Value = acgid;
             para.Add(new OleDbParameter("p_deviceid", OleDbType.Integer)).Value = deviceid;

             return QueryHelper.FillDataTable(_selAccessReaderHolTsIndex, para);
         }

         public DataTable GetAccessGroupDeviceCount(int acgid)
         {
             // Returns the distinct device ids rather than a number; the row count is the number
             // of devices reachable from the group.
             OleDbParamList para = new OleDbParamList();
             para.Add(new OleDbParameter("p_acgid", OleDbType.Integer)).Value = acgid;

             return QueryHelper.FillDataTable(_cntDeviceAccessGroup, para);
         }

         public DataTable GetDeviceConfig(int acgid, int deviceid)
         {
             // Four values for the two UNION halves: group id and device id, then group id and
             // device id again. The parameter names are ignored, so only this order has to match
             // the query.
             OleDbParamList para = new OleDbParamList();
             para.Add(new OleDbParameter("p_acgid", OleDbType.Integer)).Value = acgid;
             para.Add(new OleDbParameter("p_accessgrouId", OleDbType.Integer)).Value = deviceid;
             para.Add(new OleDbParameter("p_acgid2", OleDbType.Integer)).Value = acgid;
             para.Add(new OleDbParameter("p_accessgrouId2", OleDbType.Integer)).Value = deviceid;

             return QueryHelper.FillDataTable(_selDeviceConfig, para);
         }

         public DataTable GetAllDeviceConfig(int cmpid)
         {
             StringBuilder sb = new StringBuilder();
             // AppendFormat fills every {0} of the template with the same company id, so all four
             // subqueries filter by it.
             sb.AppendFormat(_selAllDeviceInfo, cmpid);

             return QueryHelper.FillDataTable(sb.ToString());
         }

        /// <summary>
        /// Runs MAX(VSTID) on the caller's transaction, so rows inserted but not yet committed are
        /// counted. Any failure returns 0 instead of throwing, including a DBNull result from an
        /// empty table, which Convert.ToInt32 cannot convert. As a result the id read never aborts
        /// Insert.
        /// </summary>
        private int GetMaxVistorId1(OleDbTransaction trans)
        {
            try
            {
                return Convert.ToInt32(QueryHelper.ExecuteScalar(trans, _selMaxVstid1));
            }
            catch
            {
                return 0;
            }
        }

    }
}
