/*
 * Lists fire groups with their door links for a building-floor filter, supplies the building-floor
 * choices for that filter, and deletes fire groups or single door links. Search builds two queries
 * over AC_ACC_FIREGROUP with matching filters and joins the results in a DataSet on FIRID. Each
 * Delete overload opens its own connection and transaction, runs the matching private
 * DeleteFireGroup on it, and reports the outcome as an ActionResult. Search instead turns any
 * failure into a StarException.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
#endregion


namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    public class SearchFireGroupDAL
    {
        #region SQL Text
        /// <summary>
        /// Parent rows: one per fire group, joined through its input to device, loop, site and
        /// building floor. Input numbers and device ids are shown zero-padded to three digits:
        /// STR(7, 3) gives "  7", REPLACE turns it into "007", and the result reads "007 - " plus
        /// the name.
        /// </summary>
        private readonly string _selFireGroupInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   FIRID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   FIRNAME,
                   REPLACE(STR(INPUTREALNO, 3), ' ', '0') + ' - ' + INPUTNAME AS INPUTNAME,
                   SITENAME,
                   LOOPNAME,
                   REPLACE(STR(DEVICEID, 3), ' ', '0') + ' - ' + DEVICENAME AS DEVICENAME,
                   A.DESCRIPTION
            FROM   AC_ACC_FIREGROUP A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE C
                   ON A.DEVICEIDX = C.DEVICEIDX       
                   LEFT OUTER JOIN T_SYS_LOOP D
                   ON C.LOOPID = D.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE E
                   ON D.SITEID = E.SITEID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR F
                   ON B.BLFID = F.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING G
                   ON F.BLDID = G.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR H
                   ON F.FLRID = H.FLRID
            ";

        /// <summary>
        /// Child rows: one per fire group door link. The input join (INP) is kept only so Search
        /// can filter on the same building floor as the parent query. A group with no doors still
        /// yields one row, with a null DOORID.
        /// </summary>
        private readonly string _selFireGroupDoorInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.FIRID,
                   B.DOORID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   DOORNAME,
                   C.ICNGROUPID
            FROM   AC_ACC_FIREGROUP A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INP
                   ON A.DEVICEIDX = INP.DEVICEIDX AND A.INPUTNO = INP.INPUTNO
                   LEFT OUTER JOIN AC_ACC_FIREGROUP_DOOR B
                   ON A.FIRID = B.FIRID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR C
                   ON B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D
                   ON C.BLFID = D.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING E
                   ON D.BLDID = E.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR F
                   ON D.FLRID = F.FLRID            
            ";

        /// <summary>
        /// The first row, VALUE 0, is the "all" choice that Search treats as no floor filter; its
        /// empty BLDNAME and zero FLRID give it the column shape the UNION needs. UNION removes
        /// duplicates, so a floor used by several fire groups is listed once. Rows whose floor is
        /// not found (null FLRID) are dropped.
        /// </summary>
        private readonly string _buildingFloorList = @"
            SELECT 0 AS VALUE,'전체' AS TEXT,'' AS BLDNAME,0 AS FLRID 
            UNION
            SELECT B.BLFID,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME,
                   D.BLDNAME,
                   E.FLRID
            FROM   AC_ACC_FIREGROUP A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID       
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID    
			where E.FLRID is not null   
            ORDER  BY BLDNAME, FLRID
            ";

        /// <summary>
        /// Same as the Korean list except for the label of the "all" row.
        /// </summary>
        private readonly string _buildingFloorList_eng = @"
            SELECT 0 AS VALUE,'All' AS TEXT,'' AS BLDNAME,0 AS FLRID 
            UNION
            SELECT B.BLFID,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME,
                   D.BLDNAME,
                   E.FLRID
            FROM   AC_ACC_FIREGROUP A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID       
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID    
			where E.FLRID is not null   
            ORDER  BY BLDNAME, FLRID
            ";


        private readonly string _delFireGroup = @"
            DELETE FROM AC_ACC_FIREGROUP
            WHERE  FIRID = ? 
            ";

        /// <summary>
        /// Removes a single door link from a group, leaving the group and its other doors in place.
        /// </summary>
        private readonly string _delFireGroupDoor = @"
            DELETE FROM AC_ACC_FIREGROUP_DOOR
            WHERE  FIRID = ? 
            AND    DOORID = ?
            ";
        #endregion



        /// <summary>
        /// Only the "KOR_LANG" language type gets the Korean list; every other language type gets
        /// the English one.
        /// </summary>
        public DataTable GetBuildingFloorList()
        {
            if (Enterprise.SysVariable.Localizer.DefaultLanguageType.ToString() == "KOR_LANG")
                return Enterprise.SysVariable.QueryHelper.FillDataTable(_buildingFloorList, null);
            else
                return Enterprise.SysVariable.QueryHelper.FillDataTable(_buildingFloorList_eng, null);
        }


        /// <summary>
        /// A null searchFireGroupData adds no WHERE clause and returns every fire group.
        /// </summary>
        public DataSet Search(SearchFireGroupDM searchFireGroupData)
        {
            DataSet dataSets = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dataTable1 = new DataTable();
            try
            {

                StringBuilder strBuilder = new StringBuilder(_selFireGroupInfo);
                StringBuilder strBuilderSub = new StringBuilder(_selFireGroupDoorInfo);

                StringBuilder strParam = new StringBuilder();
                OleDbParamList floorParam = new OleDbParamList();
                OleDbParamList floorParamSub = new OleDbParamList();
                if (searchFireGroupData != null)
                {
                    // With no name given, LIKE N'%' still opens the WHERE clause so the floor
                    // filter can be appended with AND. It matches every non-null FIRNAME.
                    if (searchFireGroupData.FireGroupName == null)
                    {
                        strBuilder.Append(" WHERE FIRNAME LIKE N'%' ");
                        strBuilderSub.Append(" WHERE FIRNAME LIKE N'%' ");
                    }
                    else
                    {
                        strBuilder.Append(" WHERE FIRNAME LIKE ? ");
                        strBuilderSub.Append(" WHERE FIRNAME LIKE ? ");
                        floorParam.Add(new OleDbParameter("p_FIRNAME", OleDbType.VarWChar)).Value = "%" + searchFireGroupData.FireGroupName.Trim() + "%";
                        floorParamSub.Add(new OleDbParameter("p_FIRNAME", OleDbType.VarWChar)).Value = "%" + searchFireGroupData.FireGroupName.Trim() + "%";
                    }

                    // "0" is the value of the "all" row from GetBuildingFloorList, so it skips the
                    // floor filter. B.BLFID and INP.BLFID are the same input's floor in the two
                    // queries, which keeps the two result sets aligned.
                    if (searchFireGroupData.BuildingFloorID != "0")
                    {
                        strBuilder.Append(" AND B.BLFID = ? ");
                        strBuilderSub.Append(" AND INP.BLFID = ? ");
                        floorParam.Add(new OleDbParameter("p_BLFID", OleDbType.VarChar)).Value = searchFireGroupData.BuildingFloorID;
                        floorParamSub.Add(new OleDbParameter("p_BLFID", OleDbType.VarChar)).Value = searchFireGroupData.BuildingFloorID;
                    }
                }

                strBuilder.Append(" ORDER  BY BLDNAME, H.FLRID, FIRNAME ");
                strBuilderSub.Append(" ORDER  BY BLDNAME, F.FLRID ");
                dataTable = Enterprise.SysVariable.QueryHelper.FillDataTable(strBuilder.ToString(), floorParam);
                dataTable1 = Enterprise.SysVariable.QueryHelper.FillDataTable(strBuilderSub.ToString(), floorParamSub);
                dataSets.Tables.Add(dataTable);
                dataSets.Tables.Add(dataTable1);

                // The relation creates a unique constraint on the parent FIRID and a foreign-key
                // constraint on the child FIRID, so it throws if a child FIRID has no parent row.
                // Any exception here or above surfaces as StarException "Err_Action_Failed".
                dataSets.Relations.Add("dsFireGroup", dataSets.Tables[0].Columns["FIRID"], dataSets.Tables[1].Columns["FIRID"]);

            }
            catch (Exception)
            {
                throw new StarException(Enterprise.SysVariable.Localizer, "Err_Action_Failed");
            }

            return dataSets;
        }


        #region 쏵흙
        public ActionResult Delete(string[] deleteFireGroup)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(Enterprise.SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                DeleteFireGroup(tran, deleteFireGroup);

                tran.Commit();
            }
            catch
            {
                // Rollback runs only when a transaction was begun and still reports a connection.
                // The failure then comes back as a result instead of an exception.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Delete_Failed");
                result.Message.AddMessagePiece("@@Value", deleteFireGroup.Length.ToString());

                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }

            result = new ActionResult("Info_Delete_Succeed");
            result.Message.AddMessagePiece("@@Value", deleteFireGroup.Length.ToString());

            return result;
        }

        private void DeleteFireGroup(OleDbTransaction transaction, string[] deleteFireGroup)
        {

            OleDbParamList pageUIParam = new OleDbParamList();

            foreach (string i in deleteFireGroup)
            {
                // The list is refilled and then cleared for each id, so each DELETE receives
                // exactly one parameter.
                pageUIParam.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = i;

                Enterprise.SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delFireGroup, pageUIParam);
                pageUIParam.Clear();
            }
        }


        /// <summary>
        /// Mixes group and door deletions in one transaction. On success each item adds a log
        /// message naming its fire group; on failure no item is reported.
        /// </summary>
        public ActionResult Delete(List<DeleteFireGroupDM> deleteFireGroupList)
        {
            ActionResult result;
            
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(Enterprise.SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                DeleteFireGroup(tran, deleteFireGroupList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }

            result = new ActionResult("Info_Delete_Succeed");

            foreach (DeleteFireGroupDM delList in deleteFireGroupList)
            {
                LocalizableStarMessage localMsg = Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                localMsg.AddMessagePiece("@@Value", delList.FireGroupName);
                result.LogMessages.Add(localMsg);
            }

            return result;
        }

        private void DeleteFireGroup(OleDbTransaction transaction, List<DeleteFireGroupDM> deleteFireGroupData)
        {
            
            OleDbParamList pageUIParam = new OleDbParamList();

            foreach (DeleteFireGroupDM i in deleteFireGroupData)
            {
                // Gubun "F" deletes the whole group row, and "D" deletes one door link by FIRID
                // and integer DOORID. Any other value runs nothing for that item.
                switch (i.Gubun)
                {
                    case "F":
                        pageUIParam.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = i.FireGroupID;
                        Enterprise.SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delFireGroup, pageUIParam);
                        break;
                    case "D":
                        pageUIParam.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = i.FireGroupID;
                        pageUIParam.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = Func.ConvInt(i.DoorID);
                        Enterprise.SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delFireGroupDoor, pageUIParam);
                        break;
                }

                // Clearing after each item keeps the parameter count matching the placeholders of
                // the next statement: one for "F" and two for "D".
                pageUIParam.Clear();
            }
        }
        #endregion


    }
}
