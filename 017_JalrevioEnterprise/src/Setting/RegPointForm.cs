// The common base of the input and reader point forms (RegInputForm, RegReaderPointForm and their Receive windows):
// the controls and working fields both forms' shared steps use, and the steps each form has its own of. The shared
// steps stand where they were written, in RegPointForm parts of the reader point form's files: the grid and output
// table set-up (RegReaderPointForm.Localize.cs), the controller combo handler (.4.cs), the device-list combo handler
// (.5.cs), and the option, loop, controller and icon lists (RegReaderPointReceiveForm.cs).
namespace Jalrevio.Enterprise.Setting
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.BaseForms;
    using System;
    using System.Windows.Forms;

    public abstract partial class RegPointForm : BaseChildAuthActionExplorableForm
    {
        protected UltraGrid grdIn;
        protected UltraCombo cmbDevice;
        protected UltraCombo cmbLoop;
        protected UltraComboEditor cmbTimeScheduleUse;
        protected UltraComboEditor cmbIsUse;
        protected UltraComboEditor cmbPlanUse;
        protected UltraCombo cmbIcon;
        protected UltraComboEditor cmbSignalType;
        protected UltraComboEditor cmbItem;
        protected UltraComboEditor cmbType;
        /// <summary>
        /// Image lists hold GDI handles; they are released only if something disposes them, so keep
        /// them in components or dispose them explicitly.
        /// </summary>
        protected ImageList InputImageList;
        protected ImageList OutputImageList;
        protected UltraCombo cmbSite;
        protected UltraLabel lblOutputTime_03;
        protected UltraLabel lblOutputTime_04;
        protected UltraLabel lblOutputTime_05;
        protected int m_deviceIDX = 0;
        protected int m_inputNo = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so string comparisons on it need no null
        /// check before a device type is known.
        /// </summary>
        protected string DType = "";
        protected string m_siteID = 0.ToString();
        protected string m_loopID = 0.ToString();
        protected bool DataViewComboChanged = true;
        protected string strCmn_OutputTime_03 = "";
        protected string strCmn_OutputTime_04 = "";
        protected string strCmn_OutputTime_05 = "";
        protected string strCmn_OutputTime_03_P = "";
        protected string strCmn_OutputTime_04_P = "";
        protected string strCmn_OutputTime_05_P = "";

        /// <summary>Caption code of the point name column of grdIn.</summary>
        protected virtual string PointNameCaption { get { return "Cmn_ReaderPointNm"; } }

        /// <summary>Each form's own steps that the controller combo calls: clearing the input fields, filling
        /// grdIn with the controller's points, and the site and loop combo handlers it detaches while it sets them.</summary>
        protected abstract void InitializeControl();
        protected abstract void FillGridDeviceIn(int deviceIDX);
        protected abstract void cmdSite_ValueChanged(object sender, EventArgs e);
        protected abstract void cmdLoop_ValueChanged(object sender, EventArgs e);
    }
}
