/*
 * Saves and reads a company's general time-attendance settings in A_BS_GENERAL: the function flag,
 * the auto-conclude flag and the auto time. It also lists companies. Save asks GetExistGeneral
 * whether the company's row is missing, then calls Insert or Update. Each write opens its own
 * connection and transaction and returns an ActionResult with a success or failure key. The
 * statements use positional ? parameters, so the order in which values are added must match the
 * order of the placeholders.
 */
#region Using

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

#endregion

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Summary description for SetGeneralDAL.
    /// </summary>
    public class SetGeneralDAL
    {
        #region Constants

        /// <summary>
        /// Placeholders follow the column list: CMPID, GENISFUNCTION, GENISAUTOCONCLUDE,
        /// GENAUTOTIME1.
        /// </summary>
        private const string _insGeneral = @" INSERT INTO A_BS_GENERAL (CMPID,GENISFUNCTION,GENISAUTOCONCLUDE,GENAUTOTIME1) VALUES (?,?,?,?) ";
        private const string _selExistGeneral = @" SELECT CMPID FROM A_BS_GENERAL WHERE CMPID = ? ";
        /// <summary>
        /// CMPID is the last placeholder here, so Update adds CmpId last while Insert adds it
        /// first.
        /// </summary>
        private const string _updGeneral = @" UPDATE A_BS_GENERAL SET GENISFUNCTION = ? ,  GENISAUTOCONCLUDE = ? , GENAUTOTIME1 = ? WHERE CMPID = ? ";

        private const string _selGeneral = @" SELECT GENISFUNCTION, GENISAUTOCONCLUDE,GENAUTOTIME1 FROM A_BS_GENERAL WHERE CMPID = ? ";
        /// <summary>
        /// No WHERE clause; GetCompany appends one.
        /// </summary>
        private const string _selCompany = @" SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        #endregion

        #region Save

                /// <summary>
        /// Save Data of General
        /// </summary>
        public ActionResult Save(SetGeneralDM generalDm)
        {
            // GetExistGeneral returns true when no row exists for the company, so true leads to
            // Insert. The check and the write run separately, with no shared transaction.
            if (GetExistGeneral(generalDm))
            {
                return Insert(generalDm);
            }
            else
            {
                return Update(generalDm);
            }
        }
        /// <summary>
        /// Saving of General
        /// </summary>
        private ActionResult Insert(SetGeneralDM generalDm)
        {
            ActionResult result = null;

            OleDbConnection tmpConn = null;
            OleDbTransaction tmpTran = null;

            try
            {
                tmpConn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                tmpConn.Open();
                tmpTran = tmpConn.BeginTransaction();

                Jalrevio.Data.QueryHelper.OleDbParamList tmpParamList = new  Jalrevio.Data.QueryHelper.OleDbParamList();

                // The order here matches the VALUES list of _insGeneral. AutoTime is sent as a
                // string.
                tmpParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = generalDm.CmpId;
                tmpParamList.Add(new OleDbParameter("p_genisFunction", OleDbType.Boolean)).Value = generalDm.GenIsFunction;
                tmpParamList.Add(new OleDbParameter("p_autoConclude", OleDbType.Boolean)).Value = generalDm.AutoConclude;
                tmpParamList.Add(new OleDbParameter("p_autoTime", OleDbType.VarWChar)).Value = generalDm.AutoTime;

                SysVariable.QueryHelper.ExecuteNonQuery(tmpTran, _insGeneral, tmpParamList);

                tmpTran.Commit();
            }
            catch (Exception)
            {
                // Rolls back only while the transaction is still attached to its connection. It is
                // then reported as "Err_General_Failed".
                if (tmpTran != null && tmpTran.Connection != null)
                {
                    tmpTran.Rollback();
                }

                result = new ActionResult("Err_General_Failed");
                // The finally block still disposes the transaction and connection on this early
                // return.
                return result;
            }
            finally
            {
                if (tmpTran != null)
                {
                    tmpTran.Dispose();
                }

                if (tmpConn != null)
                {
                    tmpConn.Dispose();
                }
            }

            result = new ActionResult("Info_General_Succeed");

            return result;

        }

        /// <summary>
        /// Saving of General Updating
        /// </summary>
        private ActionResult Update(SetGeneralDM generalDm)
        {
            ActionResult result = null;

            OleDbConnection tmpConn = null;
            OleDbTransaction tmpTran = null;

            try
            {
                tmpConn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                tmpConn.Open();
                tmpTran = tmpConn.BeginTransaction();

                Jalrevio.Data.QueryHelper.OleDbParamList tmpParamList = new Jalrevio.Data.QueryHelper.OleDbParamList();


                // The three setting values come first and CmpId last, matching _updGeneral.
                tmpParamList.Add(new OleDbParameter("p_isFunction", OleDbType.Boolean)).Value = generalDm.GenIsFunction;
                tmpParamList.Add(new OleDbParameter("p_autoConclude", OleDbType.Boolean)).Value = generalDm.AutoConclude;
                tmpParamList.Add(new OleDbParameter("p_autoTime", OleDbType.VarWChar)).Value = generalDm.AutoTime;
                tmpParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = generalDm.CmpId;

                SysVariable.QueryHelper.ExecuteNonQuery(tmpTran, _updGeneral, tmpParamList);

                tmpTran.Commit();
            }
            catch
            {
                if (tmpTran != null && tmpTran.Connection != null)
                {
                    tmpTran.Rollback();
                }

                result = new ActionResult("Err_General_Failed");
                return result;
            }
            finally
            {
                if (tmpTran != null)
                {
                    tmpTran.Dispose();
                }

                if (tmpConn != null)
                {
                    tmpConn.Dispose();
                }
            }

            result = new ActionResult("Info_General_Succeed");

            return result;

        }
        /// <summary>
        /// SELECT Exist of General Table
        /// </summary>
        public bool GetExistGeneral(SetGeneralDM generalDm)
        {
            object tmpgenExist;
            bool result;

            Jalrevio.Data.QueryHelper.OleDbParamList tmpParamList = new  Jalrevio.Data.QueryHelper.OleDbParamList();

            tmpParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = generalDm.CmpId;

            tmpgenExist = SysVariable.QueryHelper.ExecuteScalar(_selExistGeneral, tmpParamList);

            // Any non-null scalar counts as an existing row; only null means the row is missing.
            if (tmpgenExist != null)
            {
                result = false;      
            }
            else
            {
                result = true;
            }

            return result;
        }
        #endregion

        #region Get

        /// <summary>
        /// Get the General Data
        /// </summary>
        public DataTable GetGeneral(int cmpid)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList tmpParamList = new  Jalrevio.Data.QueryHelper.OleDbParamList();

            tmpParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
         
            return SysVariable.QueryHelper.FillDataTable(_selGeneral, tmpParamList);
        }

        /// <summary>
        /// Get the Company Data
        /// </summary>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(_selCompany);

            // 0 means all companies except CMPID 0. Any other value selects just that company; for
            // example, 5 appends " WHERE CMPID = 5 ".
            if (cmpid == 0)
            {
                builder.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                builder.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }
            return SysVariable.QueryHelper.FillDataTable(builder.ToString());
        }

        #endregion
    }
}
