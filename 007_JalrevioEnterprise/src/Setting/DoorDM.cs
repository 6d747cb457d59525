/*
 * Holds the settings of a device with up to four doors as a flat, mutable record. It covers the
 * device identity, eight reader ids, and four parallel door blocks whose fields have the suffixes
 * none, 2, 3 and 4. It also has four parallel in/out reader blocks keyed by DoorNo1 to DoorNo4.
 * Every property is a plain get/set with no checks, and UpdateDoorID is the only member with a
 * rule. It also carries a list of PlanDoorItemDM entries and an area delete flag. Each
 * PlanDoorItemDM names one plan item by device index and item index, or marks a delete through its
 * boolean constructor.
 */
using System.Collections.Generic;

namespace Jalrevio.Enterprise.Setting
{
	/// <summary>
	/// DoorDM에 대한 요약 설명입니다.
	/// </summary>
	public class DoorDM
	{
		// 4 Doors
		private int _SiteId;
		/// <summary>
		/// Together with _SiteId, these describe the device as a whole and are shared by all four
		/// door blocks below.
		/// </summary>
		private int _LoopId;
		private int _DeviceId;
		private string _DeviceType;
		private int _DoorType;	// 도어구성 추가 2016-08-03
		/// <summary>
		/// The eight reader ids are separate fields, not an array, so code that walks them has to
		/// name ReaderID1 to ReaderID8 one by one.
		/// </summary>
		private int _ReaderID1; // 리더 ID 추가 2016-08-24		
		private int _ReaderID2; // 리더 ID 추가 2016-08-24
		private int _ReaderID3; // 리더 ID 추가 2016-08-24
		private int _ReaderID4; // 리더 ID 추가 2016-08-24
		private int _ReaderID5; // 리더 ID 추가 2016-08-24
		private int _ReaderID6; // 리더 ID 추가 2016-08-24
		private int _ReaderID7; // 리더 ID 추가 2016-08-24
		private int _ReaderID8; // 리더 ID 추가 2016-08-24

		// Door 1
		private int _DoorId;
		/// <summary>
		/// Door 1's fields carry no suffix, and doors 2 to 4 repeat the same set with a number
		/// added. A new door setting has to go into all four blocks and their properties to keep
		/// them parallel.
		/// </summary>
		private int _OutputId;
		private int _BuildingFloorId;
		private string _DoorName;
		private int _InReader;
		private int _OutReader;
		private int _InputNo;
		private int _InputExitButton;
		private int _OutputNo;
		/// <summary>
		/// Several of these settings are strings, including the seconds value. Only _ActiveUse is a
		/// bool.
		/// </summary>
		private string _DoorOperationType;
		private string _Seconds;
		private string _DoorUse;
		private bool _ActiveUse;
		private string _PlanUse;
		private string _TSIndexUse;
		/// <summary>
		/// Nothing in this class ties _TSIndex to _TSIndexUse, so a reader has to check the Use
		/// field itself.
		/// </summary>
		private int _TSIndex;
		private string _AntipassbackUse;
		private string _IconUse;
		private int _IconGroupId;
		private string _IconImage;
		private string _Description;

		// Door 2
		private int _DoorId2;
		/// <summary>
		/// Same fields as door 1, in the same order.
		/// </summary>
		private int _OutputId2;
		private int _BuildingFloorId2;
		private string _DoorName2;
		private int _InReader2;
		private int _OutReader2;
		private int _InputNo2;
		private int _InputExitButton2;
		private int _OutputNo2;
		private string _DoorOperationType2;
		private string _Seconds2;
		private string _DoorUse2;
		private bool _ActiveUse2;
		private string _PlanUse2;
		private string _TSIndexUse2;
		private int _TSIndex2;
		private string _AntipassbackUse2;
		private string _IconUse2;
		private int _IconGroupId2;
		private string _IconImage2;
		private string _Description2;

		// Door 3
		private int _DoorId3;
		/// <summary>
		/// Same fields as door 1, in the same order.
		/// </summary>
		private int _OutputId3;
		private int _BuildingFloorId3;
		private string _DoorName3;
		private int _InReader3;
		private int _OutReader3;
		private int _InputNo3;
		private int _InputExitButton3;
		private int _OutputNo3;
		private string _DoorOperationType3;
		private string _Seconds3;
		private string _DoorUse3;
		private bool _ActiveUse3;
		private string _PlanUse3;
		private string _TSIndexUse3;
		private int _TSIndex3;
		private string _AntipassbackUse3;
		private string _IconUse3;
		private int _IconGroupId3;
		private string _IconImage3;
		private string _Description3;

