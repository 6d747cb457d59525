namespace Jalrevio.Enterprise.Report
{
	using System;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of a report, the one layout of the report condition forms: over the viewer a table of the
	/// search condition title, the form's condition rows (a label and its box in columns 0 and 1, a second pair in
	/// 3 and 4) and the report preview title. The menu the form is opened from (MenuId) names the report.
	/// </summary>
	public class ReportConditionForm : ReportViewer
	{
		protected System.Windows.Forms.TableLayoutPanel tlpCondition;
		protected Jalrevio.Forms.StarControls.Titler titCondition;
		protected Jalrevio.Forms.StarControls.Titler ttlReportPreview;
		protected UltraLabel lblStartDate;
		protected UltraLabel lblEndDate;
		protected UltraDateTimeEditor dteStartDate;
		protected UltraDateTimeEditor dteEndDate;

		/// <summary>
		/// The period row: start and end date, a week ago and today.
		/// </summary>
		protected Control[] PeriodRow()
		{
			this.lblStartDate = new UltraLabel { Name = "lblStartDate" };
			this.dteStartDate = new UltraDateTimeEditor { Name = "dteStartDate" };
			this.lblEndDate = new UltraLabel { Name = "lblEndDate" };
			this.dteEndDate = new UltraDateTimeEditor { Name = "dteEndDate" };
			return new Control[] { lblStartDate, dteStartDate, lblEndDate, dteEndDate };
		}

		/// <summary>
		/// Lays the condition table out with the rows (label, box[, label, box]) between the two titles.
		/// </summary>
		protected void InitializeCondition(params Control[][] rows)
		{
			this.tlpCondition = new System.Windows.Forms.TableLayoutPanel();
			this.titCondition = new Jalrevio.Forms.StarControls.Titler();
			this.ttlReportPreview = new Jalrevio.Forms.StarControls.Titler();
			this._spltCtrl.Panel1.SuspendLayout();
			this.tlpCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpCondition
			// 
			this.tlpCondition.BackColor = System.Drawing.Color.Transparent;
			this.tlpCondition.ColumnCount = 5;
			foreach (float width in new float[] { 120F, 160F, 20F, 120F, 160F })
				this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, width));
			this.tlpCondition.Controls.Add(this.titCondition, 0, 0);
			for (int r = 0; r < rows.Length; r++)
			{
				for (int c = 0; c < rows[r].Length; c++)
				{
					rows[r][c].Dock = System.Windows.Forms.DockStyle.Fill;
					this.tlpCondition.Controls.Add(rows[r][c], c < 2 ? c : c + 1, r + 1);
				}
			}
			this.tlpCondition.Controls.Add(this.ttlReportPreview, 0, rows.Length + 1);
			this.tlpCondition.SetColumnSpan(this.titCondition, 5);
			this.tlpCondition.SetColumnSpan(this.ttlReportPreview, 5);
			this.tlpCondition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpCondition.Name = "tlpCondition";
			this.tlpCondition.RowCount = rows.Length + 2;
			for (int r = 0; r < this.tlpCondition.RowCount; r++)
				this.tlpCondition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.titCondition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titCondition.Name = "titCondition";
			this.ttlReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlReportPreview.Name = "ttlReportPreview";
			// 
			// _spltCtrl
			// 
			this._spltCtrl.Panel1.Controls.Add(this.tlpCondition);
			this._spltCtrl.SplitterDistance = 28 * this.tlpCondition.RowCount + 6;
			// 
			// the form
			// 
			this.ClientSize = new System.Drawing.Size(1010, 700);
			this.Name = this.GetType().Name;
			this.Text = this.Name;
			this._spltCtrl.Panel1.ResumeLayout(false);
			this.tlpCondition.ResumeLayout(false);
			this.ResumeLayout(false);
			if (this.dteStartDate != null)
			{
				this.dteStartDate.Value = DateTime.Today.AddDays(-7);
				this.dteEndDate.Value = DateTime.Today;
			}
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.titCondition.Text = localizer.GetLocalizedForm("Cmn_SearchCondition");
			this.ttlReportPreview.Text = localizer.GetLocalizedForm("Cmn_ReportPreview");
			if (this.lblStartDate != null)
			{
				this.lblStartDate.Text = localizer.GetLocalizedForm("Cmn_StartDate");
				this.lblEndDate.Text = localizer.GetLocalizedForm("Cmn_EndDate");
			}
		}
	}
}
