#region namespace
using System;
using System.Collections;   // ArrayList
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid; // UltraGridRow
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Control; // ControlData
using Jalrevio.Enterprise.Functions.Data;    // GetOptionList()
using Jalrevio.Enterprise.StringEncryter;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;  // ListControl
using Jalrevio.Functions.Form.DisplayLayout;  //GridControl
using Jalrevio.Localization;   // LocalizableStarMessage
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using File = System.IO.File;



#endregion

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class CheckInOutVisitorsForm : BaseForms.BaseChildAuthActionExplorableForm, IRegReaderOwner
    {
        /// <summary>
        /// Native conversion of a raw fingerprint image of the given width and height into
        /// LpBMPBuf, with BMPBufLen passed by reference; BSTToImage calls it with the first audit
        /// image and then decodes the buffer as a Bitmap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NImgConv.dll", EntryPoint = "NBioAPI_ImgConvRawToBmpBuf")]
        public static extern long NBioAPI_ImgConvRawToBmpBuf(byte[] rawImgData, int imageWidth, int imageHeight, byte[] LpBMPBuf, ref int BMPBufLen);

        #region Constructors
        /// <summary>
        /// SDK object used to open the device and capture fingerprints; InitFingerScan replaces it
        /// together with m_NSearch, which is built on it.
        /// </summary>
        private NITGEN.SDK.NBioBSP.NBioAPI m_NBioAPI;
        /// <summary>
        /// Search engine that LoadingFileToMemory fills from the FDB file and btnCapture_Click
        /// searches after each capture.
        /// </summary>
        private NITGEN.SDK.NBioBSP.NBioAPI.NSearch m_NSearch;

        /// <summary>
        /// The directory constant, name and extension are joined with no separator, so a directory
        /// of C:\fp\ gives C:\fp\VISITORFDB.FDB; the constant must therefore end in a separator.
        /// </summary>
        private string m_fdbPath = String.Format("{0}{1}.{2}", SysConstant.PATH_FDBFID_FILE, "VISITORFDB", "FDB");
        /// <summary>
        /// Companion id file in the same directory, for example C:\fp\VISITORFID.FID, which
        /// LoadingFileToMemory reads as tab-separated lines.
        /// </summary>
        private string m_fidPath = String.Format("{0}{1}.{2}", SysConstant.PATH_FDBFID_FILE, "VISITORFID", "FID");

        /// <summary>
        /// Receives the raw image during Capture in btnCapture_Click; BSTToImage exports it, so it
        /// only holds data after a capture.
        /// </summary>
        private NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData;
        /// <summary>
        /// Length passed by reference to the native conversion; as a field it keeps whatever the
        /// previous conversion left in it.
        /// </summary>
        private int BMPBufLen;
        private uint m_resultFp = 300000;
        private uint retInitEngin;

        /// <summary>
        /// Photo bytes of the visitor found by fingerprint in SearchVisitInfo, or null when that
        /// row has no photo.
        /// </summary>
        private byte[] m_visitor = null;
        /// <summary>
        /// Static counters bumped by LogMessageSetting; being static they are shared by every
        /// instance of this form, and no code in this class resets them.
        /// </summary>
        private static int iErrCnt = 0;
        private static int iScsCnt = 0;

        /// <summary>
        /// Card number of the last card lookup, copied from lblCardNumberValue by
        /// GetVisitInfoByCard.
        /// </summary>
        private string m_cardNumber;
        /// <summary>
        /// Set to "1" when a VSTJUMIN bar code is matched only in its encrypted form.
        /// </summary>
        private string m_visitorType;
        /// <summary>
        /// Check state of the loaded visit: 0 enables check-in, 1 enables check-out, and any other
        /// value disables both.
        /// </summary>
        private int m_checkState;

        /// <summary>
        /// Visit id of the loaded visit; check-out uses it both to fetch the card ids to unregister
        /// and to record the check-out. A later lookup that finds nothing leaves it unchanged, but
        /// the buttons are disabled then.
        /// </summary>
        private int m_visitID;
        private int m_visitorID;

        /// <summary>
        /// Per-check-out device counters: _sucCnt counts successful unregistrations, _errCnt failed
        /// answers and unreachable sites. btnCheckOut_Click resets them and branches on their
        /// values afterwards.
        /// </summary>
        private int _errCnt;
        private int _sucCnt;
        /// <summary>
        /// Set by DeleteUserData to the outcome of the last device that answered in Tool_Delete
        /// mode.
        /// </summary>
        private bool _delDeviceFlag;

        /// <summary>
        /// Encrypts a bar-code id number for the second lookup in GetVisitInfoByBarCode and
        /// decrypts the stored id number for display.
        /// </summary>
        Jalrevio.Enterprise.StringEncryter.StringEncrypter _encrypter = new Jalrevio.Enterprise.StringEncryter.StringEncrypter("Key", "Vector");

        /// <summary>
        /// Created with this form as its IRegReaderOwner.
        /// </summary>
        public RegReader _regReader;

        /// <summary>
        /// Delegates to the main constructor with a null table.
        /// </summary>
        public CheckInOutVisitorsForm()
            : this(null)
        {
        }

        public CheckInOutVisitorsForm(DataTable selectedData)
        {
            InitializeComponent();
            // Replaces the designer client size of 998 by 816 with a 990 by 650 window that cannot
            // be made smaller.
            Size = new System.Drawing.Size(990, 650);
            MinimumSize = new System.Drawing.Size(990, 650);
            btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            btnCheckOut.Click += new EventHandler(this.btnCheckOut_Click);
            SysEnv.Application.CompanyChanged += new EventHandler(this.Application_CompanyChanged);
            cmbBarCode.ValueChanged += new EventHandler(this.cmbBarCode_ValueChanged);
            btnInfoInit.Click += new System.EventHandler(this.btnClearVisitInfo_Click);
            btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            tbxRCardNumber.ValueChanged += new EventHandler(this.tbxRCardNumber_ValueChanged);
            tbxBarCode.KeyPress += new KeyPressEventHandler(this.tbxBarCode_KeyPress);
            this.FormClosed += new FormClosedEventHandler(this.CheckInOutVisitorsForm_FormClosed);
            btnSearch.Click += new EventHandler(this.btnSearch_Click);
            _regReader = new RegReader(this);

            // Every handler except cmbMode.ValueChanged is wired before this call, so restoring
            // the saved mode at start-up neither saves it again nor clears the panel, and
            // InitializeForFirst calls SetInitDevice itself at the end. cmbBarCode.ValueChanged is
            // already wired, so filling the bar-code list during start-up runs
            // cmbBarCode_ValueChanged.
            InitializeForFirst();
            cmbMode.ValueChanged += new EventHandler(this.cmbMode_ValueChanged);
            this.cmbBarCode.DropDownListWidth = -1; // grid width
            this.cmbMode.DropDownListWidth = -1; // grid width
            tbxSearchValue.KeyPress += new KeyPressEventHandler(this.tbxSearchValue_KeyPress);
            // Dispose in the designer part unsubscribes both application-wide events, so a
            // disposed form stops receiving them.
            SysEnv.Application.CardNumberReceived += new EventHandler(this.Application_CardNumberReceived);
        }

        /// <summary>
        /// Copies the application-wide card number into the card box only when this form is the
        /// active window, compared by Name, and cmbMode holds the value "0"; in every other case
        /// the event is ignored. Setting the text runs tbxRCardNumber_ValueChanged, which performs
        /// the lookup.
        /// </summary>
        void Application_CardNumberReceived(object sender, EventArgs e)
        {
            if (null != System.Windows.Forms.Form.ActiveForm
                && System.Windows.Forms.Form.ActiveForm.Name.Equals(this.Name)
                && Func.ConvStr(cmbMode.Value).Equals("0"))
            {
                // Clearing first means the same number arriving twice still changes the text and
                // triggers a new lookup; the empty text from the clear is stopped by the length
                // check in tbxRCardNumber_ValueChanged.
                tbxRCardNumber.Clear();
                tbxRCardNumber.Text = Jalrevio.Enterprise.SysEnv.Application.CardNumber;
                tbxRCardNumber.Refresh();
            }
        }
        #endregion

        private void tbxSearchValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the search button.
            if (e.KeyChar == '\r')
            {
                searchVisitInfo();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchVisitInfo();
        }

        #region Private Method

        /// <summary>
        /// Validates the search word, counts matching visits for the selected search type and
        /// branches on the count: none shows a message and clears the panel, exactly one loads that
        /// visit, and two or more open PopUpCheckInOutVisitors so the operator can pick one, which
        /// comes back through popupVisitors_AutoScanRequest. The card and bar-code lookups follow
        /// the same three-way pattern.
        /// </summary>
        private void searchVisitInfo()
        {
            // A rejected word leaves the panel as it is and puts the cursor back in the search
            // box.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxSearchValue.Text)))
            {
                StarMessage wrnMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(wrnMessage);
                tbxSearchValue.Focus();
                return;
            }

            int iVisitID = 0;
            DataTable dt = new CheckInOutVisitorDAL().getSearchValueCntVisitor(Func.ConvStr(cmbSearchType.Value), Func.ConvStr(tbxSearchValue.Value));

            if (dt.Rows.Count < 1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_ValidDateNotCardNumber");
                StarMessageBox.Show(message);
                InitializeCardInfo(false);
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                // The VSID of the single row is the visit id that SetOneVisitorCardInfo loads.
                iVisitID = Func.ConvInt(dt.Rows[0]["VSID"]);
                SetOneVisitorCardInfo(iVisitID);
                return;
            }

            PopUpCheckInOutVisitors popupfrm = new PopUpCheckInOutVisitors(Func.ConvStr(cmbSearchType.Value), Func.ConvStr(tbxSearchValue.Value));
            popupfrm.AutoScanRequest += new PopUpCheckInOutVisitors.AutoScanEventHandler(popupVisitors_AutoScanRequest);
            // Shown modally over this form; a visit is loaded only if the popup raises
            // AutoScanRequest.
            popupfrm.ShowDialog(this);
        }

        /// <summary>
        /// Stores the current cmbMode value as the checkid attribute of the checkdevice element in
        /// the config file, creating the element under setup when it is missing, and mirrors it in
        /// SysVariable.AccessSetDevice. InitReaderDevice reads the same attribute back at start-up.
        /// </summary>
        private void XmlFileDeviceSave()
        {
            XmlFileManager xmlManager = new XmlFileManager();
            XmlFileManager.StarXmlElement xmlElement = xmlManager.GetElement(SysConstant.Path.ConfigFile, "checkdevice");
            XmlFileManager.StarXmlAttributeList AttributeList = new XmlFileManager.StarXmlAttributeList();

            string m_codeApp = "5";
            m_codeApp = Func.ConvStr(cmbMode.Value);

            AttributeList.Add("checkid", m_codeApp);

            if (null != xmlElement)
            {
                xmlManager.SetAttributes(SysConstant.Path.ConfigFile, "checkdevice", AttributeList);
            }
            else
            {
                xmlElement = new XmlFileManager.StarXmlElement("checkdevice", AttributeList);
                xmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", xmlElement);
            }

            // Global variable.
            SysVariable.AccessSetDevice = m_codeApp;
        }

        private void CheckInOutVisitorsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        /// <summary>
        /// Restores the saved mode from the checkid attribute, or "5" when the checkdevice element
        /// is absent. It only runs during start-up, before cmbMode.ValueChanged is wired, so the
        /// assignment neither saves the mode nor lays out the inputs.
        /// </summary>
        private void InitReaderDevice()
        {
            XmlFileManager.StarXmlElement xmlElement = null;
            XmlFileManager xmlManager = new XmlFileManager();
            xmlElement = xmlManager.GetElement(SysConstant.Path.ConfigFile, "checkdevice");

            string m_codeApp = "5";
            if (null != xmlElement)
            {
                m_codeApp = (xmlElement.AttributeList["checkid"]);
            }

            cmbMode.Value = m_codeApp;
        }


        /// <summary>
        /// Opens the visit search popup; a row it sends back through AutoScanRequest is loaded by
        /// GetVSTData.
        /// </summary>
        private void btnCardNumSearch_Click(object sender, EventArgs e)
        {
            PopUpSearchVisitInfo popupfrm = new PopUpSearchVisitInfo();
            popupfrm.AutoScanRequest += new PopUpSearchVisitInfo.AutoScanEventHandler(popUpSearchVisitInfo_AutoScanRequest);
            popupfrm.ShowDialog(this);
        }

        /// <summary>
        /// Start-up order matters: the mode list is filled and the saved mode restored before
        /// SetInitDevice lays out the inputs, and InitGridAccountId and InitFingerScan must create
        /// the id table and the search engine before LoadingDbToFile and LoadingFileToMemory write
        /// rows into that table and templates into that engine.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeCardInfo(false);
            InitializeColor();
            cmbBarCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMode.Location = new System.Drawing.Point(3, 34);
            FillCmbBarCodeReader();
            FillCmbCheckInOutMode();
            tbxRCardNumber.Focus();
            InitReaderDevice();  // XML file setting

            FillSearchType();
            InitGridAccountId();
            InitFingerScan();
            LoadingDbToFile();
            LoadingFileToMemory();  // FidFile value load...
            SetInitDevice();
        }

        /// <summary>
        /// Creates a new SDK object and search engine and initializes the engine; btnCapture_Click
        /// calls it again after a failed capture or a 771 search result.
        /// </summary>
        private void InitFingerScan()
        {
            // Create NBioAPI
            m_NBioAPI = new NITGEN.SDK.NBioBSP.NBioAPI();

            // Create NBioAPI.NBioAPISearch
            m_NSearch = new NITGEN.SDK.NBioBSP.NBioAPI.NSearch(m_NBioAPI);
            retInitEngin = m_NSearch.InitEngine();
        }

        /// <summary>
        /// Clears every value label, the visitor photo, the fingerprint image and the bar-code box,
        /// and disables both action buttons, so nothing can be checked in or out until a lookup
        /// succeeds again. tbxRCardNumber, tbxSearchValue and the m_ fields keep their values.
        /// </summary>
        private void InitializeCardInfo(bool cardNum)
        {
            lblVisitorNameValue.Text = "";
            lblCompanyNameValue.Text = "";
            lblPhoneMobileValue.Text = "";
            lblEmailValue.Text = "";
            lblJuminNoValue.Text = "";
            lblVisitorTypeValue.Text = "";
            lblReserveNoValue.Text = "";
            lblPurposeToVisitValue.Text = "";
            lblDescriptionValue.Text = "";
            lblPasswordValue.Text = "";
            lblCardModeValue.Text = "";

            lblVisitStartDT.Text = "";
            lblVisitEndDT.Text = "";
            lblPscStartDT.Text = "";
            lblPscEndDT.Text = "";
            lblCardNumberValue.Text = "";
            pbxVisitor.Image = null;
            pbxFinger.Image = null;
            tbxBarCode.Clear();

            btnCheckIn.Enabled = false;
            btnCheckOut.Enabled = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void FillCmbCheckInOutMode()
        {
            // SetInitDevice switches on the position in this list (0 to 3), so the order of the
            // CInOutMode options decides which inputs each entry shows.
            DataTable optList = new DeviceProtocol().GetOptionList("CInOutMode", "CheckInOutMode");
            ListControl.SetControlData(cmbMode, optList, false);
            InitReaderDevice();
        }

        private void FillSearchType()
        {
            DataTable optList = new DeviceProtocol().GetOptionList("BInOutSearch", "CheckInOut");
            ListControl.SetControlData(cmbSearchType, optList, false);
            // The first search type is preselected, so mode 3 starts with a search type chosen.
            cmbSearchType.SelectedIndex = 0;
        }

        /// <summary>
        /// Both bar-code fill methods load cmbBarCode from different option lists and select the
        /// first entry. The selected value is the search kind passed to getBarcodeCntVisitor, and a
        /// change of selection runs cmbBarCode_ValueChanged, which clears the panel.
        /// </summary>
        private void FillCmbBarCodeReader()
        {
            DataTable optList = new DeviceProtocol().GetOptionList("BVisitDBbar1", "VisitDBbar1");
            ListControl.SetControlData(cmbBarCode, optList, false);
            cmbBarCode.SelectedIndex = 0;
        }

        private void FillCmb2DBarCodeReader()
        {
            DataTable optList = new DeviceProtocol().GetOptionList("BVisitDBbar2", "VisitDBbar2");
            ListControl.SetControlData(cmbBarCode, optList, false);
            cmbBarCode.SelectedIndex = 0;
        }


        private void InitializeColor()
        {
        }

        #endregion

        #region Event Method

        /// <summary>
        /// A company switch reruns the text search with whatever the search box holds, in every
        /// mode.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            searchVisitInfo();
        }

        /// <summary>
        /// Clears the panel and then the input of the current mode position: the card box for 0,
        /// the bar-code box for 1 and 2; other positions only clear the panel.
        /// </summary>
        private void btnClearVisitInfo_Click(object sender, System.EventArgs e)
        {
            InitializeCardInfo(false);
            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    tbxRCardNumber.Clear();
                    tbxRCardNumber.Focus();
                    break;
                case 1:
                case 2:
                    tbxBarCode.Clear();
                    tbxBarCode.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows only the inputs of the selected mode position: 0 the card number box, 1 the
        /// bar-code type and bar-code box, 2 the capture button and fingerprint image, 3 the search
        /// type, search box and search button. Each case also clears its input and the images; a
        /// position outside 0 to 3, such as -1 with nothing selected, changes nothing.
        /// </summary>
        private void SetInitDevice()
        {
            switch (cmbMode.SelectedIndex)
            {
                case 0:
                    cmbSearchType.Visible = false;
                    tbxSearchValue.Visible = false;
                    btnSearch.Visible = false;

                    tbxRCardNumber.Visible = true;
                    tbxRCardNumber.Focus();
                    btnCapture.Visible = false;
                    pbxFinger.Visible = false;
                    tbxBarCode.Visible = false;
                    cmbBarCode.Visible = false;
                    tbxRCardNumber.Clear();
                    pbxVisitor.Image = null;
                    pbxFinger.Image = null;
                    break;
                case 1:
                    cmbSearchType.Visible = false;
                    tbxSearchValue.Visible = false;
                    btnSearch.Visible = false;

                    tbxRCardNumber.Visible = false;
                    cmbBarCode.Visible = true;
                    tbxBarCode.Visible = true;
                    btnCapture.Visible = false;
                    pbxFinger.Visible = false;
                    tbxBarCode.Clear();
                    // Refilling selects the first bar-code type again.
                    FillCmbBarCodeReader();
                    tbxBarCode.Focus();
                    pbxVisitor.Image = null;
                    pbxFinger.Image = null;
                    break;
                case 2:
                    cmbSearchType.Visible = false;
                    tbxSearchValue.Visible = false;
                    btnSearch.Visible = false;

                    tbxRCardNumber.Visible = false;
                    cmbBarCode.Visible = false;
                    btnCapture.Visible = true;
                    pbxFinger.Visible = true;
                    tbxBarCode.Visible = false;
                    tbxRCardNumber.Clear();
                    tbxBarCode.Clear();
                    pbxVisitor.Image = null;
                    pbxFinger.Image = null;
                    break;
                case 3:
                    tbxRCardNumber.Visible = false;
                    cmbBarCode.Visible = false;
                    tbxBarCode.Visible = false;
                    btnCapture.Visible = false;
                    pbxFinger.Visible = false;
                    pbxVisitor.Image = null;
                    pbxFinger.Image = null;

                    cmbSearchType.Visible = true;
                    tbxSearchValue.Visible = true;
                    btnSearch.Visible = true;
                    tbxSearchValue.Clear();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lays out the new mode, saves it, and then clears any visitor shown under the old mode.
        /// </summary>
        private void cmbMode_ValueChanged(object sender, EventArgs e)
        {
            SetInitDevice();
            XmlFileDeviceSave();
            InitializeCardInfo(false);
        }

        ///////////////////////////////////////////////////////////////////
        ///
        /// REGISTERRD CARD NUMBER CHANGED EVENT
        ///
        ///////////////////////////////////////////////////////////////////
        private void tbxRCardNumber_ValueChanged(object sender, EventArgs e)
        {
            // Only 8 to 10 characters trigger a lookup: 7 or 11 return here, so typing a number
            // digit by digit looks it up once the eighth character arrives and again at the ninth
            // and tenth.
            if (tbxRCardNumber.Text.Length < 8 || 10 < tbxRCardNumber.Text.Length)
            {
                return;
            }

            lblCardNumberValue.Text = tbxRCardNumber.Text;
            GetVisitInfoByCard();
            // Lets pending window messages run after the lookup, which may have shown a message
            // box or a popup.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Public way to push a card number in; like the card-received event it clears first so the
        /// lookup runs through tbxRCardNumber_ValueChanged, but it checks neither the mode nor the
        /// active form.
        /// </summary>
        public void SetCardNumber(string cardNumber)
        {
            tbxRCardNumber.Clear();
            tbxRCardNumber.Text = cardNumber;
            tbxRCardNumber.Refresh();
        }

        private void popUpSearchVisitInfo_AutoScanRequest(PopUpSearchVisitInfo.AutoScanEventArgs e)
        {
            GetVSTData(e.AutoScanData);
        }

        private void popupVisitors_AutoScanRequest(PopUpCheckInOutVisitors.AutoScanEventArgs e)
        {
            GetVSTData(e.AutoScanData);
        }

        /// <summary>
        /// Loads the visit in the first row of the popup's table by its VSID and clears the
        /// bar-code box; a null or empty table is ignored.
        /// </summary>
        private void GetVSTData(DataTable dt)
        {
            if (null != dt && 0 < dt.Rows.Count)
            {
                DataRow row = dt.Rows[0];
                SetOneVisitorCardInfo(Func.ConvInt(row["VSID"]));
                tbxBarCode.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Looks up visits for the number in lblCardNumberValue with the same none, one or many
        /// branching as searchVisitInfo, giving the popup CARDNUM as the search kind.
        /// </summary>
        private void GetVisitInfoByCard()
        {
            int iVisitID = 0;
            m_cardNumber = lblCardNumberValue.Text;
            DataTable dt = new CheckInOutVisitorDAL().SelVisitorCountByCardNum(m_cardNumber);

            if (dt.Rows.Count < 1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_ValidDateNotCardNumber");
                StarMessageBox.Show(message);
                InitializeCardInfo(false);
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                iVisitID = Func.ConvInt(dt.Rows[0]["VSID"]);
                SetOneVisitorCardInfo(iVisitID);
                return;
            }

            PopUpCheckInOutVisitors popupfrm = new PopUpCheckInOutVisitors("CARDNUM", m_cardNumber);
            popupfrm.AutoScanRequest += new PopUpCheckInOutVisitors.AutoScanEventHandler(popupVisitors_AutoScanRequest);
            popupfrm.ShowDialog(this);
        }



        /// <summary>
        /// Any bar-code type change drops the visitor shown and puts the cursor back in the
        /// bar-code box.
        /// </summary>
        private void cmbBarCode_ValueChanged(object sender, EventArgs e)
        {
            InitializeCardInfo(false);
            tbxBarCode.Focus();
        }

        /// <summary>
        /// Enter submits the scanned or typed bar code, and the box is cleared right after the
        /// lookup whatever its result, ready for the next scan.
        /// </summary>
        private void tbxBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GetVisitInfoByBarCode();
                tbxBarCode.Clear();
            }
        }

        /// <summary>
        /// Looks up visits for the bar code under the selected type, with the none, one or many
        /// branching of the other lookups. For the VSTJUMIN type a miss on the plain text is
        /// retried with the encrypted text, because that value is stored encrypted, as
        /// SetOneVisitorCardInfo's decryption shows.
        /// </summary>
        private void GetVisitInfoByBarCode()
        {
            int iVisitID = 0;
            DataTable dt = new CheckInOutVisitorDAL().getBarcodeCntVisitor(Func.ConvStr(cmbBarCode.Value), tbxBarCode.Text);
            if (dt.Rows.Count < 1 && Func.ConvStr(cmbBarCode.Value).Equals("VSTJUMIN"))
            {
                dt = new CheckInOutVisitorDAL().getBarcodeCntVisitor(Func.ConvStr(cmbBarCode.Value), _encrypter.Encrypt(tbxBarCode.Text));
                if (dt.Rows.Count > 0)
                {
                    // Records that the match came from the encrypted form.
                    m_visitorType = "1";
                }
            }

            if (dt.Rows.Count < 1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_ValidDateNotCardNumber");
                StarMessageBox.Show(message);
                InitializeCardInfo(false);
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                iVisitID = Func.ConvInt(dt.Rows[0]["VSID"]);
                SetOneVisitorCardInfo(iVisitID);
                return;
            }
            PopUpCheckInOutVisitors popupfrm = new PopUpCheckInOutVisitors(Func.ConvStr(cmbBarCode.Value), tbxBarCode.Text);
            popupfrm.AutoScanRequest += new PopUpCheckInOutVisitors.AutoScanEventHandler(popupVisitors_AutoScanRequest);
            popupfrm.ShowDialog(this);
        }

        #region RederID CheckInOut Nethods area
        /// <summary>
        /// Fills every visitor and card label for one visit. The stored id number is decrypted
        /// here, or shown as stored when it cannot be decrypted. m_checkState, m_visitID and m_visitorID are set from the row, and
        /// check-out later uses m_visitID. Any exception is shown in a message box, and labels
        /// filled before it remain on screen.
        /// </summary>
        private void SetOneVisitorCardInfo(int iVisitID)
        {
            try
            {
                System.Data.DataTable dt = null;
                dt = new CheckInOutVisitorDAL().getVisitCardInfo(iVisitID);
                // No row leaves the panel as it was and shows no message.
                if (dt.Rows.Count > 0)
                {
                    lblVisitorNameValue.Text = Func.ConvStr(dt.Rows[0]["VSTNAME"]);
                    lblCompanyNameValue.Text = Func.ConvStr(dt.Rows[0]["VSTCMPNAME"]);
                    lblPhoneMobileValue.Text = Func.ConvStr(dt.Rows[0]["VSTPHONEMOBILE"]);
                    lblEmailValue.Text = Func.ConvStr(dt.Rows[0]["VSTEMAIL"]);
                    try
                    {
                        lblJuminNoValue.Text = _encrypter.Decrypt(Func.ConvStr(dt.Rows[0]["VSTJUMIN"]));
                    }
                    catch
                    {
                        lblJuminNoValue.Text = Func.ConvStr(dt.Rows[0]["VSTJUMIN"]);
                    }
                    lblVisitorTypeValue.Text = Func.ConvStr(dt.Rows[0]["VSTTYPENAME"]);
                    lblReserveNoValue.Text = Func.ConvStr(dt.Rows[0]["RSVNAME"]);
                    lblPurposeToVisitValue.Text = Func.ConvStr(dt.Rows[0]["VSPURPOSE"]);
                    lblDescriptionValue.Text = Func.ConvStr(dt.Rows[0]["DESCRIPTION"]);

                    lblPasswordValue.Text = Func.ConvStr(dt.Rows[0]["CARDPASSWORD"]);
                    lblCardModeValue.Text = Func.ConvStr(dt.Rows[0]["CARDMODENAME"]);
                    lblCardNumberValue.Text = Func.ConvStr(dt.Rows[0]["CARDNUM"]);

                    lblVisitStartDT.Text = Func.ConvStr(dt.Rows[0]["VSSTARTDT"]);
                    lblVisitEndDT.Text = Func.ConvStr(dt.Rows[0]["VSENDDT"]);

                    lblPscStartDT.Text = Func.ConvStr(dt.Rows[0]["VALIDSTARTDT"]);
                    lblPscEndDT.Text = Func.ConvStr(dt.Rows[0]["VALIDENDDT"]);

                    // VALIDCHECK 0 hides the card validity dates; any other value shows them.
                    if (Func.ConvInt(dt.Rows[0]["VALIDCHECK"]) == 0)
                    {
                        lblPscStartDT.Visible = false;
                        lblPscEndDT.Visible = false;
                    }
                    else
                    {
                        lblPscStartDT.Visible = true;
                        lblPscEndDT.Visible = true;
                    }
                    m_checkState = Func.ConvInt(dt.Rows[0]["CHECKCARDSTATE"]);
                    m_visitID = Func.ConvInt(dt.Rows[0]["VSID"]); // Visit Information ID
                    m_visitorID = Func.ConvInt(dt.Rows[0]["VSTID"]); // Visitor Information ID

                    // A DBNull photo clears the picture. Bytes that Bitmap cannot decode throw
                    // after all labels and m_ fields are filled, so only the picture and the
                    // buttons are left un-updated.
                    if (dt.Rows[0]["VSTPHOTO"] == System.DBNull.Value)
                    {
                        pbxVisitor.Image = null;
                    }
                    else
                    {
                        byte[] photo = (byte[])dt.Rows[0]["VSTPHOTO"];
                        int photoLength = System.Convert.ToInt32(dt.Rows[0]["VSTPHOTOLENGTH"]);
                        string photoExt = Func.ConvStr(dt.Rows[0]["VSTPHOTOEXT"]);
                        System.IO.MemoryStream stream = new System.IO.MemoryStream(photo);
                        System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(stream);
                        pbxVisitor.Image = bitMap;
                        stream.Close();
                    }

                    // The buttons follow the CHECKCARDSTATE just read.
                    btnCheckInOutEnable();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region Finger Print Scan Area
        /// <summary>
        /// Captures one fingerprint and identifies it. The id table is emptied and the template
        /// files and engine are reloaded from the database first, so each capture searches current
        /// data. After a good capture SearchData supplies the candidates, the raw image is shown
        /// through BSTToImage, and the first candidate's ID is looked up in SearchVisitInfo. The
        /// device is opened with AUTO and closed before each of the three returns.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate keep the hidden grid from redrawing while its table is
            // emptied and refilled.
            dgridSearchId.BeginUpdate();
            DataTable dt = dgridSearchId.DataSource as DataTable;
            if (null != dt)
            {
                dt.Clear();
            }

            LoadingDbToFile();
            LoadingFileToMemory();
            dgridSearchId.EndUpdate();

            InitializeCardInfo(false);
            pbxFinger.Image = null;

            NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hNewFIR;
            NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION winOption = new NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION();
            winOption.WindowStyle = 0x00000001;
            // A new audit handle for each capture, so BSTToImage exports this capture's image.
            this.AuditData = new NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR();

            m_NBioAPI.OpenDevice(NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_ID.AUTO);
            uint ret = m_NBioAPI.Capture(NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE.IDENTIFY,
                                         out hNewFIR,
                                         NITGEN.SDK.NBioBSP.NBioAPI.Type.TIMEOUT.DEFAULT,
                                         this.AuditData,
                                         winOption);

            // A failed capture shows the error, closes the device and re-creates the engine,
            // leaving the panel cleared.
            if (ret != NITGEN.SDK.NBioBSP.NBioAPI.Error.NONE)
            {
                DisplayErrorMsg(ret);
                m_NBioAPI.CloseDevice(NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_ID.AUTO);
                InitFingerScan();
                return;
            }

            //Identify
            NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO fid;
            m_resultFp = m_NSearch.IdentifyData(hNewFIR, 5, out fid);

            NITGEN.SDK.NBioBSP.NBioAPI.NSearch.CANDIDATE[] candidate;
            uint ret1 = m_NSearch.SearchData(hNewFIR, out candidate);
            // The SearchData result is compared as an int with Error.NONE; on success only the
            // first candidate is used.
            if (Func.ConvInt(ret1) == NITGEN.SDK.NBioBSP.NBioAPI.Error.NONE)
            {
                BSTToImage();
                int Id = Func.ConvInt(candidate[0].ID);
                SearchVisitInfo(Id);
            }
            else
            {
                DisplayErrorMsg(ret1);
            }

            // When SearchData returns 771, the device is closed, the engine re-created and the
            // template files and id table reloaded before returning.
            if (ret1 == 771)
            {
                m_NBioAPI.CloseDevice(NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_ID.AUTO);
                InitFingerScan();
                LoadingDbToFile();
                LoadingFileToMemory();
                return;
            }
            m_NBioAPI.CloseDevice(NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_ID.AUTO);
            return;
        }

        /// <summary>
        /// Maps a matched account id to a visit through the id table, taking VISITID and VSTYPECODE
        /// from the matching row, with VSTYPECODE defaulting to "1". The visit's account info is
        /// then shown much as in SetOneVisitorCardInfo, except that the id number is decrypted only
        /// when VSTYPECODE is "1" and the validity-date labels keep their current visibility. No
        /// matching row shows the no-fingerprint message, and several account rows open the popup
        /// with VSTID as the search kind.
        /// </summary>
        private void SearchVisitInfo(int Id)
        {
            DataTable dt = dgridSearchId.DataSource as DataTable;
            string VSTYPECODE = "1";
            int iVisitID = 0;
            if (null != dt && 0 < dt.Rows.Count)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The loop does not stop at a match, so the last matching row wins: rows
                    // (VISITID 12, ACCOUNTID 7) and (VISITID 15, ACCOUNTID 7) with Id 7 give
                    // iVisitID 15.
                    if (Id == Func.ConvInt(row["ACCOUNTID"]))
                    {
                        iVisitID = Func.ConvInt(row["VISITID"]);
                        VSTYPECODE = Func.ConvStr(row["VSTYPECODE"]);
                    }
                }
            }

            System.Data.DataTable accountInfo = null;
            if (iVisitID != 0)
            {
                accountInfo = new CheckInOutVisitorDAL().getAccountInfoForCheckInOut(iVisitID, "1");
                if (accountInfo.Rows.Count < 1)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_ValidDateNotCardNumber");
                    StarMessageBox.Show(message);
                    InitializeCardInfo(false);
                    return;
                }
                else if (accountInfo.Rows.Count == 1)
                {
                    lblCardModeValue.Text = Func.ConvStr(accountInfo.Rows[0]["CARDMODENAME"]);
                    lblCardNumberValue.Text = Func.ConvStr(accountInfo.Rows[0]["CARDNUM"]);
                    lblPasswordValue.Text = Func.ConvStr(accountInfo.Rows[0]["CARDPASSWORD"]);

                    lblCompanyNameValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTCMPNAME"]);
                    lblVisitorNameValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTNAME"]);
                    lblPhoneMobileValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTPHONEMOBILE"]);
                    lblEmailValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTEMAIL"]);
                    if (null != VSTYPECODE && VSTYPECODE.Equals("1"))
                    {
                        lblJuminNoValue.Text = _encrypter.Decrypt(Func.ConvStr(accountInfo.Rows[0]["VSTJUMIN"]));
                    }
                    else
                    {
                        lblJuminNoValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTJUMIN"]);
                    }

                    lblVisitorTypeValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSTTYPENAME"]);
                    lblReserveNoValue.Text = Func.ConvStr(accountInfo.Rows[0]["RSVNAME"]);
                    lblPurposeToVisitValue.Text = Func.ConvStr(accountInfo.Rows[0]["VSPURPOSE"]);
                    lblDescriptionValue.Text = Func.ConvStr(accountInfo.Rows[0]["DESCRIPTION"]);

                    lblVisitStartDT.Text = Func.ConvStr(accountInfo.Rows[0]["VSSTARTDT"]);
                    lblVisitEndDT.Text = Func.ConvStr(accountInfo.Rows[0]["VSENDDT"]);

                    lblPscStartDT.Text = Func.ConvStr(accountInfo.Rows[0]["VALIDSTARTDT"]);
                    lblPscEndDT.Text = Func.ConvStr(accountInfo.Rows[0]["VALIDENDDT"]);

                    m_checkState = Func.ConvInt(accountInfo.Rows[0]["CHECKCARDSTATE"]);
                    m_visitID = Func.ConvInt(accountInfo.Rows[0]["VSID"]);
                    m_visitorID = Func.ConvInt(accountInfo.Rows[0]["VSTID"]);

                    if (accountInfo.Rows[0]["VSTPHOTO"] == System.DBNull.Value)
                    {
                        pbxVisitor.Image = null;
                        m_visitor = null;
                    }
                    else
                    {
                        m_visitor = (byte[])accountInfo.Rows[0]["VSTPHOTO"];
                        System.IO.MemoryStream stream = new System.IO.MemoryStream(m_visitor);
                        System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(stream);
                        pbxVisitor.Image = bitMap;
                        stream.Close();
                    }

                    btnCheckInOutEnable();

                    return;
                }
                else
                {
                    // The visit id, converted to text, is passed as the VSTID search value.
                    PopUpCheckInOutVisitors popupfrm = new PopUpCheckInOutVisitors("VSTID", Func.ConvStr(iVisitID));
                    popupfrm.AutoScanRequest += new PopUpCheckInOutVisitors.AutoScanEventHandler(popupVisitors_AutoScanRequest);
                    if (popupfrm.ShowDialog(this) == DialogResult.OK)
                    {
                        return;
                    }
                }

            }
            else
            {
                StarMessage fingerText = SysVariable.Localizer.GetLocalizedMessage("info_NoFingerPrint");
                StarMessageBox.Show(fingerText);
                InitializeCardInfo(false);
            }
        }

        /// <summary>
        /// Builds the in-memory id table behind the hidden grid, one string column per field of an
        /// FID line in file order, so LoadingFileToMemory can fill the columns from line[0] to
        /// line[4].
        /// </summary>
        private void InitGridAccountId()
        {
            System.Data.DataTable dt = new DataTable("SearchId");
            dt.Columns.Add("VISITID", typeof(string));  // VSID
            dt.Columns.Add("VSTYPECODE", typeof(string));  // VSTYPECODE
            dt.Columns.Add("ACCOUNTID", typeof(string));
            dt.Columns.Add("FINGERID", typeof(string));
            dt.Columns.Add("SAMPLENO", typeof(string));

            dgridSearchId.DataSource = dt;

            // Hidden ID
            dgridSearchId.DisplayLayout.Bands[0].Tag = new string[]{
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject"};

            // The layout is applied after the band tags are set, with one Cmn_HiddenObject tag per
            // column, five in all.
            GridControl.SetLayout(dgridSearchId);
        }

        /// <summary>
        /// Rebuilds the template files from the database. Every file in the template directory is
        /// deleted first, even when the query then returns nothing, and the directory is created
        /// only when rows exist. Each row's FID and FDB blobs are written to the same two paths
        /// with FileMode.Create, so each row replaces the previous one and the files end up with
        /// the last row's data. Any exception is swallowed, which can leave the files missing or
        /// partly written when LoadingFileToMemory runs.
        /// </summary>
        private void LoadingDbToFile()
        {
            try
            {
                //Search and Delete File.
                DirectoryInfo di = new DirectoryInfo(SysConstant.PATH_FDBFID_FILE);
                if (di.Exists)
                {
                    System.IO.FileInfo[] infos = di.GetFiles();
                    foreach (System.IO.FileInfo info in infos)
                    {
                        // Deletes every file in the directory, not just the two template files.
                        info.Delete();
                    }
                }
                //Load Database and Make Fid file.
                DataTable dt = new MgtAccountDAL().GetFdbFidFile();
                if (null != dt && dt.Rows.Count != 0)
                {
                    if (!di.Exists)
                    {
                        di.Create();
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        byte[] FID = (byte[])row["FID"];
                        byte[] FDB = (byte[])row["FDB"];

                        FileStream fs = new FileStream(m_fidPath, FileMode.Create);
                        FileStream fdb = new FileStream(m_fdbPath, FileMode.Create);
                        for (int i = 0; i < FID.Length; i++)
                        {
                            fs.WriteByte(FID[i]);
                        }
                        for (int j = 0; j < FDB.Length; j++)
                        {
                            fdb.WriteByte(FDB[j]);
                        }
                        fs.Close();
                        fdb.Close();
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Loads the FDB file into the search engine, then appends one id-table row per
        /// tab-separated line of the FID file. A missing file is skipped, and an engine load error
        /// is shown and returns before the FID file is read. Rows are added to whatever the table
        /// already holds; btnCapture_Click empties it before calling.
        /// </summary>
        private void LoadingFileToMemory()
        {
            uint ret = 0;
            if (File.Exists(m_fdbPath))
            {
                ret = m_NSearch.LoadDBFromFile(m_fdbPath);
                if (ret != NITGEN.SDK.NBioBSP.NBioAPI.Error.NONE)
                {
                    DisplayErrorMsg(ret);
                    return;
                }
            }

            if (File.Exists(m_fidPath))
            {
                FileStream fsFidFile = new FileStream(m_fidPath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fsFidFile);

                DataTable dt = dgridSearchId.DataSource as DataTable;

                DataRow workRow = null;
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        string temp = sr.ReadLine();
                        string[] line = temp.Split('\t');
                        workRow = dt.NewRow();
                        workRow["VISITID"] = Func.ConvStr(line[0]);
                        workRow["VSTYPECODE"] = Func.ConvStr(line[1]);
                        workRow["ACCOUNTID"] = Func.ConvStr(line[2]);
                        workRow["FINGERID"] = Func.ConvStr(line[3]);
                        workRow["SAMPLENO"] = Func.ConvStr(line[4]);
                        dt.Rows.Add(workRow);
                    }
                    catch
                    {
                        break;
                    }
                }

                sr.Close();
                fsFidFile.Close();
            }
        }

        /// <summary>
        /// Shows an NBioAPI return code to the user: 515 uses the localized Wrn_BioDeviece_Cannot
        /// message, and any other code passes the SDK's error description to the localizer as the
        /// message key.
        /// </summary>
        private void DisplayErrorMsg(uint ret)
        {
            if (ret == 515)
            {
                string msgID = "Wrn_BioDeviece_Cannot";
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage(msgID);
                StarMessageBox.Show(message);
            }
            else
            {
                string strMessage = Func.ConvStr(NITGEN.SDK.NBioBSP.NBioAPI.Error.GetErrorDescription(ret));
                StarMessage errorText = SysVariable.Localizer.GetLocalizableMessage(strMessage);
                StarMessageBox.Show(errorText);
            }
        }

        /// <summary>
        /// Exports the raw image captured into AuditData and shows it in pbxFinger;
        /// btnCapture_Click calls it only after a successful capture and search. An export error is
        /// shown and the image stays empty.
        /// </summary>
        private void BSTToImage()
        {
            NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA exportAuditData;
            NITGEN.SDK.NBioBSP.NBioAPI.Export export = new NITGEN.SDK.NBioBSP.NBioAPI.Export(m_NBioAPI);
            uint ret = export.NBioBSPToImage(AuditData, out exportAuditData);
            if (ret != NITGEN.SDK.NBioBSP.NBioAPI.Error.NONE)
            {
                DisplayErrorMsg(ret);
                return;
            }
            int width = Func.ConvInt(exportAuditData.ImageWidth);
            int height = Func.ConvInt(exportAuditData.ImageHeight);
            // The output buffer has a fixed 390000 bytes; the MemoryStream covers the whole buffer
            // and Bitmap decodes from its start.
            byte[] imgData = new byte[390000];
            try
            {
                // Reads the first image of the first audit record only; without an image or the
                // NImgConv library the picture stays as it is.
                NBioAPI_ImgConvRawToBmpBuf(exportAuditData.AuditData[0].Image[0].Data, width, height, imgData, ref BMPBufLen);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(imgData, true);

                System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(stream);
                pbxFinger.Image = bitMap;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Maps m_checkState to the buttons: 0 enables only check-in, 1 only check-out, and any
        /// other value, such as 2, disables both.
        /// </summary>
        private void btnCheckInOutEnable()
        {
            if (m_checkState == 0)
            {
                btnCheckIn.Enabled = true;
                btnCheckOut.Enabled = false;
            }
            else if (m_checkState == 1)
            {
                btnCheckIn.Enabled = false;
                btnCheckOut.Enabled = true;
            }
            else
            {
                btnCheckIn.Enabled = false;
                btnCheckOut.Enabled = false;
            }
        }

        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            ValidateCardCheckIn();
        }

        /// <summary>
        /// After a confirmation, unregisters the visit's card from the devices, logs that result,
        /// and records the check-out (status 2, the current time, m_visitID) according to the
        /// device counts. Example: 3 successes and 1 failure show the count message and then ask; 0
        /// successes and 2 failures only ask; 4 successes and no failures record at once and
        /// confirm. Each recorded check-out disables both buttons, and answering No records
        /// nothing.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_CheckOut")) == DialogResult.Yes)
            {
                VisitorsDM dmParam = new VisitorsDM();
                dmParam.CheckCardStatus = 2; // I don`t define enum.
                dmParam.CheckOutDT = System.DateTime.Now;
                dmParam.VisitId = m_visitID;
                dmParam.VisitorName = lblVisitorNameValue.Text;

                // Reset here and again inside deleteVisitorInfoInDevice.
                _errCnt = 0;
                _sucCnt = 0;
                ActionResult result = deleteVisitorInfoInDevice();
                result.MenuId = "Menu_ChkVisitorsMgt";
                result.ActionCode = "Tool_Send";
                // The device result is logged under Menu_ChkVisitorsMgt and Tool_Send before any
                // count is examined.
                Logger.WriteLog(result);

                if (_errCnt > 0 && _sucCnt > 0)
                {
                    result = new ActionResult("Err_SendResult_Failed");
                    result.Message.AddMessagePiece("@@Value1", Func.ConvStr(_sucCnt));
                    result.Message.AddMessagePiece("@@Value2", Func.ConvStr(_errCnt));
                    StarMessageBox.Show(result.Message);

                    if (StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_SendErrorCheckOut")) == DialogResult.Yes)
                    {
                        result = new RegVisitorsDAL().UpdateCheckOutStatus(dmParam);
                        btnCheckIn.Enabled = false;
                        btnCheckOut.Enabled = false;
                    }
                }
                else if (_errCnt > 0)
                {
                    // Only the question is shown in this branch; the count message appears only
                    // for mixed results.
                    result = new ActionResult("Err_Doing_Failed");
                    result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    if (StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_SendErrorCheckOut")) == DialogResult.Yes)
                    {
                        result = new RegVisitorsDAL().UpdateCheckOutStatus(dmParam);
                        btnCheckIn.Enabled = false;
                        btnCheckOut.Enabled = false;
                    }
                }
                else
                {
                    if (_sucCnt > 0)
                    {
                        result = new ActionResult("Info_Doing_Succeed");
                        result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));

                        result = new RegVisitorsDAL().UpdateCheckOutStatus(dmParam);
                        btnCheckIn.Enabled = false;
                        btnCheckOut.Enabled = false;
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("info_CheckOut"));
                    }
                    else
                    {
                        result = new ActionResult("Err_Doing_Failed");
                        result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                        if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_SendErrorCheckOut")) == DialogResult.Yes)
                        {
                            result = new RegVisitorsDAL().UpdateCheckOutStatus(dmParam);
                            btnCheckIn.Enabled = false;
                            btnCheckOut.Enabled = false;
                        }
                    }
                }
            }
        }

        #region 입문처리한 사람 => 카드 회수시 디비에서 삭제, 장치에서 제거
        /// <summary>
        /// Unregisters each card id that GetSendVisitData returns for m_visitID from every device
        /// in selDeviceList. Polling is suspended on each connected site first, but only when
        /// SysVariable.gPollingStop is set, and devices are contacted only when suspension
        /// succeeded for at least one site. Each device gets the card id padded to the format of
        /// its type, and each answer adds to _sucCnt or _errCnt and to msgList. Suspended sites are
        /// resumed at the end.
        /// </summary>
        private ActionResult deleteVisitorInfoInDevice()
        {
            ActionResult result = null;
            _errCnt = 0;
            _sucCnt = 0;

            string CardIdString = "";
            string arm8Size = "";
            string SITE_ID = "";
            string LOOPTypeID = "";
            string DevicsID = "";
            string deviceType = "";
            string deviceName = "";

            string cardidPASS = "";
            string cardidWG34 = "";
            string cardidWG36WGA = "";
            string cardidWG58 = "";
            string cardidWGH = "";
            string cardidAM = "";
            string cardidOrigin = "";

            List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();

            this.Cursor = Cursors.WaitCursor; // Pointer

            // progress bar 관련
            DataTable dtSite = null;
            // One row per card id to unregister for the visit; CARDID is read from each row.
            dtSite = new RegVisitorsDAL().GetSendVisitData(m_visitID);
            // nTotalCount is the number of device sends the loop below will make: 2 card rows and
            // 3 devices give 6. The device list is queried once per card row, as in the sending
            // loop.
            int pProgress = 0;
            int nTotalCount = 0;
            // Site loop
            foreach (DataRow siteRow in dtSite.Rows)
            {
                DataTable dt = new CardHolderDAL().selDeviceList();

                // Device loop
                foreach (DataRow row in dt.Rows)
                {
                    nTotalCount++;
                }
            }

            ArrayList beforeSusSiteList = new ArrayList();
            PollingDM beforePollingDM = new PollingDM();
            // Starts as success, so with nothing to suspend the later check depends only on the
            // list of suspended sites.
            beforePollingDM.Succeed = true;

            // 1. Suspend polling
            if (SysVariable.gPollingStop)
            {
                foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                {
                    // A site that is not connected is skipped, but its id and name go into
                    // beforePollingDM for the failure message. A failed suspension stops the loop
                    // there, keeping the sites already suspended in the list so they are resumed
                    // later.
                    Connection cMg = SysVariable.ServerConnectionManager.GetConnection(connection.Id);
                    if (cMg.IsConnect)
                    {
                        beforePollingDM = cMg.LoopPollingSuspend();
                        if (!beforePollingDM.Succeed)
                        {
                            break;
                        }
                        if (!beforeSusSiteList.Contains(connection.Id))
                        {
                            beforeSusSiteList.Add(connection.Id);
                        }
                    }
                    else
                    {
                        beforePollingDM.SiteID = connection.Id;
                        beforePollingDM.SiteName = connection.Name;
                        beforePollingDM.Reason = "Reason_SiteNotConnection";
                    }
                }
            }

            // Devices are contacted only when every attempted suspension succeeded and at least
            // one site was suspended; if gPollingStop is false or no site is connected, the list
            // stays empty and the else branch reports failure without contacting any device.
            if (beforePollingDM.Succeed && (0 < beforeSusSiteList.Count))
            {
                // Make & show Progress bar
                Progressing progress = new Progressing(nTotalCount, Text, "Cmn_Delete");
                progress.Show(this);
                foreach (DataRow siterow in dtSite.Rows)
                {
                    CardIdString = siterow["CARDID"].ToString();
                    // arm8Size is the unpadded id length as text, passed through ConvSpecialCode.
                    arm8Size = Func.ConvStr(CardIdString.Length);
                    arm8Size = Func.ConvSpecialCode(arm8Size);
                    // Card id formats for CARDID 12345: cardidWG34 is 00012345, cardidWG36WGA and
                    // cardidWG58 are 0000012345, cardidWGH is 0000000000012345, and cardidPASS and
                    // cardidAM are padded to 10 and 8 characters with character 0x61. PadLeft
                    // never shortens, so a longer id is sent unpadded.
                    cardidPASS = CardIdString.PadLeft(10, (Char)0x61);
                    cardidWG34 = CardIdString.PadLeft(8, '0');
                    cardidWG36WGA = CardIdString.PadLeft(10, '0');
                    cardidWG58 = CardIdString.PadLeft(10, '0');
                    cardidWGH = CardIdString.PadLeft(16, '0');
                    cardidAM = CardIdString.PadLeft(8, (Char)0x61);
                    DataTable dtDevice = new CardHolderDAL().selDeviceList(); // selDeviceList
                    foreach (DataRow row in dtDevice.Rows)
                    {
                        SITE_ID = row["SITEID"].ToString();
                        LOOPTypeID = row["LOOPID"].ToString();
                        DevicsID = row["DEVICEID"].ToString();
                        deviceType = row["DEVICETYPE"].ToString();
                        deviceName = row["DEVICENAME"].ToString();
                        // The device type picks the format: C04 and C06 get the 8-character
                        // 0x61-padded id and the rest of this group 8 digits; the next group 10
                        // digits; C34, C51 and C33 the 10-character 0x61 form; the CN3 group 10
                        // digits; C10 and C11 16 digits. A type in no group reuses cardidOrigin
                        // left from the previous device, or the empty string for the first.
                        if (deviceType == "C04" || deviceType == "C05" || deviceType == "C06" || deviceType == "C07"
                            || deviceType == "C15" || deviceType == "C16" || deviceType == "CN1" || deviceType == "B30"
                            || deviceType == "B45")
                        {
                            if (deviceType == "C04" || deviceType == "C06")
                            {
                                cardidOrigin = cardidAM;
                            }
                            else
                            {
                                cardidOrigin = cardidWG34;
                            }
                        }
                        else if (deviceType == "C29" || deviceType == "C30" || deviceType == "C54" || deviceType == "C55"
                                 || deviceType == "C37" || deviceType == "C38" || deviceType == "CN2" || deviceType == "B97" || deviceType == "B62")
                        {
                            cardidOrigin = cardidWG36WGA;
                        }
                        else if (deviceType == "C34" || deviceType == "C51" || deviceType == "C33")
                        {
                            cardidOrigin = cardidPASS;
                        }
                        else if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType == "BN7")
                        {
                            cardidOrigin = cardidWG58;
                        }
                        else if (deviceType == "C10" || deviceType == "C11")
                        {
                            cardidOrigin = cardidWGH;
                        }
                        Connection connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(SITE_ID));
                        ResponseData responseData = null;
                        // Only a connected site is contacted; an unknown or disconnected site is
                        // logged through LogMessageSetting_DISCONN, which counts it in _errCnt.
                        if (null != connection && connection.IsConnect)
                        {
                            arm8Size = Func.ConvSpecialCode(arm8Size);
                            responseData = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(SITE_ID)).UnregisterCard(Func.ConvInt(LOOPTypeID), Func.ConvInt(DevicsID), deviceType, arm8Size, cardidOrigin);
                            if (!responseData.Succeed)
                            {
                                msgList = LogMessageSetting(responseData, msgList, deviceName, CardIdString, "0");

                                // A failure with error code C is logged but not counted as an
                                // error; LogMessageSetting reports it as a success.
                                if (responseData.ErrCode != "C")
                                {
                                    _errCnt++;
                                }
                            }
                            else
                            {
                                msgList = LogMessageSetting(responseData, msgList, deviceName, CardIdString, "0");
                                _sucCnt++;
                            }

                            // Up to two more sends while the packet result text is neither Z nor
                            // C; these repeats change neither the counts nor the messages, which
                            // reflect the first answer.
                            for (int i = 0; !(responseData.ReponsePacket.PacketResults.Strings == "Z")
                                            && !(responseData.ReponsePacket.PacketResults.Strings == "C")
                                            && i < 2; i++)
                            {
                                responseData = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(SITE_ID)).UnregisterCard(Func.ConvInt(LOOPTypeID), Func.ConvInt(DevicsID), deviceType, arm8Size, cardidOrigin);
                            }
                        }
                        else
                        {
                            msgList = LogMessageSetting_DISCONN(false, msgList, deviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
                        }
                        // DoEvents after each step keeps the progress window painting during the
                        // sends.
                        pProgress++;
                        progress.Value = pProgress;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // for IE Working
                    Connection siteConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(SITE_ID));
                    if (null != siteConnection)
                        siteConnection.ApplicationProcessMessages(500);
                    this.Focus();
                    this.Cursor = Cursors.Default;
                }
                progress.Close();
                // 3. Polling Resume
                foreach (int susSite in beforeSusSiteList)
                {
                    SysVariable.ServerConnectionManager.GetConnection(susSite).LoopPollingResume();
                }
                // Emptying the list keeps the resume loop below from resuming these sites a second
                // time.
                beforeSusSiteList.Clear();
            }
            else
            {
                // Failure result for the suspension step, carrying the reason and site name from
                // beforePollingDM; btnCheckOut_Click overwrites MenuId and ActionCode before
                // logging it.
                result = new ActionResult(Func.GetActionResultString(beforePollingDM.Succeed, beforePollingDM.Status));
                List<LocalizableStarMessage> errMsgs = new List<LocalizableStarMessage>();

                LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", beforePollingDM.Reason);
                errMsg.AddMessagePiece("@@Value", beforePollingDM.SiteName);
                errMsgs.Add(errMsg);
                result.CopyLogMessage(errMsgs);
                result.MenuId = this.MenuId;
                result.ActionCode = "Tool_Delete";
            }

            // 4. Polling Resume
            foreach (int susSite in beforeSusSiteList)
            {
                // Only sites suspended before a later suspension failed are still in the list
                // here.
                SysVariable.ServerConnectionManager.GetConnection(susSite).LoopPollingResume();
            }
            this.Focus();
            this.Cursor = Cursors.Default;
            this.Focus();
            // Unless the else branch built a failure result, the caller receives an ActionResult
            // holding only msgList.
            if (null == result)
            {
                result = new ActionResult("");
                result.CopyLogMessage(msgList);
            }
            return result;
        }

        /// <summary>
        /// Unregisters chdm.CardId from each device row and, only when actionid is Tool_Delete,
        /// counts and records each outcome: a success adds to _sucCnt with an
        /// Info_CardIDDEleteARG_Succeed message, while a failed answer or an unknown or
        /// disconnected site adds to _errCnt with an Err_CardIDDeleteARG_Failed message.
        /// _delDeviceFlag follows the last device that answered, and other action ids still send
        /// the unregister but record nothing.
        /// </summary>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, DataTable dtDeviceInfo, VisitorsDM chdm, string actionid)
        {
            int siteId = 0;
            int loopId = 0;
            int deviceId = 0;
            string deviceType = string.Empty;
            string deviceName = string.Empty;
            ResponseData responseData = null;

            LocalizableStarMessage result;
            foreach (DataRow row in dtDeviceInfo.Rows)
            {
                siteId = Func.ConvInt(row["SITEID"]);
                loopId = Func.ConvInt(row["LOOPID"]);
                deviceId = Func.ConvInt(row["DEVICEID"]);
                deviceType = Func.ConvStr(row["DEVICETYPE"]);
                deviceName = Func.ConvStr(row["DEVICENAME"]);

                Connection connection = SysVariable.ServerConnectionManager.GetConnection(siteId);
                if (null != connection)
                {
                    if (connection.IsConnect)
                    {
                        responseData = SysVariable.ServerConnectionManager.GetConnection(siteId).UnregisterCard(loopId, deviceId, deviceType, chdm.CardId);

                        if (responseData.Succeed)
                        {
                            if ("Tool_Delete".Equals(actionid))
                            {
                                _sucCnt++;
                                result = SysVariable.Localizer.GetLocalizableMessage("Info_CardIDDEleteARG_Succeed");
                                result.AddMessagePiece("@@Value1", deviceName);
                                result.AddMessagePiece("@@Value2", chdm.CardId);
                                msgList.Add(result);
                                _delDeviceFlag = true;
                            }
                        }
                        else
                        {
                            if ("Tool_Delete".Equals(actionid))
                            {
                                _errCnt++;
                                result = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", responseData.Reason);
                                result.AddMessagePiece("@@Value1", deviceName);
                                result.AddMessagePiece("@@Value2", chdm.CardId);
                                msgList.Add(result);
                                _delDeviceFlag = false;
                            }
                        }
                    }
                    else
                    {
                        if ("Tool_Delete".Equals(actionid))
                        {
                            _errCnt++;
                            result = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                            result.AddMessagePiece("@@Value1", deviceName);
                            result.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(result);
                        }
                    }
                }
                else
                {
                    if ("Tool_Delete".Equals(actionid))
                    {
                        _errCnt++;
                        result = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                        result.AddMessagePiece("@@Value1", deviceName);
                        result.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(result);
                    }
                }
            }
            return msgList;
        }

        /// <summary>
        /// Adds one message for a device answer unless its Reason is Reason_NotUsed. Success or
        /// error code C gives an info message (the unregistration text when PackGB is "0", the
        /// config-send text otherwise) and bumps the static iScsCnt; anything else gives
        /// Err_ConfigSend_Failed with the reason, naming Tool_Delete for "0" and Tool_Send
        /// otherwise, and bumps iErrCnt. _sucCnt and _errCnt are left to the caller, which passes a
        /// device name as the third argument and a card id as the fourth.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode, string strPackName, string PackGB)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (responseConfigData.Succeed || responseConfigData.ErrCode == "C")
                {
                    iScsCnt++;

                    LocalizableStarMessage inforesut;
                    if (PackGB == "0")
                    {
                        inforesut = SysVariable.Localizer.GetLocalizableMessage("Info_UnregistrationInfo_Succeed");
                        inforesut.AddMessagePiece("@@Value1", strLangCode);
                        inforesut.AddMessagePiece("@@Value2", strPackName, true);
                    }
                    else
                    {
                        inforesut = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        inforesut.AddMessagePiece("@@Value1", strLangCode);
                        inforesut.AddMessagePiece("@@Value2", strPackName, true);
                        inforesut.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(inforesut);
                }
                else
                {
                    string actionName = "";
                    if (PackGB == "0")
                    {
                        actionName = "Tool_Delete";
                    }
                    else
                    {
                        actionName = "Tool_Send";
                    }
                    iErrCnt++;
                    LocalizableStarMessage errresut = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                    errresut.AddMessagePiece("@@Value1", strLangCode);
                    errresut.AddMessagePiece("@@Value2", strPackName, true);
                    errresut.AddMessagePiece("@@ActionName", actionName, true);
                    msgList.Add(errresut);
                }
            }
            return msgList;
        }

        /// <summary>
        /// Adds a failure message and counts it in _errCnt when result is false, and adds nothing
        /// when it is true; the call in deleteVisitorInfoInDevice passes the device name as SITE_ID
        /// and "Information" as strLangCode.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            if (!result)
            {
                _errCnt++;
                LocalizableStarMessage errresut = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                errresut.AddMessagePiece("@@Value1", SITE_ID);
                errresut.AddMessagePiece("@@Value2", strLangCode, true);
                errresut.AddMessagePiece("@@ActionName", strGB);
                msgList.Add(errresut);
            }
            return msgList;
        }
        #endregion 입문처리한 사람 => 카드 회수시 디비에서 삭제, 장치에서 제거

        #region Localize

        /// <summary>
        /// Base localization runs first, then this form's titles, captions and buttons are set from
        /// resource keys and tooltips are attached. The value labels are left alone:
        /// InitializeCardInfo clears their designer placeholders at start-up and the lookups fill
        /// them.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // 검색 방식
            ttlSelectReader.Text = localizer.GetLocalizedForm("Cmn_SearchMethod");

            // 출입처리
            ttlCheckInCheckOut.Text = localizer.GetLocalizedForm("Cmn_CheckInCheckOut");

            // 회원 사진
            ttlVisitorPhoto.Text = localizer.GetLocalizedForm("Cmn_VisitorImg");

            // 회원지문 검색
            btnCapture.Text = localizer.GetLocalizedForm("Cmn_Capture");

            // 입문
            btnCheckIn.Text = localizer.GetLocalizedForm("Cmn_CheckIn");

            // 출부
            btnCheckOut.Text = localizer.GetLocalizedForm("Cmn_CheckOut");

            // 카드 정보
            ttlCheckInOutCardInfo.Text = localizer.GetLocalizedForm("Cmn_CheckInOutCardInfo");

            // 카드방식
            lblCardMode.Text = localizer.GetLocalizedForm("Cmn_CardMode");

            // 카드번호
            lblCardNumber.Text = localizer.GetLocalizedForm("Cmn_CardNumber");

            // 카드비밀번호
            lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");

            // 예약일자
            lblVisitStartDate.Text = localizer.GetLocalizedForm("Cmn_VisitStartDate");
            lblVisitEndDate.Text = localizer.GetLocalizedForm("Cmn_VisitEndDate");

            // 카드정보지우기
            btnInfoInit.Text = localizer.GetLocalizedForm("Cmn_InfoInit");

            // 카드 사용기간 시작하기
            lblPscStartDate.Text = localizer.GetLocalizedForm("Cmn_PscStartDate");

            // 카드 사용기간 종료일
            lblPscEndDate.Text = localizer.GetLocalizedForm("Cmn_PscEndDate");

            // 방문객 기본사항
            ttlVisitorBasic.Text = localizer.GetLocalizedForm("Cmn_VisitorBasic");

            // 출입자정보공통
            lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
            lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
            lblJuminNo.Text = localizer.GetLocalizedForm("Cmn_JuminNo");

            // 방문객 고유 정보
            lblVisitorType.Text = localizer.GetLocalizedForm("Cmn_VisitorType");
            lblReserveNo.Text = localizer.GetLocalizedForm("Cmn_ReserveNo");
            lblPurposeToVisit.Text = localizer.GetLocalizedForm("Cmn_PurposeToVisit");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            #region Set Tool Tip ....
            _tooltipMgr.SetUltraToolTip(lblCardNumber, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCardNo"));
            _tooltipMgr.SetUltraToolTip(cmbMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbMode"));
            _tooltipMgr.SetUltraToolTip(cmbBarCode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBarCode"));
            _tooltipMgr.SetUltraToolTip(tbxRCardNumber, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxRCardNumber"));
            _tooltipMgr.SetUltraToolTip(btnCapture, ControlData.GetLocalizedToolTipInfo("Ctrl_btnCapture"));
            _tooltipMgr.SetUltraToolTip(tbxBarCode, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBarCode"));
            _tooltipMgr.SetUltraToolTip(btnCheckIn, ControlData.GetLocalizedToolTipInfo("Ctrl_btnCheckIn"));
            _tooltipMgr.SetUltraToolTip(btnCheckOut, ControlData.GetLocalizedToolTipInfo("Ctrl_btnCheckOut"));
            _tooltipMgr.SetUltraToolTip(btnInfoInit, ControlData.GetLocalizedToolTipInfo("Ctrl_btnInfoInit"));
            _tooltipMgr.SetUltraToolTip(cmbSearchType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbVisitorType"));
            _tooltipMgr.SetUltraToolTip(tbxSearchValue, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVisitorValue"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnVisitorSearch"));
            #endregion
        }
        #endregion

        #region Validation Area
        private bool ValidateCardNumber()
        {
            return true;
        }

        private bool ValidateCardCheckIn()
        {
            return true;
        }
        #endregion
    }
}
