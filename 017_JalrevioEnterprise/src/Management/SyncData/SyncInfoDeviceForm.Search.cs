/*
 * Builds the comparison grids of a device sync form for two tabs, controller (grdSync_C) and
 * biometric (grdSync_B), and fills the lists and dropdowns they depend on. A search handler reads
 * the chosen setting key from a config list. It then walks the device tree and, for each checked
 * node, collects rows for each selected list item into one DataTable, which it binds to the grid.
 * Only after binding does it attach ValueLists, which turn stored codes into display text by
 * matching column names in band 0, so the grid must be set up and bound first. Localize fills both
 * config lists from GetAllConfigList and sets the form's captions.
 */
namespace Jalrevio.Enterprise.Management.SyncData
{
	#region NameSpace
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml.XPath;

	using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinDataSource;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree; 

	using Jalrevio.Forms;
	using Jalrevio.Enterprise;
	using Jalrevio.Forms.StarControls;	
	using Jalrevio.Functions.Form;
	using Jalrevio.Functions;
	using Jalrevio.Enterprise.Management.InitDevice;

    #endregion NameSpace

    public partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm
	{
		#region 콤보박스 세팅

		/// <summary>
		/// Rebuilds the dropdown lists of grdSync_C for the setting kind in strKey (the active list
		/// item's key) and, for kind "8", the sub-kind in strSubkey. Each list maps column 0 of a
		/// lookup table (the stored code) to column 1 (the text shown), most of them trimmed. Each
		/// is attached to a band-0 column by name, so this must run after the grid is bound to a
		/// table holding those columns.
		/// </summary>
		private void SetGridComboList(string strKey, string strSubkey)
		{			
			ValueListsCollection valueLists = grdSync_C.DisplayLayout.ValueLists;
			// Clearing first drops the lists made for the previously searched kind, so each list
			// name is added only once per call.
			valueLists.Clear();

			// 구분값 세팅
			ValueList lstItem = valueLists.Add("lstGubun");
			DataTable dtRtn = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().SelectGubun();
			// The column is assigned inside the loop, so when SelectGubun returns no rows GUBUN is
			// not given the new list.
			for (int i  = 0; i <= dtRtn.Rows.Count - 1; i++)
			{
                lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                grdSync_C.DisplayLayout.Bands[0].Columns["GUBUN"].ValueList = valueLists["lstGubun"];
			}

			// Only kinds 1, 2, 3, 4, 6, 7 and 8 get extra lists; any other key, such as "5",
			// leaves GUBUN as the grid's only dropdown from this call.
			switch (strKey)
			{  
				case "1": 
					// 알람 이벤트 한글
					lstItem = valueLists.Add("lstArmID");
					dtRtn = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().SelectDeviceEvent();
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["ARMID"].ValueList = valueLists["lstArmID"];
					}

					// 처리 우선순위 한글
					lstItem = valueLists.Add("lstPriority");
					dtRtn = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().SelectDevicePriority();
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["PRIORITY"].ValueList = valueLists["lstPriority"];
					}
					break;

				// 출력릴레이 오류시간
				case "2":
					// Unlike the named lists, this one is built on its own rather than through
					// valueLists.Add, so it is not in the layout's ValueLists collection. The same
					// instance serves all seven time columns below, and its entries are not
					// trimmed.
					ValueList lstOutputTime = new ValueList();
					DataTable dtOutputTime = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("OutputOperationTime");

					foreach(DataRow dr in dtOutputTime.Rows)
						lstOutputTime.ValueListItems.Add(dr[0].ToString(), dr[1].ToString());

					// 출력릴레이 오류시간
					this.grdSync_C.DisplayLayout.Bands[0].Columns["ACCOK"].ValueList = lstOutputTime;
					this.grdSync_C.DisplayLayout.Bands[0].Columns["SPECIALID"].ValueList = lstOutputTime;
					this.grdSync_C.DisplayLayout.Bands[0].Columns["UNREGISTERID"].ValueList = lstOutputTime;

					// 이상통행 알람시간
					this.grdSync_C.DisplayLayout.Bands[0].Columns["TMERR"].ValueList = lstOutputTime;

					// 강제문열림/열린문 감시시간/열림유지시간 알람시간
					this.grdSync_C.DisplayLayout.Bands[0].Columns["DORERR"].ValueList = lstOutputTime;

					// 다회출입/출입통제 알람시간
					this.grdSync_C.DisplayLayout.Bands[0].Columns["APBERR"].ValueList = lstOutputTime;

					// 일반 알람
					this.grdSync_C.DisplayLayout.Bands[0].Columns["ARM"].ValueList = lstOutputTime;

					break;

				// 출입릴레이 열림시간
				case "3":
					// Kind 3 uses the same OutputOperationTime codes as kind 2, again as an
					// unnamed list, for the single OUTPUTTIME column.
					ValueList lstOutputTime2 = new ValueList();
					DataTable dtOutputTime2 = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("OutputOperationTime");

					foreach(DataRow dr in dtOutputTime2.Rows)
						lstOutputTime2.ValueListItems.Add(dr[0].ToString(), dr[1].ToString());

                    grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTTIME"].ValueList = lstOutputTime2;

					break;

				// 리더기 옵션
				case "4":
					// 리더기 IN/OUT 구분
					lstItem = valueLists.Add("lstReaderInOut");
					// Kind 4 adds twelve named lists, one per reader column. Most come from
					// DeviceProtocol protocol or option tables, while the time schedule and alarm
					// group lists come from ReaderConfigRecieveDAL. READERAPBTIME and
					// READERARMTIME each get their own list of the OutputOperationTime codes.
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("INOUT");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["INOUT"].ValueList = valueLists["lstReaderInOut"];
					}