		// Door 4
		private int _DoorId4;
		/// <summary>
		/// Same fields as door 1, in the same order.
		/// </summary>
		private int _OutputId4;
		private int _BuildingFloorId4;
		private string _DoorName4;
		private int _InReader4;
		private int _OutReader4;
		private int _InputNo4;
		private int _InputExitButton4;
		private int _OutputNo4;
		private string _DoorOperationType4;
		private string _Seconds4;
		private string _DoorUse4;
		private bool _ActiveUse4;
		private string _PlanUse4;
		private string _TSIndexUse4;
		private int _TSIndex4;
		private string _AntipassbackUse4;
		private string _IconUse4;
		private int _IconGroupId4;
		private string _IconImage4;
		private string _Description4;

		// DetailedDoor
		private int _DeviceIDX; // DEVICE_IDX 2015-07-28 추가 사항 - Door로 받아 환경에서 Door Edit 화면을 디바이스 정보로 구성하기 위함

		// DoorIDX 1
		private int _DoorNo1; // DOOR_NO
		/// <summary>
		/// Each of these blocks holds an In set and an Out set of seven strings: reader use, name,
		/// type, bio reader, operation mode, and that mode's TS usage and TS value.
		/// </summary>
		private string _ReaderUse_In_1;
		private string _ReaderName_In_1;
		private string _ReaderType_In_1;
		private string _BioReader_In_1;
		private string _OperationMode_In_1;
		private string _OperationModeTSUsage_In_1;
		private string _OperationModeTS_In_1;
		private string _ReaderUse_Out_1;
		private string _ReaderName_Out_1;
		private string _ReaderType_Out_1;
		private string _BioReader_Out_1;
		private string _OperationMode_Out_1;
		private string _OperationModeTSUsage_Out_1;
		private string _OperationModeTS_Out_1;

		// DoorIDX 2
		private int _DoorNo2;
		/// <summary>
		/// Same In/Out layout as block 1, for DoorNo2.
		/// </summary>
		private string _ReaderUse_In_2;
		private string _ReaderName_In_2;
		private string _ReaderType_In_2;
		private string _BioReader_In_2;
		private string _OperationMode_In_2;
		private string _OperationModeTSUsage_In_2;
		private string _OperationModeTS_In_2;
		private string _ReaderUse_Out_2;
		private string _ReaderName_Out_2;
		private string _ReaderType_Out_2;
		private string _BioReader_Out_2;
		private string _OperationMode_Out_2;
		private string _OperationModeTSUsage_Out_2;
		private string _OperationModeTS_Out_2;

		// DoorIDX 3
		private int _DoorNo3;
		/// <summary>
		/// Same In/Out layout as block 1, for DoorNo3.
		/// </summary>
		private string _ReaderUse_In_3;
		private string _ReaderName_In_3;
		private string _ReaderType_In_3;
		private string _BioReader_In_3;
		private string _OperationMode_In_3;
		private string _OperationModeTSUsage_In_3;
		private string _OperationModeTS_In_3;
		private string _ReaderUse_Out_3;
		private string _ReaderName_Out_3;
		private string _ReaderType_Out_3;
		private string _BioReader_Out_3;
		private string _OperationMode_Out_3;
		private string _OperationModeTSUsage_Out_3;
		private string _OperationModeTS_Out_3;

		// DoorIDX 4
		private int _DoorNo4;
		/// <summary>
		/// Same In/Out layout as block 1, for DoorNo4.
		/// </summary>
		private string _ReaderUse_In_4;
		private string _ReaderName_In_4;
		private string _ReaderType_In_4;
		private string _BioReader_In_4;
		private string _OperationMode_In_4;
		private string _OperationModeTSUsage_In_4;
		private string _OperationModeTS_In_4;
		private string _ReaderUse_Out_4;
		private string _ReaderName_Out_4;
		private string _ReaderType_Out_4;
		private string _BioReader_Out_4;
		private string _OperationMode_Out_4;
		private string _OperationModeTSUsage_Out_4;
		private string _OperationModeTS_Out_4;

		//Plan 관련 추가 2016-01-07
		private List<PlanDoorItemDM> _planDoorItemDataList = new List<PlanDoorItemDM>();

		//지역타임스케줄아이템 삭제 추가 2016-01-22
		private bool _isAreaDelete;

		/// <summary>
		/// Leaves every field at its default (the plan item list empty, as an update with no plan items
		/// to delete reads it). Callers fill the object through the properties.
		/// </summary>
		public DoorDM()
		{
		}

		public int SiteId
		{
			get
			{
				return _SiteId;
			}	
			set
			{
				_SiteId = value;
			}
		}
		public int LoopId
		{
			get
			{
				return _LoopId;
			}	
			set
			{
				_LoopId = value;
			}
		}
		public int DeviceId
		{
			get
			{
				return _DeviceId;
			}	
			set
			{
				_DeviceId = value;
			}
		}

		public string DeviceType
		{
			get
			{
				return _DeviceType;
			}
			
			set
			{
				_DeviceType = value;
			}
		}

