#region

using System.Drawing;

#endregion

namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class RegVisitorsForm
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegVisitorsForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            tableLayoutPanel3.Controls.Add(this.rbtnHamsterFingerPrint, 8, 12);
            this.tableLayoutPanel3.Controls.Add(this.dgridHiddenFingerPrintReader, 9, 12);
            this.tableLayoutPanel3.Controls.Add(this.btnHamsterCapture, 7, 8);
            this.tableLayoutPanel3.Controls.Add(this.pbxFingerprint3, 7, 4);
            this.tableLayoutPanel3.Controls.Add(this.pbxFingerprint4, 8, 4);
            this.tableLayoutPanel3.Controls.Add(this.pbxFingerprint5, 9, 4);
            this.tableLayoutPanel3.Controls.Add(this.pnlQuality3, 7, 7);
            this.tableLayoutPanel3.Controls.Add(this.pnlQuality4, 8, 7);

            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 15;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1198, 821);
            this.tableLayoutPanel3.TabIndex = 106;
            // 
            // pnlQuality5
            // 
            this.pnlQuality5.Controls.Add(this.pbxStar5E);
            this.pnlQuality5.Controls.Add(this.pbxStar5A);
            this.pnlQuality5.Controls.Add(this.pbxStar5D);
            this.pnlQuality5.Controls.Add(this.pbxStar5B);
            this.pnlQuality5.Controls.Add(this.pbxStar5C);
            this.pnlQuality5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality5.Location = new System.Drawing.Point(1029, 215);
            this.pnlQuality5.Name = "pnlQuality5";
            this.pnlQuality5.Size = new System.Drawing.Size(99, 24);
            this.pnlQuality5.TabIndex = 165;
            // 
            // pbxStar5E
            // 
            this.pbxStar5E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5E.Image")));
            this.pbxStar5E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar5E.Name = "pbxStar5E";
            this.pbxStar5E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5E.TabIndex = 0;
            this.pbxStar5E.TabStop = false;
            // 
            // pbxStar5A
            // 
            this.pbxStar5A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar5A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5A.Image")));
            this.pbxStar5A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar5A.Name = "pbxStar5A";
            this.pbxStar5A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5A.TabIndex = 0;
            this.pbxStar5A.TabStop = false;
            // 
            // pbxStar5D
            // 
            this.pbxStar5D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5D.Image")));
            this.pbxStar5D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar5D.Name = "pbxStar5D";
            this.pbxStar5D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5D.TabIndex = 0;
            this.pbxStar5D.TabStop = false;
            // 
            // pbxStar5B
            // 
            this.pbxStar5B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5B.Image")));
            this.pbxStar5B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar5B.Name = "pbxStar5B";
            this.pbxStar5B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5B.TabIndex = 0;
            this.pbxStar5B.TabStop = false;
            // 
            // pbxStar5C
            // 
            this.pbxStar5C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar5C.Image")));
            this.pbxStar5C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar5C.Name = "pbxStar5C";
            this.pbxStar5C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar5C.TabIndex = 0;
            this.pbxStar5C.TabStop = false;
            // 
            // pnlQuality2
            // 
            this.pnlQuality2.Controls.Add(this.pbxStar2E);
            this.pnlQuality2.Controls.Add(this.pbxStar2A);
            this.pnlQuality2.Controls.Add(this.pbxStar2D);
            this.pnlQuality2.Controls.Add(this.pbxStar2B);
            this.pnlQuality2.Controls.Add(this.pbxStar2C);
            this.pnlQuality2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality2.Location = new System.Drawing.Point(714, 215);
            this.pnlQuality2.Name = "pnlQuality2";
            this.pnlQuality2.Size = new System.Drawing.Size(99, 24);
            this.pnlQuality2.TabIndex = 164;
            // 
            // pbxStar2E
            // 
            this.pbxStar2E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2E.Image")));
            this.pbxStar2E.Location = new System.Drawing.Point(79, 1);
            this.pbxStar2E.Name = "pbxStar2E";
            this.pbxStar2E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2E.TabIndex = 0;
            this.pbxStar2E.TabStop = false;
            // 
            // pbxStar2A
            // 
            this.pbxStar2A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxStar2A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2A.Image")));
            this.pbxStar2A.Location = new System.Drawing.Point(5, 1);
            this.pbxStar2A.Name = "pbxStar2A";
            this.pbxStar2A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2A.TabIndex = 0;
            this.pbxStar2A.TabStop = false;
            // 
            // pbxStar2D
            // 
            this.pbxStar2D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2D.Image")));
            this.pbxStar2D.Location = new System.Drawing.Point(61, 1);
            this.pbxStar2D.Name = "pbxStar2D";
            this.pbxStar2D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2D.TabIndex = 0;
            this.pbxStar2D.TabStop = false;
            // 
            // pbxStar2B
            // 
            this.pbxStar2B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2B.Image")));
            this.pbxStar2B.Location = new System.Drawing.Point(23, 1);
            this.pbxStar2B.Name = "pbxStar2B";
            this.pbxStar2B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2B.TabIndex = 0;
            this.pbxStar2B.TabStop = false;
            // 
            // pbxStar2C
            // 
            this.pbxStar2C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar2C.Image")));
            this.pbxStar2C.Location = new System.Drawing.Point(41, 1);
            this.pbxStar2C.Name = "pbxStar2C";
            this.pbxStar2C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar2C.TabIndex = 0;
            this.pbxStar2C.TabStop = false;
            // 
            // tbxBioMetricData
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tbxBioMetricData, 11);
            this.tbxBioMetricData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBioMetricData.Location = new System.Drawing.Point(1, 425);
            this.tbxBioMetricData.Margin = new System.Windows.Forms.Padding(1);
            this.tbxBioMetricData.Multiline = true;
            this.tbxBioMetricData.Name = "tbxBioMetricData";
            this.tbxBioMetricData.ReadOnly = true;
            this.tbxBioMetricData.Size = new System.Drawing.Size(1196, 395);
            this.tbxBioMetricData.TabIndex = 87;
            // 
            // lblBioMetricData
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.lblBioMetricData.Appearance = appearance1;
            this.tableLayoutPanel3.SetColumnSpan(this.lblBioMetricData, 5);
            this.lblBioMetricData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioMetricData.Location = new System.Drawing.Point(1, 395);
            this.lblBioMetricData.Margin = new System.Windows.Forms.Padding(1);
            this.lblBioMetricData.Name = "lblBioMetricData";
            this.lblBioMetricData.Size = new System.Drawing.Size(604, 28);
            this.lblBioMetricData.TabIndex = 86;
            this.lblBioMetricData.Text = "lblBioMetricData";
            // 
            // lblBioInfoUse
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Bottom";
            this.lblBioInfoUse.Appearance = appearance2;
            this.tableLayoutPanel3.SetColumnSpan(this.lblBioInfoUse, 2);
            this.lblBioInfoUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioInfoUse.Location = new System.Drawing.Point(4, 365);
            this.lblBioInfoUse.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.lblBioInfoUse.Name = "lblBioInfoUse";
            this.lblBioInfoUse.Size = new System.Drawing.Size(181, 28);
            this.lblBioInfoUse.TabIndex = 94;
            this.lblBioInfoUse.Text = "lblBioInfoUse";
            // 
            // titBiometricRegisterReceive
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.titBiometricRegisterReceive, 5);
            this.titBiometricRegisterReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titBiometricRegisterReceive.Location = new System.Drawing.Point(3, 0);
            this.titBiometricRegisterReceive.Name = "titBiometricRegisterReceive";
            this.titBiometricRegisterReceive.Size = new System.Drawing.Size(600, 32);
            this.titBiometricRegisterReceive.TabIndex = 76;
            this.titBiometricRegisterReceive.Text = "titBiometricRegisterReceive";
            // 
            // titBioInfoManagement
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.titBioInfoManagement, 11);
            this.titBioInfoManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titBioInfoManagement.Location = new System.Drawing.Point(3, 334);
            this.titBioInfoManagement.Name = "titBioInfoManagement";
            this.titBioInfoManagement.Size = new System.Drawing.Size(1192, 30);
            this.titBioInfoManagement.TabIndex = 82;
            this.titBioInfoManagement.Text = "titBioInfoManagement";
            this.titBioInfoManagement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // titBioInfo
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.titBioInfo, 6);
            this.titBioInfo.Location = new System.Drawing.Point(609, 0);
            this.titBioInfo.Name = "titBioInfo";
            this.titBioInfo.Size = new System.Drawing.Size(558, 32);
            this.titBioInfo.TabIndex = 77;
            this.titBioInfo.Text = "titBioInfo";
            // 
            // lblQuality
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblQuality.Appearance = appearance3;
            this.tableLayoutPanel3.SetColumnSpan(this.lblQuality, 2);
            this.lblQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuality.Location = new System.Drawing.Point(607, 243);
            this.lblQuality.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(208, 28);
            this.lblQuality.TabIndex = 83;
            this.lblQuality.Text = "lblQuality";
            // 
            // rbtnBioReaderFingerPrinter
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnBioReaderFingerPrinter, 5);
            this.rbtnBioReaderFingerPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnBioReaderFingerPrinter.Location = new System.Drawing.Point(3, 185);
            this.rbtnBioReaderFingerPrinter.Name = "rbtnBioReaderFingerPrinter";
            this.rbtnBioReaderFingerPrinter.Size = new System.Drawing.Size(600, 24);
            this.rbtnBioReaderFingerPrinter.TabIndex = 79;
            this.rbtnBioReaderFingerPrinter.TabStop = true;
            this.rbtnBioReaderFingerPrinter.Text = "rbtnBioReaderFingerPrinter";
            this.rbtnBioReaderFingerPrinter.UseVisualStyleBackColor = true;
            // 
            // btnFingerReceive
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.btnFingerReceive, 2);
            this.btnFingerReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFingerReceive.Location = new System.Drawing.Point(189, 275);
            this.btnFingerReceive.Name = "btnFingerReceive";
            this.btnFingerReceive.Size = new System.Drawing.Size(149, 26);
            this.btnFingerReceive.TabIndex = 104;
            this.btnFingerReceive.Text = "btnFingerReceive";
            // 
            // pnlQuality1
            // 
            this.pnlQuality1.Controls.Add(this.pbxStar1E);
            this.pnlQuality1.Controls.Add(this.pbxStar1A);
            this.pnlQuality1.Controls.Add(this.pbxStar1D);
            this.pnlQuality1.Controls.Add(this.pbxStar1B);
            this.pnlQuality1.Controls.Add(this.pbxStar1C);
            this.pnlQuality1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuality1.Location = new System.Drawing.Point(609, 215);
            this.pnlQuality1.Name = "pnlQuality1";
            this.pnlQuality1.Size = new System.Drawing.Size(99, 24);
            this.pnlQuality1.TabIndex = 164;
            // 
            // pbxStar1E
            // 
            this.pbxStar1E.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1E.Image")));
            this.pbxStar1E.Location = new System.Drawing.Point(81, 2);
            this.pbxStar1E.Name = "pbxStar1E";
            this.pbxStar1E.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1E.TabIndex = 0;
            this.pbxStar1E.TabStop = false;
            // 
            // pbxStar1A
            // 
            this.pbxStar1A.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1A.Image")));
            this.pbxStar1A.Location = new System.Drawing.Point(1, 2);
            this.pbxStar1A.Name = "pbxStar1A";
            this.pbxStar1A.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1A.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxStar1A.TabIndex = 0;
            this.pbxStar1A.TabStop = false;
            // 
            // pbxStar1D
            // 
            this.pbxStar1D.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1D.Image")));
            this.pbxStar1D.Location = new System.Drawing.Point(61, 2);
            this.pbxStar1D.Name = "pbxStar1D";
            this.pbxStar1D.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1D.TabIndex = 0;
            this.pbxStar1D.TabStop = false;
            // 
            // pbxStar1B
            // 
            this.pbxStar1B.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1B.Image")));
            this.pbxStar1B.Location = new System.Drawing.Point(21, 2);
            this.pbxStar1B.Name = "pbxStar1B";
            this.pbxStar1B.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxStar1B.TabIndex = 0;
            this.pbxStar1B.TabStop = false;
            // 
            // pbxStar1C
            // 
            this.pbxStar1C.Image = ((System.Drawing.Image)(resources.GetObject("pbxStar1C.Image")));
            this.pbxStar1C.Location = new System.Drawing.Point(41, 2);
            this.pbxStar1C.Name = "pbxStar1C";
            this.pbxStar1C.Size = new System.Drawing.Size(12, 12);
            this.pbxStar1C.TabIndex = 0;
            this.pbxStar1C.TabStop = false;
            // 
            // rbtnReceiveFingerPrinter
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnReceiveFingerPrinter, 5);
            this.rbtnReceiveFingerPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnReceiveFingerPrinter.Location = new System.Drawing.Point(3, 215);
            this.rbtnReceiveFingerPrinter.Name = "rbtnReceiveFingerPrinter";
            this.rbtnReceiveFingerPrinter.Size = new System.Drawing.Size(600, 24);
            this.rbtnReceiveFingerPrinter.TabIndex = 80;
            this.rbtnReceiveFingerPrinter.TabStop = true;
            this.rbtnReceiveFingerPrinter.Text = "rbtnReceiveFingerPrinter";
            this.rbtnReceiveFingerPrinter.UseVisualStyleBackColor = true;
            // 
            // btnFPCapture
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.btnFPCapture, 2);
            this.btnFPCapture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFPCapture.Location = new System.Drawing.Point(3, 275);
            this.btnFPCapture.Name = "btnFPCapture";
            this.btnFPCapture.Size = new System.Drawing.Size(180, 26);
            this.btnFPCapture.TabIndex = 81;
            this.btnFPCapture.Text = "btnFPCapture";
            // 
            // cmbFPReader
            // 
            this.cmbFPReader.AutoSize = false;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbFPReader, 2);
            this.cmbFPReader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbFPReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFPReader.Location = new System.Drawing.Point(189, 245);
            this.cmbFPReader.Name = "cmbFPReader";
            this.cmbFPReader.Size = new System.Drawing.Size(149, 24);
            this.cmbFPReader.TabIndex = 102;
            // 
            // pbxFingerprint1
            // 
            this.pbxFingerprint1.AutoSize = true;
            this.pbxFingerprint1.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint1.BorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.pbxFingerprint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint1.Location = new System.Drawing.Point(607, 123);
            this.pbxFingerprint1.MaintainAspectRatio = false;
            this.pbxFingerprint1.Margin = new System.Windows.Forms.Padding(1);
            this.pbxFingerprint1.Name = "pbxFingerprint1";
            this.tableLayoutPanel3.SetRowSpan(this.pbxFingerprint1, 3);
            this.pbxFingerprint1.Size = new System.Drawing.Size(103, 88);
            this.pbxFingerprint1.TabIndex = 84;
            // 
            // lblSelectFingerPrintReader
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblSelectFingerPrintReader.Appearance = appearance4;
            this.tableLayoutPanel3.SetColumnSpan(this.lblSelectFingerPrintReader, 2);
            this.lblSelectFingerPrintReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectFingerPrintReader.Location = new System.Drawing.Point(3, 245);
            this.lblSelectFingerPrintReader.Name = "lblSelectFingerPrintReader";
            this.lblSelectFingerPrintReader.Size = new System.Drawing.Size(180, 24);
            this.lblSelectFingerPrintReader.TabIndex = 100;
            this.lblSelectFingerPrintReader.Text = "lblSelectFingerPrintReader";
            // 
            // pbxFingerprint2
            // 
            this.pbxFingerprint2.BackColor = System.Drawing.Color.Transparent;
            this.pbxFingerprint2.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint2.BorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.pbxFingerprint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint2.Location = new System.Drawing.Point(712, 123);
            this.pbxFingerprint2.MaintainAspectRatio = false;
            this.pbxFingerprint2.Margin = new System.Windows.Forms.Padding(1);
            this.pbxFingerprint2.Name = "pbxFingerprint2";
            this.tableLayoutPanel3.SetRowSpan(this.pbxFingerprint2, 3);
            this.pbxFingerprint2.Size = new System.Drawing.Size(103, 88);
            this.pbxFingerprint2.TabIndex = 85;
            // 
            // pbxFinger006
            // 
            this.pbxFinger006.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFinger006.Image = ((System.Drawing.Image)(resources.GetObject("pbxFinger006.Image")));
            this.pbxFinger006.Location = new System.Drawing.Point(3, 35);
            this.pbxFinger006.Name = "pbxFinger006";
            this.tableLayoutPanel3.SetRowSpan(this.pbxFinger006, 3);
            this.pbxFinger006.Size = new System.Drawing.Size(120, 84);
            this.pbxFinger006.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFinger006.TabIndex = 107;
            this.pbxFinger006.TabStop = false;
            // 
            // pbxFgr006
            // 
            this.pbxFgr006.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFgr006.Image = ((System.Drawing.Image)(resources.GetObject("pbxFgr006.Image")));
            this.pbxFgr006.Location = new System.Drawing.Point(189, 35);
            this.pbxFgr006.Name = "pbxFgr006";
            this.tableLayoutPanel3.SetRowSpan(this.pbxFgr006, 3);
            this.pbxFgr006.Size = new System.Drawing.Size(119, 84);
            this.pbxFgr006.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFgr006.TabIndex = 108;
            this.pbxFgr006.TabStop = false;
            // 
            // pbxHamster
            // 
            this.pbxHamster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxHamster.Image = ((System.Drawing.Image)(resources.GetObject("pbxHamster.Image")));
            this.pbxHamster.Location = new System.Drawing.Point(609, 35);
            this.pbxHamster.Name = "pbxHamster";
            this.tableLayoutPanel3.SetRowSpan(this.pbxHamster, 3);
            this.pbxHamster.Size = new System.Drawing.Size(99, 84);
            this.pbxHamster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxHamster.TabIndex = 109;
            this.pbxHamster.TabStop = false;
            // 
            // lblHamsterDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.lblHamsterDescription, 4);
            this.lblHamsterDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHamsterDescription.Location = new System.Drawing.Point(714, 35);
            this.lblHamsterDescription.Name = "lblHamsterDescription";
            this.tableLayoutPanel3.SetRowSpan(this.lblHamsterDescription, 3);
            this.lblHamsterDescription.Size = new System.Drawing.Size(414, 84);
            this.lblHamsterDescription.TabIndex = 114;
            this.lblHamsterDescription.Text = "lblHamsterDescription";
            // 
            // lblQualityDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.lblQualityDescription, 5);
            this.lblQualityDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQualityDescription.Location = new System.Drawing.Point(609, 275);
            this.lblQualityDescription.Name = "lblQualityDescription";
            this.tableLayoutPanel3.SetRowSpan(this.lblQualityDescription, 2);
            this.lblQualityDescription.Size = new System.Drawing.Size(519, 56);
            this.lblQualityDescription.TabIndex = 115;
            this.lblQualityDescription.Text = "lblQualityDescription";
            // 
            // chkBioInfoUse
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Bottom";
            this.chkBioInfoUse.Appearance = appearance6;
            this.chkBioInfoUse.BackColor = System.Drawing.Color.Transparent;
            this.chkBioInfoUse.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkBioInfoUse.GlyphStyle = Infragistics.Win.GlyphStyle.ImageOnly;
            this.chkBioInfoUse.Location = new System.Drawing.Point(187, 365);
            this.chkBioInfoUse.Margin = new System.Windows.Forms.Padding(1);
            this.chkBioInfoUse.Name = "chkBioInfoUse";
            this.chkBioInfoUse.Size = new System.Drawing.Size(14, 20);
            this.chkBioInfoUse.TabIndex = 93;
            // 
            // lblFingerReaderDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.lblFingerReaderDescription, 5);
            this.lblFingerReaderDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFingerReaderDescription.Location = new System.Drawing.Point(3, 125);
            this.lblFingerReaderDescription.Name = "lblFingerReaderDescription";
            this.tableLayoutPanel3.SetRowSpan(this.lblFingerReaderDescription, 2);
            this.lblFingerReaderDescription.Size = new System.Drawing.Size(600, 54);
            this.lblFingerReaderDescription.TabIndex = 116;
            this.lblFingerReaderDescription.Text = "lblFingerReaderDescription";
            // 
            // dgridHiddenFingerPrint
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridHiddenFingerPrint.DisplayLayout.Appearance = appearance7;
            this.dgridHiddenFingerPrint.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridHiddenFingerPrint.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.dgridHiddenFingerPrint.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenFingerPrint.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.CellAppearance = appearance14;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.RowAppearance = appearance17;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridHiddenFingerPrint.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.dgridHiddenFingerPrint.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridHiddenFingerPrint.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridHiddenFingerPrint.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridHiddenFingerPrint.Location = new System.Drawing.Point(1134, 215);
            this.dgridHiddenFingerPrint.Name = "dgridHiddenFingerPrint";
            this.dgridHiddenFingerPrint.Size = new System.Drawing.Size(1, 15);
            this.dgridHiddenFingerPrint.TabIndex = 165;
            this.dgridHiddenFingerPrint.Text = "ultraGrid1";
            this.dgridHiddenFingerPrint.Visible = false;
            // 
            // cmbFPModuleType
            // 
            this.cmbFPModuleType.Location = new System.Drawing.Point(1134, 185);
            this.cmbFPModuleType.Name = "cmbFPModuleType";
            this.cmbFPModuleType.Size = new System.Drawing.Size(1, 23);
            this.cmbFPModuleType.TabIndex = 167;
            this.cmbFPModuleType.Text = "cmbFPModuleType";
            this.cmbFPModuleType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cmbFPModuleType.Visible = false;
            // 
            // lblSelectFingerPrintModuleType
            // 
            this.lblSelectFingerPrintModuleType.Location = new System.Drawing.Point(1134, 155);
            this.lblSelectFingerPrintModuleType.Name = "lblSelectFingerPrintModuleType";
            this.lblSelectFingerPrintModuleType.Size = new System.Drawing.Size(1, 16);
            this.lblSelectFingerPrintModuleType.TabIndex = 168;
            this.lblSelectFingerPrintModuleType.Text = "lblSelectFingerPrintModuleType";
            this.lblSelectFingerPrintModuleType.Visible = false;
            // 
            // lblFgr006
            // 
            this.lblFgr006.Location = new System.Drawing.Point(344, 35);
            this.lblFgr006.Name = "lblFgr006";
            this.lblFgr006.Size = new System.Drawing.Size(1, 16);
            this.lblFgr006.TabIndex = 169;
            this.lblFgr006.Text = "lblFgr006";
            this.lblFgr006.Visible = false;
            // 
            // lblFinger006
            // 
            this.lblFinger006.Location = new System.Drawing.Point(344, 65);
            this.lblFinger006.Name = "lblFinger006";
            this.lblFinger006.Size = new System.Drawing.Size(1, 16);
            this.lblFinger006.TabIndex = 170;
            this.lblFinger006.Text = "lblFinger006";
            this.lblFinger006.Visible = false;
            // 
            // lblFinger006SR
            // 
            this.lblFinger006SR.Location = new System.Drawing.Point(344, 95);
            this.lblFinger006SR.Name = "lblFinger006SR";
            this.lblFinger006SR.Size = new System.Drawing.Size(1, 16);
            this.lblFinger006SR.TabIndex = 171;
            this.lblFinger006SR.Text = "lblFinger006SR";
            this.lblFinger006SR.Visible = false;
            // 
            // lblFgr006SR
            // 
            this.lblFgr006SR.Location = new System.Drawing.Point(314, 95);
            this.lblFgr006SR.Name = "lblFgr006SR";
            this.lblFgr006SR.Size = new System.Drawing.Size(24, 16);
            this.lblFgr006SR.TabIndex = 172;
            this.lblFgr006SR.Text = "lblFgr006SR";
            this.lblFgr006SR.Visible = false;
            // 
            // dGridRegisterID
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dGridRegisterID.DisplayLayout.Appearance = appearance19;
            this.dGridRegisterID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dGridRegisterID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.dGridRegisterID.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dGridRegisterID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.dGridRegisterID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dGridRegisterID.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.dGridRegisterID.DisplayLayout.MaxColScrollRegions = 1;
            this.dGridRegisterID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dGridRegisterID.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dGridRegisterID.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.dGridRegisterID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dGridRegisterID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.dGridRegisterID.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dGridRegisterID.DisplayLayout.Override.CellAppearance = appearance26;
            this.dGridRegisterID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dGridRegisterID.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.dGridRegisterID.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.dGridRegisterID.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.dGridRegisterID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dGridRegisterID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.dGridRegisterID.DisplayLayout.Override.RowAppearance = appearance29;
            this.dGridRegisterID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dGridRegisterID.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.dGridRegisterID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dGridRegisterID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dGridRegisterID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dGridRegisterID.Location = new System.Drawing.Point(344, 367);
            this.dGridRegisterID.Name = "dGridRegisterID";
            this.dGridRegisterID.Size = new System.Drawing.Size(1, 16);
            this.dGridRegisterID.TabIndex = 173;
            this.dGridRegisterID.Visible = false;
            // 
            // dgridHiddenFingerPrintReader
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Appearance = appearance31;
            this.dgridHiddenFingerPrintReader.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridHiddenFingerPrintReader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.dgridHiddenFingerPrintReader.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenFingerPrintReader.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellAppearance = appearance38;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.RowAppearance = appearance41;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridHiddenFingerPrintReader.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridHiddenFingerPrintReader.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.dgridHiddenFingerPrintReader.Location = new System.Drawing.Point(1029, 367);
            this.dgridHiddenFingerPrintReader.Name = "dgridHiddenFingerPrintReader";
            this.dgridHiddenFingerPrintReader.Size = new System.Drawing.Size(69, 15);
            this.dgridHiddenFingerPrintReader.TabIndex = 164;
            // 
            // rbtnHamsterFingerPrint
            // 
            this.rbtnHamsterFingerPrint.AutoSize = true;
            this.rbtnHamsterFingerPrint.Location = new System.Drawing.Point(924, 367);
            this.rbtnHamsterFingerPrint.Name = "rbtnHamsterFingerPrint";
            this.rbtnHamsterFingerPrint.Size = new System.Drawing.Size(93, 18);
            this.rbtnHamsterFingerPrint.TabIndex = 166;
            this.rbtnHamsterFingerPrint.TabStop = true;
            this.rbtnHamsterFingerPrint.Text = "rbtnHamster";
            this.rbtnHamsterFingerPrint.UseVisualStyleBackColor = true;
            this.rbtnHamsterFingerPrint.Visible = false;
        }

        #region




        #endregion
    }
}
