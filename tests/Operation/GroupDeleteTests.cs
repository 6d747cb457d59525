using System.Collections.Generic;
using Jalrevio.Enterprise.Operation.Additional.FireGroup;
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
    }
}
