using System;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // A site with one C34 controller (loop 1, device 1), its door with reader, contact input and lock output on a
    // building floor, a fire input (2) whose fire group holds the door, and a cardholder with a card: the rows the setting and cardholder forms write. Connect() joins
    // the site as the log-in does; Dispose removes the rows, the events stored for the controller and the connection.
    public sealed class MonitoringRig : IDisposable
    {
        public const short Site = 901;
        public const int DeviceIdx = 901;
        public const string CardNo = "90100001";
        public const string HolderName = "Mon Holder";

        private static readonly string[] Setup =
        {
            "INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE, IPADDRESS, IPPORT, PASSWORD) VALUES (901, 'mon-site', 1, '127.0.0.1', '7901', 'pw')",
            "INSERT INTO T_SYS_LOOP (SITEID, LOOPID, LOOPNAME, COMMTYPE, ACTIVE) VALUES (901, 901, 'mon-loop', 2, 1)",
            "INSERT INTO SA_SYS_BUILDING (BLDID, BLDNAME) VALUES (901, 'Mon Bldg')",
            "INSERT INTO SA_SYS_FLOOR (FLRID, FLRNAME, FLRSEQ) VALUES (901, 'Mon 1F', 1)",
            "INSERT INTO SA_SYS_BUILDING_FLOOR (BLFID, BLDID, FLRID) VALUES (901, 901, 901)",
            "INSERT INTO T_SYS_DEVICE (DEVICEIDX, DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (901, 'C34', 'mon-ctrl', 901, 1, 1, 1)",
            "INSERT INTO STD_SYS_DEVICE_OPTION (DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES (901, 'Door Type', '1')",
            "INSERT INTO T_SYS_DEVICE_DR (DOORID, DOORNAME, DEVICEIDX, BLFID, ICNGROUPID, DOORNO, INREADER, USEPLAN) VALUES (901, 'Mon Door', 901, 901, 901, 1, 901, 1)",
            "INSERT INTO T_SYS_DEVICE_DR_RD (READERIDX, DEVICEIDX, DOORID, READERID, READERNAME, READERTYPE, ICNGROUPID, USEPLAN) VALUES (901, 901, 901, 1, 'Mon Reader', '1', 1, 1)",
            "INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, DOORID, INPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 1, 1, 'Mon Contact', 1, 1, 901, 1, 1, 1)",
            "INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, OUTPUTREALNO, OUTPUTNAME, DOORID, OUTPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 1, '1', 'Mon Lock', 1, '1', 901, 1, 1, 1)",
            "INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, DOORID, INPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 2, 2, 'Mon Fire', 0, 4, 901, 1, 1, 1)",
            "INSERT INTO AC_ACC_FIREGROUP (FIRID, DEVICEIDX, INPUTNO, FIRNAME) VALUES ('901', 901, 2, 'Mon Fire Group')",
            "INSERT INTO AC_ACC_FIREGROUP_DOOR (DEVICEIDX, DOORID, FIRID) VALUES (901, 901, '901')",
            "INSERT INTO C_PSN_CARDHOLDER (PSNID, PSNNAME, PSNNO, PSNSTARTDATE, PSNENDDATE, CMPID, DEPID, POSID, TTLID) VALUES (901, 'Mon Holder', 'M901', '2020-01-01', '2099-12-31', 0, 0, 0, 0)",
            "INSERT INTO C_PSN_CARDHOLDER_CARD (PSCCARDNO, PSNID, PSCCARDTYPE) VALUES ('90100001', 901, '1')",
        };

        private static readonly string[] Teardown =
        {
            "DELETE FROM T_EVT_EVENT WHERE DEVICEIDX = 901", "DELETE FROM T_EVT_ALARM WHERE DEVICEIDX = 901", "DELETE FROM T_EVT_IO WHERE DEVICEIDX = 901",
            "DELETE FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = 901", "DELETE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = 901",
            "DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = 901", "DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = 901",
            "DELETE FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = '901'", "DELETE FROM AC_ACC_FIREGROUP WHERE FIRID = '901'",
            "DELETE FROM SA_OPR_PLAN_BLF_DOOR WHERE PLANID = 901", "DELETE FROM SA_OPR_PLAN_BLF WHERE PLANID = 901",
            "DELETE FROM SA_OPT_ICON WHERE ICNGROUPID = 901", "DELETE FROM SA_OPT_ICON_IMAGE WHERE ICNIMAGEID = 901",
            "DELETE FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = 901", "DELETE FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = 901",
            "DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = 901", "DELETE FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = 901",
            "DELETE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = 901", "DELETE FROM T_SYS_DEVICE WHERE DEVICEIDX = 901",
            "DELETE FROM SA_SYS_BUILDING_FLOOR WHERE BLFID = 901", "DELETE FROM SA_SYS_FLOOR WHERE FLRID = 901",
            "DELETE FROM SA_SYS_BUILDING WHERE BLDID = 901", "DELETE FROM T_SYS_LOOP WHERE LOOPID = 901", "DELETE FROM T_SYS_SITE WHERE SITEID = 901",
        };

        public MonitoringRig()
        {
            foreach (string sql in Teardown) SysVariable.QueryHelper.ExecuteNonQuery(sql);
            foreach (string sql in Setup) SysVariable.QueryHelper.ExecuteNonQuery(sql);
        }

        // The door on a plan of its floor, shown with an icon of its icon group (the plan and icon settings' rows).
        public void PlaceDoorOnPlan()
        {
            byte[] png = Png();
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Image", OleDbType.VarBinary)).Value = png;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPT_ICON_IMAGE (ICNIMAGEID, ICNIMAGE, ICNFILENAME) VALUES (901, ?, 'mon.png')", p);
            p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Image", OleDbType.VarBinary)).Value = png;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPR_PLAN_BLF (PLANID, SYSID, CMPID, BLFID, PLANNAME, PLANIMAGE) VALUES (901, 1, 0, 901, 'Mon Plan', ?)", p);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPT_ICON (ICNGROUPID, ICNIMAGEID, ICNSTATE) VALUES (901, 901, 1)");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPR_PLAN_BLF_DOOR (PLANID, DEVICEIDX, ITEMIDX, LOCATIONX, LOCATIONY) VALUES (901, 901, 901, 50, 50)");
        }

        // The cardholder's picture and the card in use (as the cardholder form stores them).
        public void GivePhoto()
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Image", OleDbType.VarBinary)).Value = Png();
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_PSN_CARDHOLDER_PHOTO (PSNID, PHOTOTYPE, PSPPHOTO) VALUES (901, 'PICPSN', ?)", p);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCUSE) SELECT PSCID, PSNID, 1 FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = 901");
        }

        private static byte[] Png()
        {
            using (var image = new System.Drawing.Bitmap(200, 200))
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public Connection Connect()
        {
            var connection = new Connection(Site, "mon-site", "127.0.0.1", "7901", "pw");
            SysVariable.ServerConnectionManager.Add(connection);
            connection.Connect();
            return connection;
        }

        public static int Count(string sql, object value)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Value", value is int ? OleDbType.Integer : OleDbType.VarWChar)).Value = value;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        public void Dispose()
        {
            if (SysVariable.ServerConnectionManager.GetConnection(Site) != null)
            {
                SysVariable.ServerConnectionManager.GetConnection(Site).Disconnect();
                SysVariable.ServerConnectionManager.Remove(Site);
            }
            foreach (string sql in Teardown) SysVariable.QueryHelper.ExecuteNonQuery(sql);
        }
    }
}
