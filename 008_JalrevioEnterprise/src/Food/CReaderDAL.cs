/*
 * Lists readers from T_SYS_DEVICE_DR_RD split by their FOODUSE flag and saves which readers are
 * flagged. The two select methods return READERNAME, DEVICEIDX and READERIDX for unflagged and
 * flagged readers. Save takes a table of the readers to flag, opens its own connection and
 * transaction, and hands the transaction to UpdateCReader so the reset and the per-reader updates
 * commit or roll back together.
 */
namespace Jalrevio.Enterprise.Food
{
    using Jalrevio.Data;
    using Jalrevio.Enterprise.Action;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

    public class CReaderDAL
    {
        private const string _selReaderList = "\r\n            SELECT READERNAME,DEVICEIDX, READERIDX \r\n            FROM T_SYS_DEVICE_DR_RD\r\n            ";
        private const string _updCReaderUse = "\r\n            UPDATE T_SYS_DEVICE_DR_RD\r\n            SET FOODUSE = ?\r\n            ";

        public DataTable selReaderList()
        {
            StringBuilder builder = new StringBuilder("\r\n            SELECT READERNAME,DEVICEIDX, READERIDX \r\n            FROM T_SYS_DEVICE_DR_RD\r\n            ");
            // A FOODUSE of 0 or NULL counts as not flagged, and readers with an empty name are
            // left out of both lists.
            builder.Append(" WHERE (FOODUSE = 0 OR FOODUSE IS NULL) ANd READERNAME != ''");
            return SysVariable.QueryHelper.FillDataTable(builder.ToString());
        }

        public DataTable selCReaderList()
        {
            StringBuilder builder = new StringBuilder("\r\n            SELECT READERNAME,DEVICEIDX, READERIDX \r\n            FROM T_SYS_DEVICE_DR_RD\r\n            ");
            // Only FOODUSE = 1 counts here, so a reader whose flag is NULL appears only in
            // selReaderList.
            builder.Append(" WHERE FOODUSE = 1 AND READERNAME != ''");
            return SysVariable.QueryHelper.FillDataTable(builder.ToString());
        }

        public ActionResult Save(DataTable dt)
        {
            ActionResult result = null;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                tran = connection.BeginTransaction();
                this.UpdateCReader(tran, dt);
                tran.Commit();
            }
            catch
            {
                // Rollback is tried only while the transaction still has a connection, since
                // Connection is null once a transaction has completed.
                if ((tran != null) && (tran.Connection != null))
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_FoodReader"));
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_FoodReader"));
            return result;
        }

        private void UpdateCReader(OleDbTransaction tran, DataTable dt)
        {
            OleDbParamList paramList = new OleDbParamList();
            // This UPDATE has no WHERE, so it clears the flag on every reader first. The loop then
            // flags only the rows of dt, so dt must hold the full set of readers to flag, and an
            // empty dt leaves none flagged.
            paramList.Add(new OleDbParameter("p_CReaderUse", OleDbType.Boolean)).Value = false;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, "\r\n            UPDATE T_SYS_DEVICE_DR_RD\r\n            SET FOODUSE = ?\r\n            ", paramList);
            foreach (DataRow row in dt.Rows)
            {
                StringBuilder builder = new StringBuilder("\r\n            UPDATE T_SYS_DEVICE_DR_RD\r\n            SET FOODUSE = ?\r\n            ");
                OleDbParamList readerParams = new OleDbParamList();
                // OLE DB binds ? markers by position, not by name, so parameters are added in SET,
                // DEVICEIDX, READERIDX order.
                readerParams.Add(new OleDbParameter("p_FoodUse", OleDbType.Integer)).Value = true;
                readerParams.Add(new OleDbParameter("p_DeviceIdx", OleDbType.Integer)).Value = row["DEVICEIDX"];
                readerParams.Add(new OleDbParameter("p_ReaderIdx", OleDbType.Integer)).Value = row["READERIDX"];
                builder.AppendFormat(" WHERE DEVICEIDX = ? ANd READERIDX = ? ", new object[0]);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, builder.ToString(), readerParams);
            }
        }
    }
}
