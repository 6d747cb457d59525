/*
 * Carries time schedule data between layers. It holds scalar values for one schedule (id, name,
 * description, day-of-week string and linked ids), two DataTables for schedule and holiday group
 * listings, and four ArrayLists for collected ids and loaded rows. The lists are created with the
 * object and exposed only through getters, so callers fill them in place. UpdateSaveKey is the one
 * method with logic.
 */
using System.Data;
using System.Collections;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	/// <summary>
	/// TimeScheduleDM 的摘要說明。
	/// </summary>
	public class TimeScheduleDM
	{
		#region 變數宣告

		private int _TscId;
		private string _TscName;
		private string _Description;
		private string _Dow;
		private int _TcdId;
		private int _HolGrpId;
		private int _SaveKey; //[1]新增  [2]修改
		/// <summary>
		/// Like the other three lists here, this one is created at construction and has no setter,
		/// so callers get a non-null list and add to its contents rather than assigning a new one.
		/// </summary>
		private ArrayList _TscIdArr= new ArrayList(); //存放時間表ID
		private ArrayList _HolGrpIdArr= new ArrayList(); //存放假日群組ID

		/// <summary>
		/// No initializer, so this stays null until the TscInfo setter assigns a table.
		/// </summary>
		private DataTable _TscInfo;
		private DataTable _HolMInfo;

		private ArrayList _TSData= new ArrayList();
		private ArrayList _HolData= new ArrayList();

		#endregion

		#region 結構宣告

		/// <summary>
		/// 防止不斷撈取資料的結構
		/// </summary>
		public struct stTscDM
		{
			public string _tscName;
			public int _tscId;
		}

		#endregion

		#region 屬性宣告

		/// <summary>
		/// 存放時間表ID
		/// </summary>
		public ArrayList TscIdArr
		{
			get{return _TscIdArr;}
		}

		/// <summary>
		/// 存放假日群組ID
		/// </summary>
		public ArrayList HolGrpIdArr
		{
			get {return _HolGrpIdArr;}
		}

		//取得時間表資料
		public ArrayList TSData
		{
			get{return _TSData;}
		}

		//取得假日群組資料
		public ArrayList HolData
		{
			get{return _HolData;}
		}

		//時間表ID
		public int TscId
		{
			set{_TscId=value;}
			get{return _TscId;}
		}
		
		//時間表名稱
		public string TscName
		{
			set{_TscName=value;}
			get{return _TscName;}
		}
		
		//說明
		public string Description
		{
			set{_Description=value;}
			get{return _Description;}
		}
		
		//星期幾
		public string Dow
		{
			set{_Dow=value;}
			get{return _Dow;}
		}
		
		//作息時間ID
		public int TcdId
		{
			set{_TcdId=value;}
			get{return _TcdId;}
		}
		
		//假日群組ID
		public int HolGrpId
		{
			set{_HolGrpId=value;}
			get{return _HolGrpId;}
		}
		
		//作息時間表資料
		public DataTable TscInfo
		{
			set{_TscInfo=value;}
			get{return _TscInfo;}
		}
		
		//假日群組清單資料
		public DataTable HolMInfo
		{
			set{_HolMInfo=value;}
			get{return _HolMInfo;}
		}
		
		//[1]新增  [2]修改
		public int SaveKey
		{
			set{_SaveKey=value;}
			get{return _SaveKey;}
		}

		#endregion

		#region 方法宣告

		/// <summary>
		/// 一般的建構函數
		/// </summary>
		public TimeScheduleDM()
		{
		}
	
		/// <summary>
		/// 更新[1]新增  [2]修改
		/// </summary>
		/// <param name="savekey"></param>
		public void UpdateSaveKey(int savekey)
		{
			// Zero or negative input is ignored and the earlier mode is kept: after a 1 has been
			// stored, UpdateSaveKey(0) leaves 1 in place, while UpdateSaveKey(2) stores 2.
			if(savekey>0)
			{
				_SaveKey=savekey;
			} 
		}

		#endregion
	}
}
