namespace Jalrevio.Enterprise.TimeAttendance {
    #region USING 
        using System;
        using System.Windows.Forms;

        using Jalrevio.Forms.StarControls;
        using Jalrevio.Enterprise.BaseForms;
        using Jalrevio.Forms;

        using Infragistics.Win;
        using Infragistics.Win.UltraWinEditors;
        using Infragistics.Win.UltraWinGrid;
        using Infragistics.Win.UltraWinMaskedEdit;
        using Infragistics.Win.UltraWinTabControl;
    #endregion

    /// <summary>
    /// 식사시간 설정 폼 클래스입니다.
    /// </summary>
    public partial class SetMealTime : BaseChildAuthActionExplorableForm {
        #region DECLARE & DESIGN
            #region Windows Form Designer generated

	        /// <summary>
	        /// Container the designer uses for components that need disposal; it stays null when
	        /// the designer adds none, which is why Dispose checks it.
	        /// </summary>
	        private System.ComponentModel.IContainer components;

	        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMealTime;
            private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
            private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFuncKeyYes;
            private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFuncKeyNo;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            private Jalrevio.Forms.StarControls.Titler ttlMealTimeSetting;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
            private Jalrevio.Forms.StarControls.Titler ttlMealTimeInfo;
            private Jalrevio.Forms.StarControls.Titler ttlMealTimeSetting2;

            private Infragistics.Win.Misc.UltraLabel lblStartTime;
            private Infragistics.Win.Misc.UltraLabel lblEndTime;
            private Infragistics.Win.Misc.UltraLabel lblTimeAttendanceUnit;
            private Infragistics.Win.Misc.UltraLabel lblDeduction;
            private Infragistics.Win.Misc.UltraLabel lblCompulsoryDeduction;
            private Infragistics.Win.Misc.UltraLabel lblCompulsoryDeductionTime;
            private Infragistics.Win.Misc.UltraLabel ultraLabel10;
            private Infragistics.Win.Misc.UltraLabel ultraLabel11;
            private Infragistics.Win.Misc.UltraLabel ultraLabel12;
            private Infragistics.Win.Misc.UltraLabel ultraLabel13;
            private Infragistics.Win.Misc.UltraLabel ultraLabel14;
            private Infragistics.Win.Misc.UltraLabel ultraLabel15;
            private Infragistics.Win.Misc.UltraLabel ultraLabel16;
            private Infragistics.Win.Misc.UltraLabel ultraLabel17;
            private Infragistics.Win.Misc.UltraLabel ultraLabel18;
            private Infragistics.Win.Misc.UltraLabel ultraLabel19;

            private Infragistics.Win.Misc.UltraLabel lblCompany;
            private Infragistics.Win.Misc.UltraLabel lblMealTimeName;
            private Infragistics.Win.Misc.UltraLabel lblDescription;

            private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxMealTimeName;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;

            /// <summary>
            /// Start and end time editors come in numbered pairs, one pair per meal period; the
            /// same number in a start and end name belongs to the same period.
            /// </summary>
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime1;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime1;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime2;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime2;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime3;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime3;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime4;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime4;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime5;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime5;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime6;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime6;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime7;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime7;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime8;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime8;

            /// <summary>
            /// Ten forced-deduction time editors, while the unit and forced-deduction combos stop
            /// at nine and the deduction checks run to ten, so numbered controls from different
            /// groups do not line up one to one by count.
            /// </summary>
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime1;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime2;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime3;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime4;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime5;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime6;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime7;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime8;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime9;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime10;

            /// <summary>
            /// Attendance unit selectors, one per numbered row.
            /// </summary>
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit1;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit2;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit3;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit4;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit5;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit6;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit7;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit8;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit9;


            /// <summary>
            /// Forced-deduction choice per numbered row.
            /// </summary>
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction1;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction2;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction3;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction4;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction5;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction6;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction7;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction8;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction9;

            /// <summary>
            /// Fixed-deduction switch per numbered row.
            /// </summary>
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction1;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction2;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction3;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction4;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction5;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction6;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction7;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction8;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction9;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction10;
            /// <summary>
            /// Labels shown in place of the periods when times fall outside the allowed range or
            /// when no data is loaded.
            /// </summary>
            private Infragistics.Win.Misc.UltraLabel lblMealTimeOutRange;
            private Infragistics.Win.Misc.UltraLabel lblMealTimeNoData;
            /// <summary>
            /// Minimum work time for the meal setting, entered through a masked editor like the
            /// period times.
            /// </summary>
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktMinimumWorkTime;
            private Infragistics.Win.Misc.UltraLabel lblMinimumWorkTime;
            private Infragistics.Win.Misc.UltraLabel lblDeductionTime;
            private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktDeductionTime;
            #endregion
        #endregion

        #region FIELD

            /// <summary>
            /// Company and meal-time keys of the record currently being edited; zero is their
            /// starting value before any record is loaded.
            /// </summary>
            int m_melCmpID = 0;
            int m_melID = 0;

            /// <summary>
            /// Starts false; the tab pages are split by whether function keys are used, and this
            /// flag records that choice for the current record.
            /// </summary>
            bool m_isFunckeyUse = false;
        #endregion
        
        public SetMealTime()
            : this(null) {
        }

        #region override 

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing ) {
                // The handler is detached before the base dispose runs, so the application-wide
                // CompanyChanged event no longer holds a reference to this form and never calls
                // back into a disposed screen. Removing it works because a new EventHandler
                // wrapping the same instance method compares equal to the one added; if this line
                // is dropped, every closed screen stays reachable from SysEnv.Application and
                // keeps reacting to company changes.
                SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);

                // Designer components are released only on an explicit dispose; on the finalizer
                // path they may already be finalized and must not be touched.
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                // The base form dispose runs last, after this class has released its own event
                // subscription and components.
                base.Dispose( disposing );
            }
        #endregion
    }
}
