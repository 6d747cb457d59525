/*
 * Holds the controls of a break-time settings form derived from SetRestTimeForm and tears the form
 * down on disposal. Dispose first detaches the form from the application-wide company-changed
 * event, then releases the component container, then hands off to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetBreakTime : SetRestTimeForm
    {
        #region variables
        /// <summary>
        /// Container for non-visual components; it can be null, which Dispose checks before using
        /// it.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private UltraTabControl tabBreakTime;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private TableLayoutPanel tableLayoutPanel1;
        private Titler ttlBreakTimeSetting;
        private UltraLabel lblStartTime;
        private UltraLabel lblEndTime;
        private UltraLabel lblTimeAttendanceUnit;
        private UltraLabel lblDeduction;
        private UltraLabel lblCompulsoryDeduction;
        private UltraLabel lblCompulsoryDeductionTime;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel19;
        private UltraLabel lblBreakTimeOutRange;
        private UltraLabel lblBreakTimeNoData;
        private TableLayoutPanel tableLayoutPanel2;
        private Titler ttlBreakTimeSetting2;
        private UltraLabel lblMinimumWorkTime;
        private UltraLabel lblDeductionTime;
        private Titler ttlBreakTimeInfo;
        private UltraLabel lblCompany;
        private UltraLabel lblBreakTimeName;
        private UltraLabel lblDescription;
        private UltraTextEditor tbxBreakTimeName;

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so the application-wide event no longer holds
            // a reference to this form or calls it after a company change; removing a handler that
            // is not attached does nothing.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets SetRestTimeForm and Form release their own resources after this class's.
            base.Dispose(disposing);
        }

    }
}
