using System.Drawing;
using System.Drawing.Design;
using DataDynamics.ActiveReports.Design.Toolbox;
using Xunit;

namespace Jalrevio.Tests
{
    public class ToolboxTests
    {
        static ToolboxItem Item(string name)
        {
            return new ToolboxItem { DisplayName = name, Bitmap = new Bitmap(16, 16) };
        }

        [Fact]
        public void ItemsAreKeptPerCategoryWithoutDuplicates()
        {
            var box = new Toolbox();
            box.AddToolboxItem(Item("Label"), "Common");
            box.AddToolboxItem(Item("Label"), "Common");
            box.AddToolboxItem(Item("Line"), "Shapes");
            box.AddToolboxItem(Item("Pointer"));

            Assert.Equal(new[] { "Common", "Shapes" }, new[] { box.CategoryNames[0], box.CategoryNames[1] });
            Assert.Equal(2, box.GetToolboxItems("Common").Count);
            Assert.Equal("Line", box.GetToolboxItems("Shapes")[0].DisplayName);
            Assert.Null(box.GetToolboxItems("Missing"));
            Assert.Equal(3, box.GetToolboxItems().Count);
            Assert.Equal(3, box.SmallImages.Images.Count);
        }

        [Fact]
        public void SelectedItemIsArmedUntilUsed()
        {
            var box = new Toolbox();
            box.AddToolboxItem(Item("Label"), "Common");
            box.AddToolboxItem(Item("Line"), "Shapes");
            box.SelectedCategory = "Common";

            box.SetSelectedToolboxItem(box.GetToolboxItems("Common")[0]);
            Assert.Equal("Label", box.GetSelectedToolboxItem().DisplayName);

            // an item of another group opens that group
            box.SetSelectedToolboxItem(box.GetToolboxItems("Shapes")[0]);
            Assert.Equal("Shapes", box.SelectedCategory);
            Assert.Equal("Line", box.GetSelectedToolboxItem().DisplayName);

            box.SelectedToolboxItemUsed();
            Assert.Null(box.GetSelectedToolboxItem());
        }

        [Fact]
        public void CheckingAButtonUnchecksTheOthersOfItsGroup()
        {
            var box = new Toolbox();
            box.AddToolboxItem(Item("Label"), "Common");
            box.AddToolboxItem(Item("Line"), "Common");
            var first = (DataDynamics.ActiveReports.Design.Toolbox.Button)box.Groups[0].Tools[0];
            var second = (DataDynamics.ActiveReports.Design.Toolbox.Button)box.Groups[0].Tools[1];

            first.Checked = true;
            second.Checked = true;

            Assert.False(first.Checked);
            Assert.Same(second, box.Groups[0].SelectedTool);
        }

        [Fact]
        public void RemoveMatchesByNameInTheNamedCategory()
        {
            var box = new Toolbox();
            box.AddToolboxItem(Item("Label"), "Common");
            box.AddToolboxItem(Item("Label"), "Shapes");

            box.RemoveToolboxItem(Item("Label"), "Shapes");

            Assert.Single(box.GetToolboxItems("Common"));
            Assert.Empty(box.GetToolboxItems("Shapes"));
        }

        [Fact]
        public void ItemSurvivesSerialization()
        {
            var box = new Toolbox();
            object data = box.SerializeToolboxItem(Item("Label"));
            Assert.True(box.IsToolboxItem(data));
            Assert.Equal("Label", box.DeserializeToolboxItem(data).DisplayName);
        }
    }
}
