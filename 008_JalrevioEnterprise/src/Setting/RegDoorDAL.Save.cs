/*
 * Reads door reader data for a device and saves door records, inserting when the door id is zero
 * and updating otherwise. Insert opens its own connection, runs InsertDoor inside a transaction
 * and returns an ActionResult with a message key and the door name. GetDoorID reads a scalar
 * through an already open transaction.
 */
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 文件概要：根据设备，获取门信息。
    /// </summary>
    public partial class RegDoorDAL
    {
        #region 读卡器
        public DataTable selDoorReaderTransData(int DeviceIDX)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
            // The device index is both formatted into the query text and bound as p_DEVICEIDX.
            string sql = string.Format(_selDoorReaderTransData, DeviceIDX);
            return QueryHelper.FillDataTable(sql, paramList);
        }
        public DataTable GetDeviceDoorReader(int DeviceIDX)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            return QueryHelper.FillDataTable(_selDeviceDoorReader, paramList);
        }
        #endregion

        #region 门
        public ActionResult Save(DoorDM DoorData)
        {
            // A DoorId of 0 marks a door that has not yet been stored.
            if (DoorData.DoorId == 0)
            {
                return Insert(DoorData);
            }
            else
            {
                return Update(DoorData);
            }
        }
        ActionResult Insert(DoorDM doorData)
        {
            ActionResult result;
            using (OleDbConnection sqlConn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                OleDbTransaction transaction = null;
                try
                {
                    sqlConn.Open();
                    transaction = sqlConn.BeginTransaction();
                    InsertDoor(transaction, doorData);
                    transaction.Commit();
                }
                catch
                {
                    // If Open or BeginTransaction threw, transaction is still null and nothing is
                    // rolled back.
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }
                    // Any exception becomes a failure result holding only the door name; the
                    // exception details are not returned.
                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", doorData.DoorName);
                    return result;
                }
                finally
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }
            // The result carries doorData.DoorId as it stands after InsertDoor.
            result = new ActionResult("Info_Action_Succeed", doorData.DoorId);
            result.Message.AddMessagePiece("@@Value", doorData.DoorName);
            return result;
        }
        int GetDoorID(OleDbTransaction transaction)
        {
            try
            {
                return (int)QueryHelper.ExecuteScalar(transaction, _getDoorID);
            }
            catch
            {
                // A failed query, or a result that cannot be cast to int, yields 0, the same value
                // Save treats as a new door.
                return 0;
            }
        }
        #endregion
    }
}
