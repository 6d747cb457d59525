/*
 * Loads recorder and camera rows from the database into two in-memory lists that the rest of the
 * application reads through properties. Sync narrows both queries to the recorders listed in
 * SysVariable.DVRConnectionManager.Connections, and ReSync runs the base queries unfiltered. Each
 * method clears the lists, opens a reader for each query, maps each row by column position into a
 * DVRData or CameraData value, and closes both readers in a finally block. Only ReSync writes the
 * ModifiedTime stamp.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Functions.Data;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// Holds recorder and camera rows loaded from the database for the monitoring screens. Sync
    /// and ReSync replace the contents, and ReSync also stamps ModifiedTime.
    /// </summary>
    public sealed class DVRCameraAppData
    {
        /// <summary>
        /// Written only by ReSync, and only after both lists are refilled; it stays at its default
        /// until the first successful ReSync.
        /// </summary>
        private System.DateTime _modifiedTime;
        /// <summary>
        /// Column order matters because Sync and ReSync read by ordinal: 0 LEV, 1 PID, 2 ID, 3
        /// NAME, 4 MODELNAME, 5 IPADDRESS, 6 IPPORT, 7 HTTPPORT, 8 USERID, 9 PASSWORD. The readers
        /// skip ordinals 0 and 1. The text has no WHERE clause, so Sync can append one.
        /// </summary>
        readonly string _selDVRInfo = @"
                SELECT 0 AS LEV,
                       DVRID AS PID,
                       DVRID AS ID,
                       DVRNAME AS NAME,
                       MODELNAME,
                       IPADDRESS,
                       IPPORT,
                       HTTPPORT,
                       USERID,
                       ISNULL(PASSWORD,'') PASSWORD
                FROM   SA_Video_DVR
                ";
        /// <summary>
        /// Ordinals read by the loaders are 1 PID, 2 ID, 3 CAMERAID, 4 DVRNAME, 5 CAMERANAME, 6
        /// ISPTZ, 7 ICNGROUPID and 8 ICON. ID is a composed key: recorder 3 with camera 12 gives
        /// 'D3C12'. The recorder join uses a subquery that drops rows whose MODELNAME is
        /// 'Milestone', so DVRNAME comes only from the remaining recorders. The icon joins match
        /// only rows with ICNSTATE = 1.
        /// </summary>
        readonly string _selCameraInfo = @"
                SELECT 1 AS LEV,
                       A.DVRID AS PID,
                       'D'+CONVERT(VARCHAR, A.DVRID)+'C'+CONVERT(VARCHAR, CAMERAID) AS ID,
                       CAMERAID,
                       B.DVRNAME,
                       CAMERANAME,
                       ISPTZ,  
                       ISNULL(A.ICNGROUPID, 0) AS ICNGROUPID,
                       ICNIMG.ICNIMAGE ICON    
                FROM   SA_Video_DVR_Camera A
                       -- [V3.00.02][2014.07.09] MileStone AddOn START
                       -- LEFT OUTER JOIN SA_Video_DVR B
                       LEFT OUTER JOIN (SELECT * FROM SA_Video_DVR WHERE MODELNAME <> 'Milestone') B
                       -- [V3.00.02][2014.07.09] MileStone AddOn END 
                       ON A.DVRID = B.DVRID
					   LEFT JOIN SA_OPT_ICON ICN
					   ON A.ICNGROUPID=ICN.ICNGROUPID AND ICN.ICNSTATE=1
					   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
					   ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
                ";

        /// <summary>
        /// Both lists keep the same instance for the object's lifetime, so anyone holding a
        /// reference from the properties sees each refill.
        /// </summary>
        readonly List<DVRData> _DVRDataList = new List<DVRData>();
        readonly List<CameraData> _CameraDataList = new List<CameraData>();

        /// <summary>
        /// Fills the lists with the recorders in the connection manager, excluding those with the
        /// 'Milestone' model name. Cameras are filtered by ISUSE = 1. ModifiedTime is left
        /// unchanged.
        /// </summary>
        public void Sync()
        {
            System.Data.IDataReader reader1 = null;
            System.Data.IDataReader reader2 = null;
            try
            {
                // Copies of the base query text are made so that the appended WHERE clauses never
                // alter the shared fields that ReSync uses.
                var sb = new StringBuilder(_selDVRInfo);
                var sb1 = new StringBuilder(_selCameraInfo);
                // Clearing happens before any query runs. If a query or read throws, the lists are
                // left empty or partly filled.
                _DVRDataList.Clear();
                _CameraDataList.Clear();

                // Builds a comma-separated ID list for the IN clauses. For example, connections 3
                // and 7 give "3,7," and the trailing comma is then trimmed.
                string connIdList = string.Empty;
                foreach (var conn in SysVariable.DVRConnectionManager.Connections)
                {
                    connIdList += conn.ID + ",";
                }
                // With no connections the list becomes "0", which keeps the SQL valid as IN (0).
                if (connIdList.Length > 0) connIdList = connIdList.Substring(0, connIdList.Length - 1);
                else connIdList = "0";

                // [V3.00.02][2014.07.09] MileStone AddOn START
                sb.AppendFormat(" WHERE MODELNAME <> 'Milestone' AND DVRID IN ({0}) ", connIdList);
                // The camera filter uses the same recorder ID list, plus ISUSE = 1.
                sb1.AppendFormat(" WHERE A.DVRID IN ({0}) AND A.ISUSE = 1 ", connIdList);
                // [V3.00.02][2014.07.09] MileStone AddOn END 

                reader1 = SysVariable.QueryHelper.ExecuteReader(sb.ToString());
                // Both readers are opened before either is read, so the finally block closes
                // whichever of them was opened.
                reader2 = SysVariable.QueryHelper.ExecuteReader(sb1.ToString());
                // Ordinal 2 (ID, an alias of DVRID) becomes the recorder ID. IPPORT goes through
                // Convert.ToInt32 on the raw value instead of GetInt32, so the column is not
                // required to be a 32-bit integer.
                while (reader1.Read())
                {
                    _DVRDataList.Add(
                        new DVRData(reader1.GetInt32(2),
                                    reader1.GetString(3),
                                    reader1.GetString(4),
                                    reader1.GetString(5),
                                    System.Convert.ToInt32(reader1.GetValue(6)),
                                    reader1.GetInt32(7),
                                    reader1.GetString(8),
                                    reader1.GetString(9) == null ? "" : reader1.GetString(9)
                                    )
                        );
                }
                // Each camera row yields a CameraData. The icon bytes at ordinal 8 are turned into
                // an image by Convert.BytesToBitmap.
                while (reader2.Read())
                {
                    _CameraDataList.Add(
                        new CameraData(reader2.GetInt32(1),
                                       reader2.GetString(2),
                                       reader2.GetInt32(3),
                                       reader2.GetString(4),
                                       reader2.GetString(5),
                                       reader2.GetBoolean(6),
                                       reader2.GetInt32(7),
                                       Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader2.GetValue(8))
                                       )
                        );
                }
            }
            finally
            {
                // Closing and nulling happens on both success and failure. A reader that was never
                // opened stays null and is skipped.
                if (reader1 != null)
                {
                    reader1.Close();
                    reader1 = null;
                }
                if (reader2 != null)
                {
                    reader2.Close();
                    reader2 = null;
                }
            }
        }
        /// <summary>
        /// Runs the base queries with no WHERE clause, so it covers every recorder and camera row.
        /// Like Sync, it clears the lists in place first.
        /// </summary>
        public void ReSync(System.DateTime modifiedTime)
        {
            System.Data.IDataReader reader1 = null;
            System.Data.IDataReader reader2 = null;
            try
            {
                // Unlike Sync, this runs the shared query text as is, so it also returns recorders
                // and cameras outside the connection list, unused cameras, and recorders with the
                // excluded model name.
                _DVRDataList.Clear();
                _CameraDataList.Clear();
                reader1 = SysVariable.QueryHelper.ExecuteReader(_selDVRInfo);
                reader2 = SysVariable.QueryHelper.ExecuteReader(_selCameraInfo);
                while (reader1.Read())
                {
                    _DVRDataList.Add(
                        new DVRData(reader1.GetInt32(2),
                                    reader1.GetString(3),
                                    reader1.GetString(4),
                                    reader1.GetString(5),
                                    System.Convert.ToInt32(reader1.GetValue(6)),
                                    reader1.GetInt32(7),
                                    reader1.GetString(8),
                                    reader1.GetString(9)
                                    )
                        );
                }
                while (reader2.Read())
                {
                    _CameraDataList.Add(
                        new CameraData(reader2.GetInt32(1),
                                       reader2.GetString(2),
                                       reader2.GetInt32(3),
                                       reader2.GetString(4),
                                       reader2.GetString(5),
                                       reader2.GetBoolean(6),
                                       reader2.GetInt32(7),
                                       Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader2.GetValue(8))
                                       )
                        );
                }
                // The stamp is set only after both lists are fully read. A failure keeps the
                // earlier value while the lists may already be cleared.
                _modifiedTime = modifiedTime;
            }
            finally
            {
                if (reader1 != null)
                {
                    reader1.Close();
                    reader1 = null;
                }
                if (reader2 != null)
                {
                    reader2.Close();
                    reader2 = null;
                }
            }
        }

        /// <summary>
        /// Reflects the modifiedTime argument of the last completed ReSync, not the time of a Sync.
        /// </summary>
        public System.DateTime ModifiedTime
        {
            get
            {
                return _modifiedTime;
            }
        }
        /// <summary>
        /// Returns the live list itself, not a copy, so callers can change it and see it emptied
        /// and refilled by the next Sync or ReSync.
        /// </summary>
        public List<DVRData> DVRDataList
        {
            get
            {
                return _DVRDataList;
            }
        }
        public List<CameraData> CameraDataList
        {
            get
            {
                return _CameraDataList;
            }
        }
    }

    /// <summary>
    /// Immutable value holding one recorder row. The connection fields come from columns 3 to 9 of
    /// the recorder query.
    /// </summary>
    public struct DVRData
    {
        readonly int _DVRID;
        readonly string _DVRName;
        readonly string _ModelName;
        readonly string _IPAddress;
        readonly int _IPPort;
        readonly int _HTTPPort;
        readonly string _UserID;
        readonly string _Password;
        
        public DVRData(int DVRID,
                       string DVRName,
                       string ModelName,
                       string IPAddress,
                       int IPPort,
                       int HTTPPort,
                       string UserID,
                       string Password)
        {
            _DVRID = DVRID;
            _DVRName = DVRName;
            _ModelName = ModelName;
            _IPAddress = IPAddress;
            _IPPort = IPPort;
            _HTTPPort = HTTPPort;
            _UserID = UserID;
            _Password = Password;
        }

        public int DVRID
        {
            get
            {
                return _DVRID;
            }
        }
        public string DVRName
        {
            get
            {
                return _DVRName;
            }
        }
        public string ModelName
        {
            get
            {
                return _ModelName;
            }
        }
        public string IPAddress
        {
            get
            {
                return _IPAddress;
            }
        }
        public int IPPort
        {
            get
            {
                return _IPPort;
            }
        }
        public int HTTPPort
        {
            get
            {
                return _HTTPPort;
            }
        }
        public string UserID
        {
            get
            {
                return _UserID;
            }
        }
        public string Password
        {
            get
            {
                return _Password;
            }
        }
    }

    /// <summary>
    /// Immutable value holding one camera row. Copies of the struct share the same Image object.
    /// </summary>
    public struct CameraData
    {
        readonly int _PID;
        readonly string _ID;
        readonly int _CameraID;
        readonly string _DVRName;
        readonly string _CameraName;
        readonly bool _IsPTZ;
        readonly int _ICNGroupID;
        readonly System.Drawing.Image _image;
        public CameraData(int PID,
                          string ID,
                          int CameraID,
                          string DVRName,
                          string CameraName,
                          bool IsPTZ,
                          int ICNGroupID,
                          System.Drawing.Image cameraImage
                          )
        {
            _PID = PID;
            _ID = ID;
            _CameraID = CameraID;
            _DVRName = DVRName;
            _CameraName = CameraName;
            _IsPTZ = IsPTZ;
            _ICNGroupID = ICNGroupID;
            _image = cameraImage;
        }

        /// <summary>
        /// Exposes the PID column, which the camera query fills from A.DVRID, so it links the
        /// camera to its DVRData.DVRID.
        /// </summary>
        public int DVRID
        {
            get
            {
                return _PID;
            }
        }
        public string ID
        {
            get
            {
                return _ID;
            }
        }
        public int CameraID
        {
            get
            {
                return _CameraID;
            }
        }
        public string DVRName
        {
            get
            {
                return _DVRName;
            }
        }
        public string CameraName
        {
            get
            {
                return _CameraName;
            }
        }
        public bool IsPTZ
        {
            get
            {
                return _IsPTZ;
            }
        }
        public int ICNGroupID
        {
            get
            {
                return _ICNGroupID;
            }
        }
        /// <summary>
        /// The bitmap made from the icon bytes of the camera's ICNGROUPID.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                return _image;
            }
        }
    }
}
