using System.Windows.Forms;
using Infragistics.Win;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    partial class RegTimeCodeZoneForm
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel8.Controls.Add(this.TimeZone20H1, 3, 5);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel85, 4, 5);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel81, 8, 1);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone18H1, 3, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblTo16, 6, 1);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone17H1, 3, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblFrom20, 2, 5);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel86, 4, 4);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone16H1, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone20M1, 5, 5);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone19M1, 5, 4);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone16M1, 5, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblFrom19, 2, 4);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone17M1, 5, 2);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel78, 4, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblFrom18, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblFrom17, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblFrom16, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblTime20, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel79, 4, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblTime18, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblTime19, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.lblTime17, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.TimeZone19H1, 3, 4);
            this.tableLayoutPanel8.Controls.Add(this.ultraLabel80, 4, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 6;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(433, 336);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // lblUse4
            // 
            appearance112.TextVAlignAsString = "Bottom";
            this.lblUse4.Appearance = appearance112;
            this.tableLayoutPanel8.SetColumnSpan(this.lblUse4, 2);
            this.lblUse4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse4.Location = new System.Drawing.Point(3, 3);
            this.lblUse4.Name = "lblUse4";
            this.lblUse4.Size = new System.Drawing.Size(84, 24);
            this.lblUse4.TabIndex = 406;
            this.lblUse4.Text = "사용";
            // 
            // cbxTime18
            // 
            this.cbxTime18.Location = new System.Drawing.Point(3, 93);
            this.cbxTime18.Name = "cbxTime18";
            this.cbxTime18.Size = new System.Drawing.Size(19, 24);
            this.cbxTime18.TabIndex = 490;
            // 
            // cbxTime16
            // 
            this.cbxTime16.Location = new System.Drawing.Point(3, 33);
            this.cbxTime16.Name = "cbxTime16";
            this.cbxTime16.Size = new System.Drawing.Size(19, 24);
            this.cbxTime16.TabIndex = 488;
            // 
            // cbxTime17
            // 
            this.cbxTime17.Location = new System.Drawing.Point(3, 63);
            this.cbxTime17.Name = "cbxTime17";
            this.cbxTime17.Size = new System.Drawing.Size(19, 24);
            this.cbxTime17.TabIndex = 489;
            // 
            // ultraLabel82
            // 
            this.ultraLabel82.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel82.Location = new System.Drawing.Point(319, 123);
            this.ultraLabel82.Name = "ultraLabel82";
            this.ultraLabel82.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel82.TabIndex = 546;
            this.ultraLabel82.Text = ":";
            // 
            // cbxTime19
            // 
            this.cbxTime19.Location = new System.Drawing.Point(3, 123);
            this.cbxTime19.Name = "cbxTime19";
            this.cbxTime19.Size = new System.Drawing.Size(19, 24);
            this.cbxTime19.TabIndex = 481;
            // 
            // cbxTime20
            // 
            this.cbxTime20.Location = new System.Drawing.Point(3, 153);
            this.cbxTime20.Name = "cbxTime20";
            this.cbxTime20.Size = new System.Drawing.Size(19, 24);
            this.cbxTime20.TabIndex = 482;
            // 
            // Color_Zone20
            // 
            appearance117.BackColor = System.Drawing.Color.Yellow;
            appearance117.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone20.Appearance = appearance117;
            this.Color_Zone20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone20.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color_Zone20.Location = new System.Drawing.Point(369, 153);
            this.Color_Zone20.Name = "Color_Zone20";
            this.Color_Zone20.Size = new System.Drawing.Size(61, 24);
            this.Color_Zone20.TabIndex = 342;
            // 
            // Color_Zone19
            // 
            appearance118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance118.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone19.Appearance = appearance118;
            this.Color_Zone19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone19.Location = new System.Drawing.Point(369, 123);
            this.Color_Zone19.Name = "Color_Zone19";
            this.Color_Zone19.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone19.TabIndex = 337;
            // 
            // Color_Zone18
            // 
            appearance113.BackColor = System.Drawing.Color.Red;
            appearance113.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone18.Appearance = appearance113;
            this.Color_Zone18.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone18.Location = new System.Drawing.Point(369, 93);
            this.Color_Zone18.Name = "Color_Zone18";
            this.Color_Zone18.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone18.TabIndex = 335;
            // 
            // lblTime16
            // 
            appearance114.FontData.BoldAsString = "True";
            appearance114.TextHAlignAsString = "Left";
            this.lblTime16.Appearance = appearance114;
            this.lblTime16.Location = new System.Drawing.Point(28, 33);
            this.lblTime16.Name = "lblTime16";
            this.lblTime16.Size = new System.Drawing.Size(54, 24);
            this.lblTime16.TabIndex = 207;
            this.lblTime16.Text = "Time16";
            // 
            // Color_Zone16
            // 
            appearance115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance115.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone16.Appearance = appearance115;
            this.Color_Zone16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone16.Location = new System.Drawing.Point(369, 33);
            this.Color_Zone16.Name = "Color_Zone16";
            this.Color_Zone16.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone16.TabIndex = 340;
            // 
            // Color_Zone17
            // 
            appearance116.BackColor = System.Drawing.Color.Maroon;
            appearance116.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone17.Appearance = appearance116;
            this.Color_Zone17.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone17.Location = new System.Drawing.Point(369, 63);
            this.Color_Zone17.Name = "Color_Zone17";
            this.Color_Zone17.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone17.TabIndex = 345;
            // 
            // ultraLabel83
            // 
            this.ultraLabel83.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel83.Location = new System.Drawing.Point(319, 93);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel83.TabIndex = 545;
            this.ultraLabel83.Text = ":";
            // 
            // TimeZone20H2
            // 
            this.TimeZone20H2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone20H2.Location = new System.Drawing.Point(279, 153);
            this.TimeZone20H2.Name = "TimeZone20H2";
            this.TimeZone20H2.PromptChar = ' ';
            this.TimeZone20H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone20H2.TabIndex = 468;
            // 
            // TimeZone19H2
            // 
            this.TimeZone19H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone19H2.Location = new System.Drawing.Point(279, 123);
            this.TimeZone19H2.Name = "TimeZone19H2";
            this.TimeZone19H2.PromptChar = ' ';
            this.TimeZone19H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone19H2.TabIndex = 458;
            // 
            // ultraLabel84
            // 
            this.ultraLabel84.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel84.Location = new System.Drawing.Point(319, 63);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel84.TabIndex = 544;
            this.ultraLabel84.Text = ":";
            // 
            // TimeZone20M2
            // 
            this.TimeZone20M2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone20M2.Location = new System.Drawing.Point(329, 153);
            this.TimeZone20M2.Name = "TimeZone20M2";
            this.TimeZone20M2.PromptChar = ' ';
            this.TimeZone20M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone20M2.TabIndex = 469;
            // 
            // TimeZone18M2
            // 
            this.TimeZone18M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone18M2.Location = new System.Drawing.Point(329, 93);
            this.TimeZone18M2.Name = "TimeZone18M2";
            this.TimeZone18M2.PromptChar = ' ';
            this.TimeZone18M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone18M2.TabIndex = 412;
            // 
            // TimeZone19M2
            // 
            this.TimeZone19M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone19M2.Location = new System.Drawing.Point(329, 123);
            this.TimeZone19M2.Name = "TimeZone19M2";
            this.TimeZone19M2.PromptChar = ' ';
            this.TimeZone19M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone19M2.TabIndex = 459;
            // 
            // TimeZone17M2
            // 
            this.TimeZone17M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone17M2.Location = new System.Drawing.Point(329, 63);
            this.TimeZone17M2.Name = "TimeZone17M2";
            this.TimeZone17M2.PromptChar = ' ';
            this.TimeZone17M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone17M2.TabIndex = 413;
            // 
            // TimeZone16M2
            // 
            this.TimeZone16M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone16M2.Location = new System.Drawing.Point(329, 33);
            this.TimeZone16M2.Name = "TimeZone16M2";
            this.TimeZone16M2.PromptChar = ' ';
            this.TimeZone16M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone16M2.TabIndex = 414;
            // 
            // TimeZone18H2
            // 
            this.TimeZone18H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone18H2.Location = new System.Drawing.Point(279, 93);
            this.TimeZone18H2.Name = "TimeZone18H2";
            this.TimeZone18H2.PromptChar = ' ';
            this.TimeZone18H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone18H2.TabIndex = 438;
            // 
            // TimeZone17H2
            // 
            this.TimeZone17H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone17H2.Location = new System.Drawing.Point(279, 63);
            this.TimeZone17H2.Name = "TimeZone17H2";
            this.TimeZone17H2.PromptChar = ' ';
            this.TimeZone17H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone17H2.TabIndex = 439;
            // 
            // TimeZone16H2
            // 
            this.TimeZone16H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone16H2.Location = new System.Drawing.Point(279, 33);
            this.TimeZone16H2.Name = "TimeZone16H2";
            this.TimeZone16H2.PromptChar = ' ';
            this.TimeZone16H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone16H2.TabIndex = 437;
            // 
            // lblTo20
            // 
            appearance119.TextHAlignAsString = "Left";
            this.lblTo20.Appearance = appearance119;
            this.lblTo20.Location = new System.Drawing.Point(231, 153);
            this.lblTo20.Name = "lblTo20";
            this.lblTo20.Size = new System.Drawing.Size(34, 24);
            this.lblTo20.TabIndex = 291;
            this.lblTo20.Text = "To";
            // 
            // lblTo19
            // 
            appearance120.TextHAlignAsString = "Left";
            this.lblTo19.Appearance = appearance120;
            this.lblTo19.Location = new System.Drawing.Point(231, 123);
            this.lblTo19.Name = "lblTo19";
            this.lblTo19.Size = new System.Drawing.Size(34, 24);
            this.lblTo19.TabIndex = 290;
            this.lblTo19.Text = "To";
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel45.Location = new System.Drawing.Point(319, 153);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel45.TabIndex = 503;
            this.ultraLabel45.Text = ":";
            // 
            // lblTo18
            // 
            appearance121.TextHAlignAsString = "Left";
            this.lblTo18.Appearance = appearance121;
            this.lblTo18.Location = new System.Drawing.Point(231, 93);
            this.lblTo18.Name = "lblTo18";
            this.lblTo18.Size = new System.Drawing.Size(34, 24);
            this.lblTo18.TabIndex = 289;
            this.lblTo18.Text = "To";
            // 
            // lblTo17
            // 
            appearance122.TextHAlignAsString = "Left";
            this.lblTo17.Appearance = appearance122;
            this.lblTo17.Location = new System.Drawing.Point(231, 63);
            this.lblTo17.Name = "lblTo17";
            this.lblTo17.Size = new System.Drawing.Size(34, 24);
            this.lblTo17.TabIndex = 219;
            this.lblTo17.Text = "To";
            // 
            // TimeZone18M1
            // 
            this.TimeZone18M1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone18M1.Location = new System.Drawing.Point(191, 93);
            this.TimeZone18M1.Name = "TimeZone18M1";
            this.TimeZone18M1.PromptChar = ' ';
            this.TimeZone18M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone18M1.TabIndex = 452;
            // 
            // TimeZone20H1
            // 
            this.TimeZone20H1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone20H1.Location = new System.Drawing.Point(141, 153);
            this.TimeZone20H1.Name = "TimeZone20H1";
            this.TimeZone20H1.PromptChar = ' ';
            this.TimeZone20H1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone20H1.TabIndex = 435;
            // 
            // ultraLabel85
            // 
            this.ultraLabel85.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel85.Location = new System.Drawing.Point(181, 153);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel85.TabIndex = 543;
            this.ultraLabel85.Text = ":";
            // 
            // ultraLabel81
            // 
            this.ultraLabel81.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel81.Location = new System.Drawing.Point(319, 33);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel81.TabIndex = 537;
            this.ultraLabel81.Text = ":";
            // 
            // TimeZone18H1
            // 
            this.TimeZone18H1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone18H1.Location = new System.Drawing.Point(141, 93);
            this.TimeZone18H1.Name = "TimeZone18H1";
            this.TimeZone18H1.PromptChar = ' ';
            this.TimeZone18H1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone18H1.TabIndex = 453;
            // 
            // lblTo16
            // 
            appearance123.TextHAlignAsString = "Left";
            this.lblTo16.Appearance = appearance123;
            this.lblTo16.Location = new System.Drawing.Point(231, 33);
            this.lblTo16.Name = "lblTo16";
            this.lblTo16.Size = new System.Drawing.Size(34, 24);
            this.lblTo16.TabIndex = 265;
            this.lblTo16.Text = "To";
            // 
            // TimeZone17H1
            // 
            this.TimeZone17H1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone17H1.Location = new System.Drawing.Point(141, 63);
            this.TimeZone17H1.Name = "TimeZone17H1";
            this.TimeZone17H1.PromptChar = ' ';
            this.TimeZone17H1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone17H1.TabIndex = 410;
            // 
            // lblFrom20
            // 
            appearance124.TextHAlignAsString = "Left";
            this.lblFrom20.Appearance = appearance124;
            this.lblFrom20.Location = new System.Drawing.Point(93, 153);
            this.lblFrom20.Name = "lblFrom20";
            this.lblFrom20.Size = new System.Drawing.Size(34, 24);
            this.lblFrom20.TabIndex = 276;
            this.lblFrom20.Text = "From";
            // 
            // ultraLabel86
            // 
            this.ultraLabel86.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel86.Location = new System.Drawing.Point(181, 123);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel86.TabIndex = 542;
            this.ultraLabel86.Text = ":";
            // 
            // TimeZone16H1
            // 
            this.TimeZone16H1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone16H1.Location = new System.Drawing.Point(141, 33);
            this.TimeZone16H1.Name = "TimeZone16H1";
            this.TimeZone16H1.PromptChar = ' ';
            this.TimeZone16H1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone16H1.TabIndex = 436;
            // 
            // TimeZone20M1
            // 
            this.TimeZone20M1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone20M1.Location = new System.Drawing.Point(191, 153);
            this.TimeZone20M1.Name = "TimeZone20M1";
            this.TimeZone20M1.PromptChar = ' ';
            this.TimeZone20M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone20M1.TabIndex = 440;
            // 
            // TimeZone19M1
            // 
            this.TimeZone19M1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone19M1.Location = new System.Drawing.Point(191, 123);
            this.TimeZone19M1.Name = "TimeZone19M1";
            this.TimeZone19M1.PromptChar = ' ';
            this.TimeZone19M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone19M1.TabIndex = 457;
            // 
            // TimeZone16M1
            // 
            this.TimeZone16M1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone16M1.Location = new System.Drawing.Point(191, 33);
            this.TimeZone16M1.Name = "TimeZone16M1";
            this.TimeZone16M1.PromptChar = ' ';
            this.TimeZone16M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone16M1.TabIndex = 411;
            // 
            // lblFrom19
            // 
            appearance125.TextHAlignAsString = "Left";
            this.lblFrom19.Appearance = appearance125;
            this.lblFrom19.Location = new System.Drawing.Point(93, 123);
            this.lblFrom19.Name = "lblFrom19";
            this.lblFrom19.Size = new System.Drawing.Size(34, 24);
            this.lblFrom19.TabIndex = 275;
            this.lblFrom19.Text = "From";
            // 
            // TimeZone17M1
            // 
            this.TimeZone17M1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone17M1.Location = new System.Drawing.Point(191, 63);
            this.TimeZone17M1.Name = "TimeZone17M1";
            this.TimeZone17M1.PromptChar = ' ';
            this.TimeZone17M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone17M1.TabIndex = 454;
            // 
            // ultraLabel78
            // 
            this.ultraLabel78.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel78.Location = new System.Drawing.Point(181, 93);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel78.TabIndex = 540;
            this.ultraLabel78.Text = ":";
            // 
            // lblFrom18
            // 
            appearance126.TextHAlignAsString = "Left";
            this.lblFrom18.Appearance = appearance126;
            this.lblFrom18.Location = new System.Drawing.Point(93, 93);
            this.lblFrom18.Name = "lblFrom18";
            this.lblFrom18.Size = new System.Drawing.Size(34, 24);
            this.lblFrom18.TabIndex = 274;
            this.lblFrom18.Text = "From";
            // 
            // lblFrom17
            // 
            appearance127.TextHAlignAsString = "Left";
            this.lblFrom17.Appearance = appearance127;
            this.lblFrom17.Location = new System.Drawing.Point(93, 63);
            this.lblFrom17.Name = "lblFrom17";
            this.lblFrom17.Size = new System.Drawing.Size(34, 24);
            this.lblFrom17.TabIndex = 218;
            this.lblFrom17.Text = "From";
            // 
            // lblFrom16
            // 
            appearance128.TextHAlignAsString = "Left";
            this.lblFrom16.Appearance = appearance128;
            this.lblFrom16.Location = new System.Drawing.Point(93, 33);
            this.lblFrom16.Name = "lblFrom16";
            this.lblFrom16.Size = new System.Drawing.Size(34, 24);
            this.lblFrom16.TabIndex = 250;
            this.lblFrom16.Text = "From";
            // 
            // lblTime20
            // 
            appearance129.FontData.BoldAsString = "True";
            appearance129.TextHAlignAsString = "Left";
            this.lblTime20.Appearance = appearance129;
            this.lblTime20.Location = new System.Drawing.Point(28, 153);
            this.lblTime20.Name = "lblTime20";
            this.lblTime20.Size = new System.Drawing.Size(54, 24);
            this.lblTime20.TabIndex = 211;
            this.lblTime20.Text = "Time20";
            // 
            // ultraLabel79
            // 
            this.ultraLabel79.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel79.Location = new System.Drawing.Point(181, 63);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel79.TabIndex = 539;
            this.ultraLabel79.Text = ":";
            // 
            // lblTime18
            // 
            appearance130.FontData.BoldAsString = "True";
            appearance130.TextHAlignAsString = "Left";
            this.lblTime18.Appearance = appearance130;
            this.lblTime18.Location = new System.Drawing.Point(28, 93);
            this.lblTime18.Name = "lblTime18";
            this.lblTime18.Size = new System.Drawing.Size(54, 24);
            this.lblTime18.TabIndex = 209;
            this.lblTime18.Text = "Time18";
            // 
            // lblTime19
            // 
            appearance131.FontData.BoldAsString = "True";
            appearance131.TextHAlignAsString = "Left";
            this.lblTime19.Appearance = appearance131;
            this.lblTime19.Location = new System.Drawing.Point(28, 123);
            this.lblTime19.Name = "lblTime19";
            this.lblTime19.Size = new System.Drawing.Size(54, 24);
            this.lblTime19.TabIndex = 210;
            this.lblTime19.Text = "Time19";
            // 
            // lblTime17
            // 
            appearance132.FontData.BoldAsString = "True";
            appearance132.TextHAlignAsString = "Left";
            this.lblTime17.Appearance = appearance132;
            this.lblTime17.Location = new System.Drawing.Point(28, 63);
            this.lblTime17.Name = "lblTime17";
            this.lblTime17.Size = new System.Drawing.Size(54, 24);
            this.lblTime17.TabIndex = 208;
            this.lblTime17.Text = "Time17";
            // 
            // TimeZone19H1
            // 
            this.TimeZone19H1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone19H1.Location = new System.Drawing.Point(141, 123);
            this.TimeZone19H1.Name = "TimeZone19H1";
            this.TimeZone19H1.PromptChar = ' ';
            this.TimeZone19H1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone19H1.TabIndex = 461;
            // 
            // ultraLabel80
            // 
            this.ultraLabel80.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel80.Location = new System.Drawing.Point(181, 33);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel80.TabIndex = 538;
            this.ultraLabel80.Text = ":";
            // 
            // tabPageTimeZone5
            // 
            this.tabPageTimeZone5.Controls.Add(this.tableLayoutPanel9);
            this.tabPageTimeZone5.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageTimeZone5.Name = "tabPageTimeZone5";
            this.tabPageTimeZone5.Size = new System.Drawing.Size(433, 336);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 11;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel9.Controls.Add(this.Color_Zone24, 10, 4);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone24M2, 9, 4);
            this.tableLayoutPanel9.Controls.Add(this.cbxTime23, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel48, 8, 4);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone22M2, 9, 2);
            this.tableLayoutPanel9.Controls.Add(this.cbxTime24, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.lblUse5, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone23M2, 9, 3);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel50, 8, 3);
            this.tableLayoutPanel9.Controls.Add(this.Color_Zone23, 10, 3);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel49, 4, 4);
            this.tableLayoutPanel9.Controls.Add(this.Color_Zone22, 10, 2);
            this.tableLayoutPanel9.Controls.Add(this.Color_Zone21, 10, 1);
            this.tableLayoutPanel9.Controls.Add(this.cbxTime22, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel42, 8, 2);
            this.tableLayoutPanel9.Controls.Add(this.cbxTime21, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone21M2, 9, 1);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel51, 4, 3);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone24H2, 7, 4);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone23H2, 7, 3);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel43, 8, 1);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone24M1, 5, 4);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone21H2, 7, 1);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone22H2, 7, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblTo23, 6, 3);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone22M1, 5, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblTo24, 6, 4);
            this.tableLayoutPanel9.Controls.Add(this.lblTo22, 6, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblTime21, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblTo21, 6, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblTime22, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone23M1, 5, 3);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone23H1, 3, 3);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone21H1, 3, 1);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone22H1, 3, 2);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel44, 4, 2);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone21M1, 5, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblFrom23, 2, 3);
            this.tableLayoutPanel9.Controls.Add(this.lblTime23, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.lblFrom22, 2, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblFrom21, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.ultraLabel46, 4, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblTime24, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.TimeZone24H1, 3, 4);
            this.tableLayoutPanel9.Controls.Add(this.lblFrom24, 2, 4);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(433, 336);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // Color_Zone24
            // 
            appearance133.BackColor = System.Drawing.Color.Blue;
            appearance133.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone24.Appearance = appearance133;
            this.Color_Zone24.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone24.Location = new System.Drawing.Point(369, 123);
            this.Color_Zone24.Name = "Color_Zone24";
            this.Color_Zone24.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone24.TabIndex = 352;
            // 
            // TimeZone24M2
            // 
            this.TimeZone24M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone24M2.Location = new System.Drawing.Point(329, 123);
            this.TimeZone24M2.Name = "TimeZone24M2";
            this.TimeZone24M2.PromptChar = ' ';
            this.TimeZone24M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone24M2.TabIndex = 472;
            // 
            // cbxTime23
            // 
            this.cbxTime23.Location = new System.Drawing.Point(3, 93);
            this.cbxTime23.Name = "cbxTime23";
            this.cbxTime23.Size = new System.Drawing.Size(19, 24);
            this.cbxTime23.TabIndex = 485;
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel48.Location = new System.Drawing.Point(319, 123);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel48.TabIndex = 510;
            this.ultraLabel48.Text = ":";
            // 
            // TimeZone22M2
            // 
            this.TimeZone22M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone22M2.Location = new System.Drawing.Point(329, 63);
            this.TimeZone22M2.Name = "TimeZone22M2";
            this.TimeZone22M2.PromptChar = ' ';
            this.TimeZone22M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone22M2.TabIndex = 473;
            // 
            // cbxTime24
            // 
            this.cbxTime24.Location = new System.Drawing.Point(3, 123);
            this.cbxTime24.Name = "cbxTime24";
            this.cbxTime24.Size = new System.Drawing.Size(19, 24);
            this.cbxTime24.TabIndex = 476;
            // 
            // lblUse5
            // 
            appearance134.TextVAlignAsString = "Bottom";
            this.lblUse5.Appearance = appearance134;
            this.tableLayoutPanel9.SetColumnSpan(this.lblUse5, 2);
            this.lblUse5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse5.Location = new System.Drawing.Point(3, 3);
            this.lblUse5.Name = "lblUse5";
            this.lblUse5.Size = new System.Drawing.Size(84, 24);
            this.lblUse5.TabIndex = 407;
            this.lblUse5.Text = "사용";
            // 
            // TimeZone23M2
            // 
            this.TimeZone23M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone23M2.Location = new System.Drawing.Point(329, 93);
            this.TimeZone23M2.Name = "TimeZone23M2";
            this.TimeZone23M2.PromptChar = ' ';
            this.TimeZone23M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone23M2.TabIndex = 444;
            // 
            // ultraLabel50
            // 
            this.ultraLabel50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel50.Location = new System.Drawing.Point(319, 93);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel50.TabIndex = 508;
            this.ultraLabel50.Text = ":";
            // 
            // Color_Zone23
            // 
            appearance135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance135.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone23.Appearance = appearance135;
            this.Color_Zone23.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone23.Location = new System.Drawing.Point(369, 93);
            this.Color_Zone23.Name = "Color_Zone23";
            this.Color_Zone23.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone23.TabIndex = 351;
            // 
            // ultraLabel49
            // 
            this.ultraLabel49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(181, 123);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel49.TabIndex = 509;
            this.ultraLabel49.Text = ":";
            // 
            // Color_Zone22
            // 
            appearance136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance136.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone22.Appearance = appearance136;
            this.Color_Zone22.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone22.Location = new System.Drawing.Point(369, 63);
            this.Color_Zone22.Name = "Color_Zone22";
            this.Color_Zone22.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone22.TabIndex = 350;
            // 
            // Color_Zone21
            // 
            appearance137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance137.BackGradientStyle = ((Infragistics.Win.GradientStyle)(18));
            this.Color_Zone21.Appearance = appearance137;
            this.Color_Zone21.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone21.Location = new System.Drawing.Point(369, 33);
            this.Color_Zone21.Name = "Color_Zone21";
            this.Color_Zone21.Size = new System.Drawing.Size(54, 24);
            this.Color_Zone21.TabIndex = 347;
            // 
            // cbxTime22
            // 
            this.cbxTime22.Location = new System.Drawing.Point(3, 63);
            this.cbxTime22.Name = "cbxTime22";
            this.cbxTime22.Size = new System.Drawing.Size(19, 24);
            this.cbxTime22.TabIndex = 484;
            // 
            // ultraLabel42
            // 
            this.ultraLabel42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel42.Location = new System.Drawing.Point(319, 63);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel42.TabIndex = 506;
            this.ultraLabel42.Text = ":";
            // 
            // cbxTime21
            // 
            this.cbxTime21.Location = new System.Drawing.Point(3, 33);
            this.cbxTime21.Name = "cbxTime21";
            this.cbxTime21.Size = new System.Drawing.Size(19, 24);
            this.cbxTime21.TabIndex = 483;
            // 
            // TimeZone21M2
            // 
            this.TimeZone21M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone21M2.Location = new System.Drawing.Point(329, 33);
            this.TimeZone21M2.Name = "TimeZone21M2";
            this.TimeZone21M2.PromptChar = ' ';
            this.TimeZone21M2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone21M2.TabIndex = 466;
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel51.Location = new System.Drawing.Point(181, 93);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel51.TabIndex = 507;
            this.ultraLabel51.Text = ":";
            // 
            // TimeZone24H2
            // 
            this.TimeZone24H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone24H2.Location = new System.Drawing.Point(279, 123);
            this.TimeZone24H2.Name = "TimeZone24H2";
            this.TimeZone24H2.PromptChar = ' ';
            this.TimeZone24H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone24H2.TabIndex = 471;
            // 
            // TimeZone23H2
            // 
            this.TimeZone23H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone23H2.Location = new System.Drawing.Point(279, 93);
            this.TimeZone23H2.Name = "TimeZone23H2";
            this.TimeZone23H2.PromptChar = ' ';
            this.TimeZone23H2.Size = new System.Drawing.Size(34, 23);
            this.TimeZone23H2.TabIndex = 443;
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel43.Location = new System.Drawing.Point(319, 33);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel43.TabIndex = 505;
            this.ultraLabel43.Text = ":";
            // 
            // TimeZone24M1
            // 
            this.TimeZone24M1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone24M1.Location = new System.Drawing.Point(191, 123);
            this.TimeZone24M1.Name = "TimeZone24M1";
            this.TimeZone24M1.PromptChar = ' ';
            this.TimeZone24M1.Size = new System.Drawing.Size(34, 23);
            this.TimeZone24M1.TabIndex = 442;
            // 
            // TimeZone21H2
            // 
            this.TimeZone21H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone21H2.Location = new System.Drawing.Point(279, 33);
            this.TimeZone21H2.Name = "TimeZone21H2";
            this.TimeZone21H2.PromptChar = ' ';
        }
    }
}
