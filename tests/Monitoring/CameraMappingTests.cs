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

        // Loading the recorders and cameras again (ReSync) after a first load lists each row once.
        [Fact]
        public void RecorderAndCameraDataReloadedListsEachRowOnce()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR (DVRID, DVRNAME, MODELNAME, ISUSE, IPADDRESS, IPPORT, HTTPPORT, USERID, PASSWORD) VALUES (903, 'mon-nvr', 'NVR', 1, '10.0.0.3', '7000', 80, 'admin', 'pw')");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR_CAMERA (DVRID, CAMERAID, CAMERANAME, ISUSE, ISPTZ) VALUES (903, 1, 'Hall', 1, false)");
            try
            {
                var data = new Jalrevio.Enterprise.Application.DVRCameraAppData();
                data.ReSync(System.DateTime.Now);
                data.ReSync(System.DateTime.Now);

                Assert.Equal(1, data.DVRDataList.Count(d => d.DVRID == 903));
                Assert.Equal(1, data.CameraDataList.Count(c => c.DVRID == 903));
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = 903");
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRID = 903");
            }
        }

        // The cameras Integrated Monitoring looks up for an event at the rig's reader 1.
        private static DataTable ReaderCameras()
        {
            return new Jalrevio.Enterprise.Functions.View.RecordView().CameraList('R', MonitoringRig.Site, 1, 1, 1);
        }
    }
}
