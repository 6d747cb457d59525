namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class RegVisitorsForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm, System.Windows.Forms.IMessageFilter, Jalrevio.Enterprise.Common.IRegReaderOwner
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));

            this.tableLayoutPanel16.Controls.Add(this.ttlAccessCardBasicInfo, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblCardMode, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.lblCardNumber, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.tbxCardNumber, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.lblPassword, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.tbxPassword, 1, 3);
            this.tableLayoutPanel16.Controls.Add(this.cmbCardMode, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.dgridCardInfo, 6, 11);
            this.tableLayoutPanel16.Controls.Add(this.ttlCardAvailable, 0, 4);
            this.tableLayoutPanel16.Controls.Add(this.ttlVisitPlan, 0, 8);
            this.tableLayoutPanel16.Controls.Add(this.ultraLabel16, 2, 11);
            this.tableLayoutPanel16.Controls.Add(this.lblPscDT, 0, 5);
            this.tableLayoutPanel16.Controls.Add(this.lblPscStartDate, 0, 6);
            this.tableLayoutPanel16.Controls.Add(this.chkPscDT, 1, 5);
            this.tableLayoutPanel16.Controls.Add(this.dtePscStartDate, 1, 6);
            this.tableLayoutPanel16.Controls.Add(this.dtePscStartTime, 2, 6);
            this.tableLayoutPanel16.Controls.Add(this.dtePscEndDate, 1, 7);
            this.tableLayoutPanel16.Controls.Add(this.dtePscEndTime, 2, 7);
            this.tableLayoutPanel16.Controls.Add(this.lblPscEndDate, 0, 7);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitStartDate2, 0, 9);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitEndDate2, 0, 10);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitStartDate, 1, 9);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitStartTime, 2, 9);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitEndDate, 1, 10);
            this.tableLayoutPanel16.Controls.Add(this.ultraLabel3, 4, 11);
            this.tableLayoutPanel16.Controls.Add(this.lblVisitEndTime, 2, 10);
            this.tableLayoutPanel16.Controls.Add(this.ttlAccessGroupList, 3, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblAccessGroup, 3, 1);
            this.tableLayoutPanel16.Controls.Add(this.lblElevatorGroup, 5, 1);
            this.tableLayoutPanel16.Controls.Add(this.cmbElevatorGroupList, 5, 2);
            this.tableLayoutPanel16.Controls.Add(this.cmbAccessGroupList, 3, 2);
            this.tableLayoutPanel16.Controls.Add(this.lvElevatorList, 5, 3);
            this.tableLayoutPanel16.Controls.Add(this.lvDoorList, 3, 3);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 12;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(1132, 501);
            this.tableLayoutPanel16.TabIndex = 0;

            this.tableLayoutPanel16.SetColumnSpan(this.ttlAccessCardBasicInfo, 3);
            this.ttlAccessCardBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlAccessCardBasicInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlAccessCardBasicInfo.Name = "ttlAccessCardBasicInfo";
            this.ttlAccessCardBasicInfo.Size = new System.Drawing.Size(556, 32);
            this.ttlAccessCardBasicInfo.TabIndex = 83;
            this.ttlAccessCardBasicInfo.Text = "ttlAccessCardBasicInfo";
            // 
            // lblCardMode
            // 
            this.lblCardMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardMode.Location = new System.Drawing.Point(3, 35);
            this.lblCardMode.Name = "lblCardMode";
            this.lblCardMode.Size = new System.Drawing.Size(216, 26);
            this.lblCardMode.TabIndex = 97;
            this.lblCardMode.Text = "lblCardMode";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNumber.Location = new System.Drawing.Point(3, 67);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(216, 26);
            this.lblCardNumber.TabIndex = 102;
            this.lblCardNumber.Text = "lblCardNumber";
            // 
            // tbxCardNumber
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.tbxCardNumber, 2);
            this.tbxCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardNumber.Location = new System.Drawing.Point(225, 67);
            this.tbxCardNumber.MaxLength = 10;
            this.tbxCardNumber.Name = "tbxCardNumber";
            this.tbxCardNumber.Size = new System.Drawing.Size(334, 23);
            this.tbxCardNumber.TabIndex = 133;
            // 
            // lblPassword
            // 
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Location = new System.Drawing.Point(3, 99);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(216, 26);
            this.lblPassword.TabIndex = 154;
            this.lblPassword.Text = "lblPassword";
            // 
            // tbxPassword
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.tbxPassword, 2);
            this.tbxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPassword.Location = new System.Drawing.Point(225, 99);
            this.tbxPassword.MaxLength = 4;
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(334, 23);
            this.tbxPassword.TabIndex = 155;
            // 
            // cmbCardMode
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.cmbCardMode, 2);
            this.cmbCardMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCardMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCardMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCardMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("ValueListItem1", "일반출입자"),
            new Infragistics.Win.ValueListItem("ValueListItem0", "방문자"),
            new Infragistics.Win.ValueListItem("ValueListItem2", "장애자")});
            this.cmbCardMode.Location = new System.Drawing.Point(225, 35);
            this.cmbCardMode.Name = "cmbCardMode";
            this.cmbCardMode.Size = new System.Drawing.Size(334, 23);
            this.cmbCardMode.TabIndex = 132;
            // 
            // dgridCardInfo
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridCardInfo.DisplayLayout.Appearance = appearance7;
            this.dgridCardInfo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridCardInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridCardInfo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridCardInfo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.dgridCardInfo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridCardInfo.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.dgridCardInfo.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridCardInfo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridCardInfo.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridCardInfo.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.dgridCardInfo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridCardInfo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.dgridCardInfo.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridCardInfo.DisplayLayout.Override.CellAppearance = appearance6;
            this.dgridCardInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridCardInfo.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridCardInfo.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance3.TextHAlignAsString = "Left";
            this.dgridCardInfo.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.dgridCardInfo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridCardInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.dgridCardInfo.DisplayLayout.Override.RowAppearance = appearance8;
            this.dgridCardInfo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridCardInfo.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
        }
    }
}
