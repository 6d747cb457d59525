using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Functions.View
{
    /// <summary>
    /// Look-ups for showing video of events: the cameras mapped to a reader or input, DVR and
    /// camera facts, and the still image or recording the video server saved for an event
    /// (files in SysConstant.ViewPro.Path folders named DEVICEIDX_READERNO_yyyyMMddHHmmss.*).
    /// </summary>
    public class RecordView
    {
        private const string _selReaderCameraList = @"
            SELECT A.DVRID,
                   A.CAMERAID,
                   B.CAMERANAME,
                   ICNIMG.ICNIMAGE ICON
            FROM   SA_ACC_CAMERAREADER A
                   INNER JOIN SA_VIDEO_DVR_CAMERA B
                   ON A.DVRID = B.DVRID AND A.CAMERAID = B.CAMERAID
                   LEFT JOIN SA_OPT_ICON ICN
                   ON B.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE = 1
                   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
                   ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID AND ICN.ICNSTATE = 1
            WHERE  READERIDX IN (SELECT A.READERIDX
                                 FROM   T_SYS_DEVICE_DR_RD A
                                        INNER JOIN T_SYS_DEVICE B
                                        ON A.DEVICEIDX = B.DEVICEIDX
                                 WHERE  B.SITEID = ?
                                 AND    B.LOOPID = ?
                                 AND    B.DEVICEID = ?
                                 AND    A.READERID = ?)
            ";

        private const string _selInputCameraList = @"
            SELECT A.DVRID,
                   A.CAMERAID,
                   B.CAMERANAME,
                   ICNIMG.ICNIMAGE ICON
            FROM   SA_ACC_CAMERAIN A
                   INNER JOIN SA_VIDEO_DVR_CAMERA B
                   ON A.DVRID = B.DVRID AND A.CAMERAID = B.CAMERAID
                   LEFT JOIN SA_OPT_ICON ICN
                   ON B.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE = 1
                   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
                   ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID AND ICN.ICNSTATE = 1
            WHERE  DEVICEIDX = (SELECT MAX(DEVICEIDX)
                                FROM   T_SYS_DEVICE
                                WHERE  SITEID = ?
                                AND    LOOPID = ?
                                AND    DEVICEID = ?)
            AND    INPUTNO = ?
            ";

        private const string _selDeviceIDX = @"
            SELECT MAX(DEVICEIDX)
            FROM   T_SYS_DEVICE
            WHERE  SITEID = ?
            AND    LOOPID = ?
            AND    DEVICEID = ?
            ";

        private const string _selModelName = "SELECT MODELNAME FROM SA_VIDEO_DVR WHERE DVRID = ?";

        private const string _selIsPTZ = "SELECT ISPTZ FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = ? AND CAMERAID = ?";

        /// <summary>
        /// Cameras (DVRID, CAMERAID, CAMERANAME, ICON) mapped to reader itemId ('R') or input
        /// itemId ('I') of the device; null for other kinds.
        /// </summary>
        public DataTable CameraList(char deviceTypeCode, int siteId, int loopId, int deviceId, int itemId)
        {
            string sql;
            if (deviceTypeCode == 'R')
                sql = _selReaderCameraList;
            else if (deviceTypeCode == 'I')
                sql = _selInputCameraList;
            else
                return null;

            OleDbParamList param = DeviceParams(siteId, loopId, deviceId);
            param.Add(new OleDbParameter("p_itemId", OleDbType.Integer)).Value = itemId;
            return SysVariable.QueryHelper.FillDataTable(sql, param);
        }

        /// <summary>DEVICEIDX of the device at site/loop/device id; 0 when there is none.</summary>
        public int getDeviceIDX(int siteId, int loopId, int deviceId)
        {
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_selDeviceIDX, DeviceParams(siteId, loopId, deviceId)));
        }

        /// <summary>The model name of the DVR; empty when unknown.</summary>
        public string getDVRModelName(int dvrId)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_dvrId", OleDbType.Integer)).Value = dvrId;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_selModelName, param));
        }

        /// <summary>Whether the camera of the DVR is set up as a PTZ camera.</summary>
        public bool IsPTZ(int dvrId, int cameraId)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_dvrId", OleDbType.Integer)).Value = dvrId;
            param.Add(new OleDbParameter("p_cameraId", OleDbType.Integer)).Value = cameraId;
            object value = SysVariable.QueryHelper.ExecuteScalar(_selIsPTZ, param);
            return value != null && value != DBNull.Value && System.Convert.ToBoolean(value);
        }

        /// <summary>The still image saved for the event; null when there is none.</summary>
        public Image getEventImage(ViewDM viewDM)
        {
            string file = FindEventFile(SysConstant.ViewPro.Path.ViewProImageFolder, viewDM);
            if (file.Length == 0)
                return null;
            using (Image image = Image.FromFile(file))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>The path of the recording saved for the event; empty when there is none.</summary>
        public string getEventVideo(ViewDM viewDM)
        {
            return FindEventFile(SysConstant.ViewPro.Path.ViewProVideoFolder, viewDM);
        }

        private static string FindEventFile(string folder, ViewDM viewDM)
        {
            if (!Directory.Exists(folder))
                return string.Empty;
            string pattern = string.Format("{0}_{1}_{2:yyyyMMddHHmmss}.*", viewDM.DeviceIDX, viewDM.ReaderNo, viewDM.EventTime);
            string[] files = Directory.GetFiles(folder, pattern);
            return files.Length == 0 ? string.Empty : files[0];
        }

        private static OleDbParamList DeviceParams(int siteId, int loopId, int deviceId)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_siteId", OleDbType.Integer)).Value = siteId;
            param.Add(new OleDbParameter("p_loopId", OleDbType.Integer)).Value = loopId;
            param.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value = deviceId;
            return param;
        }
    }
}
