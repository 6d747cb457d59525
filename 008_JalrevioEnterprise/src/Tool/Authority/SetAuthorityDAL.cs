/*
 * Reads and writes per-role menu and toolbar permissions for system id 1. GetToolList loads the
 * toolbar buttons, and GetRoleMenuList turns the buttons of type 1 or 2 into one 0/1 column each,
 * giving a grid of menus by tools for a role. Save takes such a grid back and replaces all of the
 * role's rows in C_AUTH_ROLE_MENU inside one transaction. MenuToolAuthCheck counts the stored rows
 * for a single menu, role and tool. OLE DB binds the ? markers by position, so each method adds
 * its parameters in the order the markers appear in its SQL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;
using Jalrevio.Functions;
using System.Collections;

namespace Jalrevio.Enterprise.Tool.Authority
{
    /// <summary>
    /// Holds only constant SQL text, so an instance keeps no state between calls.
    /// </summary>
    public class SetAuthorityDAL
    {

        #region [Sql]

        /// <summary>
        /// Returns one row per MENUID for the bound SYSID, with a 1/0 column for each listed tool
        /// id. MAX over the group is 1 when any row of that menu has the tool. TOOL_NEW and
        /// TOOL_DELETE are forced to 0 for Menu_RegSite.
        /// </summary>
        private string _selMenuUse = @" SELECT MENUID AS MENUID, 
                                         -- [V2.01.00][2012.07.10] Tool_View 추가 START
                                        MAX(CASE TOOLID WHEN 'Tool_View' THEN 1 ELSE 0 END) AS TOOL_VIEW,
                                        -- [V2.01.00][2012.07.10] Tool_View 추가 END
                                        MAX(CASE TOOLID WHEN 'Tool_New' THEN CASE MENUID WHEN 'Menu_RegSite' THEN 0 ELSE 1 END  ELSE 0 END) AS TOOL_NEW, 
                                        MAX(CASE TOOLID WHEN 'Tool_Save' THEN 1 ELSE 0 END) AS TOOL_SAVE, 
                                        MAX(CASE TOOLID WHEN 'Tool_Delete' THEN CASE MENUID WHEN 'Menu_RegSite' THEN 0 ELSE 1 END  ELSE 0 END) AS TOOL_DELETE, 
                                        MAX(CASE TOOLID WHEN 'Tool_Search' THEN 1 ELSE 0 END) AS TOOL_SEARCH ,
                                        MAX(CASE TOOLID WHEN 'Tool_ReportView' THEN 1 ELSE 0 END) AS TOOL_PREVIEW, 
                                        MAX(CASE TOOLID WHEN 'Tool_Send' THEN 1 ELSE 0 END) AS TOOL_SEND, 
                                        MAX(CASE TOOLID WHEN 'Tool_Receive' THEN 1 ELSE 0 END) AS TOOL_RECEIVE,
                                        MAX(CASE TOOLID WHEN 'Tool_BatchSend' THEN 1 ELSE 0 END) AS TOOLBATCHSEND, 
                                        MAX(CASE TOOLID WHEN 'Tool_BatchReceive' THEN 1 ELSE 0 END) AS TOOLBATCHRECEIVE
                                        FROM C_AUTH_MENU_USE  A left outer join 
                                        C_LANG_FORM B ON A.MENUID = B.LANG_CODE 
                                        WHERE A.SYSID = ? 
                                        GROUP BY MENUID 
                                       -- HAVING MENUID != 'Menu_SetWizard'";

        private string _selRoleId = @" SELECT ROLEID FROM C_AUTH_ROLE ";

        /// <summary>
        /// {0} is replaced by the system id as a literal, not bound. isnull turns a missing
        /// KOR_LANG into a single space, so column 3 is never null for the reader. The two excluded
        /// save variants never appear in the list. Rows are ordered by tool group, then sort code.
        /// </summary>
        private string _selTools = @" SELECT a.TOOLID, a.TOOLTYPE, a.ICONFILENAME, isnull(b.KOR_LANG,' '),
 	                                    a.SORTCODE
 	                                    FROM C_AUTH_TOOL a LEFT OUTER JOIN C_LANG_FORM b 
	                                    ON a.TOOLID = b.LANG_CODE
 	                                    WHERE b.SYSID= {0} AND a.SYSID = {0} 
                                        AND A.TOOLID != 'Tool_SaveNew' AND A.TOOLID != 'Tool_SaveClose'
                                        ORDER BY a.TOOLGROUP,a.SORTCODE ";

        /// <summary>
        /// {0} is the language column of C_LANG_FORM, used as the menu display name. {1} is a list
        /// of MAX(CASE) flag expressions, one per tool. {3} to {7} take extra AND filters. The
        /// result is the name, the tool flags and MENUID last, ordered by task sort code and then
        /// name. The menus in the fixed NOT IN list never appear.
        /// </summary>
        private string _selAuthority = @" SELECT c.{0}, {1}, a.MENUID 
                                          FROM C_AUTH_MENU_USE a LEFT OUTER JOIN C_AUTH_ROLE_MENU b ON a.SYSID = b.SYSID AND a.MENUID = b.MENUID AND  b.ROLEID = ?
                                          LEFT OUTER JOIN C_AUTH_MENU D ON A.MENUID = D.MENUID 
                                          LEFT OUTER JOIN C_AUTH_TASK E ON D.TASKID = E.TASKID
                                            , C_LANG_FORM c
                                         WHERE a.MENUID = c.LANG_CODE and  a.SYSID = ?
                                         and a.MENUID not in ('Menu_SetWizard','Menu_UpdFirmWare','Menu_SyncInfoDevice','Menu_RegCompanyReaderInOut','Menu_SyncCardHolder','Menu_RegZone','Menu_RegOutputGroup','Menu_RegArmGroup','Menu_AbsenceGroup','Menu_RegAPBDoorGroup','Menu_SetAPB','Menu_RegRoom','Menu_SetInRoom','Menu_RegGuardTour','Menu_RegVisitor','Task_VisitorReport','Task_VisitorEventReport','Task_VisitorAlarmReport','Task_MusteringReport','Task_GuardTourReport','Task_UserDefinitionReport','Menu_DeviceConfigSend','Menu_DeviceConfigReceive','Menu_BioConfigReceive','Menu_ReaderConfigReceive','Menu_DoorConfigReceive','Menu_InputConfigReceive','Menu_OutputConfigReceive',
                                                              'Menu_RegBuildingFloor','Menu_RegLoop','Menu_RegDevice','Menu_RegDoor','Menu_RegReader','Menu_RegIn','Menu_RegOut','Menu_NotificationSend','Menu_NotificationReceive')

                                        {3}                                          
                                        {4}
                                        {5}
                                        {6}
                                        {7} 
   
                                         GROUP BY c.{0}, a.MENUID, E.SORTCODE ORDER BY E.SORTCODE, c.{0} ";

        /// <summary>
        /// Counts the grant rows for one menu, role, tool and system.
        /// </summary>
        private const string _selMenuToolAuth = @" SELECT COUNT(*) FROM C_AUTH_ROLE_MENU 
                                                   WHERE MENUID = ? AND ROLEID = ? AND TOOLID = ? AND SYSID = ? ";


        /// <summary>
        /// Clears every grant of one role in one system, before Save writes the new set.
        /// </summary>
        private const string _delAuthority = @" DELETE C_AUTH_ROLE_MENU WHERE SysID = ? and RoleId =? ";
        /// <summary>
        /// {0} becomes the literal isUsed value, and the other four values are bound.
        /// </summary>
        private const string _insAuthority = @"INSERT INTO C_AUTH_ROLE_MENU (SysID,RoleID,MenuID,ToolID,isUsed) VALUES(?, ?, ?, ?,{0}) ";

        #endregion

        /// <summary>
        /// 메뉴 툴 권한 체크
        /// </summary>
        /// <param name="menuId">Menu Id</param>
        /// <param name="roleId">Role Id</param>
        /// <param name="toolId">Tool Id</param>
        /// <param name="sysId">Sys Id</param>
        /// <returns>결과값</returns>
        public int MenuToolAuthCheck(string menuId, string roleId, string toolId, byte sysId)
        {
            // Parameters are added in the order MENUID, ROLEID, TOOLID, SYSID, which matches the
            // markers of _selMenuToolAuth.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_menuId", OleDbType.VarWChar)).Value = menuId;
            paramList.Add(new OleDbParameter("p_roleId", OleDbType.VarWChar)).Value = roleId;
            paramList.Add(new OleDbParameter("p_toolId", OleDbType.VarWChar)).Value = toolId;
            paramList.Add(new OleDbParameter("p_sysId", OleDbType.UnsignedTinyInt)).Value = sysId;
            // Returns the row count from the scalar query after Func.ConvInt.
            return Func.ConvInt(QueryHelper.ExecuteScalar(_selMenuToolAuth, paramList));
        }

        /// <summary>
        /// 상태 사용 메뉴목록 리스트를 얻는다.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMenuUseList()
        {
            // The system id is always bound as 1.
            string query = string.Format(_selMenuUse, SysEnv.Application.LanguageType);

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

            DataTable dataTable = new DataTable();
            dataTable = QueryHelper.FillDataTable(query, paramList);

            return dataTable;
        }

        public DataTable GetRoleId()
        {
            DataTable dataTable = new DataTable();
            dataTable = QueryHelper.FillDataTable(_selRoleId);
            return dataTable;
        }

        /// <summary>
        /// Builds a ToolsDM for each row of _selTools, in the query's group and sort order. Returns
        /// an empty list when ExecuteReader returns null.
        /// </summary>
        public IList GetToolList()
        {
            ToolsDM toolMasterDM;

            IList lstTols = new ArrayList();

            string query = string.Format(_selTools, (byte)1);

            OleDbDataReader reader = QueryHelper.ExecuteReader(query);

            if (reader != null)
            {
                try
                {
                    while (reader.Read())
                    {
                        // The reader getters need TOOLTYPE stored as a byte and SORTCODE as a
                        // string. A column of another type, or a null in columns 0, 2 or 4, throws
                        // inside the loop.
                        toolMasterDM = new ToolsDM(reader.GetString(0), reader.GetByte(1), reader.GetString(2), reader.GetString(3), reader.GetString(4));
                        lstTols.Add(toolMasterDM);
                    }
                }
                finally
                {
                    // Closes the reader even when building a row throws.
                    reader.Close();
                }
            }
            return lstTols;
        }

        /// <summary>
        /// Returns null when tools is empty, because the query runs only inside the Count check.
        /// </summary>
        public DataTable GetRoleMenuList(string role, List<ToolsDM> tools)
        {
            DataTable dataTable = new DataTable();
            dataTable = null;

            OleDbParamList paramList = new OleDbParamList();
            // The role is added before SysId because b.ROLEID = ? comes before a.SYSID = ? in
            // _selAuthority. A null role becomes an empty string, so no grants match and every
            // flag is 0.
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = role ?? string.Empty;
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

            StringBuilder sb = new StringBuilder();

            if (tools.Count != 0)
            {
                foreach (ToolsDM tool in tools)
                {
                    // Only tools of type 1 or 2 get a flag column. Column order follows the list
                    // order, and Save later reads the columns by position.
                    if(tool.ToolType==1 || tool.ToolType==2)
                        sb.AppendFormat(@"MAX(CASE b.TOOLID WHEN '{0}' THEN 1 ELSE 0 END),", tool.ToolId);
                }

                string sToolArr = Func.ConvStr(sb);
                // Removes the trailing comma. For example, Tool_New and Tool_Save give
                // "MAX(...'Tool_New'...),MAX(...'Tool_Save'...)". If no tool has type 1 or 2,
                // LastIndexOf returns -1 and Substring throws.
                sToolArr = sToolArr.Substring(0, sToolArr.LastIndexOf(","));

                string Search_Use = string.Empty;
                string Attendance_Use = string.Empty;
                string Guardtour_Use = string.Empty;
                
                // When a license flag is off, its menus are filtered out. Visitor menus go into
                // Search_Use, card-design menus into Attendance_Use, and DVR and camera menus into
                // Guardtour_Use.
                if(!SysEnv.Application.IsLicenseVisitor)
                {
                    Search_Use = @" AND a.MENUID not in ('Menu_RegVisitorMgt', 'Menu_ChkVisitorsMgt', 'Menu_AccountVisitor', 'Menu_AccountStaff', 'Menu_RegEndCard', 'Menu_RegPoor', 
						                                'Menu_RegVisitorsCode', 'Menu_RegVisitorsNotice', 'Menu_GetVisitorInfo', 'Menu_VisitInfoReport', 'Menu_ReserveReport', 
						                                'Menu_VisitReport', 'Menu_BadVisitorReport', 'Menu_VisitorStaticReport', 'Menu_VisitEventReport', 'Menu_VisitAlarmReport') ";
                }
                if(!SysEnv.Application.IsLicenseCard)
                {
                    Attendance_Use = @" AND a.MENUID not in ('Menu_SetCardDesignWizard', 'Menu_RegCardDesign', 'Menu_StaffCardPrint', 'Menu_VisitorCardPrint', 'Menu_RegCardPublishCount', 
						                                'Menu_ReportCardPublishSolo', 'Menu_ReportCardPublishGroup') ";
                }
                if(!SysEnv.Application.IsLicenseVideo)
                {
                    Guardtour_Use = @" AND a.MENUID not in ('Menu_RegDVR', 'Menu_RegCamera', 'Menu_MappingCamera', 'Menu_SearchEvent', 'Task_SetDVRCameraReport') ";
                }

                // The two MileStone menus are excluded whatever the license flags say.
                string sMileStone = @" AND a.MENUID not in ( 'Menu_RegMileStoneServerSetting','Menu_RegMileStoneCameraSetting' ) ";
                Guardtour_Use += sMileStone;

                string selFlds = string.Empty;
                string where2 = string.Empty;

                // Menu_SearchMacEvtData is excluded whatever the license flags say.
                Search_Use += @" AND a.MENUID != 'Menu_SearchMacEvtData' ";
                Attendance_Use += @" AND a.MENUID != 'Menu_SearchMacEvtData' ";
                Guardtour_Use += @" AND a.MENUID != 'Menu_SearchMacEvtData' ";


                string s_query = _selAuthority;
                // The arguments line up as {0} language column, {1} flag list, {2} role, {3}
                // Search_Use, {4} Attendance_Use, {5} Guardtour_Use, {6} selFlds and {7} where2.
                // The last two are empty, so their placeholders add nothing.
                String query = string.Format(s_query, SysEnv.Application.LanguageType, sToolArr, role, Search_Use, Attendance_Use, Guardtour_Use, selFlds, where2);
                dataTable = QueryHelper.FillDataTable(query.ToString(), paramList);

            }
            return dataTable;
        }

        public ActionResult Save(string role, DataTable dt)
        {
            ActionResult result = null;

            OleDbParamList paramListDel = new OleDbParamList();

            paramListDel.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramListDel.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = role;

            // The insert parameters follow the column order SysID, RoleID, MenuID, ToolID. The
            // first two stay fixed, and the menu and tool slots are reset for each insert.
            OleDbParamList paramListIns = new OleDbParamList();

            paramListIns.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt));
            paramListIns.Add(new OleDbParameter("p_role", OleDbType.VarWChar));
            paramListIns.Add(new OleDbParameter("p_MenuId", OleDbType.VarWChar));
            paramListIns.Add(new OleDbParameter("p_ToolId", OleDbType.VarWChar));

            paramListIns[0].Value = (byte)1;
            paramListIns[1].Value = role;

            // Open runs outside the try, so a failure to connect throws to the caller instead of
            // returning an ActionResult.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // The delete runs first in the same transaction, so a role with no checked
                    // cells ends with no rows. A failed insert also undoes the delete.
                    QueryHelper.ExecuteNonQuery(tran, _delAuthority, paramListDel);

                    foreach (DataRow rows in dt.Rows)
                    {
                        // The last column holds MENUID, as in the layout _selAuthority returns.
                        paramListIns[2].Value = rows[dt.Columns.Count - 1];

                        // Column 0, the display name, and the last column, MENUID, are skipped.
                        // For example, with columns [name, Tool_New, Tool_Save, MENUID] and the
                        // row (x, true, false, Menu_A), one row is inserted: (1, role, Menu_A,
                        // Tool_New).
                        for (int i = 1; i < dt.Columns.Count - 1; i++)
                        {
                            // Each flag cell is cast to bool, and the column name is used as the
                            // ToolID. The table must therefore hold bool values in columns named
                            // by tool id.
                            if ((bool)rows[i])
                            {
                                paramListIns[3].Value = dt.Columns[i].ColumnName;
                                QueryHelper.ExecuteNonQuery(tran, string.Format(_insAuthority, "1"), paramListIns);

                                Console.Write("paramListIns[0] :");
                                Console.Write(paramListIns[0].Value);
                                Console.WriteLine();
                                Console.Write("paramListIns[1] :");
                                Console.Write(paramListIns[1].Value);
                                Console.WriteLine();
                                Console.Write("paramListIns[2] :");
                                Console.Write(paramListIns[2].Value);
                                Console.WriteLine();
                                Console.Write("paramListIns[3] :");
                                Console.Write(paramListIns[3].Value);
                                Console.WriteLine();
                            }
                        }
                    }
                    // Commits only after every checked cell has been inserted.
                    tran.Commit();
                }
                catch
                {
                    // Rolls back only while the transaction still has a connection. The return
                    // inside the catch skips the success path, and the using block disposes the
                    // transaction.
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    conn.Close();

                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", role);

                    return result;
                }
            }
            conn.Close();

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", role);

            return result;
        }
    }
}
