using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Database;
using Jalrevio.Enterprise.Tool.Visitor;
using Xunit;

namespace Jalrevio.Tests
{
    // Export of the company's cardholders and visitors to a comma-separated file through the DALs' ODBC export (the
    // text driver), which the import of the same form reads back.
    [Collection("config.xml")]
    public class ExportTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values) { return LiftOutputTests.Scalar(sql, values); }

        private static int Int(string sql, params object[] values) { return LiftOutputTests.Int(sql, values); }

        // Exports the company's rows to a new file with the form, then (rows removed) imports that file with the choice.
        private static string[] ExportAndImportBack(ExportImportForm form, int cmpId, string file, Action removeRows, object choice)
        {
            int oldId = SysEnv.Application.CompanyId;
            string oldName = SysEnv.Application.CompanyName;
            SysEnv.Application.SetCompany(cmpId, "Export");
            try
            {
                string[] lines = null;
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (form)
                    {
                        form.Show();
                        Assert.True(form.ExportFile(file));
                        lines = File.ReadAllLines(file);
                        removeRows();
                        ((UltraComboEditor)form.Controls.Find("cmbAccessGroup", true).Single()).Value = choice;
                        ((UltraTextEditor)form.Controls.Find("tbxFile", true).Single()).Text = file;
                        ((UltraButton)form.Controls.Find("btnImport", true).Single()).PerformClick();
                    }
                    return 0;
                });
                return lines;
            }
            finally
            {
                SysEnv.Application.SetCompany(oldId, oldName);
                File.Delete(file);
            }
        }

        [Fact]
        public void CardholdersExportedToAFileAreImportedBack()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = Int("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?) RETURNING CMPID", "Exp" + tag);
            int grace = Int("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNGENDER, PSNEMAIL) VALUES (?, ?, 'Grace', 1, 'g@example.org') RETURNING PSNID", cmpId, "X" + tag + "a");
            Int("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNGENDER) VALUES (?, ?, 'Alan, Jr.', 0) RETURNING PSNID", cmpId, "X" + tag + "b");
            string card = "8" + new Random().Next(1000000, 9999999);
            Int("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO) VALUES (?, ?) RETURNING PSCID", grace, card);
            string file = Path.Combine(Path.GetTempPath(), "jv-export-" + tag + ".csv");

            string[] lines = ExportAndImportBack(new ExportImportForm { MenuId = "Menu_Db" }, cmpId, file,
                () => Int("WITH D AS (DELETE FROM C_PSN_CARDHOLDER WHERE CMPID = ? RETURNING 1) SELECT COUNT(*) FROM D", cmpId), "0");

            Assert.Equal(new[] {
                "P_STR_CMPNAME,P_STR_PSNNO,P_STR_PSNNAME,P_STR_DEPNAME,P_STR_PSCCARDNO,P_STR_POSNAME,P_STR_TTLNAME,P_N_PSNGender,P_STR_PSNEMAIL,P_STR_PSNPHONEHOME,P_STR_PSNPHONEMOBILE,P_STR_PSNPHONECMP",
                "Exp" + tag + ",X" + tag + "a,Grace,," + card + ",,,F,g@example.org,,,",
                "Exp" + tag + ",X" + tag + "b,\"Alan, Jr.\",,,,,M,,,," }, lines);
            Assert.Equal("Grace", Convert.ToString(Scalar("SELECT H.PSNNAME FROM C_PSN_CARDHOLDER H JOIN C_PSN_CARDHOLDER_CARD C ON C.PSNID = H.PSNID WHERE H.CMPID = ? AND C.PSCCARDNO = ?", cmpId, card)));
            Assert.Equal(new[] { 1, 0 }, new[] { "a", "b" }.Select(n => Int("SELECT PSNGENDER FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "X" + tag + n)));
            Assert.Equal("Alan, Jr.", Convert.ToString(Scalar("SELECT PSNNAME FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "X" + tag + "b")));
        }

        [Fact]
        public void VisitorsExportedToAFileAreImportedBack()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = Int("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?) RETURNING CMPID", "Vis" + tag);
            int typeId = Int("INSERT INTO V_VISIT_TYPE (VSTTYPECODE, CMPID, VSTTYPENAME) VALUES ('1', ?, ?) RETURNING VSTTYPEID", cmpId, "Guests " + tag);
            var encrypter = new Jalrevio.Enterprise.StringEncryter.StringEncrypter("Key", "Vector");
            foreach (string name in new[] { "Vera", "Otto" })
            {
                int vstId = Int("INSERT INTO V_VISIT_HEADER (VSTTYPEID) VALUES (?) RETURNING VSTID", typeId);
                Int("INSERT INTO V_VISIT_DETAIL (VSTID, VSTNAME, VSTJUMIN, VSTEMAIL, VSTCMPNAME) VALUES (?, ?, ?, ?, 'Acme') RETURNING VSTID",
                    vstId, name + tag, name == "Vera" ? encrypter.Encrypt("V-" + tag) : (object)DBNull.Value, name + "@example.org");
                Int("INSERT INTO V_VISIT_COMPANY (VSTID, CMPID, VSTTYPEID) VALUES (?, ?, ?) RETURNING VSTID", vstId, cmpId, typeId);
            }
            string file = Path.Combine(Path.GetTempPath(), "jv-vexport-" + tag + ".csv");

            string[] lines = ExportAndImportBack(new VisitorExportImportForm { MenuId = "Menu_VisitorDb" }, cmpId, file,
                () => Int("WITH D AS (DELETE FROM V_VISIT_DETAIL WHERE VSTID IN (SELECT VSTID FROM V_VISIT_COMPANY WHERE CMPID = ?) RETURNING 1) SELECT COUNT(*) FROM D", cmpId), typeId);

            Assert.Equal(new[] {
                "P_STR_VISITORNAME,P_STR_JUMINNO,P_STR_EMAIL,P_STR_PHONEMOBILE,P_STR_CMPNAME,P_STR_DEPARTMENTNAME,P_STR_POSITIONNAME,P_STR_PHONECOMPANY,P_STR_FAX,P_STR_HOMEPAGE,P_STR_COMPANYADDRESS,P_STR_PLATENUMBER",
                "Vera" + tag + ",V-" + tag + ",Vera@example.org,,Acme,,,,,,,",
                "Otto" + tag + ",,Otto@example.org,,Acme,,,,,,," }, lines);
            Assert.Equal(new[] { "Otto" + tag, "Vera" + tag }, SysVariable.QueryHelper.FillDataTable(
                "SELECT D.VSTNAME FROM V_VISIT_DETAIL D JOIN V_VISIT_COMPANY C ON C.VSTID = D.VSTID WHERE C.CMPID = " + cmpId + " ORDER BY D.VSTNAME")
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
            Assert.Equal(encrypter.Encrypt("V-" + tag), Convert.ToString(Scalar("SELECT VSTJUMIN FROM V_VISIT_DETAIL WHERE VSTNAME = ?", "Vera" + tag)));
        }
    }
}
