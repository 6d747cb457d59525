using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Forms.TaskFlow;
using Xunit;

namespace Jalrevio.Tests
{
    public class TaskButtonTests
    {
        class DescriptionHost : UserControl, ITaskFlowParent
        {
            public string Description = "none";
            public void WriteDescription(string description) { Description = description; }
            public void CelarDescription() { Description = null; }
            public void RunTask(TaskButton taskButton) { }
        }

        static void Raise(TaskButton button, string method)
        {
            typeof(TaskButton).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(button, new object[] { EventArgs.Empty });
        }

        static Color Centre(TaskButton button)
        {
            using (var bitmap = new Bitmap(button.Width, button.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    typeof(TaskButton).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(button, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, button.Size)) });
                return bitmap.GetPixel(button.Width / 2, button.Height / 2);
            }
        }

        static Bitmap Filled(Color color)
        {
            var image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(color);
            return image;
        }

        [Fact]
        public void HoverShowsTheOverImageAndTheDescriptionUntilThePointerLeaves()
        {
            var host = new DescriptionHost();
            var board = new TaskFlowBoard();
            var button = new TaskButton(Filled(Color.Red), "Register card", "Registers a card") { OverImage = Filled(Color.Blue) };
            host.Controls.Add(board);
            board.Controls.Add(button);

            Assert.Equal(Color.Red.ToArgb(), Centre(button).ToArgb());

            Raise(button, "OnMouseEnter");
            Assert.Equal(Color.Blue.ToArgb(), Centre(button).ToArgb());
            Assert.Equal("Registers a card", host.Description);

            Raise(button, "OnMouseLeave");
            Assert.Equal(Color.Red.ToArgb(), Centre(button).ToArgb());
            Assert.Null(host.Description);
        }
    }
}
