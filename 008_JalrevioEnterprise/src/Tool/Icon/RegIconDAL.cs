/*
 * Stores and reads icon groups, their per-state icon rows and the image blobs behind them, using
 * the three icon tables plus common-code and option lookup tables. Save sends a GroupId of 0 to
 * Insert and any other value to Update. Insert writes the group, reads back the highest group id
 * into the IconDM, then writes an image row and a linking icon row for each DataTable row. Update
 * rewrites the group's name and description and each image row in place. Insert, Update and Delete
 * each open their own connection and transaction, roll back on an exception and return an
 * ActionResult instead of throwing. The read methods format the localizer's language column into
 * SQL text and return DataTables.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Enterprise.Tool.Icon;
using Jalrevio.Enterprise.Tool.Option;

namespace Jalrevio.Enterprise.Tool.Icon
{
	/// <summary>
	/// 아이콘 그룹과 아이콘 이미지를 Database에 등록, 수정, 삭제, 조회하는 클래스입니다.
	/// </summary>
	public class RegIconDAL
	{
		/// <summary>
		/// 아이콘 조회 쿼리
		/// </summary>
		private const string _selRegIcon = @"
            SELECT GRP.ICNGROUPID,
                   ICN.ICNID, 
                   IMG.ICNIMAGEID, 
                   ICNGROUPNAME, 
                   ICNTYPE,
                   (SELECT {0} 
                    FROM   C_SYS_COMMON_D 
                    WHERE  CODEM = 'ICN' 
                    AND    CODE = GRP.ICNTYPE) AS ICNTYPENAME,
                   ICNSTATE,ICNIMAGE,
                   ICNFILENAME,
                   ICNFILELENGTH
            FROM   SA_OPT_ICON_GROUP GRP, SA_OPT_ICON ICN, SA_OPT_ICON_IMAGE IMG
            WHERE  GRP.ICNGROUPID = ICN.ICNGROUPID
            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID
            ";

		/// <summary>
		/// 아이콘 유형 콤보연동 쿼리
		/// </summary>
		private const string _selIconType = @"
            SELECT CODE VALUE, {0} TEXT
            FROM C_SYS_COMMON_D
            WHERE CODEM LIKE 'ICN'
            ";

		/// <summary>
		/// 기본 아이콘 얻어오기 쿼리
		/// </summary>
		private const string _selDefaultIcon = @"
            SELECT ICN.ICNIMAGEID, 
                   IMG.ICNIMAGE, 
                   ICNFILENAME, 
                   ICNFILELENGTH, 
                   GRP.ICNTYPE, 
                   ICN.ICNSTATE
            FROM   SA_OPT_ICON_GROUP GRP, SA_OPT_ICON_IMAGE IMG, SA_OPT_ICON ICN 
            WHERE  ICNDEFAULT = 1
            AND    GRP.ICNGROUPID = ICN.ICNGROUPID
            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID
            ";

		/// <summary>
		/// 더블클릭된 아이콘 쿼리
		/// </summary>
		private const string _selDoubleClicked = @"
            SELECT ICN.ICNID, 
                   ICN.ICNSTATE, 
                   IMG.ICNFILENAME, 
                   IMG.ICNFILELENGTH,
                   IMG.ICNIMAGEID, 
                   IMG.ICNIMAGE
            FROM   SA_OPT_ICON ICN, SA_OPT_ICON_IMAGE IMG
            WHERE  ICN.ICNGROUPID = ?
            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID
            ";

		/// <summary>
		/// 아이콘 그룹 ID 최대값 쿼리
		/// </summary>
		private const string _getIconGroupID = @"
            SELECT MAX(ICNGROUPID)
            FROM SA_OPT_ICON_GROUP
            ";

		/// <summary>
		/// 아이콘 이미지 ID 최대값 쿼리
		/// </summary>
		private const string _getIconImageID = @"
            SELECT MAX(ICNIMAGEID)
            FROM SA_OPT_ICON_IMAGE
            ";

		/// <summary>
		/// 아이콘 그룹 ID 쿼리
		/// </summary>
		private const string _getGroupID = @"
            SELECT MAX(ICNGROUPID)
            FROM SA_OPT_ICON_GROUP
            ";

		/// <summary>
		/// 아이콘 이미지 ID 쿼리
		/// </summary>
		private const string _getImageID = @"
            SELECT MAX(ICNIMAGEID)
            FROM SA_OPT_ICON_IMAGE
            ";

		/// <summary>
		/// 아이콘 이미지 리스트 쿼리
		/// </summary>
		private const string _getImageList = @"
            SELECT ICN.ICNIMAGEID
            FROM SA_OPT_ICON ICN, SA_OPT_ICON_GROUP GRP
            WHERE ICN.ICNGROUPID = ?
            AND GRP.ICNDEFAULT <> 'TRUE'
            AND	ICN.ICNGROUPID = GRP.ICNGROUPID
            ";

		/// <summary>
		/// 아이콘 그룹 등록 쿼리
		/// </summary>
		private const string _insIconGroup = @"
            INSERT INTO SA_OPT_ICON_GROUP
            (ICNGROUPNAME, ICNTYPE, DESCRIPTION)
            VALUES(?, ?, ?)
            ";

		/// <summary>
		/// 아이콘 이미지 등록 쿼리
		/// </summary>
		private const string _insIconImage = @"
            INSERT INTO SA_OPT_ICON_IMAGE
            (ICNIMAGE, ICNFILENAME, ICNFILELENGTH)
            VALUES
            (?, ?, ?)
            ";

		/// <summary>
		/// 아이콘 등록 쿼리
		/// </summary>
		private const string _insIcon = @"
            INSERT INTO SA_OPT_ICON
            (ICNGROUPID, ICNSTATE, ICNIMAGEID)
            VALUES(?, ?, ?)
            ";

		/// <summary>
		/// 아이콘 그룹 수정 쿼리
		/// </summary>
		private const string _updIconGroup = @"
            UPDATE SA_OPT_ICON_GROUP
            SET    ICNGROUPNAME = ?,
                   DESCRIPTION = ?
            WHERE  ICNGROUPID = ?
            ";

		/// <summary>
		/// 아이콘 수정 쿼리
		/// </summary>
		private const string _updIcon = @"
            UPDATE SA_OPT_ICON
            SET    ICNGROUPID = ?, 
                   ICNSTATE = ?, 
                   ICNIMAGEID = ?
            WHERE  ICNID = ?
            ";

		/// <summary>
		/// 아이콘 이미지 수정 쿼리
		/// </summary>
		private const string _updIconImage = @"
            UPDATE SA_OPT_ICON_IMAGE
            SET    ICNIMAGE = ?, 
                   ICNFILENAME = ?, 
                   ICNFILELENGTH = ?
            WHERE  ICNIMAGEID = ?
            ";

		/// <summary>
		/// 아이콘 삭제 쿼리
		/// </summary>
		private const string _delIcon = @"
            DELETE SA_OPT_ICON_IMAGE
            WHERE  ICNIMAGEID IN (SELECT ICNIMAGEID
                                  FROM   SA_OPT_ICON
                                  WHERE  ICNGROUPID = {0})
            DELETE FROM SA_OPT_ICON_GROUP
            WHERE  ICNGROUPID = {0}
            DELETE FROM SA_OPT_ICON
            WHERE  ICNGROUPID = {0}
            ";

		/// <summary>
		/// 아이콘 그룹ID 조회 쿼리
		/// </summary>
		private const string _getGroupId =
			@"
            SELECT ICNGROUPID 
            FROM SA_OPT_ICON_GROUP 
            WHERE ICNGROUPID <> ? AND ICNGROUPNAME = ?";

		/// <summary>
		/// 기본 아이콘 여부확인 쿼리
		/// </summary>
		private const string _isDefault = @"
            SELECT ICNDEFAULT
            FROM SA_OPT_ICON_GROUP
            WHERE ICNGROUPID = ? AND ICNDEFAULT = 1
            ";

		/// <summary>
		/// 아이콘 그룹 조회 쿼리
		/// </summary>
		private readonly string _selIconGroup = @"
            SELECT ICNGROUPID,
                   ICNGROUPNAME,
                   ICNTYPE,
	               ICNDEFAULT,
                   DESCRIPTION
            FROM   SA_OPT_ICON_GROUP
            ";

		/// <summary>
		/// 아이콘 그룹별 아이콘 조회 쿼리
		/// </summary>
		private readonly string _selIconGroupDetail = @"
            SELECT A.ICNGROUPID, 
                   ICNID, 
                   B.ICNIMAGEID,
                   ICNSTATE,
                   SUBSTRING(A.ICNTYPE, 1, 1) + CONVERT(VARCHAR, B.ICNSTATE) AS ICNSTATENAME,
                   ICNIMAGE,
                   ICNFILENAME,
                   ICNFILELENGTH
            FROM   SA_OPT_ICON_GROUP A
                   LEFT OUTER JOIN SA_OPT_ICON B
                   ON A.ICNGROUPID = B.ICNGROUPID
                   LEFT OUTER JOIN SA_OPT_ICON_IMAGE C
                   ON B.ICNIMAGEID = C.ICNIMAGEID
            ";

		/// <summary>
		/// 아이콘 상태 목록 조회 쿼리
		/// </summary>
		private readonly string _getIconStateList = @"
            SELECT SUBSTRING(OPTIONCODED, 1, 1) + OPTIONLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = 'IconOption'
            AND    SUBSTRING(OPTIONCODED, 1, 1) in ('R', 'D', 'I', 'O', 'U')
            AND    OPTIONCODED NOT IN ('ICONTYPE')
            ORDER  BY SORTORDER
            ";

		/// <summary>
		/// 아이콘을 Database에 저장하는 메소드
		/// </summary>
		/// <param name="iconData">IconDM</param>
		/// <param name="dtIconImage">DataTable</param>
		/// <returns>ActionResult</returns>
		public ActionResult Save(IconDM iconData, DataTable dtIconImage)
		{
			// GroupId 0 marks an unsaved group; any other value is treated as existing. For
			// example, a new IconDM with GroupId 0 goes to Insert, which assigns the real id to
			// iconData so the success result can carry it.
			if (iconData.GroupId == 0)
			{
				return Insert(iconData, dtIconImage);
			}
			return Update(iconData, dtIconImage);
		}

		/// <summary>
		/// Insert문으로 아이콘을 Database에 저장하는 메소드 
		/// </summary>
		/// <param name="iconData">IconDM</param>
		/// <param name="dtIconImage">DataTable</param>
		/// <returns>ActionResult</returns>
		private ActionResult Insert(IconDM iconData, DataTable dtIconImage)
		{
			// Stays null until either the catch block or the success path after finally builds the
			// result.
			ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // One transaction spans the group insert and every image and icon insert, so a
                // failure on any row undoes the whole group, including rows already written.
                trans = conn.BeginTransaction();

                // Must run before InsertIconImage, because it stores the new group id in iconData
                // and every icon row then reads it from there.
                InsertIconGroup(trans, iconData);	// 아이콘 그룹 저장

				InsertIconImage(trans, iconData, dtIconImage);	// 아이콘 이미지 및 아이콘 저장

				trans.Commit();
			}
			catch
			{
                // If the constructor, Open or BeginTransaction threw, trans is still null and
                // there is nothing to roll back. The exception is swallowed, and the caller only
                // sees Err_Action_Failed with the group name as @@Value.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

				result = new ActionResult("Err_Action_Failed");
				result.Message.AddMessagePiece("@@Value", iconData.GroupName);
				return result;
			}
            finally
            {
                // This runs both after the return in catch and on normal completion, so the
                // transaction and connection are disposed on every path.
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

			// Reached only after Commit, and carries the group id assigned during InsertIconGroup.
			result = new ActionResult("Info_Action_Succeed", iconData.GroupId);
			result.Message.AddMessagePiece("@@Value", iconData.GroupName);
			return result;
		}

        /// <summary>
        /// 아이콘 그룹을 저장하는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <param name="iconData">IconDM</param>
        /// <returns>void</returns>
        private void InsertIconGroup(OleDbTransaction transaction, IconDM iconData)
        {
            // OLE DB binds ? markers by position, not by parameter name, so these Add calls must
            // follow the VALUES order: name, type, description.
            OleDbParamList paramList = new OleDbParamList ();
            paramList.Add (new OleDbParameter("p_GroupName", OleDbType.VarWChar)).Value = iconData.GroupName;
            paramList.Add(new OleDbParameter("p_IconType", OleDbType.VarWChar)).Value = iconData.IconType;
            paramList.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = iconData.Description;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIconGroup, paramList);
            // The new id is taken as MAX(ICNGROUPID) inside the same transaction, right after the
            // insert, and written back into iconData for the icon rows and the result.
            iconData.UpdateIconGroupID(getIconGroupID(transaction));
        }

        /// <summary>
        /// 그룹 ID를 가져오는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <returns>int</returns>
        private int getIconGroupID(OleDbTransaction transaction)
        {
            // Any failure, including a NULL MAX whose text form will not parse, yields 0 instead
            // of an exception.
            try
            {
                return int.Parse(SysVariable.QueryHelper.ExecuteScalar(transaction, _getGroupID).ToString());
            }
            catch
            {
                return 0;
            }
        }            
        
        /// <summary>
        /// 아이콘 이미지와 상태를 저장하는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <param name="iconData">IconDM</param>
        /// <param name="dtIconImage">DataTable</param>
        /// <returns>void</returns>
        private void InsertIconImage(OleDbTransaction transaction, IconDM iconData, DataTable dtIconImage)
        {
            // Both lists are reused for every row and cleared at the end of each pass, so each
            // statement binds exactly its own three parameters.
            OleDbParamList parmaListIconImage = new OleDbParamList ();
			OleDbParamList parmaListIcon = new OleDbParamList ();

			// 등록할 행을 찾아 저장함
            foreach (DataRow dr in dtIconImage.Rows)
            {
                // Each row must have ICNIMAGE, ICNFILENAME, ICNFILELENGTH and ICNSTATE columns. A
                // missing column throws, and Insert then rolls back everything.
                parmaListIconImage.Add(new OleDbParameter("p_ICNIMAGE", OleDbType.Binary)).Value = dr["ICNIMAGE"];
                parmaListIconImage.Add(new OleDbParameter("p_ICNFILENAME", OleDbType.VarWChar)).Value = dr["ICNFILENAME"];
                parmaListIconImage.Add(new OleDbParameter("p_ICNFILELENGTH", OleDbType.Integer)).Value = dr["ICNFILELENGTH"];

                // The image row is written first, so its id exists before the icon row refers to
                // it.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIconImage, parmaListIconImage);
					
                parmaListIcon.Add (new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iconData.GroupId;
                parmaListIcon.Add(new OleDbParameter("p_ICNSTATE", OleDbType.VarWChar)).Value = dr["ICNSTATE"];
                // The image id is MAX(ICNIMAGEID) read right after that row's image insert, in the
                // same transaction. With three rows in the table, this produces three image
                // inserts and three icon inserts, each icon pointing at the image inserted just
                // before it.
                parmaListIcon.Add(new OleDbParameter("p_ICNIMAGEID", OleDbType.Integer)).Value = int.Parse(SysVariable.QueryHelper.ExecuteScalar(transaction, _getIconImageID).ToString());

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIcon, parmaListIcon); 

                // Without these Clear calls the second row would bind six values against three
                // markers.
                parmaListIconImage.Clear ();
                parmaListIcon.Clear();
            }
        }
              
        /// <summary>
        /// Update문으로 아이콘을 Database에 저장하는 메소드 
        /// </summary>
        /// <param name="iconData">IconDM</param>
        /// <param name="dtIconImage">DataTable</param>
        /// <returns>ActionResult</returns>
        private ActionResult Update(IconDM iconData, DataTable dtIconImage)
        {
            // Assigned on both the failure path and the success path before it is returned.
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // Only the name and description of the group change. The icon type stays as
                // stored. Both updates share one transaction.
                UpdateIconGroup(trans, iconData);	// 아이콘 그룹 수정          
                UpdateIconImage(trans, iconData, dtIconImage);	// 아이콘 및 아이콘 이미지 수정

                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", iconData.GroupName);
                return result;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", iconData.GroupId);
            result.Message.AddMessagePiece("@@Value", iconData.GroupName);
            return result;
        }

        /// <summary>
        /// 아이콘 그룹을 수정하는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <param name="iconData">IconDM</param>
        /// <returns>void</returns>
        private void UpdateIconGroup(OleDbTransaction transaction, IconDM iconData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_GroupName", OleDbType.VarWChar)).Value = iconData.GroupName;
            paramList.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = iconData.Description;
            // The group id goes last because its WHERE marker follows the two SET markers.
            paramList.Add(new OleDbParameter("p_IconGroupID", OleDbType.Integer)).Value = iconData.GroupId;
            
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updIconGroup, paramList);  
        }

        /// <summary>
        /// 아이콘 이미지를 Update하는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <param name="iconData">IconDM</param>
        /// <param name="dtIconImage">DataTable</param>
        /// <returns>void</returns>
        private void UpdateIconImage(OleDbTransaction transaction, IconDM iconData, DataTable dtIconImage)
        {
            // Only SA_OPT_ICON_IMAGE is touched here. The SA_OPT_ICON rows, with their state and
            // group link, stay as they are, and each update finds its target through the
            // ICNIMAGEID the DataRow already holds.
            OleDbParamList paramList = new OleDbParamList();

            foreach (DataRow dr in dtIconImage.Rows)
            {
                paramList.Add(new OleDbParameter("p_ICNIMAGE", OleDbType.Binary)).Value = dr["ICNIMAGE"];
                paramList.Add(new OleDbParameter("p_ICNFILENAME", OleDbType.VarWChar)).Value = dr["ICNFILENAME"];
                // These casts need ICNFILELENGTH and ICNIMAGEID to be stored as boxed ints. A
                // DBNull or another numeric type throws InvalidCastException, which makes Update
                // roll back.
                paramList.Add(new OleDbParameter("p_ICNFILELENGTH", OleDbType.Integer)).Value = (int)dr["ICNFILELENGTH"];
                paramList.Add(new OleDbParameter("p_ICNIMAGEID", OleDbType.Integer)).Value = (int)dr["ICNIMAGEID"];

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updIconImage, paramList);
                paramList.Clear();
            }
        }

		/// <summary>
		/// 아이콘을 Database에 삭제하는 메소드
		/// </summary>
		/// <param name="iconData">IconDM</param>
		/// <returns>ActionResult</returns>
		public ActionResult Delete(IconDM iconData)
		{
			ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // All three DELETE statements run as one batch inside the transaction, so either
                // all of them take effect or none do.
                DeleteIcon(trans, iconData);		// 아이콘 삭제

				trans.Commit();
			}
			catch
			{
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

				result = new ActionResult("Err_Action_Failed");
				result.Message.AddMessagePiece("@@Value", iconData.GroupName);
				return result;
			}
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

			// Unlike Save, the success result carries no id.
			result = new ActionResult("Info_Action_Succeed");
			result.Message.AddMessagePiece("@@Value", iconData.GroupName);
			return result;
		}

        /// <summary>
        /// 아이콘을 삭제하는 메소드
        /// </summary>
        /// <param name="transaction">OleDbTransaction</param>
        /// <param name="iconData">IconDM</param>
        /// <returns>void</returns>
        private void DeleteIcon(OleDbTransaction transaction, IconDM iconData)
        {
            // The group id is written straight into the SQL text in three places. The image delete
            // comes first because it finds its ids through SA_OPT_ICON rows. Deleting those icon
            // rows first would leave the subquery empty and the images in place.
            string sqlExecute = string.Format(_delIcon, iconData.GroupId);

            // No parameter list is passed, since the formatted text has no ? markers.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sqlExecute, null);
        }

        /// <summary>
        /// 아이콘 그룹 조회
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet SelectIcon()
        {
            DataSet dataSet = new DataSet();
            DataTable dataTable1 = new DataTable();
            DataTable dataTable2 = new DataTable();

            try
            {
                dataTable1 = getIcon();
                dataTable2 = getIconImage();

                dataSet.Tables.Add(dataTable1);
                dataSet.Tables.Add(dataTable2);
                // The relation makes each group row the parent of its detail rows by ICNGROUPID.
                // Relations.Add creates constraints by default, so group ids must be unique and
                // every detail row's id must appear among the groups. The LEFT JOIN starting from
                // groups keeps that true.
                dataSet.Relations.Add("dsIcon", dataSet.Tables[0].Columns["ICNGROUPID"], dataSet.Tables[1].Columns["ICNGROUPID"]);

                return dataSet;
            }
            catch (Exception)
            {
                // Any failure, whether from a query or from the relation, is replaced by this
                // StarException and the original exception is not kept.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 아이콘그룹을 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getIcon ()
        {
        	// Every group comes back, with no filter, including the ICNDEFAULT flag.
        	return SysVariable.QueryHelper.FillDataTable(_selIconGroup);
		}

        /// <summary>
        /// 아이콘을 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getIconImage ()
        {
            // The detail query has no {0}, so Format returns it unchanged. The LEFT JOINs keep
            // groups that have no icons, with nulls in the icon columns. ICNSTATENAME joins the
            // first character of ICNTYPE to the state, so type "Abc" with state 3 gives "A3".
            string sql = string.Format(_selIconGroupDetail, SysVariable.Localizer.DefaultLanguageType);
            DataTable dataTable = new DataTable ();

            dataTable = SysVariable.QueryHelper.FillDataTable(sql);
            return dataTable;
		}

        /// <summary>
        /// 아이콘 상태를 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getIconState()
        {
            // {0} becomes the localized text column. VALUE is built the same way as ICNSTATENAME:
            // the first character of OPTIONCODED followed by OPTIONLISTCD. Only codes starting
            // with R, D, I, O or U, other than ICONTYPE, are returned, in SORTORDER.
            string sql = string.Format(_getIconStateList, SysVariable.Localizer.DefaultLanguageType);
            DataTable dataTable = new DataTable();

            dataTable = SysVariable.QueryHelper.FillDataTable(sql);
            return dataTable;
        }

        /// <summary>
        /// DataGrid에 조회된 아이콘 리스트를 입력
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectAll()
        {
            // {0} chooses the language column for the type name looked up under CODEM 'ICN'. The
            // inner joins drop groups that have no icon or image rows.
            string selRegIcon = string.Format(_selRegIcon, SysVariable.Localizer.DefaultLanguageType);
            DataTable dataTable = new DataTable();

            dataTable = SysVariable.QueryHelper.FillDataTable(selRegIcon);
            return dataTable;
        }

        /// <summary>
        /// 아이콘타입 콤보을 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>   
        public DataTable SelectIconType()
        {
            // The VALUE and TEXT aliases shape the rows for a combo. LIKE 'ICN' has no wildcard,
            // so it matches only the code 'ICN'.
            string selIconType = string.Format(_selIconType, SysVariable.Localizer.DefaultLanguageType);
            DataTable dataTable = new DataTable();
            dataTable = SysVariable.QueryHelper.FillDataTable(selIconType);

            return dataTable;
        }
        
        /// <summary>
        /// DefaultIcon을 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectDefaultIcon()
        {
            // Returns the icons and images of groups with ICNDEFAULT = 1, runs on its own, and
            // takes no parameters.
            return SysVariable.QueryHelper.FillDataTable(_selDefaultIcon);
        }

        /// <summary>
        /// 그룹 ID를 조회하는 메소드
        /// </summary>
        /// <returns>int</returns>
		public int SelectGroupID()
		{
			int groupID = 0;
			
			// MAX returns a single row, so the loop reads one value. It keeps the last value read,
			// and 0 if no row comes back or the value is NULL (no group yet).
			using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_getIconGroupID, null))
			{
				while (reader.Read())
				{
					if (!reader.IsDBNull(0))
					{
						groupID = reader.GetInt32(0);
					}
				}
			}
			
			return groupID;
		}

        /// <summary>
        /// 더블클릭된 아이콘 그룹의 아이콘을 조회하는 메소드
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectDoubleClicked(int IconGroupID)
		{
			// The group id is the query's only marker. Icons whose image row is missing are
			// dropped by the inner join.
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value  = IconGroupID;

			DataTable dataTable = new DataTable();

            dataTable = SysVariable.QueryHelper.FillDataTable(_selDoubleClicked, paramList);
            return dataTable;
		}

		/// <summary>
		/// 아이콘그룹명이 있는지 확인하는 메소또
		/// </summary>
		/// <param name="iconData"></param>
		/// <returns></returns>
		public bool IsExistGroup(IconDM iconData)
		{
			// The query looks for another group with the same name, skipping the given id. For
			// example, renaming group 5 to its own current name gives false, while taking group
			// 7's name gives true. A new group with GroupId 0 is checked against every group.
			bool exist = false;

			OleDbParamList paramList = new OleDbParamList ();
			paramList.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = iconData.GroupId;
			paramList.Add(new OleDbParameter("p_ICNGroupName", OleDbType.VarWChar)).Value = iconData.GroupName;
			using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_getGroupId, paramList))
			{
				if (reader.Read())
				{
					exist = true;
				}
			}

			return exist;
		}

		/// <summary>
		/// 기본 아이콘 선택 가능여부 확인하는 메소드
		/// </summary>
		/// <param name="iconData"></param>
		/// <returns></returns>
		public bool IsDefault(IconDM iconData)
		{
			// True only when the group's row has ICNDEFAULT = 1. A group id with no row gives
			// false.
			bool result = false;

			OleDbParamList paramList = new OleDbParamList ();
			paramList.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = iconData.GroupId;
			using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isDefault, paramList))
			{
				if (reader.Read())
				{
					result = true;
				}
			}

			return result;
		}
    }
}
