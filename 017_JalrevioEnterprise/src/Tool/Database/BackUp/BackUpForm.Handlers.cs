/*
 * Runs the database backup form: one-off backup to a file, restore from a file, and two SQL Server
 * Agent jobs managed through SQL-DMO. The first tab's job (Job_Name1) runs a full BACKUP DATABASE
 * on a daily, weekly or monthly schedule. The second tab's job (Job_Name2) deletes old rows from
 * the checked tables and stores their tags in the job description. Select_Schedule reads an
 * existing job back into a tab's controls and sets its Create/Delete buttons; the create handlers
 * remove any job of the same name and add a fresh one with one step from MakeJobStep and one
 * schedule from MakeTaskSchedule. All job lookups walk the shared sqlServer.JobServer.Jobs
 * collection from index 1 to Count and depend on Connection_Bool.
 */
#region using Directives

using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using Jalrevio.Enterprise;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.Launcher;

#endregion

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
	public partial class BackUpForm : BaseChildForm
	{
		#region Internal Functions 
		/// <summary>
		/// Fills one tab from the named job and sets that tab's buttons: tab1 true means the backup
		/// tab, false the cleanup tab. When the job exists, Delete is enabled and Create disabled;
		/// when it doesn't, the reverse. Inside, the search uses Job_Name1 or Job_Name2, which are
		/// also what the shown callers pass as job_name.
		/// </summary>
		private void Select_Schedule(string job_name,bool tab1)
		{
			// Job_Exist already returns false without a connection, so the else branch covers both
			// "not connected" and "no such job".
			if(Connection_Bool && Job_Exist(job_name))
			{
				SQLDMO.Job job = null;

				if(tab1)
				{
					// The search leaves job on the match. Job_Exist has just found a job with this
					// name, so the loop ends on a real job rather than the last one scanned.
					for (int i = 1 ; i <= sqlServer.JobServer.Jobs.Count ; i++)
					{
						job = sqlServer.JobServer.Jobs.Item(i);

						if (job.Name == Job_Name1)
							break;
					}

					// Only the first schedule is read; the create handler gives each job exactly
					// one schedule.
					SQLDMO.JobScheduleClass sch = (SQLDMO.JobScheduleClass)job.JobSchedules.Item(1);

					int freqinerval = sch.Schedule.FrequencyInterval;
				
					// The daily and monthly intervals go straight into their combos. The weekly
					// interval is a single flag value that Week_Combo turns back into a combo
					// index. A Job_Name1 outside these three names leaves every combo unchanged.
					switch(Job_Name1)
					{
						case "Access_Daily_Full_":
							ultraComboEditor1.Value = freqinerval;
							break;
						case "Access_Week_Full_":
							Week_Combo(freqinerval,tab1);
							break;
						case "Access_Month_Full_":
							ultraComboEditor3.Value = freqinerval;
							break;
					}


					// ActiveStartTimeOfDay is an HHMMSS integer, so times before 10:00 lose their
					// leading zeros. For example, 93000 is padded to "093000" and shown as "09:30",
					// and 3000 to "003000", shown as "00:30".
					string start_time = sch.Schedule.ActiveStartTimeOfDay.ToString().PadLeft(6, '0');

					// Only hours and minutes are shown; MakeTaskSchedule always writes zero
					// seconds, so nothing is lost on a round trip.
					scheduleTime1.Text = start_time.Substring(0,2)+":"+start_time.Substring(2,2);
				
					if(Connection_Bool)
						BN_Delete1.Enabled = true;

					BN_Create1.Enabled = false;
				}
				else
				{
					for (int i = 1 ; i <= sqlServer.JobServer.Jobs.Count ; i++)
					{
						job = sqlServer.JobServer.Jobs.Item(i);

						if (job.Name == Job_Name2)
							break;
					}

					// ultraButton2_Click writes the description as tags each followed by '|'. For
					// example "A|B|" splits to "A", "B" and a trailing empty string that matches
					// no tag.
					string[] checkedTables = job.Description.Split(new char[]{'|'});
				
					foreach(Control ctl in tableLayoutPanel3.Controls)
					{
						// Every control in tableLayoutPanel3 is cast to UltraCheckEditor, so any
						// other control type placed there throws InvalidCastException, both here
						// and in the two cleanup handlers.
						UltraCheckEditor tableCheck = (UltraCheckEditor)ctl;
						tableCheck.Checked = false;

						foreach(string s in checkedTables)
						{
							// string.Equals(object) is true only when Tag is a string with
							// identical text; a non-string Tag never matches.
							if(s.Equals(tableCheck.Tag))
								tableCheck.Checked = true;
						}
					}
				
					SQLDMO.JobScheduleClass sch1 = (SQLDMO.JobScheduleClass)job.JobSchedules.Item(1);				
   	
					// MakeTaskSchedule names the cleanup schedule "<job>_Schedule-<retention>", so
					// split[1] is the retention value. If the job name itself held a '-', split[1]
					// would be part of the name and int.Parse would throw.
					string[] split = sch1.Name.Split(new char[]{'-'});
					ultraComboEditor7.Value = int.Parse(split[1]);

					// Same daily/weekly/monthly handling as the backup tab, but against the
					// cleanup tab's combos.
					int freqinerval = sch1.Schedule.FrequencyInterval;
				
					switch(Job_Name2)
					{
						case "Access_Daily":
							ultraComboEditor4.Value = freqinerval;
							break;
						case "Access_Week":
							Week_Combo(freqinerval,tab1);
							break;
						case "Access_Month":
							ultraComboEditor8.Value = freqinerval;
							break;
					}

					// Same zero-padding as the backup tab, so for example 3000 is shown as
					// "00:30".
					string start_time = sch1.Schedule.ActiveStartTimeOfDay.ToString().PadLeft(6, '0');

					ultraMaskedEdit1.Text = start_time.Substring(0,2)+":"+start_time.Substring(2,2);

					if(Connection_Bool)
						ultraButton1.Enabled = true;

					ultraButton2.Enabled = false;
				}
			}
			else
			{
				if(Connection_Bool)
				{
					if(tab1)
					{
						BN_Delete1.Enabled = false;
						BN_Create1.Enabled = true;
					}
					else
					{
						ultraButton1.Enabled = false;
						ultraButton2.Enabled = true;
					}
				}
				else
				{
					// With no connection, every create and delete button on both tabs is disabled,
					// whichever tab asked.
					ultraButton1.Enabled = false;
					ultraButton2.Enabled = false;
					BN_Delete1.Enabled = false;
					BN_Create1.Enabled = false;
				}
			}
		}


		/// <summary>
		/// Undoes the weekly mapping in MakeTaskSchedule: a FrequencyInterval of 2^n selects combo
		/// index n, so 8 gives index 3 and 64 gives index 6. BackUp true sets the backup tab's
		/// ultraComboEditor2, and false sets the cleanup tab's ultraComboEditor9. Any value other
		/// than these seven powers of two leaves the selection unchanged.
		/// </summary>
		private void Week_Combo(int value,bool BackUp)
		{
			if(BackUp)
			{
				switch(value)
				{
					case 1:
						ultraComboEditor2.SelectedIndex = 0;
						break;
					case 2:
						ultraComboEditor2.SelectedIndex = 1;
						break;
					case 8:
						ultraComboEditor2.SelectedIndex = 3;
						break;
					case 4:
						ultraComboEditor2.SelectedIndex = 2;
						break;
					case 16:
						ultraComboEditor2.SelectedIndex = 4;
						break;
					case 32:
						ultraComboEditor2.SelectedIndex = 5;
						break;
					case 64:
						ultraComboEditor2.SelectedIndex = 6;
						break;
				}
			}
			else
			{
				switch(value)
				{
					case 1:
						ultraComboEditor9.SelectedIndex = 0;
						break;
					case 2:
						ultraComboEditor9.SelectedIndex = 1;
						break;
					case 8:
						ultraComboEditor9.SelectedIndex = 3;
						break;
					case 4:
						ultraComboEditor9.SelectedIndex = 2;
						break;
					case 16:
						ultraComboEditor9.SelectedIndex = 4;
						break;
					case 32:
						ultraComboEditor9.SelectedIndex = 5;
						break;
					case 64:
						ultraComboEditor9.SelectedIndex = 6;
						break;
				}
			}
		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Each kind (daily, weekly, monthly) has its own job: choosing a kind shows its job, if there is one,
		/// and the Create or Delete button for it, so Delete removes the job shown.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			Select_Schedule(Job_Name1, true);
		}

		/// <summary>
		/// Refreshes the cleanup tab, whose daily option is radioButton8 in MakeTaskSchedule.
		/// </summary>
		private void radioButton8_CheckedChanged(object sender, EventArgs e)
		{
			Select_Schedule(Job_Name2, false);
		}

		private void TE_File_Name_TextChanged(object sender, EventArgs e)
		{
			this.Backup_Restore_Button();
		}

		private void BN_FileBroswer_Click(object sender, EventArgs e)
		{
			BrowserForm form = new BrowserForm();
			form.MenuId = "File_Browser";
			if(form.ShowDialog(this) == DialogResult.OK)
			{
				// The backup later joins TE_File_Path.Text and the file name with no separator, so
				// any separator has to come from form.Path.
				TE_File_Path.Text = form.Path;
				TE_File_Name.Text = form.FileName;
			}
		}


		/// <summary>
		/// Checks the file name and adds the extension when needed, asks before overwriting an
		/// existing file, then backs up dbname through BackUpDAL and logs the outcome. The button
		/// stays disabled while the backup runs.
		/// </summary>
		private void BN_BackUp_Click(object sender, System.EventArgs e)
		{
			this.BN_BackUp.Enabled = false;

			StarMessage message;
			string f = TE_File_Name.Text.Trim();
			string[] split = TE_File_Name.Text.Trim().Split(new char[]{'.'});

			// The name is rejected when one of these characters appears after its first position;
			// focus moves back to the name box.
			if(f.IndexOf("<") >0 || f.IndexOf(">") >0 || f.IndexOf("?") >0 || f.IndexOf("+") >0 || f.IndexOf("\\") >0 || f.IndexOf("|") >0 || f.IndexOf("/") >0)
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Wrn_BackUpWord_Format");
				StarMessageBox.Show(message);
				this.TE_File_Name.Focus();
				return;
			}


			// A name ending in .bak, .dat or .db is kept as is; any other name gets
			// cmbExtention.Text appended. For example "daily" becomes "daily" plus the extension,
			// and "a.txt" becomes "a.txt" plus the extension. The comparison is case-sensitive, so
			// "x.BAK" also gets the extension.
			if(split.Length >1)
			{
				if(split[split.Length-1] == "bak" || split[split.Length-1] == "dat" || split[split.Length-1] == "db")
				{
				}
				else
				{
					f += cmbExtention.Text;
				}
			}
			else
			{
				f += cmbExtention.Text;
			}

			// Checks run in order: path, then name, then an existing file. The first one that
			// fails picks the message shown at the end.
			if (TE_File_Path.TextLength < 1)
			{
     			message = SysVariable.Localizer.GetLocalizedMessage("Err_FilePath_Not_Found");
				this.BN_FileBroswer.Focus();
			}
			else if (TE_File_Name.TextLength < 1)
			{
     			message = SysVariable.Localizer.GetLocalizedMessage("Wrn_File_err");
				this.TE_File_Name.Focus();
			}
			else if (new BackUpDAL().IsExist_File(this.TE_File_Path.Text + f))
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Qst_BackUp_Exist");
				DialogResult result = StarMessageBox.Show(message);
				// Only No cancels; any other answer from the box goes on to overwrite the file.
				if(result == DialogResult.No)
				{
					return;
				}
				else
				{
					// This overwrite branch runs the same backup and log steps as the
					// no-existing-file branch below.
					bool blnResult = new BackUpDAL().BackUp(dbname,this.TE_File_Path.Text+f);

					if (blnResult)
					{
						message = SysVariable.Localizer.GetLocalizedMessage("Info_BackUp_Succeed");

						ActionResult actionResult = new ActionResult("Info_Log_BackUp_Succeed");
						actionResult.Message.AddMessagePiece("@@Value", this.TE_File_Path.Text+this.TE_File_Name.Text);
						actionResult.ActionCode = "Cmn_BackUp";
						actionResult.MenuId = this.MenuId;
						Logger.WriteLog(actionResult);
					}
					else
					{
						message = SysVariable.Localizer.GetLocalizedMessage("Wrn_BackUp_Failed");
						ActionResult actionResult = new ActionResult("Info_Log_BackUp_Failed");
						actionResult.Message.AddMessagePiece("@@Value", this.TE_File_Path.Text+this.TE_File_Name.Text);
						actionResult.ActionCode = "Cmn_BackUp";
						actionResult.MenuId = this.MenuId;
						Logger.WriteLog(actionResult);
					}
				}
			}
			else
			{
				// No file exists at the target, so the backup runs without asking.
				bool blnResult = new BackUpDAL().BackUp(dbname,this.TE_File_Path.Text+f);

				if (blnResult)
				{
					message = SysVariable.Localizer.GetLocalizedMessage("Info_BackUp_Succeed");

					ActionResult actionResult = new ActionResult("Info_Log_BackUp_Succeed");
					actionResult.Message.AddMessagePiece("@@Value", this.TE_File_Path.Text+this.TE_File_Name.Text);
					actionResult.ActionCode = "Cmn_BackUp";
					actionResult.MenuId = this.MenuId;
					Logger.WriteLog(actionResult);
				}
				else
				{
					message = SysVariable.Localizer.GetLocalizedMessage("Wrn_BackUp_Failed");
					ActionResult actionResult = new ActionResult("Info_Log_BackUp_Failed");
					actionResult.Message.AddMessagePiece("@@Value", this.TE_File_Path.Text+this.TE_File_Name.Text);
					actionResult.ActionCode = "Cmn_BackUp";
					actionResult.MenuId = this.MenuId;
					Logger.WriteLog(actionResult);
				}
			}
			StarMessageBox.Show(message);

			this.BN_BackUp.Enabled = true;
	}


		/// <summary>
		/// Builds a T-SQL step named "&lt;jobname&gt;_Step&lt;id&gt;" that runs in dbname. A
		/// failure always quits the job as failed. With stepEnd true, success moves on to the next
		/// step; with false, the job quits with success, which is what both single-step create
		/// handlers ask for.
		/// </summary>
		private SQLDMO.JobStepClass MakeJobStep(int stepID, string command, bool stepEnd,string jobname)
		{
			SQLDMO.JobStepClass _step = new SQLDMO.JobStepClass();

			_step.Name = string.Format ("{0}_Step{1}",jobname, stepID);

			_step.StepID = stepID;

			_step.DatabaseName = dbname;

			_step.SubSystem = "TSQL";

			_step.Command = command; 
	
			_step.OnFailAction = SQLDMO.SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithFailure;

			if (stepEnd)
				_step.OnSuccessAction = SQLDMO.SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_GotoNextStep;
			else
				_step.OnSuccessAction = SQLDMO.SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithSuccess;

			return _step;
		}

		/// <summary>
		/// Adds one schedule to job. With chk true it reads the backup tab (radioButton1/2/3 and
		/// scheduleTime1); with chk false it reads the cleanup tab (radioButton8/9/7 and
		/// ultraMaskedEdit1) and appends "-" plus the retention to the name, which Select_Schedule
		/// parses back. The create handlers call it between BeginAlter and DoAlter.
		/// </summary>
		private void MakeTaskSchedule(SQLDMO.JobClass job,string jobname,bool chk)
		{
			SQLDMO.JobScheduleClass _schedule = new SQLDMO.JobScheduleClass();

			_schedule.Name = string.Format("{0}_Schedule", jobname);
			// Turns "HH:MM" into "HHMM00": for example "09:30" becomes "093000", which
			// Convert.ToInt32 later reads as 93000. Substring(3,2) throws
			// ArgumentOutOfRangeException on text shorter than five characters.
			string time = scheduleTime1.Text.Substring(0,2)+scheduleTime1.Text.Substring(3,2)+"00";

			if(!chk)
			{
				_schedule.Name += "-"+ultraComboEditor7.Text;
				time = ultraMaskedEdit1.Text.Substring(0,2)+ultraMaskedEdit1.Text.Substring(3,2)+"00";
				if(radioButton8.Checked)
				{
					_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily;
					// The unboxing cast throws when the combo Value is null or not a boxed int.
					_schedule.Schedule.FrequencyInterval = (int)ultraComboEditor4.Value;
				}
				else if(radioButton9.Checked)
				{
					_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Weekly ;
				
			
					// Combo index n becomes interval 2^n, e.g. index 2 gives 4. The default case
					// also catches -1 (nothing selected), which is stored as 64.
					switch(ultraComboEditor9.SelectedIndex)
					{
						case (0):
							_schedule.Schedule.FrequencyInterval = 1;
							break;
						case (1):
							_schedule.Schedule.FrequencyInterval = 2;
							break;
						case (2):
							_schedule.Schedule.FrequencyInterval = 4;
							break;
						case (3):
							_schedule.Schedule.FrequencyInterval = 8;
							break;
						case (4):
							_schedule.Schedule.FrequencyInterval = 16;
							break;
						case (5):
							_schedule.Schedule.FrequencyInterval = 32;
							break;
						case(6):
						default:
							_schedule.Schedule.FrequencyInterval = 64;
							break;
					}
					// A recurrence factor of 1 runs the job every week, or every month in the
					// monthly branches.
					_schedule.Schedule.FrequencyRecurrenceFactor = 1;
			
				}
				else if(radioButton7.Checked)
				{
					_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Monthly;
					_schedule.Schedule.FrequencyInterval = (int)ultraComboEditor8.Value;
					_schedule.Schedule.FrequencyRecurrenceFactor = 1;
				}
			}
			else if(radioButton1.Checked)
			{
				_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily;
				_schedule.Schedule.FrequencyInterval = (int)ultraComboEditor1.Value;
			}
			else if(radioButton2.Checked)
			{
				_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Weekly ;

			
				// Same index-to-2^n mapping as the cleanup tab, read from ultraComboEditor2.
				switch(ultraComboEditor2.SelectedIndex)
				{
					case (0):
						_schedule.Schedule.FrequencyInterval = 1;
						break;
					case (1):
						_schedule.Schedule.FrequencyInterval = 2;
						break;
					case (2):
						_schedule.Schedule.FrequencyInterval = 4;
						break;
					case (3):
						_schedule.Schedule.FrequencyInterval = 8;
						break;
					case (4):
						_schedule.Schedule.FrequencyInterval = 16;
						break;
					case (5):
						_schedule.Schedule.FrequencyInterval = 32;
						break;
					case(6):
					default:
						_schedule.Schedule.FrequencyInterval = 64;
						break;
				}
				_schedule.Schedule.FrequencyRecurrenceFactor = 1;
			
			}
			else if(radioButton3.Checked)
			{
				_schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Monthly;

				_schedule.Schedule.FrequencyInterval = (int)ultraComboEditor3.Value;
				_schedule.Schedule.FrequencyRecurrenceFactor = 1;
			}

			// The start date is today as a yyyyMMdd integer, so the schedule takes effect from the
			// day it is created.
			_schedule.Schedule.ActiveStartDate = int.Parse(DateTime.Now.ToString("yyyyMMdd"));

			_schedule.Schedule.ActiveStartTimeOfDay = Convert.ToInt32(time);
			// The end date and end time are set to the top of their ranges, so the schedule never
			// runs out.
			_schedule.Schedule.ActiveEndDate = 99991231;
			_schedule.Schedule.ActiveEndTimeOfDay = 235959;
			
			job.JobSchedules.Add (_schedule);
		}

		/// <summary>
		/// Exact, case-sensitive name match over the whole job collection; returns false when not
		/// connected.
		/// </summary>
		private bool Job_Exist(string job_name)
		{
			bool exist = false;

			if(Connection_Bool)
			{
				for (int i = 1 ; i <= sqlServer.JobServer.Jobs.Count ; i++)
				{
					SQLDMO.Job job = sqlServer.JobServer.Jobs.Item(i);

					if (job.Name == job_name)
					{
						exist = true;
						break;
					}
				}
			}
			
			return exist;
		}

		/// <summary>
		/// Creates the full-backup job. Any existing job with the same name is removed first, so
		/// clicking Create again replaces the job instead of adding a second one. Any exception
		/// shows the failure message, and finally always resets the cursor.
		/// </summary>
		private void BN_Create1_Click(object sender, EventArgs e)
		{
			StarMessage message = null;

			try
			{
				this.Cursor = Cursors.AppStarting;
				SQLDMO.JobClass job = new SQLDMO.JobClass ();

				job.Name = Job_Name1;
		
				if(Job_Exist(Job_Name1))
					Job_Remove(Job_Name1);

				//Sql Server Job 생성
				sqlServer.JobServer.Jobs.Add(job);
				
				job.BeginAlter ();
				
				// {0} is the database and {1} is the job name, used as the file name prefix. Each
				// run writes the job name, then the run date in style 112 (yyyymmdd), then ".bak".
				// NOINIT appends to an existing file instead of overwriting it.
				string query = @"
                declare @dir nvarchar(100)
                set @dir = N'{1}'+ convert(nvarchar(20),getdate(),112)+'.bak'
                BACKUP DATABASE [{0}]  TO DISK = @dir WITH NOINIT, NOUNLOAD, NOSKIP, STATS = 10, NOFORMAT
                ";

				query = string.Format(query, dbname, Job_Name1);	

				//Job Step 생성
				job.JobSteps.Add(MakeJobStep (1,query, false,Job_Name1));
				job.StartStepID = 1;
				//스케줄 생성
				MakeTaskSchedule (job, Job_Name1,true);			

				// DoAlter commits the step and schedule added since BeginAlter; the job is then
				// applied to the local server.
				job.DoAlter ();

				//Task 수행 서버 지정	
				job.ApplyToTargetServer ("(local)");

				BN_Delete1.Enabled = true;
				BN_Create1.Enabled = false;

				message = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Created");
			}
			catch
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Err_Schedule_Failed");
			}
			finally
			{
				StarMessageBox.Show(message);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Runs the cleanup once, right now. For each checked table it deletes rows whose EventTime
		/// is older than the retention value times 30 days; for example a value of 3 gives
		/// getdate()-90. It then sets the recovery model to SIMPLE, shrinks the file named DBName
		/// plus "_log" and sets the model back to FULL.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			bool no_chk = false;
			StarMessage message = null;
			string query = @"
            DELETE {0} WHERE EventTime < (select getdate()-{1})
            ";
			string querydbcc = @"
            ALTER DATABASE {0} SET RECOVERY SIMPLE
            DBCC shrinkfile({1},1)
            ALTER DATABASE {0} SET RECOVERY FULL
            ";
			string query_choice="";
			
			try
			{
				this.Cursor = Cursors.AppStarting;
		
				foreach(Control ctl in tableLayoutPanel3.Controls)
				{
					UltraCheckEditor tableCheck = (UltraCheckEditor)ctl;
            
					if(tableCheck.Checked)
					{
						// Convert.ToInt16 throws on a null or non-numeric value; the catch turns
						// that into the delete-failed message.
						int dateValue = Convert.ToInt16(ultraComboEditor7.Value) * 30;
						no_chk = true;
						query_choice = string.Format(query, tableCheck.Tag,dateValue.ToString());

						SysVariable.QueryHelper.ExecuteNonQuery(query_choice);
					}
				}
				
				// This return is inside try, so finally still shows the warning and resets the
				// cursor. Nothing was deleted, since the loop only runs queries for checked
				// tables.
				if(!no_chk)
				{
					message = SysVariable.Localizer.GetLocalizedMessage("Wrn_BackupDataErr");
					this.T_EVT_Event.Focus();
					return;
				}
				
				query_choice = string.Format(querydbcc,SysEnv.Database.DBName,SysEnv.Database.DBName+"_log");
				SysVariable.QueryHelper.ExecuteNonQuery(query_choice);

				message = SysVariable.Localizer.GetLocalizedMessage("Info_Delete_Succeed");
			}
			catch
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Err_Delete_Failed");
			}
			finally
			{
				StarMessageBox.Show(message);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates the scheduled cleanup job. Validation runs before try, so the warning is shown
		/// directly.
		/// </summary>
		private void ultraButton2_Click(object sender, EventArgs e)
		{
			bool no_chk=false;
			StarMessage message = null;
			string query = @"
            DELETE {0} WHERE EventTime < (select getdate()-{1});
            GO
            ";

			string query_choice="";
			string job_description = "";

			foreach(Control ctl in tableLayoutPanel3.Controls)
			{
				UltraCheckEditor tableCheck = (UltraCheckEditor)ctl;
            
				if(tableCheck.Checked)
				{
					int dateValue = Convert.ToInt16(ultraComboEditor7.Value) * 30;
					no_chk = true;
					// For example, with tables A and B checked and a retention of 2, the command
					// holds two DELETE statements using getdate()-60 and the description becomes
					// "A|B|".
					query_choice += string.Format(query, tableCheck.Tag,dateValue.ToString());
					job_description +=tableCheck.Tag+"|";
				}
			}
			
			if(!no_chk)
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Wrn_BackupDataErr");
				StarMessageBox.Show(message);
				this.T_EVT_Event.Focus();
				return;
			}

			try
			{
				this.Cursor = Cursors.AppStarting;
				SQLDMO.JobClass job = new SQLDMO.JobClass ();

				job.Name = Job_Name2;

				job.Description = job_description;
		
				// Replace-then-create, as on the backup tab, so each cleanup job name has at most
				// one job.
				if(Job_Exist(Job_Name2))
					Job_Remove(Job_Name2);

				//Sql Server Job 생성
				sqlServer.JobServer.Jobs.Add(job);

				job.BeginAlter ();
				
				//Job Step 생성
				job.JobSteps.Add(MakeJobStep (1, query_choice, false,Job_Name2));
		
				job.StartStepID = 1;

				//스케줄 생성
				MakeTaskSchedule (job, Job_Name2,false);			

				job.DoAlter ();

				//Task 수행 서버 지정	
				job.ApplyToTargetServer ("(local)");

				ultraButton1.Enabled = true;
				ultraButton2.Enabled = false;

				message = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Created");
			}
			catch
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Err_Schedule_Failed");
			}
			finally
			{
				StarMessageBox.Show(message);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Job_Remove does nothing when no job matches, so the deleted message and button swap
		/// happen either way.
		/// </summary>
		private void BN_Delete1_Click(object sender, EventArgs e)
		{
			Job_Remove(Job_Name1);
			BN_Delete1.Enabled = false;
			BN_Create1.Enabled = true;
			
			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Delete");
			StarMessageBox.Show(message);

			radioButton1.Focus();

		}

		private void ultraButton1_Click(object sender, EventArgs e)
		{
			Job_Remove(Job_Name2);
			ultraButton1.Enabled = false;
			ultraButton2.Enabled = true;

			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Delete");
			StarMessageBox.Show(message);

			radioButton8.Focus();
		}

		/// <summary>
		/// Removes the first job whose name matches exactly, by its index, and stops there.
		/// </summary>
		private void Job_Remove(string Job_name)
		{
			
			for (int i = 1 ; i <= sqlServer.JobServer.Jobs.Count ; i++)
			{
				SQLDMO.Job job = sqlServer.JobServer.Jobs.Item(i);

				if (job.Name == Job_name)
				{

					sqlServer.JobServer.Jobs.Remove(i);
					break;
				}
			}

		}

		private void cmdSelectBackupFile_Click(object sender, EventArgs e)
		{
			BrowserForm form = new BrowserForm();
			form.MenuId = "File_Browser";
			if(form.ShowDialog(this) == DialogResult.OK)
			{
				// The restore box holds the folder and file name joined into one full path.
				txtRestoreFilePath.Text = form.Path+form.FileName;
			}
		}

		/// <summary>
		/// Restores dbname from the chosen file. It refuses to start while MainFrm has more than
		/// one child form open.
		/// </summary>
		private void BN_Restore_Click(object sender, EventArgs e)
		{
			StarMessage message = null;
			
			if(MainFrm._childForms.Count > 1)
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Menu_Close");
				StarMessageBox.Show(message);
				return;
			}

			try
			{
				this.Cursor = Cursors.AppStarting;

				this.BN_Restore.Enabled = false;
				// An empty path and a missing file both give the same not-found message.
				if (this.txtRestoreFilePath.Text.Trim().Length < 1)
				{
					message = SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found");
				}
				else if(!new BackUpDAL().IsExist_File(this.txtRestoreFilePath.Text))
				{
					message = SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found");
				}
				else
				{
					bool blnResult = new BackUpDAL().Restore(dbname,this.txtRestoreFilePath.Text); 

					
					if (blnResult)
					{
						// After a good restore, the login status is cleared and synchronization is
						// stopped before the success is logged.
						new BackUpDAL().DeleteLoginStatus();
						message = SysVariable.Localizer.GetLocalizedMessage("Info_Restore_Succeed");

						ActionResult actionResult = new ActionResult("Info_Log_Restore_Succeed");
						SysVariable.ApplicationDatas.Synchronizer.StopSynchronization();
						actionResult.Message.AddMessagePiece("@@Value", this.txtRestoreFilePath.Text);
						actionResult.ActionCode = "Cmn_BackUp";
						actionResult.MenuId = this.MenuId;
						Logger.WriteLog(actionResult);
					}
					else
					{
						message = SysVariable.Localizer.GetLocalizedMessage("Err_Restore_Failed");
						ActionResult actionResult = new ActionResult("Info_Log_Restore_Failed");
						actionResult.Message.AddMessagePiece("@@Value", this.txtRestoreFilePath.Text);
						actionResult.ActionCode = "Cmn_BackUp";
						actionResult.MenuId = this.MenuId;
						Logger.WriteLog(actionResult);
					}
				}
			}
			catch
			{
				message = SysVariable.Localizer.GetLocalizedMessage("Err_Restore_Failed");
			}
			finally
			{
				// finally re-enables Restore and shows the message on every path inside try,
				// including failures caught above.
				this.BN_Restore.Enabled = true;
				StarMessageBox.Show(message);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads the first row of the server property table. When EDITION contains "Express
		/// Edition", the scheduling controls on both tabs are disabled and the notices shown, since
		/// that edition has no SQL Server Agent to run jobs. A null or empty table leaves the
		/// controls unchanged.
		/// </summary>
		private void GetServerProperty()
		{
			DataTable getProperty = new BackUpDAL().GetSqlServerProperty();

			if(getProperty != null && getProperty.Rows.Count > 0)
			{
				string strServerName = Convert.ToString(getProperty.Rows[0]["SERVERNAME"]);
				string strMachineName = Convert.ToString(getProperty.Rows[0]["MACHINENAME"]);
				string strInstanceName = Convert.ToString(getProperty.Rows[0]["INSTANCENAME"]);
				string strEdition = Convert.ToString(getProperty.Rows[0]["EDITION"]);
				string strProductVersion = Convert.ToString(getProperty.Rows[0]["PRODUCTVERSION"]);
				string strProductLevel = Convert.ToString(getProperty.Rows[0]["PRODUCTLEVEL"]);

				if(strEdition.IndexOf("Express Edition") >= 0)
				{
					lblNotice.Visible = true;
					lblNotice1.Visible = true;
					ttlSchedule.Enabled = false;
					tableLayoutPanel6.Enabled = false;
					tableLayoutPanel10.Enabled = false;
					BN_Create1.Enabled = false;
					BN_Delete1.Enabled = false;
					ultraLabel12.Enabled = false;
					scheduleTime1.Enabled = false;

					radioButton7.Enabled = false;
					radioButton8.Enabled = false;
					radioButton9.Enabled = false;
					
					ultraComboEditor4.Enabled = false;
					ultraComboEditor8.Enabled = false;
					ultraComboEditor9.Enabled = false;
					ultraMaskedEdit1.Enabled = false;
					ultraButton1.Enabled = false;
					ultraButton2.Enabled = false;

					ultraLabel24.Enabled = false;
					ultraLabel25.Enabled = false;
					ultraLabel28.Enabled = false;
					ultraLabel22.Enabled = false;
					ultraLabel23.Enabled = false;
					ultraLabel26.Enabled = false;
					ultraLabel27.Enabled = false;
					
				}
				else
				{
					// For other editions, only the notices are hidden; the controls keep whatever
					// enabled state they already had.
					lblNotice.Visible = false;
					lblNotice1.Visible = false;
				}
			}
		}
		#endregion
	}
}
