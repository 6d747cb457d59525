using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    /// <summary>
    /// Picks a folder and a backup file name: the folder's subfolders (double-click opens one,
    /// ".." goes up) and its .bak files (a click takes the name). Path ends with a directory
    /// separator, so Path + FileName is the file.
    /// </summary>
    public class BrowserForm : BaseForm
    {
        private const string PARENT = "..";

        private readonly TextBox _tbxPath = new TextBox();
        private readonly ListBox _lstEntries = new ListBox();
        private readonly TextBox _tbxFileName = new TextBox();

        public BrowserForm()
        {
            this.ClientSize = new Size(420, 360);
            this.StartPosition = FormStartPosition.CenterParent;

            _tbxPath.Dock = DockStyle.Top;
            _tbxPath.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) ShowFolder(_tbxPath.Text); };
            _lstEntries.Dock = DockStyle.Fill;
            _lstEntries.DoubleClick += delegate { OpenEntry(); };
            _lstEntries.SelectedIndexChanged += delegate { TakeFileName(); };

            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 64;
            _tbxFileName.SetBounds(8, 6, 404, 22);
            Button btnOk = new Button();
            btnOk.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OK");
            btnOk.SetBounds(252, 34, 75, 24);
            btnOk.Click += delegate { if (FileName.Length > 0) this.DialogResult = DialogResult.OK; };
            Button btnCancel = new Button();
            btnCancel.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Cancel");
            btnCancel.SetBounds(337, 34, 75, 24);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.AddRange(new Control[] { _tbxFileName, btnOk, btnCancel });

            _pnlBase.Controls.Add(_lstEntries);
            _pnlBase.Controls.Add(_tbxPath);
            _pnlBase.Controls.Add(pnlBottom);
            this.CancelButton = btnCancel;

            ShowFolder(SysConstant.Path.StartupFolder);
        }

        /// <summary>The chosen folder, ending with a directory separator.</summary>
        public string Path
        {
            get
            {
                string path = _tbxPath.Text.Trim();
                return path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? path : path + System.IO.Path.DirectorySeparatorChar;
            }
        }

        /// <summary>The chosen (or typed) file name.</summary>
        public string FileName
        {
            get { return _tbxFileName.Text.Trim(); }
        }

        private void ShowFolder(string folder)
        {
            if (!Directory.Exists(folder))
                return;
            _tbxPath.Text = System.IO.Path.GetFullPath(folder);
            _lstEntries.Items.Clear();
            if (Directory.GetParent(_tbxPath.Text) != null)
                _lstEntries.Items.Add(PARENT);
            foreach (string dir in Directory.GetDirectories(_tbxPath.Text))
                _lstEntries.Items.Add(new DirectoryInfo(dir).Name + System.IO.Path.DirectorySeparatorChar);
            foreach (string file in Directory.GetFiles(_tbxPath.Text, "*.bak"))
                _lstEntries.Items.Add(System.IO.Path.GetFileName(file));
        }

        private void OpenEntry()
        {
            string entry = Convert.ToString(_lstEntries.SelectedItem);
            if (entry == PARENT)
                ShowFolder(Directory.GetParent(_tbxPath.Text).FullName);
            else if (entry.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                ShowFolder(System.IO.Path.Combine(_tbxPath.Text, entry.TrimEnd(System.IO.Path.DirectorySeparatorChar)));
        }

        private void TakeFileName()
        {
            string entry = Convert.ToString(_lstEntries.SelectedItem);
            if (entry != PARENT && !entry.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                _tbxFileName.Text = entry;
        }
    }
}
