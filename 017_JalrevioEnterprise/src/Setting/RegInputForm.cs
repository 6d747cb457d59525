/*
 * Declares the controls and state of an input-registration form that derives from RegPointForm,
 * and releases its component container on disposal. Most controls are protected so that subclasses
 * can reach them; a few are private to this class. The fields cover a save-then-send flag, an icon
 * group id, and two static counters. The control set includes a tab control, building/floor, door
 * and time-schedule combos, network and serial text editors, and fifteen output combo editors.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;


using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputForm : RegPointForm
    {
        #region 기본
        /// <summary>
        /// Container for the form's non-visual components; it may stay null, which is why Dispose
        /// checks it before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region 컨트롤
        /// <summary>
        /// These three controls are private rather than protected, so a subclass cannot reach them
        /// directly and must rely on members of this class.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDoor;
        private System.Windows.Forms.RadioButton rbtnBLDFLD;
        private System.Windows.Forms.RadioButton rbtnDoor;
        protected Jalrevio.Forms.StarControls.Titler ttlSelectInput;

        protected Infragistics.Win.Misc.UltraLabel lblDevice;
        protected Infragistics.Win.Misc.UltraLabel lblLoop;
        protected Infragistics.Win.Misc.UltraLabel lblSite;
        protected Jalrevio.Forms.StarControls.Titler ttlSelectSite;
        protected Jalrevio.Forms.StarControls.Titler ttlSelectLoopDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        private System.Windows.Forms.Panel panel2;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabInput;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected Jalrevio.Forms.StarControls.Titler ttlInputTypeSignalSet;
        protected Jalrevio.Forms.StarControls.Titler ttlInputNameSet;

        private System.Windows.Forms.Panel panel3;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picInActiveImage;
        protected Infragistics.Win.Misc.UltraLabel lblInActive;
        protected Infragistics.Win.Misc.UltraLabel lblActive;
        protected Infragistics.Win.UltraWinEditors.UltraPictureBox picActiveImage;
        protected Jalrevio.Forms.StarControls.Titler ttlTimeScheduleSet;

        protected Infragistics.Win.Misc.UltraLabel lblIcon;
        protected Jalrevio.Forms.StarControls.Titler ttlMapIconSet;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbBldFld;
        protected Jalrevio.Forms.StarControls.Titler ttlBuildingFloorSet;

        protected Jalrevio.Forms.StarControls.Titler ttlIsUseSet;
        /// <summary>
        /// The network panel and its IP and port editors are kept separate from the serial panel
        /// and its port editor, so each group of fields can be handled as its own panel.
        /// </summary>
        protected System.Windows.Forms.Panel pnlNetwork;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxIP;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPort;
        protected System.Windows.Forms.Panel pnlSerial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSerialPort;
        
        protected Infragistics.Win.Misc.UltraLabel lblMap;
        protected Infragistics.Win.Misc.UltraLabel lblSignalType;

        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbTimeSchedule;

        protected Infragistics.Win.Misc.UltraLabel lblBLF;
        protected Infragistics.Win.Misc.UltraLabel lblTimeSchedule;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxInpDescription;
        protected Infragistics.Win.Misc.UltraLabel lblDescription;
        protected Infragistics.Win.Misc.UltraLabel lblInputItem;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor txbInpName;
        protected Infragistics.Win.Misc.UltraLabel lblInputType;
        protected Infragistics.Win.Misc.UltraLabel lblUse;
        protected Infragistics.Win.Misc.UltraLabel lblInputName;
        
        
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected Jalrevio.Forms.StarControls.Titler ttlOutput_08_11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        protected Jalrevio.Forms.StarControls.Titler ttlOutput_01_07;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Twelve output-time labels are declared, numbered 01, 02 and 06 to 15, while the output
        /// combo editors below run from 01 to 15 without a gap, so label and combo numbers do not
        /// pair up one to one.
        /// </summary>
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_01;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_02;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_06;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_07;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_08;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_09;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_10;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_11;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_12;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_13;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_14;
        protected Infragistics.Win.Misc.UltraLabel lblOutputTime_15;
        /// <summary>
        /// Each output combo editor is a separate protected field rather than an element of an
        /// array, so code that handles all fifteen has to name every field.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput01;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput02;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput03;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput04;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput05;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput06;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput07;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput08;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput09;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput10;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput11;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput12;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput13;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput14;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOutput15;
        protected Jalrevio.Forms.StarControls.Titler ttlOutput_12_15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeviceType;


        #endregion

        #region 필드

        // 입력을 저장하였을때 전송을 확인하는 플레그
        private bool m_flagSaveSend;


        // 타입 있는 이미지 그룹
        protected int m_IcnGroupID;
        


        /// <summary>
        /// Both counters are static, so every instance of this form shares a single count, and the
        /// count outlives any one form; each starts at zero when the class is first used.
        /// </summary>
        static int iErrCnt = 0;
        static int iScsCnt = 0;

        #endregion
        /// <summary>
        /// 사용중인 모든 것을 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, and managed objects such
            // as the container must not be touched then, so only the true path releases them.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component that was registered with it.
                components.Dispose();
            }
            // The base call runs after this class's own cleanup so that RegPointForm can still
            // release its resources and child controls even when components is null.
            base.Dispose(disposing);
        }
    }
}
