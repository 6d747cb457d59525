using System;
using Jalrevio.Enterprise.Report.AccessInfo;
using Jalrevio.Enterprise.Report.Rest;
using Jalrevio.Enterprise.Report.Setting;
using Jalrevio.Enterprise.Report.TimeAttendance;
using Jalrevio.Enterprise.Report.Visitor;
using Xunit;
using static Jalrevio.Tests.ReportConditionFormTests;

namespace Jalrevio.Tests
{
    // The reports the condition forms open besides those of ReportConditionFormTests, with their sub-reports:
    // each menu's conditions typed, the Report tool pressed, the rows of the shown document read back.
    [Collection("config.xml")]
    public class ReportMoreConditionFormTests : IClassFixture<EnterpriseFixture>
    {
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 7);
        }

        // The share of the PDF's page, as Ghostscript draws it, in the colour of the rounded bars.
        private static double BarShare(string pdf)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=png16m -r20 -sOutputFile=" + pdf + ".png " + pdf) { UseShellExecute = false }).WaitForExit();
            int bar = 0, all;
            using (var page = new System.Drawing.Bitmap(pdf + ".png"))
            {
                for (int x = 0; x < page.Width; x++)
                    for (int y = 0; y < page.Height; y++)
                        if (page.GetPixel(x, y).ToArgb() == System.Drawing.Color.LightSteelBlue.ToArgb()) bar++;
                all = page.Width * page.Height;
            }
            System.IO.File.Delete(pdf + ".png");
            return (double)bar / all;
        }

        // For each rounded bar of the PDF's page, as Ghostscript draws it, whether text stands on it (a dark pixel in its rows).
        private static bool[] TextOnBars(string pdf)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=png16m -r72 -sOutputFile=" + pdf + ".png " + pdf) { UseShellExecute = false }).WaitForExit();
            var bars = new System.Collections.Generic.List<bool>();
            using (var page = new System.Drawing.Bitmap(pdf + ".png"))
                for (int y = 0, prior = 0; y < page.Height; y++)
                {
                    int bar = 0;
                    bool dark = false;
                    for (int x = 0; x < page.Width; x++)
                    {
                        var c = page.GetPixel(x, y);
                        if (c.ToArgb() == System.Drawing.Color.LightSteelBlue.ToArgb()) bar++;
                        else dark |= c.GetBrightness() < 0.3;
                    }
                    if (bar > page.Width / 2 && prior <= page.Width / 2) bars.Add(false);
                    if (bar > page.Width / 2 && dark) bars[bars.Count - 1] = true;
                    prior = bar;
                }
            System.IO.File.Delete(pdf + ".png");
            return bars.ToArray();
        }

        // The PDF's text as pdftotext reads it, laid out as on the page.
        internal static string PdfText(string pdf)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout " + pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void CardholderDetailShowsThePersonalDataTheCardsAndTheUserFieldsOfTheHolder()
        {
            string no = Unique("D");
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, PSNPHONEMOBILE) VALUES (?, ?, '010-555')", no, "Dora " + no);
            int psnId = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
            int fieldNo = NewId("SELECT COALESCE(MAX(FIELDNO), 0) + 1 FROM AC_OPT_USERFIELD");
            Execute("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PSNNATIONALITY) VALUES (?, 'Korean')", psnId);
            Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE) VALUES (?, ?, '1')", psnId, no + "C");
            Execute("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCCARDMODE, PSCUSE) SELECT PSCID, PSNID, 2, TRUE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnId);
            Execute("INSERT INTO AC_OPT_USERFIELD (FIELDNO, FIELDTYPE, FIELDLABEL, ISUSE) VALUES (?, 1, ?, 1)", fieldNo, "Shoe " + no);
            Execute("INSERT INTO AC_PSN_CARDHOLDER_USERFIELD (PSNID, FIELDNO, FIELDTYPE, FIELDVALUE) VALUES (?, ?, 1, '270')", psnId, fieldNo);
            try
            {
                string[] lines = Run<ReportCardHolderForm>("Menu_CardHolderDetailReport", "tbxEmpNo", no);
                Assert.True(Shows(lines, no, "Male", "010-555"));
                Assert.True(Shows(lines, "Dora " + no));
                Assert.True(Shows(lines, "Korean"));
                // The card's type and mode by their captions, as in the Cardholder Report (they were shown as the codes 1 and 2).
                Assert.True(Shows(lines, no + "C", "Normal card", "Card and PIN"));
                Assert.True(Shows(lines, "Shoe " + no));
                Assert.True(Shows(lines, "270"));
                // Exported to PDF, the holder's rounded bars stay thin bars as on screen (their corners were 1440
                // points wide and covered half the page).
                Assert.InRange(Export<ReportCardHolderForm, double>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), BarShare, "Menu_CardHolderDetailReport", "tbxEmpNo", no), 0, 0.1);
                // Its wrapped label is drawn line by line (its words were drawn over each other: "Resieegisrrnaiton"), and
                // its landscape page holds the right-hand columns (an A4 portrait page cut them off).
                string pdf = Export<ReportCardHolderForm, string>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), PdfText, "Menu_CardHolderDetailReport", "tbxEmpNo", no);
                Assert.Contains("Resident registration", pdf);
                Assert.Contains("Loss date", pdf);
                // Its Use box ticked and its Loss box not, told apart as on screen (both were the same missing glyph).
                Assert.Contains("\u2611", pdf);
                Assert.Contains("\u2610", pdf);
                // In the sans faces the screen takes, bold only where set (all was one substitute serif bold face).
                string fonts = Export<ReportCardHolderForm, string>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), System.IO.File.ReadAllText, "Menu_CardHolderDetailReport", "tbxEmpNo", no);
                Assert.Matches(@"/BaseFont /\w+\+\S*Sans\s", fonts);
                Assert.Contains("Sans,Bold", fonts);
                Assert.DoesNotContain("Serif", fonts);
                // Each bar's caption stands on its bar, as designed ("Card detail information" went under its bar
                // when the layout reordered the items of one Top).
                Assert.DoesNotContain(false, Export<ReportCardHolderForm, bool[]>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), TextOnBars, "Menu_CardHolderDetailReport", "tbxEmpNo", no));

                Assert.False(Shows(Run<ReportCardHolderForm>("Menu_CardHolderDetailReport", "tbxEmpNo", no + "x"), no));
            }
            finally
            {
                Execute("DELETE FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = ?", psnId);
                Execute("DELETE FROM AC_OPT_USERFIELD WHERE FIELDNO = ?", fieldNo);
                Execute("DELETE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnId);
                Execute("DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnId);
                Execute("DELETE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
            }
        }

        // A door lists the holders whose card may pass it; an area the people last seen in it.
        [Fact]
        public void DoorAndMusteringReportsListThePeopleOfEachNamedDoorAndArea()
        {
            string name = Unique("Gate");
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", name, "Eve " + name);
            int psnId = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
            Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE, ACCESSGROUPID) VALUES (?, ?, '1', 5)", psnId, name + "C");
            int pscId = NewId("SELECT MAX(PSCID) FROM C_PSN_CARDHOLDER_CARD");
            Execute("INSERT INTO T_SYS_DEVICE_DR (DOORNAME, DEVICEIDX, DOORNO) VALUES (?, 1, 1)", name);
            int doorId = NewId("SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR");
            Execute("INSERT INTO C_PSN_CARDHOLDER_CARD_ACCESSDOOR (PSNID, PSCID, DEVICEIDX, DOORID, TSCID) VALUES (?, ?, 1, ?, 0)", psnId, pscId, doorId);
            Execute("INSERT INTO SA_ACC_AREA (AREANAME, DESCRIPTION) VALUES (?, 'hall')", name);
            int areaId = NewId("SELECT MAX(AREAID) FROM SA_ACC_AREA");
            DateTime seen = new DateTime(2026, 12, 14, 9, 0, 0);
            Execute("INSERT INTO TR_EVT_AREA (AREAID, PSNID, CARDNO, EVENTTIME, DEVICEIDX, DOORID, READERNO, SORTEVENTTIME) VALUES (?, ?, ?, ?, 1, ?, 1, ?)",
                areaId, psnId, name + "C", seen, doorId, seen);
            try
            {
                string[] doors = Run<ReportSettingForm>("Menu_DoorAccessCardHolderReport", "tbxName", name);
                Assert.True(Shows(doors, name));
                Assert.True(Shows(doors, name, name + "C", "Eve " + name));

                string[] areas = Run<ReportSettingForm>("Menu_MusteringReport", "tbxName", name);
                Assert.True(Shows(areas, name, "1", "hall"));
                Assert.True(Shows(areas, name, "Eve " + name, name + "C"));
                // Exported, its landscape page holds the read time (an A4 portrait page cut it off).
                Assert.Contains("09:00:00", Export<ReportSettingForm, string>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), PdfText, "Menu_MusteringReport", "tbxName", name));

                Assert.False(Shows(Run<ReportSettingForm>("Menu_MusteringReport", "tbxName", name + "x"), "Eve " + name));
            }
            finally
            {
                Execute("DELETE FROM TR_EVT_AREA WHERE AREAID = ?", areaId);
                Execute("DELETE FROM SA_ACC_AREA WHERE AREAID = ?", areaId);
                Execute("DELETE FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSNID = ?", psnId);
                Execute("DELETE FROM T_SYS_DEVICE_DR WHERE DOORID = ?", doorId);
                Execute("DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnId);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
            }
        }

        [Fact]
        public void CompanyCardPrintReportCountsThePrintsOfThePeriodPerDepartmentAndDesign()
        {
            string name = Unique("Dep");
            Execute("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?)", "Cmp " + name);
            int cmpId = NewId("SELECT MAX(CMPID) FROM C_PSN_COMPANY");
            Execute("INSERT INTO C_PSN_DEPARTMENT (DEPNAME) VALUES (?)", name);
            int depId = NewId("SELECT MAX(DEPID) FROM C_PSN_DEPARTMENT");
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID, DEPID) VALUES (?, ?, ?, ?)", name, name, cmpId, depId);
            int psnId = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
            Execute("INSERT INTO B_CARD_DESIGN_HEADER (CMPID, DESIGNNAME) VALUES (1, ?)", "Badge " + name);
            int designId = NewId("SELECT MAX(DESIGNID) FROM B_CARD_DESIGN_HEADER");
            Execute("INSERT INTO B_PSN_PRT (PRTDATE, DESIGNID, PSNID, PRTSEQ, PRTPUBLISHSEQ, ADDYN) VALUES (?, ?, ?, 1, 2, 'Y')", new DateTime(2026, 12, 14, 10, 0, 0), designId, psnId);
            Execute("INSERT INTO B_PSN_PRT (PRTDATE, DESIGNID, PSNID, PRTSEQ, PRTPUBLISHSEQ, ADDYN) VALUES (?, ?, ?, 2, 1, 'Y')", new DateTime(2026, 12, 20, 10, 0, 0), designId, psnId);
            try
            {
                // Only the print of the period counts: two copies.
                string[] lines = Run<ReportPeriodForm>("Menu_ReportCardPublishAll", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14");
                Assert.True(Shows(lines, "Cmp " + name, name, "2"));
                Assert.True(Shows(lines, "Badge " + name, "2"));
                Assert.False(Shows(lines, name, "3"));
            }
            finally
            {
                Execute("DELETE FROM B_PSN_PRT WHERE PSNID = ?", psnId);
                Execute("DELETE FROM B_CARD_DESIGN_HEADER WHERE DESIGNID = ?", designId);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
                Execute("DELETE FROM C_PSN_DEPARTMENT WHERE DEPID = ?", depId);
                Execute("DELETE FROM C_PSN_COMPANY WHERE CMPID = ?", cmpId);
            }
        }

        // A visitor card's events and alarms name the visitor of the visit the card was given for.
        [Fact]
        public void VisitorReportsListTheVisitorsCardsAndTheEventsOfTheirCardsInThePeriod()
        {
            string name = Unique("Vis");
            int vstId = NewId("SELECT COALESCE(MAX(VSTID), 0) + 2000 FROM V_VISIT_DETAIL");
            Execute("INSERT INTO V_VISIT_DETAIL (VSTID, VSTNAME, VSTCMPNAME) VALUES (?, ?, 'Vendor Inc')", vstId, name);
            int vsId = NewId("SELECT COALESCE(MAX(VSID), 0) + 2000 FROM V_VISIT_HISTORY");
            Execute("INSERT INTO V_VISIT_HISTORY (VSTID, VSID, CHECKINDT, VSSTARTDT, VSPURPOSE) VALUES (?, ?, ?, ?, 'meeting')", vstId, vsId, new DateTime(2026, 12, 14, 9, 0, 0), new DateTime(2026, 12, 14, 9, 0, 0));
            Execute("INSERT INTO V_VISIT_CARD (VSID, CARDNUM, CARDMODE, VALIDSTARTDT, VALIDENDDT) VALUES (?, ?, '1', ?, ?)", vsId, name + "C", new DateTime(2026, 12, 14), new DateTime(2026, 12, 15));
            Execute("INSERT INTO T_EVT_EVENT (EVENTTIME, EVENTTYPE, EVENTSTATUS, CARDNO, DEVICEIDX, READERNO) VALUES (?, 'E', 'AGR', ?, 1, 1)", new DateTime(2026, 12, 14, 9, 5, 0), name + "C");
            Execute("INSERT INTO T_EVT_ALARM (EVENTTIME, EVENTTYPE, EVENTSTATUS, CARDNO, DEVICEIDX, READERNO) VALUES (?, 'A', 'AND', ?, 1, 1)", new DateTime(2026, 12, 14, 9, 6, 0), name + "C");
            int fieldNo = NewId("SELECT COALESCE(MAX(FIELDNO), 0) + 1 FROM V_OPT_USERFIELD");
            Execute("INSERT INTO V_OPT_USERFIELD (FIELDNO, ISUSE, FIELDTYPE, FIELDLABEL) VALUES (?, 1, 1, ?)", fieldNo, "Car " + name);
            Execute("INSERT INTO V_VISIT_USERFIELD (VSTID, FIELDNO, FIELDTYPE, FIELDVALUE) VALUES (?, ?, 1, '12-AB')", vstId, fieldNo);
            try
            {
                string[] events = Run<ReportVisitForm>("Menu_VisitorEventReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(events, "09:05:00", name, "Vendor Inc", name + "C"));
                Assert.False(Shows(events, "09:06:00"));
                string[] alarms = Run<ReportVisitForm>("Menu_VisitorAlarmReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(alarms, "09:06:00", name, name + "C"));

                string[] cards = Run<ReportVisitForm>("Menu_VisitListReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(cards, name, "Vendor Inc"));
                Assert.True(Shows(cards, name + "C"));

                string[] period = Run<ReportVisitForm>("Menu_VisitPeriodReport", "dteStartDate", "2026-12-14", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(period, name, "Vendor Inc", "meeting"));
                Assert.False(Shows(Run<ReportVisitForm>("Menu_VisitPeriodReport", "dteStartDate", "2026-12-15", "tbxVisitorName", name), name));

                string[] visitors = Run<ReportVisitForm>("Menu_VisitorReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(visitors, name));
                Assert.True(Shows(visitors, "Vendor Inc"));
                Assert.True(Shows(visitors, "Car " + name));
                Assert.True(Shows(visitors, "12-AB"));
            }
            finally
            {
                Execute("DELETE FROM V_VISIT_USERFIELD WHERE VSTID = ?", vstId);
                Execute("DELETE FROM V_OPT_USERFIELD WHERE FIELDNO = ?", fieldNo);
                Execute("DELETE FROM T_EVT_ALARM WHERE CARDNO = ?", name + "C");
                Execute("DELETE FROM T_EVT_EVENT WHERE CARDNO = ?", name + "C");
                Execute("DELETE FROM V_VISIT_CARD WHERE VSID = ?", vsId);
                Execute("DELETE FROM V_VISIT_HISTORY WHERE VSTID = ?", vstId);
                Execute("DELETE FROM V_VISIT_DETAIL WHERE VSTID = ?", vstId);
            }
        }

        // The closing reports show the results of the period (a week or month that overlaps it) under the company's
        // pay and exception codes, grouped by person or pay rule.
        [Fact]
        public void ClosingReportsListTheClosingResultsOfThePeriodPerPersonAndPayRule()
        {
            string name = Unique("Cls");
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID) VALUES (?, ?, 1)", name, name);
            int psnId = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
            Execute("INSERT INTO A_BS_PAYRULE (CMPID, PARNAME, PARTYPE) VALUES (1, ?, 1)", "Rule " + name);
            int parId = NewId("SELECT MAX(PARID) FROM A_BS_PAYRULE");
            Execute("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PARID) VALUES (?, ?)", psnId, parId);
            Execute("INSERT INTO A_CC_DAILY (PSNID, CCDDATE, CMPID, PCDIDSEQ, CCDTIMESTART, CCDTIMEEND, CCDNO01) VALUES (?, ?, 1, 1, '0855', '1805', '0800')", psnId, new DateTime(2026, 12, 14));
            Execute("INSERT INTO A_CC_DAILY (PSNID, CCDDATE, CMPID, PCDIDSEQ, CCDTIMESTART, CCDTIMEEND, CCDNO01) VALUES (?, ?, 1, 1, '0930', '1700', '0730')", psnId, new DateTime(2026, 12, 20));
            Execute("INSERT INTO A_CC_WEEKLY (PSNID, CCDDATEF, CCDDATET, PARID, CMPID, CCDNO01) VALUES (?, '2026-12-14', '2026-12-20', ?, 1, '4000')", psnId, parId);
            Execute("INSERT INTO A_CC_MONTHLY (PSNID, CCDDATEF, CCDDATET, PARID, CMPID, CCDNO01) VALUES (?, '2026-12-01', '2026-12-31', ?, 1, '16000')", psnId, parId);
            try
            {
                string[] daily = Run<ReportAttendanceForm>("Menu_DailyClosingReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxEmpName", name);
                Assert.True(Shows(daily, name));
                Assert.True(Shows(daily, "0855", "1805", "0800"));
                Assert.False(Shows(daily, "0930"));
                string[] byRule = Run<ReportAttendanceForm>("Menu_DailyClosingPayRuleReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxEmpName", name);
                Assert.True(Shows(byRule, "Rule " + name));
                Assert.True(Shows(byRule, name, "0855", "1805", "0800"));

                Assert.True(Shows(Run<ReportAttendanceForm>("Menu_WeeklyClosingReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxEmpName", name), name, "4000"));
                Assert.True(Shows(Run<ReportAttendanceForm>("Menu_MonthlyClosingReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxEmpName", name), name, "16000"));
                Assert.False(Shows(Run<ReportAttendanceForm>("Menu_MonthlyClosingReport", "dteStartDate", "2027-01-01", "dteEndDate", "2027-01-02", "tbxEmpName", name), name));
            }
            finally
            {
                Execute("DELETE FROM A_CC_MONTHLY WHERE PSNID = ?", psnId);
                Execute("DELETE FROM A_CC_WEEKLY WHERE PSNID = ?", psnId);
                Execute("DELETE FROM A_CC_DAILY WHERE PSNID = ?", psnId);
                Execute("DELETE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
                Execute("DELETE FROM A_BS_PAYRULE WHERE PARID = ?", parId);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
            }
        }
    }
}
