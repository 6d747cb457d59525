using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalrevio.Enterprise.Operation.Absence;
using Jalrevio.Enterprise.Operation.Additional.FireGroup;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.Operation.InfoGroup;
using Jalrevio.Enterprise.Operation.Additional.Room;
using Xunit;

namespace Jalrevio.Tests
{
    // A group deleted from its search takes the rows of its members with it.
    public partial class OperationTests
    {
        [Fact]
        public void AFireGroupDeletedFromItsSearchTakesItsDoorsWithIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9400;
            string firId = string.Format("{0}-{0}-{0}-1", idx);
            AddController(idx);
            try
            {
                Sql("INSERT INTO AC_ACC_FIREGROUP (FIRID, DEVICEIDX, INPUTNO, FIRNAME) VALUES (?, ?, 1, 'Fire test')", firId, idx);
                Sql("INSERT INTO AC_ACC_FIREGROUP_DOOR (FIRID, DEVICEIDX, DOORID) VALUES (?, ?, ?), (?, ?, ?)", firId, idx, idx, firId, idx, idx + 1);

                var delete = new List<DeleteFireGroupDM> { new DeleteFireGroupDM("F", firId, "Fire test", null) };
                Assert.True(new SearchFireGroupDAL().Delete(delete).IsSucceed);

                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_FIREGROUP WHERE FIRID = ?", firId));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId);
                Sql("DELETE FROM AC_ACC_FIREGROUP WHERE FIRID = ?", firId);
                RemoveController(idx);
            }
        }

