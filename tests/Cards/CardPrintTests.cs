using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.CARDS;
using Xunit;

namespace Jalrevio.Tests
{
    // Staff cards of a saved design printed from PrintStaffCardForm for two ticked cardholders: the preview shows a
    // card a page and counts nothing; printed to a file (the print dialog's "Print to file") each card is counted
    // on a page of the card's own size and lands at the same place on it, its texts (the cardholder's name, a plain
    // text low on the card) each in its box,
    // the picture bound to the designer's "Photo" choice on the page of the one cardholder with a photo,
    // and with the company's print limit at 1 a second print is refused. Print with nobody ticked asks for the persons.
    // Needs a printer known to CUPS (System.Drawing.Printing under Mono asks it for the page settings).
    [Collection("config.xml")]
    public class CardPrintTests : IClassFixture<EnterpriseFixture>
    {
        internal static T Get<T>(object owner, Type type, string field)
        {
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static int Count(int psnId)
        {
            return LiftOutputTests.Int("SELECT COALESCE(SUM(PRTPUBLISHSEQ), 0) FROM B_PSN_PRT WHERE PSNID = ? AND ADDYN = 'Y'", psnId);
        }

        [Fact]
        public void TwoCardsArePreviewedAndPrintedToAFileAndOnlyThePrintIsCountedUpToTheLimit()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Assert.True(new PrinterSettings().IsValid, "No printer is installed (CUPS).");
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = LiftOutputTests.Int("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Print " + tag);
            int[] psnIds = new[] { "Ann", "Ben" }.Select(name => LiftOutputTests.Int("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID, DEPID) VALUES (?, ?, ?, 0) RETURNING PSNID", name + tag, name, cmpId)).ToArray();
            // A one-sided staff design (USERTYPE 1) with a rectangle and two texts, as the card designer saves them.
            int designId = LiftOutputTests.Int("INSERT INTO B_CARD_DESIGN_HEADER (CMPID, DESIGNNAME, USERTYPE, CVSTYPE, CVSWIDTH, CVSHEIGHT) VALUES (?, ?, '1', '1', 324, 204) RETURNING DESIGNID", cmpId, "Badge " + tag);
            LiftOutputTests.Scalar("INSERT INTO B_CARD_DESIGN_CVS (DESIGNID, WORKSPACETYPE, CVSCOLOR) VALUES (?, 0, '255.255.255')", designId);
            LiftOutputTests.Scalar("INSERT INTO B_CARD_DESIGN_DETAIL (DESIGNID, WORKSPACETYPE, OBJID, OBJTYPE, OBJSEQ, OBJDRAWSEQ, OBJSTARTX, OBJSTARTY, OBJWIDTH, OBJHEIGHT, OBJLINESIZE) VALUES (?, 0, 1, '02', 1, 1, 20, 20, 200, 100, 1)", designId);
            int[][] boxes = { new[] { 40, 40, 160, 30 }, new[] { 220, 160, 90, 30 } };
            string[][] texts = { new[] { "1", "PSNNAME", "" }, new[] { "0", "", "TEXT" } };
            for (int i = 0; i < 2; i++)
                LiftOutputTests.Scalar("INSERT INTO B_CARD_DESIGN_DETAIL (DESIGNID, WORKSPACETYPE, OBJID, OBJTYPE, OBJSEQ, OBJDRAWSEQ, OBJSTARTX, OBJSTARTY, OBJWIDTH, OBJHEIGHT, OBJFONTTYPE, OBJFONTSIZE, OBJALIGNWIDTH, OBJALINGHEIGHT, OBJCONTENTTYPE, OBJCOLUMN, OBJCONTENT) VALUES (?, 0, ?, '04', ?, ?, ?, ?, ?, ?, 'Arial', 10, '0', '0', ?, ?, ?)",
                    designId, i + 2, i + 2, i + 2, boxes[i][0], boxes[i][1], boxes[i][2], boxes[i][3], texts[i][0], texts[i][1], texts[i][2]);
            // Ann's photo as the cardholder form stores it, and a picture bound to the first choice of the designer's employee picture list.
            var photo = new OleDbParamList();
            using (var image = new Bitmap(12, 16))
            using (var stream = new MemoryStream())
            {
                Graphics.FromImage(image).Clear(Color.Red);
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                photo.Add(new OleDbParameter("p", OleDbType.VarBinary)).Value = stream.ToArray();
            }
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_PSN_CARDHOLDER_PHOTO (PSNID, PHOTOTYPE, PSPPHOTO) VALUES (" + psnIds[0] + ", 'PICPSN', ?)", photo);
            LiftOutputTests.Scalar("INSERT INTO B_CARD_DESIGN_DETAIL (DESIGNID, WORKSPACETYPE, OBJID, OBJTYPE, OBJSEQ, OBJDRAWSEQ, OBJSTARTX, OBJSTARTY, OBJWIDTH, OBJHEIGHT, OBJCONTENTTYPE, OBJCOLUMN) VALUES (?, 0, 4, '05', 4, 4, 230, 20, 60, 80, '1', ?)",
                designId, Convert.ToString(new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetOptionList("BEmpDBimage", "EmpDBimage").Rows[0]["VALUE"]));
            var design = new DataTable();
            design.Columns.Add("CMPID", typeof(int));
            design.Columns.Add("DESIGNID", typeof(int));
            design.Rows.Add(cmpId, designId);
            string file = Path.Combine(Path.GetTempPath(), "cards-" + tag + ".ps");

            Assert.True(new RegCountSetDAL().Update(cmpId, 1).IsSucceed);
            int previewPages = 0, countsAfterPreview = -1;
            var refused = new System.Collections.Generic.List<string>();
            string printedFile = null, printedText = null;
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (var timer = new Timer { Interval = 100 })
                using (var form = new PrintStaffCardForm(design))
                {
                    // What a user does in each dialog that comes up.
                    timer.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            var preview = f as PrintPreviewDialog;
                            var pages = preview == null ? null : Get<PreviewPageInfo[]>(Get<PrintPreviewControl>(preview, typeof(PrintPreviewDialog), "print_preview"), typeof(PrintPreviewControl), "page_infos");
                            if (pages != null)
                            {
                                previewPages = pages.Length;
                                preview.Close();
                            }
                            if (f.GetType().Name == "MessageBoxForm")
                            {
                                refused.Add(Get<string>(f, f.GetType(), "msgbox_text"));
                                f.Close();
                            }
                            object owner = f.GetType() == dialogForm ? Get<object>(f, dialogForm, "owner") : null;
                            if (owner is PrintDialog)
                            {
                                Get<CheckBox>(owner, typeof(PrintDialog), "chkbox_print").Checked = true;
                                Get<Button>(owner, typeof(PrintDialog), "accept_button").PerformClick();
                            }
                            else if (owner is SaveFileDialog)
                            {
                                Get<ComboBox>(owner, typeof(FileDialog), "fileNameComboBox").Text = file;
                                Get<Button>(owner, typeof(FileDialog), "openSaveButton").PerformClick();
                            }
                        }
                    };
                    timer.Start();
                    form.Show();
                    Application.DoEvents();
                    Get<Button>(form, typeof(PrintCardForm), "btnPrint").PerformClick();
                    DataTable people = (DataTable)Get<DataGridView>(form, typeof(PrintCardForm), "grid").DataSource;
                    foreach (DataRow row in people.Rows)
                        row["SELECT"] = psnIds.Contains(Convert.ToInt32(row["PSNID"]));
                    Get<Button>(form, typeof(PrintCardForm), "btnPreview").PerformClick();
                    countsAfterPreview = Count(psnIds[0]) + Count(psnIds[1]);
                    Get<Button>(form, typeof(PrintCardForm), "btnPrint").PerformClick();
                    printedFile = File.ReadAllText(file);
                    // The pages' letters with their places (points from the page's top left, on the baseline), as Ghostscript reads them.
                    var gs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -dTextFormat=0 -sOutputFile=- " + file) { UseShellExecute = false, RedirectStandardOutput = true });
                    printedText = gs.StandardOutput.ReadToEnd();
                    gs.WaitForExit();
                    File.Delete(file);
                    Get<Button>(form, typeof(PrintCardForm), "btnPrint").PerformClick();
                }
                return 0;
            });

            Assert.Equal(2, previewPages);
            Assert.Equal(0, countsAfterPreview);
            Assert.Contains("%%Pages: 2", printedFile);
            // Each page is the card's own size (324 x 204 design pixels = 243 x 153 pt), wider than tall.
            Assert.Matches("%%DocumentMedia: \\S+ 243 153 ", printedFile);
            Assert.Single(Regex.Matches(printedFile, "%%PageBoundingBox: .*").Cast<Match>().Select(m => m.Value).Distinct());
            Assert.False(File.Exists(file));
            // Each page's letters are its cardholder's name and TEXT, each inside its box (design pixels at 96 an inch,
            // from the page's corner).
            string[] printedPages = printedText.Split(new[] { "<page>" }, StringSplitOptions.RemoveEmptyEntries).Select(pg => string.Concat(Regex.Matches(pg, "c=\"(.)\"").Cast<Match>().Select(m => m.Groups[1].Value))).ToArray();
            Assert.Equal(new[] { "AnnTEXT", "BenTEXT" }, printedPages.OrderBy(t => t).ToArray());
            // The photo is drawn on Ann's page only.
            Assert.Equal(printedPages.Select(t => t == "AnnTEXT"), printedFile.Split(new[] { "%%Page:" }, StringSplitOptions.None).Skip(1).Select(pg => pg.Contains("/ImageType")));
            foreach (Match c in Regex.Matches(printedText, "<char bbox=\"(\\S+) (\\S+) (\\S+) \\S+\" c=\"(.)\""))
            {
                double[] xy = Enumerable.Range(1, 3).Select(g => double.Parse(c.Groups[g].Value)).ToArray();
                int[] box = boxes["TEXT".Contains(c.Groups[4].Value) ? 1 : 0];
                Assert.True(xy[0] >= box[0] * 0.75 - 1 && xy[2] <= (box[0] + box[2]) * 0.75 + 1 && xy[1] > box[1] * 0.75 && xy[1] < (box[1] + box[3]) * 0.75, c.Value + " out of its box");
            }
            Assert.Equal(new[] { 1, 1 }, psnIds.Select(Count).ToArray());
            // Print with nobody ticked asks for the persons; the second print is refused.
            Assert.Equal("Select Persons.", refused[0]);
            Assert.Equal(2, refused.Count);
        }

        [Fact]
        public void TheVisitorCardFormIsCaptionedAndListsTheVisitorsOfTheDesignsCompany()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = LiftOutputTests.Int("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Host " + tag);
            foreach (string name in new[] { "Vera", "Victor" })
            {
                int vstId = LiftOutputTests.Int("INSERT INTO V_VISIT_HEADER (VSTTYPECODE) VALUES ('1') RETURNING VSTID");
                LiftOutputTests.Scalar("INSERT INTO V_VISIT_DETAIL (VSTID, VSTNAME) VALUES (?, ?)", vstId, name + tag);
                LiftOutputTests.Scalar("INSERT INTO V_VISIT_HISTORY (CMPID, VSTID) VALUES (?, ?)", cmpId, vstId);
            }
            var design = new DataTable();
            design.Columns.Add("CMPID", typeof(int));
            design.Columns.Add("DESIGNID", typeof(int));
            design.Rows.Add(cmpId, 0);

            string captions = null;
            string[] listed = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new PrintVisiterCardForm(design))
                {
                    form.Show();
                    Application.DoEvents();
                    DataGridView grid = Get<DataGridView>(form, typeof(PrintCardForm), "grid");
                    captions = form.Text + ": " + grid.Columns[0].HeaderText + ", " + grid.Columns[2].HeaderText;
                    return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["VSTNAME"])).OrderBy(n => n).ToArray();
                }
            });

            Assert.Equal(new[] { "Vera" + tag, "Victor" + tag }, listed);
            // Titled by its menu row, its columns captioned.
            Assert.Equal("Visitor Card Print: Select, Visitor name", captions);
        }

        [Fact]
        public void TheStaffCardFormsListIsCaptioned()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var design = new DataTable();
            design.Columns.Add("CMPID", typeof(int));
            design.Columns.Add("DESIGNID", typeof(int));
            design.Rows.Add(0, 0);

            string captions = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new PrintStaffCardForm(design))
                {
                    form.Show();
                    Application.DoEvents();
                    DataGridView grid = Get<DataGridView>(form, typeof(PrintCardForm), "grid");
                    return form.Text + ": " + string.Join(", ", new[] { "SELECT", "PSNNO", "PSCCARDNO", "MAXCOUNT" }.Select(c => grid.Columns[c].HeaderText));
                }
            });

            Assert.Equal("Staff Card Print: Select, Employee number, Card no., Print limit", captions);
        }
    }
}
