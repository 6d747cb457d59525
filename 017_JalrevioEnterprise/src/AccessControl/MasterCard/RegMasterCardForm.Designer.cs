namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
    public partial class RegMasterCardForm
    {
        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, each page's controls in a scrolling flow panel on the page; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.dgridMasterCard = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imgListBio2 = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxMSTPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxMSTDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxMSTNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxMSTName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbCMP = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.titBioInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblHamsterDescription = new Infragistics.Win.Misc.UltraLabel();
            this.btnHamsterCapture = new Infragistics.Win.Misc.UltraButton();
            this.lblQualityDescription = new Infragistics.Win.Misc.UltraLabel();
            this.pnlQuality2 = new System.Windows.Forms.Panel();
            this.pbxStar2A = new System.Windows.Forms.PictureBox();
            this.pbxStar2B = new System.Windows.Forms.PictureBox();
            this.pbxStar2C = new System.Windows.Forms.PictureBox();
            this.pbxStar2D = new System.Windows.Forms.PictureBox();
            this.pbxStar2E = new System.Windows.Forms.PictureBox();
            this.lblQuality = new Infragistics.Win.Misc.UltraLabel();
            this.pnlQuality1 = new System.Windows.Forms.Panel();
            this.pbxStar1C = new System.Windows.Forms.PictureBox();
            this.pbxStar1E = new System.Windows.Forms.PictureBox();
            this.pbxStar1D = new System.Windows.Forms.PictureBox();
            this.pbxStar1B = new System.Windows.Forms.PictureBox();
            this.pbxStar1A = new System.Windows.Forms.PictureBox();
            this.pbxFingerprint1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFingerprint2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.rbtnHamsterFingerPrint = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.titBiometricRegisterReceive = new Jalrevio.Forms.StarControls.Titler();
            this.lblFingerReaderDescription = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbxFinger006 = new System.Windows.Forms.PictureBox();
            this.dgridHiddenFingerPrintReader = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.rbtnBioReaderFingerPrinter = new System.Windows.Forms.RadioButton();
            this.rbtnReceiveFingerPrinter = new System.Windows.Forms.RadioButton();
            this.lblBioInfoUse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFPModuleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFPReader = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFgr006SR = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelectFingerPrintModuleType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFgr006 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFPCapture = new Infragistics.Win.Misc.UltraButton();
            this.btnFingerReceive = new Infragistics.Win.Misc.UltraButton();
            this.lblFinger006SR = new Infragistics.Win.Misc.UltraLabel();
            this.lblFinger006 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioMetricData = new Infragistics.Win.Misc.UltraLabel();
            this.tbxBioMetricData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.titBioInfoManagement = new Jalrevio.Forms.StarControls.Titler();
            this.lblSelectFingerPrintReader = new Infragistics.Win.Misc.UltraLabel();
            this.cbxBioInfoUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ttlAccessDoor = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectedDoor = new Infragistics.Win.Misc.UltraLabel();
            this.treeDeviceB = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbtnPinNo = new System.Windows.Forms.RadioButton();
            this.rbtnCardNo = new System.Windows.Forms.RadioButton();
            this.pbxHamster = new System.Windows.Forms.PictureBox();
            this.pnlQuality5 = new System.Windows.Forms.Panel();
            this.pbxStar5A = new System.Windows.Forms.PictureBox();
            this.pbxStar5B = new System.Windows.Forms.PictureBox();
            this.pbxStar5C = new System.Windows.Forms.PictureBox();
            this.pbxStar5D = new System.Windows.Forms.PictureBox();
            this.pbxStar5E = new System.Windows.Forms.PictureBox();
            this.pnlQuality4 = new System.Windows.Forms.Panel();
            this.pbxStar4A = new System.Windows.Forms.PictureBox();
            this.pbxStar4B = new System.Windows.Forms.PictureBox();
            this.pbxStar4C = new System.Windows.Forms.PictureBox();
            this.pbxStar4D = new System.Windows.Forms.PictureBox();
            this.pbxStar4E = new System.Windows.Forms.PictureBox();
            this.pnlQuality3 = new System.Windows.Forms.Panel();
            this.pbxStar3A = new System.Windows.Forms.PictureBox();
            this.pbxStar3B = new System.Windows.Forms.PictureBox();
            this.pbxStar3C = new System.Windows.Forms.PictureBox();
            this.pbxStar3D = new System.Windows.Forms.PictureBox();
            this.pbxStar3E = new System.Windows.Forms.PictureBox();
            this.pbxFingerprint5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFingerprint4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFingerprint3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dgridHiddenFingerPrint = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.dgridMasterCard.Name = "dgridMasterCard";
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraButton1.Name = "ultraButton1"; // declared by the form, used by none: not placed
            this.ultraLabel3.Name = "ultraLabel3";
            this.tbxMSTPassword.Name = "tbxMSTPassword";
            this.tbxMSTDescription.Name = "tbxMSTDescription";
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel10.Name = "ultraLabel10";
            this.tbxMSTNo.Name = "tbxMSTNo";
            this.ultraLabel4.Name = "ultraLabel4";
            this.tbxMSTName.Name = "tbxMSTName";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.cmbCMP.Name = "cmbCMP";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.panel3.Name = "panel3";
            this.panel2.Name = "panel2";
            this.titBioInfo.Name = "titBioInfo";
            this.lblHamsterDescription.Name = "lblHamsterDescription";
            this.btnHamsterCapture.Name = "btnHamsterCapture";
            this.lblQualityDescription.Name = "lblQualityDescription";
            this.pnlQuality2.Name = "pnlQuality2";
            this.pbxStar2A.Name = "pbxStar2A";
            this.pbxStar2B.Name = "pbxStar2B";
            this.pbxStar2C.Name = "pbxStar2C";
            this.pbxStar2D.Name = "pbxStar2D";
            this.pbxStar2E.Name = "pbxStar2E";
            this.lblQuality.Name = "lblQuality";
            this.pnlQuality1.Name = "pnlQuality1";
            this.pbxStar1C.Name = "pbxStar1C";
            this.pbxStar1E.Name = "pbxStar1E";
            this.pbxStar1D.Name = "pbxStar1D";
            this.pbxStar1B.Name = "pbxStar1B";
            this.pbxStar1A.Name = "pbxStar1A";
            this.pbxFingerprint1.Name = "pbxFingerprint1";
            this.pbxFingerprint2.Name = "pbxFingerprint2";
            this.rbtnHamsterFingerPrint.Name = "rbtnHamsterFingerPrint";
            this.panel1.Name = "panel1";
            this.titBiometricRegisterReceive.Name = "titBiometricRegisterReceive";
            this.lblFingerReaderDescription.Name = "lblFingerReaderDescription";
            this.pictureBox1.Name = "pictureBox1";
            this.pbxFinger006.Name = "pbxFinger006";
            this.dgridHiddenFingerPrintReader.Name = "dgridHiddenFingerPrintReader";
            this.rbtnBioReaderFingerPrinter.Name = "rbtnBioReaderFingerPrinter";
            this.rbtnReceiveFingerPrinter.Name = "rbtnReceiveFingerPrinter";
            this.lblBioInfoUse.Name = "lblBioInfoUse";
            this.cmbFPModuleType.Name = "cmbFPModuleType";
            this.cmbFPReader.Name = "cmbFPReader";
            this.lblFgr006SR.Name = "lblFgr006SR";
            this.lblSelectFingerPrintModuleType.Name = "lblSelectFingerPrintModuleType";
            this.lblFgr006.Name = "lblFgr006";
            this.btnFPCapture.Name = "btnFPCapture";
            this.btnFingerReceive.Name = "btnFingerReceive";
            this.lblFinger006SR.Name = "lblFinger006SR";
            this.lblFinger006.Name = "lblFinger006";
            this.lblBioMetricData.Name = "lblBioMetricData";
            this.tbxBioMetricData.Name = "tbxBioMetricData";
            this.titBioInfoManagement.Name = "titBioInfoManagement";
            this.lblSelectFingerPrintReader.Name = "lblSelectFingerPrintReader";
            this.cbxBioInfoUse.Name = "cbxBioInfoUse";
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ttlAccessDoor.Name = "ttlAccessDoor";
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.lblSelectedDoor.Name = "lblSelectedDoor";
            this.treeDeviceB.Name = "treeDeviceB";
            this.treeDeviceB.Size = new System.Drawing.Size(400, 300);
            this.panel4.Name = "panel4";
            this.rbtnPinNo.Name = "rbtnPinNo";
            this.rbtnCardNo.Name = "rbtnCardNo";
            this.pbxHamster.Name = "pbxHamster";
            this.pnlQuality5.Name = "pnlQuality5";
            this.pbxStar5A.Name = "pbxStar5A";
            this.pbxStar5B.Name = "pbxStar5B";
            this.pbxStar5C.Name = "pbxStar5C";
            this.pbxStar5D.Name = "pbxStar5D";
            this.pbxStar5E.Name = "pbxStar5E";
            this.pnlQuality4.Name = "pnlQuality4";
            this.pbxStar4A.Name = "pbxStar4A";
            this.pbxStar4B.Name = "pbxStar4B";
            this.pbxStar4C.Name = "pbxStar4C";
            this.pbxStar4D.Name = "pbxStar4D";
            this.pbxStar4E.Name = "pbxStar4E";
            this.pnlQuality3.Name = "pnlQuality3";
            this.pbxStar3A.Name = "pbxStar3A";
            this.pbxStar3B.Name = "pbxStar3B";
            this.pbxStar3C.Name = "pbxStar3C";
            this.pbxStar3D.Name = "pbxStar3D";
            this.pbxStar3E.Name = "pbxStar3E";
            this.pbxFingerprint5.Name = "pbxFingerprint5";
            this.pbxFingerprint4.Name = "pbxFingerprint4";
            this.pbxFingerprint3.Name = "pbxFingerprint3";
            this.dgridHiddenFingerPrint.Name = "dgridHiddenFingerPrint";
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab1.TabPage = this.ultraTabPageControl1;
            ultraTabControl1Tab1.Text = "ultraTabPageControl1";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab2.TabPage = this.ultraTabPageControl2;
            ultraTabControl1Tab2.Text = "ultraTabPageControl2";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab3.TabPage = this.ultraTabPageControl3;
            ultraTabControl1Tab3.Text = "ultraTabPageControl3";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTabControl1Tab1, ultraTabControl1Tab2, ultraTabControl1Tab3 });
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            this.pnlDesignerFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel9, this.cmbCMP, this.ultraLabel4, this.tbxMSTNo,
            this.ultraLabel1, this.tbxMSTName, this.ultraLabel3, this.tbxMSTPassword,
            this.ultraLabel10, this.tbxMSTDescription, this.rbtnPinNo, this.rbtnCardNo, this.dgridMasterCard
            });
            this.ultraTabPageControl1.Controls.Add(this.pnlDesignerFlow);
            // The biometric page's and the access door page's controls flow on their own pages.
            System.Windows.Forms.FlowLayoutPanel pnlBioFlow = new System.Windows.Forms.FlowLayoutPanel(), pnlDoorFlow = new System.Windows.Forms.FlowLayoutPanel();
            pnlBioFlow.AutoScroll = pnlDoorFlow.AutoScroll = true;
            pnlBioFlow.Dock = pnlDoorFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBioFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.titBiometricRegisterReceive, this.pbxFinger006, this.lblFingerReaderDescription, this.rbtnBioReaderFingerPrinter,
            this.rbtnReceiveFingerPrinter, this.lblSelectFingerPrintReader, this.cmbFPReader, this.btnFPCapture, this.btnFingerReceive,
            this.titBioInfo, this.pbxHamster, this.lblHamsterDescription, this.rbtnHamsterFingerPrint,
            this.pbxFingerprint1, this.pbxFingerprint2, this.pbxFingerprint3, this.pbxFingerprint4, this.pbxFingerprint5,
            this.pbxStar1A, this.pbxStar1B, this.pbxStar1C, this.pbxStar1D, this.pbxStar1E,
            this.pbxStar2A, this.pbxStar2B, this.pbxStar2C, this.pbxStar2D, this.pbxStar2E,
            this.pbxStar3A, this.pbxStar3B, this.pbxStar3C, this.pbxStar3D, this.pbxStar3E,
            this.pbxStar4A, this.pbxStar4B, this.pbxStar4C, this.pbxStar4D, this.pbxStar4E,
            this.pbxStar5A, this.pbxStar5B, this.pbxStar5C, this.pbxStar5D, this.pbxStar5E,
            this.btnHamsterCapture, this.lblQuality, this.lblQualityDescription,
            this.titBioInfoManagement, this.lblBioInfoUse, this.cbxBioInfoUse, this.lblBioMetricData, this.tbxBioMetricData,
            this.lblSelectFingerPrintModuleType, this.cmbFPModuleType, this.pictureBox1, this.lblFinger006, this.lblFinger006SR,
            this.lblFgr006, this.lblFgr006SR, this.dgridHiddenFingerPrintReader, this.dgridHiddenFingerPrint
            });
            pnlDoorFlow.Controls.AddRange(new System.Windows.Forms.Control[] { this.ttlAccessDoor, this.lblSelectedDoor, this.treeDeviceB });
            foreach (System.Windows.Forms.Control text in new System.Windows.Forms.Control[] { this.rbtnHamsterFingerPrint, this.rbtnBioReaderFingerPrinter, this.rbtnReceiveFingerPrinter, this.btnHamsterCapture, this.btnFPCapture, this.btnFingerReceive,
                this.lblFingerReaderDescription, this.lblHamsterDescription, this.lblQuality, this.lblQualityDescription, this.lblFinger006, this.lblFinger006SR, this.lblFgr006, this.lblFgr006SR, this.lblSelectedDoor })
                text.AutoSize = true;
            // The biometric page's titles head their own lines and its labels stand before their boxes, as on the basic page.
            foreach (System.Windows.Forms.Control title in new System.Windows.Forms.Control[] { this.titBiometricRegisterReceive, this.titBioInfo, this.titBioInfoManagement, this.ttlAccessDoor })
                title.Width = 600;
            foreach (System.Windows.Forms.Control label in new System.Windows.Forms.Control[] { this.lblSelectFingerPrintReader, this.lblBioInfoUse, this.lblBioMetricData, this.lblSelectFingerPrintModuleType })
                label.Width = 180;
            foreach (System.Windows.Forms.Control end in new System.Windows.Forms.Control[] { this.titBiometricRegisterReceive, this.lblFingerReaderDescription, this.rbtnBioReaderFingerPrinter, this.rbtnReceiveFingerPrinter, this.cmbFPReader, this.btnFingerReceive,
                this.titBioInfo, this.lblHamsterDescription, this.rbtnHamsterFingerPrint, this.pbxFingerprint5, this.pbxStar5E, this.btnHamsterCapture, this.lblQuality, this.lblQualityDescription,
                this.titBioInfoManagement, this.cbxBioInfoUse, this.tbxBioMetricData, this.cmbFPModuleType, this.lblFgr006SR })
                pnlBioFlow.SetFlowBreak(end, true);
            foreach (System.Windows.Forms.Control star in pnlBioFlow.Controls)
                if (star.Name.StartsWith("pbxStar")) star.Size = new System.Drawing.Size(12, 12);
            pnlDoorFlow.SetFlowBreak(this.ttlAccessDoor, true);
            this.ultraTabPageControl2.Controls.Add(pnlBioFlow);
            this.ultraTabPageControl3.Controls.Add(pnlDoorFlow);
            // Each label stands before its box, one field a line.
            foreach (System.Windows.Forms.Control box in new System.Windows.Forms.Control[] { this.cmbCMP, this.tbxMSTNo, this.tbxMSTName, this.tbxMSTPassword, this.tbxMSTDescription, this.rbtnCardNo, this.dgridMasterCard })
                this.pnlDesignerFlow.SetFlowBreak(box, true);
            this.dgridMasterCard.Size = new System.Drawing.Size(600, 200);
            // 
            // RegMasterCardForm
            // 
            this._pnlBase.Controls.Add(this.ultraTabControl1);
            this.Name = "RegMasterCardForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
