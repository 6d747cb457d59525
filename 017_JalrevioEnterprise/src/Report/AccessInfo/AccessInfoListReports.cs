namespace Jalrevio.Enterprise.Report.AccessInfo
{
    /// <summary>
    /// The cards of the cardholders found (the query of ReportCardHolderDoorAccess: card id,
    /// access group id, then the listed columns) with their access group.
    /// </summary>
    public class ReportCHDoorAccess : ListReportDocument
    {
        public ReportCHDoorAccess(string sql)
            : base("Cmn_CardholderDoorAccess", sql,
                   null, null, "Cmn_EmployeeNumber", "Cmn_CardNo", "Cmn_EmployeeName", "Cmn_Company", "Cmn_Department", "Cmn_AccessGroup")
        {
        }
    }

    /// <summary>
    /// The doors found (door id, building, floor, door name), each with the cardholders who may pass it
    /// (subReportDoorAceessCardHolder of the door).
    /// </summary>
    public class ReportDoorAccessCardHolder : ListReportDocument
    {
        public ReportDoorAccessCardHolder(string sql)
            : base("Menu_DoorAccessCardHolderReport", sql, null, "Cmn_Building", "Cmn_Floor", "Cmn_DoorName")
        {
            AddRowSubReport(delegate { return new subReportDoorAceessCardHolder(ColumnText(0)); });
        }
    }

    /// <summary>
    /// The visitors found (the query of ReportVisitorInfoForm: name, resident number, company,
    /// phone, fingerprint use, photo) without the photo.
    /// </summary>
    public class ReportVisitorInfo : ListReportDocument
    {
        public ReportVisitorInfo(string sql)
            : base("Cmn_VisitorInfo", sql,
                   "Cmn_VisitorName", "Cmn_JuminNo", "Cmn_Company", "Cmn_PhoneNo", "Cmn_FingerPrintUse", null)
        {
            LandScape = false;
        }
    }
}
