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

        /// <summary>Backup needs a folder and a file name; restore needs a backup file.</summary>
        private void Backup_Restore_Button()
        {
            BN_BackUp.Enabled = TE_File_Path.Text.Trim().Length > 0 && TE_File_Name.Text.Trim().Length > 0;
            BN_Restore.Enabled = txtRestoreFilePath.Text.Trim().Length > 0;
        }
    }
}