		public int DoorType
		{
			get
			{
				return _DoorType;
			}

			set
			{
				_DoorType = value;
			}
		}

		/// <summary>
		/// An unset reader reads as 0, so a stored 0 cannot be told apart from no reader; the same
		/// holds for ReaderID2 to ReaderID8.
		/// </summary>
		public int ReaderID1
		{
			get
			{
				return _ReaderID1;
			}

			set
			{
				_ReaderID1 = value;
			}
		}

		public int ReaderID2
		{
			get
			{
				return _ReaderID2;
			}

			set
			{
				_ReaderID2 = value;
			}
		}

		public int ReaderID3
		{
			get
			{
				return _ReaderID3;
			}

			set
			{
				_ReaderID3 = value;
			}
		}

		public int ReaderID4
		{
			get
			{
				return _ReaderID4;
			}

			set
			{
				_ReaderID4 = value;
			}
		}

		public int ReaderID5
		{
			get
			{
				return _ReaderID5;
			}

			set
			{
				_ReaderID5 = value;
			}
		}

		public int ReaderID6
		{
			get
			{
				return _ReaderID6;
			}

			set
			{
				_ReaderID6 = value;
			}
		}

		public int ReaderID7
		{
			get
			{
				return _ReaderID7;
			}

			set
			{
				_ReaderID7 = value;
			}
		}

		public int ReaderID8
		{
			get
			{
				return _ReaderID8;
			}

			set
			{
				_ReaderID8 = value;
			}
		}

		// Door 1
		public int DoorId
		{
			// Setting DoorId here accepts 0, unlike UpdateDoorID, which ignores it.
			get
			{
				return _DoorId;
			}	
			set
			{
				_DoorId = value;
			}
		}
		public int OutputId
		{
			get
			{
				return _OutputId;
			}	
			set
			{
				_OutputId = value;
			}
		}
		public int BuildingFloorId
		{
			get
			{
				return _BuildingFloorId;
			}	
			set
			{
				_BuildingFloorId = value;
			}
		}
		public string DoorName
		{
			get
			{
				return _DoorName;
			}	
			set
			{
				_DoorName = value;
			}
		}
		/// <summary>
		/// InReader and OutReader are plain ints, and nothing in this class links them to ReaderID1
		/// to ReaderID8 or to the named reader blocks.
		/// </summary>
		public int InReader
		{
			get
			{
				return _InReader;
			}	
			set
			{
				_InReader = value;
			}
		}
		public int OutReader
		{
			get
			{
				return _OutReader;
			}	
			set
			{
				_OutReader = value;
			}
		}
		public int InputNo
		{
			get
			{
				return _InputNo;
			}	
			set
			{
				_InputNo = value;
			}
		}
		public int InputExitButton
		{
			get
			{
				return _InputExitButton;
			}	
			set
			{
				_InputExitButton = value;
			}
		}
		public int OutputNo
		{
			get
			{
				return _OutputNo;
			}	
			set
			{
				_OutputNo = value;
			}
		}

		public string DoorUse
		{
			get
			{
				return _DoorUse;
			}	
			set
			{
				_DoorUse = value;
			}
		}
		/// <summary>
		/// The only bool door setting, so it defaults to false, while the string settings default
		/// to null.
		/// </summary>
		public bool ActiveUse
		{
			get
			{
				return _ActiveUse;
			}	
			set
			{
				_ActiveUse = value;
			}
		}
		public string PlanUse
		{
			get
			{
				return _PlanUse;
			}	
			set
			{
				_PlanUse = value;
			}
		}
		public string TSIndexUse
		{
			get
			{
				return _TSIndexUse;
			}	
			set
			{
				_TSIndexUse = value;
			}
		}
		public int TSIndex
		{
			get
			{
				return _TSIndex;
			}	
			set
			{
				_TSIndex = value;
			}
		}
		public string AntipassbackUse
		{
			get
			{
				return _AntipassbackUse;
			}	
			set
			{
				_AntipassbackUse = value;
			}
		}
		public string IconUse
		{
			get
			{
				return _IconUse;
			}	
			set
			{
				_IconUse = value;
			}
		}
		public int IconGroupId
		{
			get
			{
				return _IconGroupId;
			}
			set
			{
				_IconGroupId = value;
			}
		}

		public string DoorOperationType
		{
			get
			{
				return _DoorOperationType;
			}
			
			set
			{
				_DoorOperationType = value;
			}
		}

		/// <summary>
		/// Kept as text, with no parsing or range check here.
		/// </summary>
		public string Seconds
		{
			get
			{
				return _Seconds;
			}
			
			set
			{
				_Seconds = value;
			}
		}

		public string Description
		{
			get
			{
				return _Description;
			}	
			set
			{
				_Description = value;
			}
		}

