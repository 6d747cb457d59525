/*
 * Saves face-recognition records for a cardholder through OleDb, on a transaction the caller
 * supplies, so committing or rolling back stays with the caller. SaveFace upserts each record:
 * isExitFaceInfo looks for a row with the same PSCID, DeviceIDX and Code, and the result picks
 * UpdateFace or InsertFace. InsertBatchFaceData inserts every record under the one id returned by
 * GetPscId, with no existence check.
 */
using System;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class CardHolderDAL
    {
        /// <summary>
        /// Nothing is written unless at least one entry has Code "FACE" and a non-empty CodeValue.
        /// For example, [FACE "abc", X ""] saves both entries, while [FACE ""] saves none.
        /// </summary>
        public void SaveFace(OleDbTransaction transaction, System.Collections.Generic.List<FaceDM> FaceDataList)
        {
            bool DeviceCheck = false;
            foreach (FaceDM faceData in FaceDataList)
            {
                if (faceData.Code == "FACE" && Func.ConvInt(faceData.CodeValue.Length) > 0)
                {
                    DeviceCheck = true;
                }
            }

            if (DeviceCheck)
            {
                // Once that check passes, every entry is upserted, whatever its Code.
                foreach (FaceDM faceData in FaceDataList)
                {
                    // The lookup runs on the same transaction, so rows inserted earlier in this
                    // loop count as existing.
                    if (isExitFaceInfo(transaction, faceData))
                    {
                        UpdateFace(transaction, faceData);
                    }
                    else
                    {
                        InsertFace(transaction, faceData);
                    }
                }
            }
        }

        public void InsertFace(OleDbTransaction transaction, FaceDM faceData)
        {
            OleDbParamList oleDbParam = new OleDbParamList();
            // OleDb binds parameters by position, so this order must match the placeholders in
            // _insFace.
            oleDbParam.Add(new OleDbParameter("p_pscid", OleDbType.Integer)).Value = faceData.PSCID;
            oleDbParam.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParam.Add(new OleDbParameter("p_code", OleDbType.VarWChar)).Value = faceData.Code;
            oleDbParam.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value = faceData.CodeValue;

            QueryHelper.ExecuteNonQuery(transaction, _insFace, oleDbParam);
        }

        /// <summary>
        /// Each entry's own PSCID is ignored, and every row gets the id from GetPscId. Nothing is
        /// checked first, so a row whose key already exists is inserted again.
        /// </summary>
        public void InsertBatchFaceData(OleDbTransaction transaction, System.Collections.Generic.List<FaceDM> FaceDataList)
        {
            OleDbParamList oleDbParam = new OleDbParamList();
            oleDbParam.Add(new OleDbParameter("p_pscid", OleDbType.Integer));
            oleDbParam.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer));
            oleDbParam.Add(new OleDbParameter("p_code", OleDbType.VarWChar));
            oleDbParam.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar));

            int pscId = GetPscId(transaction);
            
            foreach (FaceDM faceData in FaceDataList)
            {
                // The four parameter objects are created once and reused, with their values
                // overwritten for each entry.
                oleDbParam[0].Value = pscId;
                oleDbParam[1].Value = faceData.DeviceIDX;
                oleDbParam[2].Value = faceData.Code;
                oleDbParam[3].Value = faceData.CodeValue;

                QueryHelper.ExecuteNonQuery(transaction, _insFace, oleDbParam);
            }
        }

        public void UpdateFace(OleDbTransaction transaction, FaceDM faceData)
        {
            OleDbParamList oleDbParam = new OleDbParamList();
            // CodeValue comes first because binding is positional and _updFace takes the new value
            // before the three key columns.
            oleDbParam.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value = faceData.CodeValue;
            oleDbParam.Add(new OleDbParameter("p_pscid", OleDbType.Integer)).Value = faceData.PSCID;
            oleDbParam.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParam.Add(new OleDbParameter("p_code", OleDbType.VarWChar)).Value = faceData.Code;

            QueryHelper.ExecuteNonQuery(transaction, _updFace, oleDbParam);
        }

        public bool isExitFaceInfo(OleDbTransaction transaction, FaceDM faceData)
        {
            bool exitIND = false;

            OleDbParamList oleDbParam = new OleDbParamList();
            oleDbParam.Add(new OleDbParameter("p_pscid", OleDbType.Integer)).Value = faceData.PSCID;
            oleDbParam.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParam.Add(new OleDbParameter("p_code", OleDbType.VarChar)).Value = faceData.Code;

            OleDbDataReader dataReader = QueryHelper.ExecuteReader(transaction, _isExistFace, oleDbParam);
            // Any returned row means the record exists, and only the first row is read.
            if (dataReader.Read())
            {
                exitIND = true;
            }
            // Closing the reader frees the transaction's connection for the update or insert that
            // SaveFace runs next.
            dataReader.Close();

            return exitIND;
        }
    }
}
