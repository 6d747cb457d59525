using System.Drawing;
using DataDynamics.ActiveReports;

namespace Jalrevio.Enterprise.Report
{
    /// <summary>
    /// A report that lists the rows of its data source as a table: one caption (a localization
    /// key) per column in the page header and one text box per column in the detail, bound to
    /// the data source's columns by position. A null caption key binds a hidden column. The
    /// columns share the print width evenly.
    /// </summary>
    public class ListReportDocument : BaseReportDocument
    {
        private const float ROW_HEIGHT = 0.22f;
        private const float CAPTION_TOP = 0.45f;

        protected readonly Detail listDetail = new Detail();
        private readonly TextBox[] _boxes;

        public ListReportDocument(string titleKey, string sql, params string[] captionKeys)
            : this(titleKey, sql, null, captionKeys)
        {
        }

        /// <summary>
        /// The query's values are bound as parameters; with no caption keys every column of the
        /// result is shown under its own name.
        /// </summary>
        public ListReportDocument(string titleKey, string sql, Jalrevio.Data.QueryHelper.OleDbParamList paramList, string[] captionKeys)
            : this(titleKey, paramList == null ? SysVariable.QueryHelper.FillDataTable(sql) : SysVariable.QueryHelper.FillDataTable(sql, paramList), captionKeys)
        {
        }

        /// <summary>The rows of a table a DAL gives.</summary>
        public ListReportDocument(string titleKey, System.Data.DataTable table, string[] captionKeys)
        {
            GetDataSource(table);

            if (captionKeys.Length == 0)
            {
                captionKeys = new string[table.Columns.Count];
                for (int i = 0; i < captionKeys.Length; i++)
                    captionKeys[i] = table.Columns[i].ColumnName;
            }

            lblTitle.Tag = titleKey;
            listDetail.Name = "listDetail";
            listDetail.Height = ROW_HEIGHT;
            listDetail.CanGrow = true;

            int shown = 0;
            foreach (string key in captionKeys)
            {
                if (key != null)
                    shown++;
            }
            float width = shown == 0 ? PrintWidth : PrintWidth / shown;

            System.Collections.Generic.List<Label> labels = new System.Collections.Generic.List<Label>();
            labels.Add(lblTitle);
            _boxes = new TextBox[captionKeys.Length];
            float left = 0f;
            for (int i = 0; i < captionKeys.Length; i++)
            {
                TextBox box = new TextBox();
                box.Name = "tbxColumn" + i;
                box.Visible = captionKeys[i] != null;
                box.Location = new PointF(left, 0f);
                box.Size = new SizeF(captionKeys[i] == null ? 0f : width, ROW_HEIGHT);
                listDetail.Controls.Add(box);
                _boxes[i] = box;

                if (captionKeys[i] != null)
                {
                    Label caption = new Label();
                    caption.Name = "lblColumn" + i;
                    caption.Tag = captionKeys[i];
                    caption.Location = new PointF(left, CAPTION_TOP);
                    caption.Size = new SizeF(width, ROW_HEIGHT);
                    pageHeader.Controls.Add(caption);
                    labels.Add(caption);
                    left += width;
                }
            }
            pageHeader.Height = CAPTION_TOP + ROW_HEIGHT;
            Sections.Add(listDetail);

            LabelCollection = labels.ToArray();
            TextBoxCollection = _boxes;
            PrintNewWidth(PrintWidth);
        }

        /// <summary>
        /// For a sub-report, whose page header is not drawn: the column captions stand once above the rows,
        /// and the report header (title, date, logo) is left to the master, as MusteringSubReport does.
        /// </summary>
        protected void CaptionsAboveRows()
        {
            HeaderVisible = false;
            GroupHeader captions = new GroupHeader();
            captions.Name = "captionHeader";
            captions.Height = ROW_HEIGHT;
            foreach (Label caption in LabelCollection)
            {
                if (caption == lblTitle) continue;
                pageHeader.Controls.Remove(caption);
                caption.Location = new PointF(caption.Location.X, 0f);
                captions.Controls.Add(caption);
            }
            Sections.Add(captions);
        }

        /// <summary>
        /// Below each row, the sub-report made for that row (from the texts bound to its columns).
        /// </summary>
        protected void AddRowSubReport(System.Func<ActiveReport3> makeReport)
        {
            SubReport sub = new SubReport();
            sub.Name = "subRowReport";
            sub.Location = new PointF(0f, ROW_HEIGHT);
            sub.Size = new SizeF(PrintWidth, ROW_HEIGHT);
            listDetail.Controls.Add(sub);
            listDetail.Height = 2 * ROW_HEIGHT;
            listDetail.Format += delegate { sub.Report = makeReport(); };
        }

        /// <summary>The text bound to column i in the row being formatted.</summary>
        protected string ColumnText(int i)
        {
            return _boxes[i].Text;
        }
    }
}
