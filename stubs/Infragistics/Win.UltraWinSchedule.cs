// Stand-in for Infragistics.Win.UltraWinSchedule (Infragistics WinForms 7.1): the calendar combo the
// cardholder and visitor screens use (a date picker whose Value is the chosen date) and the calendar
// info/look components their designers create.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button under the drop-down calendar (kept; the picker's calendar has a today link).</summary>
    public partial class DateButton
    {
        public string Caption { get; set; }
    }

    public partial class DateButtonsCollection : IEnumerable
    {
        private readonly List<DateButton> buttons = new List<DateButton>();
        public int Count { get { return buttons.Count; } }
        public void Add(DateButton button) { buttons.Add(button); }
        public IEnumerator GetEnumerator() { return buttons.GetEnumerator(); }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public enum ViewStyle { Default = 0, Standard, Office2003, Office2007, Office }

    /// <summary>The look shared by calendar controls.</summary>
    public partial class UltraCalendarLook : Component
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) { if (container != null) container.Add(this); }
        public ViewStyle ViewStyle { get; set; }
    }

    public partial class CalendarInfoDataBinding
    {
        public Control BindingContextControl { get; set; }
    }

    /// <summary>The calendar data of schedule controls (no appointments are bound here).</summary>
    public partial class UltraCalendarInfo : Component
    {
        public UltraCalendarInfo() { }
        public UltraCalendarInfo(IContainer container) { if (container != null) container.Add(this); }
        public CalendarInfoDataBinding DataBindingsForAppointments { get; } = new CalendarInfoDataBinding();
        public CalendarInfoDataBinding DataBindingsForOwners { get; } = new CalendarInfoDataBinding();
    }

    /// <summary>A date editor with a drop-down calendar; Value is the date (a DateTime, or null when cleared).</summary>
    public partial class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private bool isNull;

        public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; }

        public CalendarCombo.DateButtonsCollection DateButtons { get; } = new CalendarCombo.DateButtonsCollection();
        public UltraCalendarLook CalendarLook { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public bool SpinButtonsVisible { get { return ShowUpDown; } set { ShowUpDown = value; } }
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        public new object Value
        {
            get { return isNull ? null : (object)base.Value; }
            set
            {
                isNull = value == null || value is DBNull || value is string && ((string)value).Length == 0;
                if (!isNull) base.Value = Convert.ToDateTime(value);
                else OnValueChanged(EventArgs.Empty);
            }
        }

        public DateTime DateTime { get { return base.Value; } set { Value = value; } }

        public override string Text
        {
            // Mono's picker shows no text before its handle is made (an editor on a page not yet shown).
            get { return isNull ? string.Empty : IsHandleCreated ? base.Text : base.Value.ToShortDateString(); }
            set { base.Text = value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
