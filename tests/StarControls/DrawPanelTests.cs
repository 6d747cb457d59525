using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Forms.StarControls;
using Xunit;

namespace Jalrevio.Tests
{
    public class DrawPanelTests
    {
        static Bitmap Paint(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(control, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, control.Size)) });
            }
            return bitmap;
        }

        [Fact]
        public void GridLinesEveryGapOnlyWhileRuntimeDrawGridIsSet()
        {
            var panel = new DrawPanel { Size = new Size(100, 60), GridGrap = 20 };
            Bitmap grid = Paint(panel);

            Assert.Equal(Color.Black.ToArgb(), grid.GetPixel(20, 5).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), grid.GetPixel(5, 40).ToArgb());
            Assert.Equal(Color.White.ToArgb(), grid.GetPixel(10, 10).ToArgb());

            panel.RuntimeDrawGrid = false;
            Assert.Equal(Color.White.ToArgb(), Paint(panel).GetPixel(20, 5).ToArgb());
        }
    }
}
