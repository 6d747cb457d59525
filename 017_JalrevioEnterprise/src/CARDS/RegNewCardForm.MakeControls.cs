/*
 * Turns the pending circle or text shape held by the form into a live control on one of two
 * canvases: SpaceSet 1 uses picCanvas1 and the front dictionaries, and SpaceSet 2 uses picCanvas2
 * and the _Back ones. Each method lays the shape out from its stored int position and size, then
 * branches on the CopySet string. C0 or T0 registers a freshly drawn shape. C1/T1 and C2/T2
 * register a pasted copy under new keys and push an undo snapshot. The pending-shape fields, index
 * counters, CopySet, CopyCount and draw-state flags are shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        //원 컨트롤 생성
        private void MakeCircle_Control()
        {
            // ShCircle must not be null on entry: these assignments run before the try, so a
            // NullReferenceException here would not reach the message box below. The stored layout
            // fields are copied into the control bounds first. BackColor is made transparent so
            // the canvas shows through outside the drawn outline.
            ShCircle.Left = ShCircle.intXPos;
            ShCircle.Top = ShCircle.intYPos;
            ShCircle.Width = ShCircle.intWidth;
            ShCircle.Height = ShCircle.intHeight;
            ShCircle.BackColor = System.Drawing.Color.Transparent;

            // setSize_Circle receives the shape with its requested bounds already applied. The
            // size test and the bounds handed to the undo snapshot below both read whatever it
            // leaves, so any adjustment it makes carries through.
            setSize_Circle(ShCircle);
            
                // Any exception inside is shown to the user as a message box and the method simply
                // returns. Steps completed before the throw, such as a dictionary entry already
                // added, are not undone.
                try
                {
         
                    // C0 is the freshly drawn case: no counter is advanced and no undo entry is
                    // recorded, unlike the copy states below. If CopySet matches none of C0, C1 or
                    // C2, the shape is only laid out and nothing is registered.
                    if (CopySet == "C0")
                    {
                        // Control sizes are whole numbers, so this test effectively means 3 by 3
                        // or larger. A drag of 2 by 40 fails and goes to the else branch, where
                        // the shape is dropped without touching any canvas or dictionary.
                        if (ShCircle.Width >= 2.5 && ShCircle.Height >=2.5 )
                        {
                            // A newly drawn circle gets no control border, a solid line style and
                            // line size 1. The copy branches instead keep the line settings the
                            // copied circle already has.
                            ShCircle.BorderStyle = BorderStyle.None;
                            ShCircle.setLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            ShCircle.setLineSize = 1;

                            // The key is the current Circle_index, used without advancing it, so
                            // that index must not already be a key in DicCircle. The control is
                            // added to the canvas before BringToFront, so it is stacked above
                            // existing shapes.
                            if(this.SpaceSet == 1)
                            {
                                ShCircle.Key = this.Circle_index;
                                this.DicCircle.Add(this.Circle_index, this.ShCircle);
                                picCanvas1.Controls.Add(ShCircle);
                                ShCircle.BringToFront();
                                picCanvas1.Refresh();
                                 
                            }
                            // The back side mirrors the front, using Circle_index_Back,
                            // DicCircle_Back and picCanvas2. If SpaceSet is neither 1 nor 2, the
                            // shape still gets its handlers below but is added nowhere and is then
                            // dropped.
                            if (this.SpaceSet == 2)
                            {
                                ShCircle.Key = this.Circle_index_Back;
                                this.DicCircle_Back.Add(this.Circle_index_Back,this.ShCircle);
                                picCanvas2.Controls.Add(ShCircle);
                                ShCircle.BringToFront();
                                picCanvas2.Refresh(); 
                            }
                            // The handlers are the shape's own methods, so each circle paints
                            // itself and reacts to its own mouse events. They are attached only
                            // after the shape passed the size check.
                            ShCircle.Paint += new PaintEventHandler(ShCircle.Shape_Circle_Paint);
                            ShCircle.MouseDown += new MouseEventHandler(ShCircle.Shape_Circle_MouseDown);
                            ShCircle.MouseMove += new MouseEventHandler(ShCircle.Shape_Circle_MouseMove);
                            ShCircle.MouseLeave += new EventHandler(ShCircle.Shape_Circle_MouseLeave);
                            ShCircle.MouseUp += new MouseEventHandler(ShCircle.Shape_Circle_MouseUp);
                             // Only the flag of the side that received the shape is set to 1; the
                             // other side's flag is left unchanged.
                             if(this.SpaceSet == 1)
                             {
                                 this.Pic1_Draw_State = 1;
                             }
                              if(this.SpaceSet == 2)
                             {
                                 this.Pic2_Draw_State = 1;
                             }
                             
                            // Clearing the field ends the pending shape. The dictionary and the
                            // canvas still hold the control, so it stays on screen and reachable
                            // by its key.
                            ShCircle = null;
                        }
                        else
                        {
                            // An undersized drag is discarded before it is ever added, so no
                            // counter, dictionary or canvas changes.
                            ShCircle = null;
                        }
                    }
                    else if (CopySet == "C1")
                    {
                        // C1 is the first paste of a copied circle: it keeps the copied position
                        // and pre-increments the counters, so the new key is one past the last
                        // used. For example, with Circle_index 4 and Total_index 9 the copy gets
                        // Key 5 and _total_index 10. An undo entry is then recorded.
                        if(this.SpaceSet == 1)
                        {
                            ++this.Circle_index;
                            ShCircle.Key = this.Circle_index;
                            // The text path advances Total_index too, so it counts circles and
                            // texts together on the front side, while Circle_index counts circles
                            // only.
                            ++this.Total_index;
                            ShCircle._total_index = Total_index;
                            this.DicCircle.Add(this.Circle_index, this.ShCircle);
                            picCanvas1.Controls.Add(ShCircle);
                            // The int returned for the live circle is passed to the snapshot
                            // constructor in the argument slot between the fill colour and the
                            // line size.
                            int obj_setst = 0;
                            obj_setst = Line_Style_Change(ShCircle);
                            // A second, separate Shape_Circle serves as the undo record. It is
                            // built from the live circle's total index, zoom, bounds, colours,
                            // line settings and copy state. Right and Bottom follow from the Left,
                            // Top and size already set.
                            Shape_Circle polygon = new Shape_Circle(ShCircle._total_index,ShCircle.zoomValue, ShCircle.Left, ShCircle.Top, ShCircle.Right, ShCircle.Bottom, this, ShCircle.setLineColor, ShCircle.setFillColor, obj_setst, ShCircle.setLineSize, ShCircle._Copystate);
                            polygon.BackColor = System.Drawing.Color.Transparent;

                            // The record carries the same Key as the live control and is tagged
                            // with side 1 and obj_state New, matching the DicCircle entry just
                            // made.
                            polygon.Key = ShCircle.Key;
                            polygon.space_state = 1;
                            polygon.obj_state = "New";
                            // undo_in takes a list of objects, so even a single creation is
                            // wrapped as a one-element list.
                            List<object> poly = new List<object>();
                            poly.Add(polygon);
                            undo_in(poly);
                            ShCircle.BringToFront();
                            picCanvas1.Refresh();
                            this.Pic1_Draw_State = 1;
                        } 
                        // Back-side paste: the same steps using Circle_index_Back,
                        // Total_index_Back, DicCircle_Back and picCanvas2, with space_state 2 on
                        // the snapshot.
                        if(this.SpaceSet == 2)
                        {
                             ++this.Circle_index_Back;
                            ShCircle.Key = this.Circle_index_Back;
                            ++this.Total_index_Back;
                            ShCircle._total_index = Total_index_Back;
                            
                            this.DicCircle_Back.Add(this.Circle_index_Back,this.ShCircle);
                            picCanvas2.Controls.Add(ShCircle);
                            int obj_setst = 0;
                            obj_setst = Line_Style_Change(ShCircle);
                            Shape_Circle polygon = new Shape_Circle(ShCircle._total_index,ShCircle.zoomValue, ShCircle.Left, ShCircle.Top, ShCircle.Right, ShCircle.Bottom, this, ShCircle.setLineColor, ShCircle.setFillColor, obj_setst, ShCircle.setLineSize, ShCircle._Copystate);
                            polygon.BackColor = System.Drawing.Color.Transparent;

                            polygon.Key = ShCircle.Key;
                            polygon.space_state = 2;
                            polygon.obj_state = "New";
                            List<object> poly = new List<object>();
                            poly.Add(polygon);
                            undo_in(poly);
                            ShCircle.BringToFront();
                            picCanvas2.Refresh();
                            this.Pic2_Draw_State = 1;
                        }

                        // The handlers are wired after both side branches, so they are attached
                        // even if SpaceSet matched neither side.
                        ShCircle.Paint += new PaintEventHandler(ShCircle.Shape_Circle_Paint);
                        ShCircle.MouseDown += new MouseEventHandler(ShCircle.Shape_Circle_MouseDown);
                        ShCircle.MouseMove += new MouseEventHandler(ShCircle.Shape_Circle_MouseMove);
                        ShCircle.MouseLeave += new EventHandler(ShCircle.Shape_Circle_MouseLeave);
                        ShCircle.MouseUp += new MouseEventHandler(ShCircle.Shape_Circle_MouseUp);
                        // Switching to C2 sends every later paste of this copy through the offset
                        // branch below instead of reusing the copied position. ShCircle is not
                        // cleared here, so the field still refers to the circle just placed.
                        this.CopySet = "C2";
                    }
                    else if (CopySet == "C2")
                    {
                        //중복복사방지
                        ShCircle.Left = ShCircle.intXPos + CopyCount*5;
                        // Each later paste is shifted diagonally by five per CopyCount from the
                        // stored position, so copies do not land exactly on top of one another.
                        // With intXPos 100, intYPos 40 and CopyCount 3, the copy sits at Left 115,
                        // Top 55. Width and height stay untouched, so the snapshot's Right and
                        // Bottom shift by the same amount.
                        ShCircle.Top = ShCircle.intYPos + CopyCount*5;
                        
                        // From here the steps match C1: advanced keys, a dictionary entry, the
                        // canvas, an undo snapshot built from the offset bounds, and the
                        // draw-state flag.
                        if(this.SpaceSet == 1)
                        {
                            ++this.Circle_index;
                            ShCircle.Key = this.Circle_index;
                            ++this.Total_index;
                            ShCircle._total_index = Total_index;
                            this.DicCircle.Add(this.Circle_index, this.ShCircle);
                            picCanvas1.Controls.Add(ShCircle);
                            int obj_setst = 0;
                            obj_setst = Line_Style_Change(ShCircle); 
                            Shape_Circle polygon = new Shape_Circle(ShCircle._total_index,ShCircle.zoomValue, ShCircle.Left, ShCircle.Top, ShCircle.Right, ShCircle.Bottom, this, ShCircle.setLineColor, ShCircle.setFillColor, obj_setst, ShCircle.setLineSize,ShCircle._Copystate);
                            polygon.BackColor = System.Drawing.Color.Transparent;

                            polygon.Key = ShCircle.Key;
                            polygon.space_state = 1;
                            polygon.obj_state = "New";
                            List<object> poly = new List<object>();
                            poly.Add(polygon);
                            undo_in(poly);
                            ShCircle.BringToFront();
                            picCanvas1.Refresh();
                            this.Pic1_Draw_State = 1;
                        } 
                        if(this.SpaceSet == 2)
                        {
                              ++this.Circle_index_Back;
                            ShCircle.Key = this.Circle_index_Back;
                            ++this.Total_index_Back;
                            ShCircle._total_index = Total_index_Back;
                            this.DicCircle_Back.Add(this.Circle_index_Back,this.ShCircle);
                            picCanvas2.Controls.Add(ShCircle);
                            int obj_setst = 0;
                            obj_setst = Line_Style_Change(ShCircle);
                            Shape_Circle polygon = new Shape_Circle(ShCircle._total_index,ShCircle.zoomValue, ShCircle.Left, ShCircle.Top, ShCircle.Right, ShCircle.Bottom, this, ShCircle.setLineColor, ShCircle.setFillColor, obj_setst, ShCircle.setLineSize,ShCircle._Copystate);
                            polygon.BackColor = System.Drawing.Color.Transparent;

                            polygon.Key = ShCircle.Key;
                            polygon.space_state = 2;
                            polygon.obj_state = "New";
                            List<object> poly = new List<object>();
                            poly.Add(polygon);
                            undo_in(poly);
                            ShCircle.BringToFront();
                            picCanvas2.Refresh();
                            this.Pic2_Draw_State = 1;
                        } 

                        ShCircle.Paint += new PaintEventHandler(ShCircle.Shape_Circle_Paint);
                        ShCircle.MouseDown += new MouseEventHandler(ShCircle.Shape_Circle_MouseDown);
                        ShCircle.MouseMove += new MouseEventHandler(ShCircle.Shape_Circle_MouseMove);
                        ShCircle.MouseLeave += new EventHandler(ShCircle.Shape_Circle_MouseLeave);
                        ShCircle.MouseUp += new MouseEventHandler(ShCircle.Shape_Circle_MouseUp);
                        // CopySet stays C2, so repeated pastes keep taking the offset path. How
                        // far each one moves depends only on CopyCount, which this method reads
                        // but never changes.
                        this.CopySet = "C2";
                    }
          
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }  //원 컨트롤 생성 끝
        //text 컨트롤 생성
        private void MakeText_Control()
        {
            // ShText is placed the same way as the circle, with T0, T1 and T2 in place of C0, C1
            // and C2 and with the DicText and Text_index counters. It must not be null, because
            // these assignments also run outside the try. Text snapshots additionally carry font
            // name, size, colours, contents, content type, value and column.
            ShText.Left = ShText.intXPos;
            ShText.Top = ShText.intYPos;
            ShText.Width = ShText.intWidth;
            ShText.Height = ShText.intHeight;
            ShText.BackColor = System.Drawing.Color.Transparent;
            
            // setSize_Text receives the shape with its requested bounds already applied. The size
            // test and the snapshot bounds read what it leaves.
            setSize_Text(ShText);
            try
            {
                // T0 registers a newly drawn text box without advancing counters or recording
                // undo. A CopySet outside T0, T1 and T2 leaves the shape laid out but
                // unregistered.
                if (CopySet == "T0")
                {
                    // As with circles, whole-number sizes make this a 3 by 3 minimum; a smaller
                    // box is dropped through the else branch.
                    if(ShText.Width >= 2.5 && ShText.Height>= 2.5)
                    {
                        // A new text box starts with a regular font and Near alignment, both set
                        // before it is first added and shown.
                        ShText.fontst = System.Drawing.FontStyle.Regular;
                         ShText._align.Alignment = System.Drawing.StringAlignment.Near;
                        
                        // The current Text_index is the key and is not advanced, so it must not
                        // already be a key in DicText.
                        if(this.SpaceSet == 1)
                        {
                            ShText.Key = this.Text_index;
                            this.DicText.Add(this.Text_index, this.ShText);
                            picCanvas1.Controls.Add(ShText);
                            
                            ShText.BringToFront();
                            picCanvas1.Refresh();
                        }
                        if (this.SpaceSet == 2)
                        {
                            ShText.Key = this.Text_index_Back;
                            this.DicText_Back.Add(this.Text_index_Back,this.ShText);
                            picCanvas2.Controls.Add(ShText);
                            ShText.BringToFront();
                            picCanvas2.Refresh();
                        }
                        // The text control repaints itself, then gets its handlers, and the whole
                        // form is invalidated. The circle path has neither of these extra
                        // repaints.
                        ShText.Refresh();
                        ShText.Paint += new PaintEventHandler(ShText.Shape_Text_Paint);
                        ShText.MouseDown += new MouseEventHandler(ShText.Shape_Text_MouseDown);
                        ShText.MouseMove += new MouseEventHandler(ShText.Shape_Text_MouseMove);
                        ShText.MouseLeave += new EventHandler(ShText.Shape_Text_MouseLeave);
                        ShText.MouseUp += new MouseEventHandler(ShText.Shape_Text_MouseUp);
                        this.Invalidate();
                        if(this.SpaceSet == 1)
                        {
                            this.Pic1_Draw_State = 1;
                        }
                         if(this.SpaceSet == 2)
                        {
                            this.Pic2_Draw_State = 1;
                        }
                        // Clearing ShText ends the pending shape. DicText or DicText_Back and the
                        // canvas keep the control.
                        ShText = null;
                   }
                    else
                    {
                        ShText = null;
                    }
                }
                else if (CopySet == "T1")
                {
                    // First paste of a copied text. The counters are pre-incremented, so with
                    // Text_index 2 and Total_index 9 the copy gets Key 3 and _total_index 10.
                    // Total_index is the same counter the circle path advances.
                    if(this.SpaceSet == 1)
                    {
                        ++this.Text_index;
                        ShText.Key = this.Text_index;
                        ++this.Total_index;
                        ShText._total_index = Total_index;
                        this.DicText.Add(this.Text_index, this.ShText);
                        picCanvas1.Controls.Add(ShText);
                       
                        // The snapshot is built from the live text's attributes, including its
                        // current _b, _i and _u. The three checks below then overwrite those flags
                        // from fontst.
                        Shape_Text polygon = new Shape_Text(ShText._total_index,ShText.zoomValue,ShText.Left,ShText.Top,ShText.Right,ShText.Bottom,this,ShText.textName,ShText.textSize,ShText.setTextColor,ShText.textContents,ShText.setTextBackColor,ShText._b,ShText._i,ShText._u,ShText._Copystate,ShText._txtContentType,ShText._ContentValue,ShText._columnm);
 
                        // fontst is compared for exact equality with each listed combination, not
                        // by bit test, so the whole value decides the result. For Bold|Underline:
                        // this check sets _b; the italic check fails and clears _i and _u; the
                        // underline check then sets _u, giving bold and underline. A style that
                        // also includes Strikeout matches none of the lists, so all three flags
                        // end false.
                        if ((ShText.fontst == System.Drawing.FontStyle.Bold) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._b = true;
                        }
                        else
                        {
                            // When the style is not bold, all three flags are cleared here. The
                            // italic and underline checks that follow then set back whichever of
                            // those apply.
                            polygon._b = false;
                            polygon._i = false;
                            polygon._u = false;
                        }

                        // For Italic alone: the bold check has cleared every flag, this check sets
                        // _i, and the underline check leaves _u false.
                        if ((ShText.fontst == System.Drawing.FontStyle.Italic) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._i = true;
                        }
                        else
                        {
                            // A failing italic test also clears _u, which is why the underline
                            // test has to come last.
                            polygon._i = false;
                            polygon._u = false;

                        }

                        // This check runs last, so its answer for _u is final. Underline alone
                        // ends with only _u true.
                        if ((ShText.fontst == System.Drawing.FontStyle.Underline) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._u = true;
                        }
                        else
                        {
                            polygon._u = false;
                        }
                        polygon.BackColor = System.Drawing.Color.Transparent;

                        // The record keeps the live text's Key and is marked side 1 and state New,
                        // matching the entry just put in DicText.
                        polygon.Key = ShText.Key;
                        polygon.space_state = 1;
                        polygon.obj_state = "New";
                        // A one-element list, because undo_in takes a list of objects.
                        List<object> poly = new List<object>();
                        poly.Add(polygon);
                        undo_in(poly);
                        ShText.BringToFront();
                        picCanvas1.Refresh();
                        this.Pic1_Draw_State = 1;
                    }
                    // Back-side paste: the same sequence using Text_index_Back, Total_index_Back,
                    // DicText_Back and picCanvas2, with space_state 2.
                    if (this.SpaceSet == 2)
                    {
                        ++this.Text_index_Back;
                        ShText.Key = this.Text_index_Back;
                        ++this.Total_index_Back;
                        ShText._total_index = Total_index_Back;
                        this.DicText_Back.Add(this.Text_index_Back,this.ShText);
                        picCanvas2.Controls.Add(ShText);
                        Shape_Text polygon = new Shape_Text(ShText._total_index,ShText.zoomValue,ShText.Left,ShText.Top,ShText.Right,ShText.Bottom,this,ShText.textName,ShText.textSize,ShText.setTextColor,ShText.textContents,ShText.setTextBackColor,ShText._b,ShText._i,ShText._u,ShText._Copystate,ShText._txtContentType,ShText._ContentValue,ShText._columnm);
  
                        // Same flag recomputation as on the front side. The bold, italic,
                        // underline order must be kept so that _u comes out right.
                        if ((ShText.fontst == System.Drawing.FontStyle.Bold) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._b = true;
                        }
                        else
                        {
                            polygon._b = false;
                            polygon._i = false;
                            polygon._u = false;
                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Italic) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._i = true;
                        }
                        else
                        {
                            polygon._i = false;
                            polygon._u = false;

                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Underline) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._u = true;
                        }
                        else
                        {
                            polygon._u = false;
                        }
                        polygon.BackColor = System.Drawing.Color.Transparent;

                        polygon.Key = ShText.Key;
                        polygon.space_state = 2;
                        polygon.obj_state = "New";
                        List<object> poly = new List<object>();
                        poly.Add(polygon);
                        undo_in(poly);
                        ShText.BringToFront();
                        picCanvas2.Refresh();
                        this.Pic2_Draw_State = 1;
                    } 


                    // The handlers are attached after both side branches, so they are wired even
                    // if SpaceSet matched neither side.
                    ShText.Paint += new PaintEventHandler(ShText.Shape_Text_Paint);
                    ShText.MouseDown += new MouseEventHandler(ShText.Shape_Text_MouseDown);
                    ShText.MouseMove += new MouseEventHandler(ShText.Shape_Text_MouseMove);
                    ShText.MouseLeave += new EventHandler(ShText.Shape_Text_MouseLeave);
                    ShText.MouseUp += new MouseEventHandler(ShText.Shape_Text_MouseUp);
                    // T2 sends later pastes of this copy through the offset branch. ShText is kept
                    // and still points at the text just placed.
                    this.CopySet = "T2";
    
                }
                else if (CopySet == "T2")
                {
                    // Later pastes move five per CopyCount diagonally from the stored position.
                    // With intXPos 20, intYPos 30 and CopyCount 2, the copy lands at 30, 40, and
                    // the snapshot below receives these shifted bounds.
                    ShText.Left = ShText.intXPos + CopyCount*5;
                    ShText.Top = ShText.intYPos + CopyCount*5;
                    
                    // The front-side steps repeat T1: advanced keys, DicText, picCanvas1, a
                    // snapshot with recomputed font flags, the undo record and the draw flag.
                    if(this.SpaceSet == 1)
                    {
                        ++this.Text_index;
                        ShText.Key = this.Text_index;
                        ++this.Total_index;
                        ShText._total_index = Total_index;

                        this.DicText.Add(this.Text_index, this.ShText);
                        picCanvas1.Controls.Add(ShText);
                        
                        Shape_Text polygon = new Shape_Text(ShText._total_index,ShText.zoomValue,ShText.Left,ShText.Top,ShText.Right,ShText.Bottom,this,ShText.textName,ShText.textSize,ShText.setTextColor,ShText.textContents,ShText.setTextBackColor,ShText._b,ShText._i,ShText._u,ShText._Copystate,ShText._txtContentType,ShText._ContentValue,ShText._columnm);

                        if ((ShText.fontst == System.Drawing.FontStyle.Bold) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._b = true;
                        }
                        else
                        {
                            polygon._b = false;
                            polygon._i = false;
                            polygon._u = false;
                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Italic) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._i = true;
                        }
                        else
                        {
                            polygon._i = false;
                            polygon._u = false;

                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Underline) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._u = true;
                        }
                        else
                        {
                            polygon._u = false;
                        }
                        polygon.BackColor = System.Drawing.Color.Transparent;

                        polygon.Key = ShText.Key;
                        polygon.space_state = 1;
                        polygon.obj_state = "New";
                        List<object> poly = new List<object>();
                        poly.Add(polygon);
                        undo_in(poly);
                        ShText.BringToFront();
                        picCanvas1.Refresh();
                        this.Pic1_Draw_State = 1;
                    }
                    // Back-side version of the offset paste, using the _Back counters,
                    // DicText_Back and picCanvas2.
                    if (this.SpaceSet == 2)
                    {
                        ++this.Text_index_Back;
                        ShText.Key = this.Text_index_Back;
                        ++this.Total_index_Back;
                        ShText._total_index = Total_index_Back;
                        this.DicText_Back.Add(this.Text_index_Back,this.ShText);
                        picCanvas2.Controls.Add(ShText);
                        Shape_Text polygon = new Shape_Text(ShText._total_index,ShText.zoomValue,ShText.Left,ShText.Top,ShText.Right,ShText.Bottom,this,ShText.textName,ShText.textSize,ShText.setTextColor,ShText.textContents,ShText.setTextBackColor,ShText._b,ShText._i,ShText._u,ShText._Copystate,ShText._txtContentType,ShText._ContentValue,ShText._columnm);

                        // Same exact-match tests again. Bold is decided first and underline last,
                        // so the final _u reflects fontst.
                        if ((ShText.fontst == System.Drawing.FontStyle.Bold) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._b = true;
                        }
                        else
                        {
                            polygon._b = false;
                            polygon._i = false;
                            polygon._u = false;
                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Italic) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                            || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._i = true;
                        }
                        else
                        {
                            polygon._i = false;
                            polygon._u = false;

                        }

                        if ((ShText.fontst == System.Drawing.FontStyle.Underline) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)) || (ShText.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)))
                        {
                            polygon._u = true;
                        }
                        else
                        {
                            polygon._u = false;
                        }
                        polygon.BackColor = System.Drawing.Color.Transparent;

                        polygon.Key = ShText.Key;
                        polygon.space_state = 2;
                        polygon.obj_state = "New";
                        List<object> poly = new List<object>();
                        poly.Add(polygon);
                        undo_in(poly);
                        ShText.BringToFront();
                        picCanvas2.Refresh();
                        this.Pic2_Draw_State = 1;
                    } 

                    // The handlers are attached after the side branches, as in T1.
                    ShText.Paint += new PaintEventHandler(ShText.Shape_Text_Paint);
                    ShText.MouseDown += new MouseEventHandler(ShText.Shape_Text_MouseDown);
                    ShText.MouseMove += new MouseEventHandler(ShText.Shape_Text_MouseMove);
                    ShText.MouseLeave += new EventHandler(ShText.Shape_Text_MouseLeave);
                    ShText.MouseUp += new MouseEventHandler(ShText.Shape_Text_MouseUp);
                    // CopySet stays T2, so every further paste of this copy is offset. CopyCount
                    // is only read here, so the caller decides how far each copy moves.
                    this.CopySet = "T2";
                }
            }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
        }   //text control 생성끝
    }
}