        [Fact]
        public void AZoneDeletedFromItsSearchTakesItsDoorsWithIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9500;
            AddController(idx);
            try
            {
                Sql("INSERT INTO SA_ACC_ZONE (ZONEID, CMPID, ZONENAME) VALUES (?, 1, 'Zone test')", idx);
                Sql("INSERT INTO SA_ACC_ZONEDOOR (ZONEID, CMPID, DEVICEIDX, DOORID) VALUES (?, 1, ?, ?), (?, 1, ?, ?)", idx, idx, idx, idx, idx, idx + 1);

                var delete = new List<DeleteZoneDM> { new DeleteZoneDM("Z", idx.ToString(), "Zone test", null, null) };
                Assert.True(new SearchZoneDAL().Delete(delete).IsSucceed);

                Assert.Equal(0, Count("SELECT COUNT(*) FROM SA_ACC_ZONE WHERE ZONEID = ?", idx));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SA_ACC_ZONEDOOR WHERE ZONEID = ?", idx));
            }
            finally
            {
                Sql("DELETE FROM SA_ACC_ZONEDOOR WHERE ZONEID = ?", idx);
                Sql("DELETE FROM SA_ACC_ZONE WHERE ZONEID = ?", idx);
                RemoveController(idx);
            }
        }

        [Fact]
        public void ARoomDeletedFromItsSearchTakesItsDoorsWithIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9600;
            AddController(idx);
            try
            {
                Sql("INSERT INTO AC_ACC_ROOM (ROMID, ROMNAME, CMPID) VALUES (?, 'Room test', 1)", idx);
                Sql("INSERT INTO AC_ACC_ROOM_DOOR (ROMID, DEVICEIDX, DOORID) VALUES (?, ?, ?), (?, ?, ?)", idx, idx, idx, idx, idx, idx + 1);

                Assert.True(new RegRoomDAL().Delete(new[] { idx }).IsSucceed);

                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_ROOM WHERE ROMID = ?", idx));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_ROOM_DOOR WHERE ROMID = ?", idx));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_ROOM_DOOR WHERE ROMID = ?", idx);
                Sql("DELETE FROM AC_ACC_ROOM WHERE ROMID = ?", idx);
                RemoveController(idx);
            }
        }

        [Fact]
        public void AReaderOfADeletedAbsenceGroupCanJoinAnotherAndNewGroupsGetFreeIds()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9630;
            string tag = Unique("Absence");
            AddController(idx);
            Sql("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, 1, 'Test reader')", idx, idx);
            int reader = Count("SELECT READERIDX FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", idx);
            var dal = new RegAbsenceGroupDAL();
            Func<string, DataTable, int> save = (name, readers) => (int)dal.Save(new RegAbsenceGroupDM { AbsGroupID = -1, AbsGroupName = tag + name, AbsCode = "01", DisAbsCode = "02" }, readers).ResultValue;
            try
            {
                var members = new DataTable();
                members.Columns.Add("READERIDX");
                members.Columns.Add("FLAG");
                members.Rows.Add(reader, "INSERT");
                int a = save("A", members);
                int b = save("B", null);
                Assert.True(dal.Delete(new RegAbsenceGroupDM { AbsGroupID = a, AbsGroupName = tag + "A" }).IsSucceed);
                Assert.Contains(dal.TreeReader(b).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["READERIDX"]) == reader);

                int c = save("C", null);
                int d = save("D", null);
                Assert.DoesNotContain(d, new[] { b, c });
                Assert.Equal(1, Count("SELECT COUNT(*) FROM T_SYS_ABSENCEGROUP WHERE ABSENCEGROUPID = ?", d));
            }
            finally
            {
                Sql("DELETE FROM T_SYS_ABSENCEGROUP WHERE ABSENCEGROUPNAME LIKE ?", tag + "%");
                Sql("DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", idx);
                RemoveController(idx);
            }
        }

        [Fact]
        public void ACompanyDeletedFromItsSearchTakesItsAttendanceRowsWithIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var company = new CompanyDM { CMPName = Unique("Company"), CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            int cmpId = company.CMPId;
            try
            {
                Assert.Equal(1, Count("SELECT COUNT(*) FROM A_BS_GENERAL WHERE CMPID = ?", cmpId));

                var delete = new List<CompanyDM.stCompany> { new CompanyDM.stCompany { _cmpId = cmpId, _cmpName = company.CMPName } };
                Assert.True(new RegCompanyDAL().SearchDelete(delete).IsSucceed);

                Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_COMPANY WHERE CMPID = ?", cmpId));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM A_BS_GENERAL WHERE CMPID = ?", cmpId));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM A_BS_ATT_PAYCODE WHERE CMPID = ?", cmpId));
            }
            finally
            {
                Sql("DELETE FROM A_BS_ATT_PAYCODE WHERE CMPID = ?", cmpId);
                Sql("DELETE FROM A_BS_GENERAL WHERE CMPID = ?", cmpId);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPID = ?", cmpId);
            }
        }

        [Fact]
        public void APositionDeletedFromItsSearchOrItsFormIsNoLongerGivenToTheCompaniesThatHadIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int seq = 9700;
            var deletes = new Func<int, string, bool>[]
            {
                (id, name) => new SearchPositionDAL().DelPosition(new List<SearchPositionDM> { new SearchPositionDM(id, name) }).IsSucceed,
                (id, name) => new RegPositionDAL().Delete(new PostDM { PoId = id }).IsSucceed,
            };
            foreach (var delete in deletes)
            {
                string name = Unique("Position");
                Sql("INSERT INTO C_PSN_POSITION (POSNAME, POSSEQ) VALUES (?, ?)", name, seq);
                int posId = Count("SELECT POSID FROM C_PSN_POSITION WHERE POSNAME = ?", name);
                try
                {
                    Sql("INSERT INTO C_PSN_COMPANY_POSITION (CMPID, POSID, COPSEQ) VALUES (1, ?, ?)", posId, seq);

                    Assert.True(delete(posId, name));

                    Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_POSITION WHERE POSID = ?", posId));
                    Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_COMPANY_POSITION WHERE POSID = ?", posId));
                }
                finally
                {
                    Sql("DELETE FROM C_PSN_COMPANY_POSITION WHERE COPSEQ = ?", seq);
                    Sql("DELETE FROM C_PSN_POSITION WHERE POSID = ?", posId);
                }
            }
        }
    }
}