		// Door 2
		public int DoorId2
		{
			// Door 2 to 4 ids have no counterpart to UpdateDoorID, so these setters are the only
			// way to change them.
			get
			{
				return _DoorId2;
			}	
			set
			{
				_DoorId2 = value;
			}
		}
		public int OutputId2
		{
			get
			{
				return _OutputId2;
			}	
			set
			{
				_OutputId2 = value;
			}
		}
		public int BuildingFloorId2
		{
			get
			{
				return _BuildingFloorId2;
			}	
			set
			{
				_BuildingFloorId2 = value;
			}
		}
		public string DoorName2
		{
			get
			{
				return _DoorName2;
			}	
			set
			{
				_DoorName2 = value;
			}
		}
		public int InReader2
		{
			get
			{
				return _InReader2;
			}	
			set
			{
				_InReader2 = value;
			}
		}
		public int OutReader2
		{
			get
			{
				return _OutReader2;
			}	
			set
			{
				_OutReader2 = value;
			}
		}
		public int InputNo2
		{
			get
			{
				return _InputNo2;
			}	
			set
			{
				_InputNo2 = value;
			}
		}
		public int InputExitButton2
		{
			get
			{
				return _InputExitButton2;
			}	
			set
			{
				_InputExitButton2 = value;
			}
		}
		public int OutputNo2
		{
			get
			{
				return _OutputNo2;
			}	
			set
			{
				_OutputNo2 = value;
			}
		}

		public string DoorUse2
		{
			get
			{
				return _DoorUse2;
			}	
			set
			{
				_DoorUse2 = value;
			}
		}
		public bool ActiveUse2
		{
			get
			{
				return _ActiveUse2;
			}	
			set
			{
				_ActiveUse2 = value;
			}
		}
		public string PlanUse2
		{
			get
			{
				return _PlanUse2;
			}	
			set
			{
				_PlanUse2 = value;
			}
		}
		public string TSIndexUse2
		{
			get
			{
				return _TSIndexUse2;
			}	
			set
			{
				_TSIndexUse2 = value;
			}
		}
		public int TSIndex2
		{
			get
			{
				return _TSIndex2;
			}	
			set
			{
				_TSIndex2 = value;
			}
		}
		public string AntipassbackUse2
		{
			get
			{
				return _AntipassbackUse2;
			}	
			set
			{
				_AntipassbackUse2 = value;
			}
		}
		public string IconUse2
		{
			get
			{
				return _IconUse2;
			}	
			set
			{
				_IconUse2 = value;
			}
		}
		public int IconGroupId2
		{
			get
			{
				return _IconGroupId2;
			}
			set
			{
				_IconGroupId2 = value;
			}
		}

		public string DoorOperationType2
		{
			get
			{
				return _DoorOperationType2;
			}
			
			set
			{
				_DoorOperationType2 = value;
			}
		}

		public string Seconds2
		{
			get
			{
				return _Seconds2;
			}
			
			set
			{
				_Seconds2 = value;
			}
		}

		public string Description2
		{
			get
			{
				return _Description2;
			}	
			set
			{
				_Description2 = value;
			}
		}

		// Door 3
		public int DoorId3
		{
			// Door 3 setters and getters mirror door 1's one to one.
			get
			{
				return _DoorId3;
			}	
			set
			{
				_DoorId3 = value;
			}
		}
		public int OutputId3
		{
			get
			{
				return _OutputId3;
			}	
			set
			{
				_OutputId3 = value;
			}
		}
		public int BuildingFloorId3
		{
			get
			{
				return _BuildingFloorId3;
			}	
			set
			{
				_BuildingFloorId3 = value;
			}
		}
		public string DoorName3
		{
			get
			{
				return _DoorName3;
			}	
			set
			{
				_DoorName3 = value;
			}
		}
		public int InReader3
		{
			get
			{
				return _InReader3;
			}	
			set
			{
				_InReader3 = value;
			}
		}
		public int OutReader3
		{
			get
			{
				return _OutReader3;
			}	
			set
			{
				_OutReader3 = value;
			}
		}
		public int InputNo3
		{
			get
			{
				return _InputNo3;
			}	
			set
			{
				_InputNo3 = value;
			}
		}
		public int InputExitButton3
		{
			get
			{
				return _InputExitButton3;
			}	
			set
			{
				_InputExitButton3 = value;
			}
		}
		public int OutputNo3
		{
			get
			{
				return _OutputNo3;
			}	
			set
			{
				_OutputNo3 = value;
			}
		}