					// 리더기 출입 모드
					lstItem = valueLists.Add("lstReaderMode");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("READERMODE");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERMODE"].ValueList = valueLists["lstReaderMode"];
					}

					// 리더기 키패드 모드
					lstItem = valueLists.Add("lstReaderKeypadUse");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("READERKEYPAD");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERKEYPAD"].ValueList = valueLists["lstReaderKeypadUse"];
					}

					// 리더기 2人 모드
					lstItem = valueLists.Add("lstReaderTwoMenUse");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("READER2MEN");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READER2MEN"].ValueList = valueLists["lstReaderTwoMenUse"];
					}

					// 리더기 협박 모드
					lstItem = valueLists.Add("lstReaderDuressMode");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetOptionList("ReaderOption", "DuressModeUse");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERDURESS"].ValueList = valueLists["lstReaderDuressMode"];
					}

					// 리더기 디호트 TimeSchedule
					lstItem = valueLists.Add("lstTimeSchedule");
					dtRtn = new Jalrevio.Enterprise.Setting.ReaderConfigRecieveDAL().listTimeScheduleInfo();
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
						lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
						grdSync_C.DisplayLayout.Bands[0].Columns["READERWTS"].ValueList = valueLists["lstTimeSchedule"];
					}

					// 리더기 APB사용여부
					lstItem = valueLists.Add("lstReaderAPBUse");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("READERAPB");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERAPB"].ValueList = valueLists["lstReaderAPBUse"];
					}	
				
					// 리더기 APB시간
					lstItem = valueLists.Add("lstReaderAPBTime");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("OutputOperationTime");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERAPBTIME"].ValueList = valueLists["lstReaderAPBTime"];
					}

					// 리더기 ArmGroup
					lstItem = valueLists.Add("lstArmGroup");
					dtRtn = new Jalrevio.Enterprise.Setting.ReaderConfigRecieveDAL().listArmGroupInfo();
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
						lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
						grdSync_C.DisplayLayout.Bands[0].Columns["ARMGROUPID"].ValueList = valueLists["lstArmGroup"];
					}

					// 리더기 ARM 알람시간
					lstItem = valueLists.Add("lstReaderARMTime");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("OutputOperationTime");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERARMTIME"].ValueList = valueLists["lstReaderARMTime"];
					}		
		
					// 리더기 슈퍼바이저리더
					lstItem = valueLists.Add("lstReaderSupervisor");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("READERSUPERVISOR");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["READERSUPERVISOR"].ValueList = valueLists["lstReaderSupervisor"];
					}	
		
					// 인증 유효기간
					lstItem = valueLists.Add("lstReaderExpire");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("EXPIRE");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["USEEXPIRE"].ValueList = valueLists["lstReaderExpire"];
					}					
					break;

				// 입력감지기
				case "6":
					// Input Type
					lstItem = valueLists.Add("lstInputType");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("INPUTTYPE");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["INPUTTYPE"].ValueList = valueLists["lstInputType"];
					}
					
					// isUse, 사용안함/사용
					lstItem = valueLists.Add("lstIsUse");
					// Kinds 6 and 7 both attach an ISUSE list named lstIsUse; only one case runs
					// per call, so the name is added once.
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetCommonList("USE", 0);
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["ISUSE"].ValueList = valueLists["lstIsUse"];
					}	
					
					// XmlConfig.InputConfig.Option.sigType
					lstItem = valueLists.Add("lstSignalType");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetOptionList("InputOption", "SignalType");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["INPUTSIGNALTYPE"].ValueList = valueLists["lstSignalType"];
					}	

					break;

				// 출력감지기
				case "7":
					// IO Type
					lstItem = valueLists.Add("lstOutputType");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("OUTPUTTYPE");
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTTYPE"].ValueList = valueLists["lstOutputType"];
					}	
					
					// isUse, 사용안함/사용
					lstItem = valueLists.Add("lstIsUse");
					dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetCommonList("USE", 0);
					for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
					{
                        lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                        grdSync_C.DisplayLayout.Bands[0].Columns["ISUSE"].ValueList = valueLists["lstIsUse"];
					}	

					break;

				case "8":
					// Subkeys "1" and "2" load the same input time schedules into TSCID.
					// btnSearch_C_Click passes "1" for kind 8, and any other subkey leaves TSCID
					// without a list.
					if (strSubkey == "1")
					{
						// Time Schedule 
						lstItem = valueLists.Add("lstTimeSchedule");
						dtRtn = new Jalrevio.Enterprise.Setting.InputConfigRecieveDAL().listTimeScheduleInfo();
						for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
						{
							lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
							grdSync_C.DisplayLayout.Bands[0].Columns["TSCID"].ValueList = valueLists["lstTimeSchedule"];
						}
					}

					if (strSubkey == "2")
					{
						// Time Schedule 
						lstItem = valueLists.Add("lstTimeSchedule");
						dtRtn = new Jalrevio.Enterprise.Setting.InputConfigRecieveDAL().listTimeScheduleInfo();
						for (int i = 0; i <= dtRtn.Rows.Count - 1; i++)
						{
							lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
							grdSync_C.DisplayLayout.Bands[0].Columns["TSCID"].ValueList = valueLists["lstTimeSchedule"];
						}
					}
					break;
			}
		}
		#endregion 콤보박스 세팅

		#region 콤보박스 세팅

		/// <summary>
		/// Rebuilds the three dropdowns of grdSync_B: the shared GUBUN codes, configuration
		/// sections from the ConfigTypeB protocol table, and configuration values from
		/// SelectBioConfigList. Like SetGridComboList, it clears the collection first and looks
		/// columns up by name, so the grid must already be bound to a table shaped by
		/// InitializeGridBioDataTable.
		/// </summary>
		private void SetGridComboListBio()
		{			
			ValueListsCollection valueLists = grdSync_B.DisplayLayout.ValueLists;
			valueLists.Clear();

			// 구분값 세팅
			ValueList lstItem = valueLists.Add("lstGubun");
			DataTable dtRtn = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().SelectGubun();
			for (int i  = 0; i <= dtRtn.Rows.Count - 1; i++)
			{
                lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
                grdSync_B.DisplayLayout.Bands[0].Columns["GUBUN"].ValueList = valueLists["lstGubun"];
			}

			// XmlConfig.BioConfig.SystemInfo.configType
			lstItem = valueLists.Add("ConfigType");
			dtRtn = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList("ConfigTypeB");
			for (int i  = 0; i <= dtRtn.Rows.Count - 1; i++)
			{
				lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
				grdSync_B.DisplayLayout.Bands[0].Columns["CONFIGTYPE"].ValueList = valueLists["ConfigType"];
			}

			// XmlConfig.BioConfig.SystemInfo.configvalue
			lstItem = valueLists.Add("ConfigValue");
			// The values list goes on CONFIGVAL, the visible column; CONFIGVALUE, hidden by
			// InitializeGridBio, gets no dropdown.
			dtRtn = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().SelectBioConfigList();
			for (int i  = 0; i <= dtRtn.Rows.Count - 1; i++)
			{
				lstItem.ValueListItems.Add(dtRtn.Rows[i][0].ToString().Trim(), dtRtn.Rows[i][1].ToString().Trim());
				grdSync_B.DisplayLayout.Bands[0].Columns["CONFIGVAL"].ValueList = valueLists["ConfigValue"];
			}
		}
		#endregion 콤보박스 세팅

		#region InitializeGrid

		/// <summary>
		/// Empty schema for the biometric grid: six string columns whose order must match the
		/// header keys InitializeGridBio puts in the band Tag. btnSearch_B_Click also hands it to
		/// CompDataB as the table to fill.
		/// </summary>
		private DataTable InitializeGridBioDataTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("GUBUN", typeof(string));
			dt.Columns.Add("DEVICENM", typeof(string));
			dt.Columns.Add("CONFIGTYPE", typeof(string));
			dt.Columns.Add("CONFIGVALUE", typeof(string));
			dt.Columns.Add("CONFIGVAL", typeof(string));
			dt.Columns.Add("DIFF", typeof(string));
			return dt;
		}

		/// <summary>
		/// Sets up grdSync_B by binding a fresh empty table, which creates the band-0 columns that
		/// the layout calls below find by name. The caller replaces the DataSource right afterwards
		/// with the compared rows, which use the same columns.
		/// </summary>
		private void InitializeGridBio()
		{			
			// connect DataTable
			this.grdSync_B.DataSource = this.InitializeGridBioDataTable();

			// locallize header
			this.grdSync_B.DisplayLayout.Bands[0].Tag = new string[]
				{"Cmn_Kind", "Cmn_DeviceName", "Cmn_ConfigSection", "Cmn_SettingMode", "Cmn_SettingMode", "Cmn_Diff"};

			// The Tag array set just above has one key per column in table order, so CONFIGVALUE
			// and CONFIGVAL both carry Cmn_SettingMode.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.grdSync_B);
			// CONFIGVALUE and DIFF stay in the table for the data but are not shown.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.grdSync_B, 0, new string[]{"CONFIGVALUE"});
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.grdSync_B, 0, new string[]{"DIFF"});
			this.grdSync_B.DisplayLayout.UseFixedHeaders = true;
			// Column 0 is GUBUN, given the table's column order; with UseFixedHeaders set above,
			// it stays in place while the grid scrolls sideways.
			this.grdSync_B.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;	// 헤더 고정
			this.grdSync_B.DisplayLayout.Scrollbars = Scrollbars.Both;
			this.grdSync_B.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;

			// Localize
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.grdSync_B);
		}

		/// <summary>
		/// Fills a checkbox list view with the configuration items GetAllConfigList returns for
		/// strType, keyed by POLISTCD and showing PONM. The kind taken from strType decides both
		/// which rows are listed and whether they start checked.
		/// </summary>
		private void FillConfigList(UltraListView ulst, string strType)
		{
			DataTable dt = new DeviceCommDAL().GetAllConfigList(strType);

			ulst.Items.Clear();

			ulst.View = UltraListViewStyle.List;							// list 방식으로
			ulst.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;	// CheckBox Use
			ulst.ViewSettingsList.MultiColumn = false;	
			ulst.ViewSettingsList.ImageSize = new Size(0, 0);
			ulst.ViewSettingsList.ImageSize = new Size(0, 0);

			ulst.ItemSettings.ActiveAppearance.BackColor = Color.FromArgb(255, 128, 0); ;

			// Localize passes "C35" and "B45", so only the controller list takes the filtering
			// branch below.
			string strKind = Jalrevio.Functions.Func.GetSubstring(strType, 0, 1);

			// connect
			foreach (DataRow dr in dt.Rows)
			{
				if (strKind == "C")
				{
					// Controller items with POLISTCD "9" or "11" are left out, and the rest are
					// added without setting a check state. The search handler reads the active
					// item, not check marks.
					if (Jalrevio.Functions.Func.ConvStr(dr["POLISTCD"]) != "9" && Jalrevio.Functions.Func.ConvStr(dr["POLISTCD"]) != "11")
					{
						ulst.Items.Add(Jalrevio.Functions.Func.ConvStr(dr["POLISTCD"]), dr["PONM"]);
					}
				}
				else
				{
					ulst.Items.Add(Jalrevio.Functions.Func.ConvStr(dr["POLISTCD"]), dr["PONM"]);
					// Every non-controller row is added and then checked; Items.Count - 1 is the
					// item just added.
					ulst.Items[ulst.Items.Count - 1].CheckState = CheckState.Checked;
				}
			}
		}
		#endregion InitializeGrid
		
		#region  Localization

		/// <summary>
		/// Sets captions for both tabs from localization keys, then rebuilds both config lists and
		/// localizes both grids.
		/// </summary>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize(localizer);

			this.tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Controller");
			this.tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Biometric");

			this.ttlDevice_C.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
			this.ttlSync_C.Text = localizer.GetLocalizedForm("Cmn_SyncSet");
			this.ttlOption_C.Text = localizer.GetLocalizedForm("Cmn_SystemInfoList");
			this.ttlResult_C.Text = localizer.GetLocalizedForm("Cmn_SendResult");

			this.ttlDevice_B.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
			this.ttlSync_B.Text = localizer.GetLocalizedForm("Cmn_SyncSet");
			this.ttlOption_B.Text = localizer.GetLocalizedForm("Cmn_SystemInfoList");
			this.ttlResult_B.Text = localizer.GetLocalizedForm("Cmn_SendResult");

			this.btnSearch_C.Text = localizer.GetLocalizedForm("Cmn_Search");
			this.btnSearch_B.Text = localizer.GetLocalizedForm("Cmn_Search");

			this.optDirection_C.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_PCToDevice");
			this.optDirection_C.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_DeviceToPC");
			this.optDirection_B.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_PCToDevice");
			this.optDirection_B.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_DeviceToPC");

			// list를 채운다
			FillConfigList(this.lstDesc_C, "C35"); 
			// Both lists are cleared and refilled here, so each Localize call discards their
			// current items along with any selection or check state.
			FillConfigList(this.lstDesc_B, "B45"); 

			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.grdSync_C);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.grdSync_B);
		}
		#endregion Localization

		#region 컨트롤 이벤트 핸들러

		/// <summary>
		/// Searches the controller tab. The key of the active item in lstDesc_C picks the setting
		/// kind, InitializeGridDataTable makes the table for it, and CompDataC fills it from the
		/// checked devices. The grid is then set up, bound, given dropdowns and recoloured, in that
		/// order.
		/// </summary>
		private void btnSearch_C_Click(object sender, System.EventArgs e)
		{
			try
			{
				Jalrevio.Enterprise.Management.DataSync.DataSyncComm comm = new Jalrevio.Enterprise.Management.DataSync.DataSyncComm();
				string strSub = "";

				// Kinds "5" and "8" use sub-kind "1". With no active item, ActiveItem is null and
				// the resulting exception goes to the catch below.
				if (Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key) == "5" || 
					Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key) == "8")
				{
					strSub = "1";
				}
				// 데이터 셋 생성
				DataTable dtRtn = this.InitializeGridDataTable(Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key), strSub);


				// Any exception ends in the catch below. There the cursor is reset, the grid stays
				// unbound, and the error message is shown.
				this.Cursor = Cursors.WaitCursor;
				this.grdSync_C.DataSource = null;
				// 데이터 Comp
				dtRtn = this.CompDataC(this.treeKind_C.Nodes, this.lstDesc_C, dtRtn);
				// 입출력 확장 APBGroup의 경우 저장 필드가 다름
				// NORMAL(1군) 만 처리
				if 
					(
						Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key) == "5" || 
						Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key) == "8"
					)
				{
					string strTable = dtRtn.TableName;
					// For kinds 5 and 8, the compared rows are replaced by a copy of a companion
					// table in dsSync. The last two characters of the merged table's name are
					// swapped for "_1", so a name such as "ABC_2" becomes "ABC_1". A name not in
					// dsSync makes the indexer return null, so Copy throws into the catch. Copying
					// means grid edits do not touch the table held in dsSync.
					dtRtn = dsSync.Tables[Jalrevio.Functions.Func.GetSubstring(strTable, 0, strTable.Length - 2) + "_1"].Copy();
				}
				// 그리드 세팅
                this.InitializeGrid(Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key), strSub);
				// InitializeGrid has run just above; SetGridComboList comes after binding because
				// it finds band-0 columns by name.
				this.grdSync_C.DataSource = dtRtn;
						
				// combo list 세팅
				this.SetGridComboList(Jalrevio.Functions.Func.ConvStr(((KeyedSubObjectBase)this.lstDesc_C.Items[this.lstDesc_C.ActiveItem.Index]).Key), strSub);

				comm.ChangRowColor(this.grdSync_C);

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Searches the biometric tab in the same order as the controller search. It always uses
		/// the fixed six-column table, CompDataB for the comparison, and no sub-kind.
		/// </summary>
		private void btnSearch_B_Click(object sender, System.EventArgs e)
		{
			try
			{
				Jalrevio.Enterprise.Management.DataSync.DataSyncComm comm = new Jalrevio.Enterprise.Management.DataSync.DataSyncComm();
				// 데이터 셋 생성
				DataTable dtRtn = this.InitializeGridBioDataTable();

				this.Cursor = Cursors.WaitCursor;
				this.grdSync_B.DataSource = null;

				// 데이터 Comp
				dtRtn = this.CompDataB(this.treeKind_B.Nodes, this.lstDesc_B, dtRtn);

				// 그리드 세팅
				this.InitializeGridBio();
				// dtRtn has the same columns as the empty table InitializeGridBio just bound, so
				// the GUBUN, CONFIGTYPE and CONFIGVAL lookups in SetGridComboListBio find their
				// columns.
				this.grdSync_B.DataSource = dtRtn;
						
				// combo list 세팅
				this.SetGridComboListBio();

				comm.ChangRowColor(this.grdSync_B);

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message);
			}
		}
 
		/// <summary>
		/// Walks the device tree recursively. For every checked node, it asks CreateDataTableC for
		/// rows for each selected list item's setting kind and merges them into dtRtn. The same
		/// dtRtn instance is passed down and returned, so rows from all levels end up in the
		/// caller's table.
		/// </summary>
		private DataTable CompDataC(TreeNodesCollection trCol, UltraListView uLst, DataTable dtRtn)
		{
			// A schema-only copy of dtRtn, so CreateDataTableC starts with the right columns and
			// no rows.
			DataTable dt = dtRtn.Clone();

			foreach(UltraTreeNode node in trCol)
			{
				if(node.Nodes.Count > 0)
				{
					// The recursive call returns dtRtn itself, so from here dt refers to the
					// accumulating table rather than the empty clone.
					dt = this.CompDataC(node.Nodes, uLst, dtRtn);
				}

				// The cast runs for each node, checked or not, so every node's Tag must be a
				// DeviceCommDM or null.
				Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM deviceComm
					=(Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM)node.Tag;
		
				// tree에서 선택된 행이가지는 데이터셋
				if(node.CheckedState == CheckState.Checked)
				{
					// lst에서 선택된 행이가지는 데이터셋
					foreach(UltraListViewItem item in uLst.Items)
					{
						// Items count when selected, not when their checkbox is ticked; the check
						// states set by FillConfigList play no part here.
						if (item.IsSelected)
						{
							dt = this.CreateDataTableC(deviceComm, Jalrevio.Functions.Func.ConvStr(item.Key), dt);
							dtRtn.Merge(dt);
							// dtRtn takes the name of the last table built; btnSearch_C_Click uses
							// that name to find the companion table for kinds 5 and 8.
							dtRtn.TableName = dt.TableName;
						}
					}
				}
			}

			// If no node is checked or no item is selected, dtRtn comes back unchanged.
			return dtRtn;
		}

		#endregion 컨트롤 이벤트 핸들러
	}
}
