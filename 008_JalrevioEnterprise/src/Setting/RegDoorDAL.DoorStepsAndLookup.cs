/*
 * Handles door data access: existence checks, fire-group lookups, transactional helpers that store
 * and clear a door's reader, input, output and company links, a door delete, and the lookup tables
 * behind combos and grids. Each statement is one of the class's query-text fields. It is either
 * bound through an OleDbParamList or built with string.Format from integer ids and a language
 * type. The save and clear helpers take the caller's OleDbTransaction, so their writes commit or
 * roll back together. Delete is the only method here that opens its own connection and
 * transaction. A reader, input, output or schedule id of 0 means "none": UpdateDoor writes it as
 * NULL, and the link helpers skip it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.Plan;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDoorDAL
	{
		/// <summary>
		/// Returns true when _chkDoorID_Exist yields at least one row for this device and door;
		/// only the first Read is checked, so several matching rows give the same answer as one.
		/// </summary>
		public bool IsExistDoorID(int DeviceIDX,int DoorID)
		{
			bool retBool = false;
			// OleDb matches command parameters by position, not by name, so the order of these Add
			// calls must follow the placeholders in the query.
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
			list.Add(new OleDbParameter( "p_DoorID", OleDbType.Integer)).Value = DoorID;
			
			// Any returned row counts as a match. The reader is closed when the check ends.
			using(OleDbDataReader dr = QueryHelper.ExecuteReader(_chkDoorID_Exist,list))
			{
				if(dr.Read())
				{
					retBool = true;
				}
			}
			return retBool;
		}

		/// <summary>
		/// Same single-Read check as IsExistDoorID, narrowed further by reader id through
		/// _chkReaderID_Exist.
		/// </summary>
		public bool IsExistReaderID(int DeviceIDX,int DoorID,int ReaderID)
		{
			bool retBool = false;
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
			list.Add(new OleDbParameter( "p_DoorID", OleDbType.Integer)).Value = DoorID;
			list.Add(new OleDbParameter( "p_ReaderID", OleDbType.Integer)).Value = ReaderID;
			
			using(OleDbDataReader dr = QueryHelper.ExecuteReader(_chkReaderID_Exist,list))
			{
				if(dr.Read())
				{
					retBool = true;
				}
			}
			return retBool;
		}

		/// <summary>
		/// Fills a table from _getFIRE_FLAG_CNT, keyed by site, loop, device and input number, in
		/// that order.
		/// </summary>
		public DataTable getFIRE_FLAG_CNT(int SITEID,int LOOPID,int DEVICEID,int INPUTNO)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter("p_SITEID", OleDbType.Integer )).Value = SITEID;
			list.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer )).Value = LOOPID;
			list.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer )).Value = DEVICEID;
			list.Add(new OleDbParameter("p_INPUTNO", OleDbType.Integer )).Value = INPUTNO;
			return QueryHelper.FillDataTable(_getFIRE_FLAG_CNT,list);
		}

		public DataTable getFIREGROUP_CNT(int SITEID,int LOOPID,int DEVICEID,int INPUTNO)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter("p_SITEID", OleDbType.Integer )).Value = SITEID;
			list.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer )).Value = LOOPID;
			list.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer )).Value = DEVICEID;
			list.Add(new OleDbParameter("p_INPUTNO", OleDbType.Integer )).Value = INPUTNO;
			// The input number is bound a second time under another name because positional
			// binding needs one parameter per placeholder; the query uses the value in two places.
			list.Add(new OleDbParameter("p_INPUTNO_1", OleDbType.Integer )).Value = INPUTNO;
			return QueryHelper.FillDataTable(_getFIREGROUP_CNT,list);
		}

		/// <summary>
		/// Same four keys and doubled input number as getFIREGROUP_CNT, run against
		/// _getFIREGROUP_IN.
		/// </summary>
		public DataTable getFIREGROUP_IN(int SITEID,int LOOPID,int DEVICEID,int INPUTNO)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter("p_SITEID", OleDbType.Integer )).Value = SITEID;
			list.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer )).Value = LOOPID;
			list.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer )).Value = DEVICEID;
			list.Add(new OleDbParameter("p_INPUTNO", OleDbType.Integer )).Value = INPUTNO;
			list.Add(new OleDbParameter("p_INPUTNO_1", OleDbType.Integer )).Value = INPUTNO;
			return QueryHelper.FillDataTable(_getFIREGROUP_IN,list);
		}

		public DataTable getFIREGROUP_NOT()
		{
			OleDbParamList list = new OleDbParamList();
			// The only parameter is a constant 0, so this lookup takes no caller input.
			list.Add(new OleDbParameter("p_CNT", OleDbType.Integer )).Value = 0;
			return QueryHelper.FillDataTable(_getFIREGROUP_NOT,list);
		}

		/// <summary>
		/// Writes every editable door column through _updRegDoor inside the caller's transaction.
		/// DoorId is added last, so it binds the statement's final placeholder.
		/// </summary>
		private void UpdateDoor(OleDbTransaction transaction, DoorDM doorData)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DEVID", OleDbType.Integer)).Value = doorData.DeviceId;
			list.Add(new OleDbParameter( "p_DORName", OleDbType.VarWChar)).Value = doorData.DoorName;
			list.Add(new OleDbParameter( "p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;

			// A zero id is stored as DBNull rather than 0; for example, InReader 0 writes NULL and
			// InReader 5 writes 5. The same rule applies to OutReader, InputNo, InputExitButton,
			// OutputNo and TSIndex below.
			if(doorData.InReader == 0)
				list.Add(new OleDbParameter( "p_DORInReader", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_DORInReader", OleDbType.Integer)).Value = doorData.InReader;

			if(doorData.OutReader == 0)
				list.Add(new OleDbParameter( "p_DOROutReader", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_DOROutReader", OleDbType.Integer)).Value = doorData.OutReader;

			if(doorData.InputNo == 0)
				list.Add(new OleDbParameter( "p_RefInputNo", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_RefInputNo", OleDbType.Integer)).Value = doorData.InputNo;

			if(doorData.InputExitButton == 0)
				list.Add(new OleDbParameter( "p_RefExitInputNo", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_RefExitInputNo", OleDbType.Integer)).Value = doorData.InputExitButton;

			if(doorData.OutputNo == 0)
				list.Add(new OleDbParameter( "p_RefOutputNo", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_RefOutputNo", OleDbType.Integer)).Value = doorData.OutputNo;

			list.Add(new OleDbParameter( "p_PlanUse", OleDbType.VarWChar)).Value = doorData.PlanUse;
			list.Add(new OleDbParameter( "p_ICNGroupID", OleDbType.Integer)).Value = doorData.IconGroupId;
			list.Add(new OleDbParameter( "p_TimeScheduleUse", OleDbType.VarWChar)).Value = doorData.TSIndexUse;

			// The schedule index follows the same zero-to-NULL rule, while the TSIndexUse flag
			// bound just above is written as is.
			if(doorData.TSIndex == 0)
				list.Add(new OleDbParameter( "p_TimeScheduleIndex", OleDbType.Integer)).Value = System.DBNull.Value;
			else
				list.Add(new OleDbParameter( "p_TimeScheduleIndex", OleDbType.Integer)).Value = doorData.TSIndex;

			list.Add(new OleDbParameter( "p_AntipassbackUse", OleDbType.VarWChar)).Value = doorData.AntipassbackUse;
			list.Add(new OleDbParameter( "p_DoorOperationType", OleDbType.VarWChar)).Value = doorData.DoorOperationType;
			list.Add(new OleDbParameter( "p_Seconds", OleDbType.VarWChar)).Value = doorData.Seconds;
			list.Add(new OleDbParameter( "p_DORDescription", OleDbType.VarWChar)).Value = doorData.Description;
			list.Add(new OleDbParameter( "p_DORID", OleDbType.Integer)).Value = doorData.DoorId;

			QueryHelper.ExecuteNonQuery(transaction,_updRegDoor, list);
		}

		/// <summary>
		/// Re-links readers to the door in the caller's transaction. It first runs two device/door
		/// statements, then one link and one config update for each non-zero reader. The in reader
		/// gets direction value "1" and the out reader "2". With InReader 7 and OutReader 0, only
		/// reader 7 is linked, as direction 1.
		/// </summary>
		private void SaveReaderDoor(OleDbTransaction transaction, DoorDM doorData)
		{
			// The device and door ids are integers formatted directly into the statement text, so
			// these two run with no parameter list.
			string sql = string.Format(_updReaderDoorNull, doorData.DeviceId, doorData.DoorId);
			string sql2 = string.Format(_updReaderConfigNull, doorData.DeviceId, doorData.DoorId);
			// These two statements run before the per-reader updates, so the links written below
			// act on the state they leave.
			QueryHelper.ExecuteNonQuery(transaction,sql, null);
			QueryHelper.ExecuteNonQuery(transaction,sql2, null);


			if(doorData.InReader != 0)
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_DOORID", OleDbType.Integer)).Value = doorData.DoorId;
				list.Add(new OleDbParameter( "p_READERIDX", OleDbType.Integer)).Value = doorData.InReader;
				QueryHelper.ExecuteNonQuery(transaction,_updReaderDoor, list);

				OleDbParamList configParams = new OleDbParamList();
				// The direction is given as a string to a parameter typed Integer; the value is
				// converted when the command runs.
				configParams.Add(new OleDbParameter( "p_InOut", OleDbType.Integer)).Value = "1";
				configParams.Add(new OleDbParameter( "p_READERIDX", OleDbType.Integer)).Value = doorData.InReader;
				QueryHelper.ExecuteNonQuery(transaction,_updReaderConfig, configParams);
			}

			if(doorData.OutReader != 0)
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_DOORID", OleDbType.Integer)).Value = doorData.DoorId;
				list.Add(new OleDbParameter( "p_READERIDX", OleDbType.Integer)).Value = doorData.OutReader;
				QueryHelper.ExecuteNonQuery(transaction,_updReaderDoor, list);

				OleDbParamList configParams = new OleDbParamList();
				configParams.Add(new OleDbParameter( "p_InOut", OleDbType.Integer)).Value = "2";
				configParams.Add(new OleDbParameter( "p_READERIDX", OleDbType.Integer)).Value = doorData.OutReader;
				QueryHelper.ExecuteNonQuery(transaction,_updReaderConfig, configParams);
			}

		}

		/// <summary>
		/// First runs _updInputDoorNull for the door, then links the door-contact input and the
		/// exit-button input through the same _updInputDoor statement. With InputNo 3 and
		/// InputExitButton 4 it runs twice, once per input; with both 0 only the first statement
		/// runs.
		/// </summary>
		private void SaveInputDoor(OleDbTransaction transaction, DoorDM doorData)
		{
			string sql = string.Format(_updInputDoorNull, doorData.DoorId);
			// This overload is called without a parameter list; the door id is already part of the
			// formatted text.
			QueryHelper.ExecuteNonQuery(transaction,sql);

			if(doorData.InputNo != 0)
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_DoorID", OleDbType.Integer)).Value = doorData.DoorId;
				list.Add(new OleDbParameter( "p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;				
				list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
				list.Add(new OleDbParameter( "p_InputNo", OleDbType.Integer)).Value = doorData.InputNo;
				QueryHelper.ExecuteNonQuery(transaction,_updInputDoor, list);

			}

			if(doorData.InputExitButton != 0)
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_DoorID", OleDbType.Integer)).Value = doorData.DoorId;
				list.Add(new OleDbParameter( "p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;				
				list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
				list.Add(new OleDbParameter( "p_InputNo", OleDbType.Integer)).Value = doorData.InputExitButton;
				QueryHelper.ExecuteNonQuery(transaction,_updInputDoor, list);
			}
		}

		/// <summary>
		/// Same pattern for outputs: run _updOutputDoorNull for the door, then link OutputNo
		/// through _updOutputDoor unless it is 0.
		/// </summary>
		private void SaveOutputDoor(OleDbTransaction transaction, DoorDM doorData)
		{
			string sql = string.Format(_updOutputDoorNull, doorData.DoorId);
			QueryHelper.ExecuteNonQuery(transaction,sql, null);

			if(doorData.OutputNo != 0)
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_DoorID", OleDbType.Integer)).Value = doorData.DoorId;
				list.Add(new OleDbParameter( "p_BLFID", OleDbType.Integer)).Value = doorData.BuildingFloorId;
				list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
				list.Add(new OleDbParameter( "p_OutputNo", OleDbType.Integer)).Value = doorData.OutputNo;
				QueryHelper.ExecuteNonQuery(transaction,_updOutputDoor, list);
			}
		}

		/// <summary>
		/// Adds a company-door row only when the application has a non-zero company id and
		/// IsExistCompanyDoor reports no existing row. With company id 0, nothing is written.
		/// </summary>
		private void InsertCompanyDoor(OleDbTransaction transaction, DoorDM doorData)
		{
			if(SysEnv.Application.CompanyId != 0 && !IsExistCompanyDoor(doorData))
			{
				OleDbParamList list = new OleDbParamList();
				list.Add(new OleDbParameter( "p_CMPID", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
				list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = doorData.DeviceId;
				list.Add(new OleDbParameter( "p_DOORID", OleDbType.Integer)).Value = doorData.DoorId;
				QueryHelper.ExecuteNonQuery(transaction,_insCompanyDoor, list);
			}
		}

		private void DeleteCompanyDoorReaderInOut(OleDbTransaction transaction)
		{
			// The statement is run through FillDataTable inside the transaction, and the returned
			// table is thrown away.
			QueryHelper.FillDataTable(transaction,_delCompanyReaderInOut, null);
		}

		public ActionResult Delete(int DeviceIDX)
		{
			OleDbConnection connection = null;
			OleDbTransaction transaction = null;
			try
			{
				connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
				connection.Open();
				transaction = connection.BeginTransaction();
				this.DeleteDoor(transaction, DeviceIDX);
				transaction.Commit();
			}
			catch
			{
				// OleDbTransaction.Connection is null once the transaction has completed, so this
				// check skips Rollback when a failure happens after the transaction is already
				// finished.
				if(transaction != null && transaction.Connection != null)
					transaction.Rollback();

				ActionResult failResult = new ActionResult("Err_Action_Failed");
				failResult.Message.AddMessagePiece("@@Value", DeviceIDX.ToString());
				return failResult;
			}
			finally
			{
				// The finally block runs before the catch block's return takes effect, so the
				// transaction and connection are disposed on both paths.
				if (transaction != null)transaction.Dispose();
				if (connection != null)connection.Dispose();
			}
			ActionResult successResult = new ActionResult("Info_Action_Succeed");
			successResult.Message.AddMessagePiece("@@Value", DeviceIDX.ToString());
			return successResult;
			
		}

		/// <summary>
		/// The door id is both formatted into _delRegDoor and bound as a VarWChar parameter; which
		/// of the two the statement uses depends on its text.
		/// </summary>
		private void DeleteDoor(OleDbTransaction transaction, int DoorID)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter("P_DoorID", OleDbType.VarWChar)).Value = DoorID;

			string sql = string.Format(_delRegDoor,DoorID);

			QueryHelper.ExecuteNonQuery(transaction,sql, list);
		}

		/// <summary>
		/// Removes the company link for this device and door inside the caller's transaction.
		/// </summary>
		private void DeleteCompanyDoor(OleDbTransaction transaction,DoorDM doorData)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DEVICEIDX", OleDbType.Integer)).Value = doorData.DeviceId;
			list.Add(new OleDbParameter( "p_DORID", OleDbType.Integer)).Value = doorData.DoorId;
			QueryHelper.ExecuteNonQuery(transaction,_delCompanyDoor, list);
		}

		/// <summary>
		/// Runs the same two device/door statements that SaveReaderDoor runs first, without linking
		/// any readers afterwards.
		/// </summary>
		private void DeleteReaderDoor(OleDbTransaction transaction,DoorDM doorData)
		{
			string sql1 = string.Format(_updReaderDoorNull, doorData.DeviceId, doorData.DoorId);
			string sql2 = string.Format(_updReaderConfigNull, doorData.DeviceId, doorData.DoorId);
			QueryHelper.ExecuteNonQuery(transaction,sql1, null);
			QueryHelper.ExecuteNonQuery(transaction,sql2, null);
		}

		/// <summary>
		/// The input-only half of SaveInputDoor: runs _updInputDoorNull for the door and links
		/// nothing.
		/// </summary>
		private void DeleteInputDoor(OleDbTransaction transaction,DoorDM doorData)
		{
			string sql = string.Format(_updInputDoorNull, doorData.DoorId);
			QueryHelper.ExecuteNonQuery(transaction,sql, null);
		}

		/// <summary>
		/// The output-only half of SaveOutputDoor: runs _updOutputDoorNull for the door and links
		/// nothing.
		/// </summary>
		private void DeleteOutputDoor(OleDbTransaction transaction,DoorDM doorData)
		{
			string sql = string.Format(_updOutputDoorNull, doorData.DoorId);
			QueryHelper.ExecuteNonQuery(transaction, sql, null);
		}

		/// <summary>
		/// Fills a table from _selForceDoor for one device id.
		/// </summary>
		public DataTable getForceDoorConfig(int devID)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DevId", OleDbType.Integer)).Value = devID;

			return QueryHelper.FillDataTable(_selForceDoor, list);
		}
		/// <summary>
		/// IsDeletePlanAllItem chooses between removing one plan's entry and removing the item from
		/// every plan.
		/// </summary>
		private void DeletePlanItems(OleDbTransaction transaction, PlanDoorItemDM planDoorItemData)
		{
			if(planDoorItemData.IsDeletePlanAllItem)
				this.DeletePlanAllItem(transaction, planDoorItemData);
			else
                this.DeletePlanItem(transaction, planDoorItemData);
		}

		private void DeletePlanItem(OleDbTransaction transaction, PlanDoorItemDM planDoorItemData)
		{
			RegPlanDAL regPlanDAL = new RegPlanDAL();
			// A new RegPlanDAL does the work inside this transaction, with the fixed kind code 'D'
			// and the plan, device and item ids.
			regPlanDAL.DeletePlanItem(transaction, 'D', planDoorItemData.PlanID, planDoorItemData.DeviceIDX, planDoorItemData.ItemIDX);
		}

		private void DeletePlanAllItem(OleDbTransaction transaction, PlanDoorItemDM planDoorItemData)
		{
			RegPlanDAL regPlanDAL = new RegPlanDAL();
			// No plan id is passed here, so the removal is keyed only by the 'D' kind code, device
			// and item.
			regPlanDAL.DeletePlanAllItem(transaction, 'D', planDoorItemData.DeviceIDX, planDoorItemData.ItemIDX);
		}

		/*특수 함수*/
		public int GetCountDoor()
		{
			// Any failure, whether from the query or from the conversion (for example a DBNull
			// scalar), is turned into a count of 0, so 0 can mean either no doors or an error.
			try
			{
				return Convert.ToInt32(QueryHelper.ExecuteScalar(_selCountDoor));
			}
			catch
			{
				return 0;
			}
		}
		public int GetDeviceDoorCount(int DeviceIDX)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

			// The scalar is passed to Func.ConvInt; unlike GetCountDoor, nothing here catches an
			// exception.
			return Func.ConvInt(QueryHelper.ExecuteScalar(_selDeviceDoorCount,list));
		}
		public DataTable GetDeviceCombo()
		{
			// The application's current language type is formatted into the query text, so rows
			// come back for that language.
			string sql = string.Format( _selDeviceCombo, SysEnv.Application.LanguageType);
			return QueryHelper.FillDataTable(sql);
		}
		public DataTable GetDoorListCombo()
		{
			// The StringBuilder only wraps the fixed query text; nothing is appended before it
			// runs.
			StringBuilder sbSql = new StringBuilder(_selDoorListCombo);
			return QueryHelper.FillDataTable(sbSql.ToString(), null);
		}
		public DataTable GetDeviceDoorList(int DeviceIDX)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

			StringBuilder sbSql = new StringBuilder(  _selDeviceDoorList );
			return QueryHelper.FillDataTable(sbSql.ToString(), list);
		}

		public DataTable SelectOutputList(int devID)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DevId", OleDbType.Integer)).Value = devID;

			return QueryHelper.FillDataTable(_selOutputList, list);
		}

		public DataTable SelectDoorList(int doorID)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter( "p_DorId", OleDbType.Integer)).Value = doorID;

			// Uses the localizer's default language type, not the application language used by the
			// reader and relay lookups below.
			string sql = string.Format(_selDoorList, SysVariable.Localizer.DefaultLanguageType);
			return QueryHelper.FillDataTable(sql, list);
		}

		public DataTable SelectInOutReader(int DeviceIDX,int DoorID)
		{
			// The language type, device id and door id are all formatted into the text; the
			// reader, contact, exit-button and relay lookups below follow the same pattern.
			string sql = string.Format(_selReaderList, SysEnv.Application.LanguageType, DeviceIDX, DoorID);
			return QueryHelper.FillDataTable( sql );
		}
		public DataTable SelectInReader(int DeviceIDX,int DoorID)
		{
			string sql = string.Format(_selInReader, SysEnv.Application.LanguageType, DeviceIDX, DoorID );
			return QueryHelper.FillDataTable( sql );
		}
		public DataTable SelectOutReader(int DeviceIDX,int DoorID)
		{
			string sql = string.Format(_selOutReader, SysEnv.Application.LanguageType, DeviceIDX, DoorID );
			return QueryHelper.FillDataTable( sql );
		}
		public DataTable SelectDoorContact(int DeviceIDX,int DoorID)
		{
			string sql = string.Format(_selDoorContact, SysEnv.Application.LanguageType, DeviceIDX, DoorID );
			return QueryHelper.FillDataTable( sql );
		}
		public DataTable SelectExitButton(int DeviceIDX, int DoorID)
		{
			string sql = string.Format(_selExitButton, SysEnv.Application.LanguageType, DeviceIDX, DoorID );
			return QueryHelper.FillDataTable( sql );
		}
		public DataTable SelectRelay(int DeviceIDX,int DoorID)
		{
			string sql = string.Format(_selRelay, SysEnv.Application.LanguageType, DeviceIDX, DoorID );
			return QueryHelper.FillDataTable( sql );
		}

		public DataTable SelectInOutReader()
		{
			string sql = string.Format(_selInOutReader, Localizer.DefaultLanguageType);
			// The empty DataTable is replaced at once by the filled one, so it only serves as the
			// variable's first value.
			DataTable dt = new DataTable();
			dt = QueryHelper.FillDataTable(sql);
			return dt;
		}
		public DataTable SelectDoorOperationType()
		{
			string sql = string.Format(_selDoorOperationType, Localizer.DefaultLanguageType);
			DataTable dt = new DataTable();
			dt = QueryHelper.FillDataTable(sql);
			return dt;
		}
		/// <summary>
		/// Filters by site, loop and device only when none of the three is "-1"; any single "-1"
		/// returns the unfiltered grid. For example, "1", "2", "-1" gives all rows.
		/// </summary>
		public DataTable SelectDoorGrid(string sSiteID,string sLoopID,string sDeviceID)
		{
			OleDbParamList list = new OleDbParamList();
			if(sSiteID != "-1" && sLoopID != "-1" && sDeviceID != "-1")
			{
				// The ids stay strings and are bound as VarWChar, in site, loop, device order to
				// match the placeholders.
				list.Add(new OleDbParameter("SITID",OleDbType.VarWChar)).Value = sSiteID;
				list.Add(new OleDbParameter("LOPID",OleDbType.VarWChar)).Value = sLoopID;
				list.Add(new OleDbParameter("DEVID",OleDbType.VarWChar)).Value = sDeviceID;

				return QueryHelper.FillDataTable(_selDoorGrid,list);
			}
			else
			{
				return QueryHelper.FillDataTable(_selDoorGridAll,null);
			}				
		}
		public DataTable SelectIconList()
		{
			return QueryHelper.FillDataTable(_selIconList, null);
		}
		/// <summary>
		/// Returns the icons of one icon group, bound by group id.
		/// </summary>
		public DataTable SelectIcon(int iconGroupId)
		{
			OleDbParamList list = new OleDbParamList();
			list.Add(new OleDbParameter("p_ICNGROUPID",OleDbType.Integer)).Value = iconGroupId;

			return QueryHelper.FillDataTable(_getIcon, list);
		}
	}
}
