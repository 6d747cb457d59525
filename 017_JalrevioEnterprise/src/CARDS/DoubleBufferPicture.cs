/*
 * Sets the picture box to paint itself through a double buffer, with all painting in WM_PAINT and
 * a full repaint whenever it is resized.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.CARDS
{
    public class DoubleBufferPicture:UltraPictureBox  
    {	
        public DoubleBufferPicture():base() 
        {
            this.SetStyle(ControlStyles.DoubleBuffer | 
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw,true);
            this.UpdateStyles() ;        			
        }
    
    }
} 
