/*
 * Looks up the input type of one device input, selecting the device by site, loop and device
 * number and the input by its number. The four keys are bound as integer OleDb parameters to the
 * query held in the constant, and the first column of the first row comes back as an int.
 */
using System;
//---------------------------------------------------------------
namespace Jalrevio.Enterprise.Functions.Data
{
    public class MonitoringDAL
    {
        //---------------------------------------------------------------
        //Input Type
        private const string _getInputType = @"
            SELECT	INPUT.InputType
            FROM	T_SYS_Device DEV
		            LEFT OUTER JOIN T_SYS_Device_In INPUT
		            ON DEV.DeviceIDX = INPUT.DeviceIDX
            WHERE	DEV.SiteID = ? AND DEV.LoopID = ? AND DEV.DeviceID = ? AND INPUT.InputNo = ?
            ";

        /// <summary>
        /// The row is found by matching site, loop and device ID in T_SYS_Device and the input
        /// number in T_SYS_Device_In, joined on DeviceIDX.
        /// </summary>
        public int GetInputType(int nSiteID, int nLoopID, int nDevice, int nInputNo)
        {
            try
            {
                // OleDb binds the ? placeholders by position, not by name, so the parameters must
                // be added in the same order as the WHERE clause: site, loop, device, input
                // number.
                Jalrevio.Data.QueryHelper.OleDbParamList paramlist = new Jalrevio.Data.QueryHelper.OleDbParamList();
                paramlist.Add(new System.Data.OleDb.OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = nSiteID;
                paramlist.Add(new System.Data.OleDb.OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = nLoopID;
                paramlist.Add(new System.Data.OleDb.OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = nDevice;
                paramlist.Add(new System.Data.OleDb.OleDbParameter("p_InputNo", System.Data.OleDb.OleDbType.Integer)).Value = nInputNo;

                // A missing row gives a null scalar, which converts to 0. Any exception is
                // passed on to the caller.
                return System.Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(_getInputType, paramlist));
            }
            catch (Exception ex)
            { throw;}
        }
        //---------------------------------------------------------------
    }
}
//---------------------------------------------------------------
