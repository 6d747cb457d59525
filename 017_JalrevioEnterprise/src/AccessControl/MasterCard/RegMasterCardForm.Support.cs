// Members of RegMasterCardForm that its declarations use and none of its pieces declares: the
// NITGEN template layouts its NGNConvDll imports take, the constructor, and the company-change
// handler Dispose detaches.
using System;
using System.Runtime.InteropServices;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
    public partial class RegMasterCardForm
    {
        public struct NGN_FDA_TEMPLATE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 400)]
            public byte[] FDATemplate;
        }

        public struct NGN_TEMPLATE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
            public byte[] Template;
        }

        public RegMasterCardForm()
        {
            InitializeComponent();
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged += Application_CompanyChanged;
            _regReader = new Jalrevio.Enterprise.Common.RegReader(this);
            Application_CompanyChanged(this, EventArgs.Empty);
            InitializeDataJobs();
        }

        /// <summary>The company combo follows the application's company (all companies for the head office, 0).</summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            int cmpid = SysEnv.Application.CompanyId;
            // The DAL's company list keeps its own column names (CMPID, CMPNAME).
            cmbCMP.DataSource = new RegMasterCardDAL().GetCmbCompany(cmpid);
            cmbCMP.ValueMember = "CMPID";
            cmbCMP.DisplayMember = "CMPNAME";
            if (cmpid != 0)
                cmbCMP.Value = cmpid;
            cmbCMP.Enabled = cmpid == 0;
        }
    }
}
