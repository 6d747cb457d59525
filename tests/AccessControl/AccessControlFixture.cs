using System;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;

namespace Jalrevio.Tests
{
    // What the access-control jobs stand on, written as the setting forms write it: a company with a department,
    // a controller with two doors, a time code and schedule, and an access group of both doors.
    public sealed class AccessControlFixture : IDisposable
    {
        private readonly EnterpriseFixture _enterprise = new EnterpriseFixture();
        public readonly int CmpId, DepId, DeviceIdx, TscId, AcgId;
        public readonly int[] DoorIds = new int[2];

        public AccessControlFixture()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            CmpId = Insert("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Acme " + tag);
            DepId = Insert("INSERT INTO C_PSN_DEPARTMENT (DEPNAME, DEPSEQ) VALUES (?, 1) RETURNING DEPID", "Sales " + tag);
            Insert("INSERT INTO C_PSN_COMPANY_DEPT (CMPID, DEPID) VALUES (" + CmpId + ", " + DepId + ") RETURNING CMPID", null);
            DeviceIdx = Insert("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE) VALUES (1, 1, 1, ?, 'C04') RETURNING DEVICEIDX", "Ctrl " + tag);
            for (int i = 0; i < 2; i++)
            {
                DoorIds[i] = Insert("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (" + DeviceIdx + ", " + (i + 1) + ", ?) RETURNING DOORID", "Door " + (i + 1) + " " + tag);
                Insert("INSERT INTO SA_ACC_COMPANYDOOR (CMPID, DOORID, DEVICEIDX) VALUES (" + CmpId + ", " + DoorIds[i] + ", " + DeviceIdx + ") RETURNING CMPID", null);
            }
            TscId = Insert("INSERT INTO SA_ACC_TIMESCHEDULEHEADER (TSCID, TSCNAME) SELECT COALESCE(MAX(TSCID), 0) + 1, ? FROM SA_ACC_TIMESCHEDULEHEADER RETURNING TSCID", "Weekdays " + tag);
            AcgId = Insert("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, " + CmpId + ") RETURNING ACGID", "Main Doors " + tag);
            foreach (int door in DoorIds)
                Insert("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (" + AcgId + ", " + DeviceIdx + ", " + door + ", " + TscId + ") RETURNING ACGID", null);
        }

        private static int Insert(string sql, string name)
        {
            var p = new OleDbParamList();
            if (name != null) p.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = name;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        public static int Count(string sql, int id)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_id", OleDbType.Integer)).Value = id;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        public void Dispose()
        {
            _enterprise.Dispose();
        }
    }
}
