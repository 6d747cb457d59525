namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    public partial class SetTimeScheduleForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraLabel lblTimeScheduleCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeScheduleID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTimeScheduleName;
        private Infragistics.Win.Misc.UltraLabel lblTimeScheduleName;
        private Infragistics.Win.UltraWinTree.UltraTree trvDayCode;
        private Jalrevio.Forms.StarControls.Titler titler1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridHiddenTimeScheduleGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridHiddenHolidayGrid;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDevice;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private LORNENIX.Controls.Chart Chart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel Color_Sun;
        private Infragistics.Win.Misc.UltraLabel Color_Sat;
        private Infragistics.Win.Misc.UltraLabel Color_Wen;
        private Infragistics.Win.Misc.UltraLabel Color_Thur;
        private Infragistics.Win.Misc.UltraLabel Color_Holi1;
        private Infragistics.Win.Misc.UltraLabel Color_Tues;
        private Infragistics.Win.Misc.UltraLabel Color_Mon;
        private Infragistics.Win.Misc.UltraLabel Color_Fri;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblTue;
        private Infragistics.Win.Misc.UltraLabel lblMon;
        private Infragistics.Win.Misc.UltraLabel lblSun;
        private Infragistics.Win.Misc.UltraLabel lblSat;
        private Infragistics.Win.Misc.UltraLabel lblFri;
        private Infragistics.Win.Misc.UltraLabel lblThur;
        private Infragistics.Win.Misc.UltraLabel lblWed;
        private Jalrevio.Forms.StarControls.Titler titler3;
        private System.Windows.Forms.ContextMenuStrip ctmTrvWeek;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSunday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHolidayCode1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHoliday3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHoliday2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHoliday1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSaturday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbFriday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbThursday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbWednesday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTuesday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMonday;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHolidayCode3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbHolidayCode2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnDevice;
        private Infragistics.Win.UltraWinTree.UltraTree treeDevice;
        private int _holigrpid;
        private int _errCnt;
        private int _sucCnt;
        private Infragistics.Win.UltraWinTree.UltraTreeNode selectNode;
        private static int iErrCnt;
        private static int iScsCnt;
        private bool isSuccess;
        private bool m_flagSaveSend;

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
    }
}
