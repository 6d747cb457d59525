/*
 * Reads door and biometric-reader settings from the database. Each method runs one stored query
 * text through QueryHelper: scalar lookups format an index into the text with string.Format and
 * convert the result with Func.ConvInt or Func.ConvStr, while the other queries pass OleDb
 * parameters. The existence checks return true as soon as the reader yields a first row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Collections;


using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Reg Door Data Access Layer
    /// </summary>
    public partial class RegDoorDAL
    {
        /// <summary>
        /// Default Icon
        /// </summary>
        /// <returns>IList</returns>
        public IList SelectDefaultIcon()
        {
            // Collects one byte array per row read, so a query with no rows gives an empty list.
            ArrayList defaultIcon = new ArrayList();
            byte[] bytOrgImage = null;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_getDefaultIcon, (OleDbParamList)null))
            while (reader.Read())
            {
                // Column 1 holds the image length and sizes the buffer. A length of zero still
                // produces an empty array, which is added, so the list keeps one entry per row.
                bytOrgImage = new byte[reader.GetInt32(1)];

                if (bytOrgImage.Length > 0)
                {
                    // Copies bytes from the start of column 0 into the buffer, exactly as many as
                    // column 1 reports.
                    reader.GetBytes(0, 0, bytOrgImage, 0, reader.GetInt32(1));
                }
                defaultIcon.Add(bytOrgImage);
            }
            return defaultIcon;
        }

        /// <summary>
        /// BioCount
        /// </summary>
        public int BioCount(int bioDeviceIdx, int deviceidx)
        {
            // The first index fills placeholder {0} of the query text and the second fills {1},
            // before the scalar is converted to an int.
            return Func.ConvInt(QueryHelper.ExecuteScalar(string.Format(_BioCount, bioDeviceIdx, deviceidx)));
        }

        /// <summary>
        /// GetBioOperation
        /// </summary>
        public string GetBioOperation(int bioDeviceIdx)
        {
            // The bio device index is formatted into the query text, and the single scalar
            // returned is converted to a string.
            return Func.ConvStr(QueryHelper.ExecuteScalar(string.Format(_getBioOperation, bioDeviceIdx)));
        }

        /// <summary>
        /// GetBioDeviceID
        /// </summary>
        public int GetBioDeviceID(int deviceIdx)
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(string.Format(_getBioDeviceID, deviceIdx)));
        }

        /// <summary>
        /// GetBioDeviceName
        /// </summary>
        public string GetBioDeviceName(int deviceIdx)
        {
            return Func.ConvStr(QueryHelper.ExecuteScalar(string.Format(_getBioDeviceName, deviceIdx)));
        }

        /// <summary>
        /// LiftBioCount
        /// </summary>
        public int LiftBioCount(int deviceIdx)
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(string.Format(_LiftBioCount, deviceIdx)));
        }

        /// <summary>
        /// BioReader Transaction
        /// </summary>
        public DataTable BioTrans(int deviceIdx)
        {
            OleDbParamList paramList = new OleDbParamList();

            // Unlike the scalar lookups, the device index is passed as a typed OleDb parameter
            // rather than formatted into the text.
            paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = deviceIdx;

            return QueryHelper.FillDataTable(_BioTrans, paramList);
        }

        /// <summary>
        /// Get Door Type
        /// </summary>
        private int getDoorType(int deviceIDX)
        {
            // Formats the device index into the query text and returns the scalar door type
            // converted to an int.
            return Func.ConvInt(QueryHelper.ExecuteScalar(string.Format(_getDoorType, deviceIDX)));
        }

        #region public bool IsExistDoor(DoorDM DoorData)
        /// <summary>
        /// 기존 기기 정보가 DB에 존재하는지 판단
        /// </summary>
        /// <param name="DoorData">Door Data Transfer Object</param>
        /// <returns>기존 기기 정보가 DB에 존재할 경우 true, 존재하지 않을 경우 false
        /// </returns>
        public bool IsExistDoor(DoorDM DoorData)
        {
            bool _state = false;

            OleDbParamList paramList = new OleDbParamList();
            // OleDb binds parameters by position, so the order of these adds must match the
            // placeholders in the query.
            paramList.Add(new OleDbParameter("p_DORID", OleDbType.Integer)).Value = DoorData.DoorId;
            paramList.Add(new OleDbParameter("p_DORName", OleDbType.VarWChar)).Value = DoorData.DoorName;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_chkDoorId, paramList))
            if (reader.Read())
            {
                // Only the presence of a first row matters; its contents are never read.
                _state = true;
            }
            return _state;
        }
        #endregion

        #region public bool IsExistCompanyDoor(DoorDM DoorData)
        /// <summary>
        /// 기존 기기 정보가 Company에 존재하는지 판단
        /// </summary>
        /// <param name="DoorData">Door Data Transfer Object</param>
        public bool IsExistCompanyDoor(DoorDM DoorData)
        {
            bool _state = false;


            OleDbParamList paramList = new OleDbParamList();
            // OleDb binds by position, not by name. The application's company id goes first, the
            // device id second and the door id third, whatever the parameter names say.
            paramList.Add(new OleDbParameter("p_DORID", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DoorData.DeviceId;
            paramList.Add(new OleDbParameter("p_DORID", OleDbType.Integer)).Value = DoorData.DoorId;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_chkCompanyDoor, paramList))
            if (reader.Read())
            {
                _state = true;
            }
            return _state;
        }
        #endregion
    }
}