		public string DoorUse3
		{
			get
			{
				return _DoorUse3;
			}	
			set
			{
				_DoorUse3 = value;
			}
		}
		public bool ActiveUse3
		{
			get
			{
				return _ActiveUse3;
			}	
			set
			{
				_ActiveUse3 = value;
			}
		}
		public string PlanUse3
		{
			get
			{
				return _PlanUse3;
			}	
			set
			{
				_PlanUse3 = value;
			}
		}
		public string TSIndexUse3
		{
			get
			{
				return _TSIndexUse3;
			}	
			set
			{
				_TSIndexUse3 = value;
			}
		}
		public int TSIndex3
		{
			get
			{
				return _TSIndex3;
			}	
			set
			{
				_TSIndex3 = value;
			}
		}
		public string AntipassbackUse3
		{
			get
			{
				return _AntipassbackUse3;
			}	
			set
			{
				_AntipassbackUse3 = value;
			}
		}
		public string IconUse3
		{
			get
			{
				return _IconUse3;
			}	
			set
			{
				_IconUse3 = value;
			}
		}
		public int IconGroupId3
		{
			get
			{
				return _IconGroupId3;
			}
			set
			{
				_IconGroupId3 = value;
			}
		}

		public string DoorOperationType3
		{
			get
			{
				return _DoorOperationType3;
			}
			
			set
			{
				_DoorOperationType3 = value;
			}
		}

		public string Seconds3
		{
			get
			{
				return _Seconds3;
			}
			
			set
			{
				_Seconds3 = value;
			}
		}

		public string Description3
		{
			get
			{
				return _Description3;
			}	
			set
			{
				_Description3 = value;
			}
		}

		// Door 4
		public int DoorId4
		{
			// Door 4 setters and getters mirror door 1's one to one.
			get
			{
				return _DoorId4;
			}	
			set
			{
				_DoorId4 = value;
			}
		}
		public int OutputId4
		{
			get
			{
				return _OutputId4;
			}	
			set
			{
				_OutputId4 = value;
			}
		}
		public int BuildingFloorId4
		{
			get
			{
				return _BuildingFloorId4;
			}	
			set
			{
				_BuildingFloorId4 = value;
			}
		}
		public string DoorName4
		{
			get
			{
				return _DoorName4;
			}	
			set
			{
				_DoorName4 = value;
			}
		}
		public int InReader4
		{
			get
			{
				return _InReader4;
			}	
			set
			{
				_InReader4 = value;
			}
		}
		public int OutReader4
		{
			get
			{
				return _OutReader4;
			}	
			set
			{
				_OutReader4 = value;
			}
		}
		public int InputNo4
		{
			get
			{
				return _InputNo4;
			}	
			set
			{
				_InputNo4 = value;
			}
		}
		public int InputExitButton4
		{
			get
			{
				return _InputExitButton4;
			}	
			set
			{
				_InputExitButton4 = value;
			}
		}
		public int OutputNo4
		{
			get
			{
				return _OutputNo4;
			}	
			set
			{
				_OutputNo4 = value;
			}
		}

		public string DoorUse4
		{
			get
			{
				return _DoorUse4;
			}	
			set
			{
				_DoorUse4 = value;
			}
		}
		public bool ActiveUse4
		{
			get
			{
				return _ActiveUse4;
			}	
			set
			{
				_ActiveUse4 = value;
			}
		}
		public string PlanUse4
		{
			get
			{
				return _PlanUse4;
			}	
			set
			{
				_PlanUse4 = value;
			}
		}
		public string TSIndexUse4
		{
			get
			{
				return _TSIndexUse4;
			}	
			set
			{
				_TSIndexUse4 = value;
			}
		}
		public int TSIndex4
		{
			get
			{
				return _TSIndex4;
			}	
			set
			{
				_TSIndex4 = value;
			}
		}
		public string AntipassbackUse4
		{
			get
			{
				return _AntipassbackUse4;
			}	
			set
			{
				_AntipassbackUse4 = value;
			}
		}
		public string IconUse4
		{
			get
			{
				return _IconUse4;
			}	
			set
			{
				_IconUse4 = value;
			}
		}
		public int IconGroupId4
		{
			get
			{
				return _IconGroupId4;
			}
			set
			{
				_IconGroupId4 = value;
			}
		}

		public string DoorOperationType4
		{
			get
			{
				return _DoorOperationType4;
			}
			
			set
			{
				_DoorOperationType4 = value;
			}
		}

		public string Seconds4
		{
			get
			{
				return _Seconds4;
			}
			
			set
			{
				_Seconds4 = value;
			}
		}

		public string Description4
		{
			get
			{
				return _Description4;
			}	
			set
			{
				_Description4 = value;
			}
		}

		public void UpdateDoorID(int DoorID)
		{
			// Changes door 1's id only, and treats 0 as no value. For example, with _DoorId at 5,
			// UpdateDoorID(0) leaves 5 and UpdateDoorID(7) stores 7. Negative ids are stored as
			// given.
			if(DoorID != 0)
			{
				this._DoorId = DoorID;
			}
		}

