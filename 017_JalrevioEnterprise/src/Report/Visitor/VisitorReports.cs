using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using DataDynamics.ActiveReports;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.Visitor
{
    /// <summary>The user-defined fields of one visitor (sub-report of ReportVisitorsDocument), as the query gives them.</summary>
    public class SubReportVisitorsUserFieldDocument : ListReportDocument
    {
        public SubReportVisitorsUserFieldDocument(string sql)
            : base("Cmn_UserField", sql)
        {
            CaptionsAboveRows();
        }
    }

    /// <summary>
    /// The cards of one visitor's visits (sub-report of ReportVisitList, which passes the visitor's
    /// VSTID); with a date, only the cards valid on that day.
    /// </summary>
    public class SubReportVisitList : ListReportDocument
    {
        private const string _selVisitCard = @"
            SELECT C.CARDNUM, C.CARDMODE, C.VALIDSTARTDT, C.VALIDENDDT, C.REGDT
            FROM   V_VISIT_CARD C INNER JOIN V_VISIT_HISTORY H ON C.VSID = H.VSID
            WHERE  H.VSTID = ?";

        private const string _andValidOn = @"
            AND    C.VALIDSTARTDT < ?
            AND    C.VALIDENDDT >= ?";

        public SubReportVisitList(string visitorId, string date)
            : base("Cmn_VisitList", Sql(date), Params(visitorId, date),
                   new[] { "Cmn_CardNo", "Cmn_CardMode", "Cmn_ValidStartDate", "Cmn_ValidEndDate", "Cmn_RegisterDate" })
        {
            CaptionsAboveRows();
        }

        private static string Sql(string date)
        {
            DateTime day;
            return (DateTime.TryParse(date, out day) ? _selVisitCard + _andValidOn : _selVisitCard) + " ORDER BY C.VALIDSTARTDT";
        }

        private static OleDbParamList Params(string visitorId, string date)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = Func.ConvInt(visitorId);
            DateTime day;
            if (DateTime.TryParse(date, out day))
            {
                param.Add(new OleDbParameter("p_dayEnd", OleDbType.Date)).Value = day.Date.AddDays(1);
                param.Add(new OleDbParameter("p_dayStart", OleDbType.Date)).Value = day.Date;
            }
            return param;
        }
    }

    /// <summary>
    /// A visit-status chart: the counts per period bucket of the query (DATETYPE, CNT) drawn as
    /// bars, a line or a pie, titled with the date range; the bucket axis is named after the
    /// period and the count axis after what is counted.
    /// </summary>
    public abstract class VisitStatusChartReport : BaseReportDocument
    {
        protected enum ChartKind { Bar, Line, Pie }

        private const int IMAGE_WIDTH = 960;
        private const int IMAGE_HEIGHT = 540;

        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkCyan,
            Color.Coral, Color.OliveDrab, Color.SlateGray, Color.Orchid, Color.Peru, Color.CadetBlue
        };

        protected VisitStatusChartReport(ChartKind kind, string bucketName, string countName, string sql, object startDate, object endDate)
        {
            DataTable counts = SysVariable.QueryHelper.FillDataTable(sql);

            DataTable page = new DataTable();
            page.Columns.Add("PERIOD", typeof(string));
            page.Rows.Add(DateText(startDate) + " ~ " + DateText(endDate));
            GetDataSource(page);

            Detail chartDetail = new Detail();
            chartDetail.Name = "chartDetail";
            TextBox period = new TextBox();
            period.Location = new PointF(0f, 0f);
            period.Size = new SizeF(PrintWidth, 0.25f);
            Picture chart = new Picture();
            chart.Location = new PointF(0f, 0.3f);
            chart.Size = new SizeF(PrintWidth, PrintWidth * IMAGE_HEIGHT / IMAGE_WIDTH);
            chart.SizeMode = SizeModes.Stretch;
            chart.Image = Draw(kind, counts, bucketName, countName);
            chartDetail.Controls.Add(period);
            chartDetail.Controls.Add(chart);
            chartDetail.Height = chart.Top + chart.Height;
            Sections.Add(chartDetail);

            lblTitle.Tag = "Cmn_VisitStatus";
            LabelCollection = new Label[] { lblTitle };
            TextBoxCollection = new TextBox[] { period };
            PrintNewWidth(PrintWidth);
        }

        /// <summary>A date editor's value as yyyy-MM-dd (other values as they are).</summary>
        private static string DateText(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Func.ConvStr(value);
        }

        private static Bitmap Draw(ChartKind kind, DataTable counts, string bucketName, string countName)
        {
            List<string> buckets = new List<string>();
            List<int> values = new List<int>();
            foreach (DataRow row in counts.Rows)
            {
                buckets.Add(Func.ConvStr(row[0]));
                values.Add(Func.ConvInt(row[1]));
            }

            Bitmap bitmap = new Bitmap(IMAGE_WIDTH, IMAGE_HEIGHT);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                if (kind == ChartKind.Pie)
                    DrawPie(g, font, buckets, values);
                else
                    DrawAxes(g, font, kind, buckets, values, bucketName, countName);
            }
            return bitmap;
        }

        private static void DrawAxes(Graphics g, Font font, ChartKind kind, List<string> buckets, List<int> values, string bucketName, string countName)
        {
            Rectangle plot = new Rectangle(70, 30, IMAGE_WIDTH - 100, IMAGE_HEIGHT - 90);
            int max = 1;
            foreach (int value in values)
                max = Math.Max(max, value);

            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawString(countName, font, Brushes.Black, 5, 5);
            g.DrawString(bucketName, font, Brushes.Black, plot.Right - 60, plot.Bottom + 30);
            for (int step = 0; step <= 4; step++)
            {
                int value = max * step / 4;
                float y = plot.Bottom - plot.Height * step / 4f;
                g.DrawString(value.ToString(), font, Brushes.Black, 30, y - 7);
                g.DrawLine(Pens.LightGray, plot.Left + 1, y, plot.Right, y);
            }

            if (buckets.Count == 0)
                return;
            float slot = (float)plot.Width / buckets.Count;
            PointF previous = PointF.Empty;
            for (int i = 0; i < buckets.Count; i++)
            {
                float height = plot.Height * values[i] / (float)max;
                float x = plot.Left + slot * i;
                g.DrawString(buckets[i], font, Brushes.Black, x + slot / 2 - 8, plot.Bottom + 5);
                if (kind == ChartKind.Bar)
                {
                    g.FillRectangle(Brushes.SteelBlue, x + slot * 0.15f, plot.Bottom - height, slot * 0.7f, height);
                }
                else
                {
                    PointF point = new PointF(x + slot / 2, plot.Bottom - height);
                    if (i > 0)
                        g.DrawLine(new Pen(Color.SteelBlue, 2f), previous, point);
                    g.FillEllipse(Brushes.SteelBlue, point.X - 3, point.Y - 3, 6, 6);
                    previous = point;
                }
            }
        }

        private static void DrawPie(Graphics g, Font font, List<string> buckets, List<int> values)
        {
            int total = 0;
            foreach (int value in values)
                total += value;
            Rectangle pie = new Rectangle(40, 40, IMAGE_HEIGHT - 80, IMAGE_HEIGHT - 80);
            if (total == 0)
            {
                g.DrawEllipse(Pens.Gray, pie);
                return;
            }

            float start = -90f;
            int legend = 0;
            for (int i = 0; i < buckets.Count; i++)
            {
                if (values[i] == 0)
                    continue;
                float sweep = 360f * values[i] / total;
                using (Brush brush = new SolidBrush(Palette[legend % Palette.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                    g.FillRectangle(brush, pie.Right + 40, 40 + legend * 18, 12, 12);
                }
                g.DrawString(string.Format("{0} : {1} ({2:0.#}%)", buckets[i], values[i], 100f * values[i] / total),
                             font, Brushes.Black, pie.Right + 58, 38 + legend * 18);
                start += sweep;
                legend++;
            }
        }
    }

    public class ReportVisitStatusBarChart : VisitStatusChartReport
    {
        public ReportVisitStatusBarChart(string bucketName, string countName, string sql, object startDate, object endDate)
            : base(ChartKind.Bar, bucketName, countName, sql, startDate, endDate)
        {
        }
    }

    public class ReportVisitStatusLineChart : VisitStatusChartReport
    {
        public ReportVisitStatusLineChart(string bucketName, string countName, string sql, object startDate, object endDate)
            : base(ChartKind.Line, bucketName, countName, sql, startDate, endDate)
        {
        }
    }

    public class ReportVisitStatusPieChart : VisitStatusChartReport
    {
        public ReportVisitStatusPieChart(string bucketName, string countName, string sql, object startDate, object endDate)
            : base(ChartKind.Pie, bucketName, countName, sql, startDate, endDate)
        {
        }
    }
}
