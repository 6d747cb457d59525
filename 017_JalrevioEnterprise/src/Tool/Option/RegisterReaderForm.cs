/*
 * Lets the user choose the serial settings (port, speed, parity, data bits, stop bits) for a
 * register reader and stores them as attributes of the "regreader" element in the config file. The
 * constructor builds the controls, fills each combo's list of choices, loads the saved values or
 * defaults into the combos, and then hooks the change handler. After that, any edit sets
 * IsChanged. Apply writes all five values back, either updating the existing element or adding a
 * new one under "setup". Localize replaces the designer placeholder captions with localized text.
 */
#region

using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Jalrevio.Data;
using Jalrevio.Enterprise.Functions.Data;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    ///     RegisterReaderForm에 대한 요약 설명입니다.
    /// </summary>
    public class RegisterReaderForm : BaseSettingForm
    {
        /// <summary>
        /// Static, so every instance of this form shares one manager for reading and writing the
        /// config file.
        /// </summary>
        private static XmlFileManager _XmlManager = new XmlFileManager();

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components;

        private Jalrevio.Forms.StarControls.Titler ttlBitSet;
        private Jalrevio.Forms.StarControls.Titler ttlCommportSpeedSet;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStopbit;
        private Infragistics.Win.Misc.UltraLabel lblStopbit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDatabit;
        private Infragistics.Win.Misc.UltraLabel lblDatabit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParitybit;
        private Infragistics.Win.Misc.UltraLabel lblParitybit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommSpeed;
        private Infragistics.Win.Misc.UltraLabel lblCommSpeed;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommPort;
        private Infragistics.Win.Misc.UltraLabel lblCommPort;

        public RegisterReaderForm()
        {
            InitializeComponent();
            InitializeForFirst();
            // Loading runs before the ValueChanged handlers are attached below; if they were
            // attached first, assigning the loaded values would set IsChanged as though the user
            // had edited them.
            FillRegisterReader();

            // Attach the ValueChanged event of the ComboEditor in order to track the IsChanged property.
            cmbCommPort.ValueChanged += combo_ValueChanged;
            cmbCommSpeed.ValueChanged += combo_ValueChanged;
            cmbParitybit.ValueChanged += combo_ValueChanged;
            cmbDatabit.ValueChanged += combo_ValueChanged;
            cmbStopbit.ValueChanged += combo_ValueChanged;
        }

        /// <summary>
        /// Shared by all five combos; it only ever sets the flag to true and never clears it.
        /// </summary>
        private void combo_ValueChanged(object sender, System.EventArgs e)
        {
            IsChanged = true;
        }

        #region 사용하는 리소스를 모두 정리합니다.

        /// <summary> 
        /// 사용하는 리소스를 모두 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ttlBitSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCommportSpeedSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbStopbit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblStopbit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDatabit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDatabit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbParitybit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblParitybit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommSpeed = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommPort = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopbit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParitybit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).BeginInit();
            this.SuspendLayout();
            // 
            // ttlBitSet
            // 
            this.ttlBitSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlBitSet.BackColor = System.Drawing.Color.Transparent;
            this.ttlBitSet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlBitSet.Location = new System.Drawing.Point(12, 99);
            this.ttlBitSet.Name = "ttlBitSet";
            this.ttlBitSet.Size = new System.Drawing.Size(414, 23);
            this.ttlBitSet.TabIndex = 69;
            this.ttlBitSet.Text = "ttlBitSet";
            // 
            // ttlCommportSpeedSet
            // 
            this.ttlCommportSpeedSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlCommportSpeedSet.BackColor = System.Drawing.Color.Transparent;
            this.ttlCommportSpeedSet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlCommportSpeedSet.Location = new System.Drawing.Point(12, 16);
            this.ttlCommportSpeedSet.Name = "ttlCommportSpeedSet";
            this.ttlCommportSpeedSet.Size = new System.Drawing.Size(414, 23);
            this.ttlCommportSpeedSet.TabIndex = 68;
            this.ttlCommportSpeedSet.Text = "ttlCommportSpeedSet";
            // 
            // cmbStopbit
            // 
            this.cmbStopbit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStopbit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbStopbit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbStopbit.Location = new System.Drawing.Point(149, 184);
            this.cmbStopbit.Name = "cmbStopbit";
            this.cmbStopbit.Size = new System.Drawing.Size(277, 21);
            this.cmbStopbit.TabIndex = 62;
            // 
            // lblStopbit
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance1.TextVAlignAsString = "Middle";
            this.lblStopbit.Appearance = appearance1;
            this.lblStopbit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStopbit.Location = new System.Drawing.Point(12, 184);
            this.lblStopbit.Name = "lblStopbit";
            this.lblStopbit.Size = new System.Drawing.Size(126, 23);
            this.lblStopbit.TabIndex = 67;
            this.lblStopbit.Text = "lblStopbit";
            // 
            // cmbDatabit
            // 
            this.cmbDatabit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDatabit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbDatabit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDatabit.Location = new System.Drawing.Point(149, 156);
            this.cmbDatabit.Name = "cmbDatabit";
            this.cmbDatabit.Size = new System.Drawing.Size(277, 21);
            this.cmbDatabit.TabIndex = 61;
            // 
            // lblDatabit
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance3.TextVAlignAsString = "Middle";
            this.lblDatabit.Appearance = appearance3;
            this.lblDatabit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDatabit.Location = new System.Drawing.Point(12, 156);
            this.lblDatabit.Name = "lblDatabit";
            this.lblDatabit.Size = new System.Drawing.Size(126, 23);
            this.lblDatabit.TabIndex = 66;
            this.lblDatabit.Text = "lblDatabit";
            // 
            // cmbParitybit
            // 
            this.cmbParitybit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbParitybit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbParitybit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbParitybit.Location = new System.Drawing.Point(149, 128);
            this.cmbParitybit.Name = "cmbParitybit";
            this.cmbParitybit.Size = new System.Drawing.Size(277, 21);
            this.cmbParitybit.TabIndex = 60;
            // 
            // lblParitybit
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblParitybit.Appearance = appearance5;
            this.lblParitybit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblParitybit.Location = new System.Drawing.Point(12, 128);
            this.lblParitybit.Name = "lblParitybit";
            this.lblParitybit.Size = new System.Drawing.Size(126, 23);
            this.lblParitybit.TabIndex = 65;
            this.lblParitybit.Text = "lblParitybit";
            // 
            // cmbCommSpeed
            // 
            this.cmbCommSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCommSpeed.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCommSpeed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommSpeed.Location = new System.Drawing.Point(149, 73);
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.cmbCommSpeed.Size = new System.Drawing.Size(277, 21);
            this.cmbCommSpeed.TabIndex = 59;
            // 
            // lblCommSpeed
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance7.TextVAlignAsString = "Middle";
            this.lblCommSpeed.Appearance = appearance7;
            this.lblCommSpeed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommSpeed.Location = new System.Drawing.Point(12, 73);
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.lblCommSpeed.Size = new System.Drawing.Size(126, 23);
            this.lblCommSpeed.TabIndex = 64;
            this.lblCommSpeed.Text = "lblCommSpeed";
            // 
            // cmbCommPort
            // 
            this.cmbCommPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCommPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCommPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommPort.Location = new System.Drawing.Point(149, 44);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.Size = new System.Drawing.Size(277, 21);
            this.cmbCommPort.TabIndex = 58;
            // 
            // lblCommPort
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance9.TextVAlignAsString = "Middle";
            this.lblCommPort.Appearance = appearance9;
            this.lblCommPort.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommPort.Location = new System.Drawing.Point(12, 44);
            this.lblCommPort.Name = "lblCommPort";
            this.lblCommPort.Size = new System.Drawing.Size(126, 23);
            this.lblCommPort.TabIndex = 63;
            this.lblCommPort.Text = "lblCommPort";
            // 
            // RegisterReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ttlBitSet);
            this.Controls.Add(this.ttlCommportSpeedSet);
            this.Controls.Add(this.cmbStopbit);
            this.Controls.Add(this.lblStopbit);
            this.Controls.Add(this.cmbDatabit);
            this.Controls.Add(this.lblDatabit);
            this.Controls.Add(this.cmbParitybit);
            this.Controls.Add(this.lblParitybit);
            this.Controls.Add(this.cmbCommSpeed);
            this.Controls.Add(this.lblCommSpeed);
            this.Controls.Add(this.cmbCommPort);
            this.Controls.Add(this.lblCommPort);
            this.Name = "RegisterReaderForm";
            this.Size = new System.Drawing.Size(504, 478);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopbit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParitybit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void InitializeForFirst()
        {
            InitializeControl();
        }

        private void InitializeControl()
        {
            InitializeSerial();

            // Puts the caret on the first field of the top group of settings when the page opens.
            cmbCommPort.Focus();
        }

        #region Localizing
        /// <summary>
        /// The base implementation runs first, then the two group titles and five labels take their
        /// text from the localizer by key, replacing the placeholder names set in
        /// InitializeComponent.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            this.ttlCommportSpeedSet.Text = localizer.GetLocalizedForm("Cmn_TitleCommportSpeedSet");
            this.ttlBitSet.Text = localizer.GetLocalizedForm("Cmn_TitleBitSet");

            this.lblCommPort.Text = localizer.GetLocalizedForm("Cmn_CommPort");
            this.lblCommSpeed.Text = localizer.GetLocalizedForm("Cmn_Speed");
            this.lblParitybit.Text = localizer.GetLocalizedForm("Cmn_Parity");
            this.lblDatabit.Text = localizer.GetLocalizedForm("Cmn_Databits");
            this.lblStopbit.Text = localizer.GetLocalizedForm("Cmn_Stopbits");
        }
        #endregion

        private void InitializeSerial()
        {
            // The port list is a fixed range produced by formatting the index, not by querying the
            // machine; for example, index 3 adds "COM3" and the last entry is "COM255".
            for(int index = 1; index <= 255; index++)
            {
                cmbCommPort.Items.Add(string.Format("COM{0}", index));
            }

            // Each of the remaining four lists is read from the "DeviceOption" section under its
            // own key, using a new DeviceProtocol for every call.
            ListControl.SetControlData(cmbCommSpeed, new DeviceProtocol().GetOptionList("DeviceOption", "CommSpeed"), false);
            ListControl.SetControlData(cmbParitybit, new DeviceProtocol().GetOptionList("DeviceOption", "Paritybit"), false);
            ListControl.SetControlData(cmbDatabit, new DeviceProtocol().GetOptionList("DeviceOption", "Databit"), false);
            ListControl.SetControlData(cmbStopbit, new DeviceProtocol().GetOptionList("DeviceOption", "Stopbit"), false);
        }

        private void FillRegisterReader()
        {
            // Config.xml 파일 open.
            string commPort = string.Empty;
            string commSpeed = string.Empty;
            string parity = string.Empty;
            string databit = string.Empty;
            string stopbit = string.Empty;

            // The lookup gives null when the config file has no "regreader" element, which selects
            // the else branch below.
            XmlFileManager.StarXmlElement xmlComPort = _XmlManager.GetElement(Path.ConfigFile, "regreader");

            if(xmlComPort != null)
            { // Config.xml 읽어서 Editor에 출력.
                commPort = xmlComPort.AttributeList["comport"];
                commSpeed = xmlComPort.AttributeList["comspeed"];
                parity = xmlComPort.AttributeList["comparity"];
                databit = xmlComPort.AttributeList["comdatabits"];
                stopbit = xmlComPort.AttributeList["comstopbits"];
            }
            else
            { // Config.xml이 존재하지 않으면 무조건 하드 드라이브로 저장할 수 있도록 유도.
                // With no stored element, the page is marked changed so that the defaults below
                // get written out on the next save.
                IsChanged = true;
            }

            // Any setting still empty, whether never loaded or stored as an empty string, falls
            // back to a default: COM1, 38400, N, 8 and 1. For example, a stored comspeed of ""
            // shows as "38400".
            this.cmbCommPort.Value = commPort.Equals(string.Empty) ? "COM1" : commPort;
            this.cmbCommSpeed.Value = commSpeed.Equals(string.Empty) ? "38400" : commSpeed;
            this.cmbParitybit.Value =  parity.Equals(string.Empty) ? "N" : parity;
            this.cmbDatabit.Value = databit.Equals(string.Empty) ? "8" : databit;
            this.cmbStopbit.Value = stopbit.Equals(string.Empty) ? "1" : stopbit;
        }

        /// <summary>
        /// Collects all five current combo values into a new attribute list under the same names
        /// FillRegisterReader reads, so a later load sees what was saved here.
        /// </summary>
        public override void Apply()
        {
            XmlFileManager.StarXmlElement xmlReader = _XmlManager.GetElement(Path.ConfigFile, "regreader");
            XmlFileManager.StarXmlAttributeList attributes = new XmlFileManager.StarXmlAttributeList();

            attributes.Add("comport", this.cmbCommPort.Value.ToString());
            attributes.Add("comspeed", this.cmbCommSpeed.Value.ToString());
            attributes.Add("comparity", this.cmbParitybit.Value.ToString());
            attributes.Add("comdatabits", this.cmbDatabit.Value.ToString());
            attributes.Add("comstopbits", this.cmbStopbit.Value.ToString());

            // An existing "regreader" element only has its attributes overwritten.
            if(xmlReader != null)
            { // regreader 요소가 있으면 속성만 갱신.
                _XmlManager.SetAttributes(Path.ConfigFile, "regreader", attributes);
            }
            else
            { //   그렇지 않으면 실행.
                // Otherwise a new "regreader" element carrying the attributes is created and
                // placed under the "setup" element.
                xmlReader = new XmlFileManager.StarXmlElement("regreader", attributes);
                _XmlManager.SetElement(Path.ConfigFile, "setup", xmlReader);
            }
        }
    }
}
