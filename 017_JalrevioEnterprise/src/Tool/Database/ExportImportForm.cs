using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Database
{
    /// <summary>
    /// Cardholder import (Task_Db): the rows of a comma-separated file, one cardholder a line after
    /// its heading line, in the order of ImportParams, put in through ExportImportDAL with the
    /// access group chosen. The visitor import (VisitorExportImportForm) is the same with its own
    /// columns and choice.
    /// </summary>
    public partial class ExportImportForm : BaseForms.BaseChildAuthActionForm
    {
        /// <summary>The import procedure's parameter each column of the file gives (ImportPersonData).</summary>
        protected virtual string[] ImportParams
        {
            get
            {
                return new string[] {
                    "P_STR_CMPNAME", "P_STR_PSNNO", "P_STR_PSNNAME", "P_STR_DEPNAME", "P_STR_PSCCARDNO", "P_STR_POSNAME",
                    "P_STR_TTLNAME", "P_N_PSNGender", "P_STR_PSNEMAIL", "P_STR_PSNPHONEHOME", "P_STR_PSNPHONEMOBILE", "P_STR_PSNPHONECMP" };
            }
        }

        /// <summary>The text code of what the rows are put in with (the access group).</summary>
        protected virtual string ChoiceTextCode
        {
            get { return "Cmn_AccessGroup"; }
        }

        public ExportImportForm()
        {
            InitializeComponent();

            FillChoices();

            this.btnFile.Click += new EventHandler(btnFile_Click);
            this.btnImport.Click += new EventHandler(btnImport_Click);
        }

        /// <summary>The access groups the cardholders' cards can be given.</summary>
        protected virtual void FillChoices()
        {
            Infragistics.Win.ValueList groups = new ExportImportDAL().listAccessGroupName();
            foreach (Infragistics.Win.ValueListItem item in groups.ValueListItems)
                this.cmbAccessGroup.Items.Add(item.DataValue, item.DisplayText);
        }

        /// <summary>Puts the rows in with the choice (access group id).</summary>
        protected virtual bool Import(DataTable rows, int choice)
        {
            return new ExportImportDAL().ImportDatabase(ImportParams, rows, choice);
        }

        /// <summary>The file's cardholders, one column a parameter.</summary>
        private void FillImportGrid(string fileName)
        {
            string[] importParams = ImportParams;
            DataTable rows = new DataTable("ImportList");
            foreach (string param in importParams)
                rows.Columns.Add(param, typeof(string));

            string[] lines = File.ReadAllLines(fileName);
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                    continue;
                string[] values = lines[i].Split(',');
                DataRow row = rows.NewRow();
                for (int c = 0; c < values.Length && c < importParams.Length; c++)
                    row[c] = values[c].Trim();
                rows.Rows.Add(row);
            }
            this.gridImport.DataSource = rows;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSV (*.csv;*.txt)|*.csv;*.txt";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.tbxFile.Text = dialog.FileName;
            }
            FillImportGrid(this.tbxFile.Text);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            StarMessage message;
            if (!File.Exists(this.tbxFile.Text))
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found");
                message.AddMessagePiece("@@Value", this.tbxFile.Text);
                StarMessageBox.Show(message);
                this.tbxFile.Focus();
                return;
            }
            if (this.cmbAccessGroup.Value == null)
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(ChoiceTextCode));
                StarMessageBox.Show(message);
                this.cmbAccessGroup.Focus();
                return;
            }

            FillImportGrid(this.tbxFile.Text);
            bool imported = Import((DataTable)this.gridImport.DataSource, Convert.ToInt32(this.cmbAccessGroup.Value));
            message = SysVariable.Localizer.GetLocalizedMessage(imported ? "Info_Action_Succeed" : "Err_Action_Failed");
            message.AddMessagePiece("@@Value", Path.GetFileName(this.tbxFile.Text));
            StarMessageBox.Show(message);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblFile.Text = localizer.GetLocalizedForm("Cmn_File");
            this.lblAccessGroup.Text = localizer.GetLocalizedForm(ChoiceTextCode);
            this.btnImport.Text = localizer.GetLocalizedForm("Cmn_Import");
        }
    }
}
