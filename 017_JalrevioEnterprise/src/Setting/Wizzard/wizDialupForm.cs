/*
 * Wizard step that edits the dial-up settings of a SetupWizardDM: loop name, modem, dial-up name,
 * an optional extension number and the dial-up number. The owner constructs it with a host panel,
 * then calls InitializeDesign to move tabctrlBase into that panel and load the model into the
 * controls. Later it calls SetValue to write the controls back, or InitValue to clear the model.
 * DialupFlag links these calls: SetValue sets it, InitValue clears it, and InitializeControl
 * restores saved values only while it is true. Checking the extension box enables tbxExtensionNo
 * through cbxExtension_CheckedChanged.
 */
using System;
using System.Windows.Forms;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// 初期設定ウィザード  ダイアルアップ設定 
    /// </summary>
    public partial class wizDialupForm : BaseChildAuthActionForm
    {
        /// <summary>
        /// パネル
        /// </summary>
        Panel _panel;

        /// <summary>
        /// pnl is kept in _panel and is used only later, by InitializeDesign.
        /// </summary>
        public wizDialupForm( Panel pnl )
        {
            _panel = pnl;

            // 初期化
            InitializeComponent();

            // The handler is attached after InitializeComponent, because cbxExtension is created
            // there.
            this.cbxExtension.CheckedChanged += new EventHandler( this.cbxExtension_CheckedChanged );
        }
        /// <summary>
        /// Call this after construction; it adds tabctrlBase to the stored host panel before
        /// filling the controls.
        /// </summary>
        public void InitializeDesign( SetupWizardDM wizardData )
        {
            // 対象フォームに設置
            _panel.Controls.Add( this.tabctrlBase );

            // 再現
            InitializeForFirst( wizardData );
        }
        /// <summary>
        /// 初期処理
        /// </summary>
        /// <param name="wizardData"></param>
        void InitializeForFirst( SetupWizardDM wizardData )
        {
            // 初期データ設定
            InitializeControl( wizardData );
            // After the fields are filled, focus goes to the loop name.
            tbxLoopName.Focus();
        }
        /// <summary>
        /// 取得したデータをコントロールに設定する
        /// </summary>
        /// <param name="wizardData">データモデル</param>
        void InitializeControl( SetupWizardDM wizardData )
        {
            // Saved values are shown only when DialupFlag is true, which SetValue sets. In this
            // branch, the enabled state of tbxExtensionNo comes only from the CheckedChanged
            // handler that the Checked assignment triggers.
            if ( wizardData.DialupFlag )
            {
                this.tbxLoopName.Text = wizardData.LoopName;
                this.cmbModem.Text = wizardData.DialupModem;
                this.tbxDialUpName.Text = wizardData.DialupName;
                this.cbxExtension.Checked = wizardData.Extension;
                this.tbxExtensionNo.Text = wizardData.ExtensionNo;
                this.tbxDialUpNo.Text = wizardData.DialupNo;
            }
            else
            {
                this.tbxLoopName.Text = string.Empty;
                this.cmbModem.Text = string.Empty ;
                this.tbxDialUpName.Text = string.Empty;
                this.cbxExtension.Checked = false;
                this.tbxExtensionNo.Text = string.Empty;
                // The box is disabled explicitly here, because setting Checked to false on a box
                // that is already unchecked need not raise CheckedChanged.
                this.tbxExtensionNo.Enabled = false;
                this.tbxDialUpNo.Text = string.Empty;
            }
        }
        /// <summary>
        /// ローカライズ
        /// </summary>
        public void Localize()
        {
            this.lblLoopName.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_LoopName" );
            this.lblModem.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_Modem" );
            this.lblDialUpName.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_DialupName" );
            this.lblExtensionNo.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_DialupExtensionNo" );
            this.lblDialUpNo.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_DialupNo" );

            // Tooltips are looked up in ControlData by control key and attached through
            // _tooltipMgr.
            _tooltipMgr.SetUltraToolTip( this.tbxLoopName, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxLoopName" ) );
            _tooltipMgr.SetUltraToolTip( this.cmbModem, ControlData.GetLocalizedToolTipInfo( "Ctrl_cmbModem" ) );
            _tooltipMgr.SetUltraToolTip( this.tbxDialUpName, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxDialUpName" ) );
            _tooltipMgr.SetUltraToolTip( this.cbxExtension, ControlData.GetLocalizedToolTipInfo( "Ctrl_cbxExtension" ) );
            _tooltipMgr.SetUltraToolTip( this.tbxExtensionNo, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxExtensionNo" ) );
            _tooltipMgr.SetUltraToolTip( this.tbxDialUpNo, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxDialUpNo" ) );
        }
        /// <summary>
        /// データを設定する
        /// </summary>
        /// <param name="wizardData">データモデル</param>
        public void SetValue( SetupWizardDM wizardData )
        {
            wizardData.LoopName = this.tbxLoopName.Text;
            wizardData.DialupName = this.tbxDialUpName.Text;
            wizardData.DialupModem = this.cmbModem.Text;
            wizardData.Extension = this.cbxExtension.Checked;
            wizardData.ExtensionNo = this.tbxExtensionNo.Text;
            wizardData.DialupNo = this.tbxDialUpNo.Text;
            // The dial window is always set to the full day, 00:00:00 to 23:59:59; this step has
            // no control for it.
            wizardData.DialupStartTime = "00:00:00";
            wizardData.DialupEndTime = "23:59:59";

            // With the flag set, a later InitializeControl shows these values again.
            wizardData.DialupFlag = true;
        }
        /// <summary>
        /// データ初期化処理
        /// </summary>
        /// <param name="wizardData">ウィザードコラムデータ</param>
        public void InitValue( SetupWizardDM wizardData )
        {
            wizardData.DialupName = string.Empty;
            wizardData.DialupModem = string.Empty;
            wizardData.Extension = false;
            wizardData.ExtensionNo = string.Empty;
            wizardData.DialupNo = string.Empty;
            wizardData.DialupStartTime = string.Empty;
            wizardData.DialupEndTime = string.Empty;

            // With the flag cleared, the next InitializeControl empties the fields. LoopName is
            // not reset here.
            wizardData.DialupFlag = false;
        }
        /// <summary>
        /// 内線チェックボックス変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxExtension_CheckedChanged( object sender, EventArgs e )
        {
            // tbxExtensionNo can be edited only while the box is checked; focus moves to it in
            // both cases.
            if ( cbxExtension.Checked )
            {
                // 編集可能
                this.tbxExtensionNo.Enabled = true;
                // フォーカス
                this.tbxExtensionNo.Focus();
            }
            else
            {
                // 編集不可
                this.tbxExtensionNo.Enabled = false;
                // フォーカス
                this.tbxExtensionNo.Focus();
            }
        }
    }
}
