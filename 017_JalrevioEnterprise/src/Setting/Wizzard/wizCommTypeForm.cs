/*
 * Shows a wizard page where the user picks one communication method (serial, TCP/IP or dial-up)
 * with three radio buttons, and moves that choice to and from a shared SetupWizardDM.
 * InitializeDesign puts tabctrlBase into the host panel and restores the saved choice. SetValue
 * writes it back as "CMT1", "CMT2" or "CMT3", together with the checked button's caption. The one
 * CheckedChanged handler raises a flag on the parent WizardForm. Localize supplies the captions,
 * so it must run before SetValue for ComTypeName to be non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public class wizCommTypeForm : BaseForms.BaseChildAuthActionForm
	{
		#region ## Variable
		private Panel _panel;
        private System.ComponentModel.IContainer components;
        private WizardForm _parentForm;
		#endregion
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.RadioButton rdoDialup;
        private System.Windows.Forms.RadioButton rdoTcpip;
        private System.Windows.Forms.RadioButton rdoSerial;
		#region ## Constructor
		public wizCommTypeForm(System.Windows.Forms.Panel pnl, WizardForm form) 
		{
            // Kept so radioButton_CheckedChanged can set the enabled flags on the wizard.
            _parentForm = form;
			_panel = pnl;
			InitializeComponent();

            // Captions stay blank until Localize fills them.
            rdoSerial.Text = string.Empty;
            rdoTcpip.Text = string.Empty;
            rdoDialup.Text = string.Empty;

            // Serial is the default choice. It is set before the handlers are attached, so setting
            // it here raises no handler call.
            this.rdoSerial.Checked = true;
            this.rdoTcpip.Checked = false;
            this.rdoDialup.Checked = false;

            // All three buttons share one handler. It runs for the button being unchecked as well
            // as the one being checked, but it only looks at which button is checked now.
            rdoSerial.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            rdoDialup.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            rdoTcpip.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
		}
		#endregion

		#region ## SetUpForm Load 시 DataBinding
		/// <summary>
		/// 데이터 바인딩 초기 작업 
		/// </summary>
		/// <param name="wizardData"></param>
		public void InitializeDesign(SetupWizardDM wizardData)
		{
			// Moves the base tab control into the wizard's panel before the selection is restored.
			this._panel.Controls.Add(this.tabctrlBase);

			//데이타 바인딩
			this.InitializeForFirst(wizardData);
		}


		/// <summary>
		/// 초기 데이터 바인딩
		/// </summary>
		/// <param name="wizardData"></param>
		private void InitializeForFirst(SetupWizardDM wizardData)
		{
			this.InitializeControl(wizardData);
		}

		/// <summary>
		/// 통신 방식 라디오 버튼 초기 선택
		/// </summary>
		private void InitializeControl(SetupWizardDM wizardData)
		{
            // CommTypeFlag is set by SetValue, so a true value means a choice was saved earlier.
            // Any code other than "CMT1" or "CMT2", including an empty string, selects dial-up.
            if (wizardData.CommTypeFlag == true)
            {
                if (wizardData.ComType.Equals("CMT1"))
                {
                    this.rdoSerial.Checked = true;
                    this.rdoTcpip.Checked = false;
                    this.rdoDialup.Checked = false;
                }
                else if (wizardData.ComType.Equals("CMT2"))
                {
                    this.rdoSerial.Checked = false;
                    this.rdoTcpip.Checked = true;
                    this.rdoDialup.Checked = false;
                }
                else
                {
                    this.rdoSerial.Checked = false;
                    this.rdoTcpip.Checked = false;
                    this.rdoDialup.Checked = true;
                }
            }
            else
            {
                // No saved choice: captions are cleared and Serial is selected, as in the
                // constructor.
                rdoSerial.Text = String.Empty;
                rdoTcpip.Text = String.Empty;
                rdoDialup.Text = String.Empty;

                this.rdoSerial.Checked = true;
                this.rdoTcpip.Checked = false;
                this.rdoDialup.Checked = false;
            }
		}

        #endregion

        #region ## 방식저장
        /// <summary>
        /// 방식을 저장한다.
        /// </summary>
        public void SetValue(SetupWizardDM wizardData)
        {
            // Checked in the order Serial, TCP/IP, dial-up. If none is checked, ComType becomes
            // empty and ComTypeName keeps its old value.
            if (this.rdoSerial.Checked == true)
            {
                wizardData.ComType = "CMT1";
                wizardData.ComTypeName = this.rdoSerial.Text;
            }
            else if (this.rdoTcpip.Checked == true)
            {
                wizardData.ComType = "CMT2";
                wizardData.ComTypeName = this.rdoTcpip.Text;
            }
            else if (this.rdoDialup.Checked == true)
            {
                wizardData.ComType = "CMT3";
                wizardData.ComTypeName = this.rdoDialup.Text;
            }
            else
            {
                wizardData.ComType = String.Empty;
            }

            // Set even when ComType is empty, so the next InitializeControl restores dial-up for
            // that case.
            wizardData.CommTypeFlag = true;
        }
        #endregion

        public void Localize()
        {
            // These captions are what SetValue copies into ComTypeName.
            this.rdoSerial.Text = Localizer.GetLocalizedForm("Cmn_Serial");
            this.rdoTcpip.Text = Localizer.GetLocalizedForm("Cmn_TCPIP");
            this.rdoDialup.Text = Localizer.GetLocalizedForm("Cmn_Dialup");

            _tooltipMgr.SetUltraToolTip(this.rdoSerial, ControlData.GetLocalizedToolTipInfo("Ctrl_rdoSerial"));
            _tooltipMgr.SetUltraToolTip(this.rdoTcpip, ControlData.GetLocalizedToolTipInfo("Ctrl_rdoTcpip"));
            _tooltipMgr.SetUltraToolTip(this.rdoDialup, ControlData.GetLocalizedToolTipInfo("Ctrl_rdoDialup"));
        }

        /// <summary>
        /// Only the chosen method's flag is set to true; none is reset. For example, choosing
        /// Serial and then TCP/IP leaves both SerialEnabled and TcpipEnabled true.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSerial.Checked == true)
            {
                _parentForm.SerialEnabled = true;
            }
            else if (this.rdoTcpip.Checked == true)
            {
                _parentForm.TcpipEnabled = true;
            }
            else if (this.rdoDialup.Checked == true)
            {
                _parentForm.DialupEnabled = true;
            }
        }

		#region ## Packer SDK "Managed resources만 해제하고 싶을 경우 사용"
		/// <summary>
		/// The designer's component container is disposed only when disposing is true; base.Dispose
		/// always runs afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form 디자이너에서 생성한 코드
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.rdoDialup = new System.Windows.Forms.RadioButton();
            this.rdoTcpip = new System.Windows.Forms.RadioButton();
            this.rdoSerial = new System.Windows.Forms.RadioButton();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.ultraTabStripControl1);
            this._pnlBase.Location = new System.Drawing.Point(4, 44);
            this._pnlBase.Size = new System.Drawing.Size(635, 284);
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.rdoDialup,
            this.rdoTcpip,
            this.rdoSerial});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(635, 284);
            this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.NotePageFlat;
            this.ultraTabStripControl1.TabIndex = 0;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.rdoDialup);
            this.ultraTabSharedControlsPage1.Controls.Add(this.rdoTcpip);
            this.ultraTabSharedControlsPage1.Controls.Add(this.rdoSerial);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(635, 284);
            // 
            // rdoDialup
            // 
            this.rdoDialup.BackColor = System.Drawing.Color.Transparent;
            this.rdoDialup.Location = new System.Drawing.Point(190, 169);
            this.rdoDialup.Name = "rdoDialup";
            this.rdoDialup.Size = new System.Drawing.Size(250, 18);
            this.rdoDialup.TabIndex = 22;
            this.rdoDialup.TabStop = true;
            this.rdoDialup.Text = "rdoDialup";
            this.rdoDialup.UseVisualStyleBackColor = false;
            // 
            // rdoTcpip
            // 
            this.rdoTcpip.BackColor = System.Drawing.Color.Transparent;
            this.rdoTcpip.Location = new System.Drawing.Point(190, 121);
            this.rdoTcpip.Name = "rdoTcpip";
            this.rdoTcpip.Size = new System.Drawing.Size(250, 18);
            this.rdoTcpip.TabIndex = 21;
            this.rdoTcpip.TabStop = true;
            this.rdoTcpip.Text = "rdoTcpip";
            this.rdoTcpip.UseVisualStyleBackColor = false;
            // 
            // rdoSerial
            // 
            this.rdoSerial.BackColor = System.Drawing.Color.Transparent;
            this.rdoSerial.Location = new System.Drawing.Point(190, 73);
            this.rdoSerial.Name = "rdoSerial";
            this.rdoSerial.Size = new System.Drawing.Size(250, 18);
            this.rdoSerial.TabIndex = 20;
            this.rdoSerial.TabStop = true;
            this.rdoSerial.Text = "rdoSerial";
            this.rdoSerial.UseVisualStyleBackColor = false;
            // 
            // wizCommTypeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(643, 332);
            this.Name = "wizCommTypeForm";
            this.Text = "Form1";
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
