using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Neodynamic.WinControls.BarcodeProfessional;
using Convert = System.Convert;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Draws a saved card design (B_CARD_DESIGN_HEADER/CVS/DETAIL rows, as RegNewCardForm saves them) for one
    /// person: the side's background colour and picture, then its objects in drawing order, fields bound to the
    /// database taken from the person.
    /// </summary>
    public class CardDesignPainter
    {
        private readonly DataTable cvs;
        private readonly DataTable detail;

        public CardDesignPainter(int designId)
        {
            RegCardFormDAL dal = new RegCardFormDAL();
            DataTable header = dal.GetCardHeader(designId);
            cvs = dal.GetCardCvs(designId, 2);
            detail = dal.GetCardDetail_ASC(designId, 2);
            if (header.Rows.Count > 0)
            {
                Width = Math.Max(1, Func.ConvInt(header.Rows[0]["CVSWIDTH"]));
                Height = Math.Max(1, Func.ConvInt(header.Rows[0]["CVSHEIGHT"]));
                DoubleSided = Func.ConvStr(header.Rows[0]["CVSTYPE"]) != "1";
            }
        }

        /// <summary>Card size in design pixels.</summary>
        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool DoubleSided { get; private set; }

        /// <summary>A colour kept as "r.g.b" or "a.r.g.b"; empty gives the fallback.</summary>
        public static Color ParseColor(object value, Color fallback)
        {
            string text = Func.ConvStr(value);
            if (text == "")
                return fallback;
            string[] p = text.Split('.');
            return p.Length >= 4 ? Color.FromArgb(Convert.ToInt32(p[0]), Convert.ToInt32(p[1]), Convert.ToInt32(p[2]), Convert.ToInt32(p[3]))
                : Color.FromArgb(Convert.ToInt32(p[0]), Convert.ToInt32(p[1]), Convert.ToInt32(p[2]));
        }

        internal static bool Flag(object value)
        {
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        private static Image ToImage(object value)
        {
            byte[] bytes = value as byte[];
            return bytes == null || bytes.Length == 0 ? null : new Bitmap(new MemoryStream(bytes));
        }

        /// <summary>
        /// Draws side 0 (front) or 1 (back) into g at design scale. value(column) gives a bound field's text,
        /// photo(column) a bound picture; both may be null for the design alone.
        /// </summary>
        public void Draw(Graphics g, int side, Func<string, string> value, Func<string, Image> photo)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle card = new Rectangle(0, 0, Width, Height);
            foreach (DataRow c in cvs.Rows)
            {
                if (Func.ConvInt(c["WORKSPACETYPE"]) != side)
                    continue;
                using (SolidBrush b = new SolidBrush(ParseColor(c["CVSCOLOR"], Color.White)))
                    g.FillRectangle(b, card);
                Image back = ToImage(c["CVSIMG"]);
                if (back != null)
                    g.DrawImage(back, card);
            }
            foreach (DataRow r in detail.Rows)
            {
                if (Func.ConvInt(r["WORKSPACETYPE"]) != side)
                    continue;
                Rectangle box = new Rectangle(Func.ConvInt(r["OBJSTARTX"]), Func.ConvInt(r["OBJSTARTY"]), Func.ConvInt(r["OBJWIDTH"]), Func.ConvInt(r["OBJHEIGHT"]));
                string type = Func.ConvStr(r["OBJTYPE"]);
                int contentType = Func.ConvInt(r["OBJCONTENTTYPE"]);
                string column = Func.ConvStr(r["OBJCOLUMN"]);
                Color line = ParseColor(r["OBJLINECOLOR"], Color.Black);
                Color fill = ParseColor(r["OBJFILLCOLOR"], Color.Transparent);
                using (Pen pen = new Pen(line, Math.Max(1, Func.ConvInt(r["OBJLINESIZE"]))))
                {
                    pen.DashStyle = Shape_Base.ToDashStyle(Func.ConvInt(r["OBJLINETYPE"]));
                    if (type == "01")
                    {
                        Point[] ends = Shape_Line.Ends(contentType, box, (int)pen.Width);
                        if (ends != null)
                            g.DrawLine(pen, ends[0], ends[1]);
                    }
                    else if (type == "02" || type == "03")
                    {
                        pen.Alignment = PenAlignment.Inset;
                        using (SolidBrush b = new SolidBrush(fill))
                        {
                            if (type == "02")
                            {
                                g.FillRectangle(b, box.X, box.Y, box.Width - 1, box.Height - 1);
                                g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
                            }
                            else
                            {
                                g.FillEllipse(b, box.X + 1, box.Y + 1, box.Width - 2, box.Height - 2);
                                g.DrawEllipse(pen, box.X + 1, box.Y + 1, box.Width - 2, box.Height - 2);
                            }
                        }
                    }
                }
                if (type == "04")
                {
                    string text = contentType == 0 ? Func.ConvStr(r["OBJCONTENT"]) : (value == null ? "" : value(column));
                    FontStyle style = (Flag(r["OBJFONTB"]) ? FontStyle.Bold : 0) | (Flag(r["OBJFONTI"]) ? FontStyle.Italic : 0) | (Flag(r["OBJFONTU"]) ? FontStyle.Underline : 0);
                    using (SolidBrush b = new SolidBrush(fill))
                        g.FillRectangle(b, box);
                    using (Font font = new Font(Func.ConvStr(r["OBJFONTTYPE"]) == "" ? "Arial" : Func.ConvStr(r["OBJFONTTYPE"]), Math.Max(1, Func.ConvInt(r["OBJFONTSIZE"])), style))
                    using (SolidBrush b = new SolidBrush(ParseColor(r["OBJFONTCOLOR"], Color.Black)))
                    using (StringFormat f = new StringFormat())
                    {
                        f.Alignment = (StringAlignment)Func.ConvInt(r["OBJALIGNWIDTH"]);
                        f.LineAlignment = (StringAlignment)Func.ConvInt(r["OBJALINGHEIGHT"]);
                        g.DrawString(text, font, b, box, f);
                    }
                }
                else if (type == "05")
                {
                    Image img = contentType == 0 ? ToImage(r["OBJIMAGE"]) : (photo == null ? null : photo(column));
                    if (img != null)
                        g.DrawImage(img, box);
                }
                else if (type == "06")
                {
                    string code = contentType == 0 ? Func.ConvStr(r["OBJCONTENT"]) : (value == null ? "" : value(column));
                    using (BarcodeProfessional bc = new BarcodeProfessional())
                    {
                        bc.Symbology = (Symbology)Func.ConvInt(r["BARCODETYPE"]);
                        bc.Code = code;
                        bc.BarColor = line;
                        bc.BackColor = fill == Color.Transparent ? Color.White : fill;
                        try
                        {
                            using (Image img = bc.GetBarcodeImage(Math.Max(1, box.Width), Math.Max(1, box.Height)))
                                g.DrawImage(img, box);
                        }
                        catch (ArgumentException)
                        {
                            // A value the symbology cannot encode leaves the barcode's place empty.
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Prints cards of a saved design for the people picked in the list (employees or visitors): one page per
    /// card side and copy through System.Drawing.Printing; each employee card printed is recorded (B_PSN_PRT), and a
    /// print that would take a person past the company's print limit is refused.
    /// </summary>
    public abstract class PrintCardForm : Form
    {
        private readonly bool employee;
        private readonly ComboBox cmbDesign = new ComboBox();
        private readonly TextBox tbxSearch = new TextBox();
        private readonly Button btnSearch = new Button();
        private readonly DataGridView grid = new DataGridView();
        private readonly NumericUpDown numCopies = new NumericUpDown();
        private readonly Button btnPrint = new Button();
        private readonly Button btnPreview = new Button();
        private readonly int cmpId;
        private readonly List<Action<Graphics>> pages = new List<Action<Graphics>>();
        private int page;

        protected PrintCardForm(DataTable designdt, bool employee)
        {
            this.employee = employee;
            int designId = 0;
            if (designdt != null && designdt.Rows.Count > 0)
            {
                cmpId = Func.ConvInt(designdt.Rows[0]["CMPID"]);
                designId = Func.ConvInt(designdt.Rows[0]["DESIGNID"]);
            }
            Size = new Size(800, 560);
            Text = SysVariable.Localizer.GetLocalizedForm(employee ? "Menu_StaffCardPrint" : "Menu_VisitorCardPrint");
            cmbDesign.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDesign.Bounds = new Rectangle(8, 8, 240, 22);
            tbxSearch.Bounds = new Rectangle(256, 8, 160, 22);
            btnSearch.Bounds = new Rectangle(424, 7, 80, 24);
            btnSearch.Text = SysVariable.Localizer.GetLocalizedForm("Tool_Search");
            numCopies.Bounds = new Rectangle(512, 8, 50, 22);
            numCopies.Minimum = 1;
            numCopies.Maximum = 99;
            btnPrint.Bounds = new Rectangle(570, 7, 80, 24);
            btnPrint.Text = SysVariable.Localizer.GetLocalizedForm("Tool_Print");
            btnPreview.Bounds = new Rectangle(658, 7, 80, 24);
            btnPreview.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Preview");
            grid.Bounds = new Rectangle(8, 40, 768, 470);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            btnSearch.Click += (s, e) => Search();
            btnPrint.Click += (s, e) => Print(false);
            btnPreview.Click += (s, e) => Print(true);
            // The list's columns are made again whenever it is bound (also when the form shows), so they are captioned then.
            string[] captions = SysVariable.Localizer.GetLocalizedForm(employee ? new string[] { "Cmn_Select", "Cmn_CompanyName", "Cmn_No", "Cmn_EmployeeNumber",
                "Cmn_EmployeeName", "Cmn_CardNo", "Cmn_Department", "Cmn_Position", "Cmn_Title", "Cmn_JuminNo", "Cmn_PhoneHome", "Cmn_PhoneCompany", "Cmn_PhoneMobile",
                "Cmn_Email", "Cmn_Description", "Cmn_PrintCount", "Cmn_MaxPrintCount" } : new string[] { "Cmn_Select", "Cmn_No", "Cmn_VisitorName", "Cmn_Email",
                "Cmn_PhoneMobile", "Cmn_CompanyName", "Cmn_Department", "Cmn_Position", "Cmn_Title", "Cmn_PhoneCompany", "Cmn_WebSite", "Cmn_PlateNumber", "Cmn_PurposeToVisit" });
            grid.DataBindingComplete += (s, e) => { for (int i = 0; i < grid.Columns.Count; i++) grid.Columns[i].HeaderText = captions[i]; };
            Controls.AddRange(new Control[] { cmbDesign, tbxSearch, btnSearch, numCopies, btnPrint, btnPreview, grid });

            DataTable designs = new PrintCardDesignDAL().getPrintCardDesign(cmpId, employee ? 1 : 2);
            cmbDesign.DisplayMember = "TEXT";
            cmbDesign.ValueMember = "VALUE";
            cmbDesign.DataSource = designs;
            if (designId != 0)
                cmbDesign.SelectedValue = designId;
            Search();
        }

        /// <summary>The people of the company, narrowed by the search text (employee number or visitor name).</summary>
        private void Search()
        {
            DataTable dt;
            if (employee)
            {
                PrintEmployeeDM dm = new PrintEmployeeDM();
                dm.Cmpid = cmpId;
                dm.Employeeid = tbxSearch.Text;
                dt = new RegCardFormDAL().getEmployeeList(dm);
            }
            else
            {
                PrintVisitorDM dm = new PrintVisitorDM();
                dm.Cmpid = cmpId;
                dm.Vstname = tbxSearch.Text;
                dt = new RegCardFormDAL().getVisitorList(dm);
            }
            foreach (DataColumn c in dt.Columns)
                c.ReadOnly = c.ColumnName != "SELECT";
            grid.DataSource = dt;
        }

        /// <summary>A bound field's value for the person: a user field is "^" + its number, any other a column of the person's row.</summary>
        private string Field(DataRow person, string id, string column)
        {
            if (string.IsNullOrEmpty(column))
                return "";
            if (column.StartsWith("^"))
            {
                DataTable uf = employee ? new PrintCardDesignDAL().getEmpInfo_UF(id, column.Substring(1)) : new PrintCardDesignDAL().getVstInfo_UF(id, column.Substring(1));
                return uf.Rows.Count > 0 ? Func.ConvStr(uf.Rows[0]["FIELDVALUE"]) : "";
            }
            return person != null && person.Table.Columns.Contains(column) ? Func.ConvStr(person[column]) : "";
        }

        private Image Photo(int id, string column)
        {
            if (string.IsNullOrEmpty(column))
                return null;
            DataTable dt = employee ? new RegCardFormDAL().GetEmpImg(id, column) : new RegCardFormDAL().GetOutImage(id, column);
            byte[] bytes = dt.Rows.Count > 0 ? dt.Rows[0][0] as byte[] : null;
            return bytes == null || bytes.Length == 0 ? null : new Bitmap(new MemoryStream(bytes));
        }

        /// <summary>Prints (or previews) the chosen design for every ticked person, numCopies times, front then back.</summary>
        private void Print(bool preview)
        {
            DataTable people = grid.DataSource as DataTable;
            if (cmbDesign.SelectedValue == null || people == null)
                return;
            int designId = Func.ConvInt(cmbDesign.SelectedValue);
            CardDesignPainter painter = new CardDesignPainter(designId);
            int copies = Convert.ToInt32(numCopies.Value);
            // The company's print limit (Card Print Limit form); 0 is none.
            int limit = employee && !preview ? new RegCountSetDAL().GetCMPcount(cmpId) : 0;
            List<int> printed = new List<int>();
            pages.Clear();
            foreach (DataRow row in people.Rows)
            {
                if (!CardDesignPainter.Flag(row["SELECT"]))
                    continue;
                int id = Func.ConvInt(row[employee ? "PSNID" : "VSTID"]);
                string idText = id.ToString();
                if (limit > 0 && new PrintCardDesignDAL().GetPrintCountSum(id) + copies > limit)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverPrintCount");
                    message.AddMessagePiece("@@Value", Func.ConvStr(row["PSNNAME"]));
                    StarMessageBox.Show(message);
                    return;
                }
                DataTable info = employee ? new PrintCardDesignDAL().getEmpInfo(idText, Func.ConvStr(row["PSCCARDNO"])) : new PrintCardDesignDAL().getVstInfo(idText);
                DataRow person = info.Rows.Count > 0 ? info.Rows[0] : row;
                Func<string, string> value = column => Field(person, idText, column);
                Func<string, Image> photo = column => Photo(id, column);
                for (int n = 0; n < copies; n++)
                    for (int side = 0; side < (painter.DoubleSided ? 2 : 1); side++)
                    {
                        int s = side;
                        pages.Add(g => painter.Draw(g, s, value, photo));
                    }
                printed.Add(id);
            }
            if (pages.Count == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Persons"));
                StarMessageBox.Show(message);
                return;
            }
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = cmbDesign.Text;
                // The paper is the card's own size (design pixels at 96 per inch, in hundredths of an inch): a wide card prints landscape.
                doc.DefaultPageSettings.PaperSize = new PaperSize("Custom", (painter.Width * 100 + 48) / 96, (painter.Height * 100 + 48) / 96);
                doc.BeginPrint += (s, e) => page = 0;
                doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                if (preview)
                {
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                    {
                        dlg.Document = doc;
                        dlg.ShowDialog(this);
                    }
                    return;
                }
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = doc;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                    doc.Print();
                }
            }
            if (employee)
                foreach (int id in printed)
                    new PrintCardDesignDAL().SetPrintPublish(designId, id, copies);
        }

        /// <summary>One card side a page, at the card's real size (design pixels at 96 per inch), from the page's corner.</summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // libgdiplus places and sizes a string in its surface's own unit whatever the page unit (a printer page's
            // is the point, the preview's bitmap's the pixel), so a printer page is drawn in points, 72 to 100 of Display.
            float unit = ((PrintDocument)sender).PrintController.IsPreview ? 1f : 72f / 100f;
            e.Graphics.PageUnit = unit == 1f ? GraphicsUnit.Display : GraphicsUnit.Point;
            e.Graphics.ResetTransform();
            e.Graphics.ScaleTransform(100f / 96f * unit, 100f / 96f * unit);
            pages[page++](e.Graphics);
            e.HasMorePages = page < pages.Count;
        }
    }

    /// <summary>Card printing for employees (opened from the card designer's Print button).</summary>
    public class PrintStaffCardForm : PrintCardForm
    {
        public PrintStaffCardForm(DataTable designdt) : base(designdt, true) { }
    }

    /// <summary>Card printing for visitors (opened from the card designer's Print button).</summary>
    public class PrintVisiterCardForm : PrintCardForm
    {
        public PrintVisiterCardForm(DataTable designdt) : base(designdt, false) { }
    }
}
