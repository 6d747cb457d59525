using System;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.CARDS;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The print count of an employee's card (B_PSN_PRT), as the card printing records each card printed.
    [Collection("config.xml")]
    public class CardPrintCountTests : IClassFixture<EnterpriseFixture>
    {
        private static int Scalar(string sql, int psnId)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Psnid", OleDbType.Integer)).Value = psnId;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        [Fact]
        public void EachPrintOfACardAddsItsCopiesAndTakesTheDaysNextSequence()
        {
            int psnId = 900000 + Environment.TickCount % 90000;
            var dal = new PrintCardDesignDAL();
            dal.SetPrintPublish(1, psnId, 2);
            dal.SetPrintPublish(1, psnId, 1);

            Assert.Equal(3, Scalar("SELECT SUM(PRTPUBLISHSEQ) FROM B_PSN_PRT WHERE PSNID = ? AND ADDYN = 'Y'", psnId));
            Assert.Equal(2, Scalar("SELECT MAX(PRTSEQ) FROM B_PSN_PRT WHERE PSNID = ?", psnId));
        }
    }
}
