using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.ViewPro.Setting;
using Xunit;

namespace Jalrevio.Tests
{
    public partial class VideoSettingTests
    {
        // A camera ticked for a reader on the mapping form is the camera Integrated Monitoring lists for that reader's
        // events (RecordView); Delete takes it off.
        [Fact]
        public void ACameraMappedToAReaderIsListedForItsEventsUntilDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (new MonitoringRig())
            {
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR (DVRID, DVRNAME, MODELNAME, ISUSE) VALUES (901, 'mon-ms-set', 'Milestone', 1)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR_CAMERA (DVRID, CAMERAID, CAMERANAME, ISUSE, ISPTZ) VALUES (901, 901, 'Lobby', 1, true), (901, 902, 'Gate', 1, false)");
                try
                {
                    int[] listed = EnterpriseFixture.OnOwnThread(() =>
                    {
                        using (var form = new SetCameraMappingForm { MenuId = "Menu_MappingCamera" })
                        using (AnswerMessageBoxes())
                        {
                            form.Show();
                            Application.DoEvents();
                            UltraCombo devices = Field<UltraCombo>(form, "DataViewGridCombo");
                            devices.SelectedRow = devices.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["DEVICEKEY"].Value == "R901");
                            Application.DoEvents();
                            Field<UltraGrid>(form, "gridCamera").Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["CAMERAID"].Value == 901).Cells["SELECT"].Value = true;
                            Tool(form, "Tool_Save");
                            int saved = ReaderCameras().Rows.Count;
                            Tool(form, "Tool_Delete");
                            form.Close();
                            return new[] { saved, ReaderCameras().Rows.Count };
                        }
                    });

                    Assert.Equal(new[] { 1, 0 }, listed);
                }
                finally
                {
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_CAMERAREADER WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRID = 901");
                }
            }
        }

        // The cameras Integrated Monitoring looks up for an event at the rig's reader 1.
        private static DataTable ReaderCameras()
        {
            return new Jalrevio.Enterprise.Functions.View.RecordView().CameraList('R', MonitoringRig.Site, 1, 1, 1);
        }
    }
}
