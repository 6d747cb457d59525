/*
 * Holds, as private string constants of the partial CardHolderDAL class, the SQL used to keep
 * cardholders, their cards, card options, photos, fingerprint and face data, access doors, lift
 * groups and retirement rows, and to read what is sent to field devices. Two kinds of placeholder
 * appear: each ? is a positional parameter, so values must be bound in the order the marks appear
 * in the text, and {0} or {1} are format slots that must be replaced with text (a column
 * expression, an ID list or an index) before the statement is valid SQL. Several statements locate
 * a card through a subquery on C_PSN_CARDHOLDER_CARD, so they only find their rows while that card
 * row still exists. Multi-line statements end every line with \r\n, which keeps each embedded --
 * comment from swallowing the clauses that follow it.
 */
using System;


namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    /// <summary>
    /// Summary description for CardholderDAL
    /// </summary>
    public partial class CardHolderDAL
    {
        #region " Common "

        /// <summary>
        /// Removes every A_CC_CORRECT row for one person; the single ? is the PSNID.
        /// </summary>
        private const string _delAccCorrect = " DELETE FROM A_CC_CORRECT WHERE PSNID = ? ";

        /// <summary>
        /// Removes every A_CC_DAILY row for one person; the single ? is the PSNID.
        /// </summary>
        private const string _delAccDaily = " DELETE FROM A_CC_DAILY WHERE PSNID = ? ";

        /// <summary>
        /// Removes every A_CC_MONTHLY row for one person; the single ? is the PSNID.
        /// </summary>
        private const string _delAccMonthly = " DELETE FROM A_CC_MONTHLY WHERE PSNID = ? ";

        /// <summary>
        /// Removes one person's A_OM_RETIRE rows by PSNID. Several transmission queries below read
        /// A_OM_RETIRE, so once this runs they no longer see that person.
        /// </summary>
        private const string _delRetire = " DELETE FROM A_OM_RETIRE WHERE PSNID = ? ";

        /// <summary>
        /// Removes one person's A_OM_RETIRE_SCHEDULE rows; the single ? is the PSNID.
        /// </summary>
        private const string _delRetireSchedule = " DELETE FROM A_OM_RETIRE_SCHEDULE WHERE PSNID = ? ";

		/// <summary>
		/// Removes A_OM_RETIRE rows for several people at once. The {0} slot takes a
		/// comma-separated PSNID list, for example 12,15,20. An empty list would leave IN () in the
		/// text, which is not valid SQL.
		/// </summary>
		private const string _delRetireIn = " DELETE FROM A_OM_RETIRE WHERE PSNID IN ({0}) ";

        /// <summary>
		/// A_OM_RETIRE_SCHEDULE 지우기 Query
		/// </summary>
		private const string _delRetireScheduleIn = " DELETE FROM A_OM_RETIRE_SCHEDULE WHERE PSNID IN ({0}) ";

        #endregion

        #region " Commond Select for DeviceInfo "

        /// <summary>
        /// 초기접속시 Subscribe, 즉 장비리스트 Setting을 위하여 사용합니다.
        /// </summary>
        private const string _selDeviceListAll =
            " SELECT DEVICETYPE FROM T_SYS_DEVICE ";

        /// <summary>
        /// PSNID를 신규로 생성할 때 PSNID 최대값을 찾기 위하여 사용합니다.
        /// </summary>
        private const string _selMaxPsnId =
            " SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER ";

        /// <summary>
        /// PSCID를 신규로 생성할 때 PSCID 최대값을 찾기 위하여 사용합니다.
        /// </summary>
        private const string _selMaxPscId =
            " SELECT MAX(PSCID) FROM C_PSN_CARDHOLDER_CARD ";

        /// <summary>
        /// 마스터리더 : 리더1 옵션
        /// </summary>
        private const string _selReader1ModeMac1000 =
            " SELECT POLISTCD AS VALUE,\r\n" +
            "                                                           {0} AS TEXT\r\n" +
            "                                                    FROM   P_PTC_PROTOCOLOPTION_LIST\r\n" +
            "                                                    WHERE  POCODE  = 'READERMODE_MAC2000'\r\n" +
            "                       -- [V2.04.00][2014.03.04] Minjae : [C버그] 개인별 리더운영모드 MAC1000 Reader1에서 RF+PW+FP 모드 누락 START\r\n" +
            "                                                    -- AND POListCD NOT IN (4,5,6)\r\n" +
            "                                                    AND POListCD NOT IN (5,6)\r\n" +
            "                       -- [V2.04.00][2014.03.04] Minjae : [C버그] 개인별 리더운영모드 MAC1000 Reader1에서 RF+PW+FP 모드 누락 END\r\n" +
            "                                                    ORDER  BY SORTORDER ";

        /// <summary>
        /// Lists the READERMODE_MAC2000 protocol options as VALUE/TEXT pairs in SORTORDER, with no
        /// codes excluded. The Mac1000 variant above removes list codes 5 and 6, and the Reader2
        /// variant removes 3 through 6. The {0} slot supplies the column read as TEXT.
        /// </summary>
        private const string _selReader1ModeMac2000 =
            " SELECT POLISTCD AS VALUE,\r\n" +
                    "                                                           {0} AS TEXT\r\n" +
                    "                                                    FROM   P_PTC_PROTOCOLOPTION_LIST\r\n" +
                    "                                                    WHERE  POCODE  = 'READERMODE_MAC2000'\r\n" +
                    "                                                    ORDER  BY SORTORDER ";

        /// <summary>
        /// 마스터리더 : 리더2 옵션
        /// </summary>
        private const string _selReader2ModeMac =
            " SELECT POLISTCD AS VALUE,\r\n" +
                    "                                                           {0} AS TEXT\r\n" +
                    "                                                    FROM   P_PTC_PROTOCOLOPTION_LIST\r\n" +
                    "                                                    WHERE  POCODE  = 'READERMODE_MAC2000'\r\n" +
                    "                                                    AND POListCD NOT IN (3,4,5,6)\r\n" +
                    "                                                    ORDER  BY SORTORDER ";

        /// <summary>
        /// 카드사진
        /// </summary>
        private const string _selPscPhoto =
            " SELECT PSPPHOTO FROM C_PSN_CARDHOLDER_PHOTO WHERE PHOTOTYPE = 'PICPSN' AND PSNID = ? ";

        #endregion

        #region " Elevator "

        /// <summary>
        /// Returns the lift devices whose outputs belong to one lift group, limited to active
        /// devices (ACTIVE &lt;&gt; 0). It takes two ? values: the first is the LIFTGROUPID used by
        /// the inner subquery, the second is the LIFTGROUPID used in the outer filter. GROUP BY
        /// over every selected column removes the duplicate rows produced by the outer group-output
        /// join.
        /// </summary>
        private const string _selLiftDevice =
            " SELECT SLD.LIFTID,TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX\r\n" +
                    "                                                    FROM SA_LIFT_DEVICE SLD\r\n" +
                    "                                                    LEFT OUTER JOIN T_SYS_DEVICE TSD  ON SLD.DEVICEIDX = TSD.DEVICEIDX\r\n" +
                    "                                                    LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT SLGO ON  SLD.LIFTID = SLGO.LIFTID\r\n" +
                    "                                                    LEFT OUTER JOIN SA_LIFT_GROUP SLG ON SLGO.LIFTGROUPID = SLG.LIFTGROUPID\r\n" +
                    "                                                    WHERE SLD.DEVICEIDX IN \r\n" +
                    "                                                    (\r\n" +
                    "                                                    SELECT C.DEVICEIDX\r\n" +
                    "                                                    FROM   SA_LIFT_GROUP A\r\n" +
                    "                                                    LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT B\r\n" +
                    "                                                    ON A.LIFTGROUPID = B.LIFTGROUPID\r\n" +
                    "                                                    LEFT OUTER JOIN SA_LIFT_OUTPUT C\r\n" +
                    "                                                    ON B.LIFTID = C.LIFTID AND B.BLFID = C.BLFID\r\n" +
                    "                                                    WHERE A.LIFTGROUPID = ?\r\n" +
                    "                                                    ) AND TSD.ACTIVE <> 0 AND SLG.LIFTGROUPID = ?\r\n" +
                    "                                                    GROUP BY SLD.LIFTID,TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX ";

        /// <summary>
        /// 카드 생성시 층 정보 조회
        /// </summary>
        private const string _selLiftDeviceCreate =
            " \r\n" +
            "            SELECT SLD.LIFTID,SLG.TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX\r\n" +
            "            FROM SA_LIFT_DEVICE SLD\r\n" +
            "            INNER JOIN T_SYS_DEVICE TSD  ON SLD.DEVICEIDX = TSD.DEVICEIDX\r\n" +
            "            INNER JOIN SA_LIFT_Output A  ON SLD.DEVICEIDX = A.DEVICEIDX\r\n" +
            "            INNER JOIN SA_LIFT_GROUP_OUTPUT SLGO ON  SLD.LIFTID = SLGO.LIFTID\r\n" +
            "            INNER JOIN SA_LIFT_GROUP SLG ON SLGO.LIFTGROUPID = SLG.LIFTGROUPID\r\n" +
            "            WHERE A.DEVICEIDX IN \r\n" +
            "            (SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?\r\n" +
            "            ) AND TSD.ACTIVE <> 0 \r\n" +
            "            AND SLG.LIFTGROUPID = ?\r\n" +
            "            and SLGO.BLFID = A.BLFID\r\n" +
            "            GROUP BY SLD.LIFTID,SLG.TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX\r\n" +
            "        ";

        /// <summary>
        /// Lists the distinct output numbers and floor IDs for one lift on one device. OPT is 1
        /// when that floor is also among the group's outputs for the same lift and device, and 0
        /// otherwise. It takes six ? values in this order: LIFTGROUPID, LIFTID, LIFTID, DEVICEIDX
        /// for the CASE subquery, then LIFTID and DEVICEIDX for the outer filter. Rows are ordered
        /// by OUTPUTNO.
        /// </summary>
        private const string _selLiftOutput =
            " SELECT DISTINCT LO.OUTPUTNO,LO.BLFID,\r\n" +
                    "                                                 CASE WHEN LO.BLFID in (SELECT BLFID\r\n" +
                    "         FROM   SA_LIFT_GROUP_OUTPUT \r\n" +
                    "         WHERE  LIFTGROUPID = ?\r\n" +
                    "         AND    LIFTID = ?\r\n" +
                    "         AND    BLFID IN (SELECT BLFID\r\n" +
                    "              FROM   SA_LIFT_OUTPUT\r\n" +
                    "              WHERE  LIFTID = ? AND DEVICEIDX = ?)) THEN 1 ELSE 0 END OPT\r\n" +
                    "                                                 FROM SA_LIFT_OUTPUT LO \r\n" +
                    "                                                 JOIN SA_LIFT_DEVICE_OUT LD ON LD.DEVICEIDX = LO.DEVICEIDX\r\n" +
                    "                                                 WHERE LIFTID = ? AND LO.DEVICEIDX = ?\r\n" +
                    "                                                 GROUP BY LO.OUTPUTNO,LO.BLFID,LO.BLFID\r\n" +
                    "                                                 ORDER BY OUTPUTNO ";

        #endregion " Elevator "

        #region " Card Remote Transmission "

        /// <summary>
        /// Finds available, in-use cards whose delete flag is null or '1', '2' or '3' and whose
        /// validity window does not cover a given moment. Both ? values are that moment. The first
        /// matches when the moment is after the end date; a null end date becomes the 9999-12-31
        /// literal, so that card never matches this test. The second matches when the start date is
        /// after the moment; a null start becomes the 1999-12-31 literal. CARDNOLENGTH is the
        /// character length of the card number.
        /// </summary>
        private const string _selCardInfoAvailable =
            " \r\n" +
                    "                                                        SELECT C.PSCCARDNO,PSCENDDATE,LEN(C.PSCCARDNO) AS CARDNOLENGTH ,ISDELETEDEVICECARDID,C.PSNID\r\n" +
                    "                                                        FROM AC_PSN_CARDHOLDER_CARD AC\r\n" +
                    "                                                        JOIN C_PSN_CARDHOLDER_CARD C ON AC.PSCID = C.PSCID\r\n" +
                    "                                                        WHERE PSCAVAILABLE = 1 AND PSCUSE = 1 AND ( ISDELETEDEVICECARDID IS NULL OR ISDELETEDEVICECARDID IN ('1','2','3'))\r\n" +
                    "                                                        AND ( ? > ISNULL(PSCENDDATE,CAST('9999-12-31 23:59:59' AS DATETIME))\r\n" +
                    "                                                        OR ISNULL(PSCSTARTDATE,CAST('1999-12-31 23:59:59' AS DATETIME)) > ? )\r\n" +
                    "\r\n" +
                    "                                                      ";

        /// <summary>
        /// Sets ISDELETEDEVICECARDID on one card, found by card number and owner among in-use
        /// cards. The ? order is: new flag value, PSCCARDNO, PSNID. Because the match uses =
        /// against a subquery, SQL Server raises an error if the subquery yields more than one
        /// PSCID. If it yields none, no row is changed.
        /// </summary>
        private const string _updIsDeleteDeviceCardId =
            " \r\n" +
                    "                                                        UPDATE AC_PSN_CARDHOLDER_CARD SET ISDELETEDEVICECARDID = ?\r\n" +
                    "                                                        WHERE PSCID =\r\n" +
                    "                                                        (SELECT AC.PSCID\r\n" +
                    "                                                        FROM AC_PSN_CARDHOLDER_CARD AC \r\n" +
                    "                                                        JOIN C_PSN_CARDHOLDER_CARD C ON AC.PSCID = C.PSCID\r\n" +
                    "                                                        WHERE PSCUSE = 1 AND PSCCARDNO = ? AND AC.PSNID = ?\r\n" +
                    "                                                        )\r\n" +
                    "                                                     ";

        /// <summary>
        /// Clears ISDELETEDEVICECARDID back to NULL for one card. The ? order is PSNID, then
        /// PSCCARDNO. Unlike the statement above, it does not require PSCUSE = 1. The subquery must
        /// return at most one PSCID.
        /// </summary>
        private const string _updIsDeleteDeviceCardIdRecovery =
            "\r\n" +
                    "                                                                    UPDATE AC_PSN_CARDHOLDER_CARD SET ISDELETEDEVICECARDID = NULL\r\n" +
                    "                                                                    WHERE PSCID = \r\n" +
                    "                                                                    (\r\n" +
                    "                                                                    SELECT PSCID\r\n" +
                    "                                                                    FROM C_PSN_CARDHOLDER_CARD C\r\n" +
                    "                                                                    WHERE PSNID = ? AND PSCCARDNO = ?\r\n" +
                    "                                                                    ) \r\n" +
                    "                                                                ";

        /// <summary>
        /// Writes a given flag value to ISDELETEDEVICECARDID for the card matching a PSNID and card
        /// number. The ? order is flag value, PSNID, PSCCARDNO; this is the reverse of the first
        /// update, which takes the card number before the owner.
        /// </summary>
        private const string _updIsDeleteDeviceCardIdAfterSend =
            " UPDATE AC_PSN_CARDHOLDER_CARD SET ISDELETEDEVICECARDID = ?\r\n" +
                    "                                                                    WHERE PSCID = \r\n" +
                    "                                                                    (\r\n" +
                    "                                                                    SELECT PSCID\r\n" +
                    "                                                                    FROM C_PSN_CARDHOLDER_CARD C\r\n" +
                    "                                                                    WHERE PSNID = ? AND PSCCARDNO = ?\r\n" +
                    "                                                                    )  ";

        /// <summary>
        /// Reads the stored end date of one card from AC_PSN_CARDHOLDER_CARD. The ? order is
        /// PSCCARDNO, then PSNID. A card number held by several people of the same PSNID would
        /// return several rows.
        /// </summary>
        private const string _selCardIdValidDate =
            " SELECT AC.PSCENDDATE\r\n" +
                    "                                                    FROM AC_PSN_CARDHOLDER_CARD AC \r\n" +
                    "                                                    JOIN C_PSN_CARDHOLDER_CARD C ON AC.PSCID = C.PSCID\r\n" +
                    "                                                    WHERE  PSCCARDNO = ? AND AC.PSNID = ? ";

        /// <summary>
        /// Returns the A_OM_RETIRE PSNIDs of everyone who holds any card number that the given
        /// person (the single ?) also holds. The two IN lists cover a person with several cards; a
        /// single = comparison would fail when the inner subquery returns more than one number. The
        /// query includes the given person if they are in A_OM_RETIRE.
        /// </summary>
        private const string _selRetirePsnID =
            " \r\n" +
                    "            SELECT PSNID FROM A_OM_RETIRE \r\n" +
                    "             WHERE PSNID IN (SELECT PSNID FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "            -- [V2.04.00][2014.03.03] 출입자 카드 복수개 등록후 전송시 에러 발생 START\r\n" +
                    "\t\t\t\t              -- WHERE PSCCARDNO = (SELECT PSCCARDNO FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                              WHERE PSCCARDNO IN (SELECT PSCCARDNO FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "            -- [V2.04.00][2014.03.03] 출입자 카드 복수개 등록후 전송시 에러 발생 END\r\n" +
                    "\r\n" +
                    "\t\t\t\t\t\t\t\t\t              WHERE PSNID = ?))\r\n" +
                    "        ";

        /// <summary>
        /// Marks one person's A_OM_RETIRE row with ISDELETE = 'S'; the single ? is the PSNID.
        /// </summary>
        private const string _upRetireIsDeleteAfterSend =
            "\r\n" +
            "            UPDATE A_OM_RETIRE\r\n" +
            "\t\t       SET ISDELETE = 'S'\r\n" +
            "\t\t     WHERE PSNID = ?\r\n" +
            "        ";

        /// <summary>
        /// Marks ISDELETE = 'S' on one A_OM_RETIRE row only: the one with the highest PSNID among
        /// people who share a card number with the given person. For example, if PSNIDs 7 and 9
        /// both hold the number and both are retired, only 9 is updated. It uses the same nested IN
        /// lookup as _selRetirePsnID.
        /// </summary>
        private const string _upMaxRetireIsDeleteAfterSend =
            "\r\n" +
                    "            UPDATE A_OM_RETIRE \r\n" +
                    "               SET ISDELETE = 'S' \r\n" +
                    "             WHERE PSNID = (SELECT MAX(PSNID) PSNID FROM A_OM_RETIRE \r\n" +
                    "\t\t\t\t             WHERE PSNID IN (SELECT PSNID FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                                            -- [V2.04.00][2014.03.03] 출입자 카드 복수개 등록후 전송시 에러 발생 START\r\n" +
                    "\t\t\t\t\t\t\t\t              -- WHERE PSCCARDNO = (SELECT PSCCARDNO FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                                              WHERE PSCCARDNO IN (SELECT PSCCARDNO FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                                            -- [V2.04.00][2014.03.03] 출입자 카드 복수개 등록후 전송시 에러 발생 END\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t\t\t\t              WHERE PSNID = ?)))\r\n" +
                    "        ";

        #endregion " Card Remote Transmission "

        #region " Common Selection for Networking "

        /// <summary>
        /// 장비 통신을 시작하기 위하여 장비의 정보를 조회합니다. 이벤트가 발생된 Device의 정보를 구하기 위하여 사용합니다.
        /// </summary>
        private const string _selDeviceInfo =
            "\r\n" +
                    "         SELECT    DEV.DEVICEIDX, \r\n" +
                    "                   SIT.SITENAME, \r\n" +
                    "                   LOP.LOOPNAME, \r\n" +
                    "                   DEV.DEVICEID, \r\n" +
                    "                   DEV.DEVICETYPE, \r\n" +
                    "                   DEV.DEVICENAME, \r\n" +
                    "                   DEV.DESCRIPTION, \r\n" +
                    "                   DEV.SITEID, \r\n" +
                    "                   DEV.LOOPID\r\n" +
                    "            FROM   T_SYS_DEVICE DEV\r\n" +
                    "                   LEFT OUTER JOIN T_SYS_SITE SIT  ON (DEV.SITEID = SIT.SITEID)\r\n" +
                    "                   LEFT OUTER JOIN T_SYS_LOOP LOP  ON (DEV.LOOPID = LOP.LOOPID)\r\n" +
                    "            WHERE  DEV.DEVICEIDX = {0}\r\n" +
                    "            ORDER BY DEV.SITEID, \r\n" +
                    "                     DEV.LOOPID,\r\n" +
                    "\t\t\t\t\t DEV.DEVICEID\r\n" +
                    "           ";

        /// <summary>
        /// 장비 리스트를 조회하되, Event가 발생된 Device를 제외하여 조회합니다.  Device의 상태를 구하여 설정하기 위하여 사용합니다.
        /// </summary>
        private const string _selDeviceList =
            "\r\n" +
                    "         SELECT    DEV.DEVICEIDX, \r\n" +
                    "                   SIT.SITENAME, \r\n" +
                    "                   LOP.LOOPNAME, \r\n" +
                    "                   DEV.DEVICEID, \r\n" +
                    "                   DEV.DEVICETYPE, \r\n" +
                    "                   DEV.DEVICENAME, \r\n" +
                    "                   DEV.DESCRIPTION, \r\n" +
                    "                   DEV.SITEID, \r\n" +
                    "                   DEV.LOOPID\r\n" +
                    "            FROM   T_SYS_DEVICE DEV\r\n" +
                    "                   LEFT OUTER JOIN T_SYS_SITE SIT  ON (DEV.SITEID = SIT.SITEID)\r\n" +
                    "                   LEFT OUTER JOIN T_SYS_LOOP LOP  ON (DEV.LOOPID = LOP.LOOPID)\r\n" +
                    "            WHERE  DEV.DEVICEIDX <> {0}\r\n" +
                    "              AND  DEV.ACTIVE = 1\r\n" +
                    "              AND  LOP.ACTIVE = 1\r\n" +
                    "            ORDER BY DEV.SITEID, \r\n" +
                    "                     DEV.LOOPID,\r\n" +
                    "\t\t\t\t\t DEV.DEVICEID\r\n" +
                    "           ";

        #endregion " Common Selection for Networking "

        #region " Selection for PSC Card "
        /// <summary>
        /// Returns each distinct card number equal to the given number (the single ?) with its
        /// character length, for example '0012' with length 4. The left join to
        /// AC_PSN_CARDHOLDER_CARD adds no columns and drops no rows, so a card without an AC row is
        /// still returned.
        /// </summary>
        private const string _selPscCardInfoDelTrans =
            "   \r\n" +
                    "                                             SELECT  DISTINCT\r\n" +
                    "                                                     AA.PSCCARDNO\r\n" +
                    "\t\t\t                                        ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN\r\n" +
                    "                                                                                                     \r\n" +
                    "                                            FROM\r\n" +
                    "                                            (\r\n" +
                    "                                                            SELECT   A.PSCCARDNO                                                                    \r\n" +
                    "                                                            FROM C_PSN_CARDHOLDER_CARD A \r\n" +
                    "                                                            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)\r\n" +
                    "                                                            WHERE A.PSCCARDNO = ?\r\n" +
                    "                                            ) AA\r\n" +
                    "                            ";

        /// <summary>
        /// Builds the per-device payload for one card number under its access-group rights. Each
        /// card row is paired with every door of its access group, and the final BB.ACGID IS NOT
        /// NULL filter drops cards whose group has no doors. Readers 1 to 4 each get a door count,
        /// a schedule ID and a BioReader option. RDMODE1 and RDMODE2 default to '0' when no option
        /// row exists, and only TimeSchedule4 defaults to 0. Rows are ordered by card, site, loop
        /// and device.
        /// </summary>
        private const string _selPscCardInfoTrans =
            "   \r\n" +
                    "                                             SELECT  DISTINCT\r\n" +
                    "                                                     AA.PSCCARDNO\r\n" +
                    "\t\t\t                                        ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN\r\n" +
                    "                                                    ,AA.PSCPASSWORD\t\t\r\n" +
                    "                                                    ,AA.ACCESSGROUPID\t\t\r\n" +
                    "                                                    ,AA.PSCID\t\t\r\n" +
                    "                                                    ,AA.PSNID\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                                                    ,BB.ACGID\r\n" +
                    "\t\t\t                                        ,BB.ACGName\r\n" +
                    "                                                    ,BB.DEVICEIDX\r\n" +
                    "                                                    ,BB.DEVICENAME\r\n" +
                    "                                                    ,BB.DEVICETYPE\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t                                        ,BB.SITEID\r\n" +
                    "\t\t\t                                        ,BB.LOOPID\r\n" +
                    "\t\t\t                                        ,BB.DEVICEID\r\n" +
                    "\t\t\t                                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE1' AND PSCID = AA.PSCID),'0') AS RDMODE1\r\n" +
                    "\t\t\t                                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE2' AND PSCID = AA.PSCID),'0') AS RDMODE2\r\n" +
                    "\t\t\t                                        ,AA.PSCCARDMODE\r\n" +
                    "\t\t\t                                        ,AA.PSCOUTPUTLEVEL\r\n" +
                    "\t\t\t                                        ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND PSCID = AA.PSCID) AS FINGER_USE\r\n" +
                    "                                                    ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'FINGERDATA' AND PSCID = AA.PSCID) AS FINGERDATA\r\n" +
                    "                                                    ,BB.DoorType\r\n" +
                    "\r\n" +
                    "\t\t\t                                        ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1) AS Reader1\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t                                        ,\t(SELECT     SA_ACC_AccessGroupDoor.TSCID\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1) AS TimeSchedule1\r\n" +
                    "                                                    ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 1 AND OptionCode = 'BioReader') as Reader1_Bio\r\n" +
                    "\r\n" +
                    "                                                    ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2) AS Reader2\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t                                        ,\t(SELECT     SA_ACC_AccessGroupDoor.TSCID\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2) AS TimeSchedule2\r\n" +
                    "                                                    ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 2 AND OptionCode = 'BioReader') as Reader2_Bio\r\n" +
                    "\r\n" +
                    "                                                    ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3) AS Reader3\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t                                        ,\t(SELECT     SA_ACC_AccessGroupDoor.TSCID\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3) AS TimeSchedule3\r\n" +
                    "                                                    ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 3 AND OptionCode = 'BioReader') as Reader3_Bio\r\n" +
                    "\r\n" +
                    "                                                    ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4) AS Reader4\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t                                        ,\tISNULL((SELECT     SA_ACC_AccessGroupDoor.TSCID\r\n" +
                    "\t\t\t\t                                        FROM         SA_ACC_AccessGroupDoor \r\n" +
                    "\t\t\t\t                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t\t                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4),0) AS TimeSchedule4\r\n" +
                    "                                                    ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 4 AND OptionCode = 'BioReader') as Reader4_Bio\r\n" +
                    "\r\n" +
                    "                                                    ,   AA.PSNNAME_LX_YN\r\n" +
                    "                                                    ,   AA.PSNNAME_LX_NM\r\n" +
                    "                                                    ,   AA.PSCLOSS\r\n" +
                    "                                                    ,   AA.PSCUSE\r\n" +
                    "                                                    \r\n" +
                    "                                            FROM\r\n" +
                    "                                            (\r\n" +
                    "                                                            SELECT   A.PSCCARDNO\r\n" +
                    "                                                                    ,B.PSCPASSWORD\t\t\r\n" +
                    "                                                                    ,A.ACCESSGROUPID\t\t\r\n" +
                    "                                                                    ,A.PSCID\t\t\r\n" +
                    "                                                                    ,A.PSNID\r\n" +
                    "\t\t\t\t\t                                                ,B.PSCCARDMODE\r\n" +
                    "\t\t\t\t\t\t\t                                        ,B.PSCOUTPUTLEVEL                                                            \r\n" +
                    "                                                                    ,C.PSNNAME_LX_YN\r\n" +
                    "                                                                    ,C.PSNNAME_LX_NM\r\n" +
                    "                                                                    ,B.PSCLOSS\r\n" +
                    "                                                                    ,B.PSCUSE\r\n" +
                    "                                                            FROM C_PSN_CARDHOLDER_CARD A \r\n" +
                    "                                                            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)\r\n" +
                    "                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER       C ON (A.PSNID = C.PSNID)\r\n" +
                    "\r\n" +
                    "                                                            WHERE A.PSCCARDNO = ?\r\n" +
                    "                                            ) AA\r\n" +
                    "\r\n" +
                    "                                            LEFT OUTER JOIN\r\n" +
                    "                                            (\r\n" +
                    "                                                            SELECT   A.ACGID\r\n" +
                    "                                                                    ,A.DEVICEIDX\r\n" +
                    "                                                                    ,A.TSCID\r\n" +
                    "                                                                    ,B.ACGName\r\n" +
                    "                                                                    ,C.DEVICENAME\r\n" +
                    "                                                                    ,C.DEVICETYPE\r\n" +
                    "\t\t\t\t\t                                                ,C.DEVICEID\r\n" +
                    "\t\t\t\t\t                                                ,C.SITEID\r\n" +
                    "\t\t\t\t\t                                                ,C.LOOPID\r\n" +
                    "                                                                    ,(SELECT OptionValue  FROM STD_SYS_DEVICE_OPTION \r\n" +
                    "                                                                                         WHERE DeviceIDX = A.DeviceIDX \r\n" +
                    "                                                                                           AND OptionCode = 'Door Type') AS DoorType\r\n" +
                    "                                                            FROM SA_ACC_AccessGroupDoor A\r\n" +
                    "                                                            INNER JOIN SA_ACC_AccessGroup B ON (B.ACGID = A.ACGID)\r\n" +
                    "                                                            INNER JOIN T_SYS_DEVICE C ON (C.DEVICEIDX = A.DEVICEIDX)\r\n" +
                    "                                            ) BB ON (AA.ACCESSGROUPID = BB.ACGID)\r\n" +
                    "\r\n" +
                    "                                            WHERE BB.ACGID IS NOT NULL\r\n" +
                    "                                            ORDER BY AA.PSCCARDNO, BB.SITEID, BB.LOOPID, BB.DEVICEID\r\n" +
                    "                            ";

        /// <summary>
        /// Builds the payload for one card number toward a single device. The {0} slot is that
        /// DEVICEIDX and recurs in every reader subquery, while the single ? is the card number.
        /// Reader rights come from the card's own door list (C_PSN_CardHolder_Card_AccessDoor), not
        /// from its access group. FINGERDATACOUNT counts FINGERDATA1 to FINGERDATA5 rows only when
        /// BIOUSE equals 1; with no BIOUSE row the comparison is unknown and the count is 0. Photo
        /// size and extension come from the PICPSN photo row.
        /// </summary>
        private const string _selPscCardInfoTransOne =
            "   \r\n" +
                    "             SELECT  DISTINCT\r\n" +
                    "\t\t             AA.PSCCARDNO\r\n" +
                    "\t\t            ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN\r\n" +
                    "\t\t            ,AA.PSCPASSWORD\t\t\r\n" +
                    "\t\t            ,AA.ACCESSGROUPID\t\t\r\n" +
                    "\t\t            ,AA.PSCID\t\t\r\n" +
                    "\t\t            ,AA.PSNID\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t            ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE1' AND PSCID = AA.PSCID),'0') AS RDMODE1\r\n" +
                    "\t\t            ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE2' AND PSCID = AA.PSCID),'0') AS RDMODE2\r\n" +
                    "\t\t            ,AA.PSCCARDMODE\r\n" +
                    "\t\t            ,AA.PSCOUTPUTLEVEL\r\n" +
                    "\t\t            ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND PSCID = AA.PSCID) AS FINGER_USE\r\n" +
                    "\t\t            ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'FINGERDATA' AND PSCID = AA.PSCID) AS FINGERDATA\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                    ,(SELECT COUNT(CODEVALUE) FROM C_PSN_CARDHOLDER_CARD_CONFIG \r\n" +
                    "                                                                              WHERE POCODE IN ( 'FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5') \r\n" +
                    "                                                                              AND PSCID = AA.PSCID AND 1 =\r\n" +
                    "                                                                            (SELECT CODEVALUE\r\n" +
                    "                                                                            FROM  C_PSN_CARDHOLDER_CARD_CONFIG\r\n" +
                    "                                                                            WHERE POCODE IN ('BIOUSE')\r\n" +
                    "                                                                            AND PSCID = AA.PSCID )) \r\n" +
                    "                                                     AS FINGERDATACOUNT\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "\t\t            ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A\r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 1) AS Reader1\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t            ,\t(SELECT     A.TSCID\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 1) AS TimeSchedule1\r\n" +
                    "\t\t            ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 1 AND OptionCode = 'BioReader') as Reader1_Bio\r\n" +
                    "\r\n" +
                    "\t\t            ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 2) AS Reader2\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t            ,\t(SELECT     A.TSCID\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 2) AS TimeSchedule2\r\n" +
                    "\t\t            ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 2 AND OptionCode = 'BioReader') as Reader2_Bio\r\n" +
                    "\r\n" +
                    "\t\t            ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 3) AS Reader3\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t            ,\t(SELECT     A.TSCID\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 3) AS TimeSchedule3\r\n" +
                    "\t\t            ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 3 AND OptionCode = 'BioReader') as Reader3_Bio\r\n" +
                    "\r\n" +
                    "\t\t            ,\t(SELECT     COUNT(*)\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 4) AS Reader4\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t            ,\tISNULL((SELECT     A.TSCID\r\n" +
                    "\t\t\t            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "\t\t\t            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "\t\t\t            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 4),0) AS TimeSchedule4\r\n" +
                    "\t\t            ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 4 AND OptionCode = 'BioReader') as Reader4_Bio\r\n" +
                    "\r\n" +
                    "\t\t            ,   AA.PSNNAME_LX_YN\r\n" +
                    "\t\t            ,   AA.PSNNAME_LX_NM\r\n" +
                    "\t\t            ,   AA.PSCLOSS\r\n" +
                    "\t\t            ,   AA.PSCUSE\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                    ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND CODE = 'ISUSE') AS FACEISUSE\r\n" +
                    "                    ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND CODE = 'FACE') AS FACEDATA\r\n" +
                    "                    ,   (SELECT COUNT(PSNID) FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOIMAGEUSE\r\n" +
                    "                    ,   (SELECT PSPPHOTOLENGTH FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOSIZE\r\n" +
                    "                    ,   (SELECT PSPEXTENTION FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOEXTENTION\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "\t\t            ,   AA.PSCAVAILABLE\r\n" +
                    "\t\t            ,   AA.PSCSTARTDATE\r\n" +
                    "\t\t            ,   AA.PSCENDDATE\r\n" +
                    "\t            /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  START *****/\r\n" +
                    "\t\t            ,   AA.LIFTGROUPID\r\n" +
                    "\t            /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  END *****/\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                    ,   AA.PSNNAME\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 START \r\n" +
                    "                        ,READER1MODEM10\r\n" +
                    "                        ,READER2MODEM10\r\n" +
                    "                        ,READER1MODEM20\r\n" +
                    "                        ,READER2MODEM20\r\n" +
                    "                     -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 END\r\n" +
                    "\r\n" +
                    "\t            FROM\r\n" +
                    "\t            (\r\n" +
                    "\t\t\t\t            SELECT   A.PSCCARDNO\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCPASSWORD\t\t\r\n" +
                    "\t\t\t\t\t\t            ,A.ACCESSGROUPID\t\t\r\n" +
                    "\t\t\t\t\t\t            ,A.PSCID\t\t\r\n" +
                    "\t\t\t\t\t\t            ,A.PSNID\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCCARDMODE\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCOUTPUTLEVEL                                                            \r\n" +
                    "\t\t\t\t\t\t            ,C.PSNNAME_LX_YN\r\n" +
                    "\t\t\t\t\t\t            ,C.PSNNAME_LX_NM\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCLOSS\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCUSE\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCAVAILABLE\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCSTARTDATE\r\n" +
                    "\t\t\t\t\t\t            ,B.PSCENDDATE\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                                    ,C.PSNNAME\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 START \r\n" +
                    "                                     ,B.READER1MODEM10\r\n" +
                    "                                     ,B.READER2MODEM10\r\n" +
                    "                                     ,B.READER1MODEM20\r\n" +
                    "                                     ,B.READER2MODEM20\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 END\r\n" +
                    "\t            /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  START *****/\r\n" +
                    "\t\t\t\t\t\t            ,B.LIFTGROUPID\r\n" +
                    "\t            /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  END *****/\r\n" +
                    "\t\t\t\t            FROM C_PSN_CARDHOLDER_CARD A \r\n" +
                    "\t\t\t\t            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)\r\n" +
                    "\t\t\t\t            LEFT OUTER JOIN C_PSN_CARDHOLDER       C ON (A.PSNID = C.PSNID)\r\n" +
                    "\r\n" +
                    "\t\t\t                WHERE A.PSCCARDNO = ?\r\n" +
                    "\t            ) AA\r\n" +
                    "            ";

        #endregion " Selection for PSC Card "        

        #region " Selection for PSN Info "

        /// <summary>
        /// Returns the distinct card numbers and their lengths for every card of one person, whose
        /// PSNID is the single ?. There is no PSCUSE filter, so cards not in use are listed too,
        /// unlike _selPsnInfoTrans.
        /// </summary>
        private const string _selPsnInfoDelTrans =
            "   \r\n" +
                    "                                            SELECT  DISTINCT\r\n" +
                    "                                                     AA.PSCCARDNO\r\n" +
                    "\t\t\t                                        ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN\r\n" +
                    "                                                                                                     \r\n" +
                    "                                            FROM\r\n" +
                    "                                            (\r\n" +
                    "                                                            SELECT   A.PSCCARDNO                                                                    \r\n" +
                    "                                                            FROM C_PSN_CARDHOLDER_CARD A \r\n" +
                    "                                                            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)\r\n" +
                    "                                                            WHERE A.PSNID = ? \r\n" +
                    "                                            ) AA\r\n" +
                    "                            ";

        /// <summary>
        /// Builds the device payload for all in-use cards of one person. Each card is paired with
        /// its own door rows, and BB supplies ACGID 0 and an empty ACGName. The PSCUSE = 1 test
        /// sits inside AA, so cards without an AC row also fall out. All four TimeSchedule columns
        /// default to 0, and face data is read per card and device. Because BB is left-joined
        /// without a filter, a card with no door rows still yields one row, with null device
        /// columns.
        /// </summary>
        private const string _selPsnInfoTrans =
            "   \r\n" +
                    "                SELECT  DISTINCT\r\n" +
                    "                         AA.PSCCARDNO\r\n" +
                    "                        ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN\r\n" +
                    "                        ,AA.PSCPASSWORD\t\t\r\n" +
                    "                        ,AA.ACCESSGROUPID\t\t\r\n" +
                    "                        ,AA.PSCID\t\t\r\n" +
                    "                        ,AA.PSNID\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,AA.ACCESSGROUPID AS ACGID\r\n" +
                    "                        ,BB.ACGName\r\n" +
                    "                        ,BB.DEVICEIDX\r\n" +
                    "                        ,BB.DEVICENAME\r\n" +
                    "                        ,BB.DEVICETYPE\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,BB.SITEID\r\n" +
                    "                        ,BB.LOOPID\r\n" +
                    "                        ,BB.DEVICEID\r\n" +
                    "                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE1' AND PSCID = AA.PSCID),'0') AS RDMODE1\r\n" +
                    "                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE2' AND PSCID = AA.PSCID),'0') AS RDMODE2\r\n" +
                    "                        ,AA.PSCCARDMODE\r\n" +
                    "                        ,AA.PSCOUTPUTLEVEL\r\n" +
                    "                        ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND PSCID = AA.PSCID) AS FINGER_USE\r\n" +
                    "                        ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'FINGERDATA' AND PSCID = AA.PSCID) AS FINGERDATA\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                        ,(SELECT COUNT(CODEVALUE) FROM C_PSN_CARDHOLDER_CARD_CONFIG \r\n" +
                    "                                                  WHERE POCODE IN ( 'FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5') AND PSCID = AA.PSCID\r\n" +
                    "                                                        AND 1 =\r\n" +
                    "                                                        (SELECT CODEVALUE\r\n" +
                    "                                                        FROM  C_PSN_CARDHOLDER_CARD_CONFIG\r\n" +
                    "                                                        WHERE POCODE IN ('BIOUSE')\r\n" +
                    "                                                        AND PSCID = AA.PSCID ))      \r\n" +
                    "                          AS FINGERDATACOUNT\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                        ,BB.DoorType\r\n" +
                    "                        ,\t(SELECT     COUNT(*)\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1) AS Reader1\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,\tISNULL((SELECT     A.TSCID\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1),0) AS TimeSchedule1\r\n" +
                    "                        ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 1 AND OptionCode = 'BioReader') as Reader1_Bio\r\n" +
                    "\r\n" +
                    "                        ,\t(SELECT     COUNT(*)\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2) AS Reader2\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,\tISNULL((SELECT     A.TSCID\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2),0) AS TimeSchedule2\r\n" +
                    "                        ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 2 AND OptionCode = 'BioReader') as Reader2_Bio\r\n" +
                    "\r\n" +
                    "                        ,\t(SELECT     COUNT(*)\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3) AS Reader3\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,\tISNULL((SELECT     A.TSCID\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3),0) AS TimeSchedule3\r\n" +
                    "                        ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 3 AND OptionCode = 'BioReader') as Reader3_Bio\r\n" +
                    "\r\n" +
                    "                        ,\t(SELECT     COUNT(*)\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4) AS Reader4\t\t\t\t\t\t\t\t\t\t\r\n" +
                    "                        ,\tISNULL((SELECT     A.TSCID\r\n" +
                    "                            FROM         C_PSN_CardHolder_Card_AccessDoor A  \r\n" +
                    "                            INNER JOIN  T_SYS_Device_DR_RD ON (A.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND A.DoorID = T_SYS_Device_DR_RD.DoorID)\r\n" +
                    "                            WHERE A.PSNID = AA.PSNID AND A.PSCID = AA.PSCID AND A.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4),0) AS TimeSchedule4\r\n" +
                    "                        ,\t(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 4 AND OptionCode = 'BioReader') as Reader4_Bio\r\n" +
                    "                        ,   AA.PSNNAME_LX_YN\r\n" +
                    "                        ,   AA.PSNNAME_LX_NM\r\n" +
                    "                        ,   AA.PSCLOSS\r\n" +
                    "                        ,   AA.PSCUSE\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                        ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND DEVICEIDX = BB.DEVICEIDX AND CODE = 'ISUSE') AS FACEISUSE\r\n" +
                    "                        ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND DEVICEIDX = BB.DEVICEIDX AND CODE = 'FACE') AS FACEDATA\r\n" +
                    "                        ,   (SELECT COUNT(PSNID) FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOIMAGEUSE\r\n" +
                    "                        ,   (SELECT PSPPHOTOLENGTH FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOSIZE\r\n" +
                    "                        ,   (SELECT PSPEXTENTION FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOEXTENTION\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                        ,   AA.PSCAVAILABLE\r\n" +
                    "                        ,   AA.PSCSTARTDATE\r\n" +
                    "                        ,   AA.PSCENDDATE\r\n" +
                    "                        ,   AA.LIFTGROUPID\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                        ,   AA.PSNNAME\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 START \r\n" +
                    "                            ,READER1MODEM10\r\n" +
                    "                            ,READER2MODEM10\r\n" +
                    "                            ,READER1MODEM20\r\n" +
                    "                            ,READER2MODEM20\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 END\r\n" +
                    "\r\n" +
                    "                FROM\r\n" +
                    "                (\r\n" +
                    "                        SELECT   A.PSCCARDNO\r\n" +
                    "                                ,B.PSCPASSWORD\t\t\r\n" +
                    "                                ,A.ACCESSGROUPID\t\t\r\n" +
                    "                                ,A.PSCID\t\t\r\n" +
                    "                                ,A.PSNID\r\n" +
                    "                                ,B.PSCCARDMODE\r\n" +
                    "                                ,B.PSCOUTPUTLEVEL\r\n" +
                    "                                ,C.PSNNAME_LX_YN\r\n" +
                    "                                ,C.PSNNAME_LX_NM\r\n" +
                    "                                ,B.PSCLOSS\r\n" +
                    "                                ,B.PSCUSE\r\n" +
                    "                                ,B.PSCAVAILABLE\r\n" +
                    "                                ,B.PSCSTARTDATE\r\n" +
                    "                                ,B.PSCENDDATE\r\n" +
                    "                                ,B.LIFTGROUPID\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                                ,C.PSNNAME\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 START\r\n" +
                    "                                ,B.READER1MODEM10\r\n" +
                    "                                ,B.READER2MODEM10\r\n" +
                    "                                ,B.READER1MODEM20\r\n" +
                    "                                ,B.READER2MODEM20\r\n" +
                    "                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 개인별 리더1,2 운영모드 추가 END\r\n" +
                    "                        FROM C_PSN_CARDHOLDER_CARD A \r\n" +
                    "                        LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)\r\n" +
                    "                        LEFT OUTER JOIN C_PSN_CARDHOLDER       C ON (A.PSNID = C.PSNID)\r\n" +
                    "                        WHERE A.PSNID = ?\r\n" +
                    "                        AND PSCUSE = 1\r\n" +
                    "                ) AA\r\n" +
                    "\r\n" +
                    "                LEFT OUTER JOIN\r\n" +
                    "                (\r\n" +
                    "                        SELECT   A.PSNID\r\n" +
                    "                                ,A.PSCID\r\n" +
                    "                                ,0 AS ACGID\r\n" +
                    "                                ,A.DEVICEIDX\r\n" +
                    "                                ,A.TSCID\r\n" +
                    "                                ,'' AS ACGName\r\n" +
                    "                                ,C.DEVICENAME\r\n" +
                    "                                ,C.DEVICETYPE\r\n" +
                    "                                ,C.DEVICEID\r\n" +
                    "                                ,C.SITEID\r\n" +
                    "                                ,C.LOOPID\r\n" +
                    "                                ,(SELECT OptionValue  FROM STD_SYS_DEVICE_OPTION \r\n" +
                    "                                                     WHERE DeviceIDX = A.DeviceIDX \r\n" +
                    "                                                       AND OptionCode = 'Door Type') AS DoorType\r\n" +
                    "                        FROM C_PSN_CardHolder_Card_AccessDoor A\r\n" +
                    "                        INNER JOIN T_SYS_DEVICE C ON (C.DEVICEIDX = A.DEVICEIDX)\r\n" +
                    "                ) BB ON (AA.PSNID = BB.PSNID AND AA.PSCID = BB.PSCID)\r\n" +
                    "                ORDER BY AA.PSCCARDNO, BB.SITEID, BB.LOOPID, BB.DEVICEID                 \r\n" +
                    "                ";

        /// <summary>
        /// Reads one person's detail fields (contact, nationality, vehicle, pay rule and work
        /// schedule IDs) plus the PICPSN photo. The inner TBL pivots photo rows into PIC, FG1 and
        /// FG2 columns with MAX(CASE ...) per PHOTOTYPE, and groups by every selected column so the
        /// card join does not repeat people. The PSNID filter (the single ?) is applied only after
        /// TBL is built.
        /// </summary>
        private const string _selPsnDetailIfno =
            "   SELECT TBL.PSNSTARTDATE,TBL.PSNENDDATE,\r\n" +
                    "                                                TBL.PSNJUMIN,TBL.PSNPHONEHOME,TBL.PSNPHONEOFFICE,TBL.PSNPHONEMOBILE,TBL.PSNEMAIL, TBL.PSNGENDER,\r\n" +
                    "                                                TBL.PIC,(select PSPPHOTO from C_PSN_CARDHOLDER_PHOTO where PHOTOTYPE = 'PICPSN' and PSNID=TBL.PSNID)  AS PICPHOTO, \r\n" +
                    "                                                TBL.PICPHOTOLENGTH,TBL.PICEXTENTION,\r\n" +
                    "                                                TBL.PSNNATIONALITY,TBL.PSNPLATENUMBER,TBL.PSNDRIVERLICENSE,TBL.PSNVEHICLETYPE,\r\n" +
                    "                                                (SELECT PSNVEHICLE FROM AC_PSN_CARDHOLDER WHERE PSNID = TBL.PSNID) AS PSNVEHICLE ,\r\n" +
                    "                                                TBL.PSNDELOPTION,TBL.PARID,TBL.WRSID,TBL.WRSTYPE,TBL.PSNISAPPLY\r\n" +
                    "                                                from \r\n" +
                    "                                                (\r\n" +
                    "                                                SELECT  A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,A.PSNSTARTDATE,A.PSNENDDATE,C.POSNAME,D.TTLNAME,F.ACCTYPEID,\r\n" +
                    "                                                E.PSNJUMIN,A.PSNPHONEHOME,E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,\r\n" +
                    "                                                A.PSNGENDER,A.PSNDESCRIPTION,\r\n" +
                    "                                                G.PIC,G.PICPHOTOLENGTH,G.PICEXTENTION,G.FG1,G.FG1PHOTOLENGTH,G.FG1EXTENTION,G.FG2,G.FG2PHOTOLENGTH,G.FG2EXTENTION,\r\n" +
                    "                                                E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,\r\n" +
                    "                                                E.PSNDELOPTION,A.CMPID,H.CMPNAME,E.PARID,E.WRSID,E.WRSTYPE,E.PSNISAPPLY\r\n" +
                    "                                                FROM C_PSN_CARDHOLDER A\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID\r\n" +
                    "                                                LEFT OUTER JOIN (SELECT PSNID,ACCTYPEID,PSNJUMIN,PSNPHONEOFFICE,PSNNATIONALITY,PSNPLATENUMBER,PSNDRIVERLICENSE,PSNVEHICLETYPE ,PSNDELOPTION,PARID,WRSID,WRSTYPE,PSNISAPPLY\r\n" +
                    "                                                FROM AC_PSN_CARDHOLDER) E ON A.PSNID = E.PSNID\r\n" +
                    "                                                LEFT OUTER JOIN AC_PSN_ACCESSTYPE F ON E.ACCTYPEID = F.ACCTYPEID\r\n" +
                    "                                                LEFT OUTER JOIN (SELECT PSNID,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PHOTOTYPE END) AS PIC,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PSPPHOTOLENGTH END) AS PICPHOTOLENGTH,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PSPEXTENTION END) AS PICEXTENTION,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PHOTOTYPE END) AS FG1,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PSPPHOTOLENGTH END) AS FG1PHOTOLENGTH,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PSPEXTENTION END) AS FG1EXTENTION,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PHOTOTYPE END) AS FG2,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PSPPHOTOLENGTH END) AS FG2PHOTOLENGTH,\r\n" +
                    "                                                MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PSPEXTENTION END) AS FG2EXTENTION\r\n" +
                    "                                                FROM C_PSN_CARDHOLDER_PHOTO\r\n" +
                    "                                                GROUP BY PSNID) G ON A.PSNID = G.PSNID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_COMPANY H ON A.CMPID = H.CMPID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD I ON\r\n" +
                    "                                                 A.PSNID = I.PSNID  \r\n" +
                    "                                                GROUP BY A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,C.POSNAME,D.TTLNAME,F.ACCTYPEID, E.PSNJUMIN,A.PSNPHONEHOME,\r\n" +
                    "                                                E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,A.PSNSTARTDATE,A.PSNENDDATE, A.PSNGENDER,A.PSNDESCRIPTION, \r\n" +
                    "                                                G.PIC,G.PICPHOTOLENGTH,G.PICEXTENTION,G.FG1,G.FG1PHOTOLENGTH,G.FG1EXTENTION,G.FG2,G.FG2PHOTOLENGTH,G.FG2EXTENTION,  \r\n" +
                    "                                                E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,E.PSNDELOPTION,A.CMPID,H.CMPNAME,E.PARID,E.WRSID,E.WRSTYPE,E.PSNISAPPLY  ) TBL \r\n" +
                    "                                                WHERE PSNID = ?\r\n" +
                    "                                                ORDER BY PSNID ";

        /// <summary>
        /// Lists all people with department, position, title, company and access type names,
        /// excluding any PSNID that has an A_OM_RETIRE row with RETTYPE = 2. A null PSNNAME_LX_YN
        /// is returned as '0' and a null PSNNAME_LX_NM as an empty string.
        /// </summary>
        private const string _selAllPsnInfo =
            " \r\n" +
            "            SELECT A.PSNID,PSNNO,PSNNAME,B.DEPNAME,C.POSNAME,D.TTLNAME,A.CMPID,E.CMPNAME,F.ACCTYPEID,PSNDESCRIPTION, \r\n" +
            "\t               ISNULL(A.PSNNAME_LX_YN,'0') AS PSNNAME_LX_YN, ISNULL(A.PSNNAME_LX_NM,'') AS PSNNAME_LX_NM\r\n" +
            "              FROM C_PSN_CARDHOLDER A\r\n" +
            "              LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID\r\n" +
            "              LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID\r\n" +
            "              LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID\r\n" +
            "              LEFT OUTER JOIN C_PSN_COMPANY E ON A.CMPID = E.CMPID\r\n" +
            "              LEFT OUTER JOIN AC_PSN_CARDHOLDER F ON A.PSNID = F.PSNID\r\n" +
            "             WHERE A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)\r\n" +
            "        ";

        /// <summary>
        /// Returns the FINGERDATA1 to FINGERDATA5 option rows for the cards of one person (the
        /// single ?) that are in use. GROUP BY over all three columns collapses identical rows that
        /// come from several cards, and rows are ordered by POCODE, so FINGERDATA1 comes first.
        /// </summary>
        private const string _selFingerPrintDataInSearch =
            "   SELECT  POCODE,CODE,CODEVALUE \r\n" +
                    "                                                                FROM C_PSN_CARDHOLDER_CARD_CONFIG \r\n" +
                    "                                                                WHERE PSCID IN \r\n" +
                    "                                                                (SELECT A.PSCID\r\n" +
                    "                                                                FROM C_PSN_CARDHOLDER_CARD A\r\n" +
                    "                                                                JOIN AC_PSN_CARDHOLDER_CARD B ON A.PSCID = B.PSCID\r\n" +
                    "                                                                WHERE A.PSNID = ? AND B.PSCUSE = 1 \r\n" +
                    "                                                                AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5'))\r\n" +
                    "                                                                GROUP BY POCODE,CODE,CODEVALUE\r\n" +
                    "                                                                ORDER BY POCODE\r\n" +
                    "                                                            ";

        #endregion " Selection for PSN Info "

        #region " Selection for Input "

        /// <summary>
        /// Reads every option row whose code is the single 'FINGERDATA' value, as distinct from the
        /// numbered FINGERDATA1 to FINGERDATA5 codes, across all cards.
        /// </summary>
        private const string _selExistFingerDataOld =
            " SELECT PSCID,POCODE,CODE,CODEVALUE\r\n" +
                    "                                                         FROM C_PSN_CARDHOLDER_CARD_CONFIG\r\n" +
                    "                                                         WHERE POCODE = 'FINGERDATA'\r\n" +
                    "                                                       ";

        /// <summary>
        /// Deletes one option row; the ? order is PSCID, then POCODE.
        /// </summary>
        private const string _delExistFingerDataOld =
            " DELETE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = ? AND POCODE = ? ";

        #endregion " Selection for Input "

        #region " Searching "

        /// <summary>
        /// 정식 버전 사용자이름 정보를 조회해오기 위하여 사용합니다.
        /// </summary>
        private const string _searchPsnInfo =
            " SELECT\r\n" +
                    "                                                    CONVERT(BIT,0) AS \"SELECT\",TBL.PSNID,TBL.PSNNO,TBL.PSNNAME,TBL.DEPNAME,TBL.PSNSTARTDATE,TBL.PSNENDDATE,TBL.POSNAME,TBL.TTLNAME,TBL.ACCTYPEID,\r\n" +
                    "                                                    TBL.PSNJUMIN,TBL.PSNPHONEHOME,TBL.PSNPHONEOFFICE,TBL.PSNPHONEMOBILE,TBL.PSNEMAIL, TBL.PSNGENDER,TBL.PSNDESCRIPTION,\r\n" +
                    "                                                    TBL.PIC\r\n" +
                    "\r\n" +
                    "                                                    --,(select PSPPHOTO from C_PSN_CARDHOLDER_PHOTO where PHOTOTYPE = 'PICPSN' and PSNID=TBL.PSNID)  AS PICPHOTO\r\n" +
                    "                                                    ,''  AS PICPHOTO\r\n" +
                    "\r\n" +
                    "                                                    ,TBL.PICPHOTOLENGTH,TBL.PICEXTENTION,\r\n" +
                    "                                                    TBL.FG1,(select PSPPHOTO from C_PSN_CARDHOLDER_PHOTO where PHOTOTYPE = 'PICFG1' and PSNID=TBL.PSNID)  AS FG1PHOTO,\r\n" +
                    "                                                    TBL.FG1PHOTOLENGTH,TBL.FG1EXTENTION,\r\n" +
                    "                                                    TBL.FG2,(select PSPPHOTO from C_PSN_CARDHOLDER_PHOTO where PHOTOTYPE = 'PICFG2' and PSNID=TBL.PSNID)  AS FG2PHOTO,\r\n" +
                    "                                                    TBL.FG2PHOTOLENGTH,TBL.FG2EXTENTION,\r\n" +
                    "                                                    TBL.PSNNATIONALITY,TBL.PSNPLATENUMBER,TBL.PSNDRIVERLICENSE,TBL.PSNVEHICLETYPE,\r\n" +
                    "                                                    (SELECT PSNVEHICLE FROM AC_PSN_CARDHOLDER WHERE PSNID = TBL.PSNID) AS PSNVEHICLE ,\r\n" +
                    "                                                    TBL.PSNDELOPTION,TBL.CMPID,TBL.CMPNAME,TBL.PSNNAME_LX_YN,TBL.PSNNAME_LX_NM\r\n" +
                    "                                                    from \r\n" +
                    "                                                    (\r\n" +
                    "                                                    SELECT   CONVERT(BIT,0) AS \"SELECT\",A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,A.PSNSTARTDATE,A.PSNENDDATE,C.POSNAME,D.TTLNAME,F.ACCTYPEID,\r\n" +
                    "                                                                  E.PSNJUMIN,A.PSNPHONEHOME,E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,\r\n" +
                    "                                                                 A.PSNGENDER,A.PSNDESCRIPTION,\r\n" +
                    "                                                                 G.PIC,G.PICPHOTOLENGTH,G.PICEXTENTION,G.FG1,G.FG1PHOTOLENGTH,G.FG1EXTENTION,G.FG2,G.FG2PHOTOLENGTH,G.FG2EXTENTION,\r\n" +
                    "                                                                 E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,\r\n" +
                    "                                                                 E.PSNDELOPTION,A.CMPID,H.CMPNAME,A.PSNNAME_LX_YN, A.PSNNAME_LX_NM\r\n" +
                    "                                                       FROM C_PSN_CARDHOLDER A\r\n" +
                    "                                                         LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID\r\n" +
                    "                                                         LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID\r\n" +
                    "                                                         LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID\r\n" +
                    "                                                         LEFT OUTER JOIN (SELECT PSNID,ACCTYPEID,PSNJUMIN,PSNPHONEOFFICE,PSNNATIONALITY,PSNPLATENUMBER,PSNDRIVERLICENSE,PSNVEHICLETYPE ,PSNDELOPTION\r\n" +
                    "                                                         FROM AC_PSN_CARDHOLDER) E ON A.PSNID = E.PSNID\r\n" +
                    "                                                         LEFT OUTER JOIN AC_PSN_ACCESSTYPE F ON E.ACCTYPEID = F.ACCTYPEID\r\n" +
                    "                                                         LEFT OUTER JOIN (SELECT PSNID,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PHOTOTYPE END) AS PIC,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PSPPHOTOLENGTH END) AS PICPHOTOLENGTH,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICPSN' THEN PSPEXTENTION END) AS PICEXTENTION,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PHOTOTYPE END) AS FG1,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PSPPHOTOLENGTH END) AS FG1PHOTOLENGTH,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG1' THEN PSPEXTENTION END) AS FG1EXTENTION,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PHOTOTYPE END) AS FG2,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PSPPHOTOLENGTH END) AS FG2PHOTOLENGTH,\r\n" +
                    "                                                             MAX(CASE WHEN PHOTOTYPE = 'PICFG2' THEN PSPEXTENTION END) AS FG2EXTENTION\r\n" +
                    "                                                             FROM C_PSN_CARDHOLDER_PHOTO\r\n" +
                    "                                                            GROUP BY PSNID) G ON A.PSNID = G.PSNID\r\n" +
                    "                                                         LEFT OUTER JOIN C_PSN_COMPANY H ON A.CMPID = H.CMPID\r\n" +
                    "                                                         LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD I ON A.PSNID = I.PSNID\r\n" +
                    "                                                         LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON A.PSNID = AC.PSNID\r\n" +
                    "                                                    ";

        /// <summary>
        /// Opens a per-card detail search: card number, usage, access group, and the PASSWORD,
        /// BIOUSE and FINGERDATA option values pivoted with MAX(CASE ...). The 9999-12-31 sentinel
        /// in start or end dates is returned as NULL. ACCESSGROUPID 0 shows the localized label
        /// read through the {0} column. The string ends inside the open derived table, so it forms
        /// a complete statement only once the text that closes and groups it is appended.
        /// </summary>
        private const string _searchPsnInfoDetail =
            " SELECT T.PSNID,T.PSCUSE,T.PSCISSUEDATE,T.PSCCARDNO,T.ACCESSGROUPID,\r\n" +
                    "                                                        MAX(T.PCode) AS PCODE, MAX(T.BCode) AS BCODE, MAX(T.GCode) AS GCODE ,T.PSCAVAILABLE ,\r\n" +
                    "                                                        CASE WHEN  CONVERT(CHAR(10),T.PSCSTARTDATE,126) = '9999-12-31' THEN NULL ELSE T.PSCSTARTDATE END  PSCSTARTDATE,\r\n" +
                    "                                                        CASE WHEN CONVERT(CHAR(10),T.PSCENDDATE,126) = '9999-12-31' THEN NULL ELSE T.PSCENDDATE END  PSCENDDATE,\r\n" +
                    "                                                        T.PSCLOSS,T.PSCCARDMODE,\r\n" +
                    "                                                        CASE WHEN T.ACCESSGROUPID = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Individual_Door') ELSE T.ACGNAME END AS ACGNAME\r\n" +
                    "                                                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START\r\n" +
                    "                                                        ,T.PSCID\r\n" +
                    "                                                        -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END\r\n" +
                    "                                                        FROM\r\n" +
                    "                                                        (\r\n" +
                    "                                                        SELECT B.PSCISSUEDATE, a.PSNNo, a.PSNName, d.DEPName, b.PSCCardNo,B.ACCESSGROUPID,\r\n" +
                    "                                                        MAX(CASE WHEN c.POCode = 'PASSWORD' THEN c.CodeValue END) AS PCode, MAX(CASE WHEN c.POCode = 'BIOUSE' THEN c.CodeValue END) AS BCode, MAX(CASE WHEN c.POCode = 'FINGERDATA' THEN c.CodeValue END) AS GCode,\r\n" +
                    "                                                        d.DEPID, c.PSCID,  b.PSNID,ac.PSCSTARTDATE,ac.PSCENDDATE,ac.PSCLOSS,ac.PSCCARDMODE,ACG.ACGNAME,ac.PSCUSE,ac.PSCAVAILABLE\r\n" +
                    "                                                        FROM C_PSN_CardHolder a\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_Department d ON d.DEPID = a.DEPID\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_CardHolder_Card b ON b.PSNID = a.PSNID\r\n" +
                    "                                                        LEFT OUTER JOIN AC_PSN_CardHolder_Card ac on b.PSCID = ac.PSCID\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_CardHolder_Card_Config c ON c.PSCID = b.PSCID\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_POSITION E ON E.POSID = a.POSID\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_TITLE F ON F.TTLID = a.TTLID\r\n" +
                    "                                                        LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG ON B.ACCESSGROUPID = ACG.ACGID \r\n" +
                    "        ";

        /// <summary>
        /// Pivots a person's fingerprint image rows into five column groups keyed by the last
        /// character of PHOTOTYPE. SUBSTRING(x, LEN(x), LEN(x)) takes the text from the last
        /// position on, so 'PICFG3' (length 6) yields '3' and fills PHOTOTYPE3 and
        /// PSPPHOTOQUALITY3. Each PSPPHOTOn column fetches the image bytes through a correlated
        /// subquery. The LIKE filter on D turns its left join into an inner one. There is one row
        /// per PSNID, POCODE and CODEVALUE.
        /// </summary>
        private const string _selFPDataInfo =
            " \r\n" +
                    "                                              SELECT PSNID, \r\n" +
                    "                                                POCODE, \r\n" +
                    "                                                CODEVALUE,\r\n" +
                    "                                                MAX(PHOTOTYPE1) AS PHOTOTYPE1,\r\n" +
                    "                                                (SELECT PSPPHOTO\r\n" +
                    "                                                FROM   C_PSN_CARDHOLDER_PHOTO P1\r\n" +
                    "                                                WHERE  P1.PSNID = A.PSNID\r\n" +
                    "                                                AND    P1.PHOTOTYPE LIKE N'%PICFG%'\r\n" +
                    "                                                AND    SUBSTRING(P1.PHOTOTYPE, LEN(P1.PHOTOTYPE), LEN(P1.PHOTOTYPE)) = 1) AS PSPPHOTO1,\r\n" +
                    "                                                MAX(PSPPHOTOQUALITY1) AS PSPPHOTOQUALITY1,\r\n" +
                    "\r\n" +
                    "                                                MAX(PHOTOTYPE2) AS PHOTOTYPE2,\r\n" +
                    "                                                (SELECT PSPPHOTO\r\n" +
                    "                                                FROM   C_PSN_CARDHOLDER_PHOTO P2\r\n" +
                    "                                                WHERE  P2.PSNID = A.PSNID\r\n" +
                    "                                                AND    P2.PHOTOTYPE LIKE N'%PICFG%'\r\n" +
                    "                                                AND    SUBSTRING(P2.PHOTOTYPE, LEN(P2.PHOTOTYPE), LEN(P2.PHOTOTYPE)) = 2) AS PSPPHOTO2,\r\n" +
                    "                                                MAX(PSPPHOTOQUALITY2) AS PSPPHOTOQUALITY2,\r\n" +
                    "\r\n" +
                    "                                                MAX(PHOTOTYPE3) AS PHOTOTYPE3,\r\n" +
                    "                                                (\r\n" +
                    "                                                SELECT PSPPHOTO\r\n" +
                    "                                                FROM   C_PSN_CARDHOLDER_PHOTO P3\r\n" +
                    "                                                WHERE  P3.PSNID = A.PSNID\r\n" +
                    "                                                AND    P3.PHOTOTYPE LIKE N'%PICFG%'\r\n" +
                    "                                                AND    SUBSTRING(P3.PHOTOTYPE, LEN(P3.PHOTOTYPE), LEN(P3.PHOTOTYPE)) = 3) AS PSPPHOTO3,\r\n" +
                    "                                                MAX(PSPPHOTOQUALITY3) AS PSPPHOTOQUALITY3,\r\n" +
                    "\r\n" +
                    "                                                MAX(PHOTOTYPE4) AS PHOTOTYPE4,\r\n" +
                    "                                                (\r\n" +
                    "                                                SELECT PSPPHOTO\r\n" +
                    "                                                FROM   C_PSN_CARDHOLDER_PHOTO P4\r\n" +
                    "                                                WHERE  P4.PSNID = A.PSNID\r\n" +
                    "                                                AND    P4.PHOTOTYPE LIKE N'%PICFG%'\r\n" +
                    "                                                AND    SUBSTRING(P4.PHOTOTYPE, LEN(P4.PHOTOTYPE), LEN(P4.PHOTOTYPE)) = 4) AS PSPPHOTO4,\r\n" +
                    "                                                MAX(PSPPHOTOQUALITY4) AS PSPPHOTOQUALITY4,\r\n" +
                    "\r\n" +
                    "                                                MAX(PHOTOTYPE5) AS PHOTOTYPE5,\r\n" +
                    "                                                (\r\n" +
                    "                                                SELECT PSPPHOTO\r\n" +
                    "                                                FROM   C_PSN_CARDHOLDER_PHOTO P5\r\n" +
                    "                                                WHERE  P5.PSNID = A.PSNID\r\n" +
                    "                                                AND    P5.PHOTOTYPE LIKE N'%PICFG%'\r\n" +
                    "                                                AND    SUBSTRING(P5.PHOTOTYPE, LEN(P5.PHOTOTYPE), LEN(P5.PHOTOTYPE)) = 5) AS PSPPHOTO5,\r\n" +
                    "                                                MAX(PSPPHOTOQUALITY5) AS PSPPHOTOQUALITY5\r\n" +
                    "\r\n" +
                    "                                                FROM  (\r\n" +
                    "                                                SELECT  A.PSNID,C.POCODE,C.CODEVALUE,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 1 THEN PHOTOTYPE END PHOTOTYPE1,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 1 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY1,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 2 THEN PHOTOTYPE END PHOTOTYPE2,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 2 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY2,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 3 THEN PHOTOTYPE END PHOTOTYPE3,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 3 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY3,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 4 THEN PHOTOTYPE END PHOTOTYPE4,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 4 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY4,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 5 THEN PHOTOTYPE END PHOTOTYPE5,\r\n" +
                    "                                                CASE WHEN SUBSTRING(D.PHOTOTYPE, LEN(D.PHOTOTYPE), LEN(D.PHOTOTYPE)) = 5 THEN PSPPHOTOQUALITY END PSPPHOTOQUALITY5\r\n" +
                    "                                                FROM C_PSN_CARDHOLDER A\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_CONFIG C ON B.PSCID = C.PSCID\r\n" +
                    "                                                LEFT OUTER JOIN C_PSN_CARDHOLDER_PHOTO D ON A.PSNID = D.PSNID\r\n" +
                    "                                                WHERE D.PHOTOTYPE LIKE N'%PICFG%' AND D.PSNID = ?) A\r\n" +
                    "                                                GROUP BY PSNID, POCODE, CODEVALUE ";

        /// <summary>
        /// Returns every card option row of one person, whose PSNID is the single ?. Because the
        /// joins are left joins, a person with no cards or no options still yields one row with
        /// null POCODE and CODEVALUE.
        /// </summary>
        private const string _selFPData =
            " SELECT A.PSNID,C.POCODE,C.CODEVALUE\r\n" +
                    "                                             FROM C_PSN_CARDHOLDER A\r\n" +
                    "                                             LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID\r\n" +
                    "                                             LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_CONFIG C ON B.PSCID = C.PSCID\r\n" +
                    "                                             WHERE A.PSNID = ? ";

        #endregion " Searching "

        #region " Combo Box "

        /// <summary>
        /// 콤보박스에 사용하기 위하여 회사 정보를 조회해옵니다.
        /// </summary>
        private const string _selCompany =
            " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY WHERE CMPID NOT IN (0) ORDER BY CMPNAME ASC ";

        /// <summary>
        /// Looks up a single company by CMPID; the single ? is the ID. The ORDER BY has no effect
        /// on a one-key match.
        /// </summary>
        private const string _selCompanyToConditionId =
            " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY WHERE CMPID = ? ORDER BY CMPNAME ASC ";

        /// <summary>
		/// 콤보 등에 사용될 시스템 코드 리스트의 Query.
		/// </summary>
		private const string _listCompany =
			" SELECT CMPID VALUE,CMPNAME TEXT FROM C_PSN_COMPANY WHERE CMPID NOT IN (0) ORDER BY CMPNAME ASC ";


        /// <summary>
        /// 콤보박스에 사용하기 위하여 부서 정보를 조회해옵니다.
        /// </summary>
        private const string _selDepartment =
                    " SELECT distinct A.DEPID as DEPID ,A.DEPNAME as DEPNAME\r\n" +
                    "                                                 FROM C_PSN_DEPARTMENT A \r\n" +
                    "                                                 JOIN C_PSN_COMPANY_DEPT B\r\n" +
                    "                                                 ON A.DEPID = B.DEPID\r\n" +
                    "                                                 ";
        /// <summary>
        /// 콤보박스에 사용하기 위하여 직급 정보를 조회해옵니다.
        /// </summary>
        private const string _selPosition =
                    " SELECT -1 AS POSID ,' ' AS POSNAME\r\n" +
                    "                                               UNION\r\n" +
                    "                                               SELECT A.POSID as POSID ,A.POSNAME as POSNAME\r\n" +
                    "                                               FROM C_PSN_POSITION A \r\n" +
                    "                                               JOIN C_PSN_COMPANY_POSITION B\r\n" +
                    "                                               ON (A.POSID = B.POSID)\r\n" +
                    "                                               ";
        /// <summary>
        /// 콤보박스에 사용하기 위하여 직위 정보를 조회해옵니다.
        /// </summary>
        private const string _selTitle =
 " SELECT TOP 1 -1 as TTLID, ' ' as TTLNAME FROM C_PSN_TITLE\r\n" +
            "                                                    UNION \r\n" +
            "                                                    SELECT A.TTLID as TTLID ,A.TTLNAME as TTLNAME\r\n" +
            "                                                    FROM C_PSN_TITLE A \r\n" +
            "                                                    JOIN C_PSN_COMPANY_TITLE B\r\n" +
            "                                                    ON A.TTLID = B.TTLID\r\n" +
            "                                                   ";

        /// <summary>
        /// Lists every access type with its company and description; there is no filter and no
        /// ordering.
        /// </summary>
        private const string _selAccessType =
            " SELECT ACCTYPEID,CMPID,ACCTYPENAME,DESCRIPTION \r\n" +
                    "                                                 FROM AC_PSN_ACCESSTYPE \r\n" +
                    "                                               ";


        /// <summary>
        /// 콤보박스에 사용하기 위하여 출입그룹 정보를 조회해옵니다.
        /// </summary>
        private const string _selAccessGroup =
            "\r\n" +
                    "                                                SELECT 0 AS ACGID, \r\n" +
                    "                                                (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Individual_Door') AS ACGNAME,\r\n" +
                    "                                                0 AS CMPID\r\n" +
                    "                                                UNION\r\n" +
                    "                                                SELECT DISTINCT ACC.ACGID,ACC.ACGNAME,ACC.CMPID\r\n" +
                    "                                                FROM SA_ACC_ACCESSGROUP ACC\r\n" +
                    "                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID\r\n" +
                    "                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID                                                   \r\n" +
                    "                                               ";


        /// <summary>
        /// Lists the distinct access groups with their company. The two left joins filter nothing
        /// as written; they only make company-door and group-door columns available to any
        /// condition added to the text.
        /// </summary>
        private const string _selAccessGroupCHSearch =
            "\r\n" +
            "                                                SELECT DISTINCT ACC.ACGID,ACC.ACGNAME,ACC.CMPID\r\n" +
            "                                                FROM SA_ACC_ACCESSGROUP ACC\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID                                                   \r\n" +
            "                                               ";

        /// <summary>
        /// Uses the same statement as _selAccessGroupCHSearch; the distinct groups and their
        /// companies are returned unfiltered unless conditions are added.
        /// </summary>
        private const string _selAccessGroupUnChecked =
            "\r\n" +
            "                                                SELECT DISTINCT ACC.ACGID,ACC.ACGNAME,ACC.CMPID\r\n" +
            "                                                FROM SA_ACC_ACCESSGROUP ACC\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID                                                   \r\n" +
            "                                               ";

        /// <summary>
        /// Lists access groups for a search box. A blank row with ACGID -1 and SORT 1 comes first,
        /// followed by every group that has at least one door row, with SORT 3, ordered by name
        /// within each sort value. The individual-door entry (ACGID 0) appears only in
        /// commented-out lines, which the server ignores, so it is not offered.
        /// </summary>
        private const string _selAccessGroupSearch =
            "\r\n" +
            "            SELECT  -1 AS ACGID, ' ' AS ACGNAME, 1 AS SORT\r\n" +
            "            UNION\r\n" +
            "           -- [V2.03.00][2013.09.06] MAC1000/MAC2000 추가 - 출입자검색 출입그룹 콤보 개인별 출입문설정 제외 START\r\n" +
            "            --SELECT 0, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Individual_Door'), 2\r\n" +
            "            --UNION\r\n" +
            "            -- [V2.03.00][2013.09.06] MAC1000/MAC2000 추가 - 출입자검색 출입그룹 콤보 개인별 출입문설정 제외 END\r\n" +
            "            SELECT DISTINCT A.ACGID, B.ACGNAME, 3  FROM SA_ACC_ACCESSGROUPDOOR A\r\n" +
            "            LEFT OUTER JOIN SA_ACC_ACCESSGROUP B ON A.ACGID = B.ACGID  \r\n" +
            "            ORDER BY SORT, ACGNAME\r\n" +
            "        ";

        /// <summary>
        /// Returns the same rows as _selAccessGroupCHSearch, without a blank or individual-door
        /// entry, but with ACGNAME as the first column instead of ACGID.
        /// </summary>
        private const string _selWithoutAll =
            "\r\n" +
            "                                                SELECT DISTINCT ACC.ACGNAME,ACC.ACGID,ACC.CMPID\r\n" +
            "                                                FROM SA_ACC_ACCESSGROUP ACC\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID\r\n" +
            "                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID\r\n" +
            "                                                    \r\n" +
            "                                               ";

        /// <summary>
        /// Lists the doors of access groups with building and floor names. TSCNAME falls back to
        /// the localized not-used label, read through the {0} column, when TSCID is null or 0. The
        /// trailing constants give the same 12-column shape as _selAccessDoor and
        /// _selRegAcgIndividualDoor, with FLAG 1 and IUFLAG 0 for these rows. The door join matches
        /// on DOORID alone.
        /// </summary>
        private const string _selAccessGroupDoor = " \r\n" +
                    "            SELECT DISTINCT B.DOORNAME,\r\n" +
                    "                   BLDNAME,\r\n" +
                    "                   FLRNAME,\t\r\n" +
                    "                   CASE WHEN D.TSCID IS NULL OR D.TSCID = 0 THEN (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')\r\n" +
                    "                   ELSE D.TSCNAME END AS TSCNAME,\r\n" +
                    "                   A.TSCID,\r\n" +
                    "                   B.DEVICEIDX,\r\n" +
                    "                   B.DOORID,\r\n" +
                    "                   2 AS ICNGROUPID,\r\n" +
                    "                   1 AS FLAG,'' AS PSCCARDNO, 0 AS PSCID, 0 AS IUFLAG       \r\n" +
                    "            FROM SA_ACC_ACCESSGROUPDOOR A\r\n" +
                    "            LEFT OUTER JOIN T_SYS_DEVICE_DR B ON A.DOORID = B.DOORID\r\n" +
                    "            LEFT OUTER JOIN SA_ACC_COMPANYDOOR C ON A.DOORID = C.DOORID\r\n" +
                    "            LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER D ON A.TSCID = D.TSCID\r\n" +
                    "            LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR E ON B.BLFID = E.BLFID\r\n" +
                    "            LEFT OUTER JOIN SA_SYS_Building F ON E.BLDID = F.BLDID\r\n" +
                    "            LEFT OUTER JOIN SA_SYS_Floor G ON E.FLRID = G.FLRID\r\n" +
                    "            ";

        /// <summary>
        /// Returns the door IDs assigned to one access group; the single ? is the ACGID.
        /// </summary>
        private const string _selAccessGroupDoorID = "\r\n" +
        "            SELECT DOORID FROM SA_ACC_ACCESSGROUPDOOR WHERE ACGID = ? ";
                        
        /// <summary>
        /// Lists every door with building and floor names, ordered by door, building and floor. It
        /// fills the schedule columns with '' and 0, and sets FLAG 0 and IUFLAG 0. The fifth column
        /// is named RDRTIMESCHEDULE, where the other two door lists use TSCID.
        /// </summary>
        private const string _selAccessDoor = "\r\n" +
