/*
 * Checks a door record before it is saved and reports only the first problem found. The check
 * reads both the DoorDM passed in and the form's controls directly. It runs in a fixed order:
 * license and door-count limits, then site, loop and device, then door names and floors, then in
 * and out readers, then time schedules, then the map icon settings. Each failing check follows the
 * same steps: build a localized warning, show it with StarMessageBox, move focus to the control at
 * fault (switching tabs where needed), and return false. True is returned only when every check
 * passes.
 */
using System;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.License;
using Jalrevio.Enterprise.BaseForms;

using SysStringAlias = Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDoorForm : BaseChildAuthActionExplorableForm
	{
		#region private
		/// <summary>
		/// 입력된 데이터 유효성 검증
		/// </summary>
		/// <param name="dao"></param>
		/// <returns></returns>
		protected bool ValidateDataAction(DoorDM doorData)
		{
			// The CP201Dongle status is queried before its message is read. Only an exact
			// "ERR_SUCCESS" message counts as success; any other text, including an error code,
			// leaves cp210Result false.
			CP201Dongle.Instance().GetCP210Status();
			StarMessage resultMessage;
			//키값
			bool cp210Result;
			string cp201Msg = CP201Dongle.Instance().GetCP201Msg();
			cp210Result = (cp201Msg.Equals("ERR_SUCCESS") ? true : false);

			//키값
			bool rockeyResult;
			// Rockey4 is handled the same way as the first dongle. The door limit below is
			// enforced only when neither dongle reports "ERR_SUCCESS", so either one alone lifts
			// it.
			Rockey4.Instance().GetRockey4Status();
			string rockey4Msg = Rockey4.Instance().GetRockey4Msg();
			rockeyResult = (rockey4Msg.Equals("ERR_SUCCESS") ? true : false);

			//등록가능한 최대 Door Count
			int CountDoor = new RegDoorDAL().GetCountDoor();

			//단말기 별 Door Count
			int DeviceDoorCount = new RegDoorDAL().GetDeviceDoorCount(m_deviceID);
			//입력된 Door Count
			int InsertDoor = 0;

			// Each of the four name boxes adds one to InsertDoor when its trimmed text is not
			// empty, so a name made only of spaces is not counted. The count comes from the
			// textboxes, not from doorData, so it reflects what is on screen even if doorData was
			// built differently.
			if (this.tbxDoorName1.Text.Trim().Length > 0)
			{
				//Door명이 있으면 추가
				InsertDoor++;
			}
			if (this.tbxDoorName2.Text.Trim().Length > 0)
			{
				//Door명이 있으면 추가
				InsertDoor++;
			}
			if (this.tbxDoorName3.Text.Trim().Length > 0)
			{
				//Door명이 있으면 추가
				InsertDoor++;
			}
			if (this.tbxDoorName4.Text.Trim().Length > 0)
			{
				//Door명이 있으면 추가
				InsertDoor++;
			}

			// A device with no stored doors is treated as a new insert, and every entered name
			// adds to the total. Otherwise the device's existing doors are subtracted so they are
			// not counted twice. For example, if GetCountDoor returns 8, the device already has 2
			// doors and 4 names are entered, the result is 8+4-2=10. For a new device with 3 names
			// the result is 8+3=11.
			if (DeviceDoorCount == 0)
			{
				//insert
				CountDoor = CountDoor + InsertDoor;
			}
			else
			{
				//update
				CountDoor = CountDoor + InsertDoor - DeviceDoorCount;
			}
			// Without a successful dongle, the resulting total may not go past 10. With the
			// numbers above, 10 passes and 11 is rejected. This check comes before any field
			// check, so a license failure is reported even when the form has other errors.
			if (!cp210Result && !rockeyResult && CountDoor > 10)
			{
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_OverDoor_Free_NoExit");
				// Focus goes to the form itself, since no single field is at fault for the limit.
				this.Focus();
				StarMessageBox.Show(resultMessage);
				return false;
			}


			// formName holds the localized label of the field at fault. It is reused by every
			// check below and overwritten each time.
			string formName;
			//SiteCode
			if (doorData.SiteId == 0)
			{
				// The pattern used throughout: take the "Wrn_Incorrect_Insert" template, fill its
				// "@@Value" placeholder with the localized label of the field, show it, then focus
				// the matching control. A SiteId of 0 means no site is selected.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_SiteName").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				cmbSiteName.Focus();
				return false;
			}
			//LoopCode
			if (doorData.LoopId == 0)
			{
				// LoopId of 0 is rejected the same way as SiteId, and focus moves to the loop
				// combo.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				cmbLoopName.Focus();
				return false;
			}
			//DeviceCode
			if (doorData.DeviceId == 0)
			{
				// DeviceId of 0 is rejected. The device chosen here is separate from m_deviceID,
				// which was used above for the door count.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				cmbDeviceName.Focus();
				return false;
			}
			//DoorName1
			if (doorData.DoorName.Equals(string.Empty))
			{
				// Only the first door's name is required for every door type; names 2 to 4 become
				// required below only when their readers are in use. The compare expects DoorName
				// to be a non-null string.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.tbxDoorName1.Focus();
				return false;
			}
			else
			{
				// The first door name allows at most 150 characters; 151 or more triggers
				// "Wrn_Length_Insert". Door names 2 to 4 get no length check in this method.
				if (doorData.DoorName.Length > 150)
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName1.Focus();
					return false;
				}
			}
			//BuildingFloor1
			if (doorData.BuildingFloorId == 0)
			{
				// The first door always needs a building floor, and 0 means none is selected.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbBuildingFloor1.Focus();
				return false;
			}

			//Door Type이 2,3,4(Door 4개 form 시작)이라면
			switch (unumDoorType.Value.ToString())
			{
				// The switch compares unumDoorType's value as a string. Types "2", "3" and "4"
				// require a floor for each extra door that has a name, and the cases repeat rather
				// than fall through. Any other value, including "1", skips these floor checks. A
				// door with an empty name needs no floor.
				case "2":
					if (doorData.DoorName2.Length > 0)
					{
						if (doorData.BuildingFloorId2 == 0)
						{
							//2번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor2.Focus();
							return false;
						}
					}

					break;

				// Type "3" applies the checks for doors 2 and 3. Door 2 is checked first, so a
				// missing floor on door 2 is reported before one on door 3.
				case "3":
					if (doorData.DoorName2.Length > 0)
					{
						if (doorData.BuildingFloorId2 == 0)
						{
							//2번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor2.Focus();
							return false;
						}
					}

					if (doorData.DoorName3.Length > 0)
					{
						if (doorData.BuildingFloorId3 == 0)
						{
							//3번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor3.Focus();
							return false;
						}
					}
					break;

				// Type "4" checks doors 2, 3 and 4 in that order and stops at the first door that
				// has a name but floor 0.
				case "4":
					if (doorData.DoorName2.Length > 0)
					{
						if (doorData.BuildingFloorId2 == 0)
						{
							//2번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor2.Focus();
							return false;
						}
					}
					if (doorData.DoorName3.Length > 0)
					{
						if (doorData.BuildingFloorId3 == 0)
						{
							//3번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor3.Focus();
							return false;
						}
					}
					if (doorData.DoorName4.Length > 0)
					{
						if (doorData.BuildingFloorId4 == 0)
						{
							//4번째 Door 입력 시
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.cmbBuildingFloor4.Focus();
							return false;
						}
					}
					break;
			}
			//Door IN Reader1
			if (doorData.ReaderName_In_1.Equals(string.Empty))
			{
				// The first in-reader name is required no matter how its use combo is set, while
				// readers 2 to 4 and every out-reader are checked only when marked in use. Names
				// are limited to 50 characters.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.utxt_ReaderName_In_1.Focus();
				return false;
			}
			else
			{
				if (doorData.ReaderName_In_1.Length == 0)
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_In_1.Focus();
					return false;
				}
				// 50 characters is the most allowed, so a 51-character reader name triggers the
				// length warning and focus returns to the in-reader name box.
				if (doorData.ReaderName_In_1.Length > 50)
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_In_1.Focus();
					return false;
				}
			}

			//Door IN Reader ReaderName1
			if (Func.ConvStr(uCmb_ReaderType_In_1.Value) == "BIO")
			{
				// When the reader type combo reads "BIO" (converted through Func.ConvStr), a
				// biometric reader must also be chosen. This message has no "@@Value" placeholder,
				// so no field label is added.
				if (doorData.BioReader_In_1.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
					StarMessageBox.Show(resultMessage);
					this.uCmb_BioReader_In_1.Focus();
					return false;
				}
			}

			// Readers 2 to 4 are checked only when their use combo's value is "1". Because
			// Value.ToString() is called directly, the combo must hold a value when this runs. A
			// used reader needs its door's name, its own name of at most 50 characters, and a bio
			// reader when its type is "BIO".
			if (this.uCmb_ReaderUse_In_2.Value.ToString() == "1")
			{//사용(1)
				//Door2
				if (doorData.DoorName2.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName2.Focus();
					return false;
				}

				//Door IN Reader2
				if (doorData.ReaderName_In_2.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_In_2.Focus();
					return false;
				}
				else
				{
					// On a length failure, focus moves to the reader-use combo rather than the
					// name textbox, which differs from the empty-name case just above.
					if (doorData.ReaderName_In_2.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_In_2.Focus();
						return false;
					}
				}

				//Door IN Reader ReaderName2
				if (Func.ConvStr(uCmb_ReaderType_In_2.Value) == "BIO")
				{
					if (doorData.BioReader_In_2.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_In_2.Focus();
						return false;
					}
				}
			}

			// The same rules as reader 2 apply to the third in-reader, its door name and its bio
			// selection.
			if (this.uCmb_ReaderUse_In_3.Value.ToString() == "1")
			{//사용(1)
				//Door3
				if (doorData.DoorName3.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName3.Focus();
					return false;
				}

				//Door IN Reader3
				if (doorData.ReaderName_In_3.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_In_3.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_In_3.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_In_3.Focus();
						return false;
					}
				}

				//Door IN Reader ReaderName
				if (Func.ConvStr(uCmb_ReaderType_In_3.Value) == "BIO")
				{
					if (doorData.BioReader_In_3.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_In_3.Focus();
						return false;
					}
				}
			}

			// The same rules apply to the fourth in-reader. A door 4 name is required whenever
			// this reader is in use, whatever the door type.
			if (this.uCmb_ReaderUse_In_4.Value.ToString() == "1")
			{//사용(1)
				//Door4
				if (doorData.DoorName4.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName4.Focus();
					return false;
				}

				//Door IN Reader4
				if (doorData.ReaderName_In_4.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_In_4.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_In_4.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_In_4.Focus();
						return false;
					}
				}

				//Door IN Reader ReaderName
				if (Func.ConvStr(uCmb_ReaderType_In_4.Value) == "BIO")
				{
					if (doorData.BioReader_In_4.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_In_4.Focus();
						return false;
					}
				}
			}

			//Door Out Reader1
			if (this.uCmb_ReaderUse_Out_1.Value.ToString() == "1")
			{//사용(1)
				// The first out-reader is checked only when its use combo is "1". It does not
				// re-check the first door name, since that was already required above.
				if (doorData.ReaderName_Out_1.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_Out_1.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_Out_1.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_Out_1.Focus();
						return false;
					}
				}
				//Door Out Reader ReaderName1
				if (Func.ConvStr(uCmb_ReaderType_Out_1.Value) == "BIO")
				{
					if (doorData.BioReader_Out_1.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_Out_1.Focus();
						return false;
					}
				}
			}

			// An out-reader in use on door 2 also needs a door 2 name. So a door can become
			// required through either of its readers, and the in-reader is always checked before
			// the out-reader.
			if (this.uCmb_ReaderUse_Out_2.Value.ToString() == "1")
			{//사용(1)
				//Door Out Reader2
				if (doorData.DoorName2.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName2.Focus();
					return false;
				}

				//Door Out Reader2
				if (doorData.ReaderName_Out_2.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_Out_2.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_Out_2.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_Out_2.Focus();
						return false;
					}
				}

				//Door Out Reader ReaderName2
				if (Func.ConvStr(uCmb_ReaderType_Out_2.Value) == "BIO")
				{
					if (doorData.BioReader_Out_2.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_Out_2.Focus();
						return false;
					}
				}
			}

			// This applies the out-reader rules to door 3: its door name, then a reader name of 1
			// to 50 characters, then a bio reader when the type is "BIO".
			if (this.uCmb_ReaderUse_Out_3.Value.ToString() == "1")
			{//사용(1)
				//Door Out Reader3
				if (doorData.DoorName3.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName3.Focus();
					return false;
				}

				//Door Out Reader3
				if (doorData.ReaderName_Out_3.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_Out_3.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_Out_3.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_Out_3.Focus();
						return false;
					}
				}

				//Door Out Reader ReaderName3
				if (Func.ConvStr(uCmb_ReaderType_Out_3.Value) == "BIO")
				{
					if (doorData.BioReader_Out_3.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_Out_3.Focus();
						return false;
					}
				}
			}

			// This applies the same out-reader rules to door 4. It is the last reader check before
			// the timing checks.
			if (this.uCmb_ReaderUse_Out_4.Value.ToString() == "1")
			{//사용(1)
				//Door Out Reader4
				if (doorData.DoorName4.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_DoorName").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.tbxDoorName4.Focus();
					return false;
				}

				//Door Out Reader4
				if (doorData.ReaderName_Out_4.Equals(string.Empty))
				{
					resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
					resultMessage.AddMessagePiece("@@Value", formName);
					StarMessageBox.Show(resultMessage);
					this.utxt_ReaderName_Out_4.Focus();
					return false;
				}
				else
				{
					if (doorData.ReaderName_Out_4.Length > 50)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Reader").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uCmb_ReaderUse_Out_4.Focus();
						return false;
					}
				}

				//Door Out Reader ReaderName4
				if (Func.ConvStr(uCmb_ReaderType_Out_4.Value) == "BIO")
				{
					if (doorData.BioReader_Out_4.Equals(string.Empty))
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_SelectedBioReader");
						StarMessageBox.Show(resultMessage);
						this.uCmb_BioReader_Out_4.Focus();
						return false;
					}
				}
			}

			//Door Open Second
			if (unumDoorType.Value.ToString() == "1" && doorData.DoorOperationType.Equals(OPERATION_TYPE_TIME) && doorData.Seconds.Equals(string.Empty))
			{
				// The open-seconds check applies only to single-door type "1", and only when the
				// operation type equals OPERATION_TYPE_TIME. An empty Seconds string is then
				// rejected and focus goes to cmbSeconds1.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Second").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbSeconds1.Focus();
				return false;
			}

			//1번문 타임 검증
			int doorTypeResult = 0;
			// The door type is converted to a number here, and the blocks below test it
			// cumulatively. Type 3, for example, passes the >0, >1 and >2 tests, so doors 1 to 3
			// have their schedules checked and door 4 is skipped.
			doorTypeResult = Func.ConvInt(unumDoorType.Value);
			if (doorTypeResult > 0)
			{
				// When schedule use is "1", a TSIndex of 0 means no schedule is chosen. The first
				// door's tab is selected before focusing so the combo is visible.
				if (doorData.TSIndexUse.Equals("1"))
				{
					if (doorData.TSIndex == 0)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uTab.SelectedTab = this.ultraTabPageControl1.Tab;
						this.cmbTimeSchedule1.Focus();
						return false;
					}
				}

				// Here reader use is read from doorData, not from the combo used in the reader
				// checks above. When an in-reader is in use and its operation-mode schedule usage
				// is "1", a mode schedule must be chosen.
				if (doorData.ReaderUse_In_1 == "1")
				{
					if (doorData.OperationModeTSUsage_In_1.Equals("1"))
					{
						if (doorData.OperationModeTS_In_1 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl1.Tab;
							this.uCmb_OperationModeTS_In_1.Focus();
							return false;
						}
					}
				}

				// The first out-reader has the same operation-mode schedule requirement and
				// reports on the first tab.
				if (doorData.ReaderUse_Out_1 == "1")
				{
					if (doorData.OperationModeTSUsage_Out_1.Equals("1"))
					{
						if (doorData.OperationModeTS_Out_1 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl1.Tab;
							this.uCmb_OperationModeTS_Out_1.Focus();
							return false;
						}
					}
				}

			}
			//2번문 타임 검증
			if (doorTypeResult > 1)
			{
				// Door 2's schedule checks run for types 2 to 4 and select the second tab before
				// focusing the combo at fault.
				if (doorData.TSIndexUse2.Equals("1"))
				{
					if (doorData.TSIndex2 == 0)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uTab.SelectedTab = this.ultraTabPageControl2.Tab;
						this.cmbTimeSchedule2.Focus();
						return false;
					}
				}

				// For door 2's in-reader, the mode schedule is required when the reader's use and
				// schedule-usage flags are both "1".
				if (doorData.ReaderUse_In_2 == "1")
				{
					if (doorData.OperationModeTSUsage_In_2.Equals("1"))
					{
						if (doorData.OperationModeTS_In_2 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl2.Tab;
							this.uCmb_OperationModeTS_In_2.Focus();
							return false;
						}
					}
				}

				// For door 2's out-reader, the same rule applies, reported on the second tab.
				if (doorData.ReaderUse_Out_2 == "1")
				{
					if (doorData.OperationModeTSUsage_Out_2.Equals("1"))
					{
						if (doorData.OperationModeTS_Out_2 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl2.Tab;
							this.uCmb_OperationModeTS_Out_2.Focus();
							return false;
						}
					}
				}
			}

			//3번문 타임 검증
			if (doorTypeResult > 2)
			{
				// Door 3's schedule checks run for types 3 and 4 and report on the third tab.
				if (doorData.TSIndexUse3.Equals("1"))
				{
					if (doorData.TSIndex3 == 0)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uTab.SelectedTab = this.ultraTabPageControl3.Tab;
						this.cmbTimeSchedule3.Focus();
						return false;
					}
				}

				// For door 3's in-reader, a mode schedule is required when it is in use with
				// schedule usage "1".
				if (doorData.ReaderUse_In_3 == "1")
				{
					if (doorData.OperationModeTSUsage_In_3.Equals("1"))
					{
						if (doorData.OperationModeTS_In_3 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl3.Tab;
							this.uCmb_OperationModeTS_In_3.Focus();
							return false;
						}
					}
				}

				// For door 3's out-reader, the same rule applies on the third tab.
				if (doorData.ReaderUse_Out_3 == "1")
				{
					if (doorData.OperationModeTSUsage_Out_3.Equals("1"))
					{
						if (doorData.OperationModeTS_Out_3 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							this.uTab.SelectedTab = this.ultraTabPageControl3.Tab;
							this.uCmb_OperationModeTS_Out_3.Focus();
							return false;
						}
					}
				}
			}

			//4번문 타임 검증
			if (doorTypeResult > 3)
			{
				// Door 4's schedule checks run only for type 4 and report on the fourth tab.
				if (doorData.TSIndexUse4.Equals("1"))
				{
					if (doorData.TSIndex4 == 0)
					{
						resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
						formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
						resultMessage.AddMessagePiece("@@Value", formName);
						StarMessageBox.Show(resultMessage);
						this.uTab.SelectedTab = this.ultraTabPageControl4.Tab;
						this.cmbTimeSchedule4.Focus();
						return false;
					}
				}

				if (doorData.ReaderUse_In_4 == "1")
				{
					if (doorData.OperationModeTSUsage_In_4.Equals("1"))
					{
						if (doorData.OperationModeTS_In_4 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							// In the two door 4 reader checks, the combo is focused first and the
							// fourth tab is selected after, the reverse of the order used for
							// doors 1 to 3.
							this.uCmb_OperationModeTS_In_4.Focus();
							this.uTab.SelectedTab = this.ultraTabPageControl4.Tab;
							return false;
						}
					}
				}

				if (doorData.ReaderUse_Out_4 == "1")
				{
					if (doorData.OperationModeTSUsage_Out_4.Equals("1"))
					{
						if (doorData.OperationModeTS_Out_4 == string.Empty)
						{
							resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
							formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_TimeScheduleName").ToString();
							resultMessage.AddMessagePiece("@@Value", formName);
							StarMessageBox.Show(resultMessage);
							// Door 4's out-reader check follows the same focus-then-tab order
							// before returning false.
							this.uCmb_OperationModeTS_Out_4.Focus();
							this.uTab.SelectedTab = this.ultraTabPageControl4.Tab;
							return false;
						}
					}
				}
			}
			// CCTV 연동 동작모드 체크 - start
			if (Func.ConvStr(this.cmbPlanUse1.Value) == "1" && Func.ConvStr(this.cmbIcon1.Value) == string.Empty)
			{
				// For each door whose plan-use combo reads "1", an icon must be chosen; an icon
				// value that is empty after Func.ConvStr is rejected. These four checks read only
				// the combos, not doorData, and they run for every door type.
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Icon").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbIcon1.Focus();
				return false;
			}
			// For door 2, the same icon rule applies whether or not door 2 exists under the
			// current door type.
			if (Func.ConvStr(this.cmbPlanUse2.Value) == "1" && Func.ConvStr(this.cmbIcon2.Value) == string.Empty)
			{
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Icon").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbIcon2.Focus();
				return false;
			}
			// For door 3, the same icon rule applies.
			if (Func.ConvStr(this.cmbPlanUse3.Value) == "1" && Func.ConvStr(this.cmbIcon3.Value) == string.Empty)
			{
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Icon").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbIcon3.Focus();
				return false;
			}
			// Door 4's icon check is the last check. If it passes, the method falls through to
			// return true, meaning every check above has passed.
			if (Func.ConvStr(this.cmbPlanUse4.Value) == "1" && Func.ConvStr(this.cmbIcon4.Value) == string.Empty)
			{
				resultMessage = SysStringAlias.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				formName = SysStringAlias.Localizer.GetLocalizedForm("Cmn_Icon").ToString();
				resultMessage.AddMessagePiece("@@Value", formName);
				StarMessageBox.Show(resultMessage);
				this.cmbIcon4.Focus();
				return false;
			}
			// CCTV 연동 동작모드 체크 - end

			return true;
		}
		#endregion

	}
}
