using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Report;
using Jalrevio.Enterprise.Report.AccessInfo;
using Jalrevio.Enterprise.Report.Rest;
using Jalrevio.Enterprise.Report.Setting;
using Jalrevio.Enterprise.Report.TimeAttendance;
using Jalrevio.Enterprise.Report.Visitor;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The report condition forms as the Report menu opens them (the menu row's MenuId names the report): the
    // conditions typed, the form's Report tool pressed, the rows of the document shown in its viewer.
    [Collection("config.xml")]
    public class ReportConditionFormTests : IClassFixture<EnterpriseFixture>
    {
        internal static void Execute(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            for (int i = 0; i < values.Length; i++)
            {
                p.Add(new OleDbParameter("p" + i, values[i] is int ? OleDbType.Integer : values[i] is DateTime ? OleDbType.DBTimeStamp : OleDbType.VarWChar)).Value = values[i];
            }
            SysVariable.QueryHelper.ExecuteNonQuery(sql, p);
        }

        internal static int NewId(string sql)
        {
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql));
        }

        // Opens the form for the menu, types the conditions into the named boxes, presses its Report tool and
        // gives back the lines of the shown document (the texts of a line separated by tabs).
        internal static string[] Run<T>(string menuId, params string[] conditions) where T : ReportViewer, new()
        {
            return Export<T, string[]>(new DataDynamics.ActiveReports.Export.Text.TextExport(), File.ReadAllLines, menuId, conditions);
        }

        // The same, the shown document written to a file by the exporter and that file read by read.
        internal static R Export<T, R>(DataDynamics.ActiveReports.Export.IDocumentExport export, Func<string, R> read, string menuId, params string[] conditions) where T : ReportViewer, new()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            return EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new T { MenuId = menuId })
                {
                    form.Show();
                    Application.DoEvents();
                    for (int i = 0; i + 1 < conditions.Length; i += 2)
                    {
                        Control box = form.Controls.Find(conditions[i], true).Single();
                        if (box is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                            ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)box).Value = DateTime.Parse(conditions[i + 1]);
                        else
                            box.Text = conditions[i + 1];
                    }
                    Control dockArea = form.Controls.Find("_BaseForm_Toolbars_Dock_Area_Top", true).Single();
                    dockArea.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                        .Single(t => t.Text == SysVariable.Localizer.GetLocalizedForm("Tool_ReportView")).PerformClick();
                    Assert.Equal(menuId, form.MenuId);

                    string path = Path.GetTempFileName();
                    try
                    {
                        export.Export(form.GetReportDoc, path);
                        return read(path);
                    }
                    finally
                    {
                        File.Delete(path);
                    }
                }
            });
        }

        internal static bool Shows(string[] lines, params string[] texts)
        {
            return lines.Any(l => texts.All(t => l.Split('\t').Contains(t)));
        }

        // Prints the shown document as the viewer's Print does, to a file (the print dialog's "Print to file").
        private class PrintToFile : DataDynamics.ActiveReports.Export.IDocumentExport
        {
            public void Export(DataDynamics.ActiveReports.Document.Document document, string path)
            {
                Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic);
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == dialogForm).ToList())
                        {
                            object owner = CardPrintTests.Get<object>(f, dialogForm, "owner");
                            if (owner is PrintDialog)
                            {
                                CardPrintTests.Get<CheckBox>(owner, typeof(PrintDialog), "chkbox_print").Checked = true;
                                CardPrintTests.Get<Button>(owner, typeof(PrintDialog), "accept_button").PerformClick();
                            }
                            else if (owner is SaveFileDialog)
                            {
                                CardPrintTests.Get<ComboBox>(owner, typeof(FileDialog), "fileNameComboBox").Text = path;
                                CardPrintTests.Get<Button>(owner, typeof(FileDialog), "openSaveButton").PerformClick();
                            }
                        }
                    };
                    timer.Start();
                    File.Delete(path);
                    document.Print(true);
                }
            }
        }

        // The printed file's text as Ghostscript reads it.
        private static string PrintedText(string path)
        {
            var gs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -dTextFormat=3 -sOutputFile=- " + path) { UseShellExecute = false, RedirectStandardOutput = true });
            string text = gs.StandardOutput.ReadToEnd();
            gs.WaitForExit();
            return text;
        }

        [Fact]
        public void CardholderReportsListTheHoldersOfTheConditionsWithTheirCardsAndRetirements()
        {
            string no = "R" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", no + "1", "Alice " + no);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", no + "2", "Bob " + no);
            int alice = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER") - 1;
            try
            {
                Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE) VALUES (?, ?, '1')", alice, no + "C");
                Execute("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCCARDMODE) SELECT PSCID, PSNID, 2 FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", alice);
                Execute("INSERT INTO A_OM_RETIRE (PSNID, RETTYPE, RETDATESTART, RETDESCRIPTION) VALUES (?, 2, ?, 'left')", alice + 1, new DateTime(2026, 12, 10));
                Execute("INSERT INTO A_OM_RETIRE (PSNID, RETTYPE, RETDATESTART, RETDESCRIPTION) VALUES (?, 1, ?, 'leave')", alice, new DateTime(2026, 12, 11));

                string[] all = Run<ReportCardHolderForm>("Menu_CardHolderReport", "tbxEmpNo", no);
                Assert.True(Shows(all, no + "1", "Alice " + no));
                // The card's type and mode by their captions (they were shown as the codes 1 and 2).
                Assert.True(Shows(all, no + "C", "Normal card", "Card and PIN"));
                Assert.True(Shows(all, no + "2", "Bob " + no));
                // Printed from the preview, the page carries its text (drawn by the printer's 300 dpi it was lost).
                string printed = Export<ReportCardHolderForm, string>(new PrintToFile(), PrintedText, "Menu_CardHolderReport", "tbxEmpNo", no);
                Assert.Contains("Alice " + no, printed);
                // The report date's caption is whole (its box held only "Report").
                Assert.Contains("Report date", printed);

                string[] byName = Run<ReportCardHolderForm>("Menu_CardHolderReport", "tbxEmpNo", no, "tbxEmpName", "Bob");
                Assert.False(Shows(byName, no + "1"));
                Assert.True(Shows(byName, no + "2", "Bob " + no));

                // The retirement report holds the retired (RETTYPE 2) only; the suspension report the suspended (1).
                string[] retired = Run<ReportCardHolderForm>("Menu_RetireReport", "tbxEmpNo", no);
                Assert.True(Shows(retired, no + "2", "Bob " + no, "left"));
                Assert.False(Shows(retired, no + "1"));
                string[] suspended = Run<ReportCardHolderForm>("Menu_SuspendReport", "tbxEmpNo", no);
                Assert.True(Shows(suspended, no + "1", "Alice " + no, "leave"));
                Assert.False(Shows(suspended, no + "2"));
            }
            finally
            {
                Execute("DELETE FROM A_OM_RETIRE WHERE PSNID IN (?, ?)", alice, alice + 1);
                Execute("DELETE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?", alice);
                Execute("DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", alice);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNNO LIKE ?", no + "%");
            }
        }

        [Fact]
        public void SettingReportsListTheNamedGroupAndANameThatSelectsNothingGivesAnEmptyReport()
        {
            string name = "Hol" + Guid.NewGuid().ToString("N").Substring(0, 7);
            int group = NewId("SELECT COALESCE(MAX(HOLGRPID), 0) + 1 FROM SA_ACC_HOLIDAYGROUP");
            Execute("INSERT INTO SA_ACC_HOLIDAYGROUP (HOLGRPID, HOLGRPNAME, HOLGRPDESCRIPTION) VALUES (?, ?, 'public')", group, name);
            Execute("INSERT INTO SA_ACC_HOLIDAY (HOLGRPID, HOLNAME, HOLDATE, HOLDESCRIPTION) VALUES (?, 'Christmas', ?, 'xmas')", group, new DateTime(2026, 12, 25));
            try
            {
                string[] lines = Run<ReportSettingForm>("Menu_HolidayReport", "tbxName", name);
                Assert.True(Shows(lines, name, "public"));
                Assert.True(Shows(lines, "Christmas", "xmas"));

                string[] none = Run<ReportSettingForm>("Menu_HolidayReport", "tbxName", name + "x");
                Assert.False(Shows(none, "Christmas"));
            }
            finally
            {
                Execute("DELETE FROM SA_ACC_HOLIDAY WHERE HOLGRPID = ?", group);
                Execute("DELETE FROM SA_ACC_HOLIDAYGROUP WHERE HOLGRPID = ?", group);
            }
        }

        [Fact]
        public void PeriodReportsListTheEventsOfThePeriodOnly()
        {
            string host = "host" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Execute("INSERT INTO AC_AUTH_LOGINOUT_LOG (EVENTTIME, LOCALIP, HOSTNAME, SYSID, LOGINID, LOGINNAME, INOUTFG) VALUES (?, '127.0.0.1', ?, 1, 'admin', 'Administrator', 'S0')", new DateTime(2026, 12, 14, 8, 0, 0), host);
            Execute("INSERT INTO AC_AUTH_LOGINOUT_LOG (EVENTTIME, LOCALIP, HOSTNAME, SYSID, LOGINID, LOGINNAME, INOUTFG) VALUES (?, '127.0.0.1', ?, 1, 'admin', 'Administrator', 'S1')", new DateTime(2026, 12, 20, 8, 0, 0), host);
            try
            {
                // The end date counts whole: an event late on that day is in the period. The event shows as its text.
                string[] lines = Run<ReportPeriodForm>("Menu_LoginOutReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14");
                Assert.True(Shows(lines, host, "Log-in"));
                Assert.False(Shows(lines, host, "Log-out"));
                // Printed, its landscape page holds the Reason column (an A4 portrait page cut it off).
                Assert.Contains("Reason", Export<ReportPeriodForm, string>(new PrintToFile(), PrintedText, "Menu_LoginOutReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14"));
            }
            finally
            {
                Execute("DELETE FROM AC_AUTH_LOGINOUT_LOG WHERE HOSTNAME = ?", host);
            }
        }

        // The Action report names each action's menu: a site saved on the start page's site form is listed under it.
        [Fact]
        public void ActionReportListsASiteSavedOnTheStartPage()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Site " + Guid.NewGuid().ToString("N").Substring(0, 8);
            CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
            {
                using (var form = new Jalrevio.Enterprise.Setting.Wizzard.wizSiteForm(0) { MenuId = "Menu_RegSite" })
                {
                    form.Show();
                    Application.DoEvents();
                    CardHolderTests.Field<TextBox>(form, "tbxSiteName").Text = name;
                    CardHolderTests.Field<TextBox>(form, "tbxIpAddress").Text = "127.0.0.1";
                    CardHolderTests.Field<TextBox>(form, "tbxPort").Text = "7002";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    return 0;
                }
            });
            try
            {
                // What the Action report (Menu_ActionReport) lists for today.
                var rows = new ActionReportDAL().GetReportData(new ActionReportDM(DateTime.Today, DateTime.Today.AddDays(1))).Rows.Cast<System.Data.DataRow>();
                Assert.Contains(rows, r => r["MENUNAME"].Equals(SysVariable.Localizer.GetLocalizedForm("Menu_RegSite")) && r["MESSAGE"].ToString().Contains(name));
                // Exported to PDF, its time stands whole on its row's line (the export's wider substitute face wrapped it
                // in two, the second line drawn over the next row's), and its landscape page holds the whole message (an
                // A4 portrait page cut it off).
                System.Data.DataRow row = rows.First(r => r["MESSAGE"].ToString().Contains(name));
                string time = ((DateTime)row["EVENTTIME"]).ToString(System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " HH:mm:ss");
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                string exported = Export<ReportPeriodForm, string>(new DataDynamics.ActiveReports.Export.Pdf.PdfExport(), ReportMoreConditionFormTests.PdfText, "Menu_ActionReport", "dteStartDate", today, "dteEndDate", today);
                Assert.Matches(System.Text.RegularExpressions.Regex.Escape(time) + @" +\S+ +" + row["MENUNAME"], exported);
                Assert.Contains(name, exported);
            }
            finally
            {
                Execute("DELETE FROM T_SYS_SITE WHERE SITENAME = ?", name);
            }
        }

        [Fact]
        public void VisitorReportsListTheVisitsAndReservationsOfThePeriodWithTheirHost()
        {
            string name = "Vis" + Guid.NewGuid().ToString("N").Substring(0, 7);
            int vstId = NewId("SELECT COALESCE(MAX(VSTID), 0) + 1000 FROM V_VISIT_DETAIL");
            int rsvId = NewId("SELECT COALESCE(MAX(RSVID), 0) + 1000 FROM V_VISIT_RESERVE");
            Execute("INSERT INTO V_VISIT_DETAIL (VSTID, VSTNAME, VSTCMPNAME) VALUES (?, ?, 'Vendor Inc')", vstId, name);
            Execute("INSERT INTO V_VISIT_HISTORY (VSTID, VSID, CHECKINDT, VSPURPOSE) VALUES (?, ?, ?, 'meeting')", vstId, vstId, new DateTime(2026, 12, 14, 9, 10, 0));
            Execute("INSERT INTO V_VISIT_HISTORY (VSTID, VSID, CHECKINDT, VSPURPOSE) VALUES (?, ?, ?, 'later')", vstId, vstId + 1, new DateTime(2026, 12, 20, 9, 10, 0));
            Execute("INSERT INTO V_VISIT_RESERVE (VSTID, RSVID, RSVNAME, RSVSTARTDT, VSPURPOSE) VALUES (?, ?, 'Visit', ?, 'audit')", vstId, rsvId, new DateTime(2026, 12, 14, 10, 0, 0));
            try
            {
                string[] visits = Run<ReportVisitForm>("Menu_VisitReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(visits, name, "Vendor Inc", "meeting"));
                Assert.False(Shows(visits, "later"));

                // A reservation's rows are its visitor's (the document adds the visitor to the detail query).
                string[] reserves = Run<ReportVisitForm>("Menu_ReserveReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxVisitorName", name);
                Assert.True(Shows(reserves, name, "Vendor Inc"));
                Assert.True(Shows(reserves, "Visit", "audit"));
                Assert.False(Shows(reserves, "tbxVSTID"));
            }
            finally
            {
                Execute("DELETE FROM V_VISIT_RESERVE WHERE RSVID = ?", rsvId);
                Execute("DELETE FROM V_VISIT_HISTORY WHERE VSTID = ?", vstId);
                Execute("DELETE FROM V_VISIT_DETAIL WHERE VSTID = ?", vstId);
            }
        }

        // The visit status chart (per hour, bars) counts the check-ins of the period, also where the culture writes
        // dates day first (here German): one visit draws one bar.
        [Fact]
        public void VisitStatusChartDrawsABarForAVisitOfThePeriod()
        {
            int vstId = NewId("SELECT COALESCE(MAX(VSTID), 0) + 1000 FROM V_VISIT_DETAIL");
            Execute("INSERT INTO V_VISIT_HISTORY (VSTID, CHECKINDT) VALUES (?, ?)", vstId, new DateTime(2026, 12, 14, 9, 10, 0));
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                int barPixels = Export<ReportVisitStatusChartForm, int>(new BarPixels(), path => int.Parse(File.ReadAllText(path)),
                    "Menu_VisitorStaticReport", "dteVisitStartDate", "2026-12-13", "dteVisitEndDate", "2026-12-14");
                Assert.True(barPixels > 100);
            }
            finally
            {
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
                Execute("DELETE FROM V_VISIT_HISTORY WHERE VSTID = ?", vstId);
            }
        }

        // Writes the number of the first page's pixels in the chart's bar colour.
        private class BarPixels : DataDynamics.ActiveReports.Export.IDocumentExport
        {
            public void Export(DataDynamics.ActiveReports.Document.Document document, string path)
            {
                int count = 0;
                using (System.Drawing.Bitmap page = document.Pages[0].ToBitmap(96f))
                    for (int x = 0; x < page.Width; x++)
                        for (int y = 0; y < page.Height; y++)
                        {
                            System.Drawing.Color c = page.GetPixel(x, y);
                            if (Math.Abs(c.R - 70) < 8 && Math.Abs(c.G - 130) < 8 && Math.Abs(c.B - 180) < 8) count++;
                        }
                File.WriteAllText(path, count.ToString());
            }
        }

        [Fact]
        public void AttendanceReportListsTheDailyClosingResultsOfThePeriodPerPerson()
        {
            string name = "Att" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", name, name);
            int psnId = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
            Execute("INSERT INTO A_CC_DAILY (PSNID, CCDDATE, PCDIDSEQ, CCDTIMESTART, CCDTIMEEND, CCDREGULAR) VALUES (?, ?, 1, '0855', '1805', '0800')", psnId, new DateTime(2026, 12, 14));
            Execute("INSERT INTO A_CC_DAILY (PSNID, CCDDATE, PCDIDSEQ, CCDTIMESTART, CCDTIMEEND, CCDREGULAR) VALUES (?, ?, 1, '0930', '1700', '0730')", psnId, new DateTime(2026, 12, 20));
            try
            {
                string[] lines = Run<ReportAttendanceForm>("Menu_AttReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14", "tbxEmpName", name);
                Assert.True(Shows(lines, name, name));
                Assert.True(Shows(lines, "0855", "1805", "0800"));
                Assert.False(Shows(lines, "0930"));
            }
            finally
            {
                Execute("DELETE FROM A_CC_DAILY WHERE PSNID = ?", psnId);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
            }
        }

        // The Action report keeps each event's login under LOGINID and its company under CMPNAME, also for an event
        // whose company is no longer stored.
        [Fact]
        public void ActionReportRowsKeepTheirLoginAndCompanyApart()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string login = "Act" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Execute("INSERT INTO SA_EVT_APPLICATION (EVENTTIME, LOGINID, MENUID, CMPID, SYSID, MESSAGECODE, MESSAGEPIECE) VALUES "
                + "(GETDATE(), ?, 'Menu_RegSite', 0, 1, 'Info_Action_Succeed', ''), (GETDATE(), ?, 'Menu_RegSite', 999999, 1, 'Info_Action_Succeed', '')", login, login);
            try
            {
                var rows = new ActionReportDAL().GetReportData(new ActionReportDM(DateTime.Today, DateTime.Today.AddDays(1))).Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new[] { "", Convert.ToString(SysVariable.Localizer.GetLocalizedForm("Cmn_All")) }, rows.Where(r => r["LOGINID"].Equals(login)).Select(r => Convert.ToString(r["CMPNAME"])).OrderBy(c => c).ToArray());
            }
            finally
            {
                Execute("DELETE FROM SA_EVT_APPLICATION WHERE LOGINID = ?", login);
            }
        }
    }
}
