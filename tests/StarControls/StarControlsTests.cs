using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Forms.StarControls;
using Xunit;

namespace Jalrevio.Tests
{
    public class StarControlsTests
    {
        static Bitmap Paint(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(control, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, control.Size)) });
            }
            return bitmap;
        }

        [Fact]
        public void TitlerDrawsItsTextAboveALineAlongTheBottom()
        {
            var titler = new Titler { Size = new Size(200, 20), ForeColor = Color.Red };
            titler.Text = "Basic information";

            Bitmap image = Paint(titler);

            Assert.Equal(Color.FromArgb(171, 193, 222).ToArgb(), image.GetPixel(150, 19).ToArgb());
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(150, 18).ToArgb());
            bool red = false;
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 18; y++)
                    red |= image.GetPixel(x, y).R > 200 && image.GetPixel(x, y).G < 80;
            Assert.True(red);
        }

        [Fact]
        public void CardClipsItselfToRoundedCornersAndDrawsItsBorder()
        {
            var card = new Card { Size = new Size(200, 100), Edge = 30, BorderColor = Color.Blue };
            try
            {
                Bitmap image = Paint(card);

                Assert.False(card.Region.IsVisible(1, 1));
                Assert.False(card.Region.IsVisible(198, 98));
                Assert.True(card.Region.IsVisible(100, 50));
                Assert.True(card.Region.IsVisible(100, 1));
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(100, 0).ToArgb());
            }
            finally
            {
                card.BorderColor = Color.Black;
            }
        }

        [Fact]
        public void RulerTicksEveryMajorIntervalOfItsUnit()
        {
            Assert.Equal(100F, Ruler.PixelsPerUnit(enumScaleMode.Centimeter, 254F), 3);
            Assert.Equal(96F, Ruler.PixelsPerUnit(enumScaleMode.Inch, 96F));
            Assert.Equal(1F, Ruler.PixelsPerUnit(enumScaleMode.Pixel, 96F));

            var ruler = new Ruler { Size = new Size(300, 20), ForeColor = Color.Black, MajorInterval = 100 };
            Bitmap image = Paint(ruler);

            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(100, 2).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(10, 18).ToArgb());
            Assert.NotEqual(Color.Black.ToArgb(), image.GetPixel(10, 8).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(50, 12).ToArgb());
        }
    }
}
