/*
 * Reads lifts with their floors, lists the buildings that have lifts, and deletes lifts, all
 * through the shared query helper on Enterprise.SysVariable. SearchLiftInfo runs a lift query and
 * a floor query with the same filters and links them in one DataSet by LIFTID, so each lift row
 * can be expanded into its floors. SearchDelete opens its own connection and transaction and hands
 * the transaction to DeleteLift. It reports success or failure as an ActionResult instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Lift
{
    public class SearchLiftDAL
    {
        #region private
        /// <summary>
        /// Selects one row per lift with a false bit column named SELECT. WHERE 1=1 lets every
        /// filter be appended as " AND ..." without checking whether it is the first condition.
        /// </summary>
        private const string _selLiftInfoHeader = @" SELECT CONVERT(BIT,0) AS ""SELECT"", LIFTID,LIFTNAME,BLDNAME,DESCRIPTION
                                                     FROM SA_LIFT SL
                                                     LEFT OUTER JOIN SA_SYS_BUILDING SB ON SL.BLDID = SB.BLDID 
                                                     WHERE 1=1 ";
        /// <summary>
        /// Gives one row per lift-floor link. Because of the left joins, a lift with no floor links
        /// still yields a row, with a null SLF.LIFTID and FLRNAME.
        /// </summary>
        private const string _selLiftInfoDetail = @" SELECT SLF.LIFTID,FLRNAME
                                                     FROM SA_LIFT SL
                                                     LEFT OUTER JOIN SA_LIFT_FLOOR SLF ON SL.LIFTID = SLF.LIFTID
                                                     LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR SBF ON SLF.BLFID = SBF.BLFID
                                                     LEFT OUTER JOIN SA_SYS_FLOOR SSF ON SBF.FLRID = SSF.FLRID 
                                                     WHERE 1=1 ";
        /// <summary>
        /// {0} receives the default language type as the c_lang_form column to read, so the first
        /// row is BLDID '0' with the localized 'Cmn_All' label. UNION ALL then adds one row per
        /// lift, so a building with several lifts is listed once for each lift.
        /// </summary>
        private const string _selLiftBuilding = @"select '0' BLDID , (select {0} from c_lang_form where lang_code = 'Cmn_All') as BLDNAME
                                                  union all
                                                  SELECT SL.BLDID,BLDNAME
                                                   FROM SA_LIFT SL
                                                   LEFT OUTER JOIN SA_SYS_BUILDING SB ON SL.BLDID = SB.BLDID";
        private const string _delLift = @" DELETE FROM SA_LIFT WHERE LIFTID = ? ";
        #endregion

        #region public

        /// <summary>
        /// Both queries get identical filters, so every non-null LIFTID in the floor table also
        /// appears in the lift table. This matters because the DataRelation added at the end
        /// creates a unique constraint on the lift table's LIFTID and a foreign-key constraint on
        /// the floor table's LIFTID, and would throw if the rows broke them.
        /// </summary>
        public DataSet SearchLiftInfo(string liftName, int bldId)
        {
            DataSet retDataSet = new DataSet();
            DataTable liftTbl = new DataTable();
            DataTable liftFloorTbl = new DataTable();
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strQuery2 = new StringBuilder();
            OleDbParamList liftParam = new OleDbParamList();
            OleDbParamList liftParam2 = new OleDbParamList();

            strQuery.Append(_selLiftInfoHeader);
            strQuery2.Append(_selLiftInfoDetail);

            try
            {
                #region search Query
                if (Func.ConvStr(liftName).Length != 0)
                {
                    strQuery.Append(" AND LIFTNAME LIKE ?");
                    strQuery2.Append(" AND LIFTNAME LIKE ?");
                    // Trailing spaces are cut and the name is wrapped for a contains-match, so
                    // "East " becomes "%East%". Each query has its own placeholder, so each needs
                    // its own parameter list.
                    liftParam.Add(new OleDbParameter("p_LIFTNAME", OleDbType.VarWChar)).Value = "%" + liftName.TrimEnd() + "%";
                    liftParam2.Add(new OleDbParameter("p_LIFTNAME", OleDbType.VarWChar)).Value = "%" + liftName.TrimEnd() + "%";
                }

                // A bldId of 0 means no building filter, matching the '0' row returned by
                // GetLiftBuilding.
                if (Func.ConvInt(bldId) != 0)
                {
                    strQuery.AppendFormat(" AND SL.BLDID = {0}", bldId);
                    strQuery2.AppendFormat(" AND SL.BLDID = {0}", bldId);
                }

                strQuery.AppendFormat(@" ORDER BY LIFTID ");
                // Floors come out in floor sequence order, then by lift.
                strQuery2.AppendFormat(@" ORDER BY SSF.FLRSeq, SLF.LIFTID ");

                #endregion

                liftTbl = Enterprise.SysVariable.QueryHelper.FillDataTable(strQuery.ToString(), liftParam);
                liftFloorTbl = Enterprise.SysVariable.QueryHelper.FillDataTable(strQuery2.ToString(), liftParam2);

                retDataSet.Tables.Add(liftTbl);
                retDataSet.Tables.Add(liftFloorTbl);

                retDataSet.Relations.Add("dsLiftInfo", retDataSet.Tables[0].Columns["LIFTID"], retDataSet.Tables[1].Columns["LIFTID"]);

                return retDataSet;
            }
            catch
            {
                throw;
            }

            return retDataSet;
            
        }

        public DataTable GetLiftBuilding()
        {
            return Enterprise.SysVariable.QueryHelper.FillDataTable(string.Format(_selLiftBuilding, Enterprise.SysVariable.Localizer.DefaultLanguageType));
        }

        public ActionResult SearchDelete(List<LiftDM.stLift> structLiftData)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(Enterprise.SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.DeleteLift(tran, structLiftData);

                tran.Commit();
            }
            catch
            {
                // Rollback is attempted only when a transaction was begun and still reports a
                // connection. If Open or BeginTransaction failed, tran is null and there is
                // nothing to undo; the finally block still disposes after the return.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if(conn != null) conn.Dispose();
                if(tran != null) tran.Dispose();
            }

            result = new ActionResult("Info_Delete_Succeed");

            // Each deleted lift adds a success log message with its name in @@Value. An empty list
            // deletes nothing, commits, and returns success with no log messages.
            foreach (LiftDM.stLift lift in structLiftData)
            {
                LocalizableStarMessage localMsg = Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                localMsg.AddMessagePiece("@@Value", lift.liftName);
                result.LogMessages.Add(localMsg);
            }

            return result;
        }
        #endregion

        #region private

        private void DeleteLift(OleDbTransaction tran, List<LiftDM.stLift> structLIft)
        {
            OleDbParamList pageUIParam = new OleDbParamList();

            // One parameter is created once and its value is replaced for each lift. Every DELETE
            // runs on the caller's transaction, so all deletions commit or roll back together.
            pageUIParam.Add(new OleDbParameter("p_liftId", OleDbType.Integer));

            foreach (LiftDM.stLift lift in structLIft)
            {
                pageUIParam[0].Value = lift.liftId;

                Enterprise.SysVariable.QueryHelper.ExecuteNonQuery(tran, _delLift, pageUIParam);
            }
        }

        #endregion
    }
}
