/*
 * Shows a problem text and a countermeasure text in two read-only boxes, where the countermeasure
 * argument is first resolved through the shared localizer. Localize fills the two captions and the
 * button text, and the OK button closes the dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;



namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring {
    public partial class CountermeasureDialog : Jalrevio.Enterprise.BaseForms.BaseForm {

        #region Constructor

        public CountermeasureDialog(string problem,string counterMessure) {
            InitializeComponent();
            // The divider panel is only 2 pixels high in the designer, so giving it this border
            // color makes it show as a line above the OK button.
            this.pnlDiv.BackColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;
            this.tbxProblem.Text=problem;
            // The problem text is shown as given, but counterMessure is treated as a message key
            // and only its localized message is displayed.
            this.tbxCountermeasure.Text = SysVariable.Localizer.GetLocalizedMessage(counterMessure).Message;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// 다국어 서비스
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer) {
            // Base localization runs first, and the three texts below then replace the
            // designer-assigned texts such as "btnOk".
            base.Localize(localizer);

            this.lblProblem.Text = localizer.GetLocalizedForm("Cmn_Error");
            this.lblCountermeasure.Text = localizer.GetLocalizedForm("Cmn_Countermeasure");
            this.btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
        }

        #endregion

        #region Events...

        /// <summary>
        /// Ok 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion

    }
}
