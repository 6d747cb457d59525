namespace LORNENIX.Controls
{
    partial class Chart
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.Caption_H0 = new Infragistics.Win.Misc.UltraLabel();
            this.Caption_V1 = new Infragistics.Win.Misc.UltraLabel();
            this.BarColor1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnl_Graph = new System.Windows.Forms.Panel();
            this.ValueBar_1_1 = new Infragistics.Win.Misc.UltraLabel();
            this.Line_H = new Infragistics.Win.Misc.UltraLabel();
            this.Line_V0 = new Infragistics.Win.Misc.UltraLabel();
            this.uToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnl_Graph.SuspendLayout();
            this.SuspendLayout();
            // 
            // Caption_H0
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Top";
            this.Caption_H0.Appearance = appearance7;
            this.Caption_H0.Location = new System.Drawing.Point(132, 52);
            this.Caption_H0.Name = "Caption_H0";
            this.Caption_H0.Size = new System.Drawing.Size(20, 150);
            this.Caption_H0.TabIndex = 113;
            this.Caption_H0.Text = "0";
            // 
            // Caption_V1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.Caption_V1.Appearance = appearance1;
            this.Caption_V1.Location = new System.Drawing.Point(5, 16);
            this.Caption_V1.Name = "Caption_V1";
            this.Caption_V1.Size = new System.Drawing.Size(104, 20);
            this.Caption_V1.TabIndex = 153;
            this.Caption_V1.Text = "일요일";
            // 
            // BarColor1
            // 
            appearance8.BackColor = System.Drawing.Color.LightGreen;
            appearance8.BackColor2 = System.Drawing.Color.Green;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.BarColor1.Appearance = appearance8;
            this.BarColor1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.BarColor1.Location = new System.Drawing.Point(115, 16);
            this.BarColor1.Name = "BarColor1";
            this.BarColor1.Size = new System.Drawing.Size(20, 20);
            this.BarColor1.TabIndex = 160;
            // 
            // pnl_Graph
            // 
            this.pnl_Graph.Controls.Add(this.ValueBar_1_1);
            this.pnl_Graph.Controls.Add(this.Line_H);
            this.pnl_Graph.Controls.Add(this.Line_V0);
            this.pnl_Graph.Location = new System.Drawing.Point(142, 5);
            this.pnl_Graph.Name = "pnl_Graph";
            this.pnl_Graph.Size = new System.Drawing.Size(20, 42);
            this.pnl_Graph.TabIndex = 174;
            // 
            // ValueBar_1_1
            // 
            appearance3.BackColor = System.Drawing.Color.LightGreen;
            appearance3.BackColor2 = System.Drawing.Color.Green;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ValueBar_1_1.Appearance = appearance3;
            this.ValueBar_1_1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ValueBar_1_1.Location = new System.Drawing.Point(0, 11);
            this.ValueBar_1_1.Name = "ValueBar_1_1";
            this.ValueBar_1_1.Size = new System.Drawing.Size(20, 20);
            this.ValueBar_1_1.TabIndex = 202;
            // 
            // Line_H
            // 
            appearance17.BackColor = System.Drawing.Color.Black;
            this.Line_H.Appearance = appearance17;
            this.Line_H.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Line_H.Location = new System.Drawing.Point(1, 41);
            this.Line_H.Name = "Line_H";
            this.Line_H.Size = new System.Drawing.Size(19, 1);
            this.Line_H.TabIndex = 201;
            // 
            // Line_V0
            // 
            appearance18.BackColor = System.Drawing.Color.Black;
            this.Line_V0.Appearance = appearance18;
            this.Line_V0.Dock = System.Windows.Forms.DockStyle.Left;
            this.Line_V0.Location = new System.Drawing.Point(0, 0);
            this.Line_V0.Name = "Line_V0";
            this.Line_V0.Size = new System.Drawing.Size(1, 42);
            this.Line_V0.TabIndex = 174;
            // 
            // uToolTip
            // 
            appearance4.BackColor = System.Drawing.Color.LightGray;
            appearance4.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.uToolTip.Appearance = appearance4;
            this.uToolTip.AutoPopDelay = 10000;
            this.uToolTip.ContainingControl = this;
            this.uToolTip.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BoldText;
            this.uToolTip.InitialDelay = 0;
            this.uToolTip.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Indented;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.uToolTip.ToolTipTitleAppearance = appearance20;
            // 
            // Chart
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnl_Graph);
            this.Controls.Add(this.BarColor1);
            this.Controls.Add(this.Caption_V1);
            this.Controls.Add(this.Caption_H0);
            this.Name = "Chart";
            this.Size = new System.Drawing.Size(232, 86);
            this.pnl_Graph.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel Caption_H0;
        private Infragistics.Win.Misc.UltraLabel Caption_V1;
        private Infragistics.Win.Misc.UltraLabel BarColor1;
        private System.Windows.Forms.Panel pnl_Graph;
        private Infragistics.Win.Misc.UltraLabel ValueBar_1_1;
        private Infragistics.Win.Misc.UltraLabel Line_H;
        private Infragistics.Win.Misc.UltraLabel Line_V0;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uToolTip;
    }
}