		/// <summary>
		/// DEVICE_IDX
		/// </summary>
		public int DeviceIDX
		{
			// Separate from DeviceId; nothing here keeps the two in step.
			get
			{
				return _DeviceIDX;
			}
			set
			{
				_DeviceIDX = value;
			}
		}

		/// <summary>
		/// DOOR_NO 1
		/// </summary>
		public int DoorNo1
		{
			// DoorNo1 to DoorNo4 are separate from DoorId to DoorId4 and are not worked out from
			// them.
			get
			{
				return _DoorNo1;
			}
			set
			{
				_DoorNo1 = value;
			}
		}

		public string ReaderUse_In_1
		{
			get
			{
				return _ReaderUse_In_1;
			}
			set
			{
				_ReaderUse_In_1 = value;
			}
		}

		public string ReaderName_In_1
		{
			get
			{
				return _ReaderName_In_1;
			}
			set
			{
				_ReaderName_In_1 = value;
			}
		}

		public string ReaderType_In_1
		{
			get
			{
				return _ReaderType_In_1;
			}
			set
			{
				_ReaderType_In_1 = value;
			}
		}

		public string BioReader_In_1
		{
			get
			{
				return _BioReader_In_1;
			}
			set
			{
				_BioReader_In_1 = value;
			}
		}

		public string OperationMode_In_1
		{
			get
			{
				return _OperationMode_In_1;
			}
			set
			{
				_OperationMode_In_1 = value;
			}
		}
		
		/// <summary>
		/// Usage and value are separate strings, so setting one leaves the other unchanged.
		/// </summary>
		public string OperationModeTSUsage_In_1
		{
			get
			{
				return _OperationModeTSUsage_In_1;
			}
			set
			{
				_OperationModeTSUsage_In_1 = value;
			}
		}

		public string OperationModeTS_In_1
		{
			get
			{
				return _OperationModeTS_In_1;
			}
			set
			{
				_OperationModeTS_In_1 = value;
			}
		}

		public string ReaderUse_Out_1
		{
			get
			{
				return _ReaderUse_Out_1;
			}
			set
			{
				_ReaderUse_Out_1 = value;
			}
		}

		public string ReaderName_Out_1
		{
			get
			{
				return _ReaderName_Out_1;
			}
			set
			{
				_ReaderName_Out_1 = value;
			}
		}

		public string ReaderType_Out_1
		{
			get
			{
				return _ReaderType_Out_1;
			}
			set
			{
				_ReaderType_Out_1 = value;
			}
		}

		public string BioReader_Out_1
		{
			get
			{
				return _BioReader_Out_1;
			}
			set
			{
				_BioReader_Out_1 = value;
			}
		}

		public string OperationMode_Out_1
		{
			get
			{
				return _OperationMode_Out_1;
			}
			set
			{
				_OperationMode_Out_1 = value;
			}
		}

		public string OperationModeTSUsage_Out_1
		{
			get
			{
				return _OperationModeTSUsage_Out_1;
			}
			set
			{
				_OperationModeTSUsage_Out_1 = value;
			}
		}

		public string OperationModeTS_Out_1
		{
			get
			{
				return _OperationModeTS_Out_1;
			}
			set
			{
				_OperationModeTS_Out_1 = value;
			}
		}
		
		/// <summary>
		/// DOOR_NO 2
		/// </summary>
		public int DoorNo2
		{
			get
			{
				return _DoorNo2;
			}
			set
			{
				_DoorNo2 = value;
			}
		}

		public string ReaderUse_In_2
		{
			get
			{
				return _ReaderUse_In_2;
			}
			set
			{
				_ReaderUse_In_2 = value;
			}
		}

		public string ReaderName_In_2
		{
			get
			{
				return _ReaderName_In_2;
			}
			set
			{
				_ReaderName_In_2 = value;
			}
		}

		public string ReaderType_In_2
		{
			get
			{
				return _ReaderType_In_2;
			}
			set
			{
				_ReaderType_In_2 = value;
			}
		}

		public string BioReader_In_2
		{
			get
			{
				return _BioReader_In_2;
			}
			set
			{
				_BioReader_In_2 = value;
			}
		}

		public string OperationMode_In_2
		{
			get
			{
				return _OperationMode_In_2;
			}
			set
			{
				_OperationMode_In_2 = value;
			}
		}
		
		/// <summary>
		/// Like block 1, this usage string is set apart from the TS value that follows.
		/// </summary>
		public string OperationModeTSUsage_In_2
		{
			get
			{
				return _OperationModeTSUsage_In_2;
			}
			set
			{
				_OperationModeTSUsage_In_2 = value;
			}
		}

		public string OperationModeTS_In_2
		{
			get
			{
				return _OperationModeTS_In_2;
			}
			set
			{
				_OperationModeTS_In_2 = value;
			}
		}

		public string ReaderUse_Out_2
		{
			get
			{
				return _ReaderUse_Out_2;
			}
			set
			{
				_ReaderUse_Out_2 = value;
			}
		}

