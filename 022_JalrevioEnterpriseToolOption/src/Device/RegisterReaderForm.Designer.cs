namespace Jalrevio.Enterprise.Tool.Option.Device
{
    partial class RegisterReaderForm
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            //전역변수 ToolTipDelayTime
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler(Application_ToolTipDelayTimeChanged);

            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ttlBitSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCommportSpeedSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbStopbit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblStopbit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDatabit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDatabit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbParitybit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblParitybit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommSpeed = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommPort = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopbit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParitybit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttlBitSet
            // 
            this.ttlBitSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlBitSet, 2);
            this.ttlBitSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlBitSet.Location = new System.Drawing.Point(3, 94);
            this.ttlBitSet.Name = "ttlBitSet";
            this.ttlBitSet.Size = new System.Drawing.Size(498, 30);
            this.ttlBitSet.TabIndex = 69;
            this.ttlBitSet.Text = "ttlBitSet";
            // 
            // ttlCommportSpeedSet
            // 
            this.ttlCommportSpeedSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlCommportSpeedSet, 2);
            this.ttlCommportSpeedSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlCommportSpeedSet.Location = new System.Drawing.Point(3, 4);
            this.ttlCommportSpeedSet.Name = "ttlCommportSpeedSet";
            this.ttlCommportSpeedSet.Size = new System.Drawing.Size(498, 30);
            this.ttlCommportSpeedSet.TabIndex = 68;
            this.ttlCommportSpeedSet.Text = "ttlCommportSpeedSet";
            // 
            // cmbStopbit
            // 
            this.cmbStopbit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbStopbit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStopbit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbStopbit.Location = new System.Drawing.Point(153, 187);
            this.cmbStopbit.Name = "cmbStopbit";
            this.cmbStopbit.Size = new System.Drawing.Size(348, 21);
            this.cmbStopbit.TabIndex = 62;
            // 
            // lblStopbit
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance1.TextVAlignAsString = "Middle";
            this.lblStopbit.Appearance = appearance1;
            this.lblStopbit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStopbit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStopbit.Location = new System.Drawing.Point(3, 187);
            this.lblStopbit.Name = "lblStopbit";
            this.lblStopbit.Size = new System.Drawing.Size(144, 24);
            this.lblStopbit.TabIndex = 67;
            this.lblStopbit.Text = "lblStopbit";
            // 
            // cmbDatabit
            // 
            this.cmbDatabit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbDatabit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDatabit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDatabit.Location = new System.Drawing.Point(153, 157);
            this.cmbDatabit.Name = "cmbDatabit";
            this.cmbDatabit.Size = new System.Drawing.Size(348, 21);
            this.cmbDatabit.TabIndex = 61;
            // 
            // lblDatabit
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance2.TextVAlignAsString = "Middle";
            this.lblDatabit.Appearance = appearance2;
            this.lblDatabit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDatabit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDatabit.Location = new System.Drawing.Point(3, 157);
            this.lblDatabit.Name = "lblDatabit";
            this.lblDatabit.Size = new System.Drawing.Size(144, 24);
            this.lblDatabit.TabIndex = 66;
            this.lblDatabit.Text = "lblDatabit";
            // 
            // cmbParitybit
            // 
            this.cmbParitybit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbParitybit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbParitybit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbParitybit.Location = new System.Drawing.Point(153, 127);
            this.cmbParitybit.Name = "cmbParitybit";
            this.cmbParitybit.Size = new System.Drawing.Size(348, 21);
            this.cmbParitybit.TabIndex = 60;
            // 
            // lblParitybit
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance3.TextVAlignAsString = "Middle";
            this.lblParitybit.Appearance = appearance3;
            this.lblParitybit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParitybit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblParitybit.Location = new System.Drawing.Point(3, 127);
            this.lblParitybit.Name = "lblParitybit";
            this.lblParitybit.Size = new System.Drawing.Size(144, 24);
            this.lblParitybit.TabIndex = 65;
            this.lblParitybit.Text = "lblParitybit";
            // 
            // cmbCommSpeed
            // 
            this.cmbCommSpeed.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbCommSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCommSpeed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommSpeed.Location = new System.Drawing.Point(153, 67);
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.cmbCommSpeed.Size = new System.Drawing.Size(348, 21);
            this.cmbCommSpeed.TabIndex = 59;
            // 
            // lblCommSpeed
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance4.TextVAlignAsString = "Middle";
            this.lblCommSpeed.Appearance = appearance4;
            this.lblCommSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommSpeed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommSpeed.Location = new System.Drawing.Point(3, 67);
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.lblCommSpeed.Size = new System.Drawing.Size(144, 24);
            this.lblCommSpeed.TabIndex = 64;
            this.lblCommSpeed.Text = "lblCommSpeed";
            // 
            // cmbCommPort
            // 
            this.cmbCommPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCommPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCommPort.Location = new System.Drawing.Point(153, 37);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.Size = new System.Drawing.Size(348, 21);
            this.cmbCommPort.TabIndex = 58;
            // 
            // lblCommPort
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblCommPort.Appearance = appearance5;
            this.lblCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommPort.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCommPort.Location = new System.Drawing.Point(3, 37);
            this.lblCommPort.Name = "lblCommPort";
            this.lblCommPort.Size = new System.Drawing.Size(144, 24);
            this.lblCommPort.TabIndex = 63;
            this.lblCommPort.Text = "lblCommPort";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlCommportSpeedSet, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbStopbit, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ttlBitSet, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbDatabit, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblStopbit, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbParitybit, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCommPort, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCommSpeed, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDatabit, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbCommPort, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbCommSpeed, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblParitybit, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(504, 478);
            this.tableLayoutPanel1.TabIndex = 103;
            // 
            // RegisterReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RegisterReaderForm";
            this.Size = new System.Drawing.Size(504, 478);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopbit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParitybit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommPort)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private Jalrevio.Forms.StarControls.Titler ttlBitSet;
        private Jalrevio.Forms.StarControls.Titler ttlCommportSpeedSet;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStopbit;
        private Infragistics.Win.Misc.UltraLabel lblStopbit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDatabit;
        private Infragistics.Win.Misc.UltraLabel lblDatabit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParitybit;
        private Infragistics.Win.Misc.UltraLabel lblParitybit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommSpeed;
        private Infragistics.Win.Misc.UltraLabel lblCommSpeed;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCommPort;
        private Infragistics.Win.Misc.UltraLabel lblCommPort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
