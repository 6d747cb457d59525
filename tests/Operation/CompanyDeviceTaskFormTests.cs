using System.Linq;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Xunit;

namespace Jalrevio.Tests
{
    // The company-device search is also the form its menu row names as the task form: New on the search opens it.
    public partial class OperationTests
    {
        [Fact]
        public void NewOnTheCompanyDeviceSearchOpensTheCompanyDeviceForm()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string opened = WithSearch("Task_RegCompanyReaderInOut", "Menu_RegCompanyReaderInOut", "Task_RegCompanyReaderInOut_3",
                "Jalrevio.Enterprise.Operation.InfoGroup.SearchCompanyDeviceForm", (frame, search) =>
                {
                    PressMainTool(frame, "Tool_New");
                    Application.DoEvents();
                    Form task = frame.MdiChildren.Single(f => f.Controls.OfType<BaseSearchForm>().Any(s => s != search));
                    string text = task.Text;
                    task.Close();
                    return text;
                });

            Assert.Equal("Company Device", opened);
        }
    }
}
