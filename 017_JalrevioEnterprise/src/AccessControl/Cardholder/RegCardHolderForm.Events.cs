/*
 * Event handlers and loaders behind the cardholder registration form. Fingerprint work is handed
 * to one shared FingerCapture helper, created on first use. Double-clicking an event-history row
 * picks a floor plan for that event's floor and door, then draws its image and markers. The event
 * search checks the chosen type and period before it fills the event grid. The remaining helpers
 * bind lookup tables from CardHolderDAL and DeviceProtocol to the combos, and rebuild the card
 * grid from the current person's stored cards.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Forms;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Operation.Additional.Plan;
using Jalrevio.Forms.Plan;
using System.Collections.Generic;
using System.Linq;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class RegCardHolderForm:Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm, Jalrevio.Enterprise.Common.IRegReaderOwner
	{
        /// <summary>The finger jobs of the Biometric tab (FingerCapture, shared with the master card and visitor forms).</summary>
        private FingerCapture _fingers;
        /// <summary>
        /// Built lazily with ??, so every handler below shares one FingerCapture bound to this
        /// form's controls. The reader list and the "a card row is selected" check are passed as
        /// lambdas, so they are evaluated each time the helper calls them, not once at creation.
        /// </summary>
        private FingerCapture Fingers
        {
            get
            {
                return _fingers ?? (_fingers = new FingerCapture(this, "Menu_CardHolder", tbxCardNo, tbxPassWord, () => new CardHolderDAL().GetFingerPrintReader(), () => dgridCardInfo.Selected.Rows.Count > 0,
                    cbxBioInfoUse, rbtnHamsterFingerPrint, rbtnBioReaderFingerPrinter, rbtnReceiveFingerPrinter, btnHamsterCapture, btnFPCapture, btnFingerReceive, cmbFPReader, cmbFPModuleType,
                    dgridHiddenFingerPrintReader, tbxBioMetricData, new UltraPictureBox[] { pbxFingerprint1, pbxFingerprint2, pbxFingerprint3, pbxFingerprint4, pbxFingerprint5 },
                    new PictureBox[][] { new PictureBox[] { pbxStar1A, pbxStar1B, pbxStar1C, pbxStar1D, pbxStar1E }, new PictureBox[] { pbxStar2A, pbxStar2B, pbxStar2C, pbxStar2D, pbxStar2E },
                        new PictureBox[] { pbxStar3A, pbxStar3B, pbxStar3C, pbxStar3D, pbxStar3E }, new PictureBox[] { pbxStar4A, pbxStar4B, pbxStar4C, pbxStar4D, pbxStar4E },
                        new PictureBox[] { pbxStar5A, pbxStar5B, pbxStar5C, pbxStar5D, pbxStar5E } }));
            }
        }

        /// <summary>
        /// Pure delegation: the reader-change logic lives in FingerCapture. The same holds for the
        /// capture and receive buttons below.
        /// </summary>
        private void cmbFPReader_ValueChanged(object sender,EventArgs e) { Fingers.cmbFPReader_ValueChanged(sender, e); }

        private void cbxBioInfoUse_CheckedChanged(object sender,EventArgs e)
        {
            CheckBioInfoUse();
        }

        private void rbtnFingerPrinterMode_CheckedChanged(object sender,EventArgs e)
        {
            CheckRbtnFingerPrint();                     
        }

        private void CheckRbtnFingerPrint() { Fingers.CheckRbtnFingerPrint(); }

        private void btnFPCapture_Click(object sender,EventArgs e) { Fingers.btnFPCapture_Click(sender, e); }
        private void btnHamsterCapture_Click(object sender,EventArgs e) { Fingers.btnHamsterCapture_Click(sender, e); }
        private void btnFingerReceive_Click(object sender,EventArgs e) { Fingers.btnFingerReceive_Click(sender, e); }

		private void dgridUserField_CellChange(object sender,Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
		}

		/// <summary>
		/// 지도 그림과 마커를 그리고 불러온다.
		/// </summary>
		private void dgridEventHistory_DoubleClick(object sender,EventArgs e)
		{
            if (dgridEventHistory.Selected.Rows != null
			   && dgridEventHistory.Selected.Rows.Count != 0)
			{
                // Stores the active row's index in the form field rowNo before the map is loaded.
                rowNo = dgridEventHistory.ActiveRow.Index;
				// The direct (int) cast requires BLFID to hold a boxed int. DOORID goes through
				// ConvInt instead.
				int blfId = (int)dgridEventHistory.Selected.Rows[0].Cells["BLFID"].Value;    //빌딩층 아이디	
                int doorID = Func.ConvInt(dgridEventHistory.Selected.Rows[0].Cells["DOORID"].Value);      //콘트롤러 아이디
				CardHolderDAL DbHelp = new CardHolderDAL();
                // Returns one row per candidate plan for this floor and door, each carrying PLANID
                // and PLANIMAGE. viewMap is emptied even when no rows come back.
                DataTable dt = DbHelp.GetMap(blfId,doorID);
				viewMap.Clear();

				//지도 그림 로드
				if (dt.Rows.Count != 0)
				{
					int planId = 0;
					// With several candidate plans, the priority map (keys 1 to 5) is tried in key
					// order. A key's plan is taken only if that PLANID is among the returned rows.
					// Example: priority {2:7, 4:9} and rows with PLANID 9 and 11 gives 9, since
					// key 2's plan 7 is absent. planId 0 means "not chosen yet".
					if (dt.Rows.Count > 1)
					{
						Dictionary<int,int> priority = GetPlanPriority(dt);

						if (planId == 0 && priority.ContainsKey(1))	//입장
						{
							if (dt.Select(" PLANID = " + priority[1]).Length != 0)
							{
								planId = priority[1];
							}
						}

						if (planId == 0 && priority.ContainsKey(2))	//퇴장
						{
							if (dt.Select(" PLANID = " + priority[2]).Length != 0)
							{
								planId = priority[2];
							}
						}

						if (planId == 0 && priority.ContainsKey(3))	//강제개방
						{
							if (dt.Select(" PLANID = " + priority[3]).Length != 0)
							{
								planId = priority[3];
							}
						}

						if (planId == 0 && priority.ContainsKey(4))	//입장알람
						{
							if (dt.Select(" PLANID = " + priority[4]).Length != 0)
							{
								planId = priority[4];
							}
						}

						if (planId == 0 && priority.ContainsKey(5))	//퇴장알람
						{
							if (dt.Select(" PLANID = " + priority[5]).Length != 0)
							{
								planId = priority[5];
							}
						}

						// No priority plan was found in the rows, so the first returned row's plan
						// is used.
						if (planId == 0)
						{
							planId = Convert.ToInt32(dt.Rows[0]["PLANID"]);
						}
					}
					else
					{
						planId = Convert.ToInt32(dt.Rows[0]["PLANID"]);
					}
					
					// Each row whose PLANID equals the chosen plan has its PLANIMAGE bytes decoded
					// into a Bitmap and passed to viewMap.New.
					foreach (DataRow drow in dt.Rows)
					{
						if (drow["PLANID"].ConvInt() == planId)
						{
							byte[] imgget = ((byte[])drow["PLANIMAGE"]);

							MemoryStream getmemostream = new MemoryStream(imgget);
							Bitmap mapimage = new Bitmap(getmemostream);
                            viewMap.New(mapimage);
							getmemostream.Close();
						}
					}

					//마커 로드
					PlanItemsCollection planItems = new SetPlanDAL().GetPlanItemData(PlanRegionType.Floor, planId);
					// Markers are the floor-type plan items stored for the chosen planId, added on
					// top of the loaded image.
					foreach (ItemBase item in planItems.Values)
					{
						viewMap.Items.Add(item);
					}
				}
			}
		}

		#region Green of Starwatch

		/// <summary>이벤트 기간별 조회
		/// 기간별 색인 조회
		/// </summary>
		private void btnEvtSearch_Click(object sender,EventArgs e)
		{
			string eventTypeId;

			// An event type is required. An empty selection shows a localized warning, focuses the
			// combo and stops.
			if (cmbEventType.Value.ConvStr().Length != 0)
			{
				eventTypeId = cmbEventType.Value.ToString();
			}
			else
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_EventType_NotChoice");
				StarMessageBox.Show(msg);
				cmbEventType.Focus();
				return;
			}

			// Date and time text are joined with a space and parsed by Convert.ToDateTime, which
			// throws FormatException if the combined text cannot be parsed.
			DateTime starttime = Convert.ToDateTime(dateEventStartDate.Text + " " + tbxEvtStTime.Text);
			DateTime endtime = Convert.ToDateTime(dateEventEndDate.Text + " " + tbxEvtEndTime.Text);

			// Only a start later than the end is rejected; equal start and end times pass through
			// to the search.
			if (starttime > endtime)
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great");
				StarMessageBox.Show(msg);
				dateEventStartDate.Focus();
				return;
			}

			// The search is scoped to the person currently loaded in _psnid.
			FillPsnEventAlarmGrid(eventTypeId,starttime,endtime,_psnid);
		}

		/// <summary>
		/// Grid Combo Company 체크
		/// 
		/// </summary>
		private void cmbPayRule_Click(object sender,EventArgs e)
		{
			object i = cmbPayRule.Value;

			// A value chosen while no company is set (_psnCmpid == 0) only triggers a warning. The
			// value itself is left in the combo.
			if (i != null && _psnCmpid == 0)
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
				StarMessageBox.Show(msg);
				return;
			}
		}


		/// <summary>
		/// Grid Combo Company 체크
		/// </summary>
		private void cmbWorkSchedule_Click(object sender,EventArgs e)
		{
			object i = cmbWorkSchedule.Value;

			// Same company check as cmbPayRule_Click, applied to the work schedule combo.
			if (i != null && _psnCmpid == 0)
			{
				StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
				StarMessageBox.Show(msg);
				return;
			}
		}
		#endregion

		/// <summary>
		/// 조회 index여부에 따라 근무형태 선택에 변화를 둔다.
		/// </summary>
		private void rbtnWorkType_CheckedChanged(object sender,EventArgs e)
		{
			CheckWorkType();
		}
		
		private void cmbWorkSchedule_ValueChanged(object sender,EventArgs e)
		{
			
		}
		
		private void cmbPayRule_ValueChanged(object sender,EventArgs e)
		{
			// Only a non-null pay rule value is converted with ConvInt and shown through
			// DisplayPayRule.
			if (cmbPayRule.Value != null)
			{
                DisplayPayRule(Jalrevio.Functions.Func.ConvInt(cmbPayRule.Value));
			}
		}
		#region Data Setting.

		/// <summary>
		/// 전 인원 데이터를 Combo Grid 에 채운다.
		/// </summary>
		/// <param name="cmpid">회사 ID</param>
		private void FillPsnInfoGridCmb(int cmpid)
		{
			// Queries with the form's _cmpid field and binds the result with PSNID as the value
			// and PSNNAME as the text.
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo,new CardHolderDAL().GetAllPsnInfo(this._cmpid),"PSNID","PSNNAME");
		}

		/// <summary>
		/// 전 인원 데이터를 Combo Grid 에 채운다.
		/// </summary>
		private void FillPsnInfoGridCmb(DataTable dt)
		{
			// Overload for a table the caller already loaded; it binds with the same key and text
			// columns.
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo,dt,"PSNID","PSNNAME");
		}

		/// <summary>
		/// 리스트에서 체크 해지 시 바유저 검색
		/// </summary>
		/// <param name="dtch">PSNID가 없는 유저</param>
		private void SearchDataDisplay(DataTable dtch)
		{
			// Reads the first row by column position: 0, 1 and 2. The table must therefore have at
			// least one row.
			_psnid = Convert.ToInt32(dtch.Rows[0][0]);	//PSNID
			tbxEmployeeNum.Text = dtch.Rows[0][1].ToString();	//사번
			tbxEmployeeName.Text = dtch.Rows[0][2].ToString();	//이름

			DataViewGridCombo.BeginUpdate();
			// Refills the combo's bound table in place rather than rebinding, copying the listed
			// columns from every row. BeginUpdate/EndUpdate bracket the refill.
			DataTable tbl = (DataTable)DataViewGridCombo.DataSource;
            if (tbl != null)
            {
                tbl.Clear();
            }
			DataRow newRow = null;
			foreach (DataRow dr in dtch.Rows)
			{
				newRow = tbl.NewRow();
				newRow["PSNID"] = dr["PSNID"];
				newRow["PSNNO"] = dr["PSNNO"];
				newRow["PSNNAME"] = dr["PSNNAME"];
				newRow["DEPNAME"] = dr["DEPNAME"];
				newRow["POSNAME"] = dr["POSNAME"];
				newRow["TTLNAME"] = dr["TTLNAME"];
				newRow["CMPID"] = dr["CMPID"];
				newRow["CMPNAME"] = dr["CMPNAME"];
				newRow["ACCTYPEID"] = dr["ACCTYPEID"];
                newRow["PSNDESCRIPTION"] = dr["PSNDESCRIPTION"];
                newRow["PSNNAME_LX_YN"] = dr["PSNNAME_LX_YN"];
                newRow["PSNNAME_LX_NM"] = dr["PSNNAME_LX_NM"];

				tbl.Rows.Add(newRow);
			}
			DataViewGridCombo.EndUpdate();

			// Selects the first refilled row, which is the person whose values were written to the
			// text boxes above.
			DataViewGridCombo.SelectedRow = DataViewGridCombo.Rows[0];
		}

		/// <summary>
		/// 회사 Grid Data
		/// </summary>
		private void FillCmbCompany(int cmpid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbCompanyGrd,new CardHolderDAL().GetCompanyList(cmpid),"CMPID","CMPNAME");

			// Company 0 leaves the combo enabled for a free choice. Any other id selects the first
			// returned row and locks the combo.
			if (cmpid == 0)
			{
				this.cmbCompanyGrd.Enabled = true;
			}
			else
			{
				// 선택된 회사만 보이도록 수정
				this.cmbCompanyGrd.SelectedRow = this.cmbCompanyGrd.Rows[0];
				this.cmbCompanyGrd.Enabled = false;
			}

			// The localized tooltip is attached to cmbCompany, not to cmbCompanyGrd.
			_tooltipMgr.SetUltraToolTip(cmbCompany,Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
		}

		/// <summary>
		/// 부서 Grid Data
		/// </summary>
		/// <param name="cmpid">회사 ID</param>
		private void FillCmbDepartmentList(int cmpid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbDepartmentGrd,new CardHolderDAL().GetDepartmentList(cmpid),"DEPID","DEPNAME");
		}

		/// <summary>
		/// 직위 Grid Data
		/// </summary>
		/// <param name="cmpid">회사 ID</param>
		private void FillCmbPositionList(int cmpid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbPositionGrd,new CardHolderDAL().GetPositionList(cmpid),"POSID","POSNAME");
		}

		/// <summary>
		/// 직급 Grid Data
		/// </summary>
		/// <param name="cmpid">회사 ID</param>
		private void FillCmbTitleList(int cmpid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbTitleGrd,new CardHolderDAL().GetTitleList(cmpid),"TTLID","TTLNAME");
		}
		
		/// <summary>
		/// 출입권한 Grid Data
		/// </summary>
		/// <param name="cmpid">회사 ID</param>
		private void FillCmbAccessTypeList(int cmpid)
		{
			DataTable accountTypeTbl = new CardHolderDAL().GetAccType(cmpid);
			
			// CMPID and DESCRIPTION are dropped before binding, so the combo gets only the
			// remaining columns. A null table skips the removal and is passed on as is.
			if (accountTypeTbl != null)
			{
				accountTypeTbl.Columns.Remove("CMPID");
				accountTypeTbl.Columns.Remove("DESCRIPTION");
			}

			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbAccessTypeGrd,accountTypeTbl, "ACCTYPEID", "ACCTYPENAME");
		}

		/// <summary> 
		/// 해당 인원의 카드 정보를 Grid 에 표시
		/// </summary>
		/// <param name="psnId">Psn ID</param>
		private void FillPsnCardInfoGrid(int psnId)
		{
			// Hidden at the start of every reload; nothing in this method shows it again.
			this.lblDelDeviceCard.Visible = false;

			// Cards are fetched for the form's _psnid field.
			DataTable _dtCardInfo = new CardHolderDAL().GetPsnCardInfo(this._psnid);
			DataTable gridSource = (DataTable)this.dgridCardInfo.DataSource;
			
			// The grid's bound table is cleared and refilled, so the grid keeps its binding and
			// column layout.
			if (gridSource != null)
			{
				gridSource.Clear();
			}

			if (_dtCardInfo.Rows.Count > 0)
			{	//클리어 하고 다시 셋
				DataRow drow;	
				foreach (DataRow drgrd in _dtCardInfo.Rows)
				{
					drow = gridSource.NewRow();
					drow["PSCUSE"] = drgrd["PSCUSE"];
					drow["PSCCARDTYPECODE"] = drgrd["PSCCARDTYPECODE"];
					drow["PSCCARDTYPE"] = drgrd["PSCCARDTYPE"];
					drow["PSCCARDNO"] = drgrd["PSCCARDNO"];
					drow["PSCPASSWORD"] = drgrd["PSCPASSWORD"];
					drow["PSCCARDMODECODE"] = drgrd["PSCCARDMODECODE"];
					drow["PSCCARDMODE"] = drgrd["PSCCARDMODE"];
					drow["PSCOUTPUTLEVEL"] = drgrd["PSCOUTPUTLEVEL"];
					drow["ACCESSGROUPID"] = drgrd["ACCESSGROUPID"];
					drow["ACCESSGROUPNAME"] = drgrd["ACCESSGROUPNAME"];

					drow["PSCISSUEDATE"] = drgrd["PSCISSUEDATE"];
					// Time columns are derived from the date column as HH:mm text. Example: an
					// issue timestamp at 14:05 gives "14:05", and a DBNull date gives "".
					drow["PSCISSUETIME"] = drgrd["PSCISSUEDATE"] == DBNull.Value
										? ""
										: ((DateTime)drgrd["PSCISSUEDATE"]).ToString("HH:mm");

					drow["PSCRETURNDATE"] = drgrd["PSCRETURNDATE"];
					drow["PSCRETURNTIME"] = drgrd["PSCRETURNDATE"] == DBNull.Value
										? ""
										: ((DateTime)drgrd["PSCRETURNDATE"]).ToString("HH:mm");
					drow["PSCAVAILABLE"] = drgrd["PSCAVAILABLE"];

					// A stored value of 9999-12-31 is shown as no date: the date becomes DBNull
					// and its time column empty. Convert.ToDateTime here expects the start, end
					// and loss columns to be non-null.
					drow["PSCSTARTDATE"] = Convert.ToDateTime(drgrd["PSCSTARTDATE"]) == Convert.ToDateTime("9999-12-31")
										? DBNull.Value
										: drgrd["PSCSTARTDATE"];

					drow["PSCSTARTTIME"] = Convert.ToDateTime(drgrd["PSCSTARTDATE"]) == Convert.ToDateTime("9999-12-31")
										? string.Empty
										: ((DateTime)drgrd["PSCSTARTDATE"]).ToString("HH:mm");

					drow["PSCENDDATE"] = Convert.ToDateTime(drgrd["PSCENDDATE"]) == Convert.ToDateTime("9999-12-31")
										? DBNull.Value
										: drgrd["PSCENDDATE"];

					drow["PSCENDTIME"] = Convert.ToDateTime(drgrd["PSCENDDATE"]) == Convert.ToDateTime("9999-12-31")
										? string.Empty
										: ((DateTime)drgrd["PSCENDDATE"]).ToString("HH:mm");

					drow["PSCLOSS"] = drgrd["PSCLOSS"];
					drow["PSCLOSSDATE"] = Convert.ToDateTime(drgrd["PSCLOSSDATE"]) == Convert.ToDateTime("9999-12-31")
										? DBNull.Value
										: drgrd["PSCLOSSDATE"];

					// ConvInt and ConvStr turn these possibly-null lift group values into plain
					// int and string for the grid.
					drow["LIFTGROUPID"]   = drgrd["LIFTGROUPID"].ConvInt();
					drow["LIFTGROUPNAME"] = drgrd["LIFTGROUPNAME"].ConvStr();

					drow["PSCDESCRIPTION"] = drgrd["PSCDESCRIPTION"];
					drow["PSCID"] = drgrd["PSCID"];
					drow["OLDPSCCARDNO"] = drgrd["OLDPSCCARDNO"];

					// Every row loaded from the database is tagged "U" in IUFLAG.
					drow["IUFLAG"] = "U";
					// A DBNull flag is stored as "0"; any other value is kept as its string form.
					drow["ISDELETEDEVICECARDID"] = drgrd["ISDELETEDEVICECARDID"] == DBNull.Value ? "0" : drgrd["ISDELETEDEVICECARDID"].ConvStr();
					drow["SETACCESSDOOR"] = drgrd["SETACCESSDOOR"];
					drow["READER1MODEM10NAME"] = drgrd["READER1MODEM10NAME"].ConvStr();
					drow["READER2MODEM10NAME"] = drgrd["READER2MODEM10NAME"].ConvStr();
					drow["READER1MODEM20NAME"] = drgrd["READER1MODEM20NAME"].ConvStr();
					drow["READER2MODEM20NAME"] = drgrd["READER2MODEM20NAME"].ConvStr();
					drow["READER1MODEM10"] = drgrd["READER1MODEM10"].ConvStr();
					drow["READER2MODEM10"] = drgrd["READER2MODEM10"].ConvStr();
					drow["READER1MODEM20"] = drgrd["READER1MODEM20"].ConvStr();
					drow["READER2MODEM20"] = drgrd["READER2MODEM20"].ConvStr();
					gridSource.Rows.Add(drow);
				}
			}
		}

		/// <summary>
		/// 카드모드 Grid Data
		/// </summary>
		private void FillCmbCardModeList()
		{
			// The items come from the DeviceProtocol option list under section "CHOption", key
			// "CardMode".
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCardMode,new DeviceProtocol().GetOptionList("CHOption","CardMode"),false);
		}

		/// <summary>
		/// 출력레벨 Grid Data
		/// </summary>
		private void FillCmbOutputLevelList()
		{
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputLevel,new DeviceProtocol().GetOptionList("CHOption","OutputLevel"),false);
		}
		
		/// <summary>
		/// 부재사유 Grid Data
		/// </summary>
		private void FillCmbAbsenceCodeList()
		{
			cmbAbssenceCode.Items.Clear();

			// Fills codes 50 through 200 inclusive (151 items), each with its number as both value
			// and display text.
			for (int i = 50; i <= 200; i++)
			{
				cmbAbssenceCode.Items.Add(i,i.ToString());
			}
		}
		


		/// <summary>
		/// 카드타입 Grid Data
		/// </summary>
		private void FillCmbCardTypeList()
		{
			// Same option source as the card mode list, read under the key "CardType".
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCardType,new DeviceProtocol().GetOptionList("CHOption","CardType"),false);
		}
		#endregion

	}
}
