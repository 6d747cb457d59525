#region Name Space
using System;
using System.Collections.Generic;
using System.Drawing;
#endregion Name Space

namespace Jalrevio.Enterprise.Report.Setting
{
    /// <summary>
    /// Summary description for ReportController.
    /// </summary>
    public partial class ReportController : BaseReportDocument
    {
        /// <summary>
        /// Builds the layout. Everything sits in the group header, one block per distinct DeviceIDX
        /// value, so the data source must keep each device's rows together or one device prints as
        /// several blocks. KeepTogether stops a block from splitting across pages. The 7.05 in
        /// header plus the 0.6 in top margin fits an 11.69 in A4 page, leaving room for one block
        /// per page. PrintWidth 7.26 plus the 0.6 in left margin gives 7.86 in, which stays inside
        /// the 8.27 in paper width. Widening controls past x = 7.0625 pushes the print width beyond
        /// the page.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportController));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblProductVersion = new DataDynamics.ActiveReports.Label();
            this.tbxProductVersion = new DataDynamics.ActiveReports.TextBox();
            this.lblSiteName = new DataDynamics.ActiveReports.Label();
            this.tbxSiteName = new DataDynamics.ActiveReports.TextBox();
            this.lblLoopName = new DataDynamics.ActiveReports.Label();
            this.tbxLoopName = new DataDynamics.ActiveReports.TextBox();
            this.tbxCommType = new DataDynamics.ActiveReports.TextBox();
            this.lblCommType = new DataDynamics.ActiveReports.Label();
            this.lblControllerName = new DataDynamics.ActiveReports.Label();
            this.lblControllerType = new DataDynamics.ActiveReports.Label();
            this.lblControllerAddress = new DataDynamics.ActiveReports.Label();
            this.lblBoardInfo = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.lblActive = new DataDynamics.ActiveReports.Label();
            this.lblDoorOperationTime = new DataDynamics.ActiveReports.Label();
            this.lblBoard = new DataDynamics.ActiveReports.Label();
            this.lblDoorDelayTime = new DataDynamics.ActiveReports.Label();
            this.tbxControllerName = new DataDynamics.ActiveReports.TextBox();
            this.tbxDeviceType = new DataDynamics.ActiveReports.TextBox();
            this.tbxAddress = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
            this.tbxActive = new DataDynamics.ActiveReports.TextBox();
            this.tbxDelayTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxDoorOperationTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxProductName = new DataDynamics.ActiveReports.TextBox();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.lblDoorInfo = new DataDynamics.ActiveReports.Label();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.lblDoorType = new DataDynamics.ActiveReports.Label();
            this.tbxDoorType = new DataDynamics.ActiveReports.TextBox();
            this.lblArmInfo = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblArmusage = new DataDynamics.ActiveReports.Label();
            this.tbxArmUse = new DataDynamics.ActiveReports.TextBox();
            this.lblArmDisarmInput = new DataDynamics.ActiveReports.Label();
            this.tbxArmDisarmInput = new DataDynamics.ActiveReports.TextBox();
            this.lblArmCode = new DataDynamics.ActiveReports.Label();
            this.tbxArmCode = new DataDynamics.ActiveReports.TextBox();
            this.lblDisarmCode = new DataDynamics.ActiveReports.Label();
            this.tbxDisarmCode = new DataDynamics.ActiveReports.TextBox();
            this.lblAntipassbackInfo = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.lblAntipassback = new DataDynamics.ActiveReports.Label();
            this.tbxAntipassback = new DataDynamics.ActiveReports.TextBox();
            this.lblVoiceMode = new DataDynamics.ActiveReports.Label();
            this.tbxVoiceMode = new DataDynamics.ActiveReports.TextBox();
            this.lblTwomen = new DataDynamics.ActiveReports.Label();
            this.tbxTwoMen = new DataDynamics.ActiveReports.TextBox();
            this.lblControllerOption = new DataDynamics.ActiveReports.Label();
            this.lblFingerprintRegMethod = new DataDynamics.ActiveReports.Label();
            this.tbxFingerprintRegMethod = new DataDynamics.ActiveReports.TextBox();
            this.lblWiegand = new DataDynamics.ActiveReports.Label();
            this.tbxWiegand = new DataDynamics.ActiveReports.TextBox();
            this.lblAdaptive = new DataDynamics.ActiveReports.Label();
            this.tbxAdaptive = new DataDynamics.ActiveReports.TextBox();
            this.lblEventChecking = new DataDynamics.ActiveReports.Label();
            this.tbxEventChecking = new DataDynamics.ActiveReports.TextBox();
            this.lblLCDDisplay = new DataDynamics.ActiveReports.Label();
            this.tbxLCDDisplay = new DataDynamics.ActiveReports.TextBox();
            this.lblUserNmDisplay = new DataDynamics.ActiveReports.Label();
            this.tbxUserNmDisplay = new DataDynamics.ActiveReports.TextBox();
            this.lblAuthFingerprint = new DataDynamics.ActiveReports.Label();
            this.tbxAuthFingerprint = new DataDynamics.ActiveReports.TextBox();
            this.lblKeypadUsage = new DataDynamics.ActiveReports.Label();
            this.tbxKeypadUsage = new DataDynamics.ActiveReports.TextBox();
            this.lblOutputTSMode = new DataDynamics.ActiveReports.Label();
            this.tbxOutputTSMode = new DataDynamics.ActiveReports.TextBox();
            this.lblRegOpMode = new DataDynamics.ActiveReports.Label();
            this.tbxRegOpMode = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblOutputTime = new DataDynamics.ActiveReports.Label();
            this.tbxOutputTime = new DataDynamics.ActiveReports.TextBox();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.lblLanguage = new DataDynamics.ActiveReports.Label();
            this.tbxLanguage = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.lblBioTitle = new DataDynamics.ActiveReports.Label();
            this.lblBioSetting = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProductVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSiteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSiteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCommType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorOperationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxControllerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoorOperationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmusage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmDisarmInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmDisarmInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisarmCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDisarmCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAntipassbackInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAntipassback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAntipassback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVoiceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVoiceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTwomen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTwoMen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFingerprintRegMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFingerprintRegMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWiegand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWiegand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdaptive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAdaptive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventChecking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventChecking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLCDDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLCDDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserNmDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserNmDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuthFingerprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAuthFingerprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeypadUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKeypadUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputTSMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOutputTSMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegOpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRegOpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOutputTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBioTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBioSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0.1041667F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblBioTitle,
            this.lblBioSetting,
            this.lblSiteName,
            this.tbxSiteName,
            this.lblLoopName,
            this.tbxLoopName,
            this.tbxCommType,
            this.lblCommType,
            this.lblControllerName,
            this.lblControllerType,
            this.lblControllerAddress,
            this.lblBoardInfo,
            this.lblDescription,
            this.lblActive,
            this.lblDoorOperationTime,
            this.lblBoard,
            this.lblDoorDelayTime,
            this.tbxControllerName,
            this.tbxDeviceType,
            this.tbxAddress,
            this.tbxDescription,
            this.tbxActive,
            this.tbxDelayTime,
            this.tbxDoorOperationTime,
            this.tbxProductName,
            this.line7,
            this.lblDoorInfo,
            this.line6,
            this.lblDoorType,
            this.tbxDoorType,
            this.lblProductVersion,
            this.tbxProductVersion,
            this.lblArmInfo,
            this.line1,
            this.lblArmusage,
            this.tbxArmUse,
            this.lblArmDisarmInput,
            this.tbxArmDisarmInput,
            this.lblArmCode,
            this.tbxArmCode,
            this.lblDisarmCode,
            this.tbxDisarmCode,
            this.lblAntipassbackInfo,
            this.line3,
            this.lblAntipassback,
            this.tbxAntipassback,
            this.lblVoiceMode,
            this.tbxVoiceMode,
            this.lblTwomen,
            this.tbxTwoMen,
            this.lblControllerOption,
            this.lblFingerprintRegMethod,
            this.tbxFingerprintRegMethod,
            this.lblWiegand,
            this.tbxWiegand,
            this.lblAdaptive,
            this.tbxAdaptive,
            this.lblEventChecking,
            this.tbxEventChecking,
            this.lblLCDDisplay,
            this.tbxLCDDisplay,
            this.lblUserNmDisplay,
            this.tbxUserNmDisplay,
            this.lblAuthFingerprint,
            this.tbxAuthFingerprint,
            this.lblKeypadUsage,
            this.tbxKeypadUsage,
            this.lblOutputTSMode,
            this.tbxOutputTSMode,
            this.lblRegOpMode,
            this.tbxRegOpMode,
            this.line2,
            this.lblOutputTime,
            this.tbxOutputTime,
            this.label27,
            this.label21,
            this.label28,
            this.label29,
            this.lblLanguage,
            this.tbxLanguage,
            this.line4});
            this.groupHeader1.DataField = "DeviceIDX";
            this.groupHeader1.Height = 7.052083F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProductVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProductVersion.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProductVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProductVersion.Border.RightColor = System.Drawing.Color.Black;
            this.lblProductVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProductVersion.Border.TopColor = System.Drawing.Color.Black;
            this.lblProductVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProductVersion.Height = 0.25F;
            this.lblProductVersion.HyperLink = null;
            this.lblProductVersion.Left = 0.125F;
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " white-space: nowrap; ";
            this.lblProductVersion.Text = "lblProductVersion";
            this.lblProductVersion.Top = 2F;
            this.lblProductVersion.Width = 0.9375F;
            // 
            // tbxProductVersion
            // 
            this.tbxProductVersion.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxProductVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductVersion.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxProductVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductVersion.Border.RightColor = System.Drawing.Color.Black;
            this.tbxProductVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductVersion.Border.TopColor = System.Drawing.Color.Black;
            this.tbxProductVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductVersion.CanGrow = false;
            this.tbxProductVersion.Height = 0.25F;
            this.tbxProductVersion.Left = 1.125F;
            this.tbxProductVersion.MultiLine = false;
            this.tbxProductVersion.Name = "tbxProductVersion";
            this.tbxProductVersion.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxProductVersion.Text = "tbxProductVersion";
            this.tbxProductVersion.Top = 2F;
            this.tbxProductVersion.Width = 1.8125F;
            // 
            // lblSiteName
            // 
            this.lblSiteName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSiteName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSiteName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSiteName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSiteName.Border.RightColor = System.Drawing.Color.Black;
            this.lblSiteName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSiteName.Border.TopColor = System.Drawing.Color.Black;
            this.lblSiteName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSiteName.Height = 0.25F;
            this.lblSiteName.HyperLink = null;
            this.lblSiteName.Left = 0.125F;
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Style = "ddo-char-set: 0; font-weight: bold; background-color: White; font-size: 8.25pt; ";
            this.lblSiteName.Text = "Site Name";
            this.lblSiteName.Top = 0.1875F;
            this.lblSiteName.Width = 0.625F;
            // 
            // tbxSiteName
            // 
            this.tbxSiteName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxSiteName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxSiteName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxSiteName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxSiteName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxSiteName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxSiteName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxSiteName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxSiteName.CanGrow = false;
            this.tbxSiteName.Height = 0.25F;
            this.tbxSiteName.Left = 0.8125F;
            this.tbxSiteName.MultiLine = false;
            this.tbxSiteName.Name = "tbxSiteName";
            this.tbxSiteName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxSiteName.Text = "tbxSiteName";
            this.tbxSiteName.Top = 0.1875F;
            this.tbxSiteName.Width = 1.5625F;
            // 
            // lblLoopName
            // 
            this.lblLoopName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoopName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoopName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoopName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoopName.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoopName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoopName.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoopName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoopName.Height = 0.25F;
            this.lblLoopName.HyperLink = null;
            this.lblLoopName.Left = 2.4375F;
            this.lblLoopName.Name = "lblLoopName";
            this.lblLoopName.Style = "ddo-char-set: 0; font-weight: bold; background-color: White; font-size: 8.25pt; ";
            this.lblLoopName.Text = "Loop Name";
            this.lblLoopName.Top = 0.1875F;
            this.lblLoopName.Width = 0.6875F;
            // 
            // tbxLoopName
            // 
            this.tbxLoopName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLoopName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoopName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLoopName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoopName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLoopName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoopName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLoopName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoopName.CanGrow = false;
            this.tbxLoopName.Height = 0.25F;
            this.tbxLoopName.Left = 3.145833F;
            this.tbxLoopName.MultiLine = false;
            this.tbxLoopName.Name = "tbxLoopName";
            this.tbxLoopName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxLoopName.Text = "tbxLoopName";
            this.tbxLoopName.Top = 0.1875F;
            this.tbxLoopName.Width = 1.5F;
            // 
            // tbxCommType
            // 
            this.tbxCommType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCommType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCommType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCommType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCommType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCommType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCommType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCommType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCommType.CanGrow = false;
            this.tbxCommType.Height = 0.25F;
            this.tbxCommType.Left = 6F;
            this.tbxCommType.MultiLine = false;
            this.tbxCommType.Name = "tbxCommType";
            this.tbxCommType.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxCommType.Text = "tbxCommType";
            this.tbxCommType.Top = 0.1875F;
            this.tbxCommType.Width = 1.0625F;
            // 
            // lblCommType
            // 
            this.lblCommType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCommType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCommType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommType.Border.RightColor = System.Drawing.Color.Black;
            this.lblCommType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommType.Border.TopColor = System.Drawing.Color.Black;
            this.lblCommType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommType.Height = 0.25F;
            this.lblCommType.HyperLink = null;
            this.lblCommType.Left = 4.6875F;
            this.lblCommType.Name = "lblCommType";
            this.lblCommType.Style = "ddo-char-set: 0; font-weight: bold; background-color: White; font-size: 8.25pt; ";
            this.lblCommType.Text = "Communication Type";
            this.lblCommType.Top = 0.1875F;
            this.lblCommType.Width = 1.25F;
            // 
            // lblControllerName
            // 
            this.lblControllerName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblControllerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblControllerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerName.Border.RightColor = System.Drawing.Color.Black;
            this.lblControllerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerName.Border.TopColor = System.Drawing.Color.Black;
            this.lblControllerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerName.Height = 0.3125F;
            this.lblControllerName.HyperLink = null;
            this.lblControllerName.Left = 0.125F;
            this.lblControllerName.Name = "lblControllerName";
            this.lblControllerName.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblControllerName.Text = "컨트롤러 명칭";
            this.lblControllerName.Top = 0.5F;
            this.lblControllerName.Width = 0.875F;
            // 
            // lblControllerType
            // 
            this.lblControllerType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblControllerType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblControllerType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerType.Border.RightColor = System.Drawing.Color.Black;
            this.lblControllerType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerType.Border.TopColor = System.Drawing.Color.Black;
            this.lblControllerType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerType.Height = 0.3125F;
            this.lblControllerType.HyperLink = null;
            this.lblControllerType.Left = 0.125F;
            this.lblControllerType.Name = "lblControllerType";
            this.lblControllerType.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblControllerType.Text = "Controller Type";
            this.lblControllerType.Top = 0.875F;
            this.lblControllerType.Width = 0.875F;
            // 
            // lblControllerAddress
            // 
            this.lblControllerAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.lblControllerAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.lblControllerAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerAddress.Border.RightColor = System.Drawing.Color.Black;
            this.lblControllerAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerAddress.Border.TopColor = System.Drawing.Color.Black;
            this.lblControllerAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerAddress.Height = 0.25F;
            this.lblControllerAddress.HyperLink = null;
            this.lblControllerAddress.Left = 3.1875F;
            this.lblControllerAddress.Name = "lblControllerAddress";
            this.lblControllerAddress.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblControllerAddress.Text = "Address";
            this.lblControllerAddress.Top = 0.5F;
            this.lblControllerAddress.Width = 0.6875F;
            // 
            // lblBoardInfo
            // 
            this.lblBoardInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBoardInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoardInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBoardInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoardInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblBoardInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoardInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblBoardInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoardInfo.Height = 0.19F;
            this.lblBoardInfo.HyperLink = null;
            this.lblBoardInfo.Left = 0.125F;
            this.lblBoardInfo.Name = "lblBoardInfo";
            this.lblBoardInfo.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblBoardInfo.Text = "lblProductInfo";
            this.lblBoardInfo.Top = 1.375F;
            this.lblBoardInfo.Width = 2.864583F;
            // 
            // lblDescription
            // 
            this.lblDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.RightColor = System.Drawing.Color.Black;
            this.lblDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.TopColor = System.Drawing.Color.Black;
            this.lblDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Height = 0.25F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 4.9375F;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblDescription.Text = "Description";
            this.lblDescription.Top = 0.8125F;
            this.lblDescription.Width = 0.6875F;
            // 
            // lblActive
            // 
            this.lblActive.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.RightColor = System.Drawing.Color.Black;
            this.lblActive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.TopColor = System.Drawing.Color.Black;
            this.lblActive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Height = 0.3125F;
            this.lblActive.HyperLink = null;
            this.lblActive.Left = 3.1875F;
            this.lblActive.Name = "lblActive";
            this.lblActive.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblActive.Text = "Active";
            this.lblActive.Top = 0.8125F;
            this.lblActive.Width = 0.6875F;
            // 
            // lblDoorOperationTime
            // 
            this.lblDoorOperationTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDoorOperationTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorOperationTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDoorOperationTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorOperationTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblDoorOperationTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorOperationTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblDoorOperationTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorOperationTime.Height = 0.25F;
            this.lblDoorOperationTime.HyperLink = null;
            this.lblDoorOperationTime.Left = 3F;
            this.lblDoorOperationTime.Name = "lblDoorOperationTime";
            this.lblDoorOperationTime.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblDoorOperationTime.Text = "출입문 작동 시간";
            this.lblDoorOperationTime.Top = 2F;
            this.lblDoorOperationTime.Visible = false;
            this.lblDoorOperationTime.Width = 2.375F;
            // 
            // lblBoard
            // 
            this.lblBoard.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBoard.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoard.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBoard.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoard.Border.RightColor = System.Drawing.Color.Black;
            this.lblBoard.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoard.Border.TopColor = System.Drawing.Color.Black;
            this.lblBoard.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoard.Height = 0.3125F;
            this.lblBoard.HyperLink = null;
            this.lblBoard.Left = 0.125F;
            this.lblBoard.Name = "lblBoard";
            this.lblBoard.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblBoard.Text = "lblProductName";
            this.lblBoard.Top = 1.625F;
            this.lblBoard.Width = 0.9375F;
            // 
            // lblDoorDelayTime
            // 
            this.lblDoorDelayTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDoorDelayTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorDelayTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDoorDelayTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorDelayTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblDoorDelayTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorDelayTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblDoorDelayTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorDelayTime.Height = 0.25F;
            this.lblDoorDelayTime.HyperLink = null;
            this.lblDoorDelayTime.Left = 3F;
            this.lblDoorDelayTime.Name = "lblDoorDelayTime";
            this.lblDoorDelayTime.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblDoorDelayTime.Text = "출입문열림 시간초과 경보발생 지연시간";
            this.lblDoorDelayTime.Top = 1.6875F;
            this.lblDoorDelayTime.Width = 2.375F;
            // 
            // tbxControllerName
            // 
            this.tbxControllerName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxControllerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxControllerName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxControllerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxControllerName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxControllerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxControllerName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxControllerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxControllerName.CanGrow = false;
            this.tbxControllerName.Height = 0.25F;
            this.tbxControllerName.Left = 1.125F;
            this.tbxControllerName.MultiLine = false;
            this.tbxControllerName.Name = "tbxControllerName";
            this.tbxControllerName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxControllerName.Text = "tbxControllerName";
            this.tbxControllerName.Top = 0.5F;
            this.tbxControllerName.Width = 2F;
            // 
            // tbxDeviceType
            // 
            this.tbxDeviceType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDeviceType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeviceType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDeviceType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeviceType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDeviceType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeviceType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDeviceType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeviceType.CanGrow = false;
            this.tbxDeviceType.Height = 0.25F;
            this.tbxDeviceType.Left = 1.125F;
            this.tbxDeviceType.MultiLine = false;
            this.tbxDeviceType.Name = "tbxDeviceType";
            this.tbxDeviceType.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxDeviceType.Text = "tbxDeviceType";
            this.tbxDeviceType.Top = 0.875F;
            this.tbxDeviceType.Width = 2F;
            // 
            // tbxAddress
            // 
            this.tbxAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAddress.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAddress.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAddress.CanGrow = false;
            this.tbxAddress.Height = 0.25F;
            this.tbxAddress.Left = 3.9375F;
            this.tbxAddress.MultiLine = false;
            this.tbxAddress.Name = "tbxAddress";
            this.tbxAddress.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxAddress.Text = "tbxAddress";
            this.tbxAddress.Top = 0.5F;
            this.tbxAddress.Width = 0.9375F;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.CanGrow = false;
            this.tbxDescription.Height = 0.25F;
            this.tbxDescription.Left = 5.6875F;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxDescription.Text = "tbxDescription";
            this.tbxDescription.Top = 0.8125F;
            this.tbxDescription.Width = 1.375F;
            // 
            // tbxActive
            // 
            this.tbxActive.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxActive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxActive.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxActive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxActive.Border.RightColor = System.Drawing.Color.Black;
            this.tbxActive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxActive.Border.TopColor = System.Drawing.Color.Black;
            this.tbxActive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxActive.CanGrow = false;
            this.tbxActive.Height = 0.25F;
            this.tbxActive.Left = 3.9375F;
            this.tbxActive.MultiLine = false;
            this.tbxActive.Name = "tbxActive";
            this.tbxActive.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxActive.Text = "tbxActive";
            this.tbxActive.Top = 0.8125F;
            this.tbxActive.Width = 0.9375F;
            // 
            // tbxDelayTime
            // 
            this.tbxDelayTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDelayTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDelayTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDelayTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDelayTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDelayTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDelayTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDelayTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDelayTime.CanGrow = false;
            this.tbxDelayTime.Height = 0.25F;
            this.tbxDelayTime.Left = 5.4375F;
            this.tbxDelayTime.MultiLine = false;
            this.tbxDelayTime.Name = "tbxDelayTime";
            this.tbxDelayTime.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; ";
            this.tbxDelayTime.Text = "tbxDelayTime";
            this.tbxDelayTime.Top = 1.6875F;
            this.tbxDelayTime.Width = 1.625F;
            // 
            // tbxDoorOperationTime
            // 
            this.tbxDoorOperationTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDoorOperationTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorOperationTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDoorOperationTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorOperationTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDoorOperationTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorOperationTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDoorOperationTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorOperationTime.CanGrow = false;
            this.tbxDoorOperationTime.Height = 0.25F;
            this.tbxDoorOperationTime.Left = 5.4375F;
            this.tbxDoorOperationTime.MultiLine = false;
            this.tbxDoorOperationTime.Name = "tbxDoorOperationTime";
            this.tbxDoorOperationTime.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; ";
            this.tbxDoorOperationTime.Text = "tbxDoorOperationTime";
            this.tbxDoorOperationTime.Top = 2F;
            this.tbxDoorOperationTime.Visible = false;
            this.tbxDoorOperationTime.Width = 1.625F;
            // 
            // tbxProductName
            // 
            this.tbxProductName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxProductName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxProductName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxProductName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxProductName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxProductName.CanGrow = false;
            this.tbxProductName.Height = 0.3125F;
            this.tbxProductName.Left = 1.125F;
            this.tbxProductName.MultiLine = false;
            this.tbxProductName.Name = "tbxProductName";
            this.tbxProductName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxProductName.Text = "tbxProductName";
            this.tbxProductName.Top = 1.625F;
            this.tbxProductName.Width = 1.8125F;
            // 
            // line7
            // 
            this.line7.Border.BottomColor = System.Drawing.Color.Black;
            this.line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.LeftColor = System.Drawing.Color.Black;
            this.line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.RightColor = System.Drawing.Color.Black;
            this.line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.TopColor = System.Drawing.Color.Black;
            this.line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Height = 0F;
            this.line7.Left = 0.125F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.5625F;
            this.line7.Width = 2.875F;
            this.line7.X1 = 0.125F;
            this.line7.X2 = 3F;
            this.line7.Y1 = 1.5625F;
            this.line7.Y2 = 1.5625F;
            // 
            // lblDoorInfo
            // 
            this.lblDoorInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDoorInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDoorInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblDoorInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblDoorInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorInfo.Height = 0.19F;
            this.lblDoorInfo.HyperLink = null;
            this.lblDoorInfo.Left = 3F;
            this.lblDoorInfo.Name = "lblDoorInfo";
            this.lblDoorInfo.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblDoorInfo.Text = "lblDoorInfo";
            this.lblDoorInfo.Top = 1.375F;
            this.lblDoorInfo.Width = 4.0625F;
            // 
            // line6
            // 
            this.line6.Border.BottomColor = System.Drawing.Color.Black;
            this.line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.LeftColor = System.Drawing.Color.Black;
            this.line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.RightColor = System.Drawing.Color.Black;
            this.line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.TopColor = System.Drawing.Color.Black;
            this.line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Height = 0F;
            this.line6.Left = 3F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.5625F;
            this.line6.Width = 4.0625F;
            this.line6.X1 = 3F;
            this.line6.X2 = 7.0625F;
            this.line6.Y1 = 1.5625F;
            this.line6.Y2 = 1.5625F;
            // 
            // lblDoorType
            // 
            this.lblDoorType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDoorType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDoorType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorType.Border.RightColor = System.Drawing.Color.Black;
            this.lblDoorType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorType.Border.TopColor = System.Drawing.Color.Black;
            this.lblDoorType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDoorType.Height = 0.3125F;
            this.lblDoorType.HyperLink = null;
            this.lblDoorType.Left = 4.9375F;
            this.lblDoorType.Name = "lblDoorType";
            this.lblDoorType.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblDoorType.Text = "lblDoorType";
            this.lblDoorType.Top = 0.5F;
            this.lblDoorType.Width = 0.6875F;
            // 
            // tbxDoorType
            // 
            this.tbxDoorType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDoorType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDoorType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDoorType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDoorType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDoorType.CanGrow = false;
            this.tbxDoorType.Height = 0.25F;
            this.tbxDoorType.Left = 5.6875F;
            this.tbxDoorType.MultiLine = false;
            this.tbxDoorType.Name = "tbxDoorType";
            this.tbxDoorType.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxDoorType.Text = "tbxDoorType";
            this.tbxDoorType.Top = 0.5F;
            this.tbxDoorType.Width = 1.375F;
            // 
            // lblArmInfo
            // 
            this.lblArmInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblArmInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblArmInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblArmInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblArmInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmInfo.Height = 0.19F;
            this.lblArmInfo.HyperLink = null;
            this.lblArmInfo.Left = 0.125F;
            this.lblArmInfo.Name = "lblArmInfo";
            this.lblArmInfo.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblArmInfo.Text = "lblArmInfo";
            this.lblArmInfo.Top = 3.3125F;
            this.lblArmInfo.Width = 6.9375F;
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0.125F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 3.5F;
            this.line1.Width = 6.9375F;
            this.line1.X1 = 0.125F;
            this.line1.X2 = 7.0625F;
            this.line1.Y1 = 3.5F;
            this.line1.Y2 = 3.5F;
            // 
            // lblArmusage
            // 
            this.lblArmusage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblArmusage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmusage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblArmusage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmusage.Border.RightColor = System.Drawing.Color.Black;
            this.lblArmusage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmusage.Border.TopColor = System.Drawing.Color.Black;
            this.lblArmusage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmusage.Height = 0.25F;
            this.lblArmusage.HyperLink = null;
            this.lblArmusage.Left = 0.125F;
            this.lblArmusage.Name = "lblArmusage";
            this.lblArmusage.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblArmusage.Text = "lblArmusage";
            this.lblArmusage.Top = 3.5625F;
            this.lblArmusage.Width = 1.1875F;
            // 
            // tbxArmUse
            // 
            this.tbxArmUse.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxArmUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmUse.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxArmUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmUse.Border.RightColor = System.Drawing.Color.Black;
            this.tbxArmUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmUse.Border.TopColor = System.Drawing.Color.Black;
            this.tbxArmUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmUse.CanGrow = false;
            this.tbxArmUse.Height = 0.25F;
            this.tbxArmUse.Left = 1.375F;
            this.tbxArmUse.MultiLine = false;
            this.tbxArmUse.Name = "tbxArmUse";
            this.tbxArmUse.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxArmUse.Text = "tbxArmUse";
            this.tbxArmUse.Top = 3.5625F;
            this.tbxArmUse.Width = 0.9375F;
            // 
            // lblArmDisarmInput
            // 
            this.lblArmDisarmInput.Border.BottomColor = System.Drawing.Color.Black;
            this.lblArmDisarmInput.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmDisarmInput.Border.LeftColor = System.Drawing.Color.Black;
            this.lblArmDisarmInput.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmDisarmInput.Border.RightColor = System.Drawing.Color.Black;
            this.lblArmDisarmInput.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmDisarmInput.Border.TopColor = System.Drawing.Color.Black;
            this.lblArmDisarmInput.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmDisarmInput.Height = 0.25F;
            this.lblArmDisarmInput.HyperLink = null;
            this.lblArmDisarmInput.Left = 2.375F;
            this.lblArmDisarmInput.Name = "lblArmDisarmInput";
            this.lblArmDisarmInput.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblArmDisarmInput.Text = "lblArmDisarmInput";
            this.lblArmDisarmInput.Top = 3.5625F;
            this.lblArmDisarmInput.Width = 1.875F;
            // 
            // tbxArmDisarmInput
            // 
            this.tbxArmDisarmInput.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxArmDisarmInput.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmDisarmInput.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxArmDisarmInput.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmDisarmInput.Border.RightColor = System.Drawing.Color.Black;
            this.tbxArmDisarmInput.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmDisarmInput.Border.TopColor = System.Drawing.Color.Black;
            this.tbxArmDisarmInput.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmDisarmInput.CanGrow = false;
            this.tbxArmDisarmInput.Height = 0.25F;
            this.tbxArmDisarmInput.Left = 4.3125F;
            this.tbxArmDisarmInput.MultiLine = false;
            this.tbxArmDisarmInput.Name = "tbxArmDisarmInput";
            this.tbxArmDisarmInput.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxArmDisarmInput.Text = "tbxArmDisarmInput";
            this.tbxArmDisarmInput.Top = 3.5625F;
            this.tbxArmDisarmInput.Width = 1.0625F;
            // 
            // lblArmCode
            // 
            this.lblArmCode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblArmCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmCode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblArmCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmCode.Border.RightColor = System.Drawing.Color.Black;
            this.lblArmCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmCode.Border.TopColor = System.Drawing.Color.Black;
            this.lblArmCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblArmCode.Height = 0.25F;
            this.lblArmCode.HyperLink = null;
            this.lblArmCode.Left = 0.125F;
            this.lblArmCode.Name = "lblArmCode";
            this.lblArmCode.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblArmCode.Text = "lblArmCode";
            this.lblArmCode.Top = 3.875F;
            this.lblArmCode.Width = 1.1875F;
            // 
            // tbxArmCode
            // 
            this.tbxArmCode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxArmCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmCode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxArmCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmCode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxArmCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmCode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxArmCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxArmCode.CanGrow = false;
            this.tbxArmCode.Height = 0.25F;
            this.tbxArmCode.Left = 1.375F;
            this.tbxArmCode.MultiLine = false;
            this.tbxArmCode.Name = "tbxArmCode";
            this.tbxArmCode.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxArmCode.Text = "tbxArmCode";
            this.tbxArmCode.Top = 3.875F;
            this.tbxArmCode.Width = 0.9375F;
            // 
            // lblDisarmCode
            // 
            this.lblDisarmCode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDisarmCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisarmCode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDisarmCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisarmCode.Border.RightColor = System.Drawing.Color.Black;
            this.lblDisarmCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisarmCode.Border.TopColor = System.Drawing.Color.Black;
            this.lblDisarmCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisarmCode.Height = 0.25F;
            this.lblDisarmCode.HyperLink = null;
            this.lblDisarmCode.Left = 2.375F;
            this.lblDisarmCode.Name = "lblDisarmCode";
            this.lblDisarmCode.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblDisarmCode.Text = "lblDisarmCode";
            this.lblDisarmCode.Top = 3.875F;
            this.lblDisarmCode.Width = 1.875F;
            // 
            // tbxDisarmCode
            // 
            this.tbxDisarmCode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDisarmCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDisarmCode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDisarmCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDisarmCode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDisarmCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDisarmCode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDisarmCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDisarmCode.CanGrow = false;
            this.tbxDisarmCode.Height = 0.25F;
            this.tbxDisarmCode.Left = 4.3125F;
            this.tbxDisarmCode.MultiLine = false;
            this.tbxDisarmCode.Name = "tbxDisarmCode";
            this.tbxDisarmCode.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxDisarmCode.Text = "tbxDisarmCode";
            this.tbxDisarmCode.Top = 3.875F;
            this.tbxDisarmCode.Width = 1.0625F;
            // 
            // lblAntipassbackInfo
            // 
            this.lblAntipassbackInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAntipassbackInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassbackInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAntipassbackInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassbackInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblAntipassbackInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassbackInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblAntipassbackInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassbackInfo.Height = 0.19F;
            this.lblAntipassbackInfo.HyperLink = null;
            this.lblAntipassbackInfo.Left = 0.125F;
            this.lblAntipassbackInfo.Name = "lblAntipassbackInfo";
            this.lblAntipassbackInfo.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblAntipassbackInfo.Text = "lblAntipassbackInfo";
            this.lblAntipassbackInfo.Top = 2.5F;
            this.lblAntipassbackInfo.Width = 6.9375F;
            // 
            // line3
            // 
            this.line3.Border.BottomColor = System.Drawing.Color.Black;
            this.line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.LeftColor = System.Drawing.Color.Black;
            this.line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.RightColor = System.Drawing.Color.Black;
            this.line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.TopColor = System.Drawing.Color.Black;
            this.line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Height = 0F;
            this.line3.Left = 0.125F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.6875F;
            this.line3.Width = 6.9375F;
            this.line3.X1 = 0.125F;
            this.line3.X2 = 7.0625F;
            this.line3.Y1 = 2.6875F;
            this.line3.Y2 = 2.6875F;
            // 
            // lblAntipassback
            // 
            this.lblAntipassback.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAntipassback.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassback.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAntipassback.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassback.Border.RightColor = System.Drawing.Color.Black;
            this.lblAntipassback.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassback.Border.TopColor = System.Drawing.Color.Black;
            this.lblAntipassback.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAntipassback.Height = 0.25F;
            this.lblAntipassback.HyperLink = null;
            this.lblAntipassback.Left = 0.125F;
            this.lblAntipassback.Name = "lblAntipassback";
            this.lblAntipassback.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblAntipassback.Text = "lblAntipassback";
            this.lblAntipassback.Top = 2.8125F;
            this.lblAntipassback.Width = 1.1875F;
            // 
            // tbxAntipassback
            // 
            this.tbxAntipassback.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAntipassback.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAntipassback.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAntipassback.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAntipassback.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAntipassback.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAntipassback.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAntipassback.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAntipassback.CanGrow = false;
            this.tbxAntipassback.Height = 0.25F;
            this.tbxAntipassback.Left = 1.375F;
            this.tbxAntipassback.MultiLine = false;
            this.tbxAntipassback.Name = "tbxAntipassback";
            this.tbxAntipassback.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxAntipassback.Text = "tbxAntipassback";
            this.tbxAntipassback.Top = 2.8125F;
            this.tbxAntipassback.Width = 0.9375F;
            // 
            // lblVoiceMode
            // 
            this.lblVoiceMode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVoiceMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVoiceMode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVoiceMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVoiceMode.Border.RightColor = System.Drawing.Color.Black;
            this.lblVoiceMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVoiceMode.Border.TopColor = System.Drawing.Color.Black;
            this.lblVoiceMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVoiceMode.Height = 0.25F;
            this.lblVoiceMode.HyperLink = null;
            this.lblVoiceMode.Left = 2.375F;
            this.lblVoiceMode.Name = "lblVoiceMode";
            this.lblVoiceMode.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblVoiceMode.Text = "lblVoiceMode";
            this.lblVoiceMode.Top = 2.8125F;
            this.lblVoiceMode.Width = 1.1875F;
            // 
            // tbxVoiceMode
            // 
            this.tbxVoiceMode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVoiceMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVoiceMode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVoiceMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVoiceMode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVoiceMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVoiceMode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVoiceMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVoiceMode.CanGrow = false;
            this.tbxVoiceMode.Height = 0.25F;
            this.tbxVoiceMode.Left = 3.625F;
            this.tbxVoiceMode.MultiLine = false;
            this.tbxVoiceMode.Name = "tbxVoiceMode";
            this.tbxVoiceMode.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxVoiceMode.Text = "tbxVoiceMode";
            this.tbxVoiceMode.Top = 2.8125F;
            this.tbxVoiceMode.Width = 1.0625F;
            // 
            // lblTwomen
            // 
            this.lblTwomen.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTwomen.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTwomen.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTwomen.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTwomen.Border.RightColor = System.Drawing.Color.Black;
            this.lblTwomen.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTwomen.Border.TopColor = System.Drawing.Color.Black;
            this.lblTwomen.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTwomen.Height = 0.25F;
            this.lblTwomen.HyperLink = null;
            this.lblTwomen.Left = 4.75F;
            this.lblTwomen.Name = "lblTwomen";
            this.lblTwomen.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblTwomen.Text = "lblTwomen";
            this.lblTwomen.Top = 2.8125F;
            this.lblTwomen.Width = 1.1875F;
            // 
            // tbxTwoMen
            // 
            this.tbxTwoMen.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTwoMen.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTwoMen.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTwoMen.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTwoMen.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTwoMen.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTwoMen.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTwoMen.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTwoMen.CanGrow = false;
            this.tbxTwoMen.Height = 0.25F;
            this.tbxTwoMen.Left = 6F;
            this.tbxTwoMen.MultiLine = false;
            this.tbxTwoMen.Name = "tbxTwoMen";
            this.tbxTwoMen.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxTwoMen.Text = "tbxTwoMen";
            this.tbxTwoMen.Top = 2.8125F;
            this.tbxTwoMen.Width = 1.0625F;
            // 
            // lblControllerOption
            // 
            this.lblControllerOption.Border.BottomColor = System.Drawing.Color.Black;
            this.lblControllerOption.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerOption.Border.LeftColor = System.Drawing.Color.Black;
            this.lblControllerOption.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerOption.Border.RightColor = System.Drawing.Color.Black;
            this.lblControllerOption.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerOption.Border.TopColor = System.Drawing.Color.Black;
            this.lblControllerOption.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblControllerOption.Height = 0.19F;
            this.lblControllerOption.HyperLink = null;
            this.lblControllerOption.Left = 0.125F;
            this.lblControllerOption.Name = "lblControllerOption";
            this.lblControllerOption.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblControllerOption.Text = "lblControllerOption";
            this.lblControllerOption.Top = 4.375F;
            this.lblControllerOption.Width = 6.9375F;
            // 
            // lblFingerprintRegMethod
            // 
            this.lblFingerprintRegMethod.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFingerprintRegMethod.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFingerprintRegMethod.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFingerprintRegMethod.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFingerprintRegMethod.Border.RightColor = System.Drawing.Color.Black;
            this.lblFingerprintRegMethod.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFingerprintRegMethod.Border.TopColor = System.Drawing.Color.Black;
            this.lblFingerprintRegMethod.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFingerprintRegMethod.Height = 0.25F;
            this.lblFingerprintRegMethod.HyperLink = null;
            this.lblFingerprintRegMethod.Left = 3.4375F;
            this.lblFingerprintRegMethod.Name = "lblFingerprintRegMethod";
            this.lblFingerprintRegMethod.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblFingerprintRegMethod.Text = "lblFingerprintRegMethod";
            this.lblFingerprintRegMethod.Top = 6.375F;
            this.lblFingerprintRegMethod.Width = 1.875F;
            // 
            // tbxFingerprintRegMethod
            // 
            this.tbxFingerprintRegMethod.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxFingerprintRegMethod.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFingerprintRegMethod.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxFingerprintRegMethod.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFingerprintRegMethod.Border.RightColor = System.Drawing.Color.Black;
            this.tbxFingerprintRegMethod.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFingerprintRegMethod.Border.TopColor = System.Drawing.Color.Black;
            this.tbxFingerprintRegMethod.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFingerprintRegMethod.CanGrow = false;
            this.tbxFingerprintRegMethod.Height = 0.25F;
            this.tbxFingerprintRegMethod.Left = 5.375F;
            this.tbxFingerprintRegMethod.MultiLine = false;
            this.tbxFingerprintRegMethod.Name = "tbxFingerprintRegMethod";
            this.tbxFingerprintRegMethod.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxFingerprintRegMethod.Text = "tbxFingerprintRegMethod";
            this.tbxFingerprintRegMethod.Top = 6.375F;
            this.tbxFingerprintRegMethod.Width = 1.5625F;
            // 
            // lblWiegand
            // 
            this.lblWiegand.Border.BottomColor = System.Drawing.Color.Black;
            this.lblWiegand.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWiegand.Border.LeftColor = System.Drawing.Color.Black;
            this.lblWiegand.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWiegand.Border.RightColor = System.Drawing.Color.Black;
            this.lblWiegand.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWiegand.Border.TopColor = System.Drawing.Color.Black;
            this.lblWiegand.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWiegand.Height = 0.25F;
            this.lblWiegand.HyperLink = null;
            this.lblWiegand.Left = 3.4375F;
            this.lblWiegand.Name = "lblWiegand";
            this.lblWiegand.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblWiegand.Text = "lblWiegand";
            this.lblWiegand.Top = 4.625F;
            this.lblWiegand.Width = 1.875F;
            // 
            // tbxWiegand
            // 
            this.tbxWiegand.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxWiegand.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxWiegand.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxWiegand.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxWiegand.Border.RightColor = System.Drawing.Color.Black;
            this.tbxWiegand.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxWiegand.Border.TopColor = System.Drawing.Color.Black;
            this.tbxWiegand.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxWiegand.CanGrow = false;
            this.tbxWiegand.Height = 0.25F;
            this.tbxWiegand.Left = 5.375F;
            this.tbxWiegand.MultiLine = false;
            this.tbxWiegand.Name = "tbxWiegand";
            this.tbxWiegand.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxWiegand.Text = "tbxWiegand";
            this.tbxWiegand.Top = 4.625F;
            this.tbxWiegand.Width = 1.5625F;
            // 
            // lblAdaptive
            // 
            this.lblAdaptive.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAdaptive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdaptive.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAdaptive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdaptive.Border.RightColor = System.Drawing.Color.Black;
            this.lblAdaptive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdaptive.Border.TopColor = System.Drawing.Color.Black;
            this.lblAdaptive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdaptive.Height = 0.25F;
            this.lblAdaptive.HyperLink = null;
            this.lblAdaptive.Left = 0.125F;
            this.lblAdaptive.Name = "lblAdaptive";
            this.lblAdaptive.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblAdaptive.Text = "lblAdaptive";
            this.lblAdaptive.Top = 6.6875F;
            this.lblAdaptive.Width = 1.5625F;
            // 
            // tbxAdaptive
            // 
            this.tbxAdaptive.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAdaptive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAdaptive.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAdaptive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAdaptive.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAdaptive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAdaptive.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAdaptive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAdaptive.CanGrow = false;
            this.tbxAdaptive.Height = 0.25F;
            this.tbxAdaptive.Left = 1.8125F;
            this.tbxAdaptive.MultiLine = false;
            this.tbxAdaptive.Name = "tbxAdaptive";
            this.tbxAdaptive.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxAdaptive.Text = "tbxAdaptive";
            this.tbxAdaptive.Top = 6.6875F;
            this.tbxAdaptive.Width = 1.5F;
            // 
            // lblEventChecking
            // 
            this.lblEventChecking.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEventChecking.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventChecking.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEventChecking.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventChecking.Border.RightColor = System.Drawing.Color.Black;
            this.lblEventChecking.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventChecking.Border.TopColor = System.Drawing.Color.Black;
            this.lblEventChecking.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventChecking.Height = 0.25F;
            this.lblEventChecking.HyperLink = null;
            this.lblEventChecking.Left = 3.4375F;
            this.lblEventChecking.Name = "lblEventChecking";
            this.lblEventChecking.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblEventChecking.Text = "lblEventChecking";
            this.lblEventChecking.Top = 4.9375F;
            this.lblEventChecking.Width = 1.875F;
            // 
            // tbxEventChecking
            // 
            this.tbxEventChecking.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEventChecking.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventChecking.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEventChecking.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventChecking.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEventChecking.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventChecking.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEventChecking.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventChecking.CanGrow = false;
            this.tbxEventChecking.Height = 0.25F;
            this.tbxEventChecking.Left = 5.375F;
            this.tbxEventChecking.MultiLine = false;
            this.tbxEventChecking.Name = "tbxEventChecking";
            this.tbxEventChecking.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxEventChecking.Text = "tbxEventChecking";
            this.tbxEventChecking.Top = 4.9375F;
            this.tbxEventChecking.Width = 1.5625F;
            // 
            // lblLCDDisplay
            // 
            this.lblLCDDisplay.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLCDDisplay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLCDDisplay.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLCDDisplay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLCDDisplay.Border.RightColor = System.Drawing.Color.Black;
            this.lblLCDDisplay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLCDDisplay.Border.TopColor = System.Drawing.Color.Black;
            this.lblLCDDisplay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLCDDisplay.Height = 0.25F;
            this.lblLCDDisplay.HyperLink = null;
            this.lblLCDDisplay.Left = 0.125F;
            this.lblLCDDisplay.Name = "lblLCDDisplay";
            this.lblLCDDisplay.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblLCDDisplay.Text = "lblLCDDisplay";
            this.lblLCDDisplay.Top = 4.625F;
            this.lblLCDDisplay.Width = 1.5625F;
            // 
            // tbxLCDDisplay
            // 
            this.tbxLCDDisplay.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLCDDisplay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLCDDisplay.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLCDDisplay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLCDDisplay.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLCDDisplay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLCDDisplay.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLCDDisplay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLCDDisplay.CanGrow = false;
            this.tbxLCDDisplay.Height = 0.25F;
            this.tbxLCDDisplay.Left = 1.8125F;
            this.tbxLCDDisplay.MultiLine = false;
            this.tbxLCDDisplay.Name = "tbxLCDDisplay";
            this.tbxLCDDisplay.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxLCDDisplay.Text = "tbxLCDDisplay";
            this.tbxLCDDisplay.Top = 4.625F;
            this.tbxLCDDisplay.Width = 1.5F;
            // 
            // lblUserNmDisplay
            // 
            this.lblUserNmDisplay.Border.BottomColor = System.Drawing.Color.Black;
            this.lblUserNmDisplay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserNmDisplay.Border.LeftColor = System.Drawing.Color.Black;
            this.lblUserNmDisplay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserNmDisplay.Border.RightColor = System.Drawing.Color.Black;
            this.lblUserNmDisplay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserNmDisplay.Border.TopColor = System.Drawing.Color.Black;
            this.lblUserNmDisplay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserNmDisplay.Height = 0.25F;
            this.lblUserNmDisplay.HyperLink = null;
            this.lblUserNmDisplay.Left = 3.4375F;
            this.lblUserNmDisplay.Name = "lblUserNmDisplay";
            this.lblUserNmDisplay.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblUserNmDisplay.Text = "lblUserNmDisplay";
            this.lblUserNmDisplay.Top = 5.25F;
            this.lblUserNmDisplay.Width = 1.875F;
            // 
            // tbxUserNmDisplay
            // 
            this.tbxUserNmDisplay.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxUserNmDisplay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserNmDisplay.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxUserNmDisplay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserNmDisplay.Border.RightColor = System.Drawing.Color.Black;
            this.tbxUserNmDisplay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserNmDisplay.Border.TopColor = System.Drawing.Color.Black;
            this.tbxUserNmDisplay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserNmDisplay.CanGrow = false;
            this.tbxUserNmDisplay.Height = 0.25F;
            this.tbxUserNmDisplay.Left = 5.375F;
            this.tbxUserNmDisplay.MultiLine = false;
            this.tbxUserNmDisplay.Name = "tbxUserNmDisplay";
            this.tbxUserNmDisplay.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxUserNmDisplay.Text = "tbxUserNmDisplay";
            this.tbxUserNmDisplay.Top = 5.25F;
            this.tbxUserNmDisplay.Width = 1.5625F;
            // 
            // lblAuthFingerprint
            // 
            this.lblAuthFingerprint.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAuthFingerprint.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAuthFingerprint.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAuthFingerprint.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAuthFingerprint.Border.RightColor = System.Drawing.Color.Black;
            this.lblAuthFingerprint.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAuthFingerprint.Border.TopColor = System.Drawing.Color.Black;
            this.lblAuthFingerprint.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAuthFingerprint.Height = 0.25F;
            this.lblAuthFingerprint.HyperLink = null;
            this.lblAuthFingerprint.Left = 3.4375F;
            this.lblAuthFingerprint.Name = "lblAuthFingerprint";
            this.lblAuthFingerprint.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblAuthFingerprint.Text = "lblAuthFingerprint";
            this.lblAuthFingerprint.Top = 6.6875F;
            this.lblAuthFingerprint.Width = 1.875F;
            // 
            // tbxAuthFingerprint
            // 
            this.tbxAuthFingerprint.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAuthFingerprint.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAuthFingerprint.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAuthFingerprint.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAuthFingerprint.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAuthFingerprint.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAuthFingerprint.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAuthFingerprint.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAuthFingerprint.CanGrow = false;
            this.tbxAuthFingerprint.Height = 0.25F;
            this.tbxAuthFingerprint.Left = 5.375F;
            this.tbxAuthFingerprint.MultiLine = false;
            this.tbxAuthFingerprint.Name = "tbxAuthFingerprint";
            this.tbxAuthFingerprint.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxAuthFingerprint.Text = "tbxAuthFingerprint";
            this.tbxAuthFingerprint.Top = 6.6875F;
            this.tbxAuthFingerprint.Width = 1.5625F;
            // 
            // lblKeypadUsage
            // 
            this.lblKeypadUsage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblKeypadUsage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblKeypadUsage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblKeypadUsage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblKeypadUsage.Border.RightColor = System.Drawing.Color.Black;
            this.lblKeypadUsage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblKeypadUsage.Border.TopColor = System.Drawing.Color.Black;
            this.lblKeypadUsage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblKeypadUsage.Height = 0.25F;
            this.lblKeypadUsage.HyperLink = null;
            this.lblKeypadUsage.Left = 0.125F;
            this.lblKeypadUsage.Name = "lblKeypadUsage";
            this.lblKeypadUsage.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblKeypadUsage.Text = "lblKeypadUsage";
            this.lblKeypadUsage.Top = 4.9375F;
            this.lblKeypadUsage.Width = 1.5625F;
            // 
            // tbxKeypadUsage
            // 
            this.tbxKeypadUsage.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxKeypadUsage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxKeypadUsage.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxKeypadUsage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxKeypadUsage.Border.RightColor = System.Drawing.Color.Black;
            this.tbxKeypadUsage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxKeypadUsage.Border.TopColor = System.Drawing.Color.Black;
            this.tbxKeypadUsage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxKeypadUsage.CanGrow = false;
            this.tbxKeypadUsage.Height = 0.25F;
            this.tbxKeypadUsage.Left = 1.8125F;
            this.tbxKeypadUsage.MultiLine = false;
            this.tbxKeypadUsage.Name = "tbxKeypadUsage";
            this.tbxKeypadUsage.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxKeypadUsage.Text = "tbxKeypadUsage";
            this.tbxKeypadUsage.Top = 4.9375F;
            this.tbxKeypadUsage.Width = 1.5F;
            // 
            // lblOutputTSMode
            // 
            this.lblOutputTSMode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputTSMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTSMode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputTSMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTSMode.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputTSMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTSMode.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputTSMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTSMode.Height = 0.3125F;
            this.lblOutputTSMode.HyperLink = null;
            this.lblOutputTSMode.Left = 3.4375F;
            this.lblOutputTSMode.Name = "lblOutputTSMode";
            this.lblOutputTSMode.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblOutputTSMode.Text = "lblOutputTSMode";
            this.lblOutputTSMode.Top = 5.5625F;
            this.lblOutputTSMode.Width = 1.875F;
            // 
            // tbxOutputTSMode
            // 
            this.tbxOutputTSMode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOutputTSMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTSMode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOutputTSMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTSMode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOutputTSMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTSMode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOutputTSMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTSMode.CanGrow = false;
            this.tbxOutputTSMode.Height = 0.3125F;
            this.tbxOutputTSMode.Left = 5.375F;
            this.tbxOutputTSMode.MultiLine = false;
            this.tbxOutputTSMode.Name = "tbxOutputTSMode";
            this.tbxOutputTSMode.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxOutputTSMode.Text = "tbxOutputTSMode";
            this.tbxOutputTSMode.Top = 5.5625F;
            this.tbxOutputTSMode.Width = 1.5625F;
            // 
            // lblRegOpMode
            // 
            this.lblRegOpMode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRegOpMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRegOpMode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRegOpMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRegOpMode.Border.RightColor = System.Drawing.Color.Black;
            this.lblRegOpMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRegOpMode.Border.TopColor = System.Drawing.Color.Black;
            this.lblRegOpMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRegOpMode.Height = 0.25F;
            this.lblRegOpMode.HyperLink = null;
            this.lblRegOpMode.Left = 0.125F;
            this.lblRegOpMode.Name = "lblRegOpMode";
            this.lblRegOpMode.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblRegOpMode.Text = "lblRegOpMode";
            this.lblRegOpMode.Top = 6.375F;
            this.lblRegOpMode.Width = 1.5625F;
            // 
            // tbxRegOpMode
            // 
            this.tbxRegOpMode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxRegOpMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxRegOpMode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxRegOpMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxRegOpMode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxRegOpMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxRegOpMode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxRegOpMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxRegOpMode.CanGrow = false;
            this.tbxRegOpMode.Height = 0.25F;
            this.tbxRegOpMode.Left = 1.8125F;
            this.tbxRegOpMode.MultiLine = false;
            this.tbxRegOpMode.Name = "tbxRegOpMode";
            this.tbxRegOpMode.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxRegOpMode.Text = "tbxRegOpMode";
            this.tbxRegOpMode.Top = 6.375F;
            this.tbxRegOpMode.Width = 1.5F;
            // 
            // line2
            // 
            this.line2.Border.BottomColor = System.Drawing.Color.Black;
            this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.LeftColor = System.Drawing.Color.Black;
            this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.RightColor = System.Drawing.Color.Black;
            this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.TopColor = System.Drawing.Color.Black;
            this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Height = 0F;
            this.line2.Left = 0.125F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 4.5625F;
            this.line2.Width = 6.9375F;
            this.line2.X1 = 0.125F;
            this.line2.X2 = 7.0625F;
            this.line2.Y1 = 4.5625F;
            this.line2.Y2 = 4.5625F;
            // 
            // lblOutputTime
            // 
            this.lblOutputTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOutputTime.Height = 0.25F;
            this.lblOutputTime.HyperLink = null;
            this.lblOutputTime.Left = 0.125F;
            this.lblOutputTime.Name = "lblOutputTime";
            this.lblOutputTime.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblOutputTime.Text = "lblOutputTime";
            this.lblOutputTime.Top = 5.25F;
            this.lblOutputTime.Width = 1.5625F;
            // 
            // tbxOutputTime
            // 
            this.tbxOutputTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOutputTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOutputTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOutputTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOutputTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOutputTime.CanGrow = false;
            this.tbxOutputTime.Height = 0.25F;
            this.tbxOutputTime.Left = 1.8125F;
            this.tbxOutputTime.MultiLine = false;
            this.tbxOutputTime.Name = "tbxOutputTime";
            this.tbxOutputTime.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxOutputTime.Text = "tbxOutputTime";
            this.tbxOutputTime.Top = 5.25F;
            this.tbxOutputTime.Width = 1.5F;
            // 
            // label27
            // 
            this.label27.Border.BottomColor = System.Drawing.Color.Black;
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label27.Border.LeftColor = System.Drawing.Color.Black;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label27.Border.RightColor = System.Drawing.Color.Black;
            this.label27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label27.Border.TopColor = System.Drawing.Color.Black;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label27.Height = 0.1875F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.125F;
            this.label27.Name = "label27";
            this.label27.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label27.Text = "";
            this.label27.Top = 1.1875F;
            this.label27.Width = 6.94F;
            // 
            // label21
            // 
            this.label21.Border.BottomColor = System.Drawing.Color.Black;
            this.label21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label21.Border.LeftColor = System.Drawing.Color.Black;
            this.label21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label21.Border.RightColor = System.Drawing.Color.Black;
            this.label21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label21.Border.TopColor = System.Drawing.Color.Black;
            this.label21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label21.Height = 0.1875F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.125F;
            this.label21.Name = "label21";
            this.label21.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label21.Text = "";
            this.label21.Top = 2.3125F;
            this.label21.Width = 6.94F;
            // 
            // label28
            // 
            this.label28.Border.BottomColor = System.Drawing.Color.Black;
            this.label28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label28.Border.LeftColor = System.Drawing.Color.Black;
            this.label28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label28.Border.RightColor = System.Drawing.Color.Black;
            this.label28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label28.Border.TopColor = System.Drawing.Color.Black;
            this.label28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label28.Height = 0.1875F;
            this.label28.HyperLink = null;
            this.label28.Left = 0.125F;
            this.label28.Name = "label28";
            this.label28.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label28.Text = "";
            this.label28.Top = 3.125F;
            this.label28.Width = 6.94F;
            // 
            // label29
            // 
            this.label29.Border.BottomColor = System.Drawing.Color.Black;
            this.label29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label29.Border.LeftColor = System.Drawing.Color.Black;
            this.label29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label29.Border.RightColor = System.Drawing.Color.Black;
            this.label29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label29.Border.TopColor = System.Drawing.Color.Black;
            this.label29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label29.Height = 0.1875F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.125F;
            this.label29.Name = "label29";
            this.label29.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label29.Text = "";
            this.label29.Top = 4.1875F;
            this.label29.Width = 6.94F;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLanguage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLanguage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLanguage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLanguage.Border.RightColor = System.Drawing.Color.Black;
            this.lblLanguage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLanguage.Border.TopColor = System.Drawing.Color.Black;
            this.lblLanguage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLanguage.Height = 0.25F;
            this.lblLanguage.HyperLink = null;
            this.lblLanguage.Left = 0.125F;
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Style = "ddo-char-set: 0; font-weight: normal; background-color: White; font-size: 8.25pt;" +
                " ";
            this.lblLanguage.Text = "lblLanguage";
            this.lblLanguage.Top = 5.5625F;
            this.lblLanguage.Width = 1.5625F;
            // 
            // tbxLanguage
            // 
            this.tbxLanguage.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLanguage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLanguage.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLanguage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLanguage.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLanguage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLanguage.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLanguage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLanguage.CanGrow = false;
            this.tbxLanguage.Height = 0.25F;
            this.tbxLanguage.Left = 1.8125F;
            this.tbxLanguage.MultiLine = false;
            this.tbxLanguage.Name = "tbxLanguage";
            this.tbxLanguage.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxLanguage.Text = "tbxLanguage";
            this.tbxLanguage.Top = 5.5625F;
            this.tbxLanguage.Width = 1.5F;
            // 
            // line4
            // 
            this.line4.Border.BottomColor = System.Drawing.Color.Black;
            this.line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.LeftColor = System.Drawing.Color.Black;
            this.line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.RightColor = System.Drawing.Color.Black;
            this.line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.TopColor = System.Drawing.Color.Black;
            this.line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Height = 0F;
            this.line4.Left = 0.125F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 6.3125F;
            this.line4.Width = 6.9375F;
            this.line4.X1 = 0.125F;
            this.line4.X2 = 7.0625F;
            this.line4.Y1 = 6.3125F;
            this.line4.Y2 = 6.3125F;
            // 
            // lblBioTitle
            // 
            this.lblBioTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBioTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBioTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioTitle.Border.RightColor = System.Drawing.Color.Black;
            this.lblBioTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioTitle.Border.TopColor = System.Drawing.Color.Black;
            this.lblBioTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioTitle.Height = 0.1875F;
            this.lblBioTitle.HyperLink = null;
            this.lblBioTitle.Left = 0.125F;
            this.lblBioTitle.Name = "lblBioTitle";
            this.lblBioTitle.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fo" +
                "nt-size: 8.25pt; ";
            this.lblBioTitle.Text = "";
            this.lblBioTitle.Top = 5.9375F;
            this.lblBioTitle.Width = 6.94F;
            // 
            // lblBioSetting
            // 
            this.lblBioSetting.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBioSetting.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioSetting.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBioSetting.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioSetting.Border.RightColor = System.Drawing.Color.Black;
            this.lblBioSetting.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioSetting.Border.TopColor = System.Drawing.Color.Black;
            this.lblBioSetting.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBioSetting.Height = 0.19F;
            this.lblBioSetting.HyperLink = null;
            this.lblBioSetting.Left = 0.125F;
            this.lblBioSetting.Name = "lblBioSetting";
            this.lblBioSetting.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: " +
                "8.25pt; ";
            this.lblBioSetting.Text = "lblBioSetting";
            this.lblBioSetting.Top = 6.125F;
            this.lblBioSetting.Width = 6.9375F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.1666667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // shape1
            // 
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 7F;
            this.shape1.Left = 0.0625F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0F;
            this.shape1.Width = 7.0625F;
            // 
            // ReportController
            // 
            this.MasterReport = true;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic;" +
                        " ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblProductVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProductVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSiteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSiteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCommType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorOperationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxControllerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoorOperationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmusage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmDisarmInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmDisarmInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArmCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArmCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisarmCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDisarmCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAntipassbackInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAntipassback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAntipassback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVoiceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVoiceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTwomen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTwoMen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblControllerOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFingerprintRegMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFingerprintRegMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWiegand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWiegand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdaptive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAdaptive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventChecking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventChecking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLCDDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLCDDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserNmDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserNmDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuthFingerprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAuthFingerprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeypadUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKeypadUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputTSMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOutputTSMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegOpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRegOpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOutputTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBioTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBioSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region Report Control

        /// <summary>
        /// Grouping is keyed on DeviceIDX. The detail section holds no controls, so the per-device
        /// output all comes from this header.
        /// </summary>
        /// <summary>
        /// These controls are internal so other classes in the assembly can reach them. Text set
        /// here, such as "lblArmInfo", is only what shows until something else replaces it.
        /// </summary>
        /// <summary>
        /// Hidden at design time, together with tbxDoorOperationTime, and placed on the same row as
        /// the product version fields.
        /// </summary>
        /// <summary>
        /// label27, label21, label28, label29 and lblBioTitle are empty SteelBlue bands placed just
        /// above each section. Their Top values (1.1875, 2.3125, 3.125, 4.1875, 5.9375) must move
        /// with their sections.
        /// </summary>

        #endregion

        /// <summary>
        /// Rounded frame drawn around each block, 7 in tall inside the 7.05 in header. Resize it
        /// whenever the header height changes.
        /// </summary>
    }
}
