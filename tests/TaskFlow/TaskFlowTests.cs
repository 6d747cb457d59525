using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Forms.TaskFlow;
using Xunit;

namespace Jalrevio.Tests
{
    public class TaskFlowTests
    {
        class TaskHost : UserControl, ITaskFlowParent
        {
            public TaskButton Ran;
            public void WriteDescription(string description) { }
            public void CelarDescription() { }
            public void RunTask(TaskButton taskButton) { Ran = taskButton; }
        }

        static void Click(TaskButton button)
        {
            typeof(TaskButton).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(button, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ClickRunsTheTaskOnTheNearestTaskParent()
        {
            var host = new TaskHost();
            var board = new TaskFlowBoard();
            var button = new TaskButton();
            bool clickEvent = false;
            button.Click += delegate { clickEvent = true; };
            host.Controls.Add(board);
            board.Controls.Add(button);

            Click(button);

            Assert.Same(button, host.Ran);
            Assert.False(clickEvent);

            var loose = new TaskButton();
            new Panel().Controls.Add(loose);
            Click(loose);
        }

        [Fact]
        public void ButtonWithImageStaysThirtyTwoSquare()
        {
            var button = new TaskButton();
            button.NormalImage = new Bitmap(48, 48);
            Assert.Equal(new Size(32, 32), button.Size);

            button.Size = new Size(80, 20);
            Assert.Equal(new Size(32, 32), button.Size);
        }

        [Fact]
        public void FlowLineKeepsItsThicknessAndTakesLength()
        {
            var across = new FlowLine { LineDirection = FlowLine.Direction.Horizontal };
            across.LineLength = 200;
            Assert.Equal(new Size(200, 34), across.Size);

            var down = new FlowLine();
            down.LineLength = 150;
            down.Width = 90;
            Assert.Equal(new Size(34, 150), down.Size);
            Assert.Equal(150, down.LineLength);
        }
    }
}
