using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// Hosts option pages: the list on the left picks the page shown; Apply (enabled once a page
    /// reports a change through IsChanged) and OK apply every changed page, Cancel closes.
    /// </summary>
    public class OptionForm : Form
    {
        private readonly BaseSettingForm[] _pages;
        private readonly ListBox _lstPages = new ListBox();
        private readonly Panel _pnlPage = new Panel();
        private readonly Button _btnApply = new Button();

        /// <summary>Every option page of the program (the menu's way in, Menu_Option).</summary>
        public OptionForm()
            : this(Array.ConvertAll(Array.FindAll(typeof(BaseSettingForm).Assembly.GetTypes(),
                       t => t.IsSubclassOf(typeof(BaseSettingForm)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null),
                   t => (BaseSettingForm)Activator.CreateInstance(t)))
        {
        }

        public OptionForm(params BaseSettingForm[] pages)
        {
            _pages = pages;

            this.Name = "OptionForm";
            this.Text = SysVariable.Localizer.GetLocalizedForm("Menu_Option");
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(760, 520);

            Panel pnlButtons = new Panel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 40;
            Button btnOk = NewButton(pnlButtons, "Cmn_OK", 500);
            Button btnCancel = NewButton(pnlButtons, "Cmn_Cancel", 585);
            NewButton(pnlButtons, "Cmn_Apply", 670, _btnApply);
            _btnApply.Enabled = false;
            btnOk.Click += delegate { ApplyPages(); this.DialogResult = DialogResult.OK; this.Close(); };
            btnCancel.Click += delegate { this.DialogResult = DialogResult.Cancel; this.Close(); };
            _btnApply.Click += delegate { ApplyPages(); };

            _lstPages.Dock = DockStyle.Left;
            _lstPages.Width = 180;
            foreach (BaseSettingForm page in pages)
            {
                page.Localize(SysVariable.Localizer);
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                _pnlPage.Controls.Add(page);
                // A page's localized title (its ttlTitle, else its topmost titler, else its topmost label) names it in the list.
                Control[] title = page.Controls.Find("ttlTitle", true);
                Control titler = title.Length > 0 && title[0].Text.Length > 0 ? title[0]
                    : TopControl(page, null, typeof(Jalrevio.Forms.StarControls.Titler)) ?? TopControl(page, null, typeof(Label), typeof(Infragistics.Win.Misc.UltraLabel));
                _lstPages.Items.Add(titler != null ? titler.Text : page.Text.Length > 0 ? page.Text : page.Name);
            }
            _lstPages.SelectedIndexChanged += delegate { ShowPage(_lstPages.SelectedIndex); };
            _pnlPage.Dock = DockStyle.Fill;

            this.Controls.Add(_pnlPage);
            this.Controls.Add(_lstPages);
            this.Controls.Add(pnlButtons);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;

            if (pages.Length > 0)
                _lstPages.SelectedIndex = 0;
        }

        /// <summary>Enables or disables the Apply button (pages enable it when they change).</summary>
        public void SetApplyButtonActivate(bool activate)
        {
            _btnApply.Enabled = activate;
        }

        private void ShowPage(int index)
        {
            for (int i = 0; i < _pages.Length; i++)
                _pages[i].Visible = i == index;
        }

        /// <summary>Applies every changed page, then disables Apply.</summary>
        private void ApplyPages()
        {
            foreach (BaseSettingForm page in _pages)
            {
                if (page.IsChanged)
                {
                    page.Apply();
                    page.IsChanged = false;
                }
            }
            SetApplyButtonActivate(false);
        }

        private static Control TopControl(Control parent, Control found, params Type[] types)
        {
            foreach (Control control in parent.Controls)
            {
                if (Array.Exists(types, t => t.IsInstanceOfType(control)) && control.Text.Length > 0
                    && (found == null || Top(control) < Top(found)))
                    found = control;
                found = TopControl(control, found, types);
            }
            return found;
        }

        private static int Top(Control control)
        {
            return control is BaseSettingForm || control.Parent == null ? 0 : control.Top + Top(control.Parent);
        }

        private static Button NewButton(Control parent, string textCode, int left, Button button = null)
        {
            button = button ?? new Button();
            button.Text = SysVariable.Localizer.GetLocalizedForm(textCode);
            button.SetBounds(left, 7, 80, 26);
            parent.Controls.Add(button);
            return button;
        }
    }
}
