/*
 * Lays out and draws a visitor badge from the rows of gridBadge, and saves the visitor record, the
 * badge layout and the badge images from this form's controls. pbxBadge_Paint calls fPrint, which
 * walks every grid row. Text rows take their value from the tbx10 to tbx14 boxes through
 * GetTextVal and are drawn through fDisplayText, printTextWrite and calX; image rows (codes 15 to
 * 17) are drawn only in "Print" mode. The paint handler then outlines the active row. Text and
 * image change handlers set _isBadgeChanged, which VGridBadge_DataSave reads to decide whether to
 * send badge rows and then clears. VisitorForm_DataSave copies the fields and the byte arrays held
 * in _photoImage, _Imagejumincard and _ImageVisitingCard into a VisitorDM, and the card image
 * buttons fill or clear those arrays.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Drawing;

using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win;

using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Common;
using Jalrevio.Forms;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;

using NITGEN.SDK.NBioBSP;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    /// <summary>
    /// 출입(내방) 등록하는 화면.
    /// </summary>
    public partial class RegVisitorForm : BaseChildAuthActionExplorableForm, IRegReaderOwner, IMessageFilter
    {
        //
        // Custom Utility
        //
        #region 사원증 출력
        private void fPrint(Graphics grp, string strPrint)
        {
            // One font name from cmbBFont is used for every text element. iHori and iVert are
            // offsets added to every row's position and are 0 here. Every size and position is
            // divided by iDiv, which is 1, so stored values are used as they are.
            string strFont = System.Convert.ToString(this.cmbBFont.Value);
            int iHori = 0;
            int iVert = 0;
            float fSize = 0;
            string strBold = "";
            string strPin = "";
            string strSort = "";
            int iX;
            int iY;
            int iWidth;
            int iDiv = 1;


            // Each grid row is one badge element. The row gives its font size, its bold flag, its
            // SAME_DIV (even spacing) flag, its position, its width and its alignment code.
            for (int i = 0; i < gridBadge.Rows.Count; i++)
            {
                fSize = Func.ConvFloat(gridBadge.Rows[i].Cells["FONT_SIZE"].Value) / iDiv;
                strBold = Func.ConvStr(gridBadge.Rows[i].Cells["FONT_BOLD"].Value);
                strPin = Func.ConvStr(gridBadge.Rows[i].Cells["SAME_DIV"].Value);
                iX = (iHori + Func.ConvInt(gridBadge.Rows[i].Cells["HORI_POSI"].Value)) / iDiv;
                iY = (iVert + Func.ConvInt(gridBadge.Rows[i].Cells["VERT_POSI"].Value)) / iDiv;
                iWidth = Func.ConvInt(gridBadge.Rows[i].Cells["BODY_WIDTH"].Value) / iDiv;
                strSort = Func.ConvStr(gridBadge.Rows[i].Cells["BODY_SORT"].Value);
                // BODY_SORT codes 1, 2 and 3 become the letters L, R and C that printTextWrite
                // reads. Any other code passes through unchanged, and printTextWrite then draws
                // the text left-aligned at iX.
                if (strSort == "1")
                {
                    strSort = "L";
                }
                else if (strSort == "2")
                {
                    strSort = "R";
                }
                else if (strSort == "3")
                {
                    strSort = "C";
                }

                // TITLE_CD selects the content. Codes 10 to 14 are text boxes, and codes 15, 16
                // and 17 are the face, logo and extra picture boxes. An unknown code is drawn as
                // empty text.
                string key = gridBadge.Rows[i].Cells["TITLE_CD"].Value.ToString();
                string value = GetTextVal(key);

                switch (key)
                {
                    case "15":
                        // Images are drawn only when strPrint is "Print", at the picture box's
                        // on-screen size; in "View" mode, as used by pbxBadge_Paint, image rows
                        // draw nothing. The continue skips the text drawing for image rows in both
                        // modes.
                        if (strPrint == "Print" && pbxFace.Appearance.ImageBackground != null)
                        {
                            grp.DrawImage(pbxFace.Appearance.ImageBackground,
                                (iX / iDiv), (iY / iDiv), (pbxFace.Width / iDiv), (pbxFace.Height / iDiv));
                        }
                        continue;
                    case "16":
                        if (strPrint == "Print" && pbxLogo.Appearance.ImageBackground != null)
                        {
                            grp.DrawImage(pbxLogo.Appearance.ImageBackground,
                                (iX / iDiv), (iY / iDiv), (pbxLogo.Width / iDiv), (pbxLogo.Height / iDiv));
                        }
                        continue;
                    case "17":
                        if (strPrint == "Print" && pbxEtc.Appearance.ImageBackground != null)
                        {
                            grp.DrawImage(pbxEtc.Appearance.ImageBackground,
                                (iX / iDiv), (iY / iDiv), (pbxEtc.Width / iDiv), (pbxEtc.Height / iDiv));
                        }
                        continue;
                    default:
                        break;
                }

                // The row's font values are passed on. fDisplayText skips the element entirely
                // when the size is 0 or less.
                fDisplayText(grp, value, strFont, strBold, fSize,
                        iX, iY, iWidth, strSort, strPin);
            }
        }

        /// <summary>
        /// Maps a title code to the text of its box; any code outside 10 to 14 gives "".
        /// </summary>
        private string GetTextVal(string strCd)
        {
            string resultText = "";
            switch (strCd)
            {
                case "10":
                    resultText = tbx10.Text; break;
                case "11":
                    resultText = tbx11.Text; break;
                case "12":
                    resultText = tbx12.Text; break;
                case "13":
                    resultText = tbx13.Text; break;
                case "14":
                    resultText = tbx14.Text; break;
                default: break;
            }
            return resultText;
        }

        /// <summary>
        /// Redraws every badge element in "View" mode, then outlines the active grid row in green.
        /// The outline is BODY_WIDTH wide and as tall as the text measured by GetHeight. Any
        /// exception is swallowed. For example, with no active row, ActiveRow.Index throws after
        /// fPrint has run, so the elements still appear but no outline is drawn.
        /// </summary>
        private void pbxBadge_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                Pen myRed = new Pen(Brushes.Green);
                Graphics grp = e.Graphics;
                fPrint(grp, "View");

                int iDiv = 1;
                float fSize = Func.ConvFloat(gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["FONT_SIZE"].Value) / iDiv;
                int addHori = 0;
                int addVert = 0;
                int iX = (addHori + Func.ConvInt(gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["HORI_POSI"].Value)) / iDiv;
                int iY = (addVert + Func.ConvInt(gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["VERT_POSI"].Value)) / iDiv;
                int iWidth = Func.ConvInt(gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["BODY_WIDTH"].Value) / iDiv;

                string key = gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["TITLE_CD"].Value.ToString();
                string value = GetTextVal(key);

                GetWidth(grp, value, cmbBFont.Text, fSize);
                float fA4Height = GetHeight(grp, value, cmbBFont.Text, fSize);

                // With alignment code "2" the outline is drawn to the left of iX, extending from
                // iX - width to iX.
                if (Func.ConvStr(gridBadge.Rows[gridBadge.ActiveRow.Index].Cells["BODY_SORT"].Value) == "2")
                {
                    grp.DrawRectangle(myRed, iX - iWidth, iY, iWidth, fA4Height);
                }
                else
                {
                    // Every other alignment code draws the outline to the right of iX. For
                    // example, iX 100 with width 80 gives a box from 100 to 180, while code "2"
                    // gives a box from 20 to 100.
                    grp.DrawRectangle(myRed, iX, iY, iWidth, fA4Height);
                }
                myRed.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Bold is chosen when strBold equals "true" in any letter case. A new Font is made for
        /// each element and disposed right after drawing.
        /// </summary>
        private void fDisplayText(Graphics grp, string strValue, string strFont, string strBold, float fSize,
                int iHori, int iVert, int iWidth, string strSort, string strSame)
        {
            Font objFont;
            FontStyle goFontStyle;

            if (strBold.ToUpper() == "TRUE")
            {
                goFontStyle = FontStyle.Bold;
            }
            else
            {
                goFontStyle = FontStyle.Regular;
            }

            if (fSize > 0)
            {
                objFont = new Font(strFont, fSize, goFontStyle);
                printTextWrite(grp, strSort,
                    iHori, iVert, iWidth, strValue, objFont, Brushes.Black, strSame);
                objFont.Dispose();
            }
        }

        /// <summary>
        /// Draws one text element in one of two modes. When strSame is "TRUE" in any case, the
        /// characters are spread over fRange: the last character's width is subtracted and the rest
        /// is split into equal gaps. For example, "ABCD" with fRange 100 and a last-character width
        /// of 10 gives gaps of 30, so the characters start at fX+0, +30, +60 and +90, and the last
        /// one ends at fX+100. Type "R" shifts the same run so that it starts at fX-100 and ends at
        /// fX.
        /// </summary>
        private void printTextWrite(Graphics graphic, string strType, float fX, float fY, float fRange,
                        string strContent, Font printFont, Brush brushText, string strSame)
        {
            if (strSame.ToUpper() == "TRUE")
            {
                string strLast = Func.GetSubstring(strContent, strContent.Length - 1);
                float fLastWidth = GetWidth(graphic, strLast, printFont.Name, printFont.Size);
                int iCount = strContent.Length - 1;
                // A single character has no gaps to divide by, so it is centred instead. For "R"
                // with fX 200, fRange 100 and width 10, x = 200 - 55 = 145, which is the middle of
                // 100 to 200. Other types centre it between fX and fX+fRange.
                if (iCount == 0)
                {
                    if (strType == "R")
                    {
                        graphic.DrawString(strContent, printFont, brushText,
                            fX - (fRange + fLastWidth) / 2, fY);
                    }
                    else
                    {
                        graphic.DrawString(strContent, printFont, brushText,
                            calX(graphic, "C", fX, fX + fRange, strContent, printFont), fY);
                    }
                    return;
                }

                float fRangeWidth = (fRange - fLastWidth) / iCount;

                for (int i = 0; i < strContent.Length; i++)
                {
                    float fWidth = fRangeWidth * i;
                    if (strType == "R")
                    {
                        graphic.DrawString(strContent.Substring(i, 1), printFont, brushText,
                            fX - fRange + fWidth, fY);
                    }
                    else
                    {
                        graphic.DrawString(strContent.Substring(i, 1), printFont, brushText,
                            fX + fWidth, fY);
                    }
                }
            }
            else
            {
                // Without even spacing, "C" centres the text in fX to fX+fRange, "R" ends the text
                // at fX, using fX as its right edge like the code-2 outline, and anything else
                // starts the text at fX.
                switch (strType)
                {
                    case ("C"):
                        graphic.DrawString(strContent, printFont, brushText,
                            calX(graphic, strType, fX, fX + fRange, strContent, printFont), fY);
                        break;
                    case ("R"):
                        graphic.DrawString(strContent, printFont, brushText,
                            calX(graphic, strType, 0, fX, strContent, printFont), fY);
                        break;
                    default:
                        graphic.DrawString(strContent, printFont, brushText, fX, fY);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the x at which text starts inside fStartX to fEndX. For example, "C" with a
        /// range of 100 to 200 and a text width of 40 gives 130, and "R" gives 160. When the text
        /// is as wide as the range or wider, fStartX is returned whatever the type. For the "R"
        /// call with a range of 0 to fX, text wider than fX therefore starts at 0.
        /// </summary>
        private float calX(Graphics graphic, string strType,
            float fStartX, float fEndX, string strContent, Font printFont)
        {
            float fResX = 0;
            float fWidth = 0;
            fWidth = graphic.MeasureString(strContent, printFont).Width;

            if ((fEndX - fStartX) > fWidth)
            {
                if (strType == "C")
                {
                    fResX = fStartX + (fEndX - fStartX - fWidth) / 2;
                }
                else if (strType == "R")
                {
                    fResX = fEndX - fWidth;
                }
                else
                {
                    fResX = fStartX;
                }
            }
            else
            {
                fResX = fStartX;
            }

            return fResX;
        }

        /// <summary>
        /// Draws a guide grid on the badge preview. It draws 7 vertical lines at x 45, 95 and so on
        /// up to 345, and 11 horizontal lines at y 45 up to 545, followed by a red line at the
        /// horizontal centre. Each label is twice the multiple of 50, so the first vertical line is
        /// labelled 100. A "0" label sits at the origin.
        /// </summary>
        private void fPrintLine(Graphics grp)
        {
            Pen myRed = new Pen(Brushes.Green);
            int iPos = 0;
            grp.DrawString(Func.ConvStr(iPos * 2), new System.Drawing.Font("Arial", 9), Brushes.Green, iPos, 0);


            for (int i = 0; i < 7; i++)
            {
                iPos += 50;

                grp.DrawLine(myRed, iPos - 5, 0, iPos - 5, pbxBadge.Height);
                grp.DrawString(Func.ConvStr(iPos * 2), new System.Drawing.Font("Arial", 9), Brushes.Green, iPos - 5, 0);
            }

            iPos = 0;
            for (int i = 0; i < 11; i++)
            {
                iPos += 50;

                grp.DrawLine(myRed, 0, iPos - 5, pbxBadge.Width, iPos - 5);
                grp.DrawString(Func.ConvStr(iPos * 2), new System.Drawing.Font("Arial", 9), Brushes.Green, 0, iPos - 5);
            }

            myRed = new Pen(Brushes.Red, 2);
            grp.DrawLine(myRed, pbxBadge.Width / 2 - 5, 0, pbxBadge.Width / 2 - 5, pbxBadge.Height);

        }

        //grid SORT에 집어 넣을려면 여기에 넣어줘야 함.
        private string GetTextValue(Control.ControlCollection ctr, string strCd)
        {
            // Searches a control tree for a "txt" or "cbo" control whose Tag equals strCd and
            // returns its Text, or "" when none is found. Only GroupBox, Panel, TabControl,
            // TabPage and ToolStrip are searched into, compared by exact type name, so subclasses
            // of these are not entered. A match with empty Text looks like no match, so the search
            // goes on.
            string strResult = "";
            foreach (Control cont in ctr)
            {
                if (cont.GetType().ToString() == "System.Windows.Forms.GroupBox"
                    || cont.GetType().ToString() == "System.Windows.Forms.Panel"
                    || cont.GetType().ToString() == "System.Windows.Forms.TabControl"
                    || cont.GetType().ToString() == "System.Windows.Forms.TabPage"
                    || cont.GetType().ToString() == "System.Windows.Forms.ToolStrip")
                {
                    // A value found in a nested container is returned to the caller.
                    strResult = GetTextValue(cont.Controls, strCd);
                    if (strResult != "")
                    {
                        break;
                    }
                }
                else if (Func.GetSubstring(cont.Name, 0, 3) == "txt"
                        || Func.GetSubstring(cont.Name, 0, 3) == "cbo")
                {
                    if (Func.ConvStr(cont.Tag) == strCd)
                    {
                        strResult = cont.Text;
                        break;
                    }
                }
            }

            return strResult;
        }

        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            // Refresh raises pbxBadge_Paint, which redraws the preview from the current grid and
            // text box values.
            this.pbxBadge.Refresh();
        }
        #endregion 사원증 출력




        #region 방문권한,  방문이력

        // visitor access group listview의 초기화(컬럼 초기화)
        void InitializeListView()
        {
            // Columns.Add appends, so calling this twice would give six columns.
            lvwAccessGroupDetail.View = View.Details;
            lvwAccessGroupDetail.Columns.Add("출입문", 150, HorizontalAlignment.Center);
            lvwAccessGroupDetail.Columns.Add("리더", 150, HorizontalAlignment.Center);
            lvwAccessGroupDetail.Columns.Add("타임스케쥴", 150, HorizontalAlignment.Center);
        }

        // visitor access group detail listview 출력
        void FillAccessGroupDetail(DataTable dt)
        {
            // Each data row gives the door, reader and time schedule, read by position from its
            // first three columns. A table with fewer columns throws, and a DBNull cell shows as
            // an empty string.
            lvwAccessGroupDetail.Items.Clear();
            lvwAccessGroupDetail.BeginUpdate();
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());   // row
                item.SubItems.Add(dr[1].ToString());
                item.SubItems.Add(dr[2].ToString());

                lvwAccessGroupDetail.Items.Add(item);
            }
            lvwAccessGroupDetail.EndUpdate();
        }
        #endregion


        #region Event Handler

        /// <summary>
        /// The data sources are set to null before each grid is rebuilt, so old rows do not remain.
        /// The second tab (index 1) is selected last.
        /// </summary>
        private void Form_DataInitialize(ActionArgs e)
        {
            this.InitializeControl();

            // 방문이력
            this.dgridVisitorHistory.DataSource = null;
            InitVisitorHistoryGrid();
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.dgridVisitorHistory);

            // 표찰인쇄
            this.gridBadge.DataSource = null;
            InitVistorCardGrid();
            this.ultraTabControl1.Tabs[1].Selected = true;

        }

        // New & Modify
        private ActionResult VisitorForm_DataSave(ActionArgs e)
        {
            ActionResult result = null;

            // _visitorId and _vstdId come from form state, not from controls, and together
            // identify the record being edited.
            VisitorDM visitorInfo = new VisitorDM();
            visitorInfo.VisitorId = this._visitorId;
            visitorInfo.VSTDID = this._vstdId;
            if (chkReserve.Checked)
            {
                visitorInfo.Reserve = true;
            }
            else
            {
                visitorInfo.Reserve = false;
            }
            visitorInfo.CompanyName = this.tbxCompany.Text.TrimEnd();
            visitorInfo.VisitorName = this.tbxVisitorName.Text.TrimEnd();
            visitorInfo.AccessCardNo = this.tbxAccessCardNo.Text.TrimEnd();
            visitorInfo.Password = this.tbxPassword.Text.TrimEnd();
            visitorInfo.JuminNo = this.tbxJuminNo.Text.TrimEnd();
            visitorInfo.PhoneNo = this.tbxPhoneNo.Text.TrimEnd();
            visitorInfo.PersonToVisit = this.tbxPersonToVisit.Text.TrimEnd();
            visitorInfo.PurposeToVisit = this.tbxPurposeToVisit.Text.TrimEnd();

            // When a picture box is empty, the byte array already held in the field is sent
            // unchanged. Only the remove buttons set the card image fields back to null.
            if (this.picPhoto1.Image != null)
            {
                this._photoImage = ReadBitmap2ByteArray(this.picPhoto1.Image);
            }
            visitorInfo.PhotoImage = this._photoImage;

            if (this.pbxJumin.Image != null)
            {
                this._Imagejumincard = ReadBitmap2ByteArray(this.pbxJumin.Image);
            }
            visitorInfo.ImageJuminCard = this._Imagejumincard;

            if (this.pbxVisitingCard.Image != null)
            {
                this._ImageVisitingCard = ReadBitmap2ByteArray(this.pbxVisitingCard.Image);
            }
            visitorInfo.ImagevisitingCard = this._ImageVisitingCard;


            visitorInfo.FileName = this._fileName;
            visitorInfo.FileLength = this._fileLength;

            if (this.chkIssue.Checked)
            {
                visitorInfo.Issue = true;
            }
            else
            {
                visitorInfo.Issue = false;
            }

            visitorInfo.Description = this.tbxDescription.Text.TrimEnd();

            // Joins the date combo text with the hours and minutes of the time editor, with
            // seconds set to zero. For example, date text D and 9:05 give "D 09:05:00". Text that
            // is not a date makes Convert.ToDateTime throw.
            visitorInfo.RegisterDate = Convert.ToDateTime(this.cmbRegisterDate.Text + " " +
                this.dteRegisterTime.DateTime.TimeOfDay.Hours.ToString("00") + ":"
                + this.dteRegisterTime.DateTime.TimeOfDay.Minutes.ToString("00")
                + ":00");

            visitorInfo.ExpireDate = Convert.ToDateTime(this.cmbExpireDate.Text.TrimEnd() + " " +
                this.dteExpireTime.DateTime.TimeOfDay.Hours.ToString("00") + ":"
                + this.dteExpireTime.DateTime.TimeOfDay.Minutes.ToString("00")
                + ":00");


            // No access group or department (the lists' blank item holds DBNull) becomes 0, as does
            // no company; a company value that is not a number makes int.Parse throw.
            visitorInfo.AccessGroupId = Func.ConvInt(this.cmbAccessGroup.Value);

            if (cmbCompanyToVisit.SelectedItem != null)
            {
                visitorInfo.CMPID = int.Parse(cmbCompanyToVisit.SelectedItem.DataValue.ToString());
            }
            else
            {
                visitorInfo.CMPID = 0;
            }
            visitorInfo.DEPID = Func.ConvInt(cmbDepartmentToVisit.Value);

            visitorInfo.VisitorDep = tbxDepName.Text.Trim();
            visitorInfo.VisitorPosition = tbxPositionName.Text.Trim();
            visitorInfo.VisitorCmpPhone = tbxCmpPhone.Text.Trim();
            visitorInfo.VisitorEmail = tbxEmail.Text.Trim();
            visitorInfo.VisitorWebsite = tbxWebSite.Text.Trim();

            // 표찰
            if (cmbCardMode.SelectedItem != null)
            {
                // With nothing selected, PrivilegeCode is left at the VisitorDM default.
                visitorInfo.PrivilegeCode = cmbCardMode.SelectedItem.DataValue.ToString();
            }

            visitorInfo.ConfigFingerDataCodeValue = tbxBioMetricData.Text.Trim();
            visitorInfo.UseBioCheck = cbxBioInfoUse.Checked ? true : false;
            // The visitor DAL writes two finger images; with none captured both are empty.
            visitorInfo.PhotoFinger = m_PSPPhotoFinger ?? new byte[2][];
            // The count is 2 only when the Hamster option is chosen and the first fingerprint box
            // holds an image; otherwise it is 0.
            visitorInfo.PhotoFingerCount = rbtnHamsterFingerPrint.Checked && pbxFingerprint1.Image != null ? 2 : 0;
            visitorInfo.PhotoQuality = m_PSPPhotoFingerQuality;

            // Badge grid edits are committed and saved before the visitor; the result is that of
            // the visitor save that follows (none when the visitor is refused).
            this.gridBadge.Update();

            // Only rows in the Modified state are sent, and changes are not accepted here, so
            // those rows stay marked as modified afterwards.
            new RegVisitorDAL().GridBadgeSave(((DataTable)this.gridBadge.DataSource).GetChanges(DataRowState.Modified));

            // When chkModifyInfo is checked, the lighter ValidateDataActionBasic is used and Save
            // receives true; otherwise there is full validation and false. When validation fails,
            // result stays null.
            if (this.chkModifyInfo.Checked)
            {
                if (this.ValidateDataActionBasic(visitorInfo))
                {
                    result = new RegVisitorDAL().Save(visitorInfo, true);
                    if (result.IsSucceed)
                    {
                        FillVisitorCombo();
                        // ResultValue is cast to int to select the saved visitor in the refreshed
                        // combo; a value of any other type throws.
                        this.DataViewGridCombo.Value = (int)result.ResultValue;
                        FreshHistory();
                    }
                }
            }
            else
            {
                if (this.ValidateDataAction(visitorInfo))
                {
                    result = new RegVisitorDAL().Save(visitorInfo, false);
                    if (result.IsSucceed)
                    {
                        FillVisitorCombo();
                        this.DataViewGridCombo.Value = (int)result.ResultValue;
                        FreshHistory();
                    }
                }
            }

            return result;
        }

        private void VGridBadge_DataSave()
        {
            // _isBadgeChanged is set only by ChangeDesc, through the text and image change
            // handlers. It is cleared below whether or not anything was saved.
            if (this._isBadgeChanged)
            {
                this.gridBadge.UpdateData();

                // Sends the modified rows, or the added rows only when there are no modified ones,
                // never both in one call. AcceptChanges then marks every row unchanged, so the
                // next call sees only later edits.
                DataTable dtTemp = ((DataTable)this.gridBadge.DataSource).GetChanges(DataRowState.Modified);
                if (dtTemp == null)
                {
                    dtTemp = ((DataTable)this.gridBadge.DataSource).GetChanges(DataRowState.Added);
                }

                RegVisitorDAL regvistorDAL = new RegVisitorDAL();
                regvistorDAL.GridBadgeSave(dtTemp);
                ((DataTable)this.gridBadge.DataSource).AcceptChanges();
            }

            this._isBadgeChanged = false;
        }

        // image 저장.
        private void ImageSize_Save()
        {
            // Collects the badge's logo and extra images, both as bytes and as Image objects,
            // together with card type, element positions and font name, and passes them to
            // ImageSave.
            VisitorDM visitorInfo = new VisitorDM();
            // With no logo background, the logo bytes held from earlier are kept.
            if (this.pbxLogo.Appearance.ImageBackground != null)
            {
                this._logoBImage = ReadBitmap2ByteArray(this.pbxLogo.Appearance.ImageBackground);
            }
            visitorInfo.LogoBImage = this._logoBImage;       // 로고
            visitorInfo.LogoBIMG = this.pbxLogo.Appearance.ImageBackground;     // 로고

            if (this.pbxEtc.Image != System.DBNull.Value)
            {
                this._etcBImage = ReadBitmap2ByteArray(this.pbxEtc.Appearance.ImageBackground);
            }
            visitorInfo.EtcBImage = this._etcBImage;       // 기타
            visitorInfo.EtcBIMG = this.pbxEtc.Appearance.ImageBackground;     // 기타

            visitorInfo.VCardType = System.Convert.ToString(this.cmbBCardType.Value);

            // Empty positions are skipped; non-numeric text makes ToInt32 throw.
            if (!string.IsNullOrEmpty(this.tbxPicHori.Text))
            {
                visitorInfo.PicHori = System.Convert.ToInt32(this.tbxPicHori.Text);
            }
            if (!string.IsNullOrEmpty(this.tbxPicVerti.Text))
            {
                visitorInfo.PicVerti = System.Convert.ToInt32(this.tbxPicVerti.Text);
            }
            if (!string.IsNullOrEmpty(this.tbxLogoHori.Text))
            {
                visitorInfo.LogoHori = System.Convert.ToInt32(this.tbxLogoHori.Text);
            }
            if (!string.IsNullOrEmpty(this.tbxLogoVerti.Text))
            {
                visitorInfo.LogoVerti = System.Convert.ToInt32(this.tbxLogoVerti.Text);
            }
            if (!string.IsNullOrEmpty(this.tbxEtcHori.Text))
            {
                visitorInfo.EtcHori = System.Convert.ToInt32(this.tbxEtcHori.Text);
            }
            if (!string.IsNullOrEmpty(this.tbxEtcVerti.Text))
            {
                visitorInfo.EtcVerti = System.Convert.ToInt32(this.tbxEtcVerti.Text);
            }
            if (this.cmbBFont.Value != null)
            {
                visitorInfo.FontName = System.Convert.ToString(this.cmbBFont.Value);
            }

            RegVisitorDAL regvistorDAL = new RegVisitorDAL();
            regvistorDAL.ImageSave(visitorInfo);
        }

        // Delete
        private ActionResult VisitorForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            // A negative _visitorId marks an unsaved visitor, so there is nothing to delete: the
            // user is warned, focus goes back to the combo, and null is returned.
            if (this._visitorId < 0) // 신규(New)
            {
                StarMessage warning = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(warning);
                this.DataViewGridCombo.Focus();
                return result;
            }

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", this.DataViewGridCombo.SelectedRow.Cells[1].Text);
            DialogResult resp = StarMessageBox.Show(message);
            // Any answer other than No goes ahead with the delete.
            if (resp != DialogResult.No)    // OK
            {
                VisitorDM visitorInfo = new VisitorDM();
                visitorInfo.VisitorId = this._visitorId;
                // The ID number and the name are taken from cells 2 and 1 of the selected combo
                // row, not from the edit boxes.
                visitorInfo.JuminNo = this.DataViewGridCombo.SelectedRow.Cells[2].Text.Trim();
                visitorInfo.VSTDID = this._vstdId;
                visitorInfo.VisitorName = this.DataViewGridCombo.SelectedRow.Cells[1].Text;

                result = new RegVisitorDAL().Delete(visitorInfo, chkModifyInfo.Checked);
                if (result.IsSucceed)
                {
                    //지우고 나면 이력을 모두 보여준다.
                    this.InitializeControl();
                    FreshHistory();
                }
            }
            return result;
        }

        // 디자인 뷰의 Box를 드래그 해서 위치 변경
        private void ChangePicPos(string strKey, int iX, int iY, string strBold)
        {
            // Moves the picture box for image codes 15 to 17. Only the face box also gets a
            // border, and only when strBold is exactly "True", with case counted, unlike the
            // case-insensitive test in fDisplayText.
            switch (strKey)
            {
                case "15":
                    this.pbxFace.Location = new System.Drawing.Point(iX, iY);
                    if (strBold == "True")
                    {
                        pbxFace.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                    }
                    else
                    {
                        pbxFace.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                    }
                    break;
                case "16":
                    this.pbxLogo.Location = new System.Drawing.Point(iX, iY);
                    break;
                case "17":
                    this.pbxEtc.Location = new System.Drawing.Point(iX, iY);
                    break;
                default: break;
            }
        }

        // tbxChanged
        private void tbx_TextChanged(object sender, System.EventArgs e)
        {
            // Marks the badge as changed so that VGridBadge_DataSave will send the grid rows.
            ChangeDesc();
            imageSize_Paint();
        }

        // pbxChanged
        private void pbx_ImageChanged(object sender, System.EventArgs e)
        {
            ChangeDesc();
        }

        private void ChangeDesc()
        {
            this._isBadgeChanged = true;
        }

        private void cbxFont_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkBasicInfo_CheckedChanged(object sender, EventArgs e)
        {
            // While existing information is being modified, the ID number box is locked. The same
            // checkbox switches VisitorForm_DataSave to basic validation.
            if (this.chkModifyInfo.Checked)
            {
                this.tbxJuminNo.Enabled = false;
            }
            else
            {
                this.tbxJuminNo.Enabled = true;
            }
        }

        // 주민번호 이미지 선택
        private void btnAddJuminCard_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter lists the image extensions that System.Drawing can decode.
            dlg.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|"
                + "*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
            dlg.Multiselect = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The stream from OpenFile is only checked and closed; the image is read again
                // from the file name.
                Stream fileCheck = dlg.OpenFile();
                // The stream from OpenFile is only checked and closed; the image is read again
                // from the file name.
                if (fileCheck != null)
                {
                    fileCheck.Close();
                    // iFileIndex is the last backslash; when there is none it is -1, and
                    // Substring(0) keeps the whole name.
                    int iFileIndex = dlg.FileName.LastIndexOf("\\");
                    // The bytes kept in _Imagejumincard are what VisitorForm_DataSave sends as the
                    // ID card image.
                    this._Imagejumincard = ReadBitmap2ByteArray(dlg.FileName);
                    // The bitmap is copied from an image decoded from a copy of the bytes, and the
                    // stream is closed after the image is assigned.
                    MemoryStream m_Stream = new MemoryStream(this._Imagejumincard);
                    System.Drawing.Bitmap imgReadBitmap;
                    using (System.Drawing.Image tmpImage = System.Drawing.Image.FromStream(m_Stream))
                    {
                        imgReadBitmap = new Bitmap(tmpImage);
                    }
                    // Only the file name, without its folder, is stored.
                    this._juminCardFileName = dlg.FileName.Substring(iFileIndex + 1);
                    this.pbxJumin.Image = imgReadBitmap;
                    m_Stream.Close();
                }
            }
        }

        // 방문증 이미지 선택
        private void btnAddVisitingCard_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|"
                + "*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
            dlg.Multiselect = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Same steps as the ID card button, filling _ImageVisitingCard and
                // _visitingCardFileName instead.
                Stream fileCheck = dlg.OpenFile();
                if (fileCheck != null)
                {
                    fileCheck.Close();
                    int iFileIndex = dlg.FileName.LastIndexOf("\\");
                    this._ImageVisitingCard = ReadBitmap2ByteArray(dlg.FileName);
                    MemoryStream m_Stream = new MemoryStream(this._ImageVisitingCard);
                    System.Drawing.Bitmap imgReadBitmap;
                    using (System.Drawing.Image tmpImage = System.Drawing.Image.FromStream(m_Stream))
                    {
                        imgReadBitmap = new Bitmap(tmpImage);
                    }
                    this._visitingCardFileName = dlg.FileName.Substring(iFileIndex + 1);
                    // The copied bitmap does not depend on the memory stream, so closing the
                    // stream afterwards leaves the shown image intact.
                    this.pbxVisitingCard.Image = imgReadBitmap;
                    m_Stream.Close();
                }
            }
        }

        // 주민번호 이미지 삭제
        private void btnRemoveJuminCard_Click(object sender, EventArgs e)
        {
            // Both the box and the bytes are cleared, so the next save sends null for this image.
            this.pbxJumin.Image = null;
            this._Imagejumincard = null;
        }

        // 방문증 이미지 삭제
        private void btnRemoveVisitingCard_Click(object sender, EventArgs e)
        {
            // Clearing both the box and the bytes makes the next save send null for the visiting
            // card image.
            this.pbxVisitingCard.Image = null;
            this._ImageVisitingCard = null;
        }

        // 주민 스캔 버튼
        private void btnScanJuminCard_Click(object sender, EventArgs e)
        {
            this.ScanStart();
            // _scanStatus is set after ScanStart returns. It records which button started the
            // scan, as "jumin" or "visiting".
            this._scanStatus = "jumin";
        }

        // 방문증 스캔 버튼
        private void btnScanVisitingCard_Click(object sender, EventArgs e)
        {
            this.ScanStart();
            this._scanStatus = "visiting";
        }

        // 스캐너 설정
        private void btnScannerSetting_Click(object sender, EventArgs e)
        {
            this.tw.Select();
        }
        #endregion Event Handler
    }
}
