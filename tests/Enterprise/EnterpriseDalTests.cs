using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.Setting.Elevator;
using Jalrevio.Enterprise.TimeAttendance;
using Jalrevio.Enterprise.Visitor;
using Xunit;

namespace Jalrevio.Tests
{
    // The program's DAL classes against the PostgreSQL database, one test per family of statements their SQL uses.
    [Collection("config.xml")]
    public class EnterpriseDalTests : IClassFixture<EnterpriseFixture>
    {
        private static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void CompanyIsSavedReadBackAndDeletedThroughItsRelationProcedure()
        {
            var dal = new RegCompanyDAL();
            var company = new CompanyDM { CMPName = Unique("Test Company"), CMPAddress = "1 Main St", CMPZipCode = "12345", CMPPhone = "555-0100", CMPFax = "", CMPEmail = "info@test.example", CMPDescription = "test" };
            const string general = "SELECT COUNT(*) FROM A_BS_GENERAL WHERE CMPID = ?";
            var id = new OleDbParamList();

            Assert.True(dal.Save(company).IsSucceed);
            id.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = company.CMPId;
            try
            {
                Assert.Equal(company.CMPId, dal.GetCMPId(company.CMPName.ToUpperInvariant()));
                DataRow row = dal.SearchCompany(new CompanyDM { CMPName = company.CMPName.Substring(5) }).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { company.CMPId, company.CMPName, "1 Main St", "555-0100", false },
                    new[] { row["CMPID"], row["CMPNAME"], row["CMPADDRESS"], row["CMPPHONE"], row["SELECT"] });
                Assert.Equal(new object[] { " ", new byte[0], 0 }, dal.GetCMPLogo(company.CMPId).Cast<object>());
                Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(general, id)));
            }
            finally
            {
                Assert.True(dal.Delete(company).IsSucceed);
            }

            Assert.Equal(-1, dal.GetCMPId(company.CMPName));
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(general, id)));
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRows()
        {
            var dal = new SetElevatorDAL();
            var elevator = new SetElevatorDM(Unique("Test Elevator")) { Description = "" };

            using (var connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    dal.InsertElevator(transaction, elevator);
                    Assert.True(elevator.ElevatorID > 0);
                    transaction.Rollback();
                }
            }

            Assert.DoesNotContain(dal.selElevatorCombo().Rows.Cast<DataRow>(), r => Convert.ToString(r["ELEVATORNAME"]) == elevator.ElevatorName);
        }

        [Fact]
        public void ConvertStylesConcatenationAndTopReadWhatWasWritten()
        {
            var notices = new RegNoticeDAL();
            var notice = new NoticeDM { CompanyID = 0, Title = Unique("Test Notice"), Content = "", Register = "admin", RegDT = DateTime.Now,
                NoticeStartDT = new DateTime(2026, 12, 15, 8, 30, 5), NoticeEndDT = new DateTime(2027, 1, 31, 17, 45, 0) };
            Assert.True(notices.Save(notice).IsSucceed);
            try
            {
                DataRow row = notices.GetNoticeInformation(notice.NoticeID).Rows[0];
                Assert.Equal(new object[] { "2026-12-15", "08:30:05", "2027-01-31", "17:45:00" },
                    new[] { row["NOTICESTARTDATE"], row["NOTICESTARTTIME"], row["NOTICEENDDATE"], row["NOTICEENDTIME"] });
            }
            finally
            {
                Assert.True(notices.Delete(notice).IsSucceed);
            }

            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Assert.All(new MainFrameDAL().GetAllTasks().Rows.Cast<DataRow>(), r =>
                Assert.Equal(Convert.ToInt32(r["TASKTYPE"]) == 2 ? r["TASKID"] + "_2" : r["MENUID"], r["LANGCODE"]));

            var weekly = new WeeklyCCDAL();
            int cmpId = new Random().Next(100000, 900000);
            var week = new OleDbParamList();
            week.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = cmpId;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO A_CC_WEEKLY (PSNID, CMPID, PARID, CCDDATEF, CCDDATET) VALUES (77, ?, 1, '2026-12-07 00:00:00', '2026-12-13 00:00:00')", week);
            try
            {
                Assert.Equal(77, weekly.ExistWeeklyClosing(cmpId, "2026-12-07", "2026-12-13", 1));
                Assert.Equal(0, weekly.ExistWeeklyClosing(cmpId, "2026-12-07", "2026-12-14", 1));
                Assert.Equal(77, weekly.ExistWeeklyClosingNew(cmpId, "2026-12-10", "2026-12-20", 1));
                Assert.True(weekly.WeeklyNewCancel(cmpId, "2026-12-10", "2026-12-20", 1));
                Assert.Equal(0, weekly.ExistWeeklyClosingNew(cmpId, "2026-12-01", "2026-12-31", 1));
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM A_CC_WEEKLY WHERE CMPID = ?", week);
            }
        }

        [Fact]
        public void FailingStatementSurfacesAsOleDbExceptionWithItsNativeError()
        {
            var dal = new CardHolderDAL();
            var search = new CardHolderDM { AccessGroupId = -1, PsnNum = "", PsnName = "", ConditionValue = "", PscCardNumStart = "100", PscCardNumEnd = "" };
            Assert.Equal(2, dal.SearchPsnInfo(search).Tables.Count);

            search.PscCardNumStart = "12AB";
            var error = Assert.Throws<OleDbException>(() => dal.SearchPsnInfo(search));

            Assert.NotEqual(0, error.Errors[0].NativeError);
            Assert.False(string.IsNullOrEmpty(error.Errors[0].Message));
        }
    }
}
