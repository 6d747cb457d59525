/*
 * Shows, in a single grid, the device name and IP address of each receive entry read from the
 * ip_list.db file in a given folder. The constructor stores the folder path, binds an empty
 * two-column table to the grid and then fills it. Filling reads the file text, splits it into
 * lines and decodes each one. Each line whose first field is "REC" adds a row, with the device
 * name looked up from the numeric second field.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
	public class LoopConfigReceiveForm: BaseChildAuthActionForm
	{
		private IContainer components;
		private UltraGrid ultraGrid1;

		private readonly string _ConfigFilePath = "";

		#region -- 생성자/소멸자/이니셜라이저 --
		public LoopConfigReceiveForm(string ConfigFilePath)
		{
			InitializeComponent();
			_ConfigFilePath = ConfigFilePath;
			// Must run before FillIpListConfigData, which casts the grid's DataSource back to the
			// DataTable created here.
			InitIpListConfigGrid();
			FillIpListConfigData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ultraGrid1 = new UltraGrid();
			((ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.ultraGrid1);
			this._pnlBase.Location = new Point(0, 0);
			this._pnlBase.Size = new Size(391, 411);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new Point(4, 42);
			this.tabctrlBase.SharedControls.AddRange(new Control[] { this.ultraGrid1 });
			this.tabctrlBase.Size = new Size(391, 411);
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Dock = DockStyle.Fill;
			this.ultraGrid1.Location = new Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new Size(391, 411);
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.Text = "ultraGrid1";
			// 
			// LoopConfigReceiveForm
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(399, 457);
			this.Name = "LoopConfigReceiveForm";
			this.Text = "LoopConfigReceiveForm";
			((ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			((ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// IpList 그리드를 초기자한다.
		/// </summary>
		private void InitIpListConfigGrid()
		{
			DataTable dtIpListConfigData = new DataTable();
			dtIpListConfigData.Columns.Add("DEVICENAME", typeof(string));
			dtIpListConfigData.Columns.Add("IP", typeof(string));

			ultraGrid1.DataSource = dtIpListConfigData;

			// One resource key per column, in the same order as the two columns added above.
			ultraGrid1.DisplayLayout.Bands[0].Tag = new[] { "Cmn_DeviceName", "Cmn_IpAddress" };
			GridControl.SetLayout(ultraGrid1);
		}
		#endregion

		#region -- 리소스 현지화 --
		public override void Localize(ILocalizer localizer)
		{
			// 폼 자신 및 자식 컨트롤을 로컬라이징한다.
			base.Localize(localizer);            
			//그리드 컨트롤을 로컬라이즈한다.
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, ultraGrid1);
		}
		#endregion

		#region -- Config Data 표시 관련 --
		public void FillIpListConfigData()
		{
			string fileName = string.Format("{0}\\{1}", _ConfigFilePath, "ip_list.db");
			ConfigFileManager cfm = new ConfigFileManager();
			string getFileData = cfm.GetConfigFileData(fileName);

			DataTable dt = (DataTable)ultraGrid1.DataSource;

			try
			{
				// Empty or whitespace-only file content leaves the table empty.
				if (getFileData.Trim() != "" || getFileData.Trim().Length != 0)
				{
					// Turning CRLF into LF lets a single split on '\n' handle both line endings;
					// blank lines are skipped below.
					getFileData = getFileData.Replace("\r\n", "\n");
					string[] getDatas = getFileData.Split('\n');
					foreach (string data in getDatas)
					{
						if (data.Trim() != "")
						{
							string[] decodeData = Func.IncodingStringToArray(data);

							// Only REC lines become rows. A line that decodes to fewer than three
							// fields throws, and rows added before it stay in the table.
							if (decodeData[0] != null && decodeData[0].ToString() == "REC")
							{
								DataRow newRow = dt.NewRow();
								LoopConfigReceiveDAL loopReceiveDAL = new LoopConfigReceiveDAL();
								newRow["DEVICENAME"] = loopReceiveDAL.getDeviceName(Jalrevio.Functions.Func.ConvInt(decodeData[1].ToString()));
								newRow["IP"] = decodeData[2].ToString();
								dt.Rows.Add(newRow);								
							}
						}
					}
					ultraGrid1.DataSource = dt;
				}
			}
			catch (System.Exception ex)
			{
				// Any failure, from decoding or the device lookup, is shown with the form's title.
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
