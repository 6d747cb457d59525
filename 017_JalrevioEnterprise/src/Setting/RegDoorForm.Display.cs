/*
 * Door registration form logic that shows lock and door-state icons, reacts to icon and
 * device-type selections, and shows or hides per-reader input controls. Each icon combo handler
 * reads the selected group id into the shared field m_iconGroupID and passes it to the matching
 * SetImageN method. SetImageN queries the icon row for that group and rebuilds four picture boxes
 * from its image bytes. The device-type and operation-mode handlers read the same ucmb_DeviceType
 * value, so changing the device type changes how the In_1 mode handler behaves.
 * ReaderUseCond_DisplaySet sets the visibility of eight reader slots, four In and four Out, from
 * their ReaderUse combos.
 */
namespace Jalrevio.Enterprise.Setting
{
    #region USING
    using System;
    using System.Data;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Functions;
    #endregion
    
    /// <summary>
    /// 도어 등록 폼 (출입문 등록)
    /// </summary>
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        #region VARIABLE DECLARATION

        /// <summary>
        /// Kinds of combo content this form tells apart: a create entry, two new-entry variants, a
        /// set of controller models and an area-floor controller. Member order fixes the underlying
        /// int values 0 to 14, with MAC2000 last at 14, so inserting a member in the middle shifts
        /// the value of every later one.
        /// </summary>
        internal enum ComboType
        {
            /// <summary>
            /// Create is 0, which is also the default value of an uninitialised ComboType field.
            /// </summary>
            Create                                    // 생성
            ,New                                        // 신규 추가란 (일반 문콘트롤러)
            ,ITDC										// 신규 추가란 (ITDC문 콘트롤러) 
            ,R505                                       // R505 모델
            ,R505SR                                     // R505 SR 모델
            ,ICON100                                    // ICON100 모델
            ,FINGER007                                  // FINGER007 모델
            ,FINGER007AVR                               // FINGER007AVR 모델
            ,FGR007                                     // FGR007 모델
            ,LX505                                      // LX505 모델
            ,LX006                                      // LX006 모델
            ,LX007                                      // LX007 모델
            ,MAC1000                                    // MAC1000 모델
            ,AreaFloor                                  // 구역층제어기
            ,MAC2000                                    // MAC2000 모델
        }

        #endregion 
        /// <summary>
        /// Loads the icon group from RegDoorDAL.SelectIcon and fills the four "3" picture boxes:
        /// lock/close, unlock/close, lock/open and unlock/open. Only row 0 of the result is read.
        /// Each image column is decoded only when its matching LENGTH column converts to a positive
        /// int. For example, LOCKCLOSEIMAGELENGTH "0" leaves picLockClose3 empty, while "2048"
        /// makes it decode LOCKCLOSEIMAGE.
        /// </summary>
        private void SetImage3(int iconGroupID)
        {
            // The query runs before the old images are released, so if SelectIcon throws, the
            // current pictures stay intact and still usable.
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID); 

            // Each previous Bitmap is disposed to free its GDI+ handle before it is replaced,
            // because repeated combo changes would otherwise pile up undisposed images.
            if (this.picLockClose3.Image != null) ((Image)this.picLockClose3.Image).Dispose();
            if (this.picUnlockClose3.Image != null) ((Image)this.picUnlockClose3.Image).Dispose();
            if (this.picLockOpen3.Image != null) ((Image)this.picLockOpen3.Image).Dispose();
            if (this.picUnlockOpen3.Image != null) ((Image)this.picUnlockOpen3.Image).Dispose();
            // All four boxes are cleared straight after disposal, so none keeps pointing at a
            // disposed image while the new ones are built. Painting a disposed image would throw.
            this.picLockClose3.Image = null;
            this.picUnlockClose3.Image = null;
            this.picLockOpen3.Image = null;
            this.picUnlockOpen3.Image = null; 

            // An empty result (unknown or zero group id) leaves all four boxes blank.
            if (dt.Rows.Count > 0)
            {
                // Checking the length first means the image column is only cast to byte[] when
                // data is present, so a row with no image never reaches that cast.
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];

