using System.Windows.Forms;
using System.Drawing;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// Split container that fills only the splitter bar with a theme-coloured brush and skips
    /// background painting, so panels show their own content.
    /// </summary>
    public class MainSplitContainer : SplitContainer
    {
        private System.Drawing.Brush _backcolorBrush;
        private Image _backgroundImage = null;

        public MainSplitContainer()
            : base()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // The brush is created once here and released in Dispose; OnPaint relies on it being
            // non-null.
            this._backcolorBrush = new SolidBrush(Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderInner);
        }

        protected override void Dispose(bool disposing)
        {
            if (this._backcolorBrush != null)
            {
                this._backcolorBrush.Dispose();
                this._backcolorBrush = null;
            }

            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle clip = e.ClipRectangle;
            // The splitter bar is always filled. A clip that starts at Panel1's right edge and is
            // exactly one splitter wide is treated as the splitter only; nothing else is drawn.
            e.Graphics.FillRectangle(this._backcolorBrush, this.SplitterRectangle);
            if (clip.X == this.Panel1.Width && clip.Width == this.SplitterWidth)
            {
                return;
            }

            // The image is drawn only when the clip equals Panel2's bounds and Panel2 has no child
            // controls.
            if (e.ClipRectangle == this.Panel2.Bounds && this._backgroundImage != null && this.Panel2.Controls.Count == 0)
                e.Graphics.DrawImage(this._backgroundImage, e.ClipRectangle);

        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do not paint background nor any client area part
        }


        public Image BackgGoundImage
        {
            get { return _backgroundImage; }
            set { _backgroundImage = value; }
        }
    }
}
