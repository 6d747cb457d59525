/*
 * Loads a stored card design into the editor whenever the design combo's value changes. The
 * handler first checks that a nonzero design ID still has a B_CARD_DESIGN_HEADER row, then calls
 * Reset_Object and reads three tables through RegCardFormDAL. The header row fills the company,
 * name, user type, side count and size controls. The canvas rows set each workspace's background
 * image, color and image adjustments. Detail rows of types 01 to 06 become line, rectangle,
 * circle, text, image or barcode controls: workspace 0 objects go to picCanvas1 and the plain
 * dictionaries, and any other workspace goes to picCanvas2 and the _Back dictionaries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Design;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Application;

using System.Collections.Generic;
using System.Data.OleDb;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Document;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;


namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        // 컨비네이션 리스트
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // Both canvases are emptied before anything else, so a null selection or a design that
            // fails the existence check still leaves them blank.
            picCanvas1.Controls.Clear();
            picCanvas2.Controls.Clear();
            // A null value means nothing is selected; the else branch at the end then sets m_ntcID
            // to 0 and nothing is loaded.
            if (DataViewGridCombo.Value != null)
            {
                // m_ntcID is assigned before the existence check, so it already holds the new ID
                // even when the check below stops the load. A value whose text is not an integer
                // makes Convert.ToInt32 throw FormatException.
                m_ntcID = Convert.ToInt32(DataViewGridCombo.Value.ToString());

                // ID 0 skips the existence check but still goes through Reset_Object and the three
                // table reads below.
                if (m_ntcID != 0)
                {
                    //削除ID存在チェック
                    CommonDAL objCommon = new CommonDAL();
                    // One column, DESIGNID typed as OleDbType.Integer, is passed together with a
                    // one-element value array that holds m_ntcID as text.
                    Dictionary<string, OleDbType> dicRow = new Dictionary<string, OleDbType>();
                    dicRow.Add("DESIGNID", OleDbType.Integer);

                    // A false result shows the localized Err_AlreadyDelete message and returns
                    // with the canvases already cleared and every other control untouched.
                    // Reset_Object is not reached on that path.
                    bool bKeyCount = objCommon.IsDataCount("B_CARD_DESIGN_HEADER", dicRow, new string[] { m_ntcID.ToString() });

                    if (!bKeyCount)
                    {
                        StarMessageBox.Show(Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        return;
                    }
                }

                // Reset_Object runs only once the existence check has passed, or for ID 0, and
                // before any table is read, so the counters and controls set below start from its
                // state.
                Reset_Object();

                // Three separate RegCardFormDAL instances read the header, the canvas rows and the
                // detail rows. The same second argument, 2, is passed to both the canvas query and
                // the detail query.
                DataTable ntcHeaderdt = new RegCardFormDAL().GetCardHeader(m_ntcID);
                DataTable ntcCvsdt = new RegCardFormDAL().GetCardCvs(m_ntcID, 2);
                DataTable ntcDetaildt = new RegCardFormDAL().GetCardDetail(m_ntcID, 2);
                // The zoom box shows 100, which matches the zoomValue of 1.0 that each shape gets
                // below. Each shape's init_ geometry equals the stored coordinates.
                cmbZoom.Text = "100";
                // With no header row, nothing further happens. No controls are filled, getDBInfo
                // is not called and modify_state keeps its old value, although Reset_Object has
                // already run.
                if (ntcHeaderdt.Rows.Count > 0)
                {
                    lblSelNum.Text ="0";
                    // All six counters go back to the same start values on every load. In this
                    // method only Total_B_index and Total_B_index_Back change. Each counts down by
                    // one before an object on its workspace is built, so three workspace 0 objects
                    // receive 9999, 9998 and 9997 as their first constructor argument.
                    Total_index = 15000;
                    Total_index_Back = 15000;
                    Total_F_index = 20000;
                    Total_B_index = 10000;
                    Total_F_index_Back = 20000;
                    Total_B_index_Back = 10000;
                    // The CMPNAME column is converted to an int and used as the company combo's
                    // value.
                    cmbCompanyName.Value = Func.ConvInt(ntcHeaderdt.Rows[0]["CMPNAME"]);
                    tbxDesignName.Text = Func.ConvStr(ntcHeaderdt.Rows[0]["DESIGNNAME"]);
                    // Designdt is rebuilt as a new one-row table on each load. Its CMPID is read
                    // back from cmbCompanyName.Value after the assignment above, not from the
                    // header row.
                    Designdt = new DataTable();
                    Designdt.Columns.Add("CMPID", typeof(int));
                    Designdt.Columns.Add("DESIGNID", typeof(int));
                    Designdt.Rows.Add(Func.ConvInt(cmbCompanyName.Value), m_ntcID);

                    // A USERTYPE of "1" selects rdoEmployee. Any other value, including an empty
                    // one, selects rdoVisitor.
                    if (Func.ConvStr(ntcHeaderdt.Rows[0]["USERTYPE"]) == "1")
                    {
                        rdoEmployee.Checked = true;
                    }
                    else
                    {
                        rdoVisitor.Checked = true;
                    }
                    tbxDescription.Text = Func.ConvStr(ntcHeaderdt.Rows[0]["DESCRIPTION"]);

                    // CVSTYPE follows the same rule: only "1" gives rdoSingle, and everything else
                    // gives rdoDouble.
                    if (Func.ConvStr(ntcHeaderdt.Rows[0]["CVSTYPE"]) == "1")
                    {
                        rdoSingle.Checked = true;
                    }
                    else
                    {
                        rdoDouble.Checked = true;
                    }
                    // STDTYPE "c" picks a card size and "l" picks a label size, each by CVSID. Any
                    // other value is a user size; every size shows the header's CVSWIDTH and CVSHEIGHT.
                    if (Func.ConvStr(ntcHeaderdt.Rows[0]["STDTYPE"]) == "c")
                    {
                        rdoCard.Checked = true;
                        cmbCard.Value = Func.ConvInt(ntcHeaderdt.Rows[0]["CVSID"]);
                    }
                    else if (Func.ConvStr(ntcHeaderdt.Rows[0]["STDTYPE"]) == "l")
                    {
                        rdoLabel.Checked = true;
                        cmbLabel.Value = Func.ConvInt(ntcHeaderdt.Rows[0]["CVSID"]);
                    }
                    else
                    {
                        rdoUser.Checked = true;
                    }
                    tbxCVSWidth.Text = Func.ConvStr(ntcHeaderdt.Rows[0]["CVSWIDTH"]);
                    tbxCVSHeight.Text = Func.ConvStr(ntcHeaderdt.Rows[0]["CVSHEIGHT"]);
                    // Canvas rows are matched by the text of WORKSPACETYPE. "0" fills the CVSFront
                    // fields, "1" fills the CVSBack fields, and any other value is skipped. When
                    // several rows share a type, the last one processed sets the fields.
                    if (ntcCvsdt.Rows.Count > 0)
                    {
                        for (int msc = 0; msc < ntcCvsdt.Rows.Count; msc++)
                        {
                            if (ntcCvsdt.Rows[msc]["WORKSPACETYPE"].ToString() == "0")
                            {
                                // A database null turns into an empty string through ToString, so
                                // a null CVSIMG skips the image. A byte array gives non-empty text
                                // and is cast back to Byte[] for decoding.
                                if (ntcCvsdt.Rows[msc]["CVSIMG"].ToString() != "")
                                {
                                    Byte[] bimg = (Byte[])(ntcCvsdt.Rows[msc]["CVSIMG"]);
                                    // The MemoryStream is left open. A GDI+ Bitmap built from a
                                    // stream needs that stream for as long as the bitmap is in
                                    // use, so wrapping it in a using block would break later
                                    // drawing.
                                    MemoryStream ms = new MemoryStream(bimg);
                                    Bitmap bm = new Bitmap(ms);
                                    CVSFrontImg = bm;
                                    CVSFrontImg_copy = bm;

                                    // For workspace 0, rdoImg and the four adjustment values are
                                    // set only when an image is present. A row without an image
                                    // leaves them unchanged by this loop.
                                    rdoImg.Checked = true;
                                    // The four stored adjustments are converted to Int16 and kept
                                    // in the fields. The text boxes below then show the same
                                    // numbers.
                                    Brightness_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSBRIGTNESS"]);
                                    Contrast_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSCONTRAST"]);
                                    Saturat_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSSATURATION"]);
                                    Transparency_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSTRANSPARENCY"]);
                                    tbxBrightness.Text = Convert.ToString(Brightness_Value);
                                    tbxContrast.Text = Convert.ToString(Contrast_Value);
                                    tbxSaturat.Text = Convert.ToString(Saturat_Value);
                                    tbxTransparency.Text = Convert.ToString(Transparency_Value);

                                }
                                // An empty CVSCOLOR means Color.Transparent, and in that case
                                // lblCVSColor is not recolored.
                                if (ntcCvsdt.Rows[msc]["CVSCOLOR"].ToString() == "")
                                {
                                    CVSFrontColor = Color.Transparent;
                                }
                                else
                                {
                                    string[] clr = ntcCvsdt.Rows[msc]["CVSCOLOR"].ToString().Split('.');
                                    CVSFrontColor = Color.FromArgb(Convert.ToInt16(clr[0]), Convert.ToInt16(clr[1]), Convert.ToInt16(clr[2]), Convert.ToInt16(clr[3]));
                                    lblCVSColor.BackColor = CVSFrontColor;

                                }


                            }
                            else if (ntcCvsdt.Rows[msc]["WORKSPACETYPE"].ToString() == "1")
                            {
                                // A workspace 1 image only sets the CVSBack image fields. No radio
                                // button or text box changes for it.
                                if (ntcCvsdt.Rows[msc]["CVSIMG"].ToString() != "")
                                {
                                    Byte[] bimg = (Byte[])(ntcCvsdt.Rows[msc]["CVSIMG"]);
                                    MemoryStream ms = new MemoryStream(bimg);
                                    Bitmap bm = new Bitmap(ms);
                                    CVSBackImg_copy = bm;
                                    CVSBackImg = bm;
                                }
                                // The workspace 1 color uses the same four-part alpha-first format
                                // as workspace 0. lblCVSColor reflects only the workspace 0 color.
                                if (ntcCvsdt.Rows[msc]["CVSCOLOR"].ToString() == "")
                                {
                                    CVSBackColor = Color.Transparent;
                                }
                                else
                                {
                                    string[] clr = ntcCvsdt.Rows[msc]["CVSCOLOR"].ToString().Split('.');
                                    CVSBackColor = Color.FromArgb(Convert.ToInt16(clr[0]), Convert.ToInt16(clr[1]), Convert.ToInt16(clr[2]), Convert.ToInt16(clr[3]));
                                }
                                // Unlike workspace 0, the four back adjustments are read from
                                // every workspace "1" row, with or without an image, and no text
                                // box shows them.
                                Brightness_Back_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSBRIGTNESS"]);
                                Contrast_Back_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSCONTRAST"]);
                                Saturat_Back_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSSATURATION"]);
                                Transparency_Back_Value = Convert.ToInt16(ntcCvsdt.Rows[msc]["CVSTRANSPARENCY"]);
                            }
                        }
                    }
                    if (ntcDetaildt.Rows.Count > 0)
                    {
                        // These locals are declared once outside the row loop. Values assigned
                        // only under a condition, such as intContentType and bartype, therefore
                        // carry over from one row to the next.
                        string strType = "";  // オブジェクト種別コード
                        int intStartX = 0;//オブジェクト 始点
                        int intStartY = 0;
                        int intEndX = 0;//オブジェクト 終点
                        int intEndY = 0;
                        int intWidth = 0;//オブジェクト W
                        int intHegiht = 0;//オブジェクト H
                        int intLineType = 0;//オブジェクト 線種
                        int intLineSize = 0;//オブジェクト 線サイズ
                        int intContentType=0; //コンテンツ種別タイプ       0:定型   1:従業員    2:来訪者
                        
                        String strContent = "";//コンテンツ情報
                        int intAlignWidth = 0;//横アライメント
                        int intAlignHeight = 0;//縦アライメント
                        int mnc = 0;
                        String strColumn="";
                        String strFontType="";
                        int intFontSize=0;
                        bool fi= false;
                        bool fb = false;
                        bool fu = false;
                        Color lcol;
                        Color fcol;
                        Color ecol;
                        byte[] img;
                        Bitmap bm=null;
                        Neodynamic.WinControls.BarcodeProfessional.Symbology symb;
                        
                        int bartype = 0;
                        
                        // Shapes are added to each canvas in the order the detail query returns
                        // its rows.
                        for (int i = 0; i < ntcDetaildt.Rows.Count; i++)
                        {
                            // OBJTYPE picks the shape: "01" line, "02" rectangle, "03" circle,
                            // "04" text, "05" image and "06" barcode. A row with any other code
                            // still has its columns converted, but no control is built.
                            strType = Convert.ToString(ntcDetaildt.Rows[i]["OBJTYPE"]);
                            // A WORKSPACETYPE of 0 sends the object to picCanvas1. Any other value
                            // sends it to picCanvas2.
                            mnc = Convert.ToInt32(ntcDetaildt.Rows[i]["WORKSPACETYPE"]);
                            Convert.ToInt32(ntcDetaildt.Rows[i]["OBJDRAWSEQ"]);
                            // The start, end, width and height values become both the live
                            // geometry and the init_ geometry of the shape built below.
                            intStartX = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJSTARTX"]);
                            intStartY = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJSTARTY"]);
                            intEndX = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJENDX"]);
                            intEndY = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJENDY"]);
                            intWidth = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJWIDTH"]);
                            intHegiht = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJHEIGHT"]);
                            intLineType = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJLINETYPE"]);
                            intLineSize = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJLINESIZE"]);
                            // A blank OBJCONTENTTYPE keeps intContentType from the previous row,
                            // which is 0 only on the first row.
                            if (ntcDetaildt.Rows[i]["OBJCONTENTTYPE"].ToString().Trim() != "")
                            {
                                intContentType = Convert.ToInt32(ntcDetaildt.Rows[i]["OBJCONTENTTYPE"]);
                            }
                            // An empty OBJCONTENT leaves strContent empty.
                            // Type 0 keeps the stored text as it is.
                            strContent = "";
                            if (ntcDetaildt.Rows[i]["OBJCONTENT"].ToString() != "")
                            {
                                if (intContentType == 0)//定型
                                {
                                    strContent = Convert.ToString(ntcDetaildt.Rows[i]["OBJCONTENT"]);
                                }
                                else if (intContentType == 1)//従業員   
                                {
                                    // For barcodes (06) and images (05) with employee content,
                                    // strContent holds the OBJCOLUMN name itself, not a looked-up
                                    // value.
                                    if (strType == "06" || strType == "05")
                                    {
                                        strContent = Convert.ToString(ntcDetaildt.Rows[i]["OBJCOLUMN"]);
                                    }
                                    else
                                    {
                                        // Other object types display a sample instead. GetFirstEmp
                                        // is asked for the OBJCOLUMN column, and the first cell of
                                        // its first returned row becomes the text.
                                        DataTable firsttitle = new RegCardFormDAL().GetFirstEmp("BEmpDBtext", "EmpDBtext", Convert.ToString(ntcDetaildt.Rows[i]["OBJCOLUMN"]));
                                        // When the lookup returns no rows, the object falls back
                                        // to first_text and drops to content type 0, so it is
                                        // built as fixed text. That 0 also carries into later rows
                                        // whose OBJCONTENTTYPE is blank.
                                        if (firsttitle.Rows.Count == 0)
                                        { 
                                            strContent = first_text; 
                                            intContentType = 0; 
                                        }
                                        else
                                        { 
                                            strContent = firsttitle.Rows[0][0].ToString(); 
                                        }
                                    }
                                }
                                else if (intContentType == 2)//来訪者
                                {
                                    // Visitor content follows the same rules as employee content,
                                    // with GetFirstVst as the lookup and the same first_text
                                    // fallback.
                                    if (strType == "06" || strType == "05")
                                    {
                                        strContent = Convert.ToString(ntcDetaildt.Rows[i]["OBJCOLUMN"]);
                                    }
                                    else
                                    {
                                        DataTable firsttitle = new RegCardFormDAL().GetFirstVst("BVisitDBtext", "VisitDBtext", Convert.ToString(ntcDetaildt.Rows[i]["OBJCOLUMN"]));
                                        if (firsttitle.Rows.Count == 0) 
                                        { 
                                            strContent = first_text;
                                            intContentType = 0; 
                                        }
                                        else
                                        {
                                            strContent = firsttitle.Rows[0][0].ToString();
                                        }
                                    }
                                } 
                            }
                            // strColumn is read for every row, whatever its content type. Text,
                            // image and barcode shapes receive it even when the content is fixed
                            // text.
                            strColumn=Convert.ToString(ntcDetaildt.Rows[i]["OBJCOLUMN"]);
                            strFontType=Convert.ToString(ntcDetaildt.Rows[i]["OBJFONTTYPE"]);
                            intFontSize=Convert.ToInt32(ntcDetaildt.Rows[i]["OBJFONTSIZE"]);
                            // Convert.ToBoolean accepts stored booleans and numbers, where any
                            // nonzero number is true.
                            fi = Convert.ToBoolean(ntcDetaildt.Rows[i]["OBJFONTI"]);
                            fb = Convert.ToBoolean(ntcDetaildt.Rows[i]["OBJFONTB"]);
                            fu = Convert.ToBoolean(ntcDetaildt.Rows[i]["OBJFONTU"]);
                            intAlignWidth=Convert.ToInt32(ntcDetaildt.Rows[i]["OBJALIGNWIDTH"]);
                            intAlignHeight=Convert.ToInt32(ntcDetaildt.Rows[i]["OBJALINGHEIGHT"]);
                            // A blank BARCODETYPE keeps bartype from the previous row, or 0 for
                            // the first row. The number is cast directly to the Symbology enum, so
                            // it must follow that enum's numbering.
                            if (ntcDetaildt.Rows[i]["BARCODETYPE"].ToString() != "")
                            {
                                bartype = Convert.ToInt32(ntcDetaildt.Rows[i]["BARCODETYPE"]);
                            }
                            symb = (Neodynamic.WinControls.BarcodeProfessional.Symbology)bartype;
                            // When OBJIMAGE is empty, both img and bm become null. Image objects
                            // take bm, not img.
                            if (ntcDetaildt.Rows[i]["OBJIMAGE"].ToString() == "")
                            {
                                img = null;
                                bm = null;
                            }
                            else
                            {
                                // The object image is decoded into bm, and its stream has to stay
                                // open just like the canvas images.
                                img = (Byte[])(ntcDetaildt.Rows[i]["OBJIMAGE"]);
                                MemoryStream ms = new MemoryStream(img);
                                bm = new Bitmap(ms);
                            }
                            

                            // The line color holds three dot-separated numbers for red, green and
                            // blue and is always opaque, so "0.0.255" gives blue. An empty value
                            // means White.
                            if (ntcDetaildt.Rows[i]["OBJLINECOLOR"].ToString() == "") lcol = Color.White;
                            else
                            {
                                string[] clr = ntcDetaildt.Rows[i]["OBJLINECOLOR"].ToString().Split('.');
                                lcol = Color.FromArgb(Convert.ToInt16(clr[0]), Convert.ToInt16(clr[1]), Convert.ToInt16(clr[2]));
                            }
                            // The fill color holds four parts with alpha first, like CVSCOLOR. An
                            // empty value means Transparent.
                            if (ntcDetaildt.Rows[i]["OBJFILLCOLOR"].ToString() == "") 
                                ecol = Color.Transparent;
                            else
                            {
                                string[] clr = ntcDetaildt.Rows[i]["OBJFILLCOLOR"].ToString().Split('.');
                                 ecol = Color.FromArgb(Convert.ToInt16(clr[0]), Convert.ToInt16(clr[1]), Convert.ToInt16(clr[2]), Convert.ToInt16(clr[3]));
                            }
                            // The font color holds three parts like the line color, but an empty
                            // value means Transparent instead of White.
                            if (ntcDetaildt.Rows[i]["OBJFONTCOLOR"].ToString() == "")
                                fcol = Color.Transparent;
                            else
                            {
                                string[] clr = ntcDetaildt.Rows[i]["OBJFONTCOLOR"].ToString().Split('.');
                                fcol = Color.FromArgb(Convert.ToInt16(clr[0]), Convert.ToInt16(clr[1]), Convert.ToInt16(clr[2]));
                            }


                            // Each branch follows one pattern. It raises the per-type index for
                            // the object's workspace, counts that workspace's Total_B counter
                            // down, builds the shape, and copies the stored geometry into both the
                            // live and init_ properties. It then registers the shape under the
                            // index in the matching dictionary, adds it to the canvas, wires its
                            // own paint and mouse handlers, and sets that canvas's draw state.
                            if (strType == "01")
                            {
                                if (mnc == 0)
                                {
                                    // The index is raised before it is used as a key.
                                    // Dictionary.Add throws ArgumentException if the key already
                                    // exists, so the index has to be past every key already in
                                    // DicLine.
                                    Line_index += 1;
                                    Total_B_index -= 1;
                                    ShLine = new Shape_Line(Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, intLineType, intLineSize, "L0");
                                }
                                else
                                {
                                    Line_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShLine = new Shape_Line(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, intLineType, intLineSize, "L0");
                                }
                                // Only lines get ptEnd assigned after construction, taken from
                                // OBJENDX and OBJENDY.
                                Point pe = new Point(intEndX, intEndY);
                                ShLine.ptEnd = pe;
                                ShLine.Left = intStartX;
                                ShLine.Top = intStartY;
                                ShLine.Width = intWidth;
                                ShLine.Height = intHegiht;
                                // A transparent BackColor lets the canvas background and any
                                // shapes beneath show through the control.
                                ShLine.BackColor = Color.Transparent;
                                ShLine.init_Left = intStartX;
                                ShLine.init_Top = intStartY;
                                ShLine.init_Width = intWidth;
                                ShLine.init_Height = intHegiht;
                               
                                ShLine.zoomValue = 1.0f;
                                if (mnc == 0)
                                {
                                    ShLine.Key = Line_index;
                                    // DicLine keeps the shape reachable by its Key after ShLine is
                                    // cleared below.
                                    DicLine.Add(Line_index, ShLine);
                                    picCanvas1.Controls.Add(ShLine);
                                }
                                else
                                {
                                    ShLine.Key = Line_index_Back;
                                    DicLine_Back.Add(Line_index_Back, ShLine);
                                    picCanvas2.Controls.Add(ShLine);
                                }
                                // The content type is narrowed to Int16 for separate and then
                                // passed to Line_Visible_Set. Only lines get this call.
                                ShLine.separate = Convert.ToInt16(intContentType);
                                Line_Visible_Set(ShLine.separate, ShLine);
                                // Handlers are attached after the control joins its canvas. Each
                                // event is handled by the shape's own methods.
                                ShLine.Paint += new PaintEventHandler(ShLine.Shape_Line_Paint);
                                ShLine.MouseDown += new MouseEventHandler(ShLine.Shape_Line_MouseDown);
                                ShLine.MouseMove += new MouseEventHandler(ShLine.Shape_Line_MouseMove);
                                ShLine.MouseLeave += new EventHandler(ShLine.Shape_Line_MouseLeave);
                                ShLine.MouseUp += new MouseEventHandler(ShLine.Shape_Line_MouseUp);
                                ShLine.Refresh();


                                // Pic1_Draw_State and Pic2_Draw_State become 1 only for workspace
                                // exactly 0 or 1. A shape on any other nonzero workspace lands on
                                // picCanvas2 without setting either flag.
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }

                                // Invalidate marks the form itself for repainting. The two
                                // canvases are refreshed once, after the loop.
                                Invalidate();
                                // ShLine is a form field shared with other code. Clearing it
                                // leaves the shape referenced only by DicLine and its canvas.
                                ShLine = null;
                            }
                            else if (strType == "02")
                            {
                                if (mnc == 0)
                                {
                                    Rect_index += 1;
                                    Total_B_index -= 1;
                                    // Rectangles take lcol for the border and ecol for the fill,
                                    // along with the line type and size.
                                    ShRect = new Shape_Rect(Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, ecol, intLineType, intLineSize, "R0");
                                }
                                else
                                {
                                    Rect_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShRect = new Shape_Rect(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, ecol, intLineType, intLineSize, "R0");
                                }
                                ShRect.Left = intStartX;
                                ShRect.Top = intStartY;
                                ShRect.Width = intWidth;
                                ShRect.Height = intHegiht;
                                ShRect.BackColor = Color.Transparent;
                                ShRect.init_Left = intStartX;
                                ShRect.init_Top = intStartY;
                                ShRect.init_Width = intWidth;
                                ShRect.init_Height = intHegiht;
                                ShRect.zoomValue = 1.0f;
                                // init_Rect runs on the rectangle after its geometry is set and
                                // before it is registered. Only rectangles get this call.
                                init_Rect(ShRect);


                                if (mnc == 0)
                                {
                                    ShRect.Key = Rect_index;
                                    DicRect.Add(Rect_index, ShRect);
                                    picCanvas1.Controls.Add(ShRect);
                                }
                                else
                                {
                                    ShRect.Key = Rect_index_Back;
                                    DicRect_Back.Add(Rect_index_Back, ShRect);
                                    picCanvas2.Controls.Add(ShRect);
                                }

                                ShRect.Paint += new PaintEventHandler(ShRect.Shape_Rect_Paint);
                                ShRect.MouseDown += new MouseEventHandler(ShRect.Shape_Rect_MouseDown);
                                ShRect.MouseMove += new MouseEventHandler(ShRect.Shape_Rect_MouseMove);
                                ShRect.MouseLeave += new EventHandler(ShRect.Shape_Rect_MouseLeave);
                                ShRect.MouseUp += new MouseEventHandler(ShRect.Shape_Rect_MouseUp);
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }

                                Invalidate();
                                ShRect = null;
                            }
                            else if (strType == "03")
                            {
                                if (mnc == 0)
                                {
                                    Circle_index += 1;
                                    Total_B_index -= 1;
                                    // Circles take the same constructor arguments as rectangles,
                                    // but no init_Rect-style call follows.
                                    ShCircle = new Shape_Circle(Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, ecol, intLineType, intLineSize, "C0");
                                }
                                else
                                {
                                    Circle_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShCircle = new Shape_Circle(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, lcol, ecol, intLineType, intLineSize, "C0");
                                }
                                ShCircle.Left = intStartX;
                                ShCircle.Top = intStartY;
                                ShCircle.Width = intWidth;
                                ShCircle.Height = intHegiht;
                                ShCircle.BackColor = Color.Transparent;
                                ShCircle.init_Left = intStartX;
                                ShCircle.init_Top = intStartY;
                                ShCircle.init_Width = intWidth;
                                ShCircle.init_Height = intHegiht;
                                ShCircle.zoomValue = 1.0f;


                                if (mnc == 0)
                                {
                                    ShCircle.Key = Circle_index;
                                    DicCircle.Add(Circle_index, ShCircle);
                                    picCanvas1.Controls.Add(ShCircle);
                                }
                                else
                                {
                                    ShCircle.Key = Circle_index_Back;
                                    DicCircle_Back.Add(Circle_index_Back, ShCircle);
                                    picCanvas2.Controls.Add(ShCircle);
                                }


                                ShCircle.Paint += new PaintEventHandler(ShCircle.Shape_Circle_Paint);
                                ShCircle.MouseDown += new MouseEventHandler(ShCircle.Shape_Circle_MouseDown);
                                ShCircle.MouseMove += new MouseEventHandler(ShCircle.Shape_Circle_MouseMove);
                                ShCircle.MouseLeave += new EventHandler(ShCircle.Shape_Circle_MouseLeave);
                                ShCircle.MouseUp += new MouseEventHandler(ShCircle.Shape_Circle_MouseUp);
                                   
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }
                                Invalidate();
                                ShCircle = null;
                            }
                            else if (strType == "04")
                            {
                                if (mnc == 0)
                                {
                                    Text_index += 1;
                                    Total_B_index -= 1;
                                    // Text shapes receive the font name, size and color, the
                                    // resolved strContent, the fill color ecol, and the bold,
                                    // italic and underline flags in the order fb, fi, fu. The
                                    // content type, null and the column name follow.
                                    ShText = new Shape_Text(Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, strFontType, intFontSize, fcol, strContent, ecol, fb, fi, fu, "T0", intContentType, null, strColumn);
                                }
                                else
                                {
                                    Text_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShText = new Shape_Text(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, strFontType, intFontSize, fcol, strContent, ecol, fb, fi, fu, "T0", intContentType, null, strColumn);
                                }
                                ShText.Left = intStartX;
                                ShText.Top = intStartY;
                                ShText.Width = intWidth;
                                ShText.Height = intHegiht;
                                ShText.BackColor = Color.Transparent;
                                ShText.init_Left = intStartX;
                                ShText.init_Top = intStartY;
                                ShText.init_Width = intWidth;
                                ShText.init_Height = intHegiht;
                                ShText.zoomValue = 1.0f;
                                // The height alignment from the row goes to _txtHNum, and the
                                // width alignment goes to _txtVNum.
                                ShText._txtHNum = intAlignHeight;
                                ShText._txtVNum = intAlignWidth;

                                if (mnc == 0)
                                {
                                    ShText.Key = Text_index;
                                    DicText.Add(Text_index, ShText);
                                    picCanvas1.Controls.Add(ShText);
                                }
                                else
                                {
                                    ShText.Key = Text_index_Back;
                                    DicText_Back.Add(Text_index_Back, ShText);
                                    picCanvas2.Controls.Add(ShText);
                                }

                                ShText.Paint += new PaintEventHandler(ShText.Shape_Text_Paint);
                                ShText.MouseDown += new MouseEventHandler(ShText.Shape_Text_MouseDown);
                                ShText.MouseMove += new MouseEventHandler(ShText.Shape_Text_MouseMove);
                                ShText.MouseLeave += new EventHandler(ShText.Shape_Text_MouseLeave);
                                ShText.MouseUp += new MouseEventHandler(ShText.Shape_Text_MouseUp);
                                // Text shapes, like lines, are refreshed at once. Rectangles,
                                // circles, images and barcodes wait for the canvas refresh after
                                // the loop.
                                ShText.Refresh();
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }

                                Invalidate();
                                ShText = null;
                            }
                            else if (strType == "05")
                            {
                                if (mnc == 0)
                                {
                                    Image_index += 1;
                                    Total_B_index -= 1;
                                    // Image shapes take bm, which is null when OBJIMAGE was empty.
                                    // strColumn fills two argument positions.
                                    ShImage = new Shape_Image(Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, bm, "I0", intContentType, strColumn, strColumn);
                                }
                                else
                                {
                                    Image_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShImage = new Shape_Image(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, bm, "I0", intContentType, strColumn, strColumn);
                                }
                                ShImage.Left = intStartX;
                                ShImage.Top = intStartY;
                                ShImage.Width = intWidth;
                                ShImage.Height = intHegiht;
                                ShImage.BackColor = Color.Transparent;
                                ShImage.init_Left = intStartX;
                                ShImage.init_Top = intStartY;
                                ShImage.init_Width = intWidth;
                                ShImage.init_Height = intHegiht;
                                ShImage.zoomValue = 1.0f;


                                if (mnc == 0)
                                {
                                    ShImage.Key = Image_index;
                                    DicImage.Add(Image_index, ShImage);
                                    picCanvas1.Controls.Add(ShImage);
                                }
                                else
                                {
                                    ShImage.Key = Image_index_Back;
                                    DicImage_Back.Add(Image_index_Back, ShImage);
                                    picCanvas2.Controls.Add(ShImage);
                                }
                                ShImage.Paint += new PaintEventHandler(ShImage.Shape_Image_Paint);
                                ShImage.MouseDown += new MouseEventHandler(ShImage.Shape_Image_MouseDown);
                                ShImage.MouseMove += new MouseEventHandler(ShImage.Shape_Image_MouseMove);
                                ShImage.MouseLeave += new EventHandler(ShImage.Shape_Image_MouseLeave);
                                ShImage.MouseUp += new MouseEventHandler(ShImage.Shape_Image_MouseUp);
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }

                                Invalidate();
                                ShImage = null;
                            }
                            else if (strType == "06")
                            {
                                if (mnc == 0)
                                {
                                    Barcode_index += 1;
                                    Total_B_index -= 1;
                                    // Barcodes take symb from BARCODETYPE, lcol as their line
                                    // color, strContent as their text and ecol. For employee or
                                    // visitor content, strContent here is the column name.
                                    ShBar = new Shape_Barcode( Total_B_index, zoom, intStartX, intStartY, intEndX, intEndY, this, symb, lcol, strContent, ecol, "B0", intContentType, strColumn, strColumn);
                                }
                                else
                                {
                                    Barcode_index_Back += 1;
                                    Total_B_index_Back -= 1;
                                    ShBar = new Shape_Barcode(Total_B_index_Back, zoom, intStartX, intStartY, intEndX, intEndY, this, symb, lcol, strContent, ecol, "B0", intContentType, strColumn, strColumn);
                                }
                                ShBar.Left = intStartX;
                                ShBar.Top = intStartY;
                                ShBar.Width = intWidth;
                                ShBar.Height = intHegiht;
                                ShBar.init_Left = intStartX;
                                ShBar.init_Top = intStartY;
                                ShBar.init_Width = intWidth;
                                ShBar.init_Height = intHegiht;
                                ShBar.zoomValue = 1.0f;


                                if (mnc == 0)
                                {
                                    ShBar.Key = Barcode_index;
                                    DicBarcode.Add(Barcode_index, ShBar);
                                    picCanvas1.Controls.Add(ShBar);

                                }
                                else
                                {
                                    ShBar.Key = Barcode_index_Back;
                                    DicBarcode_Back.Add(Barcode_index_Back, ShBar);
                                    picCanvas2.Controls.Add(ShBar);
                                }

                                ShBar.Paint += new PaintEventHandler(ShBar.Shape_Barcode_Paint);
                                ShBar.MouseDown += new MouseEventHandler(ShBar.Shape_Barcode_MouseDown);
                                ShBar.MouseMove += new MouseEventHandler(ShBar.Shape_Barcode_MouseMove);
                                ShBar.MouseLeave += new EventHandler(ShBar.Shape_Barcode_MouseLeave);
                                ShBar.MouseUp += new MouseEventHandler(ShBar.Shape_Barcode_MouseUp);
                                if (mnc == 0)
                                {
                                    Pic1_Draw_State = 1;
                                }
                                if (mnc == 1)
                                {
                                    Pic2_Draw_State = 1;
                                }

                                Invalidate();
                                ShBar = null;
                            }
                        }

                    }
                    // getDBInfo runs after every shape exists and before the canvases repaint.
                    getDBInfo();
                    // Refresh repaints each canvas and its child shapes immediately, so the
                    // freshly loaded design is visible when the handler returns.
                    picCanvas1.Refresh();
                    picCanvas2.Refresh();
                    // modify_state is set to false only on this path, after a header row was found
                    // and every row was processed.
                    modify_state = false;
                }
            }
            else
            {
                //変更なし:_ID指定なしにする
                m_ntcID = 0;
            }

        }
    }
}
