namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    partial class RegTimeCodeZoneForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.tabPageTimeZone1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUse1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Color_Zone5 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone4 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone5M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Color_Zone3 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone2 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone1 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone4M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone3M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone1H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone2M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone1M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxTime5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom5 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone1H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone2H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone3H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone4H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone5H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone1M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone2M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone3M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone4M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone5M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo5 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone2H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone3H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone4H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone5H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tabPageTimeZone2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUse2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFrom10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime6 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone10 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone9 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone6 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone7M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Color_Zone8 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone10H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone10M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone9M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone8M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone9H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone6M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone8H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone7H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone6H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo9 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone10M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo8 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone9M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone8M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone7M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone6M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone10H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone8H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone9H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom9 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone6H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone7H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTime7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom6 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageTimeZone3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUse3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblTime11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom11 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone11H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxTime12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblTime12 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone15H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Color_Zone15 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone14 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone13 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone13H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone14H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone13M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone15M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone14M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo13 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone14M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone15H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom15 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone14H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone15M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime15 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone13M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone11H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTime13 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone13H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone11M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxTime15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFrom12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo11 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TimeZone12H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone11M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone12M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone12H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone12M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Color_Zone12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageTimeZone4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUse4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxTime20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Color_Zone20 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone19 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime16 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone16 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone20H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone19H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone20M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone18M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone19M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone17M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone16M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone18H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone17H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone16H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo17 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone18M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone20H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone18H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo16 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone17H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone16H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone20M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone19M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone16M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom19 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone17M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime17 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone19H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageTimeZone5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.Color_Zone24 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone24M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxTime23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone22M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxTime24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUse5 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone23M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone22 = new Infragistics.Win.Misc.UltraLabel();
            this.Color_Zone21 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTime21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TimeZone21M2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone24H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone23H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone24M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone21H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone22H2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo23 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone22M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTo24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime21 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo21 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime22 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone23M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone23H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone21H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TimeZone22H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone21M1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTime24 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeZone24H1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFrom24 = new Infragistics.Win.Misc.UltraLabel();
            this.uGauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTimeZoneInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbTimeZoneIndex = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblTimeZoneName = new Infragistics.Win.Misc.UltraLabel();
            this.lblTimeZoneIndex = new Infragistics.Win.Misc.UltraLabel();
            this.tbxTimeCodeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTimeZone = new Jalrevio.Forms.StarControls.Titler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TimeZoneTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tabPageTimeZone1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone5M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone4M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone3M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone1H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone2M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone1M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone1H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone2H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone3H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone4H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone5H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone1M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone2M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone3M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone4M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone5M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone2H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone3H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone4H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone5H2)).BeginInit();
            this.tabPageTimeZone2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone7M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone10H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone10M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone9M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone8M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone9H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone6M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone8H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone7H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone6H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone10M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone9M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone8M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone7M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone6M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone10H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone8H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone9H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone6H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone7H1)).BeginInit();
            this.tabPageTimeZone3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone11H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone15H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone13H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone14H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone13M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone15M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone14M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone14M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone15H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone14H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone15M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone13M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone11H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone13H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone11M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone12H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone11M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone12M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone12H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone12M2)).BeginInit();
            this.tabPageTimeZone4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone20H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone19H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone20M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone18M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone19M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone17M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone16M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone18H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone17H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone16H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone18M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone20H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone18H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone17H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone16H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone20M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone19M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone16M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone17M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone19H1)).BeginInit();
            this.tabPageTimeZone5.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone24M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone22M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone23M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone21M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone24H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone23H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone24M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone21H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone22H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone22M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone23M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone23H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone21H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone22H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone21M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZone24H1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZoneIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeCodeName)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeZoneTab)).BeginInit();
            this.TimeZoneTab.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel4);
            this._pnlBase.Controls.Add(this.tableLayoutPanel3);
            this._pnlBase.Controls.Add(this.tableLayoutPanel2);
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(739, 496);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel4,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel3,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(739, 496);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tabPageTimeZone1
            // 
            this.tabPageTimeZone1.Controls.Add(this.tableLayoutPanel5);
            this.tabPageTimeZone1.Location = new System.Drawing.Point(1, 23);
            this.tabPageTimeZone1.Name = "tabPageTimeZone1";
            this.tabPageTimeZone1.Size = new System.Drawing.Size(433, 336);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 11;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.Controls.Add(this.lblUse1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cbxTime1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbxTime3, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cbxTime2, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cbxTime4, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.Color_Zone5, 10, 5);
            this.tableLayoutPanel5.Controls.Add(this.Color_Zone4, 10, 4);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone5M2, 9, 5);
            this.tableLayoutPanel5.Controls.Add(this.Color_Zone3, 10, 3);
            this.tableLayoutPanel5.Controls.Add(this.Color_Zone2, 10, 2);
            this.tableLayoutPanel5.Controls.Add(this.Color_Zone1, 10, 1);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone4M2, 9, 4);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone3M2, 9, 3);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone1H2, 7, 1);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone2M2, 9, 2);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone1M2, 9, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbxTime5, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel29, 8, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblTime1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblTime2, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel75, 8, 5);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel76, 8, 4);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel57, 8, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel58, 8, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblTime3, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblTime4, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblTime5, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblFrom1, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblFrom2, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblFrom3, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblFrom4, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblFrom5, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone1H1, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone2H1, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone3H1, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone4H1, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone5H1, 3, 5);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel28, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel56, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel55, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel54, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel53, 4, 5);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone1M1, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone2M1, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone3M1, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone4M1, 5, 4);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone5M1, 5, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblTo1, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblTo2, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblTo3, 6, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblTo4, 6, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblTo5, 6, 5);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone2H2, 7, 2);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone3H2, 7, 3);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone4H2, 7, 4);
            this.tableLayoutPanel5.Controls.Add(this.TimeZone5H2, 7, 5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(433, 336);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblUse1
            // 
            appearance30.TextVAlignAsString = "Bottom";
            this.lblUse1.Appearance = appearance30;
            this.tableLayoutPanel5.SetColumnSpan(this.lblUse1, 2);
            this.lblUse1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse1.Location = new System.Drawing.Point(3, 3);
            this.lblUse1.Name = "lblUse1";
            this.lblUse1.Size = new System.Drawing.Size(89, 24);
            this.lblUse1.TabIndex = 374;
            this.lblUse1.Text = "사용";
            // 
            // cbxTime1
            // 
            this.cbxTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxTime1.Location = new System.Drawing.Point(3, 33);
            this.cbxTime1.Name = "cbxTime1";
            this.cbxTime1.Size = new System.Drawing.Size(19, 24);
            this.cbxTime1.TabIndex = 353;
            // 
            // cbxTime3
            // 
            this.cbxTime3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxTime3.Location = new System.Drawing.Point(3, 93);
            this.cbxTime3.Name = "cbxTime3";
            this.cbxTime3.Size = new System.Drawing.Size(19, 24);
            this.cbxTime3.TabIndex = 356;
            // 
            // cbxTime2
            // 
            this.cbxTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxTime2.Location = new System.Drawing.Point(3, 63);
            this.cbxTime2.Name = "cbxTime2";
            this.cbxTime2.Size = new System.Drawing.Size(19, 24);
            this.cbxTime2.TabIndex = 355;
            // 
            // cbxTime4
            // 
            this.cbxTime4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxTime4.Location = new System.Drawing.Point(3, 123);
            this.cbxTime4.Name = "cbxTime4";
            this.cbxTime4.Size = new System.Drawing.Size(19, 24);
            this.cbxTime4.TabIndex = 357;
            // 
            // Color_Zone5
            // 
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.Color_Zone5.Appearance = appearance38;
            this.Color_Zone5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color_Zone5.Location = new System.Drawing.Point(366, 153);
            this.Color_Zone5.Name = "Color_Zone5";
            this.Color_Zone5.Size = new System.Drawing.Size(64, 24);
            this.Color_Zone5.TabIndex = 333;
            // 
            // Color_Zone4
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.Color_Zone4.Appearance = appearance37;
            this.Color_Zone4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color_Zone4.Location = new System.Drawing.Point(366, 123);
            this.Color_Zone4.Name = "Color_Zone4";
            this.Color_Zone4.Size = new System.Drawing.Size(64, 24);
            this.Color_Zone4.TabIndex = 332;
            // 
            // TimeZone5M2
            // 
            this.TimeZone5M2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeZone5M2.Location = new System.Drawing.Point(329, 153);
            this.TimeZone5M2.Name = "TimeZone5M2";
            this.TimeZone5M2.PromptChar = ' ';
            this.TimeZone5M2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone5M2.TabIndex = 427;
            // 
            // Color_Zone3
            // 
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.Color_Zone3.Appearance = appearance42;
            this.Color_Zone3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color_Zone3.Location = new System.Drawing.Point(366, 93);
            this.Color_Zone3.Name = "Color_Zone3";
            this.Color_Zone3.Size = new System.Drawing.Size(64, 24);
            this.Color_Zone3.TabIndex = 331;
            // 
            // Color_Zone2
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.Color_Zone2.Appearance = appearance39;
            this.Color_Zone2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color_Zone2.Location = new System.Drawing.Point(366, 63);
            this.Color_Zone2.Name = "Color_Zone2";
            this.Color_Zone2.Size = new System.Drawing.Size(64, 24);
            this.Color_Zone2.TabIndex = 330;
            // 
            // Color_Zone1
            // 
            appearance80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.Color_Zone1.Appearance = appearance80;
            this.Color_Zone1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Color_Zone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color_Zone1.Location = new System.Drawing.Point(366, 33);
            this.Color_Zone1.Name = "Color_Zone1";
            this.Color_Zone1.Size = new System.Drawing.Size(64, 24);
            this.Color_Zone1.TabIndex = 306;
            // 
            // TimeZone4M2
            // 
            this.TimeZone4M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone4M2.Location = new System.Drawing.Point(329, 123);
            this.TimeZone4M2.Name = "TimeZone4M2";
            this.TimeZone4M2.PromptChar = ' ';
            this.TimeZone4M2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone4M2.TabIndex = 429;
            // 
            // TimeZone3M2
            // 
            this.TimeZone3M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone3M2.Location = new System.Drawing.Point(329, 93);
            this.TimeZone3M2.Name = "TimeZone3M2";
            this.TimeZone3M2.PromptChar = ' ';
            this.TimeZone3M2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone3M2.TabIndex = 420;
            // 
            // TimeZone1H2
            // 
            this.TimeZone1H2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone1H2.Location = new System.Drawing.Point(282, 33);
            this.TimeZone1H2.Name = "TimeZone1H2";
            this.TimeZone1H2.PromptChar = ' ';
            this.TimeZone1H2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone1H2.TabIndex = 367;
            // 
            // TimeZone2M2
            // 
            this.TimeZone2M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone2M2.Location = new System.Drawing.Point(329, 63);
            this.TimeZone2M2.Name = "TimeZone2M2";
            this.TimeZone2M2.PromptChar = ' ';
            this.TimeZone2M2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone2M2.TabIndex = 424;
            // 
            // TimeZone1M2
            // 
            this.TimeZone1M2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeZone1M2.Location = new System.Drawing.Point(329, 33);
            this.TimeZone1M2.Name = "TimeZone1M2";
            this.TimeZone1M2.PromptChar = ' ';
            this.TimeZone1M2.Size = new System.Drawing.Size(31, 23);
            this.TimeZone1M2.TabIndex = 368;
            // 
            // cbxTime5
            // 
            this.cbxTime5.Location = new System.Drawing.Point(3, 153);
            this.cbxTime5.Name = "cbxTime5";
            this.cbxTime5.Size = new System.Drawing.Size(14, 24);
            this.cbxTime5.TabIndex = 358;
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel29.Location = new System.Drawing.Point(319, 33);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel29.TabIndex = 377;
            this.ultraLabel29.Text = ":";
            // 
            // lblTime1
            // 
            appearance96.TextHAlignAsString = "Left";
            this.lblTime1.Appearance = appearance96;
            this.lblTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime1.Location = new System.Drawing.Point(28, 33);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(64, 24);
            this.lblTime1.TabIndex = 220;
            this.lblTime1.Text = "Time1";
            // 
            // lblTime2
            // 
            appearance33.FontData.BoldAsString = "True";
            appearance33.TextHAlignAsString = "Left";
            this.lblTime2.Appearance = appearance33;
            this.lblTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime2.Location = new System.Drawing.Point(28, 63);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(64, 24);
            this.lblTime2.TabIndex = 223;
            this.lblTime2.Text = "Time2";
            // 
            // ultraLabel75
            // 
            this.ultraLabel75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel75.Location = new System.Drawing.Point(319, 153);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel75.TabIndex = 533;
            this.ultraLabel75.Text = ":";
            // 
            // ultraLabel76
            // 
            this.ultraLabel76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel76.Location = new System.Drawing.Point(319, 123);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel76.TabIndex = 532;
            this.ultraLabel76.Text = ":";
            // 
            // ultraLabel57
            // 
            this.ultraLabel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location = new System.Drawing.Point(319, 93);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(4, 24);
            this.ultraLabel57.TabIndex = 521;
            this.ultraLabel57.Text = ":";
            // 
            // ultraLabel58
            // 
            this.ultraLabel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel58.Location = new System.Drawing.Point(319, 63);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(4, 24);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
