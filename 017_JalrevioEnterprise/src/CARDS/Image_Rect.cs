/*
 * A picture-box control that stands for one rectangle on an ImageEdit form. It draws that
 * rectangle from two corner points and moves itself when the user drags it. Mouse down makes it
 * the parent's active rectangle. Each drag step calls the parent's MoveRect.
 * SetSelectPosition_Rect resizes it from one of four corners. Draw_Rectangle creates the pen that
 * the Paint handler uses for the border, so it has to run before that handler can draw anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS {
	public class Image_Rect : System.Windows.Forms.PictureBox   {

		public int _key                              ;                
		/// <summary>
		/// The two corner points can be in any order; Draw_Rectangle sorts them out into a top-left
		/// position and a positive size.
		/// </summary>
		public Point ptStart                            ;
		public Point ptEnd                              ;
		public int intXPos                           ;
		public int intYPos                           ;
		public int intWidth                          ;
		public int intHeight                         ;
		public int setLineSize                       ; 
		public System.Drawing.Drawing2D.DashStyle setLineStyle  ;                          
		/// <summary>
		/// Set on mouse down and cleared on mouse up; while it is set, mouse moves drag the
		/// control.
		/// </summary>
		public bool mousedown                             ;    

		int intmousedownX                            ;
		int intmousedownY                            ;

		public Color setLineColor = Color.Black         ;
		public Pen penBlack                            ;

		private ImageEdit frmParent ;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Image_Rect(int intSXPos, int intSYPos, int intEXPos, int intEYPos, ImageEdit frmPParent)	{
			ptStart.X = intSXPos;
			ptStart.Y = intSYPos;
			ptEnd.X = intEXPos;
			ptEnd.Y = intEYPos;
			
			this.frmParent = frmPParent;
			
			this.setLineColor = Color.Yellow ;
			this.setLineSize = 2;
			this.setLineStyle =  System.Drawing.Drawing2D.DashStyle.Dot ;
		}
		

		public void Draw_Rectangle(Graphics g)		{

			// A new Pen is created on every call; the previous one is disposed first.
			if (penBlack != null) penBlack.Dispose();
			penBlack = new Pen(this.setLineColor, this.setLineSize);
			penBlack.Alignment = System.Drawing.Drawing2D.PenAlignment.Outset;
			penBlack.DashStyle = this.setLineStyle ;

			intXPos = ptStart.X;
			intYPos = ptStart.Y;

			// Width and height start out signed. The checks below pick the corner with the smaller
			// X and the smaller Y. Example: start (50,40) and end (10,80) give width -40 and
			// height 40, so X becomes 10, Y stays 40, and the size becomes 40 by 40.
			intWidth = ptEnd.X - ptStart.X;
			intHeight = ptEnd.Y - ptStart.Y;


			if (intWidth > 0 && intHeight < 0) {
				intYPos = ptEnd.Y;
			}

			if (intWidth < 0 && intHeight > 0) {
				intXPos = ptEnd.X;
			}

			if (intWidth < 0 && intHeight < 0) {
				intXPos = ptEnd.X;
				intYPos = ptEnd.Y;
			}
			
			if ( intWidth < 0) intWidth *= -1;
			if ( intHeight < 0) intHeight *= -1;

			g.DrawRectangle(penBlack, intXPos, intYPos, intWidth, intHeight);
		}

		
		
		public void Image_Rect_Paint(object sender, PaintEventArgs e) 
		{
			Graphics gr;
			gr = e.Graphics;
			gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
 
			// The border uses whichever pen Draw_Rectangle created last, drawn one pixel inside
			// the control's bounds.
			if((object)this.frmParent != null)
			{
				gr.DrawRectangle(this.penBlack, 0,0,  this.Width-1, this.Height-1);
			}
		}

		public void Image_Rect_MouseLeave(object sender, EventArgs e) 
		{
			this.Cursor = Cursors.Arrow;
		}

		public void Image_Rect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
		{
			this.mousedown = true;
			
			// Capturing the mouse keeps move and up events coming to this control even after the
			// cursor leaves it during a fast drag.
			this.Capture = true;
			this.intmousedownX = e.X;
			this.intmousedownY = e.Y;

			this.Refresh();
			this.frmParent.ActiveObject_Rect(this);

		}

		public void Image_Rect_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) 
		{
			
			this.Cursor = Cursors.SizeAll;

			if(mousedown)
			{
				// The drag is ignored until the pointer is more than 2 pixels from the press point
				// on either axis. The press point is in the control's own coordinates, and the
				// control moves with the pointer, so the offset stays tied to where it was
				// grabbed.
				if(e.X - intmousedownX > 2 
					|| e.Y - intmousedownY > 2 
					|| e.X - intmousedownX < -2 
					|| e.Y - intmousedownY < -2  ){
					this.Left = this.Left + (e.X - intmousedownX);
					this.Top = this.Top + (e.Y - intmousedownY);
					this.frmParent.MoveRect(this);
				}
			}
		}

		public void Image_Rect_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.mousedown = false;
			this.Capture = false;
		}
   

		#region SelectPosition_Rect
		/// <summary>
		/// SelectPosition_Rect
		/// </summary>
		/// <param name="nSelectPos">선택된 사각형의 Position을 나타내는 변수 </param>
		/// <param name="nX">이동한 Mouse의 X 길이</param>
		/// <param name="nY">이동한 Mouse의 Y 길이</param>
		public void SetSelectPosition_Rect(int nSelectPos,int nX,int nY)
		{
			// nSelectPos picks which corner is being dragged. Case 0 moves the top-left corner,
			// case 1 the bottom-right, case 2 the bottom-left and case 3 the top-right. Where an
			// edge moves the origin, the size shrinks by the same amount so the opposite edge
			// stays put. Example: case 0 with nX=5 and nY=-3 gives Left+5, Top-3, Width-5 and
			// Height+3.
			switch(nSelectPos)
			{
				case 0:
					this.Left  += nX;
					this.Top   += nY;
					this.Width  += nX*-1;
					this.Height += nY*-1;
					break;

				case 1: 
					this.Height += nY;
					this.Width += nX;
					break;

				case 2:
					this.Left += nX;
					this.Height += nY;
					this.Width += nX * -1;
					break;

				case 3:
					this.Top += nY;
					this.Height += nY * -1;
					this.Width += nX ;
					break;
			}

			// The size is kept at 6 or more. A side larger than 495 is set to 493.
			if(this.Height < 6) this.Height = 6;
			if(this.Width < 6) this.Width = 6;
			if(this.Height > 495) this.Height = 493;
			if(this.Width > 495) this.Width = 493;
		}
		#endregion

		public int Key
		{
			get{	return _key;	}
			set{	this._key = value;	}
		}



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)	{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion





	}



}
