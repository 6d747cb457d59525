/*
 * Searches employee or visitor records for the card designer, switches between those two data
 * sources, and steps through the matched records. A search or a source switch asks RegCardFormDAL
 * for a match count, shown as text in lblMaxNum, and for the full result set, kept in dt_e_All or
 * dt_v_All, and sets the selected position in lblSelNum to 0. The up and down buttons move that
 * position between 0 and the count and call getDBInfo to load the record. A source switch resets
 * the bound barcode, text and image shapes on both card faces to a matching _NON content type.
 * Each handler ends by redrawing both canvases.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.CARDS
{
    #region ->RegNewCardForm
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        #region btnSearchDB_Click(object sender, EventArgs e)
        /// <summary>
        /// Checks the search word, runs a count query and a full query for whichever source radio
        /// button is checked, sets the selection to 0, then loads the record and redraws both
        /// faces. The count is read from the MAXNUM column of the first row, so the count query
        /// must return at least one row; indexing an empty table throws.
        /// </summary>
        private void btnSearchDB_Click(object sender, EventArgs e)
        {

            // An invalid search word shows a warning, puts focus back in the search box and
            // returns before any query runs, so the earlier result set and labels stay as they
            // were.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxDBSearch.Text)))
            {
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(sm);
                tbxDBSearch.Focus();


                
                return;
            }

            if (rdoEmployee.Checked)
            {
                // The count and the full result set use the same search text, search type and
                // company arguments, so lblMaxNum matches the rows held in dt_e_All.
                DataTable dt = new RegCardFormDAL().GetEmployeeMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                this.dt_e_All = new RegCardFormDAL().GetEmployeeAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                // A count of zero only shows a not-found message; execution goes on, so both
                // labels still end up showing 0.
                if (Func.ConvStr(dt.Rows[0]["MAXNUM"]) == "0")
                {
                    StarMessage sm = SysVariable.Localizer.GetLocalizableMessage("Card_SearchNotFind");
                    StarMessageBox.Show(sm);
                }
                this.lblMaxNum.Text = Func.ConvStr(dt.Rows[0]["MAXNUM"]);
                // A new search always starts the selection at 0, whatever record was selected
                // before.
                this.lblSelNum.Text = "0";
            }
            else if (rdoVisitor.Checked)
            {
                // Same flow as the employee branch, with the rows stored in dt_v_All.
                DataTable dt = new RegCardFormDAL().GetVisitorMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                this.dt_v_All = new RegCardFormDAL().GetVisitorAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                if (Func.ConvStr(dt.Rows[0]["MAXNUM"]) == "0")
                {
                    StarMessage sm = SysVariable.Localizer.GetLocalizableMessage("Card_SearchNotFind");
                    StarMessageBox.Show(sm);
                }
                this.lblMaxNum.Text = Func.ConvStr(dt.Rows[0]["MAXNUM"]);
                this.lblSelNum.Text = "0";
            }
            // getDBInfo also runs when neither source radio button is checked; in that case no
            // query ran and the labels keep their earlier values.
            getDBInfo();

            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }
        #endregion

        #region rdo_CheckedChanged...Type Checkbox
        /// <summary>
        /// Runs when the button is checked and when it is unchecked. The reset and reload happen
        /// only once rdoEmployee is checked, while modify_state, FillDBSearchType and the canvas
        /// refresh run in both cases.
        /// </summary>
        public void rdoEmployee_CheckedChanged(Object sender, EventArgs e)
        {
            this.modify_state = true;
            
            // The three content-source handlers are detached so that setting rbtnUser.Checked
            // below does not fire rbtnUser_CheckedChanged partway through this reset. Removing a
            // handler that is not attached does nothing, and the += lines at the end attach each
            // one in either case.
            this.rbtnUser.CheckedChanged -= new EventHandler(this.rbtnUser_CheckedChanged);
            this.rbtnEmployee.CheckedChanged -= new EventHandler(this.rbtnEmployee_CheckedChanged);
            this.rbtnVisitor.CheckedChanged -= new EventHandler(this.rbtnVisitor_CheckedChanged);

            if (rdoEmployee.Checked)
            {
                
                // Only the employee-side content and image buttons stay enabled. Both database
                // field lists are emptied and disabled, and the content and image sources fall
                // back to rbtnUser and rbtnFile.
                rbtnEmployee.Enabled = true;
                cmbEmplyeeDB.Items.Clear();
                cmbVisitorDB.Items.Clear();
                cmbEmplyeeDB.Enabled = false;
                rbtnVisitor.Enabled = false;
                cmbVisitorDB.Enabled = false;
                rbtnUser.Checked = true;
                rbtnEmp_Img.Enabled = true;
                rbtnVisit_Img.Enabled = false;
                rbtnFile.Checked = true;
                tbxDBSearch.Text = "";
                this.lblSelNum.Text = "0";
                // The search text and search type are reset before the reload below, because that
                // reload reads both of them as query arguments.
                this.cmbSearchType.SelectedIndex = 0;


                //기존 이전 등록되어있던 변수명 제거
                foreach (Shape_Barcode sb in DicBarcode.Values)
                {
                    // A barcode bound to DataBaseEV is switched to DataBaseEV_NON, its contents go
                    // back to first_text and its bound value is cleared, so no barcode on either
                    // face keeps a binding from before the switch. Shapes with other content types
                    // are left unchanged.
                    if (sb._BarContentType == (int)barcodeEnum.DataBaseEV)
                    {
                        sb._BarContentType = (int)barcodeEnum.DataBaseEV_NON;
                        sb.BarcodeContents = first_text;
                        sb._ContentValue = null;
                    }
                }
                foreach (Shape_Barcode sb in DicBarcode_Back.Values)
                {
                    if (sb._BarContentType == (int)barcodeEnum.DataBaseEV)
                    {
                        sb._BarContentType = (int)barcodeEnum.DataBaseEV_NON;
                        sb.BarcodeContents = first_text;
                        sb._ContentValue = null;
                    }
                }


                // Text shapes get the same reset as barcodes, using the textEnum values.
                foreach (Shape_Text st in DicText.Values)
                {
                    if (st._txtContentType == (int)textEnum.DataBaseEV)
                    {
                        st._txtContentType = (int)textEnum.DataBaseEV_NON;
                        st.textContents = first_text;
                        st._ContentValue = null;
                    }
                }
                foreach (Shape_Text st in DicText_Back.Values)
                {
                    if (st._txtContentType == (int)textEnum.DataBaseEV)
                    {
                        st._txtContentType = (int)textEnum.DataBaseEV_NON;
                        st.textContents = first_text;
                        st._ContentValue = null;
                    }
                }
                // Image shapes also get the no_image.jpg placeholder bitmap and lose their
                // _columnm value along with the content value.
                foreach (Shape_Image si in DicImage.Values)
                {
                    if (si._imgContentType == (int)imgEnum.DataBaseEV)
                    {
                        si._imgContentType = (int)imgEnum.DataBaseEV_NON;
                        si._simg = SysResource.GetBitmapByName("no_image.jpg");
                        si._ContentValue = null;
                        si._columnm = null;
                    }
                }
                foreach (Shape_Image si in DicImage_Back.Values)
                {
                    if (si._imgContentType == (int)imgEnum.DataBaseEV)
                    {
                        si._imgContentType = (int)imgEnum.DataBaseEV_NON;
                        si._simg = SysResource.GetBitmapByName("no_image.jpg");
                        si._ContentValue = null;
                        si._columnm = null;
                    }
                }
                //기존 이전 등록되어있던 변수명 제거
                {
                    // Reloads the count and full result set using the empty search text and first
                    // search type set above. Unlike btnSearchDB_Click, this shows no not-found
                    // message when the count is zero.
                    DataTable dt = new RegCardFormDAL().GetEmployeeMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                    this.dt_e_All = new RegCardFormDAL().GetEmployeeAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                    this.lblMaxNum.Text = Func.ConvStr(dt.Rows[0]["MAXNUM"]);
                }
            }

            FillDBSearchType();

            picCanvas1.Refresh();
            picCanvas2.Refresh();


            this.rbtnUser.CheckedChanged += new EventHandler(this.rbtnUser_CheckedChanged);
            this.rbtnEmployee.CheckedChanged += new EventHandler(this.rbtnEmployee_CheckedChanged);
            this.rbtnVisitor.CheckedChanged += new EventHandler(this.rbtnVisitor_CheckedChanged);
        }
        
        /// <summary>
        /// Mirrors rdoEmployee_CheckedChanged for the visitor source. It enables only the
        /// visitor-side buttons, resets shapes bound to DataBaseAD and reloads dt_v_All and
        /// lblMaxNum.
        /// </summary>
        public void rdoVisitor_CheckedChanged(Object sender, EventArgs e)
        {
            this.modify_state = true;
          
            this.rbtnUser.CheckedChanged -= new EventHandler(this.rbtnUser_CheckedChanged);
            this.rbtnEmployee.CheckedChanged -= new EventHandler(this.rbtnEmployee_CheckedChanged);
            this.rbtnVisitor.CheckedChanged -= new EventHandler(this.rbtnVisitor_CheckedChanged);

            if (rdoVisitor.Checked)
            {

                rbtnEmployee.Enabled = false ;
                cmbEmplyeeDB.Items.Clear();
                cmbVisitorDB.Items.Clear();
                cmbEmplyeeDB.Enabled = false;
                rbtnVisitor.Enabled = true;
                cmbVisitorDB.Enabled = false;
                rbtnUser.Checked = true;
                rbtnEmp_Img.Enabled = false;
                rbtnVisit_Img.Enabled = true;
                rbtnFile.Checked = true;
                tbxDBSearch.Text = "";
                this.lblSelNum.Text = "0";
                this.cmbSearchType.SelectedIndex = 0;


                //기존 이전 등록되어있던 변수명 제거
                foreach (Shape_Barcode sb in DicBarcode.Values)
                {
                    // This handler resets only the DataBaseAD content type; shapes bound to
                    // DataBaseEV are left unchanged.
                    if (sb._BarContentType == (int)barcodeEnum.DataBaseAD)
                    {
                        sb._BarContentType = (int)barcodeEnum.DataBaseAD_NON;
                        sb.BarcodeContents = first_text;
                        sb._ContentValue = null;
                    }
                }
                foreach (Shape_Barcode sb in DicBarcode_Back.Values)
                {
                    if (sb._BarContentType == (int)barcodeEnum.DataBaseAD)
                    {
                        sb._BarContentType = (int)barcodeEnum.DataBaseAD_NON;
                        sb.BarcodeContents = first_text;
                        sb._ContentValue = null;
                    }
                }


                foreach (Shape_Text st in DicText.Values)
                {
                    if (st._txtContentType == (int)textEnum.DataBaseAD)
                    {
                        st._txtContentType = (int)textEnum.DataBaseAD_NON;
                        st.textContents = first_text;
                        st._ContentValue = null;
                    }
                }
                foreach (Shape_Text st in DicText_Back.Values)
                {
                    if (st._txtContentType == (int)textEnum.DataBaseAD)
                    {
                        st._txtContentType = (int)textEnum.DataBaseAD_NON;
                        st.textContents = first_text;
                        st._ContentValue = null;
                    }
                }
                foreach (Shape_Image si in DicImage.Values)
                {
                    if (si._imgContentType == (int)imgEnum.DataBaseAD)
                    {
                        si._imgContentType = (int)imgEnum.DataBaseAD_NON;
                        si._simg = SysResource.GetBitmapByName("no_image.jpg");
                        si._ContentValue = null;
                        si._columnm = null;
                    }
                }
                foreach (Shape_Image si in DicImage_Back.Values)
                {
                    if (si._imgContentType == (int)imgEnum.DataBaseAD)
                    {
                        si._imgContentType = (int)imgEnum.DataBaseAD_NON;
                        si._simg = SysResource.GetBitmapByName("no_image.jpg");
                        si._ContentValue = null;
                        si._columnm = null;
                    }
                }
                //기존 이전 등록되어있던 변수명 제거
                {
                    // The same query arguments feed both calls, so lblMaxNum describes the rows
                    // now in dt_v_All.
                    DataTable dt = new RegCardFormDAL().GetVisitorMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                    this.dt_v_All = new RegCardFormDAL().GetVisitorAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                    this.lblMaxNum.Text = Func.ConvStr(dt.Rows[0]["MAXNUM"]);
                }
            }

            FillDBSearchType();

            picCanvas1.Refresh();
            picCanvas2.Refresh();

            this.rbtnUser.CheckedChanged += new EventHandler(this.rbtnUser_CheckedChanged);
            this.rbtnEmployee.CheckedChanged += new EventHandler(this.rbtnEmployee_CheckedChanged);
            this.rbtnVisitor.CheckedChanged += new EventHandler(this.rbtnVisitor_CheckedChanged);
        }
        #endregion

        #region btnSelUp_Click(object sender, EventArgs e)...btnSelDown_Click(object sender, EventArgs e)
        /// <summary>
        /// Moves the selected position up by one, capped at lblMaxNum, and loads that record. The
        /// position moves only when UsingDB_YN returns true.
        /// </summary>
        public void btnSelUp_Click(object sender, EventArgs e)
        {
            if (UsingDB_YN())
            {
                // The database error flag on every barcode of both faces is cleared before the
                // next record loads, so a flag set for the previous record does not carry over.
                foreach (Shape_Barcode sb in DicBarcode.Values)
                {
                    sb.DBError_State = false;
                }
                foreach (Shape_Barcode sb in DicBarcode_Back.Values)
                {
                    sb.DBError_State = false;
                }

                // An empty selection label is treated as position 0, so the Convert.ToInt32 calls
                // below have a number to parse.
                if (this.lblSelNum.Text == "")
                {
                    this.lblSelNum.Text = "0";
                }

                // Example: with lblSelNum at 3 and lblMaxNum at 5 the label becomes 4. At 5 it
                // stays 5, so repeated clicks stop at the count.
                if (Convert.ToInt32(lblSelNum.Text) < Convert.ToInt32(lblMaxNum.Text) && this.lblMaxNum.Text != "")
                {
                    this.lblSelNum.Text = Convert.ToString(Convert.ToInt32(lblSelNum.Text) + 1);
                }

                // The record loads only when the position is between 0 and lblMaxNum inclusive;
                // the canvases are refreshed either way.
                if (Convert.ToInt32(lblSelNum.Text) >= 0 && Convert.ToInt32(lblSelNum.Text) <= Convert.ToInt32(lblMaxNum.Text))
                {
                    getDBInfo();
                }
                picCanvas1.Refresh();
                picCanvas2.Refresh();
            }
            else
            {
                // When UsingDB_YN returns false, the user gets a message and the position goes
                // back to 0.
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Card_DBNotFind");
                StarMessageBox.Show(sm);
                this.lblSelNum.Text = "0";
            }
        }
        /// <summary>
        /// Moves the selected position down by one, never below 0. It uses the same UsingDB_YN
        /// check, flag clearing and reload as btnSelUp_Click.
        /// </summary>
        public void btnSelDown_Click(object sender, EventArgs e)
        {
            if (UsingDB_YN())
            {
                foreach (Shape_Barcode sb in DicBarcode.Values)
                {
                    sb.DBError_State = false;
                }
                foreach (Shape_Barcode sb in DicBarcode_Back.Values)
                {
                    sb.DBError_State = false;
                }

                if (this.lblSelNum.Text == "")
                {
                    this.lblSelNum.Text = "0";
                }

                // Example: 1 becomes 0, while 0 stays 0 because the decrement needs a position
                // above 0.
                if (Convert.ToInt32(lblSelNum.Text) > 0 && this.lblMaxNum.Text != "")
                {
                    this.lblSelNum.Text = Convert.ToString(Convert.ToInt32(lblSelNum.Text) - 1);
                }

                // Loads the record only when the position, after any decrement, is still between 0
                // and lblMaxNum inclusive.
                if (Convert.ToInt32(lblSelNum.Text) >= 0 && Convert.ToInt32(lblSelNum.Text) <= Convert.ToInt32(lblMaxNum.Text))
                {
                    getDBInfo();
                }
                picCanvas1.Refresh();
                picCanvas2.Refresh();
            }
            else
            {
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Card_DBNotFind");
                StarMessageBox.Show(sm);
                this.lblSelNum.Text = "0";
            }
        }
        #endregion
    }
    #endregion
}
