using System.Collections.Generic;
using Jalrevio.Enterprise.Operation.Additional.FireGroup;
using Xunit;

namespace Jalrevio.Tests
{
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
    }
}
