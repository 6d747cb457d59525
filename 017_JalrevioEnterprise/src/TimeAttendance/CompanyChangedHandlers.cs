using System;
using System.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetMealTime
    {
        /// <summary>
        /// Binds the companies (CMPID, CMPNAME); a user tied to one company gets it chosen and
        /// locked, as in the other time-attendance settings.
        /// </summary>
        internal static void BindCompanies(Infragistics.Win.UltraWinEditors.UltraComboEditor combo, DataTable companies)
        {
            combo.DataSource = companies;
            combo.ValueMember = "CMPID";
            combo.DisplayMember = "CMPNAME";
            combo.DataBind();

            bool oneCompany = SysEnv.Application.CompanyId != 0 && companies.Rows.Count > 0;
            combo.Value = oneCompany ? (object)Jalrevio.Functions.Func.ConvStr(companies.Rows[0]["CMPID"]) : null;
            combo.Enabled = !oneCompany;
        }
    }

    public partial class RegFunctionKeyForm
    {
        /// <summary>The company list follows the company the application works for.</summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            SetMealTime.BindCompanies(cmbCompany, new FunctionKeyDAL().GetCompany(SysEnv.Application.CompanyId));
        }
    }
}
