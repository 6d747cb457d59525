using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Report.ViewPro
{
    /// <summary>The cameras of one DVR (sub-report of ReportDVR), by camera number.</summary>
    public class SubDVRCamera : ListReportDocument
    {
        private const string _selCamera = @"
            SELECT CAMERAID, CAMERANAME, ISPTZ, ISUSE, DESCRIPTION
            FROM   SA_VIDEO_DVR_CAMERA
            WHERE  DVRID = ?
            ORDER  BY CAMERAID";

        public SubDVRCamera(string dvrId)
            : base("Cmn_Camera", _selCamera, DvrParam(dvrId),
                   new[] { "Cmn_CameraNo", "Cmn_CameraName", "Cmn_IsUsePTZ", "Cmn_IsUse", "Cmn_Description" })
        {
            pageHeader.Visible = true;
        }

        private static OleDbParamList DvrParam(string dvrId)
        {
            int id;
            int.TryParse(dvrId, out id);
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_dvrId", OleDbType.Integer)).Value = id;
            return param;
        }
    }
}
