/*
 * Holds the validation and event logic for a device registration form. ValidateDataAction checks a
 * DeviceDM field by field before it is handed on. The device section combo reloads the device type
 * list and switches which setting tabs are enabled. The two fingerprint combos write a fixed set
 * of quality, level and exposure values into the biometric controls. The card memory spin buttons
 * move the card memory and the transaction memory text in opposite directions.
 */
namespace Jalrevio.Enterprise.Setting
{
	#region 사용자 지정 네임 스페이스
	using System;
	using System.Data;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Shared;

	using Jalrevio.Data;
	using Jalrevio.Forms;
	using Jalrevio.Enterprise.BaseForms;
	using static Jalrevio.Enterprise.SysVariable;
	using Jalrevio.Functions.Form.Data;
	using Jalrevio.Functions;
	using ListControl = Jalrevio.Functions.Form.Data.ListControl;
	#endregion

	/// <summary>
	/// 설명 : 장치 통신 방식, 트리거 등의 정보를 수신한다.
	/// </summary>
	public partial class RegDeviceReceiveForm : RegDeviceForm
	{
		#region 데이터 검증
		/// <summary>
		/// 데이터의 정합성을 검증한다.
		/// </summary>
		/// <param name="deviceData">DB Access 클래스로 넘겨 줄 값들.</param>
		/// <returns>검증에 성공하면 true을, 실패하면 false를 반환한다.</returns>
		private bool ValidateDataAction(DeviceDM deviceData)
		{
			// Checks run in a fixed order and stop at the first failure: site, loop, device type,
			// door type, address, duplicate address, then name. A zero id or a null type counts as
			// not entered.
			if(deviceData.SiteId == 0)
			{
				// The Wrn_Incorrect_Insert template has its @@Value piece replaced with the
				// localized label of the failing field. Focus then moves to that field's combo so
				// the user can correct it.
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_SiteName").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				this.cmbSiteName.Focus();
				return false;
			}

			if(deviceData.LoopId == 0)
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				this.cmbLoopName.Focus();
				return false;
			}

			if(deviceData.DeviceType == null)
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_DeviceType").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				this.cmbDeviceType.Focus();
				return false;
			}

