using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Database
{
    /// <summary>
    /// Cardholder import and export (Task_Db): the rows of a comma-separated file, one cardholder a
    /// line after its heading line, in the order of ImportParams, put in through ExportImportDAL with
    /// the access group chosen; Export writes the company's cardholders to such a file through the
    /// DAL's ODBC export (text driver). The visitor form (VisitorExportImportForm) is the same with
    /// its own columns and choice.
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

        /// <summary>The caption codes of the grid's columns, one for each of ImportParams.</summary>
        protected virtual string[] ColumnTextCodes
        {
            get
            {
                return new string[] {
                    "Cmn_CompanyName", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_DepartmentName", "Cmn_CardNumber", "Cmn_PositionName",
                    "Cmn_TitleName", "Cmn_Gender", "Cmn_Email", "Cmn_PhoneHome", "Cmn_PhoneMobile", "Cmn_PhoneOffice" };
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
            this.btnExport.Click += new EventHandler(btnExport_Click);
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

        /// <summary>The company's cardholders, in the columns of ImportParams.</summary>
        protected virtual DataTable ExportRows()
        {
            return new ExportImportDAL().ExportList();
        }

        /// <summary>Writes the rows through the text driver's connection.</summary>
        protected virtual bool Export(OdbcConnection connection, DataTable rows)
        {
            return new ExportImportDAL().ExportDatabase(connection, rows);
        }

        /// <summary>
        /// Writes the company's rows to the file (a new file: an old one is replaced), its heading
        /// the import's parameters, and shows them.
        /// </summary>
        public bool ExportFile(string fileName)
        {
            DataTable rows = ExportRows();
            string[] importParams = ImportParams;
            for (int c = 0; c < importParams.Length; c++)
                rows.Columns[c].ColumnName = importParams[c];
            rows.TableName = Path.GetFileName(fileName);

            if (File.Exists(fileName))
                File.Delete(fileName);
            using (OdbcConnection connection = new OdbcConnection(string.Format(
                "Driver={{Microsoft Text Driver (*.txt; *.csv)}};Dbq={0};Extensions=csv,txt;", Path.GetDirectoryName(Path.GetFullPath(fileName)))))
            {
                connection.Open();
                Export(connection, rows);
            }
            ShowRows(rows);
            return true;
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
                string[] values = SplitLine(lines[i]);
                DataRow row = rows.NewRow();
                for (int c = 0; c < values.Length && c < importParams.Length; c++)
                    row[c] = values[c].Trim();
                rows.Rows.Add(row);
            }
            ShowRows(rows);
        }

        /// <summary>The rows in the grid, its columns headed by their captions.</summary>
        private void ShowRows(DataTable rows)
        {
            this.gridImport.DataSource = rows;
            this.gridImport.DisplayLayout.Bands[0].Tag = ColumnTextCodes;
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.gridImport);
        }

        /// <summary>A line's fields; a field in double quotes (as the export writes one with a comma) keeps its commas.</summary>
        private static string[] SplitLine(string line)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                    field.Append(line[++i]);
                else if (line[i] == '"')
                    quoted = !quoted;
                else if (line[i] == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                    field.Append(line[i]);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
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

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv";
                dialog.FileName = this.tbxFile.Text;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.tbxFile.Text = dialog.FileName;
            }

            bool exported;
            try
            {
                exported = ExportFile(this.tbxFile.Text);
            }
            catch (Exception ex)
            {
                SysLog.LogWrite(SysConstant.Path.LogImportFile, ex.Message);
                exported = false;
            }
            StarMessage message = SysVariable.Localizer.GetLocalizedMessage(exported ? "Info_Action_Succeed" : "Err_Action_Failed");
            message.AddMessagePiece("@@Value", Path.GetFileName(this.tbxFile.Text));
            StarMessageBox.Show(message);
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
            this.btnExport.Text = localizer.GetLocalizedForm("Cmd_Export");
        }
    }
}
