using System;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    /// <summary>
    /// The backup form's state: whether the SQL Server agent is reached (the SQL-DMO server
    /// object), the names of the backup and delete jobs chosen by their schedule kind, the
    /// database backed up, and which of the backup and restore buttons can be used.
    /// </summary>
    public partial class BackUpForm
    {
        /// <summary>Whether the SQL Server agent is connected, so jobs can be listed and scheduled.</summary>
        private bool Connection_Bool
        {
            get { return sqlServer != null; }
        }

        /// <summary>The backup job of the chosen schedule kind: daily, weekly or monthly.</summary>
        private string Job_Name1
        {
            get
            {
                if (radioButton2.Checked)
                    return "Access_Week_Full_";
                if (radioButton3.Checked)
                    return "Access_Month_Full_";
                return "Access_Daily_Full_";
            }
        }

        /// <summary>The old-data delete job of the chosen schedule kind: daily, weekly or monthly.</summary>
        private string Job_Name2
        {
            get
            {
                if (radioButton9.Checked)
                    return "Access_Week";
                if (radioButton7.Checked)
                    return "Access_Month";
                return "Access_Daily";
            }
        }

        /// <summary>The database of the program (config.xml).</summary>
        private string dbname
        {
            get { return SysEnv.Database.DBName; }
        }

        /// <summary>
        /// The schedule lists (days 1-31 for the daily and monthly jobs, the week days of the
        /// common code WKD, 1-12 months of data kept, the backup file extensions) and the SQL
        /// Server agent as the time-and-attendance jobs reach it (SQLJob); then each tab shows
        /// its job if there is one.
        /// </summary>
        private void InitializeSchedule()
        {
            foreach (Infragistics.Win.UltraWinEditors.UltraComboEditor day in new[] { ultraComboEditor1, ultraComboEditor3, ultraComboEditor4, ultraComboEditor8 })
            {
                for (int i = 1; i <= 31; i++)
                    day.Items.Add(i, i.ToString());
                day.SelectedIndex = 0;
            }
            for (int i = 1; i <= 12; i++)
                ultraComboEditor7.Items.Add(i, i.ToString());
            ultraComboEditor7.SelectedIndex = 0;
            foreach (Infragistics.Win.UltraWinEditors.UltraComboEditor week in new[] { ultraComboEditor2, ultraComboEditor9 })
            {
                Jalrevio.Functions.Form.Data.ListControl.SetControlData(week, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetCommonList("WKD", 0), false);
                week.SelectedIndex = 0;
            }
            foreach (string extension in new[] { ".bak", ".dat", ".db" })
                cmbExtention.Items.Add(extension, extension);
            cmbExtention.SelectedIndex = 0;
            radioButton1.Checked = true;
            radioButton8.Checked = true;

            sqlServer = new SQLDMO.SQLServer2Class();
            sqlServer.LoginSecure = false;
            sqlServer.Connect(SysEnv.Database.HostName, SysEnv.Database.UserName, SysEnv.Database.Password);
            Select_Schedule(Job_Name1, true);
            Select_Schedule(Job_Name2, false);
        }

        /// <summary>Backup needs a folder and a file name; restore needs a backup file.</summary>
        private void Backup_Restore_Button()
        {
            BN_BackUp.Enabled = TE_File_Path.Text.Trim().Length > 0 && TE_File_Name.Text.Trim().Length > 0;
            BN_Restore.Enabled = txtRestoreFilePath.Text.Trim().Length > 0;
        }
    }
}
