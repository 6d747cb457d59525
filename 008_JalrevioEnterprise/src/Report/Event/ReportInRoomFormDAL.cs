/*
 * Supplies the data for the in-room report: lookup tables of in-room groups and their rooms, a
 * building-floor label for a room, and the list of people who entered a room. The combo queries
 * drop the company filter when the company id is 0, and turn any failure into a StarException.
 * PeopleList only builds SQL text for one of three query shapes. GetReportData runs such text and
 * copies its six columns into a fixed typed DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Report.Event
{
    /// <summary>
    /// Inroom 보고서 출력 조회 DAL
    /// </summary>
    public class ReportInRoomFormDAL
    {
        /// <summary>
        /// InRoom name combo 보기
        /// </summary>
        private readonly string _selInRoomCombo 
            = @"
            SELECT  INROMID, INROMNAME 
            FROM    AC_ACC_INROOM
            WHERE   CMPID = {0}";

        /// <summary>
        /// Used in place of _selInRoomCombo when no company is given, so the groups of all
        /// companies are listed.
        /// </summary>
        private readonly string _sellInAllRoomCombo
           = @"
            SELECT  INROMID, INROMNAME 
            FROM    AC_ACC_INROOM
            ";
        /// <summary>
        /// Inroom Room 콤보 LIst 조회
        /// </summary>
        /// <returns>Inroom Room 콤보 LIst 조회</returns>
        public DataTable selectInRoomCombo(int cmpid)
        {
            try
            {
                // A cmpid of 0 means all companies rather than a company with id 0.
                if(cmpid == 0)
                {
                    return SysVariable.QueryHelper.FillDataTable(_sellInAllRoomCombo);
                }
                // The number is put into the text directly, so cmpid 5 gives "WHERE   CMPID = 5".
                string sqlText = string.Format(_selInRoomCombo,cmpid);
                return SysVariable.QueryHelper.FillDataTable(sqlText);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }
        /// <summary>
        /// Joins the rooms listed in an in-room group to AC_ACC_ROOM for their names, filtered by
        /// both company ({0}) and group ({1}).
        /// </summary>
        private readonly string _selRoomCombo
            = @"
            SELECT  A.ROMID,B.ROMNAME FROM AC_ACC_INROOM_LIST A , AC_ACC_ROOM B
            WHERE   A.ROMID = B.ROMID
            AND	    A.CMPID ={0}
            AND     A.INROMID ={1}";

        /// <summary>
        /// Same join without the company filter. Here the group id is placeholder {0}.
        /// </summary>
        private readonly string _selAllRoomCombo
            = @"
            SELECT  A.ROMID,B.ROMNAME FROM AC_ACC_INROOM_LIST A , AC_ACC_ROOM B
            WHERE   A.ROMID = B.ROMID
            AND     A.INROMID ={0}";
        /// <summary>
        /// Room name combo 보기
        /// </summary>
        /// <returns>Room name combo 목록</returns>
        public DataTable selectRoomCombo(int cmpid, int inromid)
        {
            try
            {
                string sqlText;
                // For example, cmpid 0 with inromid 12 uses _selAllRoomCombo and ends in
                // "A.INROMID =12", while cmpid 2 with inromid 12 also adds "A.CMPID =2".
                if(cmpid == 0)
                {
                    sqlText = string.Format(_selAllRoomCombo, inromid);
                    return SysVariable.QueryHelper.FillDataTable(sqlText, null);
                }
                else
                {
                    sqlText = string.Format(_selRoomCombo, cmpid, inromid);
                    return SysVariable.QueryHelper.FillDataTable(sqlText, null);
                }
                
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        /// <summary>
        /// Finds the building-floor row that the room points to, and returns the building name
        /// through a correlated subquery plus the floor name. The inner "= (select blfid ...)"
        /// fails on the database if one room id matches more than one row.
        /// </summary>
        private readonly string _get_bdf
            = @"
        SELECT  (SELECT BLDNAME FROM SA_SYS_BUILDING WHERE BLDID=A.BLDID) AS BLDNM,
		    B.FLRNAME 
    FROM    SA_SYS_BUILDING_FLOOR A,
            SA_SYS_FLOOR B
    WHERE   A.FLRID = B.FLRID
		    and blfid = 
		(select blfid from ac_acc_room where romid={0})
        ";

        public string Get_Bd_floor(int romid)
        {
            // This text is returned unchanged when no row is found.
            string ret = "a-b";
            string query = string.Format(_get_bdf, romid);
            // The using statement covers the if statement below, so the reader is disposed once
            // the first row has been read or found missing.
            using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(query))
            if (reader.Read())
            {
                // A building "East" with floor "3F" gives "East-3F". A NULL column becomes an
                // empty string, so a missing building name gives "-3F".
                ret = reader[0].ToString() + "-" + reader[1].ToString();
            }
            return ret;
        }


        /// <summary>
        /// Card-log events at the entry readers of the room's doors, where the room is the given
        /// one or a child of it through ROMPARENT. Cardholders are matched by card number, and
        /// visitors with an unexpired pass are joined by UNION. The room id fills all four {0}
        /// slots. Visitors get empty department and position, and UNION drops exact duplicate rows
        /// across the two halves.
        /// </summary>
        private readonly string _PeopleList0
            =@"
            SELECT CMPNM,DEPNM,POSNAME,PSNNAME,CARDNO,EVENTTIME
            FROM
                (SELECT EVENTTIME,CARDNO FROM VIEW_CARD_LOG A,
	                (SELECT  INREADER
	                FROM    AC_ACC_ROOM A,AC_ACC_ROOM_DOOR B,T_SYS_DEVICE_DR C
	                WHERE (A.ROMID ={0} OR ROMPARENT = {0}) AND A.ROMID = B.ROMID 
	                AND B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID) B
                WHERE A.READERIDX = B.INREADER) AA,
                (SELECT PSNID,PSCCARDNO FROM C_PSN_CARDHOLDER_CARD) BB,
                (SELECT PSNID,
	                (SELECT cmpname FROM c_psn_company WHERE cmpid = a.cmpid) as cmpnm,
	                (SELECT DEPNAME FROM C_PSN_DEPARTMENT WHERE depid = a.depid) as depnm,
	                (SELECT POSNAME FROM C_PSN_POSITION WHERE POSID = a.POSID) as POSNAME,
	                PSNNAME
                FROM C_PSN_CARDHOLDER a) CC
                WHERE AA.CARDNO = BB.PSCCARDNO
                AND BB.PSNID = CC.PSNID
                union
                SELECT CMPNM,DEPNM,POSNAME,PSNNAME,CARDNO,EVENTTIME
                FROM
                (SELECT VSTJUMINNO AS PSNID,VSTDCOMPANY AS cmpnm ,
                '' AS depnm,
                '' AS POSNAME,
                (SELECT VSTNAME FROM AC_PSN_VISITOR WHERE VSTJUMINNO =A.VSTJUMINNO) AS PSNNAME,
                VSTDACCESSCARDNO
                FROM AC_PSN_VisitorDetail A
                WHERE VSTDExpireDate > GETDATE()) AA,
                (SELECT EVENTTIME,CARDNO FROM VIEW_CARD_LOG A,
	                (SELECT  INREADER
	                FROM    AC_ACC_ROOM A,AC_ACC_ROOM_DOOR B,T_SYS_DEVICE_DR C
	                WHERE (A.ROMID ={0} OR ROMPARENT = {0}) AND A.ROMID = B.ROMID 
	                AND B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID) B
                WHERE A.READERIDX = B.INREADER) BB
                WHERE AA.VSTDACCESSCARDNO = BB.CARDNO  ";

        /// <summary>
        /// Cardholder half of type 0 only, with the same reader selection and column order, and no
        /// visitors.
        /// </summary>
        private readonly string _PeopleList1
            = @"
            SELECT CMPNM,DEPNM,POSNAME,PSNNAME,CARDNO,EVENTTIME
            FROM
            (SELECT EVENTTIME,CARDNO FROM VIEW_CARD_LOG A,
	            (SELECT  INREADER
	            FROM    AC_ACC_ROOM A,AC_ACC_ROOM_DOOR B,T_SYS_DEVICE_DR C
	            WHERE (A.ROMID ={0} OR ROMPARENT = {0}) AND A.ROMID = B.ROMID 
	            AND B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID) B
            WHERE A.READERIDX = B.INREADER) AA,
            (SELECT PSNID,PSCCARDNO FROM C_PSN_CARDHOLDER_CARD) BB,
            (SELECT PSNID,
	            (SELECT cmpname FROM c_psn_company WHERE cmpid = a.cmpid) as cmpnm,
	            (SELECT DEPNAME FROM C_PSN_DEPARTMENT WHERE depid = a.depid) as depnm,
	            (SELECT POSNAME FROM C_PSN_POSITION WHERE POSID = a.POSID) as POSNAME,
	            PSNNAME
            FROM C_PSN_CARDHOLDER a) CC
            WHERE AA.CARDNO = BB.PSCCARDNO
            AND BB.PSNID = CC.PSNID  ";
        /// <summary>
        /// Visitors with an unexpired pass only. Its columns come in the same order as in types 0
        /// and 1.
        /// </summary>
        private readonly string _PeopleList2
            = @"
            SELECT CMPNM,DEPNM,POSNAME,PSNNAME,CARDNO,EVENTTIME
            FROM 
                (SELECT VSTJUMINNO AS PSNID,VSTDCOMPANY AS cmpnm ,
                '' AS depnm,
                '' AS POSNAME,
                (SELECT VSTNAME FROM AC_PSN_VISITOR WHERE VSTJUMINNO =A.VSTJUMINNO) AS PSNNAME,
                VSTDACCESSCARDNO
                FROM AC_PSN_VisitorDetail A
                WHERE VSTDExpireDate > GETDATE()) AA,
                (SELECT EVENTTIME,CARDNO FROM VIEW_CARD_LOG A,
	                (SELECT  INREADER
	                FROM    AC_ACC_ROOM A,AC_ACC_ROOM_DOOR B,T_SYS_DEVICE_DR C
	                WHERE (A.ROMID ={0} OR ROMPARENT = {0}) AND A.ROMID = B.ROMID 
	                AND B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID) B
                WHERE A.READERIDX = B.INREADER) BB
                WHERE AA.VSTDACCESSCARDNO = BB.CARDNO ";
        /// <summary>
        /// 인명 리스트 조회
        /// </summary>
        public string PeopleList(int romid, string romname, int type)
        {
            // A type other than 0, 1 or 2 matches no case and returns this empty text. Only romid
            // goes into the query.
            string sqlText = "";
            switch (type)
            {
                case 0:
                    sqlText = string.Format(_PeopleList0, romid);
                    break;
                case 1:
                    sqlText = string.Format(_PeopleList1, romid);
                    break;
                case 2:
                    sqlText = string.Format(_PeopleList2, romid);
                    break;
            }
            return sqlText;
        }


        /// <summary>
        /// Copies the values by column position, except that the third source column (POSNAME) and
        /// the fourth (PSNNAME) go into their named columns. A row whose event time cannot be read as
        /// a DateTime is skipped without notice.
        /// </summary>
        public DataTable GetReportData(string query)
        {
            // The table lists PSNNAME before POSNAME, the reverse of the query's column order, and
            // types EVENTTIME as DateTime so the report gets real dates.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("CMPNM", typeof(string));
            dataTable.Columns.Add("DEPNM", typeof(string));
            dataTable.Columns.Add("PSNNAME", typeof(string));
            dataTable.Columns.Add("POSNAME", typeof(string));
            dataTable.Columns.Add("CARDNO", typeof(string));
            dataTable.Columns.Add("EVENTTIME", typeof(DateTime));

            // The reader is disposed when the using block ends, including when the return inside
            // it runs.
            using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(query.ToString()))
            {
                while (reader.Read())
                {
                    try
                    {
                        // The catch below takes any exception raised while building or adding the
                        // row, not only one from GetDateTime, and the loop goes on with the next
                        // row.
                        dataTable.Rows.Add(new object[]
                        {
                            Func.ConvStr(reader.GetValue(0)),
                            Func.ConvStr(reader.GetValue(1)),
                            Func.ConvStr(reader.GetValue(3)),
                            Func.ConvStr(reader.GetValue(2)),
                            Func.ConvStr(reader.GetValue(4)),
                            reader.GetDateTime(5)
                        });
                    }
                    catch
                    {
                    }
                }
                return dataTable;
            }
        }
    }
}
