namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm
    {
        /// <summary>
        /// Creates the controls of the door form (the same controls and layout) and wires the site, loop and
        /// controller handlers of this form that no code subscribes (named control_Event).
        /// </summary>
        private new void InitializeComponent()
        {
            base.InitializeComponent();
            this.Name = "RegDoorReceiveForm";
            this.cmbSiteName.ValueChanged += this.cmbSiteName_ValueChanged;
            this.cmbLoopName.ValueChanged += this.cmbLoopName_ValueChanged;
            this.cmbDeviceName.ValueChanged += this.cmbDeviceName_ValueChanged;
        }
    }
}
