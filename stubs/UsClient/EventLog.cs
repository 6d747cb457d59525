// Stand-in for the communication server's event log: the server knows its controllers from the
// database that config.xml (beside the program) names, and writes each event a controller raises
// into the event tables the program reads: card events into T_EVT_EVENT (status codes starting
// with "E") or T_EVT_ALARM (the others), with the people inside each area in TR_EVT_AREA; input
// and door events into T_EVT_IO.
namespace UsClient
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.IO;
    using System.Xml;

    internal static class EventLog
    {
        // The event family a controller of each model reports its events under.
        private static readonly Dictionary<string, enumDeviceType> Families = new Dictionary<string, enumDeviceType>
        {
            { "C04", enumDeviceType.WDT_READER }, { "C29", enumDeviceType.WDT_SBUS_READER }, { "C15", enumDeviceType.WDT_AREADER },
            { "C34", enumDeviceType.WDT_DES }, { "C06", enumDeviceType.WDT_PC }, { "C33", enumDeviceType.WDT_MDES },
            { "C37", enumDeviceType.WDT_WEB }, { "C51", enumDeviceType.WDT_REMOTE_READER_I_TYPE },
            { "C54", enumDeviceType.WDT_REMOTE_READER_N_TYPE_I_TYPE }, { "CN1", enumDeviceType.WDT_CN_CARD_READER },
            { "CN2", enumDeviceType.WDT_CN_CARD_READER_REMOTE }, { "CN3", enumDeviceType.WDT_CN_EX_CARD_READER },
            { "CN4", enumDeviceType.WDT_CN_EX_CARD_READER_REMOTE }, { "CN5", enumDeviceType.WDT_CN_REGISTER },
            { "CN6", enumDeviceType.WDT_CN_UPLUS_REMOTE_READER }, { "C10", enumDeviceType.WDT_C10_EX_CARD_READER },
            { "C11", enumDeviceType.WDT_C11_EX_CARD_READER },
        };

        private const string SelDevice = "SELECT DEVICEIDX, DEVICETYPE FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?";
        private const string SelStatusCode = "SELECT STATUSCODE FROM STD_SYS_EVENTSTATUSMAP WHERE DEVICETYPE = ? AND EVENTTYPE = ? AND EVENTSTATUS = ?";
        private const string SelCardHolder = "SELECT PSNID FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = ?";
        private const string InsEvent = "INSERT INTO T_EVT_EVENT (EVENTTIME, EVENTTYPE, EVENTSTATUS, CARDNO, DEVICEIDX, READERNO, PSNID) VALUES (?, ?, ?, ?, ?, ?, ?)";
        private const string InsAlarm = "INSERT INTO T_EVT_ALARM (EVENTTIME, EVENTTYPE, EVENTSTATUS, CARDNO, DEVICEIDX, READERNO, PSNID, ACK, SORTEVENTTIME) VALUES (?, ?, ?, ?, ?, ?, ?, 0, ?)";
        private const string InsIO = "INSERT INTO T_EVT_IO (CARDNO, EVENTTYPE, EVENTSTATUS, DEVICEIDX, EVENTTIME, IONO, DEVICETYPE, ACK, SITEID, LOOPID, DEVICEID, STATUSCODE, SORTEVENTTIME) VALUES ('', ?, ?, ?, ?, ?, ?, 0, ?, ?, ?, ?, ?)";
        private const string SelDoorAreas = @"SELECT AREA.AREAID, RD.DOORID, CASE WHEN DR.OUTREADER = RD.READERIDX THEN 1 ELSE 0 END
            FROM T_SYS_DEVICE_DR_RD RD INNER JOIN T_SYS_DEVICE_DR DR ON RD.DOORID = DR.DOORID
                 INNER JOIN SA_ACC_AREA_DOOR AREA ON AREA.DOORID = RD.DOORID
            WHERE RD.DEVICEIDX = ? AND RD.READERID = ?";
        private const string DelArea = "DELETE FROM TR_EVT_AREA WHERE PSNID = ?";
        private const string InsArea = "INSERT INTO TR_EVT_AREA (AREAID, PSNID, CARDNO, EVENTTIME, DEVICEIDX, DOORID, READERNO, SORTEVENTTIME) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";

        /// <summary>The controller's row (DEVICEIDX, DEVICETYPE code); null when no database or no such controller.</summary>
        internal static object[] Device(short site, short loop, short device)
        {
            using (OleDbConnection con = Open())
            {
                if (con == null) return null;
                List<object[]> rows = Query(con, SelDevice, site, loop, device);
                return rows.Count == 0 ? null : rows[0];
            }
        }

        /// <summary>The event family a controller of the model code sends (0 when none).</summary>
        internal static enumDeviceType Family(string typeCode)
        {
            enumDeviceType family;
            return Families.TryGetValue(typeCode ?? "", out family) ? family : 0;
        }

        internal static void StoreCard(short site, short loop, short device, DateTime time, string cardId, string readerNo, string eventNo, string status)
        {
            using (OleDbConnection con = Open())
            {
                if (con == null) return;
                List<object[]> dev = Query(con, SelDevice, site, loop, device);
                if (dev.Count == 0) return;
                object deviceIdx = dev[0][0];
                string code = StatusCode(con, Convert.ToString(dev[0][1]), eventNo, status);
                List<object[]> holder = Query(con, SelCardHolder, cardId);
                object psnId = holder.Count > 0 ? holder[0][0] : 0;
                int reader = Convert.ToInt32(readerNo);
                if (code.StartsWith("E"))
                    Execute(con, InsEvent, time, eventNo, status, cardId, deviceIdx, reader, psnId);
                else
                    Execute(con, InsAlarm, time, eventNo, status, cardId, deviceIdx, reader, psnId, time);

                // A cardholder let through a door is inside the door's areas; through its exit reader, in none.
                if (code != "EAGR" || holder.Count == 0) return;
                List<object[]> areas = Query(con, SelDoorAreas, deviceIdx, reader);
                if (areas.Count == 0) return;
                Execute(con, DelArea, psnId);
                foreach (object[] area in areas)
                    if (Convert.ToInt32(area[2]) == 0)
                        Execute(con, InsArea, area[0], psnId, cardId, time, deviceIdx, area[1], reader, time);
            }
        }

        internal static void StoreInput(short site, short loop, short device, DateTime time, string readerNo, string eventNo, string status)
        {
            using (OleDbConnection con = Open())
            {
                if (con == null) return;
                List<object[]> dev = Query(con, SelDevice, site, loop, device);
                if (dev.Count == 0) return;
                string type = Convert.ToString(dev[0][1]);
                Execute(con, InsIO, eventNo, status, dev[0][0], time, readerNo, type, site, loop, device, StatusCode(con, type, eventNo, status), time);
            }
        }

        private static string StatusCode(OleDbConnection con, string type, string eventNo, string status)
        {
            List<object[]> rows = Query(con, SelStatusCode, type, eventNo, status);
            return rows.Count > 0 ? Convert.ToString(rows[0][0]) : "";
        }

        /// <summary>The database config.xml beside the program names; null when there is no config.xml.</summary>
        private static OleDbConnection Open()
        {
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml");
            if (!File.Exists(path)) return null;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement db = (XmlElement)doc.DocumentElement.SelectSingleNode("database");
            if (db == null) return null;
            string password = new ICM.CTriDES().DecryptBaseStr2Str(db.GetAttribute("password"), "");
            OleDbConnection con = new OleDbConnection(string.Format("Provider=SQLNCLI;Server={0};Database={1};Uid={2};Pwd={3};",
                db.GetAttribute("host"), db.GetAttribute("name"), db.GetAttribute("user"), password));
            con.Open();
            return con;
        }

        private static OleDbCommand Command(OleDbConnection con, string sql, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.Add(new OleDbParameter("p" + i, values[i] is DateTime ? OleDbType.Date : values[i] is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = values[i];
            return cmd;
        }

        private static List<object[]> Query(OleDbConnection con, string sql, params object[] values)
        {
            List<object[]> rows = new List<object[]>();
            using (OleDbCommand cmd = Command(con, sql, values))
            using (OleDbDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            return rows;
        }

        private static void Execute(OleDbConnection con, string sql, params object[] values)
        {
            using (OleDbCommand cmd = Command(con, sql, values))
                cmd.ExecuteNonQuery();
        }
    }
}
