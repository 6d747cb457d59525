using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Food;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Cafeteria readers: readers moved from the reader list to the cafeteria list and saved as meal readers.
    [Collection("config.xml")]
    public class CafeteriaReaderTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        [Fact]
        public void ReadersMovedToTheCafeteriaListAreSavedAsMealReaders()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (int i in new[] { 0, 1, 2 })
                Scalar("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, READERNAME, FOODUSE) VALUES (1, ?, 0)", "R" + i + tag);

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegCReaderForm { MenuId = "Menu_RegFoodReader" })
                {
                    form.Show();
                    Application.DoEvents();
                    var readers = (UltraListView)form.Controls.Find("ReaderList", true).Single();
                    readers.SelectedItems.Clear();
                    foreach (UltraListViewItem item in readers.Items.Cast<UltraListViewItem>().Where(i => i.Text == "R0" + tag || i.Text == "R1" + tag).ToList())
                        readers.SelectedItems.Add(item);
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnAdd", true).Single()).PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_DR_RD WHERE FOODUSE = 1 AND READERNAME LIKE ?", "%" + tag)));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COALESCE(FOODUSE, 0) FROM T_SYS_DEVICE_DR_RD WHERE READERNAME = ?", "R2" + tag)));
        }
    }
}