		public string ReaderName_Out_2
		{
			get
			{
				return _ReaderName_Out_2;
			}
			set
			{
				_ReaderName_Out_2 = value;
			}
		}

		public string ReaderType_Out_2
		{
			get
			{
				return _ReaderType_Out_2;
			}
			set
			{
				_ReaderType_Out_2 = value;
			}
		}

		public string BioReader_Out_2
		{
			get
			{
				return _BioReader_Out_2;
			}
			set
			{
				_BioReader_Out_2 = value;
			}
		}

		public string OperationMode_Out_2
		{
			get
			{
				return _OperationMode_Out_2;
			}
			set
			{
				_OperationMode_Out_2 = value;
			}
		}

		public string OperationModeTSUsage_Out_2
		{
			get
			{
				return _OperationModeTSUsage_Out_2;
			}
			set
			{
				_OperationModeTSUsage_Out_2 = value;
			}
		}

		public string OperationModeTS_Out_2
		{
			get
			{
				return _OperationModeTS_Out_2;
			}
			set
			{
				_OperationModeTS_Out_2 = value;
			}
		}

		/// <summary>
		/// DOOR_NO 3
		/// </summary>
		public int DoorNo3
		{
			get
			{
				return _DoorNo3;
			}
			set
			{
				_DoorNo3 = value;
			}
		}

		public string ReaderUse_In_3
		{
			get
			{
				return _ReaderUse_In_3;
			}
			set
			{
				_ReaderUse_In_3 = value;
			}
		}

		public string ReaderName_In_3
		{
			get
			{
				return _ReaderName_In_3;
			}
			set
			{
				_ReaderName_In_3 = value;
			}
		}

		public string ReaderType_In_3
		{
			get
			{
				return _ReaderType_In_3;
			}
			set
			{
				_ReaderType_In_3 = value;
			}
		}

		public string BioReader_In_3
		{
			get
			{
				return _BioReader_In_3;
			}
			set
			{
				_BioReader_In_3 = value;
			}
		}

		public string OperationMode_In_3
		{
			get
			{
				return _OperationMode_In_3;
			}
			set
			{
				_OperationMode_In_3 = value;
			}
		}

		/// <summary>
		/// Like block 1, this usage string is set apart from the TS value that follows.
		/// </summary>
		public string OperationModeTSUsage_In_3
		{
			get
			{
				return _OperationModeTSUsage_In_3;
			}
			set
			{
				_OperationModeTSUsage_In_3 = value;
			}
		}

		public string OperationModeTS_In_3
		{
			get
			{
				return _OperationModeTS_In_3;
			}
			set
			{
				_OperationModeTS_In_3 = value;
			}
		}

		public string ReaderUse_Out_3
		{
			get
			{
				return _ReaderUse_Out_3;
			}
			set
			{
				_ReaderUse_Out_3 = value;
			}
		}

		public string ReaderName_Out_3
		{
			get
			{
				return _ReaderName_Out_3;
			}
			set
			{
				_ReaderName_Out_3 = value;
			}
		}

		public string ReaderType_Out_3
		{
			get
			{
				return _ReaderType_Out_3;
			}
			set
			{
				_ReaderType_Out_3 = value;
			}
		}

		public string BioReader_Out_3
		{
			get
			{
				return _BioReader_Out_3;
			}
			set
			{
				_BioReader_Out_3 = value;
			}
		}

		public string OperationMode_Out_3
		{
			get
			{
				return _OperationMode_Out_3;
			}
			set
			{
				_OperationMode_Out_3 = value;
			}
		}

		public string OperationModeTSUsage_Out_3
		{
			get
			{
				return _OperationModeTSUsage_Out_3;
			}
			set
			{
				_OperationModeTSUsage_Out_3 = value;
			}
		}

		public string OperationModeTS_Out_3
		{
			get
			{
				return _OperationModeTS_Out_3;
			}
			set
			{
				_OperationModeTS_Out_3 = value;
			}
		}

		/// <summary>
		/// DOOR_NO 4
		/// </summary>
		public int DoorNo4
		{
			get
			{
				return _DoorNo4;
			}
			set
			{
				_DoorNo4 = value;
			}
		}

		public string ReaderUse_In_4
		{
			get
			{
				return _ReaderUse_In_4;
			}
			set
			{
				_ReaderUse_In_4 = value;
			}
		}

		public string ReaderName_In_4
		{
			get
			{
				return _ReaderName_In_4;
			}
			set
			{
				_ReaderName_In_4 = value;
			}
		}

		public string ReaderType_In_4
		{
			get
			{
				return _ReaderType_In_4;
			}
			set
			{
				_ReaderType_In_4 = value;
			}
		}

