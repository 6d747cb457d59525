/*
 * Loads stored overtime settings into the form's masked edit boxes, fills the company and overtime
 * combos, and switches related inputs on or off as values and checkboxes change. FillOverTimeSet
 * always reads the daily set, and reads the before, weekly and monthly sets only when their id
 * fields are non-zero. A weekly or monthly max box that holds a zero mask value locks that
 * period's min box and its five tier boxes. The weekly and monthly checkboxes exclude each other:
 * checking one unchecks the other. CheckCumulativeOT tests that five tier values in minutes rise
 * strictly, with zero tiers skipped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetOverTimeForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// A max of zero, in either mask format, resets the weekly min to zero and disables the min
        /// box and all five weekly tiers. Any other value enables them again.
        /// </summary>
        private void tbxOTSTimeMaxWeek_ValueChanged(object sender, EventArgs e)
        {
            if (IsInitializationMaskedEditValue(sender))
            {
                tbxOTSTimeMinWeek.Text = MaskedEdit.ZeroValueMMM;
                tbxOTSTimeMinWeek.Enabled = false;

                tbxOTWeek1.Enabled = false;
                tbxOTWeek2.Enabled = false;
                tbxOTWeek3.Enabled = false;
                tbxOTWeek4.Enabled = false;
                tbxOTWeek5.Enabled = false;
            }
            else
            {
                tbxOTSTimeMinWeek.Enabled = true;

                tbxOTWeek1.Enabled = true;
                tbxOTWeek2.Enabled = true;
                tbxOTWeek3.Enabled = true;
                tbxOTWeek4.Enabled = true;
                tbxOTWeek5.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as the weekly handler, applied to the monthly max, min and tier boxes.
        /// </summary>
        private void tbxOTSTimeMaxMonth_ValueChanged(object sender, EventArgs e)
        {
            if (IsInitializationMaskedEditValue(sender))
            {
                tbxOTSTimeMinMonth.Text = MaskedEdit.ZeroValueMMM;
                tbxOTSTimeMinMonth.Enabled = false;

                tbxOTMonth1.Enabled = false;
                tbxOTMonth2.Enabled = false;
                tbxOTMonth3.Enabled = false;
                tbxOTMonth4.Enabled = false;
                tbxOTMonth5.Enabled = false;
            }
            else
            {
                tbxOTSTimeMinMonth.Enabled = true;
                tbxOTMonth1.Enabled = true;
                tbxOTMonth2.Enabled = true;
                tbxOTMonth3.Enabled = true;
                tbxOTMonth4.Enabled = true;
                tbxOTMonth5.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the company's overtime rows and binds them with OTRID as the value and OTRNAME
        /// as the display text. The DataTable overload below binds an already loaded table with the
        /// same columns.
        /// </summary>
        private void FillOverTimeGridCmb(int cmpid)
        {
            DataViewGridCombo.SetControlData(new SetOverTimeDAL().GetOverTime(cmpid), "OTRID", "OTRNAME");
        }

        private void FillOverTimeGridCmb(DataTable dt)
        {
            DataViewGridCombo.SetControlData(dt, "OTRID", "OTRNAME");
        }

        /// <summary>
        /// Every read uses Rows[0], so each GetOverTimeSet call must return at least one row. An
        /// empty result throws instead of leaving the boxes blank.
        /// </summary>
        private void FillOverTimeSet()
        {
            DataTable dtOverTimeSet = new SetOverTimeDAL().GetOverTimeSet(_otsDailyId);
            tbxOTSRecogMin.Text = dtOverTimeSet.Rows[0]["OTSTIMERECOGMIN"].ConvStr();
            tbxOTSTimeMax.Text = dtOverTimeSet.Rows[0]["OTSTIMEMAX"].ConvStr();
            tbxOTSTimeMin.Text = dtOverTimeSet.Rows[0]["OTSTIMEMIN"].ConvStr();
            // The DBNull test comes first because Convert.ToBoolean throws on DBNull. A null flag
            // therefore shows as unchecked.
            chkDeductionDaily.Checked = dtOverTimeSet.Rows[0]["OTSTIMEISDEDUCTION"] != DBNull.Value && Convert.ToBoolean(dtOverTimeSet.Rows[0]["OTSTIMEISDEDUCTION"]);
            tbxOT1.Text = dtOverTimeSet.Rows[0]["OTSTO1"].ConvStr();
            tbxOT2.Text = dtOverTimeSet.Rows[0]["OTSTO2"].ConvStr();
            tbxOT3.Text = dtOverTimeSet.Rows[0]["OTSTO3"].ConvStr();
            tbxOT4.Text = dtOverTimeSet.Rows[0]["OTSTO4"].ConvStr();
            tbxOT5.Text = dtOverTimeSet.Rows[0]["OTSTO5"].ConvStr();

            // An id of zero means no before set is stored, so the before boxes keep whatever they
            // already hold.
            if (!_otsBeforeId.Equals(0))
            {
                DataTable dtOverTimeSetBefore = new SetOverTimeDAL().GetOverTimeSet(_otsBeforeId);
                tbxBeforeOTSRecogMin.Text = dtOverTimeSetBefore.Rows[0]["OTSTIMERECOGMIN"].ConvStr();
                tbxBeforeOTSTimeMax.Text = dtOverTimeSetBefore.Rows[0]["OTSTIMEMAX"].ConvStr();
                tbxBeforeOTSTimeMin.Text = dtOverTimeSetBefore.Rows[0]["OTSTIMEMIN"].ConvStr();
                chkDeductionBefore.Checked = dtOverTimeSetBefore.Rows[0]["OTSTIMEISDEDUCTION"] != DBNull.Value && Convert.ToBoolean(dtOverTimeSetBefore.Rows[0]["OTSTIMEISDEDUCTION"]);
            }

            if (!_otsWeeklyId.Equals(0))
            {
                DataTable dtOverTimeSetWeek = new SetOverTimeDAL().GetOverTimeSet(_otsWeeklyId);
                tbxOTSRecogMinWeek.Text = dtOverTimeSetWeek.Rows[0]["OTSTIMERECOGMIN"].ConvStr();
                // Max is written before min. If writing Text raises the max box's ValueChanged
                // handler and a zero max resets the min, the next line still writes the stored min
                // over it.
                tbxOTSTimeMaxWeek.Text = dtOverTimeSetWeek.Rows[0]["OTSTIMEMAX"].ConvStr();
                tbxOTSTimeMinWeek.Text = dtOverTimeSetWeek.Rows[0]["OTSTIMEMIN"].ConvStr();
                tbxOTWeek1.Text = dtOverTimeSetWeek.Rows[0]["OTSTO1"].ConvStr();
                tbxOTWeek2.Text = dtOverTimeSetWeek.Rows[0]["OTSTO2"].ConvStr();
                tbxOTWeek3.Text = dtOverTimeSetWeek.Rows[0]["OTSTO3"].ConvStr();
                tbxOTWeek4.Text = dtOverTimeSetWeek.Rows[0]["OTSTO4"].ConvStr();
                tbxOTWeek5.Text = dtOverTimeSetWeek.Rows[0]["OTSTO5"].ConvStr();
            }

            if (!_otsMonthlyId.Equals(0))
            {
                DataTable dtOverTimeSetMonth = new SetOverTimeDAL().GetOverTimeSet(_otsMonthlyId);
                tbxOTSRecogMinMonth.Text = dtOverTimeSetMonth.Rows[0]["OTSTIMERECOGMIN"].ConvStr();
                tbxOTSTimeMaxMonth.Text = dtOverTimeSetMonth.Rows[0]["OTSTIMEMAX"].ConvStr();
                tbxOTSTimeMinMonth.Text = dtOverTimeSetMonth.Rows[0]["OTSTIMEMIN"].ConvStr();
                tbxOTMonth1.Text = dtOverTimeSetMonth.Rows[0]["OTSTO1"].ConvStr();
                tbxOTMonth2.Text = dtOverTimeSetMonth.Rows[0]["OTSTO2"].ConvStr();
                tbxOTMonth3.Text = dtOverTimeSetMonth.Rows[0]["OTSTO3"].ConvStr();
                tbxOTMonth4.Text = dtOverTimeSetMonth.Rows[0]["OTSTO4"].ConvStr();
                tbxOTMonth5.Text = dtOverTimeSetMonth.Rows[0]["OTSTO5"].ConvStr();
            }
        }

        /// <summary>
        /// Takes the company and overtime ids from the first row, rebinds the combo to this table
        /// and selects its first row. An empty table throws at Rows[0].
        /// </summary>
        private void SearchDataDisplay(DataTable dtovertime)
        {
            _ovtcmpId = Convert.ToInt32(dtovertime.Rows[0]["CMPID"]);
            _ovtId = Convert.ToInt32(dtovertime.Rows[0]["OTRID"]);
            DataViewGridCombo.SetControlData(dtovertime, "OTRID", "OTRNAME");
            DataViewGridCombo.SelectedRow = DataViewGridCombo.Rows[0];
        }

        /// <summary>
        /// Binds company rows with CMPID as the value and CMPNAME as the display text, then sizes
        /// the combo to fit.
        /// </summary>
        private void FillCmbCompany(int cmpid)
        {
            DataTable dtcmp = new WorkCodeDAL().GetCompany(cmpid);
            cmbCompany.DataSource = dtcmp;
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            cmbCompany.DataBind();
            cmbCompany.SetComboWidth();
            // A non-zero application company id means the user is tied to one company: the first
            // returned row is selected and the combo is locked. Otherwise the value is set to -1
            // and the combo stays open for a choice.
            if (SysEnv.Application.CompanyId != 0)
            {
                cmbCompany.Value = dtcmp.Rows[0]["CMPID"].ConvStr();
                cmbCompany.Enabled = false;
            }
            else
            {
                cmbCompany.Value = -1;
                cmbCompany.Enabled = true;
            }
        }

        /// <summary>
        /// Enabling weekly overtime turns monthly off, so at most one of the two periods is active.
        /// The min and tier boxes open only when a non-zero max is present, in step with
        /// tbxOTSTimeMaxWeek_ValueChanged.
        /// </summary>
        private void CheckWeeklyOTValueChanged()
        {
            if (cbxWeeklyOT.Checked)
            {
                tbxOTSRecogMinWeek.Enabled = true;
                tbxOTSTimeMaxWeek.Enabled = true;
                cbxMonthlyOT.Checked = false;

                if (!tbxOTSTimeMaxWeek.Text.Equals(MaskedEdit.ZeroValueMMM))
                {
                    tbxOTSTimeMinWeek.Enabled = true;

                    tbxOTWeek1.Enabled = true;
                    tbxOTWeek2.Enabled = true;
                    tbxOTWeek3.Enabled = true;
                    tbxOTWeek4.Enabled = true;
                    tbxOTWeek5.Enabled = true;
                }
            }
            else
            {
                // Unchecking disables every weekly input but keeps its text.
                tbxOTSRecogMinWeek.Enabled = false;
                tbxOTSTimeMaxWeek.Enabled = false;
                tbxOTSTimeMinWeek.Enabled = false;

                tbxOTWeek1.Enabled = false;
                tbxOTWeek2.Enabled = false;
                tbxOTWeek3.Enabled = false;
                tbxOTWeek4.Enabled = false;
                tbxOTWeek5.Enabled = false;
            }
        }

        /// <summary>
        /// Monthly mirror of CheckWeeklyOTValueChanged; checking it clears the weekly checkbox.
        /// </summary>
        private void CheckMonthlyOTValueChanged()
        {
            if (cbxMonthlyOT.Checked)
            {
                tbxOTSRecogMinMonth.Enabled = true;
                tbxOTSTimeMaxMonth.Enabled = true;
                cbxWeeklyOT.Checked = false;

                if (!tbxOTSTimeMaxMonth.Text.Equals(MaskedEdit.ZeroValueMMM))
                {
                    tbxOTSTimeMinMonth.Enabled = true;

                    tbxOTMonth1.Enabled = true;
                    tbxOTMonth2.Enabled = true;
                    tbxOTMonth3.Enabled = true;
                    tbxOTMonth4.Enabled = true;
                    tbxOTMonth5.Enabled = true;
                }
            }
            else
            {
                tbxOTSRecogMinMonth.Enabled = false;
                tbxOTSTimeMaxMonth.Enabled = false;
                tbxOTSTimeMinMonth.Enabled = false;

                tbxOTMonth1.Enabled = false;
                tbxOTMonth2.Enabled = false;
                tbxOTMonth3.Enabled = false;
                tbxOTMonth4.Enabled = false;
                tbxOTMonth5.Enabled = false;
            }
        }

        /// <summary>
        /// The before boxes are cleared on every toggle, checked or unchecked, so any values
        /// entered there are lost. The deduction checkbox is only enabled or disabled here, not
        /// reset.
        /// </summary>
        private void CheckBeforOTValueChanged()
        {
            tbxBeforeOTSRecogMin.Text = string.Empty;
            tbxBeforeOTSTimeMax.Text = string.Empty;
            tbxBeforeOTSTimeMin.Text = string.Empty;

            if (cbxBeforeOT.Checked)
            {
                tbxBeforeOTSRecogMin.Enabled = true;
                tbxBeforeOTSTimeMax.Enabled = true;
                tbxBeforeOTSTimeMin.Enabled = true;
                chkDeductionBefore.Enabled = true;
            }
            else
            {
                tbxBeforeOTSRecogMin.Enabled = false;
                tbxBeforeOTSTimeMax.Enabled = false;
                tbxBeforeOTSTimeMin.Enabled = false;
                chkDeductionBefore.Enabled = false;
            }
        }

        /// <summary>
        /// Converts each tier with Func.CalMinute and requires each tier to be strictly greater
        /// than the one before it. A tier that converts to zero counts as unset: it takes the
        /// previous value, so later tiers are compared with the last non-zero tier. For example,
        /// 60,120,0,0,0 passes. In 60,120,0,90 the zero becomes 120, and then 120 &gt;= 90 fails.
        /// Equal non-zero tiers, such as 60,60, also fail.
        /// </summary>
        private bool CheckCumulativeOT(string ot1, string ot2, string ot3, string ot4, string ot5)
        {
            int count = ot1.Length;
            Int32[] otCompare = new Int32[] { Func.CalMinute(ot1), Func.CalMinute(ot2), Func.CalMinute(ot3), Func.CalMinute(ot4), Func.CalMinute(ot5) };
            // The loop stops one short of the end because each step compares element loop with
            // element loop + 1.
            for (int loop = 0; loop < otCompare.Length - 1; loop++)
            {
                if (otCompare[loop] >= otCompare[loop + 1])
                {
                    // Writing the carried value back into the array makes the next comparison use
                    // it.
                    if (otCompare[loop + 1] == 0)
                        otCompare[loop + 1] = otCompare[loop];
                    else
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// With no company id set, the company combo is left editable in DropDown style and
        /// _ovtcmpId is reset to 0. Otherwise the combo stays locked to the current company.
        /// </summary>
        private void InitNewMode()
        {
            if (_cmpId == 0)
            {
                cmbCompany.Enabled = true;
                cmbCompany.DropDownStyle = DropDownStyle.DropDown;
                _ovtcmpId = 0;
            }
            else
            {
                cmbCompany.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when sender is non-null and its text equals one of the two zero mask
        /// values. A null sender gives false. The cast throws InvalidCastException if sender is not
        /// an UltraMaskedEdit.
        /// </summary>
        private bool IsInitializationMaskedEditValue(object sender)
        {
            bool functionReturnValue = false;

            if (sender != null)
            {
                var msk = (UltraMaskedEdit)sender;
                if (msk.Text == MaskedEdit.ZeroValueMM || msk.Text == MaskedEdit.ZeroValueMMM)
                {
                    functionReturnValue = true;
                }
            }

            return functionReturnValue;
        }
    }
}
