/*
 * Declares the controls of an overtime-settings form. They cover a header section with overtime
 * name, description and company, and four tab pages for before, daily, weekly and monthly
 * overtime, each toggled by its own check box. Each period tab holds masked-edit fields for
 * recognition minimum and minimum and maximum time, and the daily, weekly and monthly tabs add
 * five numbered accumulation fields. The form also keeps one overtime id and four per-period ids,
 * all starting at -1. Dispose detaches the company-changed handler before releasing the designer
 * components and then the base form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetOverTimeForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Container that owns designer-created components; Dispose releases it only on an explicit
        /// dispose and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Titler titOverTimeInfo;
        private UltraTextEditor tbxDescription;
        private UltraLabel lblDescription;
        private UltraTextEditor tbxOverTimeName;
        private UltraLabel lblOverTimeName;
        private Titler titAccumulationTime;
        /// <summary>
        /// Five numbered accumulation fields grouped under titAccumulationTime; the Week and Month
        /// sets further down repeat the same five-field pattern for their tabs.
        /// </summary>
        private UltraMaskedEdit tbxOT5;
        private UltraMaskedEdit tbxOT4;
        private UltraMaskedEdit tbxOT3;
        private UltraMaskedEdit tbxOT2;
        private UltraMaskedEdit tbxOT1;
        private UltraLabel lblOT5;
        private UltraLabel lblOT4;
        private UltraLabel lblOT3;
        private UltraLabel lblOT2;
        private UltraLabel lblOT1;
        private UltraMaskedEdit tbxOTSTimeMax;
        private UltraLabel lblOTSTimeMax;
        private UltraMaskedEdit tbxOTSTimeMin;
        private UltraMaskedEdit tbxOTSRecogMin;
        private UltraLabel lblOTSTimeMin;
        private UltraLabel lblOTSRecogMin;
        private UltraComboEditor cmbCompany;
        private UltraLabel lblCompany;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabPageBeforeOT;
        private UltraTabPageControl tabPageDailyOT;
        /// <summary>
        /// One check box per period tab: cbxBeforeOT, cbxDailyOT, cbxWeeklyOT and cbxMonthlyOT.
        /// </summary>
        private UltraCheckEditor cbxDailyOT;
        private UltraCheckEditor cbxBeforeOT;
        private UltraLabel lblBeforeOTSTimeMax;
        private UltraLabel lblBeforeOTSTimeMin;
        private UltraMaskedEdit tbxBeforeOTSRecogMin;
        private UltraMaskedEdit tbxBeforeOTSTimeMin;
        private UltraMaskedEdit tbxBeforeOTSTimeMax;
        private UltraLabel lblBeforeOTSRecogMin;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Deduction check boxes, one each for the before and daily tabs; the weekly and monthly
        /// tabs declare none.
        /// </summary>
        private UltraCheckEditor chkDeductionBefore;
        private UltraCheckEditor chkDeductionDaily;
        private UltraTabPageControl tabPageWeeklyOT;
        private TableLayoutPanel tableLayoutPanel5;
        private UltraLabel lblOTSRecogMinWeek;
        private Titler titAccumulationTimeWeek;
        private UltraMaskedEdit tbxOTSRecogMinWeek;
        private TableLayoutPanel tableLayoutPanel6;
        private UltraMaskedEdit tbxOTWeek1;
        private UltraMaskedEdit tbxOTWeek5;
        private UltraLabel lblOTWeek1;
        private UltraMaskedEdit tbxOTWeek2;
        private UltraMaskedEdit tbxOTWeek4;
        private UltraLabel lblOTWeek2;
        private UltraLabel lblOTWeek5;
        private UltraLabel lblOTWeek3;
        private UltraMaskedEdit tbxOTWeek3;
        private UltraLabel lblOTWeek4;
        private UltraLabel lblOTSTimeMinWeek;
        private UltraMaskedEdit tbxOTSTimeMinWeek;
        private UltraLabel lblOTSTimeMaxWeek;
        private UltraMaskedEdit tbxOTSTimeMaxWeek;
        private UltraTabPageControl tabPageMonthlyOT;
        private TableLayoutPanel tableLayoutPanel7;
        private UltraLabel lblOTSRecogMinMonth;
        private Titler titAccumulationTimeMonth;
        private UltraMaskedEdit tbxOTSRecogMinMonth;
        private TableLayoutPanel tableLayoutPanel8;
        private UltraMaskedEdit tbxOTMonth1;
        private UltraMaskedEdit tbxOTMonth5;
        private UltraLabel lblOTMonth1;
        private UltraMaskedEdit tbxOTMonth2;
        private UltraMaskedEdit tbxOTMonth4;
        private UltraLabel lblOTMonth2;
        private UltraLabel lblOTMonth5;
        private UltraLabel lblOTMonth3;
        private UltraMaskedEdit tbxOTMonth3;
        private UltraLabel lblOTMonth4;
        private UltraLabel lblOTSTimeMinMonth;
        private UltraMaskedEdit tbxOTSTimeMinMonth;
        private UltraLabel lblOTSTimeMaxMonth;
        private UltraMaskedEdit tbxOTSTimeMaxMonth;
        private UltraCheckEditor cbxWeeklyOT;
        private UltraCheckEditor cbxMonthlyOT;

        /// <summary>
        /// Overtime id, -1 until other code of this class assigns a value.
        /// </summary>
        int _ovtId = -1;
     
        /// <summary>
        /// One id per period tab (before, daily, weekly, monthly), each starting at -1 like _ovtId.
        /// </summary>
        private int _otsBeforeId = -1;
        private int _otsDailyId = -1;
        private int _otsWeeklyId = -1;
        private int _otsMonthlyId = -1;

        protected override void Dispose(bool disposing)
        {
            // Removal matches on target and method, so a fresh delegate detaches the earlier
            // subscription, and it is a no-op if none exists; without it the event's publisher
            // keeps a reference to this form.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            // Components are released only when disposing is true, meaning an explicit dispose
            // rather than finalization, and are skipped when none were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form is disposed last, after this form's own cleanup.
            base.Dispose(disposing);
        }
    }
}