		public string BioReader_In_4
		{
			get
			{
				return _BioReader_In_4;
			}
			set
			{
				_BioReader_In_4 = value;
			}
		}

		public string OperationMode_In_4
		{
			get
			{
				return _OperationMode_In_4;
			}
			set
			{
				_OperationMode_In_4 = value;
			}
		}

		/// <summary>
		/// Like block 1, this usage string is set apart from the TS value that follows.
		/// </summary>
		public string OperationModeTSUsage_In_4
		{
			get
			{
				return _OperationModeTSUsage_In_4;
			}
			set
			{
				_OperationModeTSUsage_In_4 = value;
			}
		}

		public string OperationModeTS_In_4
		{
			get
			{
				return _OperationModeTS_In_4;
			}
			set
			{
				_OperationModeTS_In_4 = value;
			}
		}

		public string ReaderUse_Out_4
		{
			get
			{
				return _ReaderUse_Out_4;
			}
			set
			{
				_ReaderUse_Out_4 = value;
			}
		}

		public string ReaderName_Out_4
		{
			get
			{
				return _ReaderName_Out_4;
			}
			set
			{
				_ReaderName_Out_4 = value;
			}
		}

		public string ReaderType_Out_4
		{
			get
			{
				return _ReaderType_Out_4;
			}
			set
			{
				_ReaderType_Out_4 = value;
			}
		}

		public string BioReader_Out_4
		{
			get
			{
				return _BioReader_Out_4;
			}
			set
			{
				_BioReader_Out_4 = value;
			}
		}

		public string OperationMode_Out_4
		{
			get
			{
				return _OperationMode_Out_4;
			}
			set
			{
				_OperationMode_Out_4 = value;
			}
		}

		public string OperationModeTSUsage_Out_4
		{
			get
			{
				return _OperationModeTSUsage_Out_4;
			}
			set
			{
				_OperationModeTSUsage_Out_4 = value;
			}
		}

		public string OperationModeTS_Out_4
		{
			get
			{
				return _OperationModeTS_Out_4;
			}
			set
			{
				_OperationModeTS_Out_4 = value;
			}
		}

		public List<PlanDoorItemDM> PlanDoorItemDataList
		{
			// Starts as an empty list. The getter returns the list itself, so adding to it changes
			// this object.
			get
			{
				return _planDoorItemDataList;
			}

			set
			{
				// Can replace the list with null, after which readers get null instead of an empty
				// list.
				_planDoorItemDataList = value;
			}
		}

		public bool IsAreaDelete
		{
			// Defaults to false, and nothing in this class sets it apart from this setter.
			get
			{
				return _isAreaDelete;
			}

			set
			{
				_isAreaDelete = value;
			}
		}

	}

	/// <summary>
	/// One plan item entry for a door device, keyed by device index and item index.
	/// IsDeletePlanAllItem tells which of the two constructor forms the entry follows.
	/// </summary>
	public class PlanDoorItemDM
	{
		private bool _isDeletePlanAllItem;
		private int _PlanID;
		private int _DeviceIDX;
		private int _ItemIDX;
		private string _ItemName;

		public PlanDoorItemDM()
		{
			// Leaves the ids at 0 and the name null; setting the flag here only repeats its
			// default.
			_isDeletePlanAllItem = false;
		}

		public PlanDoorItemDM(bool isDeletePlanAllItem, int DeviceIDX, int ItemIDX)
		{
			// In this form PlanID stays 0 and ItemName null, so only the flag, device index and
			// item index carry values.
			this._isDeletePlanAllItem = isDeletePlanAllItem;
			this._DeviceIDX = DeviceIDX;
			this._ItemIDX = ItemIDX;
		}

		public PlanDoorItemDM(int PlanID, int DeviceIDX, int ItemIDX, string ItemName)
		{
			// In this form the flag is false and all four values are stored.
			this._isDeletePlanAllItem = false;
			this._PlanID = PlanID;
			this._DeviceIDX = DeviceIDX;
			this._ItemIDX = ItemIDX;
			this._ItemName = ItemName;
		}

		public bool IsDeletePlanAllItem
		{
			get
			{
				return _isDeletePlanAllItem;
			}
			// Settable after construction, so an entry built with the four-value constructor can
			// still have its flag turned on.
			set
			{
				_isDeletePlanAllItem = value;
			}
		}


		public int PlanID
		{
			get
			{
				return _PlanID;
			}
			set
			{
				_PlanID = value;
			}
		}

		public int DeviceIDX
		{
			get
			{
				return _DeviceIDX;
			}
			set
			{
				_DeviceIDX = value;
			}
		}

		public int ItemIDX
		{
			get
			{
				return _ItemIDX;
			}
			set
			{
				_ItemIDX = value;
			}
		}

		public string ItemName
		{
			get
			{
				return _ItemName;
			}
			set
			{
				_ItemName = value;
			}
		}
	}
}
