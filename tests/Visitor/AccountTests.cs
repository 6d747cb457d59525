using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Visitor and staff accounts (MgtVisitorsAccountForm, MgtStaffAccountForm over MgtAccountDAL) as their toolbars run
    // them: a save without a password is refused, a save makes or changes the account, Delete removes it.
    [Collection("config.xml")]
    public class AccountTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AStaffAccountIsMadeForACardholderAndDeletedWithoutTheCardholder()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Staff " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int psnId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER (PSNNAME, CMPID) VALUES (?, 0) RETURNING PSNID", Text(name)));
            var messages = new List<string>();
            var passwords = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new MgtStaffAccountForm { MenuId = "Menu_AccountStaff" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.DataViewGridCombo.Value = psnId;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    passwords.Add(Password(psnId));
                    form.Controls.Find("tbxPassword", true).Single().Text = "pw-1";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    passwords.Add(Password(psnId));
                    VisitorRegistrationTests.Press(form, "Tool_Delete");
                    passwords.Add(Password(psnId));
                }
                return 0;
            });

            Assert.Equal(new[] { "", "pw-1", "" }, passwords);
            Assert.Contains(messages, m => m.Contains(SysVariable.Localizer.GetLocalizedForm("Cmn_Password")));
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_PSN_CARDHOLDER WHERE PSNID = ?", Number(psnId))));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", Number(psnId));
        }

        [Fact]
        public void AVisitorAccountKeepsItsPasswordAndDetailsAndIsDeletedWithTheVisitor()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Guest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int vstId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO V_VISIT_HEADER (REGPATH) VALUES (0) RETURNING VSTID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO V_VISIT_DETAIL (VSTID, VSTNAME) VALUES (?, ?)", Number(vstId, name));
            string saved = null;
            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new MgtVisitorsAccountForm { MenuId = "Menu_AccountVisitor" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.DataViewGridCombo.Value = vstId;
                    form.Controls.Find("tbxTitleName", true).Single().Text = "Buyer";
                    form.Controls.Find("tbxPassword", true).Single().Text = "pw-2";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    saved = "" + SysVariable.QueryHelper.ExecuteScalar("SELECT D.VSTTITLENAME || '/' || H.WEBPASSWORD FROM V_VISIT_HEADER H JOIN V_VISIT_DETAIL D ON D.VSTID = H.VSTID WHERE H.VSTID = ?", Number(vstId));
                    VisitorRegistrationTests.Press(form, "Tool_Delete");
                }
                return 0;
            });

            Assert.Equal("Buyer/pw-2", saved);
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_DETAIL WHERE VSTID = ?", Number(vstId))));
        }

        private static string Password(int psnId)
        {
            return "" + SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(H.WEBPASSWORD) FROM V_WEB_CARDHOLDER W JOIN V_VISIT_HEADER H ON H.VSTID = W.VSTID WHERE W.PSNID = ?", Number(psnId));
        }

        private static OleDbParamList Text(string value)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = value;
            return p;
        }

        private static OleDbParamList Number(int value, string text = null)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = value;
            if (text != null) p.Add(new OleDbParameter("t", OleDbType.VarWChar)).Value = text;
            return p;
        }
    }
}
