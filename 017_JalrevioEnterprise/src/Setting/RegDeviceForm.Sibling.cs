// Members of RegDeviceForm whose piece is missing, as its twin form RegDeviceReceiveForm (which derives from it and
// shares them) has them: the send-log builders and the option combo lists.
using System;
using System.Media;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using UsClient;
using Infragistics.Win;
using Infragistics.Shared;
using Jalrevio.Functions.Form.Data;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDeviceForm
    {
        /// <summary>
        /// 장치 로그메세지 처리 관련(모두 성공일 땐 로그저장하지 않음, 실패는 bool처리)
        /// </summary>
        /// <param name="responseConfigData, msgList, strLangCode"></param>
        /// <returns></returns>
        protected List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode, string DeviceName)
        {
            // A reason of Reason_NotUsed means the step did not apply, so it adds no message and
            // changes neither counter.
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (responseConfigData.Succeed == false)
                {
                    iErrCnt++;
                    LocalizableStarMessage tmpMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                    tmpMsg.AddMessagePiece("@@Value1", DeviceName);
                    // The last argument is false only on the failure path of this method, while
                    // the other two builders pass true even when reporting a failure.
                    tmpMsg.AddMessagePiece("@@Value2", strLangCode, false);
                    msgList.Add(tmpMsg);
                }
                else
                {
                    iScsCnt++;
                    LocalizableStarMessage tmpMsg = Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                    tmpMsg.AddMessagePiece("@@Value1", DeviceName);
                    tmpMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    msgList.Add(tmpMsg);
                }
            }
            return msgList;
        }

        /// <summary>
        /// Only a false result produces a message. A true result returns msgList unchanged.
        /// </summary>
        protected List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            if (result == false)
            {
                iErrCnt++;
                LocalizableStarMessage tmpMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                tmpMsg.AddMessagePiece("@@Value1", SITE_ID);
                tmpMsg.AddMessagePiece("@@Value2", strLangCode, true);
                tmpMsg.AddMessagePiece("@@ActionName", strGB);
                msgList.Add(tmpMsg);
            }
            return msgList;
        }

		protected void SetComboList(ComboType CMBTYPE)
		{
			// Only the Create call leaves iQryCnt unchanged. An ITDC call raises it and any other
			// model sets it back to 0, so it counts the ITDC picks in a row; the ITDC branch reads it.
			if(Func.ConvStr(CMBTYPE) != "Create")
			{
				this.iQryCnt = CMBTYPE == ComboType.ITDC ? this.iQryCnt + 1 : 0;
			}
			DataSet dsCombo = new DataSet();

			int i;
			switch (CMBTYPE)
			{
				case ComboType.Create :

				#region COMBO 구성
					// Device addresses run from 1 to 255. Zero is never offered, which fits the
					// check in ValidateDataAction that rejects address 0.
					for(i = 1 ; i <= 255 ; i ++)
					{
						this.cmbDeviceID.Items.Add(i.ToString(), i.ToString());
					}
												
					for(i = 1 ; i < 100 ; i++)
					{
						// The last entry, 99, is shown with the _Disable label and all other
						// values as plain numbers. Keys are padded to two characters by
						// ConvertLength.
						if(i == 99 )
						{
							this.cmbDoorOpenAlarmTime.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(),2) + " : " + _Disable);
						}
						else
						{
							this.cmbDoorOpenAlarmTime.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(),2));
						}
					}

					// The four entries after Disable all share key "1" and text "Volume 1", so
					// picking any of them stores the same value.
					this.cmbVoiceMode.Items.Add("0", _Disable);
					this.cmbVoiceMode.Items.Add("1", "Volume 1");
					this.cmbVoiceMode.Items.Add("1", "Volume 1");
					this.cmbVoiceMode.Items.Add("1", "Volume 1");
					this.cmbVoiceMode.Items.Add("1", "Volume 1");
					
					this.cmbDuressMode.Items.Add("0", _Disable);
					this.cmbDuressMode.Items.Add("1", _Enable);

					this.cmbArmDisarm.Items.Add("0", _Disable);
					this.cmbArmDisarm.Items.Add("1", _Enable);

					this.cmbArmDisarmInput.Items.Add("0", _Disable);
					this.cmbArmDisarmInput.Items.Add("1", _Enable);

					this.cmbTwoMenUse.Items.Add("0", _Disable);
					this.cmbTwoMenUse.Items.Add("1", _Enable);

					this.cmbOutputExtension.Items.Add("0", _Normal);
					this.cmbOutputExtension.Items.Add("1", _Extention);

					this.cmbStandAlone.Items.Add("0", _Disable);
					this.cmbStandAlone.Items.Add("1", _Enable);

					this.cmbLCDDispaly.Items.Add("0", _Status);
					this.cmbLCDDispaly.Items.Add("1", _CardNo);

					this.cmbOutputTime.Items.Add("0", "1");
					this.cmbOutputTime.Items.Add("1", "0.1");

					this.cmbWiegandOutput.Items.Add("0", _Disable);
					this.cmbWiegandOutput.Items.Add("1", _Enable);

					this.cmbDuplicatedEventChecking.Items.Add("0", _Disable);
					this.cmbDuplicatedEventChecking.Items.Add("1", _Enable);

					this.cmbUserNameDisplay.Items.Add("0", _Disable);
					this.cmbUserNameDisplay.Items.Add("1", _Enable);

					this.cmbTCPIPDisplay.Items.Add("0", _Disable);
					this.cmbTCPIPDisplay.Items.Add("1", _Enable);

					this.cmbOutputTimescheduleMode.Items.Add("0", "TimeSchedule Only");
					this.cmbOutputTimescheduleMode.Items.Add("1", "TimeSchedule + ID");

					this.cmbSerialPrinter.Items.Add("0", _Disable);
					this.cmbSerialPrinter.Items.Add("1", _UseManually);
					this.cmbSerialPrinter.Items.Add("2", _UseAutomatically);

					this.cmbKeypadInputUsage.Items.Add("0", _Disable );
					this.cmbKeypadInputUsage.Items.Add("1", _Enable);

					// The keypad input mode keys start at 1, not 0, so no list here has an entry
					// for value "0".
					this.cmbKeypadInputMode.Items.Add("1", "4/8Bit Burst Mode");
					this.cmbKeypadInputMode.Items.Add("2", "26Bit Wiegand Mode");

					this.cmbDataByteType.Items.Add("0", "2 Byte");
					this.cmbDataByteType.Items.Add("1", "4 Byte");
				#endregion
                    
					break;

				case ComboType.ITDC :
					// The door list for ITDC is rebuilt on the first ITDC pick after another model
					// (or in a fresh form). A later ITDC pick in a row leaves the list, and the door
					// type chosen in it, as it is, and only the antipassback list is filled again.
					if(iQryCnt < 2)
					{
						cmbDoorType.Items.Clear();
						cmbDoorType.Items.Add("2", "2 Door");
						cmbDoorType.Items.Add("3", "3 Door");
						cmbDoorType.Items.Add("4", "4 Door");
					}
					FillAntipassback_iTDC();

					break;

				// The single-door models clear the antipassback list before it is refilled, so
				// entries from an earlier model do not pile up. FGR006 and FINGER006 reset only
				// the door list and leave the antipassback list as it was.
				case ComboType.R505 :
					this.cmbAntipassback.Items.Clear();
					
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");

					FillAntipassback_Normal();
					break;

				case ComboType.ICON100 :
					this.cmbAntipassback.Items.Clear();
					
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");

					FillAntipassback_Normal();

					break;

				case ComboType.FINGER007 :
					this.cmbAntipassback.Items.Clear();

					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");
					
					FillAntipassback_Normal();
					break;

				case ComboType.FGR007 :
					this.cmbAntipassback.Items.Clear();
					
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");


					FillAntipassback_Normal();
					break;
				
				case ComboType.LX505 :
					this.cmbAntipassback.Items.Clear();

					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");


					FillAntipassback_Normal();
					break;

				case ComboType.LX006 :
					this.cmbAntipassback.Items.Clear();

					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");


					FillAntipassback_Normal();
					break;

				case ComboType.LX007 :
					this.cmbAntipassback.Items.Clear();
					
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");


					FillAntipassback_Normal();
					break;

				case ComboType.FGR006 :
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");
					break;

				case ComboType.FINGER006 :
					
					this.cmbDoorType.Items.Clear();
					this.cmbDoorType.Items.Add("1", "1 Door");
					break;
			}

			dsCombo.Dispose();				
		}

		// 콤보 리스트 설정
		protected void SetComboList(string[] ListItemKey)
		{
		}


    }
}
