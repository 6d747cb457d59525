/*
 * A dialog that builds up to three configuration files for one device and sends each to the
 * controller. Three check boxes, all ticked on open, choose which files go. Send runs the checked
 * transfers in a fixed order: input config, then time schedule, then in/out input time. Each
 * transfer builds its file with ConfigFileManager and passes it to SendConfigFile, which throws
 * when the send reports failure. Any exception skips the remaining transfers and shows a localized
 * failure message.
 */
using System;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Setting
{
	public class ConfigTransForm : Jalrevio.Enterprise.BaseForms.BaseForm
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxOutputTimeConfig;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxInputConfig;
		private Infragistics.Win.Misc.UltraButton cmdSend;
		private Infragistics.Win.Misc.UltraButton cmdCancel;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxTSConfig;


		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbxOutputTimeConfig = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxInputConfig = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmdSend = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.cbxTSConfig = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _pnlBase
			// 
			this._pnlBase.Location = new System.Drawing.Point(4, 24);
			this._pnlBase.Size = new System.Drawing.Size(305, 141);
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.ForceSerialization = true;
			// 
			// cbxOutputTimeConfig
			// 
			this.cbxOutputTimeConfig.Location = new System.Drawing.Point(13, 49);
			this.cbxOutputTimeConfig.Name = "cbxOutputTimeConfig";
			this.cbxOutputTimeConfig.Size = new System.Drawing.Size(184, 24);
			this.cbxOutputTimeConfig.TabIndex = 1;
			this.cbxOutputTimeConfig.Text = "In/Out Input Time Config";
			// 
			// cbxInputConfig
			// 
			this.cbxInputConfig.Location = new System.Drawing.Point(13, 5);
			this.cbxInputConfig.Name = "cbxInputConfig";
			this.cbxInputConfig.Size = new System.Drawing.Size(184, 24);
			this.cbxInputConfig.TabIndex = 0;
			this.cbxInputConfig.Text = "Input Config";
			// 
			// cmdSend
			// 
			this.cmdSend.Location = new System.Drawing.Point(230, 39);
			this.cmdSend.Name = "cmdSend";
			this.cmdSend.Size = new System.Drawing.Size(57, 27);
			this.cmdSend.TabIndex = 5;
			this.cmdSend.Text = "Send";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(230, 74);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(57, 27);
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = "Cancel";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.cbxTSConfig);
			this.ultraGroupBox1.Controls.Add(this.cbxInputConfig);
			this.ultraGroupBox1.Controls.Add(this.cbxOutputTimeConfig);
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, 28);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(201, 78);
			this.ultraGroupBox1.TabIndex = 7;
			// 
			// cbxTSConfig
			// 
			this.cbxTSConfig.Location = new System.Drawing.Point(13, 27);
			this.cbxTSConfig.Name = "cbxTSConfig";
			this.cbxTSConfig.Size = new System.Drawing.Size(184, 24);
			this.cbxTSConfig.TabIndex = 2;
			this.cbxTSConfig.Text = "Input Time Schedule Config";
			// 
			// ConfigTransForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(313, 169);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdSend);
			this.Name = "ConfigTransForm";
			this.Text = "ConfigTrans";
			this.Controls.SetChildIndex(this._pnlBase, 0);
			this.Controls.SetChildIndex(this.cmdSend, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Defaults to -1 until the constructor replaces it. It selects the device's rows when a
		/// file is built and the device record when the file is sent.
		/// </summary>
		int m_devid=-1;
		string m_DevType="";
		string m_inout="";

		/// <summary>
		/// 생성자
		/// </summary>
		public ConfigTransForm(int iDevID, string sDevType, string InOut)
		{
			InitializeComponent();
			InitializeForFirst();
			m_devid = iDevID;
			m_DevType = sDevType;
			m_inout = InOut;
			// Handlers are attached here, after InitializeComponent, because the designer code
			// does not wire them.
			cmdSend.Click += new EventHandler(cmdSend_Click); 
			cmdCancel.Click += new EventHandler(cmdCancel_Click); 
		}

		

		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize (localizer);
			this.Text = localizer.GetLocalizedForm("Menu_ConfigTrans");
		}

		#region 초기화
		private void InitializeForFirst()
		{
			// All three boxes start checked, so pressing Send at once transfers every file.
			cbxInputConfig.Checked = true;
			cbxTSConfig.Checked = true;
			cbxOutputTimeConfig.Checked = true;
		}
		#endregion

		#region Event Handlers
		private void cmdSend_Click(object sender, EventArgs e)
		{
			try
			{
				if(cbxInputConfig.Checked)
				{
					TransVDIConfig();
				}

				if(cbxTSConfig.Checked)
				{
					TransVDIOTSConfig();
				}

				if(cbxOutputTimeConfig.Checked)
				{
					TransOutTimeConfig();
				}
			}
			catch
			{
				// As the configuration sync form reports it, a file not made or not sent fails the send.
				Jalrevio.Data.StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Err_Doing_Failed");
				message.AddMessagePiece("@@ActionName", cmdSend.Text);
				Jalrevio.Forms.StarMessageBox.Show(message);
				return;
			}
		
			// The completion notice needs the try block to finish without an exception and at
			// least one box to be checked. With nothing checked, nothing is sent and no message
			// appears.
			if(cbxInputConfig.Checked || cbxTSConfig.Checked || cbxOutputTimeConfig.Checked)
				System.Windows.Forms.MessageBox.Show("전송이 완료되었습니다.!");

		}

		private void TransVDIConfig() 
		{
			ConfigFileManager configFile = new ConfigFileManager();
			configFile.MakeConfigFile(m_DevType, "VDIC", "T_SYS_DEVICE_IN", "!VDI", "vdi_config.db", m_devid, "INPUTNO");
			SendConfigFile(configFile, "vdi_config.db");
		}

		private void TransVDOConfig() 
		{
			ConfigFileManager configFile = new ConfigFileManager();
			configFile.MakeConfigFile(m_DevType, "VDOC", "T_SYS_DEVICE_OUT","!VDO", "vdo_config.db", m_devid, "OUTNUM");
		}

		private void TransVDIOTSConfig() 
		{
			ConfigFileManager configFile = new ConfigFileManager();
			// This file is built from a table fetched for the device id, not from a device-type
			// table name and sort column as the other two files are.
			configFile.MakeConfigFile("!VDIO_TS", new DeviceProtocol().GetDataTableVDIOTS(m_devid), "vdio_ts.db");
			SendConfigFile(configFile, "vdio_ts.db");
		}

		private void TransOutTimeConfig() 
		{
			ConfigFileManager configFile = new ConfigFileManager();
			// Like the input config, this set is sorted by the "INPUTNO" column.
			configFile.MakeConfigFile(m_DevType, "IOTM", "T_SYS_DEVICE_IN_OUT","!INOUT_INPUT_TIME", "inout_input_time.db", m_devid, "INPUTNO");
			SendConfigFile(configFile, "inout_input_time.db");
		}

		/// <summary>
		/// Sends a file just made to the controller, as the configuration sync form sends the same files.
		/// </summary>
		private void SendConfigFile(ConfigFileManager configFile, string fileName)
		{
			// Uses the first row of the device list. With no row, Rows[0] throws, and
			// cmdSend_Click turns that into the failure message.
			System.Data.DataRow device = new RegDeviceDAL().GetDeviceList(m_devid).Rows[0];
			// The site, loop and device ids from that row address the send. A result whose Succeed
			// is false becomes an exception, so the caller stops and reports it.
			if(!configFile.SendConfigFile(Jalrevio.Functions.Func.ConvInt(device["SITEID"]), Jalrevio.Functions.Func.ConvInt(device["LOOPID"]), Jalrevio.Functions.Func.ConvInt(device["DEVICEID"]), fileName).Succeed)
				throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
		}
		#endregion

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
