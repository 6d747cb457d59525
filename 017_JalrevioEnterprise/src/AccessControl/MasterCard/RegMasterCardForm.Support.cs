// Members of RegMasterCardForm that its declarations use and none of its pieces declares: the
// NITGEN template layouts its NGNConvDll imports take, the constructor, and the company-change
// handler Dispose detaches.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
    public partial class RegMasterCardForm
    {
        private Cardholder.FingerCapture _fingers;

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
            // The Biometric tab's finger jobs are the cardholder form's (FingerCapture).
            _fingers = new Cardholder.FingerCapture(this, "Menu_MasterCard", tbxMSTNo, tbxMSTPassword, () => new RegMasterCardDAL().GetFingerPrintReader(), () => true,
                cbxBioInfoUse, rbtnHamsterFingerPrint, rbtnBioReaderFingerPrinter, rbtnReceiveFingerPrinter, btnHamsterCapture, btnFPCapture, btnFingerReceive, cmbFPReader, cmbFPModuleType,
                dgridHiddenFingerPrintReader, tbxBioMetricData, new UltraPictureBox[] { pbxFingerprint1, pbxFingerprint2, pbxFingerprint3, pbxFingerprint4, pbxFingerprint5 },
                new PictureBox[][] { new PictureBox[] { pbxStar1A, pbxStar1B, pbxStar1C, pbxStar1D, pbxStar1E }, new PictureBox[] { pbxStar2A, pbxStar2B, pbxStar2C, pbxStar2D, pbxStar2E },
                    new PictureBox[] { pbxStar3A, pbxStar3B, pbxStar3C, pbxStar3D, pbxStar3E }, new PictureBox[] { pbxStar4A, pbxStar4B, pbxStar4C, pbxStar4D, pbxStar4E },
                    new PictureBox[] { pbxStar5A, pbxStar5B, pbxStar5C, pbxStar5D, pbxStar5E } });
            _fingers.Attach();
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
