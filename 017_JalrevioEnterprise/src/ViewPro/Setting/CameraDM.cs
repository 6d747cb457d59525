namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// A DVR camera (SA_VIDEO_CAMERA row) and what to do with its plan items when it is saved:
    /// remove it from one plan (IsDeletePlanItem, PlanID) or from every plan (IsDeletePlanAllItem).
    /// </summary>
    public class CameraDM
    {
        public int CameraId { get; set; }
        public int DVRId { get; set; }
        public int PlanID { get; set; }
        public string CameraName { get; set; }
        public bool CameraIsUse { get; set; }
        public int CameraIsPTZ { get; set; }
        public int CameraBLFId { get; set; }
        public int CameraUsePaln { get; set; }
        public int CameraICNGroupId { get; set; }
        public string CameraDescript { get; set; }
        public bool IsDeletePlanItem { get; set; }
        public bool IsDeletePlanAllItem { get; set; }

        /// <summary>Takes the DVR ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateDVRId(int dvrId)
        {
            if (dvrId > 0)
                DVRId = dvrId;
        }
    }
}
