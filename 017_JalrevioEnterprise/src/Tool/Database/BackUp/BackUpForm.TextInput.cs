/*
 * Stops seven path-unsafe characters from being typed into the backup file name box, and
 * re-evaluates the backup and restore buttons whenever the restore file path text changes.
 */
using System;
using System.Security.AccessControl;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
	public partial class BackUpForm : BaseChildForm
	{
		private void TE_File_Name_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The blocked keys are < > ? * \ | and /.
			if (e.KeyChar.ToString() == "<" || e.KeyChar.ToString() == ">" ||
				e.KeyChar.ToString() == "?" || e.KeyChar.ToString() == "*" ||
				e.KeyChar.ToString() == @"\" || e.KeyChar.ToString() == "|" ||
				e.KeyChar.ToString() == "/"
				)
			{
				// Setting Handled discards the keystroke, so the character never reaches the text
				// box.
				e.Handled = true;
				return;
			}
		}

		private void txtRestoreFilePath_TextChanged(object sender, EventArgs e)
		{
			// This runs on every edit, including clearing the field.
			Backup_Restore_Button();
		}
	}
}
