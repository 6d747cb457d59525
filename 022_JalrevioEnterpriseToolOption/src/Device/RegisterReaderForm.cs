/*
 * Edits the serial settings of a registration reader, kept as attributes of a "regreader" element
 * in the configuration XML file. The constructor fills the five combo boxes with their choices,
 * loads the saved values or defaults into them, and only then attaches the ValueChanged handlers,
 * so loading alone does not mark the form as changed. Later edits set IsChanged, and Apply writes
 * the current combo values back to the file. The tooltip pop delay follows the application-wide
 * ToolTipDelayTime setting, and the subscription made in the constructor is removed in Dispose.
 */
using System;
using System.Windows.Forms;

using Jalrevio.Localization;
using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;

using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.Control;
using Infragistics.Win;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Tool.Option.Device
{
    /// <summary>
    /// 등록 리더기 폼
    /// </summary>
    public partial class RegisterReaderForm : BaseSettingForm
    {
        /// <summary>
        /// XML 파일 관리자
        /// </summary>
        static XmlFileManager _XmlManager = new XmlFileManager();
        
        /// <summary> 
        /// Constructor
        /// </summary>
        public RegisterReaderForm()
        {
            // Must run first, because it creates the components container that the tooltip manager
            // joins and the combos that the later steps fill.
            InitializeComponent();

            //Tooltip 사용기본생성자메소드 제공
            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            // AutoPopDelay takes milliseconds, so the shared setting is multiplied by 1000; for
            // example, a value of 5 gives 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;

            //전역변수 ToolTipDelayTime
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            //화면 첫 생성시
            InitializeForFirst();

            //컨트롤의 값 설정
            FillRegisterReader();

            //콤보박스의 값 변경시
            this.cmbCommPort.ValueChanged += new EventHandler(combo_ValueChanged);
            // These handlers are attached after FillRegisterReader has set every combo, so those
            // initial assignments do not raise IsChanged; only a missing "regreader" element sets
            // it during construction.
            this.cmbCommSpeed.ValueChanged += new EventHandler(combo_ValueChanged);
            this.cmbParitybit.ValueChanged += new EventHandler(combo_ValueChanged);
            this.cmbDatabit.ValueChanged += new EventHandler(combo_ValueChanged);
            this.cmbStopbit.ValueChanged += new EventHandler(combo_ValueChanged);
            
        }

        #region Form 이벤트 핸들러

        /// <summary>
        /// 콤보박스에서 Value가 변경시 발생하는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_ValueChanged(object sender, EventArgs e)
        {
            // Any edit to one of the five combos marks the form as changed, and nothing in this
            // class clears the flag.
            IsChanged = true;
        }
        #endregion 

        #region Abstract 메소드 정의 구역
        /// <summary>
        /// 화면 첫 생성시
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeControl();
        }

        /// <summary>
        /// 컨트롤들을 기본값으로 초기화, 폼 생성시에 초기화를 한다.
        /// </summary>
        private void InitializeControl()
        {
            // Lists must be filled before FillRegisterReader runs, so that the values it assigns
            // can be chosen from the items.
            InitializeSerial();
            this.cmbCommPort.Focus();
        }
        #endregion 

        #region Inherited Abstract 메소드 정의 구역

        /// <summary>
        /// 컨트롤들을 다국어 처리한다. Localization시 필요한 처리를 한다.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            //Titler 설정
            this.ttlCommportSpeedSet.Text = localizer.GetLocalizedForm("Cmn_TitleCommportSpeedSet");
            this.ttlBitSet.Text = localizer.GetLocalizedForm("Cmn_TitleBitSet");

            //컨트롤 텍스트 설정
            this.lblCommPort.Text = localizer.GetLocalizedForm("Cmn_CommPort");
            this.lblCommSpeed.Text = localizer.GetLocalizedForm("Cmn_Speed");
            this.lblParitybit.Text = localizer.GetLocalizedForm("Cmn_Parity");
            this.lblDatabit.Text = localizer.GetLocalizedForm("Cmn_Databits");
            this.lblStopbit.Text = localizer.GetLocalizedForm("Cmn_Stopbits");

            this._tooltipMgr.SetUltraToolTip(this.cmbCommPort, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbCommPort"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCommSpeed, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbCommSpeed"));
            this._tooltipMgr.SetUltraToolTip(this.cmbDatabit, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbDatabit"));
            this._tooltipMgr.SetUltraToolTip(this.cmbParitybit, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbParitybit"));
            this._tooltipMgr.SetUltraToolTip(this.cmbStopbit, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbStopbit"));
        }
        #endregion

        #region Events
        /// <summary>
        /// Tooltip 표시시간 변경시 발생하는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // Recomputes the delay in milliseconds whenever the shared setting changes; for
            // example, a value of 3 becomes 3000.
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }
        #endregion 

        #region 기타 메소드 정의 구역

        /// <summary>
        /// Com port, Speed 모델 바인딩
        /// </summary>
        private void InitializeSerial()
        {
            // Offers COM1 through COM255, 255 entries in all, whether or not those ports exist on
            // the machine.
            for(int i = 1; i <= 255; i++)
            {
                cmbCommPort.Items.Add(string.Format("COM{0}" , i));
            }
    
            //speed, Parity, Bit, Stop bit 바인딩
            ListControl.SetControlData(cmbCommSpeed, new DeviceProtocol().GetOptionList("DeviceOption", "CommSpeed") , false );
            // Each list comes from a fresh DeviceProtocol lookup in the "DeviceOption" group,
            // under a key named for the setting.
            ListControl.SetControlData(cmbParitybit, new DeviceProtocol().GetOptionList("DeviceOption", "Paritybit") , false );
            ListControl.SetControlData(cmbDatabit, new DeviceProtocol().GetOptionList("DeviceOption", "Databit") , false );
            ListControl.SetControlData(cmbStopbit, new DeviceProtocol().GetOptionList("DeviceOption", "Stopbit") , false );
        }

        /// <summary>
        /// 시리얼 포트 값을 표시한다.
        /// </summary>
        private void FillRegisterReader()
        {
            //Xml 파일에서 설정값을 읽어온다.
            string   strComPort = string.Empty;
            string   strComSpeed = string.Empty;
            string   strComParity = string.Empty;
            string   strComDatabits = string.Empty;
            string   strComStopbits = string.Empty;

            // Returns null when the configuration file has no "regreader" element, and the form
            // then shows defaults.
            StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "regreader");

            if(element != null)
            {
                // Each variable keeps the empty string unless the element supplies the matching
                // attribute value.
                strComPort		= element.AttributeList["comport"];
                strComSpeed		= element.AttributeList["comspeed"];
                strComParity	= element.AttributeList["comparity"];
                strComDatabits	= element.AttributeList["comdatabits"];
                strComStopbits	= element.AttributeList["comstopbits"];
            }
            else
            {
                // With no saved element, the defaults shown are not in the file yet, so the form
                // starts out as changed.
                IsChanged = true;
            }
            //등록리더기 설정 화면에 출력한다.
            this.cmbCommPort.Value		= strComPort.Equals(string.Empty)		? "COM1"	: strComPort;	

            // An empty saved value falls back to a default: COM1, 38400, N, 8 and 1. For example,
            // a stored comspeed of "" shows 38400, while "9600" is shown unchanged.
            this.cmbCommSpeed.Value		= strComSpeed.Equals(string.Empty)		? "38400"	: strComSpeed;	
            this.cmbParitybit.Value	= strComParity.Equals(string.Empty)		? "N"		: strComParity;	
            this.cmbDatabit.Value		= strComDatabits.Equals(string.Empty)	? "8"		: strComDatabits;	
            this.cmbStopbit.Value		= strComStopbits.Equals(string.Empty)	? "1"		: strComStopbits;	
        }
        #endregion

        #region IApplyable Members

        /// <summary>
        /// 설정 변경 값을 적용한다.
        /// </summary>
        public override void Apply()
        {
            //Xml 파일에 저장
            StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "regreader");

            StarXmlAttributeList list = new StarXmlAttributeList();
            // Each combo must hold a value here, or ToString has nothing to call;
            // FillRegisterReader assigns a value to all five at construction.
            list.Add("comport"		, this.cmbCommPort.Value.ToString());
            list.Add("comspeed"		, this.cmbCommSpeed.Value.ToString());			
            list.Add("comparity"	, this.cmbParitybit.Value.ToString());		
            list.Add("comdatabits"	, this.cmbDatabit.Value.ToString());		
            list.Add("comstopbits"	, this.cmbStopbit.Value.ToString());

            // The lookup decides between two writes: an element that already exists keeps its
            // place and has its attributes replaced.
            if(element != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "regreader", list);
            }
            else
            {
                // With no element yet, a new "regreader" element carrying all five attributes is
                // added under the "setup" element, so the next FillRegisterReader finds it.
                element = new StarXmlElement("regreader", list);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", element);
            }
        }
        #endregion
    }
}
