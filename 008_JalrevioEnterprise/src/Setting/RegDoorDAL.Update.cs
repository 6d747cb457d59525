/*
 * Saves an edited door inside one OleDb transaction: the door row is updated, each plan item in
 * the door's list is deleted, and area-door and area-event rows are removed when the door is
 * flagged for area deletion. Any exception rolls everything back and returns a failure result
 * naming the door; otherwise a success result carries the door id and name.
 */
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Provides functions for manipulating door information.
    /// </summary>
    public partial class RegDoorDAL
    {
        /// <summary>
        /// update the door information.
        /// </summary>
        /// <param name="doorData">the door data.</param>
        /// <returns>the return message.</returns>
        private ActionResult Update(DoorDM doorData)
        {
            ActionResult ar;

            using (OleDbConnection cn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                cn.Open();

                // All writes share this transaction, so a failure in any later delete also undoes
                // the door update.
                using (OleDbTransaction transaction = cn.BeginTransaction())
                {
                    try
                    {
                        this.UpdateDoor_New(transaction, doorData);

                        foreach (PlanDoorItemDM doorItemData in doorData.PlanDoorItemDataList)
                        {
                            this.DeletePlanItems(transaction, doorItemData);
                        }

                        if (doorData.IsAreaDelete)
                        {
                            this.DeleteAreaInfo(transaction);
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        // Rollback runs only while the transaction still has a connection; ADO.NET
                        // clears Connection once a transaction is committed or rolled back.
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }

                        ar = new ActionResult("Err_Action_Failed");
                        ar.Message.AddMessagePiece("@@Value", doorData.DoorName);
                        return ar;
                    }
                }
            }
            // Reached only after Commit, since the catch returns early.
            ar = new ActionResult("Info_Action_Succeed", doorData.DoorId);
            ar.Message.AddMessagePiece("@@Value", doorData.DoorName);
            return ar;
        }

        /// <summary>
        /// Deletes the area info.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        private void DeleteAreaInfo(OleDbTransaction transaction)
        {
            // Neither delete takes a door argument, so the queries held in these fields decide
            // which rows go.
            QueryHelper.ExecuteNonQuery(transaction, this._delAreaDoor);
            QueryHelper.ExecuteNonQuery(transaction, this._delAreaEvent);
        }
    }
}
