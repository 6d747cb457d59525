using System.Data;
using Jalrevio.Enterprise.Operation.Area;

namespace Jalrevio.Enterprise.Report.Mustering
{
    /// <summary>
    /// The areas with people in them (SetOutAreaDAL.SelArea: area id, name, count, description) whose
    /// name holds the text given, each with the people last seen there (MusteringSubReport of the area).
    /// </summary>
    public class MusteringReport : ListReportDocument
    {
        public MusteringReport(string areaName)
            : base("Menu_MusteringReport", Areas(areaName), new[] { null, "Cmn_AreaName", "Cmn_MusteringCount", "Cmn_Description" })
        {
            AddRowSubReport(delegate { return new MusteringSubReport(Condition(ColumnText(0))); });
            // The people's rows are 10.764 in wide (MusteringSubReport), which only a landscape page holds.
            LandScape = true;
        }

        private static SetAreaDM Condition(string areaId)
        {
            SetAreaDM area = new SetAreaDM();
            area.AREAID = "0";
            area.AREAID1 = areaId;
            area.CARDNO = string.Empty;
            area.PSNID = string.Empty;
            area.DOORID = string.Empty;
            area.SORTOPTION = "AREANAME";
            area.SORTORDER = "A";
            return area;
        }

        private static DataTable Areas(string areaName)
        {
            DataView areas = new SetOutAreaDAL().SelArea(Condition("0")).DefaultView;
            areas.RowFilter = string.Format("AREANAME LIKE '*{0}*'", areaName.Replace("'", "''").Replace("*", "[*]").Replace("%", "[%]"));
            return areas.ToTable();
        }
    }
}
