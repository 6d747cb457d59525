/*
 * Declares the designer-built controls and the disposal logic of a meal time settings form built
 * on SetRestTimeForm. The fields hold a tab control, nested table layout panels, titled sections,
 * labels and a name text editor. The parameterless constructor hands off to a one-argument
 * constructor. Dispose detaches the form from the application's company-change event, releases the
 * designer components, and then lets the base form finish cleanup.
 */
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
    public partial class SetMealTime : SetRestTimeForm {
        #region DECLARE & DESIGN
            #region Windows Form Designer generated

	        /// <summary>
	        /// Container for designer components that need disposal; Dispose releases it only when
	        /// it is non-null.
	        /// </summary>
	        private System.ComponentModel.IContainer components;

	        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMealTime;
            private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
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

            /// <summary>
            /// The only editable control declared here; it takes the meal time name.
            /// </summary>
            private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxMealTimeName;

            private Infragistics.Win.Misc.UltraLabel lblMealTimeOutRange;
            private Infragistics.Win.Misc.UltraLabel lblMealTimeNoData;
            private Infragistics.Win.Misc.UltraLabel lblMinimumWorkTime;
            private Infragistics.Win.Misc.UltraLabel lblDeductionTime;
            #endregion
        #endregion

        /// <summary>
        /// Passes null to the one-argument constructor, so all setup runs through that overload
        /// while the form can still be created with no arguments.
        /// </summary>
        public SetMealTime()
            : this(null) {
        }

        #region override 

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing ) {
                // Runs first and whatever the value of disposing. A new delegate for the same
                // method and target matches the subscribed one. While the handler stays
                // subscribed, the event source holds a reference to this form and keeps it alive.
                SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);

                // Components are touched only on an explicit dispose; when disposing is false the
                // call comes from finalization, where other managed objects may already be gone.
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                // Runs last so the base form cleans up after this class has released its own
                // resources.
                base.Dispose( disposing );
            }
        #endregion
    }
}
