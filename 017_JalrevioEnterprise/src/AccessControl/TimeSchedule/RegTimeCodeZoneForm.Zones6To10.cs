/*
 * Sets sizes, positions, text and appearance for the time zone rows' labels, hour and minute entry
 * boxes, use checkboxes and color swatches.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using ColumnStyle = System.Windows.Forms.ColumnStyle;

#endregion

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    public partial class RegTimeCodeZoneForm : BaseChildAuthActionExplorableForm
    {
        #region 폼 디자이너에서 생성한 코드

    /// <summary>
    /// Zones 6 to 10 sit in rows 1 to 5 of tableLayoutPanel6, with columns: checkbox, label, From,
    /// hour, colon, minute, To, hour, colon, minute, color.
    /// </summary>
    private void InitializeComponentPart2()
    {
      this.ultraLabel58.TabIndex = 520;
      this.ultraLabel58.Text = ":";

            Appearance appearance155 = new Appearance();
            appearance155.FontData.BoldAsString = "True";
            appearance155.TextHAlignAsString = "Left";
            this.lblTime3.Appearance = appearance155;
            this.lblTime3.Dock = DockStyle.Fill;
            this.lblTime3.Location = new Point(28, 93);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new Size(64, 24);
            this.lblTime3.TabIndex = 226;
            this.lblTime3.Text = "Time3";
            Appearance appearance156 = new Appearance();
            appearance156.FontData.BoldAsString = "True";
            appearance156.TextHAlignAsString = "Left";
            this.lblTime4.Appearance = appearance156;
            this.lblTime4.Dock = DockStyle.Fill;
            this.lblTime4.Location = new Point(28, 123);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new Size(64, 24);
            this.lblTime4.TabIndex = 229;
            this.lblTime4.Text = "Time4";
            Appearance appearance157 = new Appearance();
            appearance157.FontData.BoldAsString = "True";
            appearance157.TextHAlignAsString = "Left";
            this.lblTime5.Appearance = appearance157;
            this.lblTime5.Location = new Point(28, 153);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new Size(54, 24);
            this.lblTime5.TabIndex = 232;
            this.lblTime5.Text = "Time5";

            // lblFrom1
            Appearance appearance158 = new Appearance();
            appearance158.TextHAlignAsString = "Right";
            this.lblFrom1.Appearance = appearance158;
            this.lblFrom1.Dock = DockStyle.Fill;
            this.lblFrom1.Location = new Point(98, 33);
            this.lblFrom1.Name = "lblFrom1";
            this.lblFrom1.Size = new Size(44, 24);
            this.lblFrom1.TabIndex = 221;
            this.lblFrom1.Text = "From";

            // lblFrom2
            Appearance appearance159 = new Appearance();
            appearance159.TextHAlignAsString = "Right";
            this.lblFrom2.Appearance = appearance159;
            this.lblFrom2.Dock = DockStyle.Fill;
            this.lblFrom2.Location = new Point(98, 63);
            this.lblFrom2.Name = "lblFrom2";
            this.lblFrom2.Size = new Size(44, 24);
            this.lblFrom2.TabIndex = 224;
            this.lblFrom2.Text = "From";

            // lblFrom3
            Appearance appearance160 = new Appearance();
            appearance160.TextHAlignAsString = "Right";
            this.lblFrom3.Appearance = appearance160;
            this.lblFrom3.Dock = DockStyle.Fill;
            this.lblFrom3.Location = new Point(98, 93);
            this.lblFrom3.Name = "lblFrom3";
            this.lblFrom3.Size = new Size(44, 24);
            this.lblFrom3.TabIndex = 227;
            this.lblFrom3.Text = "From";

            // lblFrom4
            Appearance appearance161 = new Appearance();
            appearance161.TextHAlignAsString = "Right";
            this.lblFrom4.Appearance = appearance161;
            this.lblFrom4.Dock = DockStyle.Fill;
            this.lblFrom4.Location = new Point(98, 123);
            this.lblFrom4.Name = "lblFrom4";
            this.lblFrom4.Size = new Size(44, 24);
            this.lblFrom4.TabIndex = 230;
            this.lblFrom4.Text = "From";

            // lblFrom5
            Appearance appearance162 = new Appearance();
            appearance162.TextHAlignAsString = "Right";
            this.lblFrom5.Appearance = appearance162;
            this.lblFrom5.Dock = DockStyle.Fill;
            this.lblFrom5.Location = new Point(98, 153);
            this.lblFrom5.Name = "lblFrom5";
            this.lblFrom5.Size = new Size(44, 180);
            this.lblFrom5.TabIndex = 233;
            this.lblFrom5.Text = "From";

            // TimeZone1H1
            this.TimeZone1H1.Dock = DockStyle.Fill;
            this.TimeZone1H1.Location = new Point(148, 33);
            this.TimeZone1H1.Name = "TimeZone1H1";
            this.TimeZone1H1.PromptChar = ' ';
            this.TimeZone1H1.Size = new Size(31, 23);
            this.TimeZone1H1.TabIndex = 354;

            // TimeZone2H1
            this.TimeZone2H1.Dock = DockStyle.Fill;
            this.TimeZone2H1.Location = new Point(148, 63);
            this.TimeZone2H1.Name = "TimeZone2H1";
            this.TimeZone2H1.PromptChar = ' ';
            this.TimeZone2H1.Size = new Size(31, 23);
            this.TimeZone2H1.TabIndex = 372;
            // TimeZone3H1
            this.TimeZone3H1.Dock = DockStyle.Fill;
            this.TimeZone3H1.Location = new Point(148, 93);
            this.TimeZone3H1.Name = "TimeZone3H1";
            this.TimeZone3H1.PromptChar = ' ';
            this.TimeZone3H1.Size = new Size(31, 23);
            this.TimeZone3H1.TabIndex = 382;
            // TimeZone4H1
            this.TimeZone4H1.Dock = DockStyle.Fill;
            this.TimeZone4H1.Location = new Point(148, 123);
            this.TimeZone4H1.Name = "TimeZone4H1";
            this.TimeZone4H1.PromptChar = ' ';
            this.TimeZone4H1.Size = new Size(31, 23);
            this.TimeZone4H1.TabIndex = 384;

            // TimeZone5H1
            this.TimeZone5H1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone5H1.Location = new Point(148, 153);
            this.TimeZone5H1.Name = "TimeZone5H1";
            this.TimeZone5H1.PromptChar = ' ';
            this.TimeZone5H1.Size = new Size(31, 23);
            this.TimeZone5H1.TabIndex = 403;

            // ultraLabel28
            this.ultraLabel28.Dock = DockStyle.Fill;
            this.ultraLabel28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel28.Location = new Point(185, 33);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new Size(4, 24);
            this.ultraLabel28.TabIndex = 376;
            this.ultraLabel28.Text = ":";

            // ultraLabel56
            this.ultraLabel56.Dock = DockStyle.Fill;
            this.ultraLabel56.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel56.Location = new Point(185, 63);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new Size(4, 24);
            this.ultraLabel56.TabIndex = 512;
            this.ultraLabel56.Text = ":";

            // ultraLabel55
            this.ultraLabel55.Dock = DockStyle.Fill;
            this.ultraLabel55.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel55.Location = new Point(185, 93);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new Size(4, 24);
            this.ultraLabel55.TabIndex = 513;
            this.ultraLabel55.Text = ":";

            // ultraLabel54
            this.ultraLabel54.Dock = DockStyle.Fill;
            this.ultraLabel54.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel54.Location = new Point(185, 123);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new Size(4, 24);
            this.ultraLabel54.TabIndex = 514;
            this.ultraLabel54.Text = ":";

            // ultraLabel53
            this.ultraLabel53.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel53.Location = new Point(185, 153);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new Size(4, 24);
            this.ultraLabel53.TabIndex = 515;
            this.ultraLabel53.Text = ":";

            // TimeZone1M1
            this.TimeZone1M1.Dock = DockStyle.Fill;
            this.TimeZone1M1.Location = new Point(195, 33);
            this.TimeZone1M1.Name = "TimeZone1M1";
            this.TimeZone1M1.PromptChar = ' ';
            this.TimeZone1M1.Size = new Size(31, 23);
            this.TimeZone1M1.TabIndex = 366;

            // TimeZone2M1
            this.TimeZone2M1.Dock = DockStyle.Fill;
            this.TimeZone2M1.Location = new Point(195, 63);
            this.TimeZone2M1.Name = "TimeZone2M1";
            this.TimeZone2M1.PromptChar = ' ';
            this.TimeZone2M1.Size = new Size(31, 23);
            this.TimeZone2M1.TabIndex = 373;

            // TimeZone3M1
            this.TimeZone3M1.Dock = DockStyle.Fill;
            this.TimeZone3M1.Location = new Point(195, 93);
            this.TimeZone3M1.Name = "TimeZone3M1";
            this.TimeZone3M1.PromptChar = ' ';
            this.TimeZone3M1.Size = new Size(31, 23);
            this.TimeZone3M1.TabIndex = 395;
            // TimeZone4M1
            this.TimeZone4M1.Dock = DockStyle.Fill;
            this.TimeZone4M1.Location = new Point(195, 123);
            this.TimeZone4M1.Name = "TimeZone4M1";
            this.TimeZone4M1.PromptChar = ' ';
            this.TimeZone4M1.Size = new Size(31, 23);
            this.TimeZone4M1.TabIndex = 396;

            // TimeZone5M1
            this.TimeZone5M1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone5M1.Location = new Point(195, 153);
            this.TimeZone5M1.Name = "TimeZone5M1";
            this.TimeZone5M1.PromptChar = ' ';
            this.TimeZone5M1.Size = new Size(31, 23);
            this.TimeZone5M1.TabIndex = 408;

            // lblTo1
            Appearance appearance163 = new Appearance();
            appearance163.TextHAlignAsString = "Right";
            this.lblTo1.Appearance = appearance163;
            this.lblTo1.Dock = DockStyle.Fill;
            this.lblTo1.Location = new Point(232, 33);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new Size(44, 24);
            this.lblTo1.TabIndex = 222;
            this.lblTo1.Text = "To";

            // lblTo2
            Appearance appearance164 = new Appearance();
            appearance164.TextHAlignAsString = "Right";
            this.lblTo2.Appearance = appearance164;
            this.lblTo2.Dock = DockStyle.Fill;
            this.lblTo2.Location = new Point(232, 63);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new Size(44, 24);
            this.lblTo2.TabIndex = 225;
            this.lblTo2.Text = "To";

            // lblTo3
            Appearance appearance165 = new Appearance();
            appearance165.TextHAlignAsString = "Right";
            this.lblTo3.Appearance = appearance165;
            this.lblTo3.Dock = DockStyle.Fill;
            this.lblTo3.Location = new Point(232, 93);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new Size(44, 24);
            this.lblTo3.TabIndex = 228;
            this.lblTo3.Text = "To";

            // lblTo4
            Appearance appearance166 = new Appearance();
            appearance166.TextHAlignAsString = "Right";
            this.lblTo4.Appearance = appearance166;
            this.lblTo4.Dock = DockStyle.Fill;
            this.lblTo4.Location = new Point(232, 123);
            this.lblTo4.Name = "lblTo4";
            this.lblTo4.Size = new Size(44, 24);
            this.lblTo4.TabIndex = 231;
            this.lblTo4.Text = "To";

            // lblTo5
            Appearance appearance167 = new Appearance();
            appearance167.TextHAlignAsString = "Right";
            this.lblTo5.Appearance = appearance167;
            this.lblTo5.Dock = DockStyle.Fill;
            this.lblTo5.Location = new Point(232, 153);
            this.lblTo5.Name = "lblTo5";
            this.lblTo5.Size = new Size(44, 180);
            this.lblTo5.TabIndex = 234;
            this.lblTo5.Text = "To";

            // TimeZone2H2
            this.TimeZone2H2.Dock = DockStyle.Fill;
            this.TimeZone2H2.Location = new Point(282, 63);
            this.TimeZone2H2.Name = "TimeZone2H2";
            this.TimeZone2H2.PromptChar = ' ';
            this.TimeZone2H2.Size = new Size(31, 23);
            this.TimeZone2H2.TabIndex = 419;

            // TimeZone3H2
            this.TimeZone3H2.Dock = DockStyle.Fill;
            this.TimeZone3H2.Location = new Point(282, 93);
            this.TimeZone3H2.Name = "TimeZone3H2";
            this.TimeZone3H2.PromptChar = ' ';
            this.TimeZone3H2.Size = new Size(31, 23);
            this.TimeZone3H2.TabIndex = 423;

            // TimeZone4H2
            this.TimeZone4H2.Dock = DockStyle.Fill;
            this.TimeZone4H2.Location = new Point(282, 123);
            this.TimeZone4H2.Name = "TimeZone4H2";
            this.TimeZone4H2.PromptChar = ' ';
            this.TimeZone4H2.Size = new Size(31, 23);
            this.TimeZone4H2.TabIndex = 422;

            // TimeZone5H2
            this.TimeZone5H2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone5H2.Location = new Point(282, 153);
            this.TimeZone5H2.Name = "TimeZone5H2";
            this.TimeZone5H2.PromptChar = ' ';
            this.TimeZone5H2.Size = new Size(31, 23);
            this.TimeZone5H2.TabIndex = 428;

            // tabPageTimeZone2
            this.tabPageTimeZone2.Controls.Add(this.tableLayoutPanel6);
            this.tabPageTimeZone2.Location = new Point(-10000, -10000);
            this.tabPageTimeZone2.Name = "tabPageTimeZone2";
            this.tabPageTimeZone2.Size = new Size(433, 336);

            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 11;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 67F));
            this.tableLayoutPanel6.Controls.Add(this.lblUse2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cbxTime6, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.cbxTime7, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.cbxTime8, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.cbxTime9, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.cbxTime10, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblFrom10, 2, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblTime6, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.Color_Zone10, 10, 5);
            this.tableLayoutPanel6.Controls.Add(this.Color_Zone9, 10, 4);
            this.tableLayoutPanel6.Controls.Add(this.Color_Zone6, 10, 1);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone7M2, 9, 2);
            this.tableLayoutPanel6.Controls.Add(this.Color_Zone8, 10, 3);
            this.tableLayoutPanel6.Controls.Add(this.Color_Zone7, 10, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel32, 8, 5);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel72, 8, 3);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel77, 8, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone10H2, 7, 5);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone10M2, 9, 5);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone9M2, 9, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone8M2, 9, 3);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone9H2, 7, 4);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel73, 8, 2);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone6M2, 9, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel74, 8, 1);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone8H2, 7, 3);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone7H2, 7, 2);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone6H2, 7, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTo10, 6, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblTo7, 6, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblTo9, 6, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone10M1, 5, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblTo8, 6, 3);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone9M1, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone8M1, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel33, 4, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblTo6, 6, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel60, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel59, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone7M1, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone6M1, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone10H1, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel61, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel52, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone8H1, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone9H1, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.lblFrom9, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone6H1, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.TimeZone7H1, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblTime7, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblFrom8, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblTime8, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblFrom7, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblTime9, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.lblTime10, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblFrom6, 2, 1);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 6;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.Size = new Size(433, 336);
            this.tableLayoutPanel6.TabIndex = 1;

            // lblUse2
            Appearance appearance168 = new Appearance();
            appearance168.TextVAlignAsString = "Bottom";
            this.lblUse2.Appearance = appearance168;
            this.tableLayoutPanel6.SetColumnSpan(this.lblUse2, 2);
            this.lblUse2.Dock = DockStyle.Fill;
            this.lblUse2.Location = new Point(3, 3);
            this.lblUse2.Name = "lblUse2";
            this.lblUse2.Size = new Size(84, 24);
            this.lblUse2.TabIndex = 375;
            this.lblUse2.Text = "사용";

            // cbxTime6
            this.cbxTime6.Dock = DockStyle.Fill;
            this.cbxTime6.Location = new Point(3, 33);
            this.cbxTime6.Name = "cbxTime6";
            this.cbxTime6.Size = new Size(19, 24);
            this.cbxTime6.TabIndex = 359;

            // cbxTime7
            this.cbxTime7.Dock = DockStyle.Fill;
            this.cbxTime7.Location = new Point(3, 63);
            this.cbxTime7.Name = "cbxTime7";
            this.cbxTime7.Size = new Size(19, 24);
            this.cbxTime7.TabIndex = 360;

            // cbxTime8
            this.cbxTime8.Dock = DockStyle.Fill;
            this.cbxTime8.Location = new Point(3, 93);
            this.cbxTime8.Name = "cbxTime8";
            this.cbxTime8.Size = new Size(19, 24);
            this.cbxTime8.TabIndex = 361;

            // cbxTime9
            this.cbxTime9.Dock = DockStyle.Fill;
            this.cbxTime9.Location = new Point(3, 123);
            this.cbxTime9.Name = "cbxTime9";
            this.cbxTime9.Size = new Size(19, 24);
            this.cbxTime9.TabIndex = 362;

            // cbxTime10
            this.cbxTime10.Location = new Point(3, 153);
            this.cbxTime10.Name = "cbxTime10";
            this.cbxTime10.Size = new Size(19, 24);
            this.cbxTime10.TabIndex = 363;

            // lblFrom10
            Appearance appearance172 = new Appearance();
            appearance172.TextHAlignAsString = "Left";
            this.lblFrom10.Appearance = appearance172;
            this.lblFrom10.Location = new Point(93, 153);
            this.lblFrom10.Name = "lblFrom10";
            this.lblFrom10.Size = new Size(34, 24);
            this.lblFrom10.TabIndex = 244;
            this.lblFrom10.Text = "From";

            // lblTime6
            Appearance appearance173 = new Appearance();
            appearance173.FontData.BoldAsString = "True";
            appearance173.TextHAlignAsString = "Left";
            this.lblTime6.Appearance = appearance173;
            this.lblTime6.Dock = DockStyle.Fill;
            this.lblTime6.Location = new Point(28, 33);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new Size(59, 24);
            this.lblTime6.TabIndex = 235;
            this.lblTime6.Text = "Time6";

            // Color_Zone10
            Appearance appearance174 = new Appearance();
            appearance174.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance174.BackGradientStyle = GradientStyle.GlassTop37;
            this.Color_Zone10.Appearance = appearance174;
            this.Color_Zone10.BorderStyleInner = UIElementBorderStyle.Solid;
            this.Color_Zone10.Dock = DockStyle.Top;
            this.Color_Zone10.Location = new Point(369, 153);
            this.Color_Zone10.Name = "Color_Zone10";
            this.Color_Zone10.Size = new Size(61, 24);
            this.Color_Zone10.TabIndex = 339;

            // Color_Zone9
            Appearance appearance175 = new Appearance();
            appearance175.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance175.BackGradientStyle = GradientStyle.GlassTop37;
            this.Color_Zone9.Appearance = appearance175;
            this.Color_Zone9.BorderStyleInner = UIElementBorderStyle.Solid;
            this.Color_Zone9.Dock = DockStyle.Fill;
            this.Color_Zone9.Location = new Point(369, 123);
            this.Color_Zone9.Name = "Color_Zone9";
            this.Color_Zone9.Size = new Size(61, 24);
            this.Color_Zone9.TabIndex = 334;

            // Color_Zone6
            Appearance appearance176 = new Appearance();
            appearance176.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance176.BackGradientStyle = GradientStyle.GlassTop37;
            this.Color_Zone6.Appearance = appearance176;
            this.Color_Zone6.BorderStyleInner = UIElementBorderStyle.Solid;
            this.Color_Zone6.Dock = DockStyle.Fill;
            this.Color_Zone6.Location = new Point(369, 33);
            this.Color_Zone6.Name = "Color_Zone6";
            this.Color_Zone6.Size = new Size(61, 24);
            this.Color_Zone6.TabIndex = 338;
            // TimeZone7M2
            this.TimeZone7M2.Dock = DockStyle.Fill;
            this.TimeZone7M2.Location = new Point(329, 63);
            this.TimeZone7M2.Name = "TimeZone7M2";
            this.TimeZone7M2.PromptChar = ' ';
            this.TimeZone7M2.Size = new Size(34, 23);
            this.TimeZone7M2.TabIndex = 431;

            // Color_Zone8
            Appearance appearance177 = new Appearance();
            appearance177.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance177.BackGradientStyle = GradientStyle.GlassTop37;
            this.Color_Zone8.Appearance = appearance177;
            this.Color_Zone8.BorderStyleInner = UIElementBorderStyle.Solid;
            this.Color_Zone8.Dock = DockStyle.Fill;
            this.Color_Zone8.Location = new Point(369, 93);
            this.Color_Zone8.Name = "Color_Zone8";
            this.Color_Zone8.Size = new Size(61, 24);
            this.Color_Zone8.TabIndex = 348;

            // Color_Zone7
            Appearance appearance178 = new Appearance();
            appearance178.BackColor = Color.Lime;
            appearance178.BackGradientStyle = GradientStyle.GlassTop37;
            this.Color_Zone7.Appearance = appearance178;
            this.Color_Zone7.BorderStyleInner = UIElementBorderStyle.Solid;
            this.Color_Zone7.Dock = DockStyle.Fill;
            this.Color_Zone7.Location = new Point(369, 63);
            this.Color_Zone7.Name = "Color_Zone7";
            this.Color_Zone7.Size = new Size(61, 24);
            this.Color_Zone7.TabIndex = 343;

            // ultraLabel32
            this.ultraLabel32.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel32.Location = new Point(319, 153);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new Size(4, 24);
            this.ultraLabel32.TabIndex = 492;
            this.ultraLabel32.Text = ":";

            // ultraLabel72
            this.ultraLabel72.Dock = DockStyle.Fill;
            this.ultraLabel72.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel72.Location = new Point(319, 93);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new Size(4, 24);
            this.ultraLabel72.TabIndex = 536;
            this.ultraLabel72.Text = ":";

            // ultraLabel77
            this.ultraLabel77.Dock = DockStyle.Fill;
            this.ultraLabel77.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel77.Location = new Point(319, 123);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new Size(4, 24);
            this.ultraLabel77.TabIndex = 541;
            this.ultraLabel77.Text = ":";

            // TimeZone10H2
            this.TimeZone10H2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone10H2.Location = new Point(279, 153);
            this.TimeZone10H2.Name = "TimeZone10H2";
            this.TimeZone10H2.PromptChar = ' ';
            this.TimeZone10H2.Size = new Size(34, 23);
            this.TimeZone10H2.TabIndex = 434;

            // TimeZone10M2
            this.TimeZone10M2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone10M2.Location = new Point(329, 153);
            this.TimeZone10M2.Name = "TimeZone10M2";
            this.TimeZone10M2.PromptChar = ' ';
            this.TimeZone10M2.Size = new Size(34, 23);
            this.TimeZone10M2.TabIndex = 455;

            // TimeZone9M2
            this.TimeZone9M2.Dock = DockStyle.Fill;
            this.TimeZone9M2.Location = new Point(329, 123);
            this.TimeZone9M2.Name = "TimeZone9M2";
            this.TimeZone9M2.PromptChar = ' ';
            this.TimeZone9M2.Size = new Size(34, 23);
            this.TimeZone9M2.TabIndex = 451;

            // TimeZone8M2
            this.TimeZone8M2.Dock = DockStyle.Fill;
            this.TimeZone8M2.Location = new Point(329, 93);
            this.TimeZone8M2.Name = "TimeZone8M2";
            this.TimeZone8M2.PromptChar = ' ';
            this.TimeZone8M2.Size = new Size(34, 23);
            this.TimeZone8M2.TabIndex = 450;

            // TimeZone9H2
            this.TimeZone9H2.Dock = DockStyle.Fill;
            this.TimeZone9H2.Location = new Point(279, 123);
            this.TimeZone9H2.Name = "TimeZone9H2";
            this.TimeZone9H2.PromptChar = ' ';
            this.TimeZone9H2.Size = new Size(34, 23);
            this.TimeZone9H2.TabIndex = 433;

            // ultraLabel73
            this.ultraLabel73.Dock = DockStyle.Fill;
            this.ultraLabel73.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel73.Location = new Point(319, 63);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new Size(4, 24);
            this.ultraLabel73.TabIndex = 535;
            this.ultraLabel73.Text = ":";

            // TimeZone6M2
            this.TimeZone6M2.Dock = DockStyle.Fill;
            this.TimeZone6M2.Location = new Point(329, 33);
            this.TimeZone6M2.Name = "TimeZone6M2";
            this.TimeZone6M2.PromptChar = ' ';
            this.TimeZone6M2.Size = new Size(34, 23);
            this.TimeZone6M2.TabIndex = 426;

            // ultraLabel74
            this.ultraLabel74.Dock = DockStyle.Fill;
            this.ultraLabel74.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel74.Location = new Point(319, 33);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new Size(4, 24);
            this.ultraLabel74.TabIndex = 534;
            this.ultraLabel74.Text = ":";

            // TimeZone8H2
            this.TimeZone8H2.Dock = DockStyle.Fill;
            this.TimeZone8H2.Location = new Point(279, 93);
            this.TimeZone8H2.Name = "TimeZone8H2";
            this.TimeZone8H2.PromptChar = ' ';
            this.TimeZone8H2.Size = new Size(34, 23);
            this.TimeZone8H2.TabIndex = 432;

            // TimeZone7H2
            this.TimeZone7H2.Dock = DockStyle.Fill;
            this.TimeZone7H2.Location = new Point(279, 63);
            this.TimeZone7H2.Name = "TimeZone7H2";
            this.TimeZone7H2.PromptChar = ' ';
            this.TimeZone7H2.Size = new Size(34, 23);
            this.TimeZone7H2.TabIndex = 430;

            // TimeZone6H2
            this.TimeZone6H2.Dock = DockStyle.Fill;
            this.TimeZone6H2.Location = new Point(279, 33);
            this.TimeZone6H2.Name = "TimeZone6H2";
            this.TimeZone6H2.PromptChar = ' ';
            this.TimeZone6H2.Size = new Size(34, 23);
            this.TimeZone6H2.TabIndex = 425;

            // lblTo10
            Appearance appearance179 = new Appearance();
            appearance179.TextHAlignAsString = "Left";
            this.lblTo10.Appearance = appearance179;
            this.lblTo10.Location = new Point(231, 153);
            this.lblTo10.Name = "lblTo10";
            this.lblTo10.Size = new Size(34, 24);
            this.lblTo10.TabIndex = 259;
            this.lblTo10.Text = "To";

            // lblTo7
            Appearance appearance180 = new Appearance();
            appearance180.TextHAlignAsString = "Left";
            this.lblTo7.Appearance = appearance180;
            this.lblTo7.Dock = DockStyle.Fill;
            this.lblTo7.Location = new Point(231, 63);
            this.lblTo7.Name = "lblTo7";
            this.lblTo7.Size = new Size(42, 24);
            this.lblTo7.TabIndex = 240;
            this.lblTo7.Text = "To";

            // lblTo9
            Appearance appearance181 = new Appearance();
            appearance181.TextHAlignAsString = "Left";
            this.lblTo9.Appearance = appearance181;
            this.lblTo9.Dock = DockStyle.Fill;
            this.lblTo9.Location = new Point(231, 123);
            this.lblTo9.Name = "lblTo9";
            this.lblTo9.Size = new Size(42, 24);
            this.lblTo9.TabIndex = 217;
            this.lblTo9.Text = "To";

            // TimeZone10M1
            this.TimeZone10M1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone10M1.Location = new Point(191, 153);
            this.TimeZone10M1.Name = "TimeZone10M1";
            this.TimeZone10M1.PromptChar = ' ';
            this.TimeZone10M1.Size = new Size(34, 23);
            this.TimeZone10M1.TabIndex = 421;

            // lblTo8
            Appearance appearance182 = new Appearance();
            appearance182.TextHAlignAsString = "Left";
            this.lblTo8.Appearance = appearance182;
            this.lblTo8.Dock = DockStyle.Fill;
            this.lblTo8.Location = new Point(231, 93);
            this.lblTo8.Name = "lblTo8";
            this.lblTo8.Size = new Size(42, 24);
            this.lblTo8.TabIndex = 243;
            this.lblTo8.Text = "To";

            // TimeZone9M1
            this.TimeZone9M1.Dock = DockStyle.Fill;
            this.TimeZone9M1.Location = new Point(191, 123);
            this.TimeZone9M1.Name = "TimeZone9M1";
            this.TimeZone9M1.PromptChar = ' ';
            this.TimeZone9M1.Size = new Size(34, 23);
            this.TimeZone9M1.TabIndex = 416;

            // TimeZone8M1
            this.TimeZone8M1.Dock = DockStyle.Fill;
            this.TimeZone8M1.Location = new Point(191, 93);
            this.TimeZone8M1.Name = "TimeZone8M1";
            this.TimeZone8M1.PromptChar = ' ';
            this.TimeZone8M1.Size = new Size(34, 23);
            this.TimeZone8M1.TabIndex = 415;

            // ultraLabel33
            this.ultraLabel33.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel33.Location = new Point(181, 153);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new Size(4, 24);
            this.ultraLabel33.TabIndex = 493;
            this.ultraLabel33.Text = ":";

            // lblTo6
            Appearance appearance183 = new Appearance();
            appearance183.TextHAlignAsString = "Left";
            this.lblTo6.Appearance = appearance183;
            this.lblTo6.Dock = DockStyle.Fill;
            this.lblTo6.Location = new Point(231, 33);
            this.lblTo6.Name = "lblTo6";
            this.lblTo6.Size = new Size(42, 24);
            this.lblTo6.TabIndex = 236;
            this.lblTo6.Text = "To";

            // ultraLabel60
            this.ultraLabel60.Dock = DockStyle.Fill;
            this.ultraLabel60.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel60.Location = new Point(181, 93);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new Size(4, 24);
            this.ultraLabel60.TabIndex = 518;
            this.ultraLabel60.Text = ":";

            // ultraLabel59
            this.ultraLabel59.Dock = DockStyle.Fill;
            this.ultraLabel59.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel59.Location = new Point(181, 123);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new Size(4, 24);
            this.ultraLabel59.TabIndex = 519;
            this.ultraLabel59.Text = ":";

            // TimeZone7M1
            this.TimeZone7M1.Dock = DockStyle.Fill;
            this.TimeZone7M1.Location = new Point(191, 63);
            this.TimeZone7M1.Name = "TimeZone7M1";
            this.TimeZone7M1.PromptChar = ' ';
            this.TimeZone7M1.Size = new Size(34, 23);
            this.TimeZone7M1.TabIndex = 409;

            // TimeZone6M1
            this.TimeZone6M1.Dock = DockStyle.Fill;
            this.TimeZone6M1.Location = new Point(191, 33);
            this.TimeZone6M1.Name = "TimeZone6M1";
            this.TimeZone6M1.PromptChar = ' ';
            this.TimeZone6M1.Size = new Size(34, 23);
            this.TimeZone6M1.TabIndex = 397;

            // TimeZone10H1
            this.TimeZone10H1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone10H1.Location = new Point(141, 153);
            this.TimeZone10H1.Name = "TimeZone10H1";
            this.TimeZone10H1.PromptChar = ' ';
            this.TimeZone10H1.Size = new Size(34, 23);
            this.TimeZone10H1.TabIndex = 394;

            // ultraLabel61
            this.ultraLabel61.Dock = DockStyle.Fill;
            this.ultraLabel61.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel61.Location = new Point(181, 63);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new Size(4, 24);
            this.ultraLabel61.TabIndex = 517;
            this.ultraLabel61.Text = ":";

            // ultraLabel52
            this.ultraLabel52.Dock = DockStyle.Fill;
            this.ultraLabel52.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel52.Location = new Point(181, 33);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new Size(4, 24);
            this.ultraLabel52.TabIndex = 516;
            this.ultraLabel52.Text = ":";

            // TimeZone8H1
            this.TimeZone8H1.Dock = DockStyle.Fill;
            this.TimeZone8H1.Location = new Point(141, 93);
            this.TimeZone8H1.Name = "TimeZone8H1";
            this.TimeZone8H1.PromptChar = ' ';
        }

        #endregion
    }
}