                    // The stream is left open because a Bitmap built from a stream keeps reading
                    // from it for the bitmap's lifetime. Closing it here could break later drawing
                    // of the image.
                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockClose3.Image = bitmap;
                }
                else
                {
                    this.picLockClose3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockClose3.Image = bitmap;
                }
                else
                {
                    this.picUnlockClose3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockOpen3.Image = bitmap;
                }
                else
                {
                    this.picLockOpen3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockOpen3.Image = bitmap;
                }
                else
                {
                    this.picUnlockOpen3.Image = null;
                }
            }
            else
            {
                this.picLockClose3.Image = null;
                this.picUnlockClose3.Image = null;
                this.picLockOpen3.Image = null;
                this.picUnlockOpen3.Image = null; 
            }
        }

        /// <summary>
        /// Same steps as SetImage3, applied to the "4" picture boxes: query the group, dispose and
        /// clear the old images, then decode each of the four images from row 0 only when its
        /// length column is positive.
        /// </summary>
        private void SetImage4(int iconGroupID)
        {
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID); 

            // As in SetImage3, the old bitmaps are disposed and then nulled before the new ones
            // are decoded.
            if (this.picLockClose4.Image != null) ((Image)this.picLockClose4.Image).Dispose();
            if (this.picUnlockClose4.Image != null) ((Image)this.picUnlockClose4.Image).Dispose();
            if (this.picLockOpen4.Image != null) ((Image)this.picLockOpen4.Image).Dispose();
            if (this.picUnlockOpen4.Image != null) ((Image)this.picUnlockOpen4.Image).Dispose();
            this.picLockClose4.Image = null;
            this.picUnlockClose4.Image = null;
            this.picLockOpen4.Image = null;
            this.picUnlockOpen4.Image = null;

            if (dt.Rows.Count > 0)
            {
                // Same length-before-cast guard as SetImage3, applied here to each of the four
                // image columns.
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockClose4.Image = bitmap;
                }
                else
                {
                    this.picLockClose4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockClose4.Image = bitmap;
                }
                else
                {
                    this.picUnlockClose4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockOpen4.Image = bitmap;
                }
                else
                {
                    this.picLockOpen4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockOpen4.Image = bitmap;
                }
                else
                {
                    this.picUnlockOpen4.Image = null;
                }
            }
            else
            {
                this.picLockClose4.Image = null;
                this.picUnlockClose4.Image = null;
                this.picLockOpen4.Image = null;
                this.picUnlockOpen4.Image = null;
            }
        }
        /// <summary>
        /// The sender is cast to UltraCombo, so this handler must only be attached to UltraCombo
        /// controls, or the cast throws InvalidCastException. The converted value overwrites the
        /// shared m_iconGroupID, so that field always holds the group from whichever icon combo
        /// changed last, not necessarily from combo 1.
        /// </summary>
        protected void cmbIcon1_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage1(m_iconGroupID);
        }
        /// <summary>
        /// Same as cmbIcon1_ValueChanged, but it refreshes the "2" picture set through SetImage2
        /// and also overwrites m_iconGroupID.
        /// </summary>
        protected void cmbIcon2_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage2(m_iconGroupID);
        }
        /// <summary>
        /// Same pattern for combo 3: it stores the converted value in m_iconGroupID, then rebuilds
        /// the "3" boxes through SetImage3.
        /// </summary>
        protected void cmbIcon3_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage3(m_iconGroupID);
        }
        /// <summary>
        /// Same pattern for combo 4: it stores the value in m_iconGroupID, then rebuilds the "4"
        /// boxes through SetImage4.
        /// </summary>
        protected void cmbIcon4_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage4(m_iconGroupID);
        }

        /// <summary>
        /// Enables or disables the first Out reader's timed operation-mode combos from the device
        /// type code. The four listed codes disable them; any other code, including an empty value,
        /// enables them. This only changes Enabled. Visibility is decided separately in
        /// ReaderUseCond_DisplaySet, so a slot can be visible but disabled.
        /// </summary>
        private void ucmb_DeviceType_ValueChanged(object sender, EventArgs e)
        {
            // The match is an exact, case-sensitive string comparison on the converted combo
            // value. "c04" would fall to the default branch.
            switch (Func.ConvStr(ucmb_DeviceType.Value))
            {
                case "C04":
                case "C29":
                case "C06":
                case "C54"://air11
                    uCmb_OperationModeTSUsage_Out_1.Enabled = false;
                    uCmb_OperationModeTS_Out_1.Enabled = false;
                    break;
                default:
                    uCmb_OperationModeTSUsage_Out_1.Enabled = true;
                    uCmb_OperationModeTS_Out_1.Enabled = true;
                    break;
            }
        }
        
        /// <summary>
        /// For the same four device codes that disable the Out_1 timed mode, this copies the In_1
        /// timed mode into Out_1 each time In_1 changes. The disabled Out_1 combo therefore follows
        /// In_1 instead of keeping a value the user cannot edit. For any other device type, Out_1
        /// is left unchanged.
        /// </summary>
        private void uCmb_OperationModeTS_In_1_ValueChanged(object sender, EventArgs e)
        {
            // The device type is read again on each change, so switching the device type after
            // editing In_1 does not copy anything back until In_1 changes again.
            switch (Func.ConvStr(ucmb_DeviceType.Value))
            {
                case "C04":
                case "C29":
                case "C06":
                case "C54"://air11
                    uCmb_OperationModeTS_Out_1.Value = uCmb_OperationModeTS_In_1.Value;
                    break;

                default:

                    break;
            }
        }

        /// <summary>
        /// Sets visibility for eight reader slots, In_1 to In_4 and Out_1 to Out_4. A ReaderUse
        /// SelectedIndex above 0 counts as in use and shows that slot's name, type, bio-reader and
        /// three operation-mode controls. Index 0, or -1 when nothing is selected, counts as
        /// unused. Only visibility changes here; no values are cleared.
        /// </summary>
        private void ReaderUseCond_DisplaySet()
        {
            #region "IN" 설정
            #region "IN"1
            // In_1 has no else branch: this method only shows its controls and never hides them.
            // It also never resets In_1's reader type.
            if (uCmb_ReaderUse_In_1.SelectedIndex > 0)
            {
                this.utxt_ReaderName_In_1.Visible = true;
                this.uCmb_ReaderType_In_1.Visible = true;
                this.uCmb_BioReader_In_1.Visible = true;
                this.uCmb_OperationMode_In_1.Visible = true;
                this.uCmb_OperationModeTSUsage_In_1.Visible = true;
                this.uCmb_OperationModeTS_In_1.Visible = true;
            }
            #endregion

            #region "IN"2
            // In_2 shows its six controls when in use and hides them when not.
            if (uCmb_ReaderUse_In_2.SelectedIndex > 0)
            {
                this.utxt_ReaderName_In_2.Visible = true;
                this.uCmb_ReaderType_In_2.Visible = true;

                // When a newly shown slot has an empty reader name, its reader type is reset to
                // the first entry, so a fresh slot starts from the default type. A slot with a
                // name keeps the type already chosen.
                if (Func.ConvStr(this.utxt_ReaderName_In_2.Text).Length < 1) this.uCmb_ReaderType_In_2.SelectedIndex = 0;

                this.uCmb_BioReader_In_2.Visible = true;
                this.uCmb_OperationMode_In_2.Visible = true;
                this.uCmb_OperationModeTSUsage_In_2.Visible = true;
                this.uCmb_OperationModeTS_In_2.Visible = true;
            }
            else
            {
                // Hiding keeps the controls' values, so a slot switched off and on again shows its
                // earlier entries unless the name is empty and triggers the type reset above.
                this.utxt_ReaderName_In_2.Visible = false;
                this.uCmb_ReaderType_In_2.Visible = false;
                this.uCmb_BioReader_In_2.Visible = false;
                this.uCmb_OperationMode_In_2.Visible = false;
                this.uCmb_OperationModeTSUsage_In_2.Visible = false;
                this.uCmb_OperationModeTS_In_2.Visible = false;
            }
            #endregion

            #region "IN"3
            // In_3 follows the same show or hide rule as In_2.
            if (uCmb_ReaderUse_In_3.SelectedIndex > 0)
            {
                this.utxt_ReaderName_In_3.Visible = true;
                this.uCmb_ReaderType_In_3.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_In_3.Text).Length < 1) this.uCmb_ReaderType_In_3.SelectedIndex = 0;

                this.uCmb_BioReader_In_3.Visible = true;
                this.uCmb_OperationMode_In_3.Visible = true;
                this.uCmb_OperationModeTSUsage_In_3.Visible = true;
                this.uCmb_OperationModeTS_In_3.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_In_3.Visible = false;
                this.uCmb_ReaderType_In_3.Visible = false;
                this.uCmb_BioReader_In_3.Visible = false;
                this.uCmb_OperationMode_In_3.Visible = false;
                this.uCmb_OperationModeTSUsage_In_3.Visible = false;
                this.uCmb_OperationModeTS_In_3.Visible = false;
            }
            #endregion

            #region "IN"4
            // In_4 follows the same show or hide rule as In_2.
            if (uCmb_ReaderUse_In_4.SelectedIndex > 0)
            {
                this.utxt_ReaderName_In_4.Visible = true;
                this.uCmb_ReaderType_In_4.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_In_4.Text).Length < 1) this.uCmb_ReaderType_In_4.SelectedIndex = 0;

                this.uCmb_BioReader_In_4.Visible = true;
                this.uCmb_OperationMode_In_4.Visible = true;
                this.uCmb_OperationModeTSUsage_In_4.Visible = true;
                this.uCmb_OperationModeTS_In_4.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_In_4.Visible = false;
                this.uCmb_ReaderType_In_4.Visible = false;
                this.uCmb_BioReader_In_4.Visible = false;
                this.uCmb_OperationMode_In_4.Visible = false;
                this.uCmb_OperationModeTSUsage_In_4.Visible = false;
                this.uCmb_OperationModeTS_In_4.Visible = false;
            }
            #endregion
            #endregion

            #region "Out" 설정
            #region "Out"1
            // Out_1 uses the same show or hide rule as the In slots. Its timed-mode combos may
            // also be disabled by ucmb_DeviceType_ValueChanged, independently of being shown here.
            if (uCmb_ReaderUse_Out_1.SelectedIndex > 0)
            {
                this.utxt_ReaderName_Out_1.Visible = true;
                this.uCmb_ReaderType_Out_1.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_Out_1.Text).Length < 1) this.uCmb_ReaderType_Out_1.SelectedIndex = 0;

                this.uCmb_BioReader_Out_1.Visible = true;
                this.uCmb_OperationMode_Out_1.Visible = true;
                this.uCmb_OperationModeTSUsage_Out_1.Visible = true; ;
                this.uCmb_OperationModeTS_Out_1.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_Out_1.Visible = false;
                this.uCmb_ReaderType_Out_1.Visible = false;
                this.uCmb_BioReader_Out_1.Visible = false;
                this.uCmb_OperationMode_Out_1.Visible = false;
                this.uCmb_OperationModeTSUsage_Out_1.Visible = false;
                this.uCmb_OperationModeTS_Out_1.Visible = false;
            }
            #endregion

            #region "Out"2
            // Out_2 follows the same show or hide rule as the In slots.
            if (uCmb_ReaderUse_Out_2.SelectedIndex > 0)
            {
                this.utxt_ReaderName_Out_2.Visible = true;
                this.uCmb_ReaderType_Out_2.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_Out_2.Text).Length < 1) this.uCmb_ReaderType_Out_2.SelectedIndex = 0;

                this.uCmb_BioReader_Out_2.Visible = true;
                this.uCmb_OperationMode_Out_2.Visible = true;
                this.uCmb_OperationModeTSUsage_Out_2.Visible = true; ;
                this.uCmb_OperationModeTS_Out_2.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_Out_2.Visible = false;
                this.uCmb_ReaderType_Out_2.Visible = false;
                this.uCmb_BioReader_Out_2.Visible = false;
                this.uCmb_OperationMode_Out_2.Visible = false;
                this.uCmb_OperationModeTSUsage_Out_2.Visible = false;
                this.uCmb_OperationModeTS_Out_2.Visible = false;
            }
            #endregion

            #region "Out"3
            // Out_3 follows the same show or hide rule as the In slots.
            if (uCmb_ReaderUse_Out_3.SelectedIndex > 0)
            {
                this.utxt_ReaderName_Out_3.Visible = true;
                this.uCmb_ReaderType_Out_3.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_Out_3.Text).Length < 1) this.uCmb_ReaderType_Out_3.SelectedIndex = 0;

                this.uCmb_BioReader_Out_3.Visible = true;
                this.uCmb_OperationMode_Out_3.Visible = true;
                this.uCmb_OperationModeTSUsage_Out_3.Visible = true; ;
                this.uCmb_OperationModeTS_Out_3.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_Out_3.Visible = false;
                this.uCmb_ReaderType_Out_3.Visible = false;
                this.uCmb_BioReader_Out_3.Visible = false;
                this.uCmb_OperationMode_Out_3.Visible = false;
                this.uCmb_OperationModeTSUsage_Out_3.Visible = false;
                this.uCmb_OperationModeTS_Out_3.Visible = false;
            }
            #endregion

            #region "Out"4
            // Out_4, the last slot, follows the same show or hide rule, including the reader-type
            // reset when the name is empty.
            if (uCmb_ReaderUse_Out_4.SelectedIndex > 0)
            {
                this.utxt_ReaderName_Out_4.Visible = true;
                this.uCmb_ReaderType_Out_4.Visible = true;

                if (Func.ConvStr(this.utxt_ReaderName_Out_4.Text).Length < 1) this.uCmb_ReaderType_Out_4.SelectedIndex = 0;

                this.uCmb_BioReader_Out_4.Visible = true;
                this.uCmb_OperationMode_Out_4.Visible = true;
                this.uCmb_OperationModeTSUsage_Out_4.Visible = true; ;
                this.uCmb_OperationModeTS_Out_4.Visible = true;
            }
            else
            {
                this.utxt_ReaderName_Out_4.Visible = false;
                this.uCmb_ReaderType_Out_4.Visible = false;
                this.uCmb_BioReader_Out_4.Visible = false;
                this.uCmb_OperationMode_Out_4.Visible = false;
                this.uCmb_OperationModeTSUsage_Out_4.Visible = false;
                this.uCmb_OperationModeTS_Out_4.Visible = false;
            }
            #endregion
            #endregion
        }
    }
}