"            SELECT DOORNAME, BLDNAME, FLRNAME, '' AS TSCNAME, 0 AS RDRTIMESCHEDULE, \r\n" +
"                   A.DEVICEIDX, A.DOORID, 2 AS ICNGROUPID, 0 AS FLAG,'' AS PSCCARDNO, 0 AS PSCID, 0 AS IUFLAG\r\n" +
"            FROM   T_SYS_DEVICE_DR A\r\n" +
"\t               LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C ON A.BLFID = C.BLFID\r\n" +
"\t               LEFT OUTER JOIN SA_SYS_BUILDING D ON C.BLDID = D.BLDID\r\n" +
"\t               LEFT OUTER JOIN SA_SYS_FLOOR E ON C.FLRID = E.FLRID\r\n" +
"            ORDER  BY DOORNAME,BLDNAME,FLRNAME ";


        /// <summary>
        /// Lists one person's individual door assignments (the single ? is the PSNID), with door,
        /// building, floor and schedule names and the card number each belongs to. A null or zero
        /// TSCID shows the localized not-used label read through the {0} column. IUFLAG is 1 here
        /// and 0 in the other two door lists. The door join uses both DOORID and DEVICEIDX. Rows
        /// are ordered by card, then door location.
        /// </summary>
        private const string _selRegAcgIndividualDoor =
         " SELECT DISTINCT B.DOORNAME,E.BLDNAME,F.FLRNAME,\r\n" +
                    "                                                            CASE WHEN C.TSCID IS NULL OR C.TSCID = 0 THEN (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')\r\n" +
                    "                                                            ELSE C.TSCNAME END AS TSCNAME,\r\n" +
                    "                                                            A.TSCID,A.DEVICEIDX,A.DOORID, 2 AS ICNGROUPID, 0 AS FLAG,G.PSCCARDNO,A.PSCID,1 AS IUFLAG\r\n" +
                    "                                                            FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR A\r\n" +
                    "                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR B ON A.DOORID = B.DOORID AND A.DEVICEIDX = B.DEVICEIDX\r\n" +
                    "                                                            LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER C ON A.TSCID = C.TSCID\r\n" +
                    "                                                            LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D ON B.BLFID = D.BLFID\r\n" +
                    "                                                            LEFT OUTER JOIN SA_SYS_FLOOR F ON D.FLRID = F.FLRID\r\n" +
                    "                                                            LEFT OUTER JOIN SA_SYS_BUILDING E ON D.BLDID = E.BLDID\r\n" +
                    "                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD G ON G.PSCID = A.PSCID                                                            \r\n" +
                    "                                                            WHERE A.PSNID = ? \r\n" +
                    "                                                            ORDER BY PSCID,B.DOORNAME,E.BLDNAME,F.FLRNAME\r\n" +
                    "                                                            ";


        #endregion " Combo Box "

        #region " Common "

        /// <summary>
        /// Lists lift groups for a combo box, with a leading blank row whose LIFTGROUPID is -1. The
        /// lines commented out with -- are ignored by the server. UNION removes duplicate rows.
        /// </summary>
        private const string _selLiftGroup =
            " SELECT -1 AS LIFTGROUPID, \r\n" +
                    "                                                       ' ' AS LIFTGROUPNAME \r\n" +
                    "                                                --FROM   C_LANG_FORM \r\n" +
                    "                                                --WHERE  LANG_CODE = 'Cmn_Notuse'\r\n" +
                    "                                                UNION\r\n" +
                    "                                                SELECT LIFTGROUPID,LIFTGROUPNAME\r\n" +
                    "                                                FROM   SA_LIFT_GROUP ";

        /// <summary>
        /// Lists, for one lift group (the single ?), each lift and floor with the group's time
        /// schedule name. A null or zero group TSCID shows the localized not-used label read
        /// through the {0} column. Rows are ordered by lift ID, then floor sequence. GROUP BY
        /// removes repeats coming from several outputs on the same floor.
        /// </summary>
        private const string _selLiftTimschedule =
            " SELECT LIFTNAME, FL.FLRNAME,\r\n" +
                    "                                                     CASE WHEN SLG.TSCID IS NULL OR SLG.TSCID = 0 THEN \r\n" +
                    "                                                               (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')\r\n" +
                    "                                                          ELSE (select TSCNAME from SA_ACC_TIMESCHEDULEHEADER where TSCID = SLG.TSCID) END AS TSCNAME\r\n" +
                    "                                                      FROM   SA_LIFT_GROUP SLG\r\n" +
                    "\t                                                         LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT SLGO ON SLG.LIFTGROUPID = SLGO.LIFTGROUPID\r\n" +
                    "                                                             LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON SLGO.BLFID = BF.BLFID\r\n" +
                    "                                                             LEFT OUTER JOIN SA_SYS_FLOOR FL ON BF.FLRID = FL.FLRID\r\n" +
                    "\t                                                         LEFT OUTER JOIN SA_LIFT SL ON SLGO.LIFTID = SL.LIFTID\r\n" +
                    "\t                                                         LEFT OUTER JOIN SA_LIFT_OUTPUT LOUT ON SLGO.LIFTID = LOUT.LIFTID AND SLGO.BLFID = LOUT.BLFID\r\n" +
                    "\t                                                         LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER ST ON LOUT.TSCID = ST.TSCID\r\n" +
                    "                                                      WHERE  SLG.LIFTGROUPID = ?\r\n" +
                    "                                                      GROUP  BY SL.LIFTID,LIFTNAME,SLG.TSCID,ST.TSCNAME,FL.FLRNAME,FL.FLRSEQ\r\n" +
                    "                                                      ORDER  BY SL.LIFTID,FL.FLRSEQ\r\n" + "";

        /// <summary>
        /// 콤보박스에 사용하기 위하여 카드모드 알아옴
        /// </summary>
        private const string _selCardMode =
            " SELECT PSCCARDMODE,PSCCARDCODE as 'KEY',PSCCARDCODE as 'TEXT' FROM AC_PSN_CardHolder_CardMode ";

        /// <summary>
        /// 콤보박스에 사용하기 위하여 카드타입 알아옴
        /// </summary>
        private const string _selCardType =
            " SELECT PSCCARDTYPE,PSCCARDCODE AS 'KEY',PSCCARDCODE AS 'TEXT' FROM AC_PSN_CardHolder_CardType ";

        /// <summary>
        /// Lists active devices on active loops for the sites in {0}, a comma-separated SITEID
        /// list. A leading row with empty DEVICETYPE and DEVICENAME is added by UNION, and a null
        /// device name becomes one space. The loop join matches on both LOOPID and SITEID.
        /// </summary>
        private const string _selBioDeviceList =
            " SELECT '' DEVICETYPE,'' DEVICENAME \r\n" +
                    "                                                    UNION\r\n" +
                    "                                                    SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME \r\n" +
                    "                                                    FROM T_SYS_DEVICE DEVICE INNER JOIN T_SYS_LOOP LOOP\r\n" +
                    "                                                    ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID\r\n" +
                    "                                                    AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 \r\n" +
                    "                                                    WHERE DEVICE.SITEID IN ({0}) ";

        /// <summary>
        /// Like the previous list, but limited to devices referenced by readers on doors of one
        /// company. {0} is the SITEID list and {1} is the CMPID. The COM.CMPID test in WHERE makes
        /// the two left joins act as inner joins, so devices not linked to a company door are left
        /// out.
        /// </summary>
        private const string _selBilDeviceListinCom =
            " SELECT '' DEVICETYPE,'' DEVICENAME \r\n" +
                    "                                                        UNION\r\n" +
                    "                                                        SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME \r\n" +
                    "                                                        FROM T_SYS_DEVICE DEVICE \r\n" +
                    "                                                        INNER JOIN T_SYS_LOOP LOOP\r\n" +
                    "                                                        ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID\r\n" +
                    "                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD DRD ON DEVICE.DEVICEIDX = DRD.REFDEVICEIDX\r\n" +
                    "                                                        LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON DRD.DOORID = COM.DOORID\r\n" +
                    "                                                        WHERE DEVICE.SITEID IN ({0}) AND COM.CMPID = {1}\r\n" +
                    "                                                        AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 ";

        /// <summary>
        /// Returns full device rows (site, loop, ID, index, type, name, active flag, description)
        /// for the active devices on active loops of the sites in {0}. Unlike the two lists above,
        /// it adds no blank row.
        /// </summary>
        private const string _selBioDevice =
            " SELECT DEVICE.SITEID, DEVICE.LOOPID, DEVICE.DEVICEID, DEVICE.DEVICEIDX, DEVICE.DEVICETYPE, DEVICE.DEVICENAME, DEVICE.ACTIVE, DEVICE.DESCRIPTION\r\n" +
                    "                                                FROM T_SYS_DEVICE DEVICE\r\n" +
                    "                                                INNER JOIN T_SYS_LOOP LOOP\r\n" +
                    "                                                ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID\r\n" +
                    "                                                AND LOOP.ACTIVE=1 AND DEVICE.ACTIVE=1 \r\n" +
                    "                                                WHERE DEVICE.SITEID IN ({0})";

        #endregion

        #region " Insert "

        /// <summary>
        /// Adds one individual door assignment for a card. The ? order is PSNID, PSCID, DEVICEIDX,
        /// DOORID, TSCID.
        /// </summary>
        private const string _insCardHolderCardAccessDoor =
            "INSERT INTO C_PSN_CARDHOLDER_CARD_ACCESSDOOR(PSNID,PSCID,DEVICEIDX,DOORID,TSCID) VALUES(?,?,?,?,?) ";

        /// <summary>
        /// Removes every individual door assignment of one card. The ? order is PSNID, then PSCID.
        /// Rewriting a card's door list means running this before inserting the new rows.
        /// </summary>
        private const string _delCardHolderCardAccessDoor =
            "DELETE FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSNID = ? AND PSCID = ? ";

        /// <summary>
        /// 정식 버전 사용자이름 정보를 입력시 사용합니다.
        /// </summary>
        private const string _insCardHolder =
            " INSERT INTO C_PSN_CARDHOLDER (CMPID,DEPID,PSNNO,PSNNAME,PSNGENDER,POSID,TTLID,PSNEMAIL,PSNPHONEHOME,PSNPHONEMOBILE,PSNDESCRIPTION, PSNNAME_LX_YN, PSNNAME_LX_NM) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Adds the access-control part of a person. The 14 ? values follow the column list,
        /// starting with the PSNID of the C_PSN_CARDHOLDER row it extends.
        /// </summary>
        private const string _insACCardHolder =
            " INSERT INTO AC_PSN_CARDHOLDER (PSNID,ACCTYPEID,PSNJUMIN,PSNPHONEOFFICE,PSNNATIONALITY,PSNPLATENUMBER,PSNDRIVERLICENSE,PSNVEHICLETYPE,PSNVEHICLE,PSNDELOPTION,PARID,WRSID,WRSTYPE,PSNISAPPLY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Stores one photo row. The ? order is PSNID, PHOTOTYPE, image bytes, length, extension,
        /// quality. _selExistPsnIdPhoto tells whether a row for the same PSNID and PHOTOTYPE
        /// exists, in which case _updCardHolderPhoto applies instead.
        /// </summary>
        private const string _insCardHolderPhoto =
            " INSERT INTO C_PSN_CARDHOLDER_PHOTO (PSNID,PHOTOTYPE,PSPPHOTO,PSPPHOTOLENGTH,PSPEXTENTION,PSPPHOTOQUALITY) VALUES (?,?,?,?,?,?) ";

        #endregion

        #region "Update"

        /// <summary>
        /// Replaces a stored photo. The four new values come first (bytes, length, extension,
        /// quality), then the keys PSNID and PHOTOTYPE, reversing the key-first order of the
        /// insert.
        /// </summary>
        private const string _updCardHolderPhoto =
            " UPDATE C_PSN_CARDHOLDER_PHOTO SET PSPPHOTO = ?,PSPPHOTOLENGTH=?,PSPEXTENTION=?,PSPPHOTOQUALITY=? WHERE PSNID = ? AND PHOTOTYPE = ? ";

        /// <summary>
        /// 정식 버전 사용자이름 정보를 편집시 사용합니다.
        /// </summary>
        private const string _updCardHolder =
            " UPDATE C_PSN_CARDHOLDER SET CMPID = ?, DEPID = ?,PSNNO = ?,PSNNAME=?,\r\n" +
                    "                                                        PSNGENDER=?,POSID=?,TTLID=?,PSNEMAIL=?,\r\n" +
                    "                                                        PSNPHONEHOME=?,PSNPHONEMOBILE=?,PSNDESCRIPTION=?, PSNNAME_LX_YN = ?, PSNNAME_LX_NM = ?\r\n" +
                    "                                                 WHERE PSNID = ? ";

        /// <summary>
        /// Updates a person's access-control fields. The 13 SET values come in the listed order,
        /// and the PSNID comes last.
        /// </summary>
        private const string _updACCardHolder =
            " UPDATE AC_PSN_CARDHOLDER SET ACCTYPEID=?,PSNJUMIN=?,PSNPHONEOFFICE=?,\r\n" +
                    "                                                        PSNNATIONALITY=?,PSNPLATENUMBER=?,PSNDRIVERLICENSE=?,\r\n" +
                    "                                                        PSNVEHICLETYPE=?,PSNVEHICLE=?,PSNDELOPTION = ? ,\r\n" +
                    "                                                        PARID = ? , WRSID = ?, WRSTYPE = ? , PSNISAPPLY = ?  WHERE PSNID=? ";

        #endregion

        #region " Delete "

        /// <summary>
        /// VEHICLE 사진제거
        /// </summary>
        private const string _delVehiclePhoto =
            " UPDATE AC_PSN_CARDHOLDER SET PSNVEHICLE = null WHERE PSNID = ? ";

        /// <summary>
        /// PSN 사진제거
        /// </summary>
        private const string _delPsnPhoto =
            " UPDATE C_PSN_CARDHOLDER_PHOTO SET PSPPHOTO = null ,PSPPHOTOLENGTH=null,\r\n" +
                    "                                                PSPEXTENTION = null WHERE PSNID = ? AND PHOTOTYPE=? ";

        #endregion

        #region " Exist Selection "

        /// <summary>
        /// 정식 버전 사용자이름 정보 입력시, 또는 편집시. 이미 존재하는지 체크하는 용도로 사용합니다.
        /// </summary>
        private const string _selExistPscId =
            " SELECT PSCID FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = ? AND POCODE = ? ";

        /// <summary>
        /// 출입자 카드 정보 존재유무 체크
        /// </summary>
        private const string _selExistCardNo =
            " SELECT PSCCARDNO FROM C_PSN_CARDHOLDER_CARD WHERE  PSCCARDNO = ? ";

        /// <summary>
        /// PSN 중복 체크
        /// </summary>
        private const string _selExistPsnIdPhoto =
            " SELECT PSNID FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = ? AND PHOTOTYPE = ?";

        #endregion

        #region " Input Selection "

        /// <summary>
        /// 정식 버전 사용자이름 정보 송신시 카드번호 조건에 맞는 정보 송신
        /// </summary>
        private const string _selPsnCardInfo =
            " \r\n" +
            "            SELECT B.PSCUSE,A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,\r\n" +
            "                  A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE, D.{0} AS PSCCARDMODE,\r\n" +
            "                  B.PSCOUTPUTLEVEL, ISNULL(A.ACCESSGROUPID,0) AS ACCESSGROUPID,\r\n" +
            "                  CASE WHEN ISNULL(A.ACCESSGROUPID,0) = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Individual_Door')\r\n" +
            "                  ELSE G.ACGNAME END ACCESSGROUPNAME,\r\n" +
            "                  A.PSCISSUEDATE,A.PSCRETURNDATE,B.PSCAVAILABLE,B.PSCSTARTDATE,B.PSCENDDATE,\r\n" +
            "                  B.PSCLOSS,B.PSCLOSSDATE,A.PSCDESCRIPTION,ISNULL(R.LIFTGROUPID,0) AS LIFTGROUPID,\r\n" +
            "                  R.LIFTGROUPNAME,\r\n" +
            "                  -- CASE WHEN ISNULL(R.LIFTGROUPID,0) = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Individual_ElvFloor')\r\n" +
            "                  -- ELSE R.LIFTGROUPNAME END LIFTGROUPNAME,\r\n" +
            "                  A.PSCID, A.PSCCARDNO AS OLDPSCCARDNO\r\n" +
            "                  ,B.ISDELETEDEVICECARDID ,A.SETACCESSDOOR\r\n" +
            "                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 - 개인별 리더1,2 운영모드 추가 [MAC 1000/2000 전용] START\r\n" +
            "                 ,B.READER1MODEM10,B.READER2MODEM10,B.READER1MODEM20,B.READER2MODEM20 \r\n" +
            "                 ,(SELECT {0} FROM P_PTC_ProtocolOption_List WHERE POCode = 'READERMODE_MAC2000' AND POListCD = B.READER1MODEM10) AS READER1MODEM10NAME\r\n" +
            "                 ,(SELECT {0} FROM P_PTC_ProtocolOption_List WHERE POCode = 'READERMODE_MAC2000' AND POListCD = B.READER2MODEM10) AS READER2MODEM10NAME\r\n" +
            "                 ,(SELECT {0} FROM P_PTC_ProtocolOption_List WHERE POCode = 'READERMODE_MAC2000' AND POListCD = B.READER1MODEM20) AS READER1MODEM20NAME\r\n" +
            "                 ,(SELECT {0} FROM P_PTC_ProtocolOption_List WHERE POCode = 'READERMODE_MAC2000' AND POListCD = B.READER2MODEM20) AS READER2MODEM20NAME\r\n" +
             "                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 - 개인별 리더1,2 운영모드 추가 [MAC 1000/2000 전용] END   \r\n" +
            "                  FROM C_PSN_CARDHOLDER_CARD A \r\n" +
            "                  LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B \r\n" +
            "                      ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID\r\n" +
            "                  LEFT OUTER JOIN C_SYS_OPTION_D_LIST C \r\n" +
            "                      ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' \r\n" +
            "                                                    AND A.PSCCARDTYPE = C.OPTIONLISTCD\r\n" +
            "                  LEFT OUTER JOIN C_SYS_OPTION_D_LIST D\r\n" +
            "                      ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' \r\n" +
            "                                                    AND B.PSCCARDMODE = D.OPTIONLISTCD                                                    \r\n" +
            "                  LEFT OUTER JOIN SA_ACC_ACCESSGROUP G ON A.ACCESSGROUPID = G.ACGID\r\n" +
            "                  LEFT OUTER JOIN SA_LIFT_GROUP R ON B.LIFTGROUPID = R.LIFTGROUPID\r\n" +
            "                  WHERE A.PSNID = ?\r\n" +
            "            ";

        #endregion

        #region " Insert "

        /// <summary>
        /// Adds one card option row. The ? order is PSCID, POCODE, CODE, CODEVALUE.
        /// </summary>
        private const string _insCardHolderCardConfig =
            " INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG (PSCID,POCODE,CODE,CODEVALUE) VALUES (?,?,?,?) ";

        #endregion

        #region " Update "

        /// <summary>
        /// 재발급시 비밀번호 문제 수정. 
        /// </summary>
        private const string _updCardHolderCardConfig =
            " UPDATE C_PSN_CARDHOLDER_CARD_CONFIG SET CODEVALUE = ? WHERE PSCID = ? AND POCODE = ? ";

        #endregion

        #region " Card Insert/Update "

        /// <summary>
        /// Creates a card row with eight ? values in column order. The PSCID is not supplied here;
        /// the AC row added by _insACCardHolderCard needs that PSCID as its first value.
        /// </summary>
        private const string _insCardHolderCard =
            " INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID,PSCCARDNO,PSCCARDTYPE,ACCESSGROUPID,PSCISSUEDATE,PSCRETURNDATE,PSCDESCRIPTION,SETACCESSDOOR) VALUES (?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Creates the access-control half of a card. The 16 ? values start with PSCID and PSNID,
        /// which must match the C_PSN_CARDHOLDER_CARD row, and end with the four per-reader mode
        /// codes.
        /// </summary>
        private const string _insACCardHolderCard =
            " INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID,PSNID,PSCPASSWORD,PSCCARDMODE,PSCOUTPUTLEVEL,PSCAVAILABLE,PSCSTARTDATE,PSCENDDATE,PSCLOSS,PSCLOSSDATE,PSCUSE,LIFTGROUPID,READER1MODEM10,READER2MODEM10,READER1MODEM20,READER2MODEM20) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Updates a card located by owner and current number. The first ? is the new PSCCARDNO and
        /// the last is the old one, so a renumbered card is still found. For example, changing
        /// '100' to '200' binds '200' first and '100' last. The full order is new number, type,
        /// group, issue date, return date, description, SETACCESSDOOR, PSNID, old number.
        /// </summary>
        private const string _updCardHolderCard =
            " \r\n" +
            "            UPDATE C_PSN_CARDHOLDER_CARD \r\n" +
            "            SET PSCCARDNO = ? , \r\n" +
            "                PSCCARDTYPE=?,\r\n" +
            "                ACCESSGROUPID=?,\r\n" +
            "                PSCISSUEDATE=?,\r\n" +
            "                PSCRETURNDATE=?,\r\n" +
            "                PSCDESCRIPTION=?,\r\n" +
            "                SETACCESSDOOR = ?  \r\n" +
            "            WHERE PSNID = ? AND PSCCARDNO = ? \r\n" +
            "        ";

        /// <summary>
        /// Updates a card's access settings. The 14 SET values come first, then PSNID, then PSNID
        /// again and the card number for the subquery that finds the PSCID: 17 values in all. The
        /// subquery must return at most one PSCID.
        /// </summary>
        private const string _updACCardHolderCard =
            "UPDATE AC_PSN_CARDHOLDER_CARD SET PSCPASSWORD=?,PSCCARDMODE=?,PSCOUTPUTLEVEL=?,PSCAVAILABLE=?,\r\n" +
                    "                                                            PSCSTARTDATE=?,PSCENDDATE=?,PSCLOSS=?,PSCLOSSDATE=?,PSCUSE=?,LIFTGROUPID = ? , READER1MODEM10 = ? , READER2MODEM10 = ? , READER1MODEM20 = ? , READER2MODEM20 = ?\r\n" +
                    "                                                            WHERE PSNID=? AND PSCID= \r\n" +
                    "                                                            (SELECT B.PSCID FROM C_PSN_CARDHOLDER_CARD A LEFT OUTER JOIN \r\n" +
                    "                                                             AC_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID AND A.PSCID=B.PSCID\r\n" +
                    "                                                             WHERE A.PSNID = ? AND A.PSCCARDNO = ? ) ";

        #endregion

        #region " Delete "

        /// <summary>
        /// Deletes all option rows of one card, found by PSNID and card number. It must run before
        /// _delOneCardHolderCard; once the card row is gone the subquery finds nothing and no
        /// options are removed.
        /// </summary>
        private const string _delOneCardHolderCardConfig =
            " DELETE FROM C_PSN_CARDHOLDER_CARD_CONFIG\r\n" +
                    "                                                              WHERE PSCID = (SELECT PSCID \r\n" +
                    "                                                                             FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                                                                             WHERE PSNID = ? AND PSCCARDNO = ? ) ";

        /// <summary>
        /// Deletes the AC half of one card through the same PSNID and card-number subquery, so it
        /// too must run before the card row itself is deleted.
        /// </summary>
        private const string _delOneAcCardHolderCard =
            " DELETE FROM AC_PSN_CARDHOLDER_CARD \r\n" +
                    "                                                          WHERE PSCID = (SELECT PSCID \r\n" +
                    "                                                                         FROM C_PSN_CARDHOLDER_CARD \r\n" +
                    "                                                                         WHERE PSNID = ? AND PSCCARDNO = ? ) ";

        /// <summary>
        /// Deletes the card row itself; the ? order is PSNID, then PSCCARDNO. It should run last
        /// among the three single-card deletes.
        /// </summary>
        private const string _delOneCardHolderCard =
            " DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ? AND PSCCARDNO = ? ";

        /// <summary>
        /// PSN 사진제거
        /// </summary>
        private const string _delCardHolderPhoto =
            " DELETE FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID =  ? AND PHOTOTYPE IN ('PICFG1','PICFG2','PICFG3','PICFG4','PICFG5')";

        /// <summary>
        /// Deletes only the PICPSN photo of one person, leaving the fingerprint images removed by
        /// the previous statement in place.
        /// </summary>
        private const string _delCardHolderPSNPhoto =
            " DELETE FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID =  ? AND PHOTOTYPE IN ('PICPSN') ";

        /// <summary>
        /// Deletes the numbered fingerprint template codes of one card, selected by PSCID. The
        /// fingerprint images of its owner are removed separately, by PSNID, with
        /// _delCardHolderPhoto.
        /// </summary>
        private const string _delCardHolderCardConfig =
            " DELETE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = ? AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA3','FINGERDATA4','FINGERDATA5') ";

        #endregion

        #region " Optional User Define Field"

        /// <summary>
        /// Lists the enabled user-defined fields (ISUSE = 1) with their type, label and default
        /// value.
        /// </summary>
        private const string _selOptUserDefineField =
            " SELECT FIELDNO,FIELDTYPE,FIELDLABEL,FIELDVALUE\r\n" +
                    "                                                         FROM AC_OPT_USERFIELD\r\n" +
                    "                                                         WHERE ISUSE = 1 ";

        /// <summary>
        /// Lists the enabled user-defined fields for one person, whose PSNID fills both {0} slots.
        /// The first branch covers fields the person has a row for, returning the stored value only
        /// while its type still matches the field's current type and NULL otherwise. The second
        /// branch covers fields with no row for the person and returns the field's default value.
        /// </summary>
        private const string _selPsnUserDefineField =
            " SELECT OPT.FIELDNO,OPT.FIELDTYPE,OPT.FIELDLABEL,\r\n" +
                    "                                                        CASE WHEN OPT.FIELDTYPE = PSN.FIELDTYPE THEN PSN.FIELDVALUE ELSE NULL END FIELDVALUE\r\n" +
                    "                                                        FROM AC_OPT_USERFIELD OPT\r\n" +
                    "                                                        LEFT OUTER JOIN AC_PSN_CARDHOLDER_USERFIELD PSN\r\n" +
                    "                                                        ON OPT.FIELDNO = PSN.FIELDNO\r\n" +
                    "                                                        WHERE OPT.ISUSE = 1 AND PSN.PSNID = {0}\r\n" +
                    "                                                        UNION\r\n" +
                    "                                                        SELECT FIELDNO,FIELDTYPE,FIELDLABEL,FIELDVALUE\r\n" +
                    "                                                        FROM AC_OPT_USERFIELD OPT\r\n" +
                    "                                                        WHERE ISUSE = 1 \r\n" +
                    "                                                        AND OPT.FIELDNO NOT IN (SELECT FIELDNO FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = {0}) ";

        /// <summary>
        /// Inserts a user-field row without a column list, so the four ? values must follow the
        /// table's own column order.
        /// </summary>
        private const string _insCardHolderUserField =
            " INSERT INTO AC_PSN_CARDHOLDER_USERFIELD VALUES (?,?,?,?) ";

        /// <summary>
        /// Removes all user-field rows of one person, so that the current set can be written back
        /// with _insCardHolderUserField.
        /// </summary>
        private const string _delCardHolderUserField =
            " DELETE FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = ? ";

        #endregion

        #region " Delete for Identify "

        /// <summary>
        /// Returns every PSCID owned by a person. These IDs are needed for
        /// _delPCardHolderCardConfig and must be read before the card rows are deleted.
        /// </summary>
        private const string _selPscId = " SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ? ";

        /// <summary>
        /// Marks a person by setting PSNDELOPTION to the given value, without removing any rows.
        /// The ? order is option value, then PSNID.
        /// </summary>
        private const string _delCardHolder = " UPDATE AC_PSN_CARDHOLDER SET PSNDELOPTION = ? WHERE PSNID = ? ";

        /// <summary>
        /// Sets PSNDELOPTION back to 1 for one person; the single ? is the PSNID.
        /// </summary>
        private const string _delCardHolderRestore = " UPDATE AC_PSN_CARDHOLDER SET PSNDELOPTION = 1 WHERE PSNID = ? ";


        /// <summary>
        /// Deletes all option rows of one card by PSCID, typically once for each ID returned by
        /// _selPscId.
        /// </summary>
        private const string _delPCardHolderCardConfig = " DELETE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = ? ";

        /// <summary>
        /// Deletes every photo row of one person, including PICPSN and all fingerprint images.
        /// </summary>
        private const string _delPCardHolderPhoto = " DELETE FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = ? ";

        /// <summary>
        /// Deletes the AC half of every card of one person, by PSNID.
        /// </summary>
        private const string _delPACCardHolderCard = " DELETE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID  = ? ";

        /// <summary>
        /// Deletes every card row of one person. After this, _selPscId finds nothing for that
        /// person.
        /// </summary>
        private const string _delPCardHolderCard = " DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ? ";

        /// <summary>
        /// Deletes all user-field values of one person, by PSNID.
        /// </summary>
        private const string _delPACCardHolderUserField = " DELETE FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = ? ";

        /// <summary>
        /// Deletes the access-control row of one person, by PSNID.
        /// </summary>
        private const string _delPACCardHolder = " DELETE FROM AC_PSN_CARDHOLDER WHERE PSNID = ? ";

        /// <summary>
        /// Deletes the person row itself. The statements above remove the rows keyed to the same
        /// PSNID.
        /// </summary>
        private const string _delPCardHolder = " DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ? ";

        /// <summary>
		/// C_PSN_CARDHOLDER 지우기 Query
		/// </summary>
		private const string _delCardHolderIn = " DELETE FROM C_PSN_CARDHOLDER WHERE PSNID IN ({0}) ";

        /// <summary>
        /// A_OM_SHIFT_EMPLOYEE 지우기 Query
        /// </summary>
        private const string _delShiftEmployee = " DELETE FROM A_OM_SHIFT_EMPLOYEE WHERE PSNID = ? ";

        /// <summary>
        /// A_OM_SHIFT_EMPLOYEE 지우기 Query
        /// </summary>
        private const string _delShiftEmployeeIn = " DELETE FROM A_OM_SHIFT_EMPLOYEE WHERE PSNID IN ({0}) ";

        #endregion " Delete for Identify "

        #region " Event Log Status "

        /// <summary>
        /// Lists one person's events from T_EVT_EVENT between two times, newest first. The ? order
        /// is PSNID, start, end, and BETWEEN includes both ends. The event text comes from
        /// C_SYS_COMMON_D by device type and EventType + EventStatus, in the {0} column. The inner
        /// joins to building, floor and floor tables drop events whose reader has no door mapped to
        /// a building floor.
        /// </summary>
        private const string _selNormalEvt =
            "\r\n" +
                    "                                        SELECT A.EVENTTIME,\r\n" +
                    "                                        (SELECT {0}\r\n" +
                    "                                            FROM C_SYS_COMMON_D \r\n" +
                    "\t\t\t                                WHERE CODEM = 'ARM'  AND CODED = DEVICE.DEVICETYPE AND CODE = A.EventType + A.EventStatus) AS EVENT,\r\n" +
                    "                                        I.BLDNAME+' - '+J.FLRNAME BLFNAME,H.BLFID,\r\n" +
                    "                                        C.DOORNAME DOORNAME,B.READERNAME READERNAME,A.CARDNO\r\n" +
                    "                                        ,E.DEPNAME,F.TTLNAME,G.POSNAME,C.DOORID\r\n" +
                    "                                        FROM T_EVT_EVENT A\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B ON A.DEVICEIDX=B.DEVICEIDX AND A.READERNO = B.READERID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR C ON B.DEVICEIDX=C.DEVICEIDX AND B.DOORID = C.DOORID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE DEVICE ON A.DEVICEIDX=DEVICE.DEVICEIDX\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_CARDHOLDER D ON A.PSNID = D.PSNID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_DEPARTMENT E ON D.DEPID = E.DEPID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_TITLE F ON D.TTLID = F.TTLID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_POSITION G ON D.POSID = G.POSID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING_FLOOR H ON C.BLFID = H.BLFID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING I ON H.BLDID = I.BLDID\r\n" +
                    "                                        INNER JOIN SA_SYS_FLOOR J ON H.FLRID = J.FLRID\r\n" +
                    "                                        WHERE A.PSNID = ?\r\n" +
                    "                                        AND EVENTTIME BETWEEN ? AND ? \r\n" +
                    "                                        ORDER BY EVENTTIME DESC\r\n" +
                    "                                        ";

        /// <summary>
        /// Lists one person's alarms from T_EVT_ALARM. It uses the same columns, parameters and
        /// joins as _selNormalEvt, so alarms without a mapped door and floor are dropped in the
        /// same way.
        /// </summary>
        private const string _selAlarmEvt =
            "\r\n" +
                    "                                        SELECT A.EVENTTIME,\r\n" +
                    "                                        (SELECT {0}\r\n" +
                    "                                            FROM C_SYS_COMMON_D \r\n" +
                    "\t\t\t                                WHERE CODEM = 'ARM'  AND CODED = DEVICE.DEVICETYPE AND CODE = A.EventType + A.EventStatus) AS EVENT,\r\n" +
                    "                                        I.BLDNAME+' - '+J.FLRNAME BLFNAME,H.BLFID,\r\n" +
                    "                                        C.DOORNAME DOORNAME,B.READERNAME READERNAME,A.CARDNO\r\n" +
                    "                                        ,E.DEPNAME,F.TTLNAME,G.POSNAME,C.DOORID\r\n" +
                    "                                        FROM T_EVT_ALARM A\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B ON A.DEVICEIDX=B.DEVICEIDX AND A.READERNO = B.READERID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR C ON B.DEVICEIDX=C.DEVICEIDX AND B.DOORID = C.DOORID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE DEVICE ON A.DEVICEIDX=DEVICE.DEVICEIDX\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_CARDHOLDER D ON A.PSNID = D.PSNID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_DEPARTMENT E ON D.DEPID = E.DEPID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_TITLE F ON D.TTLID = F.TTLID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_POSITION G ON D.POSID = G.POSID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING_FLOOR H ON C.BLFID = H.BLFID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING I ON H.BLDID = I.BLDID\r\n" +
                    "                                        INNER JOIN SA_SYS_FLOOR J ON H.FLRID = J.FLRID\r\n" +
                    "                                        WHERE A.PSNID = ?\r\n" +
                    "                                        AND EVENTTIME BETWEEN ? AND ? \r\n" +
                    "                                        ORDER BY EVENTTIME DESC\r\n" +
                    "                                        ";

        /// <summary>
        /// Combines events and alarms for one person with UNION ALL, which keeps duplicates. It
        /// takes six ? values: PSNID, start, end for events, then the same three again for alarms.
        /// The {0} slot appears in both halves, and the final ORDER BY sorts the combined rows by
        /// time, newest first.
        /// </summary>
        private const string _selAllEvt =
            "\r\n" +
                    "                                         SELECT A.EVENTTIME,\r\n" +
                    "                                        (SELECT {0}\r\n" +
                    "                                            FROM C_SYS_COMMON_D \r\n" +
                    "\t\t\t                                WHERE CODEM = 'ARM'  AND CODED = DEVICE.DEVICETYPE AND CODE = A.EventType + A.EventStatus) AS EVENT,\r\n" +
                    "                                        I.BLDNAME+' - '+J.FLRNAME BLFNAME,H.BLFID,\r\n" +
                    "                                        C.DOORNAME DOORNAME,B.READERNAME READERNAME,A.CARDNO\r\n" +
                    "                                        ,E.DEPNAME,F.TTLNAME,G.POSNAME,C.DOORID\r\n" +
                    "                                        FROM T_EVT_EVENT A\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B ON A.DEVICEIDX=B.DEVICEIDX AND A.READERNO = B.READERID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR C ON B.DEVICEIDX=C.DEVICEIDX AND B.DOORID = C.DOORID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE DEVICE ON A.DEVICEIDX=DEVICE.DEVICEIDX\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_CARDHOLDER D ON A.PSNID = D.PSNID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_DEPARTMENT E ON D.DEPID = E.DEPID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_TITLE F ON D.TTLID = F.TTLID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_POSITION G ON D.POSID = G.POSID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING_FLOOR H ON C.BLFID = H.BLFID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING I ON H.BLDID = I.BLDID\r\n" +
                    "                                        INNER JOIN SA_SYS_FLOOR J ON H.FLRID = J.FLRID\r\n" +
                    "                                        WHERE A.PSNID = ?\r\n" +
                    "                                        AND EVENTTIME BETWEEN ? AND ?\r\n" +
                    "\r\n" +
                    "                                        UNION ALL\r\n" +
                    "\r\n" +
                    "                                        SELECT A.EVENTTIME,\r\n" +
                    "                                        (SELECT {0}\r\n" +
                    "                                            FROM C_SYS_COMMON_D \r\n" +
                    "\t\t\t                                WHERE CODEM = 'ARM'  AND CODED = DEVICE.DEVICETYPE AND CODE = A.EventType + A.EventStatus) AS EVENT,\r\n" +
                    "                                        I.BLDNAME+' - '+J.FLRNAME BLFNAME,H.BLFID,\r\n" +
                    "                                        C.DOORNAME DOORNAME,B.READERNAME READERNAME,A.CARDNO\r\n" +
                    "                                        ,E.DEPNAME,F.TTLNAME,G.POSNAME,C.DOORID\r\n" +
                    "                                        FROM T_EVT_ALARM A\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B ON A.DEVICEIDX=B.DEVICEIDX AND A.READERNO = B.READERID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE_DR C ON B.DEVICEIDX=C.DEVICEIDX AND B.DOORID = C.DOORID\r\n" +
                    "                                        LEFT OUTER JOIN T_SYS_DEVICE DEVICE ON A.DEVICEIDX=DEVICE.DEVICEIDX\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_CARDHOLDER D ON A.PSNID = D.PSNID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_DEPARTMENT E ON D.DEPID = E.DEPID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_TITLE F ON D.TTLID = F.TTLID\r\n" +
                    "                                        LEFT OUTER JOIN C_PSN_POSITION G ON D.POSID = G.POSID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING_FLOOR H ON C.BLFID = H.BLFID\r\n" +
                    "                                        INNER JOIN SA_SYS_BUILDING I ON H.BLDID = I.BLDID\r\n" +
                    "                                        INNER JOIN SA_SYS_FLOOR J ON H.FLRID = J.FLRID\r\n" +
                    "                                        WHERE A.PSNID = ?\r\n" +
                    "                                        AND EVENTTIME BETWEEN ? AND ?\r\n" +
                    "                                        ORDER BY EVENTTIME DESC\r\n" +
                    "                                    ";

        #endregion " Event Log Status "

        #region " Map or Plan "

        /// <summary>
        /// Finds the plan image that contains a given door item. The ? order is SYSID, then
        /// ITEMIDX.
        /// </summary>
        private const string _selMap =
            " SELECT P.PLANID,P.PLANIMAGE \r\n" +
                    "                                          FROM SA_OPR_PLAN_BLF  P\r\n" +
                    "                                          JOIN SA_OPR_PLAN_BLF_DOOR D ON P.PLANID = D.PLANID\r\n" +
                    "                                          WHERE P.SYSID = ?  AND D.ITEMIDX = ? ";

        /// <summary>
        /// Lists the items placed on one plan (the single ? is the PLANID) with their coordinates.
        /// ITEMTYPE chooses the source of name, description and icon: 'D' door, 'R' reader, 'I'
        /// input, 'O' output. Any other type gets NULL in all three columns. The icon is the image
        /// of the item's icon group whose ICNSTATE is 1.
        /// </summary>
        private const string _selMapItem =
            " SELECT PLANITEM.ITEMID ID, \r\n" +
                    "                                            PLANITEM.DEVICEIDX DEVIDX,\r\n" +
                    "                                            PLANITEM.ITEMIDX IDX,\r\n" +
                    "                                            PLANITEM.ITEMTYPE TYPE,\r\n" +
                    "                                            CASE PLANITEM.ITEMTYPE \r\n" +
                    "\t                                            WHEN 'D' THEN (SELECT DOORNAME FROM T_SYS_DEVICE_DR WHERE DOORID=ITEMID)\r\n" +
                    "\t                                            WHEN 'R' THEN (SELECT READERNAME FROM T_SYS_DEVICE_DR_RD WHERE READERIDX=ITEMIDX)\r\n" +
                    "\t                                            WHEN 'I' THEN (SELECT INPUTNAME FROM T_SYS_DEVICE_IN WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND INPUTNO=ITEMIDX)\r\n" +
                    "\t                                            WHEN 'O' THEN (SELECT OUTPUTNAME FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND OUTPUTNO=ITEMIDX)\r\n" +
                    "                                            END NAME, \r\n" +
                    "                                            CASE PLANITEM.ITEMTYPE \r\n" +
                    "\t                                            WHEN 'D' THEN (SELECT DESCRIPTION FROM T_SYS_DEVICE_DR WHERE DOORID=ITEMID)\r\n" +
                    "\t                                            WHEN 'R' THEN (SELECT DESCRIPTION FROM T_SYS_DEVICE_DR_RD WHERE READERIDX=ITEMIDX)\r\n" +
                    "\t                                            WHEN 'I' THEN (SELECT DESCRIPTION FROM T_SYS_DEVICE_IN WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND INPUTNO=ITEMIDX)\r\n" +
                    "\t                                            WHEN 'O' THEN (SELECT DESCRIPTION FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND OUTPUTNO=ITEMIDX)\r\n" +
                    "                                            END DESCRIPTION,\r\n" +
                    "                                            PLANITEM.LOCATIONX X, PLANITEM.LOCATIONY Y,\r\n" +
                    "                                            CASE PLANITEM.ITEMTYPE \r\n" +
                    "\t                                            WHEN 'D' THEN (SELECT IMAGE.ICNIMAGE FROM T_SYS_DEVICE_DR DEVICE INNER JOIN SA_OPT_ICON ICON ON DEVICE.ICNGROUPID = ICON.ICNGROUPID INNER JOIN SA_OPT_ICON_IMAGE IMAGE ON ICON.ICNIMAGEID = IMAGE.ICNIMAGEID WHERE DOORID=PLANITEM.ITEMID AND ICON.ICNSTATE=1)\r\n" +
                    "\t                                            WHEN 'R' THEN (SELECT IMAGE.ICNIMAGE FROM T_SYS_DEVICE_DR_RD DEVICE INNER JOIN SA_OPT_ICON ICON ON DEVICE.ICNGROUPID = ICON.ICNGROUPID INNER JOIN SA_OPT_ICON_IMAGE IMAGE ON ICON.ICNIMAGEID = IMAGE.ICNIMAGEID WHERE READERIDX=PLANITEM.ITEMIDX AND ICON.ICNSTATE=1)\r\n" +
                    "\t                                            WHEN 'I' THEN (SELECT IMAGE.ICNIMAGE FROM T_SYS_DEVICE_IN DEVICE INNER JOIN SA_OPT_ICON ICON ON DEVICE.ICNGROUPID = ICON.ICNGROUPID INNER JOIN SA_OPT_ICON_IMAGE IMAGE ON ICON.ICNIMAGEID = IMAGE.ICNIMAGEID WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND INPUTNO=PLANITEM.ITEMIDX AND ICON.ICNSTATE=1)\r\n" +
                    "\t                                            WHEN 'O' THEN (SELECT IMAGE.ICNIMAGE FROM T_SYS_DEVICE_OUT DEVICE INNER JOIN SA_OPT_ICON ICON ON DEVICE.ICNGROUPID = ICON.ICNGROUPID INNER JOIN SA_OPT_ICON_IMAGE IMAGE ON ICON.ICNIMAGEID = IMAGE.ICNIMAGEID WHERE DEVICEIDX=PLANITEM.DEVICEIDX AND OUTPUTNO=PLANITEM.ITEMIDX AND ICON.ICNSTATE=1)\r\n" +
                    "                                            END ICNIMAGE\r\n" +
                    "                                            FROM SA_SYS_PLAN_ITEM PLANITEM\r\n" +
                    "                                            WHERE PLANITEM.PLANID= ? \r\n";

        #endregion " Map "

        #region " Common Query for Log "

        /// <summary>
        /// Lists the pay rules of one company as ID and name pairs; the single ? is the CMPID.
        /// </summary>
        private const string _selPayRuleId =
            " SELECT PARID,PARNAME FROM A_BS_PAYRULE WHERE CMPID = ? ";

        /// <summary>
        /// Lists the work schedules of one company as ID and name pairs; the single ? is the CMPID.
        /// </summary>
        private const string _selWorkScheduleId =
            " SELECT WRSID,WRSNAME FROM A_BS_WORKSCHEDULE WHERE CMPID = ? ";

        /// <summary>
        /// Reads one pay rule's type, start setting, time limits and description; the single ? is
        /// the PARID.
        /// </summary>
        private const string _selPayRule =
            " SELECT PARTYPE,PARSTARTDATE1,PARTIMECONCLUDE,PARTIMEWORKMAX,PARDESCRIPTION FROM A_BS_PAYRULE WHERE PARID = ? ";

        /// <summary>
        /// Runs the UP_Make_Workschedule procedure with two positional values followed by the
        /// literal 'I'.
        /// </summary>
        private const string _makeWorkSchedule = "EXEC UP_Make_Workschedule ?, ?, 'I' ";

        #endregion

        #region " 출입자 - Face Recognition "

        /// <summary>
        /// Lists the active devices on active loops that belong to one company, whose CMPID fills
        /// all four {0} slots. A device qualifies if it is linked through company door, input or
        /// output rows, or if it is referenced by a type '2' reader on one of the company's doors.
        /// LIKE '%' matches every non-null DEVICESECTION. Rows are ordered by SITEID.
        /// </summary>
        private const string _selAllDeviceInfo =
            " SELECT \r\n" +
                    "                                                    DEV.DEVICESECTION TYPE,\r\n" +
                    "                                                    DEV.SITEID, \r\n" +
                    "                                                    DEV.LOOPID, \r\n" +
                    "                                                    DEV.DEVICEID,\r\n" +
                    "                                                    DEV.DEVICENAME DEVICENAME,\r\n" +
                    "                                                    DEV.DEVICEIDX, \r\n" +
                    "                                                    DEV.DEVICETYPE\r\n" +
                    "                                                    FROM T_SYS_DEVICE DEV\r\n" +
                    "                                                    LEFT OUTER JOIN T_SYS_LOOP LOP ON DEV.SITEID = LOP.SITEID AND DEV.LOOPID = LOP.LOOPID\r\n" +
                    "                                                    WHERE DEV.DEVICESECTION like '%'\r\n" +
                    "                                                    AND (DEVICEIDX IN \r\n" +
                    "                                                    (SELECT DEVICEIDX FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0}\r\n" +
                    "                                                    UNION\r\n" +
                    "                                                    SELECT DEVICEIDX FROM SA_ACC_COMPANYIN WHERE CMPID = {0}\r\n" +
                    "                                                    UNION\r\n" +
                    "                                                    SELECT DEVICEIDX FROM SA_ACC_COMPANYOUT WHERE CMPID = {0})\r\n" +
                    "                                                    OR DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD\r\n" +
                    "                                                    WHERE DOORID IN (SELECT DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID = {0} )\r\n" +
                    "                                                    AND READERTYPE = '2'))  AND DEV.ACTIVE = 1  AND LOP.ACTIVE = 1\r\n" +
                    "                                                    ORDER BY SITEID ";


        /// <summary>
        /// Returns each distinct DEVICEID carrying doors of one access group (the single ?) that at
        /// least one card uses. The WHERE on C.ACCESSGROUPID drops rows without such a card, so the
        /// number of rows returned is the device count.
        /// </summary>
        private const string _cntDeviceAccessGroup =
            " SELECT A.DEVICEID\r\n" +
                    "                                                        FROM T_SYS_DEVICE A\r\n" +
                    "                                                        LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX\r\n" +
                    "                                                        LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID\r\n" +
                    "                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID\r\n" +
                    "                                                        LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID\r\n" +
                    "                                                        WHERE C.ACCESSGROUPID = ?\r\n" +
                    "                                                        GROUP BY A.DEVICEID ";

        /// <summary>
        /// Lists, for one access group and device, the readers with their door, schedule and
        /// holiday data, ordered by reader and schedule. The ? order is ACGID, then DEVICEID. Rows
        /// whose READERID is null are excluded.
        /// </summary>
        private const string _selAccessReaderHolTsIndex =
            " SELECT A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,B.DOORID,D.READERID,B.TSCID,E.HOLGRPID,E.DOH\r\n" +
                    "                                                            FROM T_SYS_DEVICE A\r\n" +
                    "                                                            LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX\r\n" +
                    "                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID\r\n" +
                    "                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID\r\n" +
                    "                                                            LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID\r\n" +
                    "                                                            WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ? AND D.READERID IS NOT NULL\r\n" +
                    "                                                            GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID,A.DEVICENAME,E.HOLGRPID,E.DOH\r\n" +
                    "                                                            ORDER BY READERID,TSCID ";

        /// <summary>
        /// Returns the devices to configure for one access group and device ID. Type 'C' rows are
        /// controllers with DEVICESECTION 'C' that carry the group's doors. Type 'B' rows are
        /// devices referenced by type '2' readers on those doors. It takes four ? values: ACGID,
        /// DEVICEID, ACGID, DEVICEID. UNION removes duplicate rows.
        /// </summary>
        private const string _selDeviceConfig =
                    "  SELECT 'C' TYPE, A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE\r\n" +
                    "                                                    FROM T_SYS_DEVICE A\r\n" +
                    "                                                    LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX\r\n" +
                    "                                                    LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD C ON B.ACGID = C.ACCESSGROUPID\r\n" +
                    "                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID\r\n" +
                    "                                                    LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID\r\n" +
                    "                                                    WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ? AND DEVICESECTION = 'C'\r\n" +
                    "                                                    GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE\r\n" +
                    "                                                    UNION\r\n" +
                    "                                                    SELECT 'B' TYPE, C.SITEID, C.LOOPID, C.DEVICEID, C.DEVICENAME, C.DEVICEIDX,C.DEVICETYPE \r\n" +
                    "                                                    FROM   SA_ACC_ACCESSGROUPDOOR A\r\n" +
                    "                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B\r\n" +
                    "                                                    ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID\r\n" +
                    "                                                    LEFT OUTER JOIN T_SYS_DEVICE C\r\n" +
                    "                                                    ON B.REFDEVICEIDX = C.DEVICEIDX\r\n" +
                    "                                                    WHERE  ACGID = ? AND C.DEVICEID = ?\r\n" +
                    "                                                    AND    B.READERTYPE = '2'\r\n" +
                    "                                                    AND    B.REFDEVICEIDX IS NOT NULL ";

        #endregion

        #region " Card Data Setting "

        /// <summary>
        /// Reads the PASSWORD, BIOUSE and FINGERDATA option values of an in-use card by number,
        /// pivoted into PCODE, BCODE and GCODE. Because the joins are inner joins, a card with no
        /// option rows returns nothing.
        /// </summary>
        private const string _seluseCardFingerData =
            " SELECT A.PSCID, A.PSCCardNo, \r\n" +
                    "                                                        MAX(CASE WHEN B.POCode = 'PASSWORD' THEN B.CodeValue END) AS PCODE, \r\n" +
                    "                                                        MAX(CASE WHEN B.POCode = 'BIOUSE' THEN B.CodeValue END) AS BCODE, \r\n" +
                    "                                                        MAX(CASE WHEN B.POCode = 'FINGERDATA' THEN B.CodeValue END) AS GCODE\r\n" +
                    "                                                        FROM C_PSN_CARDHOLDER_CARD A\r\n" +
                    "                                                        JOIN C_PSN_CARDHOLDER_CARD_CONFIG B ON A.PSCID = B.PSCID\r\n" +
                    "                                                        JOIN AC_PSN_CARDHOLDER_CARD C ON A.PSCID = C.PSCID\r\n" +
                    "                                                        WHERE A.PSCCARDNO = ? AND C.PSCUSE = 1\r\n" +
                    "                                                        GROUP BY A.PSCID,A.PSCCARDNO ";

        /// <summary>
        /// Returns the owner, name and PSCID of every in-use card with a given number. The PSCUSE
        /// test turns the AC left join into an inner join. GROUP BY removes repeated rows.
        /// </summary>
        private const string _getExistPsnIdReceiveCardNo =
            " SELECT CC.PSNID,C.PSNNAME,CC.PSCID \r\n" +
                    "                                                                FROM C_PSN_CARDHOLDER_CARD CC\r\n" +
                    "                                                                LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON CC.PSCID = AC.PSCID \r\n" +
                    "                                                                LEFT OUTER JOIN C_PSN_CARDHOLDER C ON CC.PSNID = C.PSNID\r\n" +
                    "                                                                WHERE CC.PSCCARDNO = ? AND AC.PSCUSE = 1\r\n" +
                    "                                                                GROUP BY CC.PSNID,C.PSNNAME,CC.PSCID ";

        #endregion

        #region " Batch "

        /// <summary>
        /// Creates a person in batch with only the seven core columns; the other columns take their
        /// defaults.
        /// </summary>
        private const string _insBatchCardHolder =
            " INSERT INTO C_PSN_CARDHOLDER (CMPID,DEPID,PSNNO,PSNNAME,PSNGENDER,POSID,TTLID) VALUES (?,?,?,?,?,?,?)  ";

        /// <summary>
        /// Creates the access-control row of a batch person with five values: PSNID, ACCTYPEID,
        /// PSNDELOPTION, WRSTYPE, PSNISAPPLY.
        /// </summary>
        private const string _insBatchAcCardHolder =
            " INSERT INTO AC_PSN_CARDHOLDER (PSNID,ACCTYPEID,PSNDELOPTION,WRSTYPE,PSNISAPPLY) VALUES (?,?,?,?,?) ";

        /// <summary>
        /// Creates a batch card with six values; description and SETACCESSDOOR are not set.
        /// </summary>
        private const string _insBatchCardHolderCard =
            " INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID,PSCCARDNO,PSCCARDTYPE,ACCESSGROUPID,PSCISSUEDATE,PSCRETURNDATE) VALUES (?,?,?,?,?,?) ";

        /// <summary>
        /// Creates the AC half of a batch card with 11 values, omitting output level and reader
        /// modes. PSCID and PSNID come first and must match the card row.
        /// </summary>
        private const string _insBatchACCardHolderCard =
            " INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID,PSNID,PSCPASSWORD,PSCCARDMODE,PSCAVAILABLE,PSCSTARTDATE,PSCENDDATE,PSCLOSS,PSCLOSSDATE,PSCUSE, LIFTGROUPID) \r\n" +
                    "                                                            VALUES (?,?,?,?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Adds one door assignment for a batch card. The ? order is PSNID, PSCID, DEVICEIDX,
        /// DOORID, TSCID.
        /// </summary>
        private const string _insBatchCardHolderCardAccessDoor =
            " INSERT INTO C_PSN_CARDHOLDER_CARD_ACCESSDOOR (PSNID,PSCID,DEVICEIDX,DOORID,TSCID) \r\n" +
                    "                                                                    VALUES (?,?,?,?,?) ";

        /// <summary>
        /// Returns every DEVICEIDX, DOORID and TSCID of one access group. These three columns match
        /// the last three values of _insBatchCardHolderCardAccessDoor, so each row can be turned
        /// into one assignment.
        /// </summary>
        private const string _selAccessGroupInfo =
                 "\r\n" +
                    "            SELECT DEVICEIDX, DOORID, TSCID\r\n" +
                    "              FROM SA_ACC_ACCESSGROUPDOOR\r\n" +
                    "             WHERE ACGID = ?\r\n" +
                    "        ";

        /// <summary>
        /// Adds one option row for a batch card. The ? order is PSCID, POCODE, CODE, CODEVALUE.
        /// </summary>
        private const string _insBatchCardHolderConfig =
            " INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG(PSCID,POCODE,CODE,CODEVALUE) VALUES (?,?,?,?) ";

        #endregion

        #region " ReceiveData Insert "

        /// <summary>
        /// Writes a received password to one card. The ? order is password, PSNID, PSCID.
        /// </summary>
        private const string _updReceiveAcCardHolderCard =
            " UPDATE AC_PSN_CARDHOLDER_CARD SET PSCPASSWORD = ?\r\n" +
                    "                                                                WHERE PSNID = ? AND PSCID = ? ";

        /// <summary>
        /// Updates a received option value. The ? order is CODEVALUE, POCODE, PSCID, which differs
        /// from _updCardHolderCardConfig, where PSCID comes before POCODE.
        /// </summary>
        private const string _updReceiveCardHolderConfig =
            " UPDATE C_PSN_CARDHOLDER_CARD_CONFIG SET CODEVALUE = ? \r\n" +
                    "                                                                WHERE POCODE = ? AND PSCID = ? ";

        /// <summary>
        /// Checks whether an option row exists. The ? order is POCODE, then PSCID; an empty result
        /// means _insCardHolderCardConfig is needed instead of an update.
        /// </summary>
        private const string _selReceiveExistPscId =
            " SELECT PSCID\r\n" +
                    "                                                        FROM C_PSN_CARDHOLDER_CARD_CONFIG \r\n" +
                    "                                                        WHERE POCODE = ? AND PSCID = ?";

        /// <summary>
        /// Finds a card's PSCID from its owner and number. The ? order is PSNID, then PSCCARDNO.
        /// </summary>
        private const string _selReceivePscId =
            " SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ? AND PSCCARDNO = ? ";
        #endregion

        #region " ReceiveData Update "

        /// <summary>
        /// Renames a person; the ? order is the new name, then PSNID.
        /// </summary>
        private const string _ReceiveDataUpdateCardHolder = " UPDATE C_PSN_CARDHOLDER SET PSNNAME = ? WHERE PSNID = ? ";

        /// <summary>
        /// Writes received password, mode and validity dates. The filter is PSNID only, so every
        /// card of the person receives the same values.
        /// </summary>
        private const string _ReceiveDataUpdateACCardHolderCard =
            " UPDATE AC_PSN_CARDHOLDER_CARD SET PSCPASSWORD = ? , PSCCARDMODE = ? ,PSCSTARTDATE = ?, PSCENDDATE = ? WHERE PSNID = ?\r\n ";

        /// <summary>
        /// Resets one card's access group to 0. The ? order is PSNID, then PSCCARDNO.
        /// </summary>
        private const string _ReceiveDataUpdateCardHolderCard =
                    " UPDATE C_PSN_CARDHOLDER_CARD SET ACCESSGROUPID = 0 WHERE PSNID = ? AND PSCCARDNO = ? ";

        #endregion

        #region " Obtain Existed Card/Psn No. "

        /// <summary>
        /// Checks whether a new card number is already taken while editing a card. It takes four ?
        /// values: the card's current number to exclude, the candidate, the current number again to
        /// exclude from master cards, then the candidate. A row comes back if an in-use card of a
        /// person without an RETTYPE 2 retirement row holds the candidate, or a master card does.
        /// For example, keeping '500' unchanged excludes '500' itself and returns nothing.
        /// </summary>
        private const string _getExistPscCardNoUpdateMode =
            " \r\n" +
            "            SELECT CC.PSCCARDNO\r\n" +
            "              FROM (SELECT PSCID,PSCCARDNO, PSNID\r\n" +
            "\t                  FROM C_PSN_CARDHOLDER_CARD\r\n" +
            "\t                 WHERE PSCCARDNO NOT IN (?)) CC\r\n" +
            "              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC \r\n" +
            "                ON CC.PSCID = AC.PSCID\r\n" +
            "            WHERE PSCCARDNO = ?\r\n" +
            "              AND AC.PSCUSE = 1\r\n" +
            "              AND AC.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)\r\n" +
            "            UNION\r\n" +
            "            SELECT MSTNO PSCCARDNO\r\n" +
            "            FROM (SELECT MSTNO\r\n" +
            "\t              FROM SA_ACC_MASTERCARD\r\n" +
            "\t              WHERE MSTNO NOT IN (?)) AA\r\n" +
            "            WHERE MSTNO = ?\r\n" +
            "        ";
        /// <summary>
        /// Checks a candidate card number without any exclusion. It takes two ? values, both the
        /// candidate: one for the cardholder cards and one for the master cards. The PSCUSE = 1
        /// test turns the AC left join into an inner join.
        /// </summary>
        private const string _getExistPscCardNo =
            " \r\n" +
            "            SELECT CC.PSCCARDNO\r\n" +
            "              FROM C_PSN_CARDHOLDER_CARD CC\r\n" +
            "              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC \r\n" +
            "                ON CC.PSCID = AC.PSCID\r\n" +
            "             WHERE PSCCARDNO = ?\r\n" +
            "               AND AC.PSCUSE = 1 \r\n" +
            "               AND AC.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)\r\n" +
            "            UNION\r\n" +
            "            SELECT MSTNO PSCCARDNO\r\n" +
            "              FROM SA_ACC_MASTERCARD\r\n" +
            "             WHERE MSTNO = ?\r\n" +
            "        ";

        /// <summary>
        /// Returns the PSNNO if the given person number is already used; an empty result means it
        /// is free.
        /// </summary>
        private const string _getExistPsnNo = " SELECT PSNNO FROM C_PSN_CARDHOLDER WHERE PSNNO = ? ";

        /// <summary>
        /// Checks a person number while editing. The ? order is the person's current number to
        /// exclude, then the candidate, so keeping one's own number returns nothing.
        /// </summary>
        private const string _getExistPsnNoUpdateMode = " SELECT PSNNO\r\n" +
                    "                                                           FROM ( SELECT PSNNO \r\n" +
                    "                                                                  FROM C_PSN_CARDHOLDER \r\n" +
                    "                                                                  WHERE PSNNO NOT IN (?)) A\r\n" +
                    "                                                           WHERE PSNNO = ? ";
        /// <summary>
        /// Counts the people and visitors in the combined set, with visitors carrying PSNID 0. The
        /// trailing WHERE 1=1 lets conditions be appended as AND clauses; as it stands, every row
        /// is counted. UNION removes identical rows, so two visitors with the same JUMIN and email
        /// count once. COUNT(PSNID) skips null PSNIDs.
        /// </summary>
        private const string _isExistJuminNo =
            "\r\n" +
                    "            SELECT COUNT(PSNID) \r\n" +
                    "            FROM (\r\n" +
                    "\t\t            SELECT ACP.PSNJUMIN, PSN.PSNEMAIL, PSN.PSNID\r\n" +
                    "                    FROM C_PSN_CARDHOLDER PSN\r\n" +
                    "                    LEFT JOIN AC_PSN_CARDHOLDER ACP\r\n" +
                    "                    ON PSN.PSNID = ACP.PSNID\r\n" +
                    "                    \r\n" +
                    "                    UNION\r\n" +
                    "                    \r\n" +
                    "                    SELECT VSTJUMIN, VSTEMAIL, 0 AS PSNID\r\n" +
                    "                    FROM  V_VISIT_DETAIL\r\n" +
                    "            ) PSN\r\n" +
                    "            WHERE 1=1\r\n" +
                    "        ";
        /// <summary>
        /// Uses the same statement as _isExistJuminNo. Without appended AND conditions it counts
        /// every distinct row of cardholders and visitors.
        /// </summary>
        private const string _isExistEmail =
            "\r\n" +
                    "            SELECT COUNT(PSNID) \r\n" +
                    "            FROM (\r\n" +
                    "\t\t            SELECT ACP.PSNJUMIN, PSN.PSNEMAIL, PSN.PSNID\r\n" +
                    "                    FROM C_PSN_CARDHOLDER PSN\r\n" +
                    "                    LEFT JOIN AC_PSN_CARDHOLDER ACP\r\n" +
                    "                    ON PSN.PSNID = ACP.PSNID\r\n" +
                    "                    \r\n" +
                    "                    UNION\r\n" +
                    "                    \r\n" +
                    "                    SELECT VSTJUMIN, VSTEMAIL, 0 AS PSNID\r\n" +
                    "                    FROM  V_VISIT_DETAIL\r\n" +
                    "            ) PSN\r\n" +
                    "            WHERE 1=1\r\n" +
                    "        ";
        /// <summary>
        /// Counts the mobile numbers of cardholders and visitors, with visitors carrying PSNID 0.
        /// COUNT(MOBILEPHONE) skips nulls, and UNION merges identical number and ID pairs. The
        /// trailing WHERE 1=1 accepts appended AND conditions.
        /// </summary>
        private const string _isExistMobilePhone =
            " SELECT COUNT(MOBILEPHONE)\r\n" +
                    "                                                      FROM (\r\n" +
                    "                                                              SELECT PSNPHONEMOBILE AS MOBILEPHONE,PSNID\r\n" +
                    "                                                              FROM C_PSN_CARDHOLDER\r\n" +
                    "            \r\n" +
                    "                                                              UNION\r\n" +
                    "\r\n" +
                    "                                                              SELECT VSTPHONEMOBILE AS MOBILEPHONE,0 AS PSNID\r\n" +
                    "                                                              FROM V_VISIT_DETAIL\r\n" +
                    "                                                      ) EMP\r\n" +
                    "                                                      WHERE 1=1 ";
        #endregion

        #region " Create에서 collection으로 옮김 "
        /// <summary>
        /// Counts every row of C_PSN_CARDHOLDER, with no filter.
        /// </summary>
        private const string _selCountPerson = @" SELECT COUNT(PSNID) FROM C_PSN_CARDHOLDER ";
        #endregion " 방문자 등록 모듈에서 사용합니다. "

        #region " 출입자 query "

        /// <summary>
        /// 코드 정보 찾기
        /// </summary>
        private const string _getpsncodeinfo =
            " SELECT PSNID, CMPID, DEPID, PSNNO, POSID, TTLID FROM C_PSN_CARDHOLDER \r\n" +
            "                                                  WHERE PSNID = ?\r\n";
        #endregion // 출입자 query

        #region [V2.03.02][2013.10.07] MAC1000 / MAC2000 FACE (ENROLLMENT CAMERA) 얼굴정보 등록
        /// <summary>
        /// Pairs every device of a given type with every card of a given person (ON 1=1), for face
        /// enrollment. For example, 3 devices and 2 cards give 6 rows, ordered by card number. The
        /// ? order is PSNID, which sits inside the derived table, then DEVICETYPE. FACEISUSE is 0
        /// when the ISUSE value is missing or '0'. BEING is 1 only when stored face data is
        /// non-empty. A person without cards still yields one row per device, with null card
        /// columns.
        /// </summary>
        private const string _selFaceDeviceInfo =
            "\r\n" +
            "            SELECT CAST(1 AS BIT) AS ISCHECK,\r\n" +
            "                   NULL AS RECEIVERESULT,\r\n" +
            "                   SITEID,\r\n" +
            "                   LOOPID,\r\n" +
            "                   DEVICEID,\r\n" +
            "                   A.DEVICEIDX,\r\n" +
            "                   CARDHOLDER.PSNID,\r\n" +
            "                   CARDHOLDER.PSCID,\r\n" +
            "                   CARDHOLDER.PSCCARDNO,\r\n" +
            "                   LEN(CARDHOLDER.PSCCARDNO) AS PSCCARDNOLEN,\r\n" +
            "                   DEVICENAME,\r\n" +
            "                   CASE WHEN FACEUSE.CODEVALUE IS NULL OR FACEUSE.CODEVALUE = '0' THEN CAST(0 AS BIT)\r\n" +
            "                        ELSE CAST(1 AS BIT) END AS FACEISUSE,\r\n" +
            "                   CASE WHEN FACEDATA.CODEVALUE IS NULL OR LEN(FACEDATA.CODEVALUE) = 0 THEN CAST(0 AS BIT)\r\n" +
            "                        ELSE CAST(1 AS BIT) END AS BEING,\r\n" +
            "                   FACEDATA.CODEVALUE AS FACEDATA\r\n" +
            "            FROM   T_SYS_DEVICE A\r\n" +
            "                   LEFT OUTER JOIN (SELECT A.PSCCARDNO,\r\n" +
            "                                           A.PSCID,\t\t\r\n" +
            "                                           A.PSNID,\r\n" +
            "                                           B.PSCUSE\r\n" +
            "                                    FROM   C_PSN_CARDHOLDER_CARD A \r\n" +
            "\t\t\t\t\t\t\t               LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID\r\n" +
            "                                    WHERE  A.PSNID = ?) CARDHOLDER\r\n" +
            "                   ON 1=1\r\n" +
            "                   LEFT OUTER JOIN C_PSN_CARDHOLDER_FACE FACEUSE\r\n" +
            "                   ON A.DEVICEIDX = FACEUSE.DEVICEIDX AND FACEUSE.CODE = 'ISUSE' AND CARDHOLDER.PSCID = FACEUSE.PSCID\r\n" +
            "                   LEFT OUTER JOIN C_PSN_CARDHOLDER_FACE FACEDATA\r\n" +
            "                   ON A.DEVICEIDX = FACEDATA.DEVICEIDX AND FACEDATA.CODE = 'FACE' AND CARDHOLDER.PSCID = FACEDATA.PSCID\r\n" +
            "            WHERE  DEVICETYPE = ?\r\n" +
            "            ORDER  BY CARDHOLDER.PSCCARDNO\r\n" +
            "            ";

        /// <summary>
        /// Inserts one face option row. The ? order is PSCID, DEVICEIDX, CODE, CODEVALUE.
        /// </summary>
        private const string _insFace =
            "\r\n" +
            "            INSERT INTO C_PSN_CARDHOLDER_FACE(PSCID, DEVICEIDX, CODE, CODEVALUE)\r\n" +
            "            VALUES(?,?,?,?)\r\n" +
            "            ";

        /// <summary>
        /// Replaces a face option value. The new CODEVALUE comes first, then the keys PSCID,
        /// DEVICEIDX and CODE.
        /// </summary>
        private const string _updFace =
            "\r\n" +
            "            UPDATE C_PSN_CARDHOLDER_FACE\r\n" +
            "            SET    CODEVALUE = ?\r\n" +
            "            WHERE  PSCID = ?\r\n" +
            "            AND    DEVICEIDX = ?\r\n" +
            "            AND    CODE = ?\r\n" +
            "            ";

        /// <summary>
        /// Tells whether a face row exists for a card, device and code, binding the same three keys
        /// in the same order as _updFace. An empty result means _insFace is needed rather than
        /// _updFace.
        /// </summary>
        private const string _isExistFace =
            "\r\n" +
            "            SELECT DEVICEIDX\r\n" +
            "            FROM   C_PSN_CARDHOLDER_FACE\r\n" +
            "            WHERE  PSCID = ?\r\n" +
            "            AND    DEVICEIDX = ?\r\n" +
            "            AND    CODE = ?\r\n" +
            "            ";
        #endregion // [V2.03.02][2013.10.07] MAC1000 / MAC2000 FACE (ENROLLMENT CAMERA) 얼굴정보 등록
    }
}
