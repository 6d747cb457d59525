namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    /// <summary>
    /// Kinds of exception report (the payCode of ExCodeReportDateDocument); the values are the
    /// payCode numbers ExCodeReportPsnDocument switches on for the same reports.
    /// </summary>
    public enum PayCode
    {
        EarlyInHour = 1,
        EarlyOutHour = 2,
        LateInHour = 3,
        LateOutHour = 4,
        ErrorCheck = 5,
        AbsentByLate = 6,
        UnScheduleWork = 7
    }
}
