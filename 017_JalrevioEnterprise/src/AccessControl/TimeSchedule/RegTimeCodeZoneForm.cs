/*
 * Declares the controls and working state of a child form that derives from
 * BaseChildAuthActionExplorableForm. The controls are Infragistics labels, numeric editors, check
 * editors and text editors, plus one gauge, one combo editor, a tab control with five page fields
 * and nine table layout panels. Alongside them sit flags, integer keys and five editor arrays.
 * Every field is private and starts at its language default, so each control and array reference
 * is null and each flag false or zero until assigned; setup must create the controls before
 * anything reads them. The only behaviour is the Dispose override, which releases the components
 * container and then always hands off to the base form's disposal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalrevio.Forms.StarControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGauge;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    public partial class RegTimeCodeZoneForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Holds components that should be disposed together with the form. It stays null unless
        /// something assigns it, which is why Dispose checks it before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The labels in this run follow three series, lblTime, lblFrom and lblTo, each numbered 1
        /// to 24. They are declared in scrambled order (lblTo16 comes before lblTime1), so find a
        /// control by its number rather than by its position in this list.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblTo16;
        private Infragistics.Win.Misc.UltraLabel lblTo24;
        private Infragistics.Win.Misc.UltraLabel lblTime1;
        private Infragistics.Win.Misc.UltraLabel lblTo23;
        private Infragistics.Win.Misc.UltraLabel lblTime2;
        private Infragistics.Win.Misc.UltraLabel lblTo22;
        private Infragistics.Win.Misc.UltraLabel lblFrom1;
        private Infragistics.Win.Misc.UltraLabel lblTo21;
        private Infragistics.Win.Misc.UltraLabel lblTo1;
        private Infragistics.Win.Misc.UltraLabel lblTo20;
        private Infragistics.Win.Misc.UltraLabel lblTime3;
        private Infragistics.Win.Misc.UltraLabel lblTo19;
        private Infragistics.Win.Misc.UltraLabel lblTime4;
        private Infragistics.Win.Misc.UltraLabel lblTo18;
        private Infragistics.Win.Misc.UltraLabel lblTime5;
        private Infragistics.Win.Misc.UltraLabel lblTime6;
        private Infragistics.Win.Misc.UltraLabel lblTime7;
        private Infragistics.Win.Misc.UltraLabel lblTime8;
        private Infragistics.Win.Misc.UltraLabel lblTime9;
        private Infragistics.Win.Misc.UltraLabel lblTime11;
        private Infragistics.Win.Misc.UltraLabel lblTime12;
        private Infragistics.Win.Misc.UltraLabel lblTime13;
        private Infragistics.Win.Misc.UltraLabel lblTime14;
        private Infragistics.Win.Misc.UltraLabel lblFrom24;
        private Infragistics.Win.Misc.UltraLabel lblTime15;
        private Infragistics.Win.Misc.UltraLabel lblFrom23;
        private Infragistics.Win.Misc.UltraLabel lblTime16;
        private Infragistics.Win.Misc.UltraLabel lblFrom22;
        private Infragistics.Win.Misc.UltraLabel lblTime17;
        private Infragistics.Win.Misc.UltraLabel lblFrom21;
        private Infragistics.Win.Misc.UltraLabel lblTime19;
        private Infragistics.Win.Misc.UltraLabel lblFrom20;
        private Infragistics.Win.Misc.UltraLabel lblTime20;
        private Infragistics.Win.Misc.UltraLabel lblFrom19;
        private Infragistics.Win.Misc.UltraLabel lblTime21;
        private Infragistics.Win.Misc.UltraLabel lblFrom18;
        private Infragistics.Win.Misc.UltraLabel lblTime22;
        private Infragistics.Win.Misc.UltraLabel lblTime23;
        private Infragistics.Win.Misc.UltraLabel lblTime24;
        private Infragistics.Win.Misc.UltraLabel lblTime10;
        private Infragistics.Win.Misc.UltraLabel lblTime18;
        private Infragistics.Win.Misc.UltraLabel lblFrom9;
        private Infragistics.Win.Misc.UltraLabel lblTo9;
        private Infragistics.Win.Misc.UltraLabel lblFrom17;
        private Infragistics.Win.Misc.UltraLabel lblTo17;
        private Infragistics.Win.Misc.UltraLabel lblTo15;
        private Infragistics.Win.Misc.UltraLabel lblFrom2;
        private Infragistics.Win.Misc.UltraLabel lblTo14;
        private Infragistics.Win.Misc.UltraLabel lblFrom3;
        private Infragistics.Win.Misc.UltraLabel lblTo13;
        private Infragistics.Win.Misc.UltraLabel lblTo2;
        private Infragistics.Win.Misc.UltraLabel lblTo12;
        private Infragistics.Win.Misc.UltraLabel lblTo11;
        private Infragistics.Win.Misc.UltraLabel lblTo10;
        private Infragistics.Win.Misc.UltraLabel lblTo3;
        private Infragistics.Win.Misc.UltraLabel lblFrom4;
        private Infragistics.Win.Misc.UltraLabel lblFrom5;
        private Infragistics.Win.Misc.UltraLabel lblFrom6;
        private Infragistics.Win.Misc.UltraLabel lblFrom7;
        private Infragistics.Win.Misc.UltraLabel lblFrom8;
        private Infragistics.Win.Misc.UltraLabel lblTo4;
        private Infragistics.Win.Misc.UltraLabel lblFrom16;
        private Infragistics.Win.Misc.UltraLabel lblTo5;
        private Infragistics.Win.Misc.UltraLabel lblFrom15;
        private Infragistics.Win.Misc.UltraLabel lblTo6;
        private Infragistics.Win.Misc.UltraLabel lblFrom14;
        private Infragistics.Win.Misc.UltraLabel lblTo7;
        private Infragistics.Win.Misc.UltraLabel lblFrom13;
        private Infragistics.Win.Misc.UltraLabel lblTo8;
        private Infragistics.Win.Misc.UltraLabel lblFrom12;
        private Infragistics.Win.Misc.UltraLabel lblFrom11;
        private Infragistics.Win.Misc.UltraLabel lblFrom10;
        /// <summary>
        /// This is the only UltraGauge field. Its short type name resolves through the
        /// Infragistics.Win.UltraWinGauge using directive at the top, so removing that directive
        /// breaks this declaration.
        /// </summary>
        private UltraGauge uGauge;
        /// <summary>
        /// The Color_Zone labels also run from 1 to 24, the same numbering as lblTime, lblFrom and
        /// lblTo. Nothing in these declarations ties label N in one series to label N in another;
        /// that pairing holds only if the code that uses the labels treats it so.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel Color_Zone1;
        private Infragistics.Win.Misc.UltraLabel Color_Zone24;
        private Infragistics.Win.Misc.UltraLabel Color_Zone23;
        private Infragistics.Win.Misc.UltraLabel Color_Zone22;
        private Infragistics.Win.Misc.UltraLabel Color_Zone12;
        private Infragistics.Win.Misc.UltraLabel Color_Zone8;
        private Infragistics.Win.Misc.UltraLabel Color_Zone21;
        private Infragistics.Win.Misc.UltraLabel Color_Zone15;
        private Infragistics.Win.Misc.UltraLabel Color_Zone17;
        private Infragistics.Win.Misc.UltraLabel Color_Zone11;
        private Infragistics.Win.Misc.UltraLabel Color_Zone7;
        private Infragistics.Win.Misc.UltraLabel Color_Zone20;
        private Infragistics.Win.Misc.UltraLabel Color_Zone14;
        private Infragistics.Win.Misc.UltraLabel Color_Zone16;
        private Infragistics.Win.Misc.UltraLabel Color_Zone10;
        private Infragistics.Win.Misc.UltraLabel Color_Zone6;
        private Infragistics.Win.Misc.UltraLabel Color_Zone19;
        private Infragistics.Win.Misc.UltraLabel Color_Zone13;
        private Infragistics.Win.Misc.UltraLabel Color_Zone18;
        private Infragistics.Win.Misc.UltraLabel Color_Zone9;
        private Infragistics.Win.Misc.UltraLabel Color_Zone5;
        private Infragistics.Win.Misc.UltraLabel Color_Zone4;
        private Infragistics.Win.Misc.UltraLabel Color_Zone3;
        private Infragistics.Win.Misc.UltraLabel Color_Zone2;
        /// <summary>
        /// Check editors cbxTime1 to cbxTime24 are split between this block and a later one, which
        /// holds cbxTime14 to cbxTime24. A 25th, cbxTime with no number, is declared last, so count
        /// all 25 when walking the series.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime1;
        /// <summary>
        /// Numeric editors named TimeZone plus a number and an H1, M1, H2 or M2 suffix are
        /// scattered through the file in no order. For example, TimeZone1H2 is declared here, well
        /// before TimeZone1H1. Match them by name, never by declaration order.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone1H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone1M1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone1H1;
        /// <summary>
        /// lblUse1 to lblUse5 make five labels, the same count as the tabPageTimeZone page fields
        /// declared further down.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblUse2;
        private Infragistics.Win.Misc.UltraLabel lblUse1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone2M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone2H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone13M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone13H2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone1M2;
        /// <summary>
        /// The ultraLabel fields carry only numeric suffixes, from 28 to 86 with gaps (47 and 62 to
        /// 71 are absent). The name says nothing about their role, and adding a label under a
        /// missing number won't clash with an existing field.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone13M1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone13H1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        /// <summary>
        /// Nine TableLayoutPanel fields, tableLayoutPanel1 to tableLayoutPanel9, appear in this
        /// file. Each is only a reference here; its rows, columns and child controls are set
        /// wherever the panel is built, not by these lines.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// ttlTimeZone and ttlTimeZoneInfo are the two Titler fields. Titler resolves through the
        /// Jalrevio.Forms.StarControls using directive.
        /// </summary>
        private Jalrevio.Forms.StarControls.Titler ttlTimeZone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblTimeZoneName;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        /// <summary>
        /// tbxDescription and tbxTimeCodeName are the only UltraTextEditor fields. They take text
        /// input, unlike the UltraNumericEditor fields around them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTimeCodeName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTimeZoneInfo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone3H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone22M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone23H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone21M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone19H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone19M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone19H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone19M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone17M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone18H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone18M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone23M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone23H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone24M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone21H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone20M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone17H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone18H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone16H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone16H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone20H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone16M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone17M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone18M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone16M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone17H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone15M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone15H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone12M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone7M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone5M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone11M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone14H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone14M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone10M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone14H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone12H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone10H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone9H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone9M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone11H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone8M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone8H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone6M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone7M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone12H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone15M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone7H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone15H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone11H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone14M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone9H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone6M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone5M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone6H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone5H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone4M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone4M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone7H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone3M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone4H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone3H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone3M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone2M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone5H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone10M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone2H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone12M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone10H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone11M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone9M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone8H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone8M1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone6H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone4H1;
        /// <summary>
        /// This second run of ultraLabel fields (32 to 61 and 72 to 86) has the same kind of
        /// numbering as ultraLabel28 to ultraLabel31 above. Both runs belong to one numbering, so a
        /// new label must take a number unused in either run.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        /// <summary>
        /// This block finishes the numbered check editor series with cbxTime14 to cbxTime24, mixed
        /// in with more TimeZone numeric editors.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone24M2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone22M2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone23M1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone24H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone22H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone24H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone22H1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone20M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone21M2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone21H2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TimeZone20H2;
        private Infragistics.Win.Misc.UltraLabel lblTimeZoneIndex;
        /// <summary>
        /// cmbTimeZoneIndex is the only UltraComboEditor field. lblTimeZoneIndex is declared just
        /// before it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeZoneIndex;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// TimeZoneTab is the tab control. Its shared controls page and the five page controls are
        /// declared as their own fields, so each page can be reached directly by name instead of
        /// through the tab control's collections.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TimeZoneTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// tabPageTimeZone1 to tabPageTimeZone5 are numbered from 1. A zero-based tab index i
        /// corresponds to tabPageTimeZone(i+1) only if the pages are added in that order.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageTimeZone1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageTimeZone2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageTimeZone3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageTimeZone4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageTimeZone5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private Infragistics.Win.Misc.UltraLabel lblUse3;
        private Infragistics.Win.Misc.UltraLabel lblUse5;
        private Infragistics.Win.Misc.UltraLabel lblUse4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// uNum_Editor1 to uNum_Editor4 are four more numeric editors outside the TimeZone naming.
        /// None of them sits in any of the editor arrays below unless placed there at run time.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_Editor1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_Editor2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_Editor3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_Editor4;
        /// <summary>
        /// cbxTime is an UltraCheckEditor with no number, separate from cbxTime1 to cbxTime24. Code
        /// that loops over numbered names won't reach it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTime;

        /// <summary>
        /// This flag has no initializer and so starts false, the same as the three flags below,
        /// which set false explicitly. Restoring the starting state means setting all four back to
        /// false.
        /// </summary>
        private Boolean _cmbValueChangeFlag;
        /// <summary>
        /// MarkClickFlag, MarkEndDragFlag and MarkStartDragFlag are three separate booleans, not
        /// one state value. Nothing here stops more than one from being true at the same time, so
        /// code reading them decides which one takes precedence.
        /// </summary>
        private Boolean MarkClickFlag = false;
        private Boolean MarkEndDragFlag = false;
        private Boolean MarkStartDragFlag = false;

        /// <summary>
        /// Starts at 0. Zero is also the first index of any array, so by itself it can't tell an
        /// unset selection from a chosen first element.
        /// </summary>
        private int SelectedGaugeZoneIndex;
        /// <summary>
        /// Starts false and keeps that value until some code sets it.
        /// </summary>
        private bool chkChange;
        /// <summary>
        /// Starts at 0 and keeps that value until assigned, so 0 can't tell an unassigned id from a
        /// stored value of 0.
        /// </summary>
        private int _tcdId;
        /// <summary>
        /// Starts at 0 like _tcdId. Being an int, it wraps to a negative value if incremented past
        /// int.MaxValue, unless the increment runs in a checked context.
        /// </summary>
        private int _saveKey;

        /// <summary>
        /// The editor arrays start null and must be assigned before any element is read; indexing
        /// past an array's length throws IndexOutOfRangeException. The controls are numbered from 1
        /// and arrays index from 0. So an array that holds the 24 numbered editors in order keeps
        /// number 1 at index 0 and number 24 at index 23.
        /// </summary>
        private UltraNumericEditor[] _shour;
        private UltraNumericEditor[] _smin;
        private UltraNumericEditor[] _ehour;
        private UltraNumericEditor[] _emin;
        /// <summary>
        /// Unlike the four arrays above it, this one holds UltraCheckEditor elements, not numeric
        /// editors. The same null and bounds rules apply.
        /// </summary>
        private UltraCheckEditor[] _cbxTime;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true on a call through Dispose() and
        /// false on a call from a finalizer. On the finalizer path, managed objects such as the
        /// components container must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed. Checking disposing keeps finalization away from managed
            // objects, and the null check covers a form whose components container was never
            // created.
            if (disposing && components != null)
            {
                // For a System.ComponentModel.Container, this disposes each component the
                // container holds. Components created with this container as their owner therefore
                // need no separate cleanup.
                components.Dispose();
            }
            // Runs on both paths, including when components is null or disposing is false. This
            // way the base form always gets to release its own resources; moving this call inside
            // the if block would skip that on the finalizer path.
            base.Dispose(disposing);
        }
    }
}
