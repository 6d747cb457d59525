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
    public partial class SetBreakTime : BaseChildAuthActionExplorableForm
    {
        #region variables
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private UltraTabControl tabBreakTime;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabPageFuncKeyYes;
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
        /// <summary>
        /// The start/end editors are numbered 1 to 8, one pair for each break window. The
        /// compulsory-deduction time editors run to 10, and the unit and compulsory-deduction
        /// combos run to 9, so the numbers of different control groups do not line up one to one.
        /// </summary>
        private UltraMaskedEdit mktStartTime1;
        private UltraMaskedEdit mktEndTime1;
        private UltraMaskedEdit mktStartTime2;
        private UltraMaskedEdit mktEndTime2;
        private UltraMaskedEdit mktStartTime3;
        private UltraMaskedEdit mktEndTime3;
        private UltraMaskedEdit mktStartTime4;
        private UltraMaskedEdit mktEndTime4;
        private UltraMaskedEdit mktStartTime5;
        private UltraMaskedEdit mktEndTime5;
        private UltraMaskedEdit mktStartTime6;
        private UltraMaskedEdit mktEndTime6;
        private UltraMaskedEdit mktStartTime7;
        private UltraMaskedEdit mktEndTime7;
        private UltraMaskedEdit mktStartTime8;
        private UltraMaskedEdit mktEndTime8;
        private UltraMaskedEdit mktCDTime1;
        private UltraMaskedEdit mktCDTime2;
        private UltraMaskedEdit mktCDTime3;
        private UltraMaskedEdit mktCDTime4;
        private UltraMaskedEdit mktCDTime5;
        private UltraMaskedEdit mktCDTime6;
        private UltraMaskedEdit mktCDTime7;
        private UltraMaskedEdit mktCDTime8;
        private UltraMaskedEdit mktCDTime9;
        private UltraMaskedEdit mktCDTime10;
        private UltraComboEditor cmbUnit1;
        private UltraComboEditor cmbUnit2;
        private UltraComboEditor cmbUnit3;
        private UltraComboEditor cmbUnit4;
        private UltraComboEditor cmbUnit5;
        private UltraComboEditor cmbUnit6;
        private UltraComboEditor cmbUnit7;
        private UltraComboEditor cmbUnit8;
        private UltraComboEditor cmbUnit9;
        private UltraComboEditor cmbCompDeduction1;
        private UltraComboEditor cmbCompDeduction2;
        private UltraComboEditor cmbCompDeduction3;
        private UltraComboEditor cmbCompDeduction4;
        private UltraComboEditor cmbCompDeduction5;
        private UltraComboEditor cmbCompDeduction6;
        private UltraComboEditor cmbCompDeduction7;
        private UltraComboEditor cmbCompDeduction8;
        private UltraComboEditor cmbCompDeduction9;
        private UltraCheckEditor chkDeduction1;
        private UltraCheckEditor chkDeduction2;
        private UltraCheckEditor chkDeduction3;
        private UltraCheckEditor chkDeduction4;
        private UltraCheckEditor chkDeduction5;
        private UltraCheckEditor chkDeduction6;
        private UltraCheckEditor chkDeduction7;
        private UltraCheckEditor chkDeduction8;
        private UltraCheckEditor chkDeduction9;
        private UltraCheckEditor chkDeduction10;
        private UltraLabel lblBreakTimeOutRange;
        private UltraLabel lblBreakTimeNoData;
        private UltraTabPageControl tabPageFuncKeyNo;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraMaskedEdit mktMinimumWorkTime;
        private Titler ttlBreakTimeSetting2;
        private UltraLabel lblMinimumWorkTime;
        private UltraLabel lblDeductionTime;
        private UltraMaskedEdit mktDeductionTime;
        private Titler ttlBreakTimeInfo;
        private UltraLabel lblCompany;
        private UltraLabel lblBreakTimeName;
        private UltraLabel lblDescription;
        private UltraTextEditor tbxBreakTimeName;
        private UltraTextEditor tbxDescription;
        private UltraComboEditor cmbCompany;

        /// <summary>
        /// Company ID of the break period being edited. It is kept apart from the company combo so
        /// an edit can be tied back to the record it was loaded from.
        /// </summary>
        private int m_brkCmpID;
        /// <summary>
        /// ID of the break period being edited.
        /// </summary>
        private int m_brkID;
        /// <summary>
        /// Chooses which tab applies: with function keys, the eight start/end windows with unit and
        /// deduction options; without them, only the minimum work time and deduction time.
        /// </summary>
        private bool m_isFunckeyUse;
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler added for company changes. SysEnv.Application can outlive this
            // form, so without this it would keep the disposed form reachable and still call
            // Application_CompanyChanged on it after the screen closes.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            // Only the designer-owned components are released here, and only when called from
            // Dispose() rather than the finalizer. components stays null when the designer created
            // no component that needs disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must stay last so the base form and its child controls are torn down after this
            // class has released its own resources.
            base.Dispose(disposing);
        }

    }
}
