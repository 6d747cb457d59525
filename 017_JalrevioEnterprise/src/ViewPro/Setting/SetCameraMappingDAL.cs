using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// The camera mappings of readers (SA_ACC_CAMERAREADER) and inputs (SA_ACC_CAMERAIN) for the
    /// camera mapping search: building/floor rows, their mapped devices and the devices' cameras,
    /// related as the search grid's bands (ID -> PID); and, for the mapping form, the readers and
    /// inputs, the cameras, and the saving of a device's cameras.
    /// </summary>
    public class SetCameraMappingDAL
    {
        private const string DEVICE_READER = "R";
        private const string DEVICE_INPUT = "I";

        private const string _selMapping = @"
            SELECT *
            FROM   (SELECT 'R' AS DEVICETYPE,
                           'R' + CAST(R.READERIDX AS VARCHAR) AS DEVICEID,
                           R.READERNAME AS DEVICENAME,
                           R.DESCRIPTION AS DEVICEDESCRIPTION,
                           ISNULL(R.BLFID, 0) AS BLFID,
                           BLD.BLDNAME,
                           FLR.FLRNAME,
                           DVR.DVRNAME,
                           CAM.CAMERANAME,
                           CAM.ISPTZ,
                           CAM.ISUSE,
                           CAM.DESCRIPTION
                    FROM   SA_ACC_CAMERAREADER M
                           INNER JOIN T_SYS_DEVICE_DR_RD R ON M.READERIDX = R.READERIDX
                           INNER JOIN SA_VIDEO_DVR_CAMERA CAM ON M.DVRID = CAM.DVRID AND M.CAMERAID = CAM.CAMERAID
                           INNER JOIN SA_VIDEO_DVR DVR ON CAM.DVRID = DVR.DVRID
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON R.BLFID = BF.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING BLD ON BF.BLDID = BLD.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BF.FLRID = FLR.FLRID
                    UNION ALL
                    SELECT 'I' AS DEVICETYPE,
                           'I' + CAST(I.DEVICEIDX AS VARCHAR) + '_' + CAST(I.INPUTNO AS VARCHAR) AS DEVICEID,
                           I.INPUTNAME AS DEVICENAME,
                           I.DESCRIPTION AS DEVICEDESCRIPTION,
                           ISNULL(I.BLFID, 0) AS BLFID,
                           BLD.BLDNAME,
                           FLR.FLRNAME,
                           DVR.DVRNAME,
                           CAM.CAMERANAME,
                           CAM.ISPTZ,
                           CAM.ISUSE,
                           CAM.DESCRIPTION
                    FROM   SA_ACC_CAMERAIN M
                           INNER JOIN T_SYS_DEVICE_IN I ON M.DEVICEIDX = I.DEVICEIDX AND M.INPUTNO = I.INPUTNO
                           INNER JOIN SA_VIDEO_DVR_CAMERA CAM ON M.DVRID = CAM.DVRID AND M.CAMERAID = CAM.CAMERAID
                           INNER JOIN SA_VIDEO_DVR DVR ON CAM.DVRID = DVR.DVRID
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON I.BLFID = BF.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING BLD ON BF.BLDID = BLD.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BF.FLRID = FLR.FLRID) MAP
            WHERE  ISNULL(MAP.DVRNAME, '') LIKE ?
            AND    ISNULL(MAP.CAMERANAME, '') LIKE ?
            AND    ISNULL(MAP.DEVICENAME, '') LIKE ?
            AND    (? = '' OR MAP.DEVICETYPE = ?)
            ORDER  BY MAP.BLFID, MAP.DEVICETYPE, MAP.DEVICENAME, MAP.DVRNAME, MAP.CAMERANAME
            ";

        /// <summary>Readers (GUBUN R, DEVICEIDX = READERIDX) and inputs (GUBUN I, DEVICEIDX and INPUTNO as ITEMID).</summary>
        private const string _selDevice = @"
            SELECT 'R' + CAST(R.READERIDX AS VARCHAR) AS DEVICEKEY,
                   'R' AS GUBUN,
                   R.READERIDX AS DEVICEIDX,
                   0 AS ITEMID,
                   R.READERNAME AS DEVICENAME,
                   BLD.BLDNAME,
                   FLR.FLRNAME
            FROM   T_SYS_DEVICE_DR_RD R
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON R.BLFID = BF.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING BLD ON BF.BLDID = BLD.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BF.FLRID = FLR.FLRID
            UNION ALL
            SELECT 'I' + CAST(I.DEVICEIDX AS VARCHAR) + '_' + CAST(I.INPUTNO AS VARCHAR),
                   'I',
                   I.DEVICEIDX,
                   I.INPUTNO,
                   I.INPUTNAME,
                   BLD.BLDNAME,
                   FLR.FLRNAME
            FROM   T_SYS_DEVICE_IN I
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON I.BLFID = BF.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING BLD ON BF.BLDID = BLD.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BF.FLRID = FLR.FLRID
            ORDER  BY 2 DESC, 5
            ";

        private const string _selCamera = @"
            SELECT DVR.DVRNAME, CAM.CAMERANAME, CAM.DVRID, CAM.CAMERAID
            FROM   SA_VIDEO_DVR_CAMERA CAM
                   INNER JOIN SA_VIDEO_DVR DVR ON CAM.DVRID = DVR.DVRID
            ORDER  BY DVR.DVRNAME, CAM.CAMERANAME
            ";

        private const string _selReaderCamera = " SELECT DVRID, CAMERAID FROM SA_ACC_CAMERAREADER WHERE READERIDX = ? ";
        private const string _selInputCamera = " SELECT DVRID, CAMERAID FROM SA_ACC_CAMERAIN WHERE DEVICEIDX = ? AND INPUTNO = ? ";
        private const string _delReaderCamera = " DELETE FROM SA_ACC_CAMERAREADER WHERE READERIDX = ? ";
        private const string _delInputCamera = " DELETE FROM SA_ACC_CAMERAIN WHERE DEVICEIDX = ? AND INPUTNO = ? ";
        private const string _insReaderCamera = " INSERT INTO SA_ACC_CAMERAREADER (DVRID, CAMERAID, READERIDX) VALUES (?, ?, ?) ";
        private const string _insInputCamera = " INSERT INTO SA_ACC_CAMERAIN (DVRID, CAMERAID, DEVICEIDX, INPUTNO) VALUES (?, ?, ?, ?) ";

        /// <summary>The readers and inputs a camera can be mapped to.</summary>
        public DataTable SelectDevice()
        {
            return SysVariable.QueryHelper.FillDataTable(_selDevice);
        }

        /// <summary>Every camera of every video server.</summary>
        public DataTable SelectCamera()
        {
            return SysVariable.QueryHelper.FillDataTable(_selCamera);
        }

        /// <summary>The cameras (DVRID, CAMERAID) mapped to the device (Gubun R or I, DeviceIdx, ItemId).</summary>
        public DataTable SelectDeviceCamera(CameraMappingDM device)
        {
            return SysVariable.QueryHelper.FillDataTable(device.Gubun == DEVICE_READER ? _selReaderCamera : _selInputCamera, DeviceParams(device));
        }

        /// <summary>The device's mappings become the cameras given (none: the device is unmapped), in one transaction.</summary>
        public ActionResult Save(CameraMappingDM device, List<CameraMappingDM> cameras)
        {
            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        bool reader = device.Gubun == DEVICE_READER;
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, reader ? _delReaderCamera : _delInputCamera, DeviceParams(device));
                        foreach (CameraMappingDM camera in cameras)
                        {
                            OleDbParamList param = new OleDbParamList();
                            param.Add(new OleDbParameter("p_dvrId", OleDbType.Integer)).Value = camera.DVRId;
                            param.Add(new OleDbParameter("p_cameraId", OleDbType.Integer)).Value = camera.CameraId;
                            foreach (OleDbParameter p in DeviceParams(device))
                                param.Add(p);
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, reader ? _insReaderCamera : _insInputCamera, param);
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        ActionResult failed = new ActionResult("Err_Action_Failed");
                        failed.Message.AddMessagePiece("@@Value", device.Name);
                        return failed;
                    }
                }
            }
            ActionResult result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", device.Name);
            return result;
        }

        /// <summary>READERIDX of a reader; DEVICEIDX and INPUTNO of an input.</summary>
        private static OleDbParamList DeviceParams(CameraMappingDM device)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = Func.ConvInt(device.DeviceIdx);
            if (device.Gubun != DEVICE_READER)
                param.Add(new OleDbParameter("p_inputNo", OleDbType.Integer)).Value = Func.ConvInt(device.ItemId);
            return param;
        }

        /// <summary>The device kinds of the search combo: DEVICETYPE (text), SORTORDER (the value), CODE.</summary>
        public DataTable GetDeviceName()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DEVICETYPE", typeof(string));
            dt.Columns.Add("SORTORDER", typeof(int));
            dt.Columns.Add("CODE", typeof(string));
            dt.Rows.Add(SysVariable.Localizer.GetLocalizedForm("Cmn_All"), 1, string.Empty);
            dt.Rows.Add(SysVariable.Localizer.GetLocalizedForm("Cmn_Reader"), 2, DEVICE_READER);
            dt.Rows.Add(SysVariable.Localizer.GetLocalizedForm("Cmn_Input"), 3, DEVICE_INPUT);
            return dt;
        }

        /// <summary>Every camera mapping.</summary>
        public DataSet SelectAllMapping()
        {
            return CameraMappingSearch(string.Empty, string.Empty, "ALL", string.Empty);
        }

        /// <summary>
        /// Mappings whose DVR, camera and device names contain the texts, of the device kind
        /// (a SORTORDER of GetDeviceName; anything else means all kinds).
        /// </summary>
        public DataSet CameraMappingSearch(string dvrName, string cameraName, string deviceType, string deviceName)
        {
            string code = deviceType == "2" ? DEVICE_READER : deviceType == "3" ? DEVICE_INPUT : string.Empty;

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_dvrName", OleDbType.VarWChar)).Value = "%" + Func.ConvStr(dvrName).Trim() + "%";
            param.Add(new OleDbParameter("p_cameraName", OleDbType.VarWChar)).Value = "%" + Func.ConvStr(cameraName).Trim() + "%";
            param.Add(new OleDbParameter("p_deviceName", OleDbType.VarWChar)).Value = "%" + Func.ConvStr(deviceName).Trim() + "%";
            param.Add(new OleDbParameter("p_type1", OleDbType.VarWChar)).Value = code;
            param.Add(new OleDbParameter("p_type2", OleDbType.VarWChar)).Value = code;
            DataTable mappings = SysVariable.QueryHelper.FillDataTable(_selMapping, param);

            DataTable locations = NewTable("ID", "BUILDING", "FLOOR", "DEVICETYPE");
            DataTable devices = NewTable("PID", "ID", "DEVICE", "DEVICENAME", "DESCRIOPTION", "DEVICETYPE");
            DataTable cameras = NewTable("PID", "DVRNAME", "CAMERANAME", "ISPTZ", "ISUSE", "DESCRIPTION", "DEVICETYPE");

            foreach (DataRow row in mappings.Rows)
            {
                string locationId = "B" + Func.ConvStr(row["BLFID"]);
                string type = Func.ConvStr(row["DEVICETYPE"]);
                string deviceId = Func.ConvStr(row["DEVICEID"]);
                if (locations.Rows.Find(locationId) == null)
                    locations.Rows.Add(locationId, Func.ConvStr(row["BLDNAME"]), Func.ConvStr(row["FLRNAME"]), type);
                if (devices.Rows.Find(deviceId) == null)
                    devices.Rows.Add(locationId, deviceId,
                                     SysVariable.Localizer.GetLocalizedForm(type == DEVICE_READER ? "Cmn_Reader" : "Cmn_Input"),
                                     Func.ConvStr(row["DEVICENAME"]), Func.ConvStr(row["DEVICEDESCRIPTION"]), type);
                cameras.Rows.Add(deviceId, Func.ConvStr(row["DVRNAME"]), Func.ConvStr(row["CAMERANAME"]),
                                 Func.ConvStr(row["ISPTZ"]), Func.ConvStr(row["ISUSE"]), Func.ConvStr(row["DESCRIPTION"]), type);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(locations);
            ds.Tables.Add(devices);
            ds.Tables.Add(cameras);
            ds.Relations.Add("Relation1", locations.Columns["ID"], devices.Columns["PID"]);
            ds.Relations.Add("Relation2", devices.Columns["ID"], cameras.Columns["PID"]);
            return ds;
        }

        /// <summary>A table of text columns; the ID column, when there is one, is its key.</summary>
        private static DataTable NewTable(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
            if (table.Columns.Contains("ID"))
                table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }
    }
}
