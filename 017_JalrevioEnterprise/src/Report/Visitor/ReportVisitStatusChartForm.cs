/*
 * Builds and shows a visit-count chart report for a chosen date range, grouped by hour, day of
 * month, weekday, month, quarter or year. The constructor sets defaults and wires two handlers.
 * Localize fills the bucket labels (Hours, Days and so on) and the Y-axis label. The option-set
 * handler copies one bucket label into _chartSort and resets the date range. When the view action
 * runs, the handler picks one of six SQL templates by the same option index, fills in the dates
 * and company filter, and passes the SQL with both labels to a bar, line or pie report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Localization;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.Report.Visitor
{
    public class ReportVisitStatusChartForm : ReportViewer
    {
        #region Query Definition(Section)

        /// <summary>
        /// Hour-of-day template: the recursive CTE yields 24 rows (0 to 23), and the LEFT JOIN
        /// keeps each hour with a count of 0 when no visit matches. {0} and {1} are yyyy-MM-dd
        /// texts; both style-121 check-in dates are compared as zero-padded strings, so the range
        /// includes both whole days. {2} sits inside the ON clause, so a company filter removes
        /// visits without dropping empty hour rows.
        /// </summary>
        private const string _sqlPeriodTime =
                @"
          WITH CTE(NUM)
            AS (
                 SELECT 0 NUM
                  UNION ALL
                 SELECT NUM + 1
                   FROM CTE
                  WHERE NUM < 23
                )
                SELECT CONVERT(VARCHAR(2), T.NUM, 121) AS DATETYPE, 
                       ISNULL(COUNT(V.VSTID), 0) AS CNT 
                  FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                    ON T.NUM = DATEPART(hh, V.CHECKINDT)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121)
{2}
                 WHERE 1=1    
                 GROUP BY T.NUM ";

        /// <summary>
        /// Day-of-month template with buckets 1 to 31 keyed by DATEPART(dd). Over a range that
        /// crosses a month, the same day number in both months lands in one bucket: from day 10 of
        /// one month to day 10 of the next, bucket 10 counts visits on both days.
        /// </summary>
        private const string _sqlPeriodDay =
                @"
          WITH CTE(NUM)
            AS (
                SELECT 1 NUM
                 UNION ALL
                SELECT NUM + 1
                  FROM CTE
                 WHERE NUM < 31
               )
               SELECT CONVERT(VARCHAR(2), T.NUM, 121) AS DATETYPE, 
                      ISNULL(COUNT(V.VSTID), 0) AS CNT 
                 FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                   ON T.NUM = DATEPART(dd, V.CHECKINDT)
                  AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                  AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121) 
{2}                WHERE 1=1 
               GROUP BY T.NUM";

        /// <summary>
        /// Weekday template: {2} is the C_LANG_FORM column that holds the localized day name, and
        /// {3} is the extra join filter. The CASE maps DATEPART(dw) 1 to Sunday through 7 to
        /// Saturday, which matches the server's numbering only when its first day of week is
        /// Sunday.
        /// </summary>
        private const string _sqlPeriodDayOfWeek =
                @"
          WITH CTE(NUM)
            AS (
                 SELECT 1 NUM
                  UNION ALL
                 SELECT NUM + 1
                   FROM CTE
                  WHERE NUM < 7
                )
                SELECT CASE T.NUM WHEN 1 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Sunday')
                                  WHEN 2 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Monday')
                                  WHEN 3 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Tuesday')
                                  WHEN 4 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Wednesday')
                                  WHEN 5 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Thursday')
                                  WHEN 6 THEN (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Friday')
                                  ELSE (SELECT {2} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_Saturday') 
                        END AS DATETYPE
                       , ISNULL(COUNT(V.VSTID), 0) AS CNT 
                  FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                    ON T.NUM = DATEPART(dw, V.CHECKINDT)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121) 
{3}                 WHERE 1=1 
                 GROUP BY T.NUM";

        /// <summary>
        /// Month template with buckets 1 to 12 keyed by DATEPART(mm); the same month in different
        /// years shares one bucket.
        /// </summary>
        private const string _sqlPeriodMonth =
                @"
          WITH CTE(NUM)
            AS (
                 SELECT 1 NUM
                  UNION ALL
                 SELECT NUM + 1
                   FROM CTE
                  WHERE NUM < 12
                )
                SELECT CONVERT(VARCHAR(2), T.NUM, 121) AS DATETYPE, 
                       ISNULL(COUNT(V.VSTID), 0) AS CNT 
                  FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                    ON T.NUM = DATEPART(mm, V.CHECKINDT)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121) 
{2}                 WHERE 1=1 
                GROUP BY T.NUM";

        /// <summary>
        /// Quarter template with buckets 1 to 4 keyed by DATEPART(qq); each quarter sums across all
        /// years in the range.
        /// </summary>
        private const string _sqlPeriodQuarter =
                @"
          WITH CTE(NUM)
            AS (
                 SELECT 1 NUM
                  UNION ALL
                 SELECT NUM + 1
                   FROM CTE
                  WHERE NUM < 4
                )
                SELECT CONVERT(VARCHAR(2), T.NUM, 121) AS DATETYPE, 
                       ISNULL(COUNT(V.VSTID), 0) AS CNT 
                  FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                    ON T.NUM = DATEPART(qq, V.CHECKINDT)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121) 
{2}                 WHERE 1=1 
                GROUP BY T.NUM";

        /// <summary>
        /// Year template: the CTE runs from the start year to the end year, so a start one year
        /// back gives two rows. SQL Server's default recursion limit of 100 bounds how many years
        /// one query can span.
        /// </summary>
        private const string _sqlPeriodYear =
                @"
          WITH CTE(NUM)
            AS (
                 SELECT DATEPART(YY, CONVERT(varchar(10), '{0}', 121)) NUM
                  UNION ALL
                 SELECT NUM + 1
                   FROM CTE
                  WHERE NUM < DATEPART(YY, CONVERT(varchar(10), '{1}', 121))
                )
                SELECT CONVERT(VARCHAR(4), T.NUM, 121) AS DATETYPE, 
                       ISNULL(COUNT(V.VSTID), 0) AS CNT 
                  FROM CTE T LEFT OUTER JOIN V_VISIT_HISTORY V
                    ON T.NUM = DATEPART(yy, V.CHECKINDT)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) >= CONVERT(varchar(10), '{0}', 121)
                   AND CONVERT(varchar(10), V.CHECKINDT, 121) <= CONVERT(varchar(10), '{1}', 121) 
{2}                 WHERE 1=1 
                GROUP BY T.NUM";
        #endregion

        #region Constructor
        /// <summary>
        /// Sets up controls, size, chart-type list, handlers and default inputs; the defaults match
        /// option 0 (per hour, yesterday through today).
        /// </summary>
        public ReportVisitStatusChartForm()
        {
            // Must run first, because every control used below is created here.
            this.InitializeComponent();

            //Size Settings
            this.Width = 1020;
            this.Height = 710;

            _spltCtrl.SplitterDistance = 132;

            //Combo Box Initialization
            InitcmbChartType();

            //Event Handler Settings
            this.ReportView += new ActionHandler((ReportVisitorsForm_ReportView));
            // Subscribed before the defaults below are assigned, so setting CheckedIndex can run
            // the handler.
            rbtnOptionVisitDivision.ValueChanged += new EventHandler((rbtnOptionSetVisitDT_ValueChanged));

            //Data Settings
            dteVisitStartDate.Value = DateTime.Today.AddDays(-1);
            dteVisitEndDate.Value = DateTime.Today;
            cmbChartType.SelectedIndex = 0;

            rbtnOptionVisitDivision.BorderStyle = UIElementBorderStyle.None;
            rbtnOptionVisitDivision.CheckedIndex = 0;
        }
        #endregion

        #region Private Member Variable

        /// <summary>
        /// The combo's VALUE of the chart selected at the last view; the switch in the view handler
        /// matches it against "bar", "line" and "pie".
        /// </summary>
        private string _chartType = string.Empty;
        /// <summary>
        /// Localized bucket label passed to the chart report. Localize sets it to Hours, and the
        /// option handler replaces it.
        /// </summary>
        private string _chartSort = string.Empty;
        /// <summary>
        /// Localized Y-axis label passed to every chart report; Localize sets it.
        /// </summary>
        private string _chartY = string.Empty;

        private string sql = string.Empty;
        /// <summary>
        /// Bucket labels filled by Localize; they stay empty until Localize has run.
        /// </summary>
        private string Hours = "";
        private string Days = "";
        private string Weeks = "";
        private string Months = "";
        private string Quarter = "";
        private string Years = "";

        /// <summary>
        /// Raw editor values taken at view time and passed unchanged to the chart report
        /// constructors.
        /// </summary>
        private object visitStartDT;
        private object visitEndDT;

        #endregion

        #region Combo Box 초기화
        /// <summary>
        /// Combo Box 초기화
        /// </summary>
        private void InitcmbChartType()
        {
            // Loads the chart-type options as a table with VALUE and TEXT columns; VALUE becomes
            // the DataValue that the view handler reads.
            DataTable dt = new DeviceProtocol().GetOptionList("BChartType", "VChartType");

            if (dt != null)
            {
                cmbChartType.DataSource = dt;
                cmbChartType.ValueMember = "VALUE";
                cmbChartType.DisplayMember = "TEXT";
                cmbChartType.DataBind();
                cmbChartType.SelectedIndex = 0;
            }
        } 
        #endregion

        #region 라디오 버튼 ValueChanged 이벤트
        /// <summary>
        /// Keeps the label and the date range in step with the chosen grouping: one day back for
        /// hours, one month for day and weekday, one year for month, quarter and year. The indices
        /// follow the order of the six option items built in InitializeComponent.
        /// </summary>
        private void rbtnOptionSetVisitDT_ValueChanged(object sender, EventArgs e)
        {
            switch (rbtnOptionVisitDivision.CheckedIndex)
            {
                case 0:
                    _chartSort = Hours;
                    dteVisitStartDate.Value = DateTime.Today.AddDays(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
                case 1:
                    _chartSort = Days;
                    dteVisitStartDate.Value = DateTime.Today.AddMonths(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
                case 2:
                    _chartSort = Weeks;
                    dteVisitStartDate.Value = DateTime.Today.AddMonths(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
                case 3:
                    _chartSort = Months;
                    dteVisitStartDate.Value = DateTime.Today.AddYears(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
                case 4:
                    _chartSort = Quarter;
                    dteVisitStartDate.Value = DateTime.Today.AddYears(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
                case 5:
                    _chartSort = Years;
                    dteVisitStartDate.Value = DateTime.Today.AddYears(-1);
                    dteVisitEndDate.Value = DateTime.Today;

                    break;
            }

        } 
        #endregion

        #region 출력 이벤트
        /// <summary>
        /// View 버튼 선택시, 조건에 맞는 방문객 Time Status를 Chart Report 한다.
        /// </summary>
        /// <param name="e"></param>
        private void ReportVisitorsForm_ReportView(ActionArgs e)
        {
            // The editor values are converted so they can be compared here and formatted below; an
            // equal start and end is allowed and covers one day.
            DateTime visitStartDate = Convert.ToDateTime(dteVisitStartDate.Value);
            DateTime visitEndDate = Convert.ToDateTime(dteVisitEndDate.Value);

            if (visitStartDate > visitEndDate)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Date_Great"); //시작일이 종료일보다 큽니다
                StarMessageBox.Show(message);
                return;
            }

            // Saved here and written back after View; the early returns skip the write-back.
            string menuId = this.MenuId;

            _chartType = cmbChartType.SelectedItem.DataValue.ToString();

            #region 변수 초기화
            BaseReportDocument report = null;
            StringBuilder sqlStatus = null;
            StringBuilder sqlWhere = new StringBuilder();

            // A company id of 0 adds no filter, so all companies are counted. Any other id becomes
            // an extra AND in each template's join condition.
            if (SysEnv.Application.CompanyId != 0)
            {
                sqlWhere.AppendFormat(" AND CMPID = {0} ", SysEnv.Application.CompanyId);
            }
            #endregion

            if (_chartType != "")
            {
                visitStartDT = dteVisitStartDate.Value;
                visitEndDT = dteVisitEndDate.Value;
                // Invariant culture keeps the yyyy-MM-dd text stable under any UI culture, which
                // the string comparisons in the templates rely on.
                string startText = visitStartDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                string endText = visitEndDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

                int SelectedIdx = rbtnOptionVisitDivision.CheckedIndex;

                // Same option index as the option handler, so the SQL grouping matches the
                // _chartSort label chosen there.
                switch (SelectedIdx)
                {
                    case 0:
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodTime, startText, endText, sqlWhere.ToString()));
                        break;
                    case 1:
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodDay, startText, endText, sqlWhere.ToString()));
                        break;
                    case 2:
                        // Only the weekday template takes four arguments; the language type fills
                        // {2} as a column name, and the filter moves to {3}.
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodDayOfWeek, startText, endText, SysEnv.Application._languageType, sqlWhere.ToString()));
                        break;
                    case 3:
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodMonth, startText, endText, sqlWhere.ToString()));
                        break;
                    case 4:
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodQuarter, startText, endText, sqlWhere.ToString()));
                        break;
                    case 5:
                        sqlStatus = new StringBuilder(string.Format(_sqlPeriodYear, startText, endText, sqlWhere.ToString()));
                        break;
                }

                // Each chart class gets the same inputs and differs only in how it draws the rows.
                switch (_chartType)
                {
                    case "bar":
                        report = new ReportVisitStatusBarChart(_chartSort, _chartY, sqlStatus.ToString(), visitStartDT, visitEndDT);
                        break;
                    case "line":
                        report = new ReportVisitStatusLineChart(_chartSort, _chartY, sqlStatus.ToString(), visitStartDT, visitEndDT);
                        break;
                    case "pie":
                        report = new ReportVisitStatusPieChart(_chartSort, _chartY, sqlStatus.ToString(), visitStartDT, visitEndDT);
                        break;
                    default:
                        break;
                }
                View(report);
            }
            else
            {
                // Shown when the combo has no value; no report is built.
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_ReserveReadyState");
                StarMessageBox.Show(message);

                return;
            }
            this.MenuId = menuId;
        }
        #endregion
        #region Localize Override
        /// <summary>
        /// Sets control texts, the bucket labels and tooltips from the localizer. Because
        /// _chartSort is reset to Hours here, the label matches option 0 after each run.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            ttlReportPreview.Text = localizer.GetLocalizedForm("Cmn_ReportPreview");

            lblVisitPeriod.Text = localizer.GetLocalizedForm("Cmn_VisitPeriod");
            ttlSearchCondition.Text = localizer.GetLocalizedForm("Cmn_SearchCondition");
            lblChartType.Text = localizer.GetLocalizedForm("Cmn_ChartType");
            lblVisitPeriod.Text = localizer.GetLocalizedForm("Cmn_VisitPeriod");

            rbtnOptionVisitDivision.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_PerHour");
            rbtnOptionVisitDivision.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_PerDate");
            rbtnOptionVisitDivision.Items[2].DisplayText = localizer.GetLocalizedForm("Cmn_PerDay");
            rbtnOptionVisitDivision.Items[3].DisplayText = localizer.GetLocalizedForm("Cmn_PerMonth");
            rbtnOptionVisitDivision.Items[4].DisplayText = localizer.GetLocalizedForm("Cmn_PerQuarter");
            rbtnOptionVisitDivision.Items[5].DisplayText = localizer.GetLocalizedForm("Cmn_PerYear");

            Hours = localizer.GetLocalizedForm("Cmn_Time");
            Days = localizer.GetLocalizedForm("Cmn_Days");
            // Weeks holds the weekday label used by option 2, which groups by day of week.
            Weeks = localizer.GetLocalizedForm("Cmn_Day");
            Months = localizer.GetLocalizedForm("Cmn_Month");
            Quarter = localizer.GetLocalizedForm("Cmn_Quater");
            Years = localizer.GetLocalizedForm("Cmn_Year");

            _chartSort = Hours;
            _chartY = localizer.GetLocalizedForm("Cmn_Persons");

            _tooltipMgr.SetUltraToolTip(rbtnOptionVisitDivision, ControlData.GetLocalizedToolTipInfo("Ctrl_rbtnOptionVisitDivision"));
            _tooltipMgr.SetUltraToolTip(cmbChartType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbChartType"));
            _tooltipMgr.SetUltraToolTip(dteVisitStartDate, ControlData.GetLocalizedToolTipInfo("Ctrl_dteVisitStartDate"));
            _tooltipMgr.SetUltraToolTip(dteVisitEndDate, ControlData.GetLocalizedToolTipInfo("Ctrl_dteVisitEndDate"));

        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-owned components before the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a five-column, four-row table in the splitter's first panel holds the
        /// search controls. The six option items are added in the order the two switches expect,
        /// from per hour to per year.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSearchCondition = new Jalrevio.Forms.StarControls.Titler();
            this.lblVisitPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.lblChartType = new Infragistics.Win.Misc.UltraLabel();
            this.dteVisitStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteVisitEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbChartType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.rbtnOptionVisitDivision = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ttlReportPreview = new Jalrevio.Forms.StarControls.Titler();
            this._spltCtrl.Panel1.SuspendLayout();
            this._spltCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChartType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnOptionVisitDivision)).BeginInit();
            this.SuspendLayout();
            // 
            // _spltCtrl
            // 
            this._spltCtrl.Panel1.Controls.Add(this.tableLayoutPanel1);
            this._spltCtrl.Size = new System.Drawing.Size(1088, 772);
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Size = new System.Drawing.Size(1090, 774);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 42);
            this.tabctrlBase.Size = new System.Drawing.Size(1090, 774);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 579F));
            this.tableLayoutPanel1.Controls.Add(this.ttlSearchCondition, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitPeriod, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblChartType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteVisitStartDate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dteVisitEndDate, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbChartType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbtnOptionVisitDivision, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ttlReportPreview, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1088, 144);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ttlSearchCondition
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSearchCondition, 5);
            this.ttlSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSearchCondition.Location = new System.Drawing.Point(3, 3);
            this.ttlSearchCondition.Margin = new System.Windows.Forms.Padding(3);
            this.ttlSearchCondition.Name = "ttlSearchCondition";
            this.ttlSearchCondition.Size = new System.Drawing.Size(1082, 24);
            this.ttlSearchCondition.TabIndex = 165;
            this.ttlSearchCondition.Text = "ttlSearchCondition";
            // 
            // lblVisitPeriod
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblVisitPeriod.Appearance = appearance1;
            this.lblVisitPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitPeriod.Location = new System.Drawing.Point(3, 63);
            this.lblVisitPeriod.Name = "lblVisitPeriod";
            this.lblVisitPeriod.Size = new System.Drawing.Size(173, 24);
            this.lblVisitPeriod.TabIndex = 167;
            this.lblVisitPeriod.Text = "lblVisitPeriod";
            // 
            // lblChartType
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.lblChartType.Appearance = appearance2;
            this.lblChartType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChartType.Location = new System.Drawing.Point(3, 33);
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Size = new System.Drawing.Size(173, 24);
            this.lblChartType.TabIndex = 166;
            this.lblChartType.Text = "lblChartType";
            // 
            // dteVisitStartDate
            // 
            this.dteVisitStartDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            this.dteVisitStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitStartDate.Location = new System.Drawing.Point(182, 63);
            this.dteVisitStartDate.Name = "dteVisitStartDate";
            this.dteVisitStartDate.Size = new System.Drawing.Size(127, 23);
            this.dteVisitStartDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dteVisitStartDate.TabIndex = 169;
            this.dteVisitStartDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            // 
            // dteVisitEndDate
            // 
            this.dteVisitEndDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            this.dteVisitEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitEndDate.Location = new System.Drawing.Point(344, 63);
            this.dteVisitEndDate.Name = "dteVisitEndDate";
            this.dteVisitEndDate.Size = new System.Drawing.Size(123, 23);
            this.dteVisitEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dteVisitEndDate.TabIndex = 171;
            this.dteVisitEndDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            // 
            // cmbChartType
            // 
            this.cmbChartType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbChartType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbChartType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbChartType.Location = new System.Drawing.Point(182, 33);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(127, 23);
            this.cmbChartType.TabIndex = 168;
            // 
            // ultraLabel7
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(315, 63);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(9, 23);
            this.ultraLabel7.TabIndex = 173;
            this.ultraLabel7.Text = "~";
            // 
            // rbtnOptionVisitDivision
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.rbtnOptionVisitDivision, 2);
            this.rbtnOptionVisitDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnOptionVisitDivision.ItemOrigin = new System.Drawing.Point(3, 3);
            valueListItem1.DataValue = "opsItemTime";
            valueListItem1.DisplayText = "Cmn_PerHour";
            valueListItem2.DataValue = "opsItemDay";
            valueListItem2.DisplayText = "Cmn_PerDate";
            valueListItem3.DataValue = "opsItemWeek";
            valueListItem3.DisplayText = "Cmn_PerDay";
            valueListItem4.DataValue = "opsItemMonth";
            valueListItem4.DisplayText = "Cmn_PerMonth";
            valueListItem5.DataValue = "opsItemOuarter";
            valueListItem5.DisplayText = "Cmn_PerQuarter";
            valueListItem6.DataValue = "opsItemYear";
            valueListItem6.DisplayText = "Cmn_PerYear";
            this.rbtnOptionVisitDivision.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.rbtnOptionVisitDivision.Location = new System.Drawing.Point(344, 33);
            this.rbtnOptionVisitDivision.Name = "rbtnOptionVisitDivision";
            this.rbtnOptionVisitDivision.Size = new System.Drawing.Size(741, 24);
            this.rbtnOptionVisitDivision.TabIndex = 174;
            // 
            // ttlReportPreview
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlReportPreview, 5);
            this.ttlReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReportPreview.Location = new System.Drawing.Point(3, 93);
            this.ttlReportPreview.Margin = new System.Windows.Forms.Padding(3);
            this.ttlReportPreview.Name = "ttlReportPreview";
            this.ttlReportPreview.Size = new System.Drawing.Size(1082, 48);
            this.ttlReportPreview.TabIndex = 164;
            this.ttlReportPreview.Text = "ttlReportPreview";
            // 
            // ReportVisitStatusChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 820);
            this.Name = "ReportVisitStatusChartForm";
            this.Text = "ReportVisitStatusChartForm";
            this._spltCtrl.Panel1.ResumeLayout(false);
            this._spltCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChartType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnOptionVisitDivision)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent and read by the constructor, handlers and
        /// Localize.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlSearchCondition;
        private Infragistics.Win.Misc.UltraLabel lblVisitPeriod;
        private Infragistics.Win.Misc.UltraLabel lblChartType;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteVisitStartDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteVisitEndDate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbChartType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbtnOptionVisitDivision;
        private Jalrevio.Forms.StarControls.Titler ttlReportPreview;

        #endregion

    }
}
