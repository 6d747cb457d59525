using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGauge;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // The dial of RegTimeCodeZoneForm: a time code's zones drawn on it, and a zone placed by two clicks on it.
    [Collection("config.xml")]
    public class TimeCodeDialTests : IClassFixture<AccessControlFixture>
    {
        // The colour the dial shows at a time of day (00:00 at the top, clockwise), half way out.
        private static Color At(UltraGauge gauge, int hour)
        {
            using (var image = new MemoryStream())
            {
                gauge.SaveTo(image, GaugeImageType.Png, new Size(200, 200));
                using (var bitmap = new Bitmap(image))
                {
                    double angle = (270 + hour * 15) * Math.PI / 180;
                    return bitmap.GetPixel((int)(100 + 50 * Math.Cos(angle)), (int)(100 + 50 * Math.Sin(angle)));
                }
            }
        }

        private static void Click(RegTimeCodeZoneForm form, int seconds)
        {
            typeof(RegTimeCodeZoneForm).GetProperty("MarkValue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, seconds);
            var press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            CardHolderTests.Call(form, "uGauge_MouseDown", CardHolderTests.Field<UltraGauge>(form, "uGauge"), press);
            CardHolderTests.Call(form, "uGauge_MouseUp", CardHolderTests.Field<UltraGauge>(form, "uGauge"), press);
        }

        [Fact]
        public void ZonesAreDrawnOnTheDialAndOneIsPlacedByClicks()
        {
            var messages = new List<string>();
            string name = "Dial " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int tcdid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO SA_ACC_TIMECODEHEADER (TCDID, TCDNAME) SELECT COALESCE(MAX(TCDID), 0) + 1, '" + name + "' FROM SA_ACC_TIMECODEHEADER RETURNING TCDID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_TIMECODEDETAIL (TCDID, DIV, SHOUR, SMIN, SSEC, EHOUR, EMIN, ESEC) VALUES (" + tcdid + ", 1, '8', '0', '0', '18', '0', '0')");
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegTimeCodeZoneForm())
                {
                    form.DataViewGridCombo.Value = tcdid;
                    UltraGauge dial = CardHolderTests.Field<UltraGauge>(form, "uGauge");
                    Color zone1 = Color.FromArgb(255, 192, 192), face = At(dial, 3);
                    Assert.Equal(zone1.ToArgb(), At(dial, 13).ToArgb());
                    Assert.NotEqual(zone1.ToArgb(), face.ToArgb());

                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxTime2").Checked = true;
                    Click(form, 19 * 3600);
                    Click(form, 21 * 3600 + 30 * 60);
                    Assert.NotEqual(face.ToArgb(), At(dial, 20).ToArgb());
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegTimeCodeZoneForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return 0;
                }
            });
            Assert.Equal("19:0-21:30", SysVariable.QueryHelper.ExecuteScalar("SELECT SHOUR || ':' || SMIN || '-' || EHOUR || ':' || EMIN FROM SA_ACC_TIMECODEDETAIL WHERE TCDID = " + tcdid + " AND DIV = 2").ToString());
        }
    }
}
