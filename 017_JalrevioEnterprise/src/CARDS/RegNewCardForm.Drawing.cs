/*
 * Renders the front and back card canvases in three layers. A color-matrix pass draws the
 * background image with transparency, brightness and contrast applied. The shape pass paints every
 * line, rectangle, ellipse, text, image and barcode shape in ascending order of their shared
 * _total_index. The grid pass overlays lines whose spacing follows the ruler unit and zoom. Front
 * methods read picCanvas1, CVSFrontImg and the Dic* dictionaries; back methods read picCanvas2,
 * CVSBackImg and the Dic*_Back dictionaries. Both share imageAtt, the a00..a42 fields and the two
 * grid pens, which the radio and combo handlers below swap before refreshing both canvases.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Resources;


#region xml OBJECT 사용

#endregion

using Neodynamic.WinControls.BarcodeProfessional;
using System.Data.OleDb;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


using Infragistics.Excel;

namespace Jalrevio.Enterprise.CARDS
{
 public partial class RegNewCardForm : BaseForms.BaseChildAuthActionExplorableForm
	{
		#region picCanvas Draw Method
		/// <summary>
		/// Turns three percentage sliders into one GDI+ color matrix and draws CVSFrontImg through
		/// it; for example transparency 30, brightness 20 and contrast 50 give an alpha multiplier
		/// of 0.7, an offset of +0.2 on each of R, G and B, and an RGB multiplier of 1.5.
		/// </summary>
		private void Image_reset(double transparency,double brightness,double Contrast, Graphics g)
		{
			// With a nonzero contrast and zero brightness, brightness becomes -1, so the offset
			// row carries -0.01 per channel instead of 0; contrast 0 with brightness 0 leaves the
			// offset at exactly 0.
			if (Contrast != 0 && brightness == 0)
			{
				brightness = -1;
			}

			// Transparency is inverted into an alpha multiplier: 0 gives 1 (opaque) and 100 gives
			// 0 (invisible); contrast 0 gives a multiplier of 1 (unchanged) and -100 gives 0
			// (black), while brightness/100 is an additive offset in the 0..1 color range.
			float transparency_ = System.Convert.ToSingle((100-transparency)/100);
			float brightness_ = System.Convert.ToSingle(brightness / 100)	;
			float Contrast_ = System.Convert.ToSingle((Contrast+100) / 100);

			// The a-fields are shared with Image_reset_Back, so after any call they hold the
			// values of whichever face was drawn last.
			a33 = transparency_;
			a40 = brightness_;
			a41 = brightness_;
			a42 = brightness_;
			a00 = Contrast_;
			a11 = Contrast_;
			a22 = Contrast_;
			// Rows 0 to 2 scale red, green and blue by the contrast factor, row 3 scales alpha,
			// and the last row adds the brightness offset to each color channel while leaving
			// alpha untranslated.
			var ptsArray = new[] {
				new float[] {a00,0,0,0,0}, 
				new float[] {0, a11, 0, 0, 0},
				new float[] {0, 0, a22, 0, 0},
				new float[] {0, 0, 0,    a33, 0}, 
				new float[] {a40, a41, a42, 0, 1}
				}; 

			ColorMatrix clrMatrix = new ColorMatrix(ptsArray);
			// imageAtt is a shared field, so this matrix stays set on it until the next call
			// replaces it.
			imageAtt.SetColorMatrix(clrMatrix);
			// The whole source image is stretched into the canvas client rectangle, ignoring the
			// image's aspect ratio.
			g.DrawImage(CVSFrontImg, picCanvas1.ClientRectangle, 0, 0,                   CVSFrontImg.Width,               CVSFrontImg.Height,        GraphicsUnit.Pixel, imageAtt);
		}

		/// <summary>
		/// Same matrix computation as Image_reset, but draws CVSBackImg into picCanvas2; any change
		/// to the formula has to be made in both methods.
		/// </summary>
		private void Image_reset_Back(double transparency, double brightness, double Contrast, Graphics g)
		{
			if (Contrast != 0 && brightness == 0)
			{
				brightness = -1;
			}

			float transparency_ = System.Convert.ToSingle((100 - transparency) / 100);
			float brightness_ = System.Convert.ToSingle(brightness / 100);
			float Contrast_ = System.Convert.ToSingle((Contrast + 100) / 100);

			a33 = transparency_;
			a40 = brightness_;
			a41 = brightness_;
			a42 = brightness_;
			a00 = Contrast_;
			a11 = Contrast_;
			a22 = Contrast_;
			var ptsArray = new[] {
				new float[] {a00,0,0,0,0}, 
				new float[] {0, a11, 0, 0, 0},
				new float[] {0, 0, a22, 0, 0},
				new float[] {0, 0, 0,    a33, 0}, 
				new float[] {a40, a41, a42, 0, 1}
				}; 

			ColorMatrix clrMatrix = new ColorMatrix(ptsArray);
			imageAtt.SetColorMatrix(clrMatrix);
			g.DrawImage(CVSBackImg, picCanvas2.ClientRectangle, 0, 0, CVSBackImg.Width, CVSBackImg.Height, GraphicsUnit.Pixel, imageAtt);
		}

		//Canvas 그림
		private void pic1_Draw(Graphics g)
		{
			// all maps each index to its shape while aryList collects the keys for sorting;
			// Dictionary.Add throws on a repeated key, so every shape across the six front
			// dictionaries must carry a distinct _total_index or painting fails.
			Dictionary<int, object> all = new Dictionary<int, object>();
			ArrayList aryList = new ArrayList();
			g.SmoothingMode = SmoothingMode.AntiAlias;
            //Shape_Line
            foreach (Shape_Line ITEM in DicLine.Values) //딕셔너리 Key,Value
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}
            //Shape_Rect
            foreach (Shape_Rect ITEM in DicRect.Values) //딕셔너리 Key,Value
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}
            //Shape_Circle
            foreach (Shape_Circle ITEM in DicCircle.Values)
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}
            //Shape_Text
            foreach (Shape_Text ITEM in DicText.Values)
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}
            //Shape_Img
            foreach (Shape_Image ITEM in DicImage.Values)
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}
            //Shape_Barcode
            foreach (Shape_Barcode ITEM in DicBarcode.Values)
			{
				all.Add(ITEM._total_index, ITEM);
				aryList.Add(ITEM._total_index);
			}

            // Sorting the integer indices ascending sets the paint order across all shape kinds: a
            // rectangle with index 3 is drawn after a text with index 2 and covers it.
            aryList.Sort();

            for (int i = 0; i < aryList.Count; i++)
			{
				object ITEM = all[(int)aryList[i]];

                // Dispatch is by the runtime type name string, so an object whose type name
                // matches none of the six branches is silently skipped.
                if (ITEM.GetType().Name == "Shape_Line")
				{
                    // ITEM을 Shape_Line 타입으로 바꿔서 s에 넣음.
                    Shape_Line s = (Shape_Line)ITEM;

					// Center alignment makes the stroke straddle the geometric line.
					Pen p = new Pen(s.setLineColor, s.setLineSize);
					p.Alignment = PenAlignment.Center;
					p.DashStyle = s.setLineStyle;
					//상
                    if (s.separate == 1 || s.separate == 6) 
					{
						// Values 1 and 6 draw a horizontal line at the top, shifted down by half
						// the line size so a thick stroke stays inside the bounds: Top 10 and size
						// 4 put the line at y 12.
						g.DrawLine(p, s.Left, s.Top + (s.setLineSize / 2), s.Right, s.Top + (s.setLineSize / 2));
					}
					//우상
					else if (s.separate == 2 || s.separate == 7)  
					{
						// Values 2 and 7 draw a diagonal from the bottom-left corner to the
						// top-right corner.
						g.DrawLine(p, s.Left, s.Bottom, s.Right, s.Top);
					}
					//우
					else if (s.separate == 3 || s.separate == 8)  
					{
						// Values 3 and 8 draw a vertical line through the horizontal middle of the
						// bounds.
						g.DrawLine(p, s.Left + (s.Width / 2), s.Top, s.Left + (s.Width / 2), s.Bottom);
					}
					//우하
					else if (s.separate == 4 || s.separate == 9) 
					{
						// Values 4 and 9 draw a diagonal from the top-left corner to the
						// bottom-right corner.
						g.DrawLine(p, s.Left, s.Top, s.Right, s.Bottom);
					}					
					// Any other separate value draws nothing, but the pen is still disposed here.
					p.Dispose();
				}
                //Shape_Rect
                else if (ITEM.GetType().Name == "Shape_Rect") 
				{
                    Shape_Rect s = (Shape_Rect)ITEM;

					Pen p = new Pen(s.setLineColor, s.setLineSize);
					// Inset alignment keeps the border inside the rectangle, and width and height
					// minus one keep the right and bottom edges on the shape's last pixel; the
					// fill is painted first so the border lies on top.
					p.Alignment = PenAlignment.Inset;
					p.DashStyle = s.setLineStyle;
					SolidBrush myBrush = new SolidBrush(s.setFillColor);
					g.FillRectangle(myBrush, s.Left, s.Top, s.Width - 1,s.Height - 1);
					g.DrawRectangle(p, s.Left, s.Top, s.Width - 1, s.Height - 1);
					p.Dispose();
					myBrush.Dispose();
				}
                //Shape_Circle
                else if (ITEM.GetType().Name == "Shape_Circle")
				{
                    Shape_Circle s = (Shape_Circle)ITEM;

					Pen p = new Pen(s.setLineColor, s.setLineSize);
					p.Alignment = PenAlignment.Inset;
					p.DashStyle = s.setLineStyle;
					SolidBrush myBrush = new SolidBrush(s.setFillColor);
					// The ellipse is inset one pixel on every side: a 50x30 shape at (10,10) gives
					// an ellipse at (11,11) sized 48x28.
					g.FillEllipse(myBrush, s.Left  + 1 , s.Top + 1 , s.Width - 2, s.Height - 2);
					g.DrawEllipse(p, s.Left + 1 , s.Top + 1, s.Width - 2, s.Height - 2);
					p.Dispose();
					myBrush.Dispose();
				}
                //Shape_Text
				else if (ITEM.GetType().Name == "Shape_Text")
				{
                    Shape_Text s = (Shape_Text)ITEM;

					// The whole text box is filled with the background color before the string is
					// drawn over it.
					SolidBrush TextlineBackColor = new SolidBrush(s.setTextBackColor);
					g.FillRectangle(TextlineBackColor, s.Left, s.Top, s.Width, s.Height);

					SolidBrush TextBackColor = new SolidBrush(s.setTextColor);

					Font myFont = null;
					Font myFont2 = null;
					try
					{
						// The Font constructor rejects sizes of zero or less, so the size is
						// clamped to 1 and written back to the shape itself.
						if(s.textSize <= 0)
						{
							s.textSize = 1;
						}
						myFont = new Font(s.textName, (float)s.textSize);
						// The second font applies the shape's style to the first; if either
						// constructor throws, the catch block rewrites the shape's font name to
						// Arial, rebuilds both fonts, shows the localized Card_FontStyleError
						// message and sets the font combo to Arial.
						myFont2 = new Font(myFont, s.fontst);
					}
					catch
					{
						s.textName = "Arial";
						if (s.textSize <= 0)
						{
							s.textSize = 1;
						}
						myFont = new Font(s.textName, (float)s.textSize);
						myFont2 = new Font(myFont, s.fontst);

						// Because textName was changed on the shape, later paints of this shape
						// build fonts from Arial rather than the failing name.
						Jalrevio.Data.StarMessage errMsg = Enterprise.SysVariable.Localizer.GetLocalizableMessage("Card_FontStyleError");
						Jalrevio.Forms.StarMessageBox.Show(errMsg);
						cmbCardFontName.Text = "Arial";
					}
					
					//Align
					StringFormat alig = new StringFormat();
					// Only horizontal and vertical alignment are copied from the shape's stored
					// format; other StringFormat settings stay at their defaults.
					alig.Alignment = s._align.Alignment;
					alig.LineAlignment = s._align.LineAlignment;
					//Align

					Rectangle rect = new Rectangle(s.Left, s.Top, s.Width, s.Height);

					// Drawing into a layout rectangle makes the text wrap within the shape bounds
					// and be positioned by the alignment set above.
					g.DrawString(s.textContents, myFont2, TextBackColor, (RectangleF)rect, alig);
					myFont2.Dispose();
					myFont.Dispose();
					TextBackColor.Dispose();
					TextlineBackColor.Dispose();
				}
                //Shape_Img
                else if (ITEM.GetType().Name == "Shape_Image")               
				{
                    Shape_Image s = (Shape_Image)ITEM;

					Pen p = new Pen(Color.Black, 1);
					p.Alignment = PenAlignment.Inset;
					p.DashStyle = DashStyle.Dot;
					// A shape without an image shows a dotted one-pixel black outline as a
					// placeholder.
					if (s._simg == null)
					{
						g.DrawRectangle(p, s.Left, s.Top, s.Width - 1, s.Height - 1);
					}
					else
					{
						// The image is resampled to width-1 by height-1; a width or height of
						// exactly 1 would request a zero-size Bitmap, which its constructor
						// rejects, so that case draws nothing.
						if (s.Width != 1 && s.Height != 1)
						{
							// The scaled copy is disposed by the using block right after drawing,
							// so it is rebuilt on every paint.
							using (Bitmap scaled = new Bitmap(s._simg, s.Width - 1, s.Height - 1)) g.DrawImage(scaled, s.Left, s.Top);
						}
					}
				}
                //Shape_Barcode
                else if (ITEM.GetType().Name == "Shape_Barcode")
				{
                    Shape_Barcode s = (Shape_Barcode)ITEM;

					// A white box fills the barcode's bounds first, so a null barcode image still
					// shows as a white area.
					SolidBrush rectColor = new SolidBrush(Color.White);
					g.FillRectangle(rectColor, s.Left, s.Top, s.Width, s.Height);

					if (s.barcodeImage != null)
					{
						// The barcode image is drawn at its own pixel size from the top-left
						// corner, not scaled to the shape's width and height.
						g.DrawImage(s.barcodeImage, s.Left, s.Top);
					}
				}
			}//for
		}//pic1_Draw

        /// <summary>
        /// Back-face twin of pic1_Draw over the Dic*_Back dictionaries; indices need only be
        /// distinct among back shapes, and any change to a branch must be mirrored in pic1_Draw.
        /// </summary>
        private void pic2_Draw(Graphics g)
        {
            Dictionary<int, object> all = new Dictionary<int, object>();
            ArrayList aryList = new ArrayList();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            //Shape_Line
            foreach (Shape_Line ITEM in DicLine_Back.Values) //딕셔너리 Key,Value
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }
            //Shape_Rect
            foreach (Shape_Rect ITEM in DicRect_Back.Values) //딕셔너리 Key,Value
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }
            //Shape_Circle
            foreach (Shape_Circle ITEM in DicCircle_Back.Values)
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }
            //Shape_Text
            foreach (Shape_Text ITEM in DicText_Back.Values)
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }
            //Shape_Img
            foreach (Shape_Image ITEM in DicImage_Back.Values)
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }
            //Shape_Barcode
            foreach (Shape_Barcode ITEM in DicBarcode_Back.Values)
            {
                all.Add(ITEM._total_index, ITEM);
                aryList.Add(ITEM._total_index);
            }

            aryList.Sort();

            for (int i = 0; i < aryList.Count; i++)
            {
                object ITEM = all[(int)aryList[i]];

                if (ITEM.GetType().Name == "Shape_Line")
                {
                    // ITEM을 Shape_Line 타입으로 바꿔서 s에 넣음.
                    Shape_Line s = (Shape_Line)ITEM;

                    Pen p = new Pen(s.setLineColor, s.setLineSize);
                    p.Alignment = PenAlignment.Center;
                    p.DashStyle = s.setLineStyle;
                    //상
                    if (s.separate == 1 || s.separate == 6)
                    {
                        g.DrawLine(p, s.Left, s.Top + (s.setLineSize / 2), s.Right, s.Top + (s.setLineSize / 2));
                    }
                    //우상
                    else if (s.separate == 2 || s.separate == 7)
                    {
                        g.DrawLine(p, s.Left, s.Bottom, s.Right, s.Top);
                    }
                    //우
                    else if (s.separate == 3 || s.separate == 8)
                    {
                        g.DrawLine(p, s.Left + (s.Width / 2), s.Top, s.Left + (s.Width / 2), s.Bottom);
                    }
                    //우하
                    else if (s.separate == 4 || s.separate == 9)
                    {
                        g.DrawLine(p, s.Left, s.Top, s.Right, s.Bottom);
                    }
                    p.Dispose();
                }
                    //Shape_Rect
                else if (ITEM.GetType().Name == "Shape_Rect")
                {
                    Shape_Rect s = (Shape_Rect)ITEM;

                    Pen p = new Pen(s.setLineColor, s.setLineSize);
                    p.Alignment = PenAlignment.Inset;
                    p.DashStyle = s.setLineStyle;
                    SolidBrush myBrush = new SolidBrush(s.setFillColor);
                    g.FillRectangle(myBrush, s.Left, s.Top, s.Width - 1, s.Height - 1);
                    g.DrawRectangle(p, s.Left, s.Top, s.Width - 1, s.Height - 1);
                    p.Dispose();
                    myBrush.Dispose();
                }
                    //Shape_Circle
                else if (ITEM.GetType().Name == "Shape_Circle")
                {
                    Shape_Circle s = (Shape_Circle)ITEM;

                    Pen p = new Pen(s.setLineColor, s.setLineSize);
                    p.Alignment = PenAlignment.Inset;
                    p.DashStyle = s.setLineStyle;
                    SolidBrush myBrush = new SolidBrush(s.setFillColor);
                    g.FillEllipse(myBrush, s.Left + 1, s.Top + 1, s.Width - 2, s.Height - 2);
                    g.DrawEllipse(p, s.Left + 1, s.Top + 1, s.Width - 2, s.Height - 2);
                    p.Dispose();
                    myBrush.Dispose();
                }
                    //Shape_Text
                else if (ITEM.GetType().Name == "Shape_Text")
                {
                    Shape_Text s = (Shape_Text)ITEM;

                    SolidBrush TextlineBackColor = new SolidBrush(s.setTextBackColor);
                    g.FillRectangle(TextlineBackColor, s.Left, s.Top, s.Width, s.Height);

                    SolidBrush TextBackColor = new SolidBrush(s.setTextColor);

                    Font myFont = null;
                    Font myFont2 = null;
                    try
                    {
                        if (s.textSize <= 0)
                        {
                            s.textSize = 1;
                        }
                        myFont = new Font(s.textName, (float)s.textSize);
                        myFont2 = new Font(myFont, s.fontst);
                    }
                    catch
                    {
                        s.textName = "Arial";
                        if (s.textSize <= 0)
                        {
                            s.textSize = 1;
                        }
                        myFont = new Font(s.textName, (float)s.textSize);
                        myFont2 = new Font(myFont, s.fontst);

                        Jalrevio.Data.StarMessage errMsg = Enterprise.SysVariable.Localizer.GetLocalizableMessage("Card_FontStyleError");
                        Jalrevio.Forms.StarMessageBox.Show(errMsg);
                        cmbCardFontName.Text = "Arial";
                    }

                    //Align
                    StringFormat alig = new StringFormat();
                    alig.Alignment = s._align.Alignment;
                    alig.LineAlignment = s._align.LineAlignment;
                    //Align

                    Rectangle rect = new Rectangle(s.Left, s.Top, s.Width, s.Height);

                    g.DrawString(s.textContents, myFont2, TextBackColor, (RectangleF)rect, alig);
                    myFont2.Dispose();
                    myFont.Dispose();
                    TextBackColor.Dispose();
                    TextlineBackColor.Dispose();
                }
                    //Shape_Img
                else if (ITEM.GetType().Name == "Shape_Image")
                {
                    Shape_Image s = (Shape_Image)ITEM;

                    Pen p = new Pen(Color.Black, 1);
                    p.Alignment = PenAlignment.Inset;
                    p.DashStyle = DashStyle.Dot;
                    if (s._simg == null)
                    {
                        g.DrawRectangle(p, s.Left, s.Top, s.Width - 1, s.Height - 1);
                    }
                    else
                    {
                        if (s.Width != 1 && s.Height != 1)
                        {
                            using (Bitmap scaled = new Bitmap(s._simg, s.Width - 1, s.Height - 1)) g.DrawImage(scaled, s.Left, s.Top);
                        }
                    }
                }
                    //Shape_Barcode
                else if (ITEM.GetType().Name == "Shape_Barcode")
                {
                    Shape_Barcode s = (Shape_Barcode)ITEM;

                    SolidBrush rectColor = new SolidBrush(Color.White);
                    g.FillRectangle(rectColor, s.Left, s.Top, s.Width, s.Height);

                    if (s.barcodeImage != null)
                    {
                        g.DrawImage(s.barcodeImage, s.Left, s.Top);
                    }
                }
            }//for
        }//pic2_Draw
		// 작업중인 격자
		private void GridLine_View(Graphics g)
		{
			// Grid spacing is a per-unit step times zoom; for Pixel at zoom 1.5 the step is 10 ×
			// 1.5 = 15, giving lines at 0, 15, 30 and so on.
			float zoom_W = 0;
			float dpi = 0;

			if (ddlRulerUnits.SelectedIndex == 0)//pixel
			{
				dpi = 10;
				zoom_W = dpi * zoom;
			}
			else if (ddlRulerUnits.SelectedIndex == 1) //inch
			{
				dpi = 9.86f;
				zoom_W = dpi * zoom; 
			}
			else if (ddlRulerUnits.SelectedIndex == 2) //cm
			{
				dpi = 7.6f;
				zoom_W = dpi * zoom; 
			}

			// Lines run while their offset is inside the canvas; every fifth line from i = 5 on
			// (5, 10, 15, ...) uses the darker GridLine_Pen2, and the condition i > 1 keeps the
			// line at 0 on the light pen.
			for (int i = 0; (i * zoom_W) < picCanvas1.Height; i++)
			{
				if (i % 5 == 0 && i > 1)
				{
					// Offsets are float products converted with Convert.ToInt32, which rounds to
					// the nearest integer: with step 7.6, i = 3 gives 22.8 and lands on y 23.
					g.DrawLine(GridLine_Pen2, new Point(0, Convert.ToInt32(i * zoom_W)), new Point(picCanvas1.Width, Convert.ToInt32(i * zoom_W)));
				}
				else
				{
					g.DrawLine(GridLine_Pen, new Point(0, Convert.ToInt32(i * zoom_W)), new Point(picCanvas1.Width, Convert.ToInt32(i * zoom_W)));
				}
			}


			// Same pattern along the width, drawing vertical lines that span the full canvas
			// height.
			for (int i = 0; (i * zoom_W) < picCanvas1.Width; i++)
			{
				if (i % 5 == 0 && i > 1)
				{
					g.DrawLine(GridLine_Pen2, new Point(Convert.ToInt32(i * zoom_W), 0), new Point(Convert.ToInt32(i * zoom_W), picCanvas1.Height));
				}
				else
				{
					g.DrawLine(GridLine_Pen, new Point(Convert.ToInt32(i * zoom_W), 0), new Point(Convert.ToInt32(i * zoom_W), picCanvas1.Height));
				}
			}
		}

		/// <summary>
		/// Back-face twin of GridLine_View, measured against picCanvas2's size; the unit steps must
		/// match those in GridLine_View for both faces to show the same grid.
		/// </summary>
		private void GridLine_View_back(Graphics g)
		{
			float zoom_W = 0;
			float dpi = 0;

			if (ddlRulerUnits.SelectedIndex == 0)
			{
				dpi = 10;
				zoom_W = dpi * zoom;
			}
			else if (ddlRulerUnits.SelectedIndex == 1)
			{
				dpi = 9.86f;
				zoom_W = dpi * zoom;
			}
			else if (ddlRulerUnits.SelectedIndex == 2)
			{
				dpi = 7.6f;
				zoom_W = dpi * zoom;
			}

			for (int i = 0; (i * zoom_W) < picCanvas2.Height; i++)
			{
				if (i % 5 == 0 && i > 1)
				{
					g.DrawLine(GridLine_Pen2, new Point(0, Convert.ToInt32(i * zoom_W)), new Point(picCanvas2.Width, Convert.ToInt32(i * zoom_W)));
				}
				else
				{
					g.DrawLine(GridLine_Pen, new Point(0, Convert.ToInt32(i * zoom_W)), new Point(picCanvas2.Width, Convert.ToInt32(i * zoom_W)));
				}
			}


			for (int i = 0; (i * zoom_W) < picCanvas2.Width; i++)
			{
				if (i % 5 == 0 && i > 1)
				{
					g.DrawLine(GridLine_Pen2, new Point(Convert.ToInt32(i * zoom_W), 0), new Point(Convert.ToInt32(i * zoom_W), picCanvas2.Height));
				}
				else
				{
					g.DrawLine(GridLine_Pen, new Point(Convert.ToInt32(i * zoom_W), 0), new Point(Convert.ToInt32(i * zoom_W), picCanvas2.Height));
				}
			}
		}
		#endregion

		#region 격자선,Ruler 눈금선 EVENT
		//격자선 사용 여부
		private void rdoGridLineYes_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires both when this button becomes checked and when it becomes
			// unchecked, so pens are replaced only on the checked edge, while both canvases are
			// refreshed either way.
			if (rdoGridLineYes.Checked)
			{
				this.GridLine_YN = true; 
				// The grid pens are black at alpha 30 for ordinary lines and alpha 80 for every
				// fifth line, both with width 0.1.
				GridLine_Pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(30, 0, 0, 0), .1f);
				GridLine_Pen2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(80, 0, 0, 0), .1f);
			}
			picCanvas1.Refresh();
			picCanvas2.Refresh();
		}

		private void rdoGridLineNo_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoGridLineNo.Checked)
			{
				// Turning the grid off swaps in transparent pens rather than skipping drawing, so
				// the grid methods still run but leave no visible mark.
				this.GridLine_YN = false;
				GridLine_Pen = new System.Drawing.Pen(System.Drawing.Color.Transparent, .1f);
				GridLine_Pen2 = new System.Drawing.Pen(System.Drawing.Color.Transparent, .1f);
			}
			picCanvas1.Refresh();
			picCanvas2.Refresh();
		}

		//눈금자 사용 여부
		private void rdoRulerYes_CheckedChanged(object sender, EventArgs e)
		{
			// All four rulers, horizontal and vertical on both faces, are shown together; the
			// unchecked edge of this event does nothing, since the paired No button's handler does
			// the hiding.
			if (rdoRulerYes.Checked)
			{
				this.rulerFrontH.Visible = true;
				this.rulerFrontW.Visible = true;
				this.rulerBackH.Visible = true;
				this.rulerBackW.Visible = true;
			}
		}

		private void rdoRulerNo_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoRulerNo.Checked)
			{
				// The four rulers are hidden together, and nothing on the canvases is refreshed.
				this.rulerFrontH.Visible = false;
				this.rulerFrontW.Visible = false;
				this.rulerBackH.Visible = false;
				this.rulerBackW.Visible = false;
			}
		}

		//눈금자 단위에 따른 Canvas 배율
		private void ddlRulerUnits_ValueChanged(object sender, EventArgs e)
		{
			// Units are matched here by the item text, while the grid methods use SelectedIndex,
			// so the list must keep Pixel, Inch and Cm at positions 0, 1 and 2 for rulers and grid
			// to agree.
			if (ddlRulerUnits.SelectedItem.ToString() == "Pixel")
			{
				//눈금자
				this.rulerFrontH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Pixel;
				this.rulerFrontW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Pixel;
				this.rulerBackH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Pixel;
				this.rulerBackW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Pixel;
				
				// In Pixel mode major ticks fall every 100 pixels; the Inch and Cm branches place
				// one major tick per unit.
				this.rulerFrontH.MajorInterval = 100;
				this.rulerFrontW.MajorInterval = 100;
				this.rulerBackH.MajorInterval = 100;
				this.rulerBackW.MajorInterval = 100;
			}
			else if (ddlRulerUnits.SelectedItem.ToString() == "Inch")
			{
				//눈금자
				this.rulerFrontH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Inch;
				this.rulerFrontW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Inch;
				this.rulerBackH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Inch;
				this.rulerBackW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Inch;
				
				this.rulerFrontH.MajorInterval = 1;
				this.rulerFrontW.MajorInterval = 1;
				this.rulerBackH.MajorInterval = 1;
				this.rulerBackW.MajorInterval = 1;
			}
			else if (ddlRulerUnits.SelectedItem.ToString() == "Cm")
			{
				//눈금자
				this.rulerFrontH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Centimeter;
				this.rulerFrontW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Centimeter;
				this.rulerBackH.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Centimeter;
				this.rulerBackW.ScaleMode = Jalrevio.Forms.StarControls.enumScaleMode.Centimeter;
				
				this.rulerFrontH.MajorInterval = 1;
				this.rulerFrontW.MajorInterval = 1;
				this.rulerBackH.MajorInterval = 1;
				this.rulerBackW.MajorInterval = 1;
			}
			// Both canvases repaint so the grid redraws with the step for the new unit.
			picCanvas1.Refresh();
			picCanvas2.Refresh();
		}
		#endregion
    }
}
