/*
 * Serves as the base user control for option pages. It carries a settings DataSet and a changed
 * flag, and setting the flag to true enables the Apply button of the OptionForm the page sits in.
 * On load it subscribes to the application's font and tooltip-delay change events so its font and
 * tooltip pop delay stay current, and Dispose removes those handlers. Apply and Localize do
 * nothing here, and pages override them.
 */
namespace Jalrevio.Enterprise.Tool.Option
{
    public class BaseSettingForm : System.Windows.Forms.UserControl, Jalrevio.Localization.ILocalizable
    {
        #region Variable

        /// <summary>
        /// Settings data handed to the page; read and written only through the SettingData
        /// property.
        /// </summary>
        protected System.Data.DataSet _settingData;

        /// <summary>
        /// Backing field for IsChanged; writing it directly skips enabling the Apply button.
        /// </summary>
        protected bool _isChanged;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager _tooltipMgr;

        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor and Destructor

        public BaseSettingForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.SuspendLayout();
            // 
            // _tooltipMgr
            // 
            this._tooltipMgr.ContainingControl = this;
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            // 
            // BaseSettingForm
            // 
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BaseSettingForm";
            this.ResumeLayout(false);
        }
        #endregion

        #region Override Method

        protected override void OnLoad(System.EventArgs e)
        {
            // Handlers are attached on load rather than in the constructor, so a page that is
            // never loaded gets no font or delay updates. Dispose removes them, and removing a
            // handler that was never added has no effect.
            SysEnv.Application.FontChanged += new System.EventHandler(Application_FontChanged);
            SysEnv.Application.ToolTipDelayTimeChanged += new System.EventHandler(Application_ToolTipDelayTimeChanged);
            base.OnLoad(e);
         }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.FontChanged -= new System.EventHandler(Application_FontChanged);
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler(Application_ToolTipDelayTimeChanged);
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public Method
        /// <summary>
        /// The base version does nothing; each page overrides it with its own apply step.
        /// </summary>
        public virtual void Apply()            {        }
        public virtual void Localize(Jalrevio.Localization.ILocalizer localizer)        { }
        #endregion

        #region EventHandler

        private void Application_FontChanged(object sender, System.EventArgs e)
        {
            Font = SysEnv.Application.Font;
        }
        private void Application_ToolTipDelayTimeChanged(object sender, System.EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        #endregion

        #region Properties

        public bool IsChanged
        {
            get { return this._isChanged; }
            // Only true reaches the Apply button; setting false clears the flag but leaves the
            // button as it is.
            set
            {
                this._isChanged = value;
                if (value)
                {
                    // The page's form (OptionForm, also when it is a child window of the main
                    // window) is null until the page sits in it, so changes made before then,
                    // such as during construction, do not enable Apply.
                    OptionForm f = this.FindForm() as OptionForm;
                    if (f != null) f.SetApplyButtonActivate(true);
                }
            }
        }

        public System.Data.DataSet SettingData
        {
            get { return this._settingData; }
            set { this._settingData = value; }
        }
        #endregion
    }
}
