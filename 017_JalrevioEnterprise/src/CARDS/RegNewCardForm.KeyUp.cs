/*
 * Clears the Ctrl-held flag when Control is released, and on disposal detaches the company-change
 * handler before freeing components.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Enterprise.CARDS;
namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        private void RegNewCardForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Control key's own release clears the flag; other key releases leave it as
            // is.
            if (e.KeyValue == (int)Keys.ControlKey)
            {
                this.Ctrl_state = false;
            }
        }

        protected override void Dispose( bool disposing )
		{
            // Runs whether or not disposing is true, so the company-change event stops calling
            // into this form.
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
    }
}
