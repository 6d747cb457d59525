using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalrevio.Enterprise.Tool.Authority;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class AuthorityTests : IClassFixture<EnterpriseFixture>
    {
        // SetAuthorityForm copies the query's columns by position into its fixed table of ten tools between the menu
        // name and MENUID: the tools the query makes columns of must be those ten, in that order.
        [Fact]
        public void RoleMenuColumnsLineUpWithTheAuthorityGrid()
        {
            var dal = new SetAuthorityDAL();
            List<ToolsDM> tools = dal.GetToolList().Cast<ToolsDM>().ToList();
            DataTable table = dal.GetRoleMenuList("admin", tools);

            Assert.Equal(new[] { "Tool_View", "Tool_New", "Tool_Save", "Tool_Delete", "Tool_Search", "Tool_ReportView", "Tool_Send", "Tool_Receive", "Tool_BatchReceive", "Tool_BatchSend" },
                tools.Where(t => t.ToolType == 1 || t.ToolType == 2).Select(t => t.ToolId));
            Assert.Equal(12, table.Columns.Count);
            DataRow user = table.Rows.Cast<DataRow>().Single(r => (string)r[11] == "Menu_RegUser");
            Assert.Equal(new object[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 }, Enumerable.Range(1, 10).Select(i => (object)System.Convert.ToInt32(user[i])));
        }
    }
}
