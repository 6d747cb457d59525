#pragma warning disable 1591

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    partial class RegCardHolderForm
    {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4312 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();

            #region cmbOutputLevel

            this.tableLayoutPanel4.SetColumnSpan(this.cmbOutputLevel, 4);
            this.cmbOutputLevel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbOutputLevel.Location = new System.Drawing.Point(153, 178);
            this.cmbOutputLevel.Name = "cmbOutputLevel";
            this.cmbOutputLevel.Size = new System.Drawing.Size(129, 23);
            this.cmbOutputLevel.TabIndex = 107;

            #endregion

            #region lblOutputLevel

            appearance53.TextVAlignAsString = "Middle";
            this.lblOutputLevel.Appearance = appearance53;
            this.tableLayoutPanel4.SetColumnSpan(this.lblOutputLevel, 2);
            this.lblOutputLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputLevel.Location = new System.Drawing.Point(3, 178);
            this.lblOutputLevel.Name = "lblOutputLevel";
            this.lblOutputLevel.Size = new System.Drawing.Size(144, 24);
            this.lblOutputLevel.TabIndex = 106;
            this.lblOutputLevel.Text = "lblOutputLevel";

            #endregion

            #region lblUse

            appearance45.TextVAlignAsString = "Middle";
            this.lblUse.Appearance = appearance45;
            this.tableLayoutPanel4.SetColumnSpan(this.lblUse, 2);
            this.lblUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse.Location = new System.Drawing.Point(3, 28);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(144, 24);
            this.lblUse.TabIndex = 76;
            this.lblUse.Text = "lblUse";

            #endregion

            #region lblCardType

            appearance40.TextVAlignAsString = "Middle";
            this.lblCardType.Appearance = appearance40;            
            this.tableLayoutPanel4.SetColumnSpan(this.lblCardType, 2);
            this.lblCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardType.Location = new System.Drawing.Point(3, 58);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(144, 24);
            this.lblCardType.TabIndex = 10;
            this.lblCardType.Text = "lblCardType";


            #endregion

            #region lblCardNo

            appearance34.TextVAlignAsString = "Middle";
            this.lblCardNo.Appearance = appearance34;
            this.tableLayoutPanel4.SetColumnSpan(this.lblCardNo, 2);
            this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNo.Location = new System.Drawing.Point(3, 88);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(144, 24);
            this.lblCardNo.TabIndex = 8;
            this.lblCardNo.Text = "lblCardNo.";

            #endregion

            #region lblPassword

            appearance4.TextVAlignAsString = "Middle";
            this.lblPassword.Appearance = appearance4;
            this.tableLayoutPanel4.SetColumnSpan(this.lblPassword, 2);
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Location = new System.Drawing.Point(3, 118);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(144, 24);
            this.lblPassword.TabIndex = 11;
            this.lblPassword.Text = "lblPassword";

            #endregion

            #region lblCardMode

            appearance5.TextVAlignAsString = "Middle";
            this.lblCardMode.Appearance = appearance5;
            this.tableLayoutPanel4.SetColumnSpan(this.lblCardMode, 2);
            this.lblCardMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardMode.Location = new System.Drawing.Point(3, 148);
            this.lblCardMode.Name = "lblCardMode";
            this.lblCardMode.Size = new System.Drawing.Size(144, 24);
            this.lblCardMode.TabIndex = 57;
            this.lblCardMode.Text = "lblCardMode";


            #endregion

            #region cmbCardMode

            this.tableLayoutPanel4.SetColumnSpan(this.cmbCardMode, 4);
            this.cmbCardMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCardMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCardMode.Location = new System.Drawing.Point(153, 148);
            this.cmbCardMode.Name = "cmbCardMode";
            this.cmbCardMode.Size = new System.Drawing.Size(129, 23);
            this.cmbCardMode.TabIndex = 58;            

            #endregion

            #region tbxPassWord

            this.tableLayoutPanel4.SetColumnSpan(this.tbxPassWord, 4);
            this.tbxPassWord.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPassWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPassWord.Location = new System.Drawing.Point(153, 118);
            this.tbxPassWord.Name = "tbxPassWord";
            this.tbxPassWord.PasswordChar = '*';
            this.tbxPassWord.Size = new System.Drawing.Size(129, 23);
            this.tbxPassWord.TabIndex = 53;

            #endregion

            #region tbxCardNo

            this.tableLayoutPanel4.SetColumnSpan(this.tbxCardNo, 4);
            this.tbxCardNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardNo.Location = new System.Drawing.Point(153, 88);
            this.tbxCardNo.Name = "tbxCardNo";
            this.tbxCardNo.Size = new System.Drawing.Size(129, 23);
            this.tbxCardNo.TabIndex = 44;

            #endregion

            #region cmbCardType

            this.tableLayoutPanel4.SetColumnSpan(this.cmbCardType, 4);
            this.cmbCardType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCardType.Location = new System.Drawing.Point(153, 58);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(129, 23);
            this.cmbCardType.TabIndex = 56;            

            #endregion

            #region cbxUse
            this.cbxUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxUse.Location = new System.Drawing.Point(153, 28);
            this.cbxUse.Name = "cbxUse";
            this.cbxUse.Size = new System.Drawing.Size(24, 24);
            this.cbxUse.TabIndex = 9;
            #endregion

            #region cbxLoss

            appearance54.TextVAlignAsString = "Bottom";
            this.cbxLoss.Appearance = appearance54;
            this.cbxLoss.BackColor = System.Drawing.Color.Transparent;
            this.cbxLoss.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxLoss.GlyphStyle = Infragistics.Win.GlyphStyle.OfficeXP;
            this.cbxLoss.Location = new System.Drawing.Point(388, 148);
            this.cbxLoss.Name = "cbxLoss";
            this.cbxLoss.Size = new System.Drawing.Size(24, 24);
            this.cbxLoss.TabIndex = 69;

            #endregion

            #region lblLoss

            appearance56.TextVAlignAsString = "Middle";
            this.lblLoss.Appearance = appearance56;
            
            this.lblLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoss.Location = new System.Drawing.Point(288, 148);
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Size = new System.Drawing.Size(94, 24);
            this.lblLoss.TabIndex = 67;
            this.lblLoss.Text = "lblLoss";

            #endregion

            appearance57.TextHAlignAsString = "Center";
            this.tbxPscIssueTime.Appearance = appearance57;
            this.tbxPscIssueTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPscIssueTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyChangeMaskMode;
            this.tbxPscIssueTime.InputMask = "hh:mm";
            this.tbxPscIssueTime.Location = new System.Drawing.Point(288, 208);
            this.tbxPscIssueTime.Name = "tbxPscIssueTime";
            this.tbxPscIssueTime.Size = new System.Drawing.Size(1, 22);
            this.tbxPscIssueTime.TabIndex = 78;
            this.tbxPscIssueTime.Text = ":";

            #region lblElevatorGroup

            appearance58.TextVAlignAsString = "Bottom";
            this.lblElevatorGroup.Appearance = appearance58;
            this.lblElevatorGroup.Location = new System.Drawing.Point(774, 353);
            this.lblElevatorGroup.Name = "lblElevatorGroup";
            this.lblElevatorGroup.Size = new System.Drawing.Size(79, 24);
            this.lblElevatorGroup.TabIndex = 97;
            this.lblElevatorGroup.Text = "lblElevatorGroup";
            this.lblElevatorGroup.Visible = false;

            #endregion

            #region lblLossDate

            appearance4312.TextVAlignAsString = "Middle";
            this.lblLossDate.Appearance = appearance4312;
            this.lblLossDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLossDate.Location = new System.Drawing.Point(288, 178);
            this.lblLossDate.Name = "lblLossDate";
            this.lblLossDate.Size = new System.Drawing.Size(94, 24);
            this.lblLossDate.TabIndex = 68;
            this.lblLossDate.Text = "lblLossDate";

            #endregion

            #region dateLossDate
            this.tableLayoutPanel4.SetColumnSpan(this.dateLossDate, 2);
            this.dateLossDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateLossDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateLossDate.Location = new System.Drawing.Point(388, 178);
            this.dateLossDate.MaskInput = "{date}";
            this.dateLossDate.Name = "dateLossDate";
            this.dateLossDate.Size = new System.Drawing.Size(114, 23);
            this.dateLossDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateLossDate.TabIndex = 96;
            this.dateLossDate.Value = null;

            #endregion

            #region tbxLossTime
            this.tbxLossTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.TextHAlignAsString = "Center";
            this.tbxLossTime.Appearance = appearance59;            
            this.tbxLossTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyChangeMaskMode;
            this.tbxLossTime.InputMask = "hh:mm";
            
            this.tbxLossTime.Location = new System.Drawing.Point(508, 179);
            this.tbxLossTime.Name = "tbxLossTime";
            this.tbxLossTime.Size = new System.Drawing.Size(44, 22);
            this.tbxLossTime.TabIndex = 82;
            this.tbxLossTime.Text = ":";

            #endregion

            #region titCardBasicInfo
            this.tableLayoutPanel4.SetColumnSpan(this.titCardBasicInfo, 5);
            this.titCardBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titCardBasicInfo.Location = new System.Drawing.Point(3, 0);
            this.titCardBasicInfo.Name = "titCardBasicInfo";
            this.titCardBasicInfo.Size = new System.Drawing.Size(279, 25);
            this.titCardBasicInfo.TabIndex = 6;
            this.titCardBasicInfo.Text = "출입카드 기본정보 설정";
            #endregion

            #region lblAvailable

            appearance60.TextVAlignAsString = "Middle";
            this.lblAvailable.Appearance = appearance60;
            this.lblAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailable.Location = new System.Drawing.Point(288, 28);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(94, 24);
            this.lblAvailable.TabIndex = 64;
            this.lblAvailable.Text = "lblAvailable";

            #endregion

            #region lblStartDate

            appearance61.TextVAlignAsString = "Middle";
            this.lblStartDate.Appearance = appearance61;
            this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartDate.Location = new System.Drawing.Point(288, 58);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(94, 24);
            this.lblStartDate.TabIndex = 65;
            this.lblStartDate.Text = "lblStartDate";

            #endregion

            #region cbxAvailable

            appearance62.TextVAlignAsString = "Bottom";
            this.cbxAvailable.Appearance = appearance62;
            this.cbxAvailable.BackColor = System.Drawing.Color.Transparent;
            this.cbxAvailable.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAvailable.GlyphStyle = Infragistics.Win.GlyphStyle.OfficeXP;
            this.cbxAvailable.Location = new System.Drawing.Point(388, 28);
            this.cbxAvailable.Name = "cbxAvailable";
            this.cbxAvailable.Size = new System.Drawing.Size(24, 24);
            this.cbxAvailable.TabIndex = 63;

            #endregion

            #region dateStartDate
            this.tableLayoutPanel4.SetColumnSpan(this.dateStartDate, 2);
            this.dateStartDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStartDate.Location = new System.Drawing.Point(388, 58);
            this.dateStartDate.MaskInput = "{date}";
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(114, 23);
            this.dateStartDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateStartDate.TabIndex = 94;
            this.dateStartDate.Value = null;

            #endregion

            #region dateEndDate
            this.tableLayoutPanel4.SetColumnSpan(this.dateEndDate, 2);
            this.dateEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEndDate.Location = new System.Drawing.Point(388, 88);
            this.dateEndDate.MaskInput = "{date}";
            this.dateEndDate.Name = "dateEndDate";
            this.dateEndDate.Size = new System.Drawing.Size(114, 23);
            this.dateEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateEndDate.TabIndex = 95;
            this.dateEndDate.Value = null;

            #endregion

            #region lblEndDate

            appearance63.TextVAlignAsString = "Middle";
            this.lblEndDate.Appearance = appearance63;
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Location = new System.Drawing.Point(288, 88);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(94, 24);
            this.lblEndDate.TabIndex = 66;
            this.lblEndDate.Text = "lblEndDate";

            #endregion

            #region tbxStartTime
            appearance64.TextHAlignAsString = "Center";
            this.tbxStartTime.Appearance = appearance64;
            this.tbxStartTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyChangeMaskMode;
            this.tbxStartTime.InputMask = "hh:mm";
            this.tbxStartTime.Location = new System.Drawing.Point(508, 58);
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Size = new System.Drawing.Size(44, 22);
            this.tbxStartTime.TabIndex = 80;
            this.tbxStartTime.Text = ":";

            #endregion

            #region tbxEndTime
            appearance65.TextHAlignAsString = "Center";
            this.tbxEndTime.Appearance = appearance65;
            this.tbxEndTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyChangeMaskMode;
            this.tbxEndTime.InputMask = "hh:mm";
            this.tbxEndTime.Location = new System.Drawing.Point(508, 88);
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Size = new System.Drawing.Size(44, 22);
            this.tbxEndTime.TabIndex = 81;
            this.tbxEndTime.Text = ":";


            #endregion

            #region titCardIssueLoss
            this.tableLayoutPanel4.SetColumnSpan(this.titCardIssueLoss, 4);
            this.titCardIssueLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titCardIssueLoss.Location = new System.Drawing.Point(288, 115);
            this.titCardIssueLoss.Name = "titCardIssueLoss";
            this.titCardIssueLoss.Size = new System.Drawing.Size(264, 30);
            this.titCardIssueLoss.TabIndex = 103;
            this.titCardIssueLoss.Text = "출입카드 발급 및 분실 설정";


            #endregion

            #region titAccCardAvailable
            this.tableLayoutPanel4.SetColumnSpan(this.titAccCardAvailable, 4);
            this.titAccCardAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titAccCardAvailable.Location = new System.Drawing.Point(288, 0);
            this.titAccCardAvailable.Name = "titAccCardAvailable";
            this.titAccCardAvailable.Size = new System.Drawing.Size(264, 25);
            this.titAccCardAvailable.TabIndex = 104;
            this.titAccCardAvailable.Text = "출입카드 유효일 설정";

            #endregion

            #region datePscIssueDate
            this.tableLayoutPanel4.SetColumnSpan(this.datePscIssueDate, 2);
            this.datePscIssueDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datePscIssueDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.datePscIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePscIssueDate.Location = new System.Drawing.Point(388, 208);
            this.datePscIssueDate.MaskInput = "{date}";
            this.datePscIssueDate.Name = "datePscIssueDate";
            this.datePscIssueDate.Size = new System.Drawing.Size(114, 23);
            this.datePscIssueDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.datePscIssueDate.TabIndex = 92;
            this.datePscIssueDate.Value = null;

            #endregion

            #region lblIssueDate

            appearance66.TextVAlignAsString = "Middle";
            this.lblIssueDate.Appearance = appearance66;
            this.lblIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssueDate.Location = new System.Drawing.Point(288, 208);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(94, 24);
            this.lblIssueDate.TabIndex = 12;
            this.lblIssueDate.Text = "lblIssueDate";
            #endregion

            #region titRegisterCardList

            this.tableLayoutPanel4.SetColumnSpan(this.titRegisterCardList, 12);
            this.titRegisterCardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titRegisterCardList.Location = new System.Drawing.Point(3, 325);
            this.titRegisterCardList.Name = "titRegisterCardList";
            this.titRegisterCardList.Size = new System.Drawing.Size(981, 25);
            this.titRegisterCardList.TabIndex = 105;
            this.titRegisterCardList.Text = "등록된 카드 발급 현황";


            #endregion

            #region btnCardAdd

            appearance47.BackColor = System.Drawing.Color.Transparent;            
            this.btnCardAdd.Appearance = appearance47;
            this.btnCardAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCardAdd.Location = new System.Drawing.Point(1, 351);
            this.btnCardAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnCardAdd.Name = "btnCardAdd";
            this.btnCardAdd.Size = new System.Drawing.Size(73, 28);
            this.btnCardAdd.TabIndex = 61;
            this.btnCardAdd.Text = "btnAdd";
            #endregion

            #region btnCardModify

            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.btnCardModify.Appearance = appearance46;
            this.btnCardModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCardModify.Location = new System.Drawing.Point(76, 351);
            this.btnCardModify.Margin = new System.Windows.Forms.Padding(1);
            this.btnCardModify.Name = "btnCardModify";
            this.btnCardModify.Size = new System.Drawing.Size(73, 28);
            this.btnCardModify.TabIndex = 77;
            this.btnCardModify.Text = "btnCardModify";

            #endregion

            #region btnCardDelete

            appearance68.BackColor = System.Drawing.Color.Transparent;
            this.btnCardDelete.Appearance = appearance68;
            this.tableLayoutPanel4.SetColumnSpan(this.btnCardDelete, 2);
            this.btnCardDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCardDelete.Location = new System.Drawing.Point(151, 351);
            this.btnCardDelete.Margin = new System.Windows.Forms.Padding(1);
            this.btnCardDelete.Name = "btnCardDelete";
            this.btnCardDelete.Size = new System.Drawing.Size(73, 28);
            this.btnCardDelete.TabIndex = 62;
            this.btnCardDelete.Text = "btnDelete";

            #endregion

            #region dgridCardInfo
            this.tableLayoutPanel4.SetColumnSpan(this.dgridCardInfo, 12);
            this.dgridCardInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridCardInfo.Location = new System.Drawing.Point(3, 383);
            this.dgridCardInfo.Name = "dgridCardInfo";
            this.tableLayoutPanel4.SetRowSpan(this.dgridCardInfo, 4);
            this.dgridCardInfo.Size = new System.Drawing.Size(981, 124);
            this.dgridCardInfo.TabIndex = 7;
            this.dgridCardInfo.Text = "ultraGrid3";


            #endregion

            #region lblDelDeviceCard

            appearance48.TextVAlignAsString = "Middle";
            this.lblDelDeviceCard.Appearance = appearance48;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDelDeviceCard, 2);
            this.lblDelDeviceCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelDeviceCard.Location = new System.Drawing.Point(418, 28);
            this.lblDelDeviceCard.Name = "lblDelDeviceCard";
            this.lblDelDeviceCard.Size = new System.Drawing.Size(134, 24);
            this.lblDelDeviceCard.TabIndex = 108;
            this.lblDelDeviceCard.Text = "lblDelDeviceCard";

            #endregion

            #region tabAccessGroup

            this.tableLayoutPanel4.SetColumnSpan(this.tabAccessGroup, 2);
            this.tabAccessGroup.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabAccessGroup.Controls.Add(this.tabPageAccessGroup);
            this.tabAccessGroup.Controls.Add(this.tabPageElevatorGroup);
            this.tabAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAccessGroup.Location = new System.Drawing.Point(558, 3);
            this.tabAccessGroup.Name = "tabAccessGroup";
            this.tableLayoutPanel4.SetRowSpan(this.tabAccessGroup, 11);
            this.tabAccessGroup.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabAccessGroup.Size = new System.Drawing.Size(426, 319);
            this.tabAccessGroup.TabIndex = 109;
            ultraTab1.TabPage = this.tabPageAccessGroup;
            ultraTab1.Text = "출입 그룹";
            ultraTab2.TabPage = this.tabPageElevatorGroup;
            ultraTab2.Text = "엘리베이터 그룹";
            this.tabAccessGroup.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});

            #endregion

            #region ultraTabSharedControlsPage3
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(422, 293);
            #endregion

            #region tagItemListGrid

            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Appearance = appearance67;
            this.dgridAcgAvailibleDoor1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridAcgAvailibleDoor1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance73.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance73.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridAcgAvailibleDoor1.DisplayLayout.GroupByBox.Appearance = appearance73;
            appearance89.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridAcgAvailibleDoor1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance89;
            this.dgridAcgAvailibleDoor1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance91.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance91.BackColor2 = System.Drawing.SystemColors.Control;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance91.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridAcgAvailibleDoor1.DisplayLayout.GroupByBox.PromptAppearance = appearance91;
            this.dgridAcgAvailibleDoor1.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridAcgAvailibleDoor1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.ActiveCellAppearance = appearance92;
            appearance93.BackColor = System.Drawing.SystemColors.Highlight;
            appearance93.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.ActiveRowAppearance = appearance93;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.CardAreaAppearance = appearance94;
            appearance95.BorderColor = System.Drawing.Color.Silver;
            appearance95.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.CellAppearance = appearance95;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.CellPadding = 0;
            appearance96.BackColor = System.Drawing.SystemColors.Control;
            appearance96.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance96.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance96.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.GroupByRowAppearance = appearance96;
            appearance97.TextHAlignAsString = "Left";
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.HeaderAppearance = appearance97;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance104.BackColor = System.Drawing.SystemColors.Window;
            appearance104.BorderColor = System.Drawing.Color.Silver;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.RowAppearance = appearance104;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance105.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridAcgAvailibleDoor1.DisplayLayout.Override.TemplateAddRowAppearance = appearance105;
            this.dgridAcgAvailibleDoor1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridAcgAvailibleDoor1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridAcgAvailibleDoor1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridAcgAvailibleDoor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridAcgAvailibleDoor1.Location = new System.Drawing.Point(418, 353);
            this.dgridAcgAvailibleDoor1.Name = "dgridAcgAvailibleDoor1";
            this.dgridAcgAvailibleDoor1.Size = new System.Drawing.Size(84, 24);
            this.dgridAcgAvailibleDoor1.TabIndex = 110;
            this.dgridAcgAvailibleDoor1.Text = "ultraGrid2";
            this.dgridAcgAvailibleDoor1.Visible = false;

            #endregion

            #region titAccElevatorGroup
            this.titAccElevatorGroup.Location = new System.Drawing.Point(288, 350);
            this.titAccElevatorGroup.Name = "titAccElevatorGroup";
            this.titAccElevatorGroup.Size = new System.Drawing.Size(94, 25);
            this.titAccElevatorGroup.TabIndex = 102;
            this.titAccElevatorGroup.Text = "출입그룹 설정";
            this.titAccElevatorGroup.Visible = false;

            #endregion

            #region lblReturnDate

            appearance70.TextVAlignAsString = "Middle";
            this.lblReturnDate.Appearance = appearance70;
            this.lblReturnDate.Location = new System.Drawing.Point(508, 353);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(44, 24);
            this.lblReturnDate.TabIndex = 13;
            this.lblReturnDate.Text = "lblReturnDate";

            #endregion

            #region datePscReturnDate
            this.datePscReturnDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datePscReturnDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.datePscReturnDate.Location = new System.Drawing.Point(558, 353);
            this.datePscReturnDate.MaskInput = "{date}";
            this.datePscReturnDate.Name = "datePscReturnDate";
            this.datePscReturnDate.Size = new System.Drawing.Size(114, 23);
            this.datePscReturnDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.datePscReturnDate.TabIndex = 93;
            this.datePscReturnDate.Value = null;

            #endregion

            #region tbxPscReturnTime
            appearance71.TextHAlignAsString = "Center";
            this.tbxPscReturnTime.Appearance = appearance71;
            this.tbxPscReturnTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyChangeMaskMode;
            this.tbxPscReturnTime.InputMask = "hh:mm";
            this.tbxPscReturnTime.Location = new System.Drawing.Point(228, 353);
            this.tbxPscReturnTime.Name = "tbxPscReturnTime";
            this.tbxPscReturnTime.Size = new System.Drawing.Size(44, 22);
            this.tbxPscReturnTime.TabIndex = 79;
            this.tbxPscReturnTime.Text = ":";

            #endregion

            #region lblAbssenceCode

            appearance99.TextVAlignAsString = "Middle";
            this.lblAbssenceCode.Appearance = appearance99;
            this.lblAbssenceCode.Location = new System.Drawing.Point(183, 28);
            this.lblAbssenceCode.Name = "lblAbssenceCode";
            this.lblAbssenceCode.Size = new System.Drawing.Size(39, 24);
            this.lblAbssenceCode.TabIndex = 100;
            this.lblAbssenceCode.Text = "lblAbssenceCode";

            #endregion

            #region cmbAbssenceCode
            this.cmbAbssenceCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbAbssenceCode.Location = new System.Drawing.Point(228, 28);
            this.cmbAbssenceCode.Name = "cmbAbssenceCode";
            this.cmbAbssenceCode.Size = new System.Drawing.Size(54, 23);
            this.cmbAbssenceCode.TabIndex = 101;

            #endregion

            #region lblMemo

            appearance100.TextVAlignAsString = "Middle";
            this.lblMemo.Appearance = appearance100;
            this.lblMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMemo.Location = new System.Drawing.Point(288, 238);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(94, 24);
            this.lblMemo.TabIndex = 59;
            this.lblMemo.Text = "lblMemo";

            #endregion

            #region tbxMemo
            this.tableLayoutPanel4.SetColumnSpan(this.tbxMemo, 3);
            this.tbxMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxMemo.Location = new System.Drawing.Point(388, 238);
            this.tbxMemo.Multiline = true;
            this.tbxMemo.Name = "tbxMemo";
            this.tableLayoutPanel4.SetRowSpan(this.tbxMemo, 3);
            this.tbxMemo.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.tbxMemo.Size = new System.Drawing.Size(164, 84);
            this.tbxMemo.TabIndex = 60;

            #endregion

            #region lblReader1ModeM1000

            appearance101.TextVAlignAsString = "Middle";
            this.lblReader1ModeM1000.Appearance = appearance101;
            this.tableLayoutPanel4.SetColumnSpan(this.lblReader1ModeM1000, 2);
            this.lblReader1ModeM1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReader1ModeM1000.Location = new System.Drawing.Point(3, 208);
            this.lblReader1ModeM1000.Name = "lblReader1ModeM1000";
            this.lblReader1ModeM1000.Size = new System.Drawing.Size(144, 24);
            this.lblReader1ModeM1000.TabIndex = 111;
            this.lblReader1ModeM1000.Text = "lblReader1ModeM1000";

            #endregion

            #region lblReader2ModeM1000

            appearance102.TextVAlignAsString = "Middle";
            this.lblReader2ModeM1000.Appearance = appearance102;
            this.tableLayoutPanel4.SetColumnSpan(this.lblReader2ModeM1000, 2);
            this.lblReader2ModeM1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReader2ModeM1000.Location = new System.Drawing.Point(3, 238);
            this.lblReader2ModeM1000.Name = "lblReader2ModeM1000";
            this.lblReader2ModeM1000.Size = new System.Drawing.Size(144, 24);
            this.lblReader2ModeM1000.TabIndex = 112;
            this.lblReader2ModeM1000.Text = "lblReader2ModeM1000";

            #endregion

            #region cmbReader1ModeM1000
            this.tableLayoutPanel4.SetColumnSpan(this.cmbReader1ModeM1000, 3);
            this.cmbReader1ModeM1000.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbReader1ModeM1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReader1ModeM1000.Location = new System.Drawing.Point(153, 208);
            this.cmbReader1ModeM1000.Name = "cmbReader1ModeM1000";
            this.cmbReader1ModeM1000.Size = new System.Drawing.Size(129, 23);
            this.cmbReader1ModeM1000.TabIndex = 115;

            #endregion

            #region cmbReader2ModeM1000
            this.tableLayoutPanel4.SetColumnSpan(this.cmbReader2ModeM1000, 3);
            this.cmbReader2ModeM1000.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbReader2ModeM1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReader2ModeM1000.Location = new System.Drawing.Point(153, 238);
            this.cmbReader2ModeM1000.Name = "cmbReader2ModeM1000";
            this.cmbReader2ModeM1000.Size = new System.Drawing.Size(129, 23);
            this.cmbReader2ModeM1000.TabIndex = 116;

            #endregion

            #region lblReader1ModeM2000

            appearance103.TextVAlignAsString = "Middle";
            this.lblReader1ModeM2000.Appearance = appearance103;
            this.lblReader1ModeM2000.Location = new System.Drawing.Point(418, 148);
            this.lblReader1ModeM2000.Name = "lblReader1ModeM2000";
            this.lblReader1ModeM2000.Size = new System.Drawing.Size(84, 24);
            this.lblReader1ModeM2000.TabIndex = 113;
            this.lblReader1ModeM2000.Text = "lblReader1ModeM2000";

            #endregion

            #region lblReader2ModeM2000

            appearance78.TextVAlignAsString = "Middle";
            this.lblReader2ModeM2000.Appearance = appearance78;
            this.lblReader2ModeM2000.Location = new System.Drawing.Point(508, 148);
            this.lblReader2ModeM2000.Name = "lblReader2ModeM2000";
            this.lblReader2ModeM2000.Size = new System.Drawing.Size(44, 24);
            this.lblReader2ModeM2000.TabIndex = 114;
            this.lblReader2ModeM2000.Text = "lblReader2ModeM2000";

            #endregion 

            #region cmbReader1ModeM2000
            this.cmbReader1ModeM2000.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbReader1ModeM2000.Location = new System.Drawing.Point(288, 268);
            this.cmbReader1ModeM2000.Name = "cmbReader1ModeM2000";
            this.cmbReader1ModeM2000.Size = new System.Drawing.Size(94, 23);
            this.cmbReader1ModeM2000.TabIndex = 117; 
            #endregion

            #region cmbReader2ModeM2000
            this.cmbReader2ModeM2000.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbReader2ModeM2000.Location = new System.Drawing.Point(288, 298);
            this.cmbReader2ModeM2000.Name = "cmbReader2ModeM2000";
            this.cmbReader2ModeM2000.Size = new System.Drawing.Size(94, 23);
            this.cmbReader2ModeM2000.TabIndex = 118;

            #endregion

            #region lblPersonalMessage

            appearance30.TextVAlignAsString = "Middle";
            this.lblPersonalMessage.Appearance = appearance30;
            this.tableLayoutPanel4.SetColumnSpan(this.lblPersonalMessage, 2);
            this.lblPersonalMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPersonalMessage.Location = new System.Drawing.Point(3, 268);
            this.lblPersonalMessage.Name = "lblPersonalMessage";
            this.lblPersonalMessage.Size = new System.Drawing.Size(144, 24);
            this.lblPersonalMessage.TabIndex = 119;
            this.lblPersonalMessage.Text = "lblPersonalMessage";

            #endregion

            #region tbxPersonalMessage
            this.tableLayoutPanel4.SetColumnSpan(this.tbxPersonalMessage, 3);
            this.tbxPersonalMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPersonalMessage.Location = new System.Drawing.Point(153, 268);
            this.tbxPersonalMessage.Multiline = true;
            this.tbxPersonalMessage.Name = "tbxPersonalMessage";
            this.tableLayoutPanel4.SetRowSpan(this.tbxPersonalMessage, 2);
            this.tbxPersonalMessage.Size = new System.Drawing.Size(129, 54);
            this.tbxPersonalMessage.TabIndex = 120;
            #endregion

            #region tabPageDetail

            this.tabPageDetail.Controls.Add(tableLayoutPanel5);
            this.tabPageDetail.Controls.Add(this.gbxGender);
            this.tabPageDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageDetail.Name = "tabPageDetail";
            this.tabPageDetail.Size = new System.Drawing.Size(987, 510);            

            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150f));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70f));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70f));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));

            this.tableLayoutPanel5.Controls.Add(this.btnVehicleDelete, 4, 12);
            this.tableLayoutPanel5.Controls.Add(this.tbxVehicleType, 1, 12);
            this.tableLayoutPanel5.Controls.Add(this.btnVehicleOpen, 3, 12);
            this.tableLayoutPanel5.Controls.Add(this.titDetailPersonalInfo, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblJuminNumber, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblNationality, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxDriverLicense, 1, 11);
            this.tableLayoutPanel5.Controls.Add(this.tbxPlateNumber, 1, 10);
            this.tableLayoutPanel5.Controls.Add(this.lblEmail, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblDriverLicense, 0, 11);
            this.tableLayoutPanel5.Controls.Add(this.lblGender, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblPlateNumber, 0, 10);
            this.tableLayoutPanel5.Controls.Add(this.tbxJuminNumber, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.titVehicleInfo, 0, 9);
            this.tableLayoutPanel5.Controls.Add(this.titContactInfo, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tbxNationality, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxEmail, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblVehicleType, 0, 12);
            this.tableLayoutPanel5.Controls.Add(this.rbtnFemale, 5, 3);

            this.tableLayoutPanel5.Controls.Add(this.rbtnMale, 5, 4);
            this.tableLayoutPanel5.Controls.Add(this.optionSetGender, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.pbxVehicle, 3, 10);
            this.tableLayoutPanel5.Controls.Add(this.titVehiclePhoto, 3, 9);
            this.tableLayoutPanel5.Controls.Add(this.lblTelePhoneOffice, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.tbxTelephoneOffice, 1, 8);
            this.tableLayoutPanel5.Controls.Add(this.lblTelephoneHome, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.tbxTelephoneHome, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.lblMobilePhone, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.tbxMobilePhone, 1, 6);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 15;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            #endregion
        }
    }
}

#pragma warning restore 1591