			if(deviceData.DoorType == null)
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_DoorType").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				this.cmbDoorType.Focus();
				return false;
			}

			if(deviceData.DeviceAddress == 0)
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_DeviceAddress").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				this.cmbDeviceID.Focus();
				return false;
			}

			// The duplicate address lookup goes through RegDeviceDAL.IsExistDeviceAddr. It runs
			// only while cmbDeviceID is enabled. Its message inserts a literal text instead of a
			// localized label, and focus is not moved.
			if(this.cmbDeviceID.Enabled == true)
			{
				RegDeviceDAL wdDAL = new RegDeviceDAL();			
				if(wdDAL.IsExistDeviceAddr(deviceData))
				{
					StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					string value = "DeviceAddress Dup!!!";
					mexMsg.AddMessagePiece("@@Value", value);
					StarMessageBox.Show(mexMsg);
					return false;
				}

			}

			// The name checks do not move focus. A name of exactly 50 characters passes the length
			// check below, while 51 characters fails with the Wrn_Length_Insert template instead.
			if(deviceData.DeviceName.Equals(String.Empty))
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				return false;
			}

			if(deviceData.DeviceName.Length> 50)
			{
				StarMessage mexMsg = Localizer.GetLocalizedMessage("Wrn_Length_Insert");
				string value = Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				mexMsg.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(mexMsg);
				return false;
			}

			return true;
		}

		#endregion

		#region 장치구분 선택에 따른 장치타입 변경 이벤트
		/// <summary>
		/// 장치 구분 Combo Box Value 값의 변경 값에 따른 장치 타입 Combo DataSouce 변경 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbDeviceSection_ValueChanged(object sender, System.EventArgs e)
		{
			// The type list is cleared first, so a null section leaves the type combo empty rather
			// than holding types from the previous section.
			this.cmbDeviceType.Items.Clear();

			if(this.cmbDeviceSection.Value != null )
			{
				System.Data.DataTable dt = new DataTable();
				dt = new RegDeviceDAL().SelectDeviceType(this.cmbDeviceSection.Value.ToString());
				
				// The type list is refilled from the DAL query for the selected section value,
				// converted to a string.
				ListControl.SetControlData(this.cmbDeviceType, dt, false);
				
				// Section "C" enables the seven controller-related tabs and disables the bio tab,
				// and section "B" does the reverse. Any other section value leaves every tab's
				// Enabled state as it was.
				if(this.cmbDeviceSection.Value.ToString() == 'C'.ToString())
				{
					this.tabMemorySetting.Enabled = true;
					this.tabFormatSetting.Enabled = true;
					this.tabInOutSetting.Enabled = true;
					this.tabCommunicationSetting.Enabled = true;
					this.tabLCDSetting.Enabled = true;
					this.tabEtcSetting.Enabled = true;
					this.tabEventSetting.Enabled = true;
					this.tabBioSetting.Enabled = false;
					// 컨트롤러일 경우...
					if(this.cmbDeviceType != null && this.m_deviceIDX == 0 ) 
					{
						// A default type is chosen only while m_deviceIDX is 0. With any other
						// m_deviceIDX, the type the user or the loaded data set is kept.
						this.cmbDeviceType.Value = "C35";
					}
				}
				else
				{	
					// Only "B" is tested here, so a section other than "C" or "B" reloads the type
					// list without touching the tabs or the type value.
					if(this.cmbDeviceSection.Value.ToString() == 'B'.ToString())
					{
						this.tabBioSetting.Enabled = true;
						this.tabMemorySetting.Enabled = false;
						this.tabFormatSetting.Enabled = false;
						this.tabInOutSetting.Enabled = false;
						this.tabCommunicationSetting.Enabled = false;
						this.tabLCDSetting.Enabled = false;
						this.tabEtcSetting.Enabled = false;
						this.tabEventSetting.Enabled = false;
						if(this.cmbDeviceType != null && this.m_deviceIDX == 0 ) 
						{
							this.cmbDeviceType.Value = "B30";
						}
					}
				}
			}
		}

		#endregion

		#region Fingerprint 구현

		private void cmbFingerprintStatus_ValueChanged(object sender, System.EventArgs e)
		{
			// Both handlers pass cmbAdaptiveMode2's value as the status and
			// cmbFingerprintOperationType's value as the operation type. A change in either combo
			// therefore reapplies the same preset.
			FingerPrintSet(cmbAdaptiveMode2.Value, cmbFingerprintOperationType.Value);
		}

		private void cmbFingerprintOperationType_ValueChanged(object sender, System.EventArgs e)
		{
			FingerPrintSet(cmbAdaptiveMode2.Value, cmbFingerprintOperationType.Value);
		}

		private void FingerPrintSet(object FingerPintStatus, object FingerPrintOperationType)
		{
			// Nothing is written until both values are non-null. Status values other than "0" and
			// "1", and operation types other than "0" to "2", fall through every case and leave
			// all seven controls unchanged.
			if(FingerPintStatus != null && FingerPrintOperationType != null)
			{
				
				switch(Func.ConvStr(FingerPintStatus))
				{
					case "0" : // 비사용
						switch(Func.ConvStr(FingerPrintOperationType))
						{
							case "0" : //지문등록 정확도최고
								this.uNum_RegisterQuality.Value = 40;
								this.uNum_VerifyQuality.Value = 30;
								this.cmbHighSecurity.Value = "0";
								this.uNum_IdentifyLevel.Value = 8;
								this.uNum_VerifyLevel.Value = 5;										
								this.uNum_ExposureValue.Value = 166;
								this.cmbAdaptiveMode.Value = "0";
								break;						
						
							// The two status branches differ only for operation type "1". With
							// status "0" the qualities are 35 and 25, while with status "1" they
							// are 30 and 20. Types "0" and "2" write identical values under both
							// statuses.
							case "1" : // 지문등록 정확도높음
								this.uNum_RegisterQuality.Value = 35;
								this.uNum_VerifyQuality.Value = 25;
								this.cmbHighSecurity.Value = "0";
								this.uNum_IdentifyLevel.Value = 6;
								this.uNum_VerifyLevel.Value = 3;										
								this.uNum_ExposureValue.Value = 150;										
								this.cmbAdaptiveMode.Value = "1";
								break;						

							case "2" :
								this.uNum_RegisterQuality.Value = 40;
								this.uNum_VerifyQuality.Value = 30;
								this.cmbHighSecurity.Value = "1";
								this.uNum_IdentifyLevel.Value = 9;
								this.uNum_VerifyLevel.Value = 6;										
								this.uNum_ExposureValue.Value = 182;
								this.cmbAdaptiveMode.Value = "1";
								break;
						}					

						break;			
		
					case "1" : // 사용
						switch(Func.ConvStr(FingerPrintOperationType))
						{
							case "0" :
								this.uNum_RegisterQuality.Value = 40;
								this.uNum_VerifyQuality.Value = 30;
								this.cmbHighSecurity.Value = "0";
								this.uNum_IdentifyLevel.Value = 8;
								this.uNum_VerifyLevel.Value = 5;										
								this.uNum_ExposureValue.Value = 166;
								this.cmbAdaptiveMode.Value = "0";
								break;						

							case "1" :
								this.uNum_RegisterQuality.Value = 30;
								this.uNum_VerifyQuality.Value = 20;
								this.cmbHighSecurity.Value = "0";
								this.uNum_IdentifyLevel.Value = 6;
								this.uNum_VerifyLevel.Value = 3;										
								this.uNum_ExposureValue.Value = 150;
								this.cmbAdaptiveMode.Value = "1";
								break;

							case "2" :
								this.uNum_RegisterQuality.Value = 40;
								this.uNum_VerifyQuality.Value = 30;
								this.cmbHighSecurity.Value = "1";
								this.uNum_IdentifyLevel.Value = 9;
								this.uNum_VerifyLevel.Value = 6;										
								this.uNum_ExposureValue.Value = 182;
								this.cmbAdaptiveMode.Value = "1";
								break;
						}

						break;
				}
			
			}

		}


		#endregion

		#region 스핀버튼 메모리 설정값

		/// <summary>
		/// 컨트롤러 이벤트 Log ... 메모리 들어가는 부분 Mask 처리됨으로 주의요
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void uNum_CardMemory_EditorSpinButtonClick(object sender, Infragistics.Win.UltraWinEditors.SpinButtonClickEventArgs e)
		{
			// Spin clicks are ignored while the card memory editor is disabled, so neither value
			// moves.
			if(this.uNum_CardMemory.Enabled == false)
				return;

			switch(e.ButtonType)
			{
				// PreviousItem raises card memory by MemoryGep, but only while it is below
				// MaxValue. Each raise lowers the transaction memory number by
				// TransactionMemoryGep, so the two values move together.
				case Infragistics.Win.UltraWinEditors.SpinButtonItem.PreviousItem:
					if((int)this.uNum_CardMemory.Value < (int)this.uNum_CardMemory.MaxValue ) 
					{
						this.uNum_CardMemory.Value = (int)this.uNum_CardMemory.Value + MemoryGep;
						// While the text is "0-500" it is not numeric, so raising card memory
						// leaves the transaction text untouched. Otherwise the text is parsed, the
						// gap is subtracted, and ConvertLength is called with width 5.
						if(tbxTransactionMemory.Text != "0-500")
							this.tbxTransactionMemory.Text = ConvertLength((System.Convert.ToInt32(this.tbxTransactionMemory.Text) - TransactionMemoryGep).ToString(),5);
					}
					break;
					
				case Infragistics.Win.UltraWinEditors.SpinButtonItem.NextItem:
					// NextItem lowers card memory by MemoryGep, but only while it is above
					// MinValue, and adds TransactionMemoryGep to the transaction number.
					if((int)this.uNum_CardMemory.Value > (int)this.uNum_CardMemory.MinValue)	
					{
						this.uNum_CardMemory.Value = (int)this.uNum_CardMemory.Value - MemoryGep;
						if(tbxTransactionMemory.Text != "0-500")
							this.tbxTransactionMemory.Text = ConvertLength((System.Convert.ToInt32(this.tbxTransactionMemory.Text) + TransactionMemoryGep).ToString(),5);
						else
						{
							// A "0-500" text is first replaced with "0" so Convert.ToInt32 can
							// parse it. The new transaction value then equals TransactionMemoryGep
							// passed through ConvertLength.
							this.tbxTransactionMemory.Text = "0";
							this.tbxTransactionMemory.Text = ConvertLength((System.Convert.ToInt32(this.tbxTransactionMemory.Text) + TransactionMemoryGep).ToString(),5);

						}
					}
					break;
			}		
		}

		#endregion


	#region 콤보 리스트 설정
	
		#endregion

	}
}
