/*
 * Lets the user pick a tooltip delay of 1 to 100 seconds, stored as the tooltipdelaytime attribute
 * of the application element in the config file. The constructor fills the combo and shows the
 * stored value, and the change handler is hooked in OnLoad. Apply passes the value to
 * SysEnv.Application and writes it back to the file. The form's own tooltip manager follows the
 * application delay through an event that Dispose unhooks.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.Functions;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// Tooltip Option Form
    /// </summary>
    public partial class ToolTipForm : BaseSettingForm
    {
        /// <summary>
        /// Tooltip Option Form을 초기화합니다.
        /// </summary>
        public ToolTipForm()
        {
            InitializeComponent();

            // Created every time, because the designer code never assigns components; the tooltip
            // manager is then disposed with it.
            this.components = new System.ComponentModel.Container();
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            // The delay is in seconds and AutoPopDelay takes milliseconds, so a delay of 10 gives
            // 10000.
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            for (int i = 1; i <= 100; i++)
            {
                // The data value and the display text are both the number as a string, so a stored
                // attribute of "7" selects the item "7".
                cmbDelayTime.Items.Add(i.ToString(), string.Format("{0}", i));
            }

            Jalrevio.Data.XmlFileManager xmlFileManager = new Jalrevio.Data.XmlFileManager();
            // Set before OnLoad hooks the ValueChanged handler, so loading the stored value does
            // not set IsChanged.
            this.cmbDelayTime.Value = xmlFileManager.GetAttribute(SysConstant.Path.ConfigFile, "application", "tooltipdelaytime");
        }

        protected override void OnLoad(EventArgs e)
        {
            // Hooked here rather than in the constructor so that only changes made after load
            // count as edits.
            cmbDelayTime.ValueChanged += new EventHandler(cmbDelayTime_ValueChanged);
            base.OnLoad(e);
        }

        /// <summary>
        /// 현재 설정 값을 Environment Properties에 반영합니다.
        /// </summary>
        public override void Apply()
        {
            // Func.ConvInt turns the selected string into the whole number of seconds.
            SysEnv.Application.ToolTipDelayTime = Func.ConvInt(this.cmbDelayTime.Value);
            string currentXmlPath = SysConstant.Path.ConfigFile;
            Jalrevio.Data.XmlFileManager xmlFileManager = new Jalrevio.Data.XmlFileManager();
            // The same value is saved as text so the constructor can select it the next time the
            // form opens.
            xmlFileManager.SetAttribute(currentXmlPath, "application", "tooltipdelaytime", Func.ConvStr(this.cmbDelayTime.Value));
        }

        #region ILocalizable 멤버

        /// <summary>
        /// 연결된 언어셋 인스턴스를 이용하여 폼의 모든 컨트롤 속성들을 지역화합니다.
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_ToolTip");
            // The label and the title use the same localization key.
            this.ultraLabel1.Text = localizer.GetLocalizedForm("Option_ToolTip");

            this.lblSecond.Text = localizer.GetLocalizedForm("Cmn_Second");

            this._tooltipMgr.SetUltraToolTip(this.cmbDelayTime, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Option_CmbToopTipTime"));
        }

        #endregion

        #region Event Method

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void cmbDelayTime_ValueChanged(object sender, EventArgs e)
        {
            this.IsChanged = true;
        }

        #endregion

        /// <summary>
        /// 사용된 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Removing a freshly built delegate works because delegates compare equal by target
            // and method; without this, the application object keeps a reference to the disposed
            // form.
            SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
