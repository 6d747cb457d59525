/*
 * Reads and writes icon groups, their per-state icons and the images those icons point to, across
 * SA_OPT_ICON_GROUP, SA_OPT_ICON and SA_OPT_ICON_IMAGE. Save inserts when the IconDM group id is 0
 * and updates otherwise. An insert writes the group and reads back its id, then for each row of
 * the image table writes an image and an icon linking group, state and image, all in one
 * transaction. Update rewrites the group's name and description and each image by ICNIMAGEID, and
 * Delete removes a group with its icons and images. The read methods return tables, a
 * group-to-image DataSet and name and default checks.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class RegIconDAL
    {
        private readonly string _selIconGroup =
           @"
            SELECT ICNGROUPID,
                   ICNGROUPNAME,
                   ICNTYPE,
	               ICNDEFAULT,
                   DESCRIPTION
            FROM   SA_OPT_ICON_GROUP
            ";

        /// <summary>
        /// ICNSTATENAME joins the first letter of the group's ICNTYPE to the icon's state; a type
        /// beginning with R and state 3 give 'R3', the same shape as VALUE in _getIconStateList.
        /// The left joins keep a group with no icons as one row whose icon columns are null.
        /// </summary>
        private readonly string _selIconGroupDetail =
            @"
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
        /// VALUE is the first letter of OPTIONCODED followed by OPTIONLISTCD, limited to codes
        /// starting with R, D, I, O or U; the ICONTYPE row is left out, and rows come in SORTORDER.
        /// </summary>
        private readonly string _getIconStateList =
            @"
            SELECT SUBSTRING(OPTIONCODED, 1, 1) + OPTIONLISTCD AS VALUE,
                   KOR_LANG AS TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = 'IconOption'
            AND    SUBSTRING(OPTIONCODED, 1, 1) in ('R', 'D', 'I', 'O', 'U')
            AND    OPTIONCODED NOT IN ('ICONTYPE')
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// {0} names the column of C_SYS_COMMON_D that gives ICNTYPENAME for the language type. The
        /// inner joins return one row per icon, and only icons that have both a group and an image.
        /// </summary>
        private const string _selRegIcon =
           @"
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
        /// {0} picks the text column for the language type; LIKE without a wildcard matches only
        /// CODEM 'ICN'.
        /// </summary>
        private const string _selIconType =
           @"
            SELECT CODE VALUE, {0} TEXT
            FROM C_SYS_COMMON_D
            WHERE CODEM LIKE 'ICN'
            ";

        /// <summary>
        /// Returns each icon, with its image, of the groups flagged ICNDEFAULT = 1, together with
        /// the group's type and the icon's state.
        /// </summary>
        private const string _selDefaultIcon =
            @"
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

        private const string _selDoubleClicked =
            @"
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
        /// Inside the insert transaction, this runs right after the group insert, and the maximum
        /// it returns is taken as the new group's id.
        /// </summary>
        private const string _getIconGroupID =
            @"
            SELECT MAX(ICNGROUPID)
            FROM SA_OPT_ICON_GROUP
            ";

        /// <summary>
        /// Runs right after each image insert in the same transaction; the maximum is taken as the
        /// id of the image just written.
        /// </summary>
        private const string _getIconImageID =
            @"
            SELECT MAX(ICNIMAGEID)
            FROM SA_OPT_ICON_IMAGE
            ";

        private const string _getGroupID =
            @"
            SELECT MAX(ICNGROUPID)
            FROM SA_OPT_ICON_GROUP
            ";

        private const string _getImageID =
            @"
            SELECT MAX(ICNIMAGEID)
            FROM SA_OPT_ICON_IMAGE
            ";

        private const string _getImageList =
            @"
            SELECT ICN.ICNIMAGEID
            FROM SA_OPT_ICON ICN, SA_OPT_ICON_GROUP GRP
            WHERE ICN.ICNGROUPID = ?
            AND GRP.ICNDEFAULT <> 'TRUE'
            AND	ICN.ICNGROUPID = GRP.ICNGROUPID
            ";
        /// <summary>
        /// ICNDEFAULT is not in the column list, so a new group never sets it here.
        /// </summary>
        private const string _insIconGroup =
            @"
            INSERT INTO SA_OPT_ICON_GROUP
            (ICNGROUPNAME, ICNTYPE, DESCRIPTION)
            VALUES(?, ?, ?)
            ";

        private const string _insIconImage =
            @"
            INSERT INTO SA_OPT_ICON_IMAGE
            (ICNIMAGE, ICNFILENAME, ICNFILELENGTH)
            VALUES
            (?, ?, ?)
            ";

        private const string _insIcon =
            @"
            INSERT INTO SA_OPT_ICON
            (ICNGROUPID, ICNSTATE, ICNIMAGEID)
            VALUES(?, ?, ?)
            ";

        /// <summary>
        /// Only the name and description change; ICNTYPE keeps the value it was inserted with. The
        /// group id is the last marker, as UpdateIconGroup binds it.
        /// </summary>
        private const string _updIconGroup =
            @"
            UPDATE SA_OPT_ICON_GROUP
            SET    ICNGROUPNAME = ?,
                   DESCRIPTION = ?
            WHERE  ICNGROUPID = ?
            ";

        private const string _updIcon =
            @"
            UPDATE SA_OPT_ICON
            SET    ICNGROUPID = ?, 
                   ICNSTATE = ?, 
                   ICNIMAGEID = ?
            WHERE  ICNID = ?
            ";

        private const string _updIconImage =
            @"
            UPDATE SA_OPT_ICON_IMAGE
            SET    ICNIMAGE = ?, 
                   ICNFILENAME = ?, 
                   ICNFILELENGTH = ?
            WHERE  ICNIMAGEID = ?
            ";

        /// <summary>
        /// Three statements in one batch, with the group id written into all three {0} places.
        /// Images go first because their subquery finds them through SA_OPT_ICON rows; if
        /// SA_OPT_ICON were emptied first, the group's images would stay behind.
        /// </summary>
        private const string _delIcon =
            @"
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
        /// Looks for another group with the same name and leaves out the row with the given id, so
        /// a group that keeps its own name on update is not a duplicate. Markers: id, then name.
        /// </summary>
        private const string _getGroupId =
            @"
            SELECT ICNGROUPID 
            FROM SA_OPT_ICON_GROUP 
            WHERE ICNGROUPID <> ? AND ICNGROUPNAME = ?";

        private const string _isDefault =
            @"
            SELECT ICNDEFAULT
            FROM SA_OPT_ICON_GROUP
            WHERE ICNGROUPID = ? AND ICNDEFAULT = 1
            ";
        

        /// <summary>
        /// GroupId 0 marks a group that is not stored yet. Both paths return the group id on
        /// success and 0 on failure.
        /// </summary>
        public int Save(IconDM iconData, DataTable dtIconImage)
        {
            if (iconData.GroupId == 0)
            {
                return this.Insert(iconData, dtIconImage);
            }
            return this.Update(iconData, dtIconImage);
        }

        private int Insert(IconDM iconData, DataTable dtIconImage)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // The group goes first because InsertIconImage uses the group id that
                // InsertIconGroup writes back into iconData.
                this.InsertIconGroup(trans, iconData);
                this.InsertIconImage(trans, iconData, dtIconImage);

                trans.Commit();
            }
            catch (Exception err)
            {
                // Any failure in the group or image writes undoes all of them and returns 0; the
                // exception goes no further.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();

                return 0;
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }

            return iconData.GroupId;
        }

        private void InsertIconGroup(OleDbTransaction transaction, IconDM iconData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_GroupName", OleDbType.VarWChar)).Value = iconData.GroupName;
            param.Add(new OleDbParameter("p_IconType", OleDbType.VarWChar)).Value = iconData.IconType;
            param.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = iconData.Description;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIconGroup, param);

            // The id is read within the same transaction, so the new, uncommitted row is seen.
            iconData.UpdateIconGroupID(this.getIconGroupID(transaction));
        }

        private int getIconGroupID(OleDbTransaction transaction)
        {
            try
            {
                // If the scalar is null or DBNull, or its text is not an integer, the catch
                // returns 0 instead of throwing.
                return int.Parse(SysVariable.QueryHelper.ExecuteScalar(transaction, _getIconGroupID).ToString());
            }
            catch
            {
                return 0;
            }
        }

        private void InsertIconImage(OleDbTransaction transaction, IconDM iconData, DataTable dtIconImage)
        {
            OleDbParamList LstIconImage = new OleDbParamList();
            OleDbParamList LstIcon = new OleDbParamList();

            // For each row, in this order: insert the image, read the largest image id, then
            // insert an icon with the group id, the row's ICNSTATE and that image id. An empty
            // table writes no icons and leaves only the group.
            foreach (DataRow dr in dtIconImage.Rows)
            {
                LstIconImage.Add(new OleDbParameter("p_ICNIMAGE", OleDbType.Binary)).Value = dr["ICNIMAGE"];
                LstIconImage.Add(new OleDbParameter("p_ICNFILENAME", OleDbType.VarWChar)).Value = dr["ICNFILENAME"];
                LstIconImage.Add(new OleDbParameter("p_ICNFILELENGTH", OleDbType.Integer)).Value = dr["ICNFILELENGTH"];

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIconImage, LstIconImage);

                LstIcon.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iconData.GroupId;
                LstIcon.Add(new OleDbParameter("p_ICNSTATE", OleDbType.VarWChar)).Value = dr["ICNSTATE"];
                // The MAX read must follow the image insert above, because its result is taken as
                // that image's id; unlike getIconGroupID, a failure here throws and rolls back the
                // whole insert.
                LstIcon.Add(new OleDbParameter("p_ICNIMAGEID", OleDbType.Integer)).Value = int.Parse(SysVariable.QueryHelper.ExecuteScalar(transaction, _getIconImageID).ToString());

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insIcon, LstIcon);

                // Both lists are reused for the next row, so they are cleared to hold only that
                // row's markers.
                LstIconImage.Clear();
                LstIcon.Clear();

            }

        }

        private int Update(IconDM iconData, DataTable dtIconImage)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                this.UpdateIconGroup(trans, iconData);
                this.UpdateIconImage(trans, iconData, dtIconImage);

                trans.Commit();
            }
            catch (Exception err)
            {
                // A failure undoes both the group and the image updates and returns 0.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();

                return 0;
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }

            return iconData.GroupId;
        }

        private void UpdateIconGroup(OleDbTransaction transaction, IconDM iconData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_GroupName", OleDbType.VarWChar)).Value = iconData.GroupName;
            param.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = iconData.Description;
            param.Add(new OleDbParameter("p_IconGroupID", OleDbType.Integer)).Value = iconData.GroupId;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updIconGroup, param);
        }

        private void UpdateIconImage(OleDbTransaction transaction, IconDM iconData, DataTable dtIconImage)
        {
            OleDbParamList LstIconImage = new OleDbParamList();

            // Each row must already carry its ICNIMAGEID; no icon or image rows are added or
            // removed here.
            foreach (DataRow dr in dtIconImage.Rows)
            {
                LstIconImage.Add(new OleDbParameter("p_ICNIMAGE", OleDbType.Binary)).Value = dr["ICNIMAGE"];
                LstIconImage.Add(new OleDbParameter("p_ICNFILENAME", OleDbType.VarWChar)).Value = dr["ICNFILENAME"];
                // The (Int32) casts unbox, so ICNFILELENGTH and ICNIMAGEID must be stored as Int32
                // in the table; DBNull or another numeric type throws InvalidCastException, which
                // Update turns into a rollback and 0.
                LstIconImage.Add(new OleDbParameter("p_ICNFILELENGTH", OleDbType.Integer)).Value = (Int32)dr["ICNFILELENGTH"];
                LstIconImage.Add(new OleDbParameter("p_ICNIMAGEID", OleDbType.Integer)).Value = (Int32)dr["ICNIMAGEID"];

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updIconImage, LstIconImage);

                // Cleared so that the next row binds only its own four markers.
                LstIconImage.Clear();
            }
        }

        /// <summary>
        /// Icon 정보를 삭제한다.
        /// </summary>
        /// <param name="iconData"></param>
        public int Delete(IconDM iconData)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                this.DeleteIcon(trans, iconData);

                trans.Commit();
            }
            catch (Exception err)
            {
                if (trans != null && trans.Connection != null)
                    trans.Rollback();

                // On failure the method returns 0 after rollback; otherwise it returns the group
                // id it was given.
                return 0;
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }

            return iconData.GroupId;
        }

        private void DeleteIcon(OleDbTransaction transaction, IconDM iconData)
        {
            // The int id is written into the batch as digits; group 12, for example, gives three
            // statements all filtered on 12. No parameter list is passed.
            string del = string.Format(_delIcon, iconData.GroupId);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, del, null);
        }

        /// <summary>
        /// Icon 내역을 검색한다.
        /// DataSet에 Icon 정보 + Icon Image 정보를 Master-Detail 관계의 DataTable로 구성하여 반환한다.
        /// </summary>
        /// <returns>DataSet (Icon, Icon Image)</returns>
        public DataSet SelectIcon()
        {
            DataSet result = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();

            try
            {
                dt = this.getIcon();
                dt2 = this.getIconImage();

                result.Tables.Add(dt);
                result.Tables.Add(dt2);

                // The relation makes ICNGROUPID unique in the group table and requires each detail
                // row's ICNGROUPID to exist there; the detail ids come from SA_OPT_ICON_GROUP
                // itself through the left join.
                result.Relations.Add("dsIcon", result.Tables[0].Columns["ICNGROUPID"],
                                               result.Tables[1].Columns["ICNGROUPID"]);
            }
            catch (Exception)
            {
                // Any failure, a constraint error from the relation included, is replaced by a
                // StarException with the key ERR_ACTION_FAILED, and the original exception is not
                // kept.
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }

            return result;
        }

        /// <summary>
        /// Icon Group +.. 정보를 반환한다. SA_OPT_ICON_GROUP을 조회
        /// </summary>
        public DataTable getIcon()
        {
            return SysVariable.QueryHelper.FillDataTable(_selIconGroup);
        }

        /// <summary>
        /// Icon Image에 해당하는 정보를 반환한다. SA_OPT_ICON_IMAGE
        /// </summary>
        public DataTable getIconImage()
        {
            string _selIconImage = string.Format(_selIconGroupDetail, SysVariable.Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(_selIconImage);

            return dt;
        }

        public DataTable getIconState()
        {
            string _getIconState = string.Format(_getIconStateList, SysVariable.Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(_getIconState);

            return dt;
        }

        /// <summary>
        /// Icon Option 설정 시 당해 화면 초기화 시 호출되는 메서드
        /// Icon Group, Icon, Icon Image 등에 해당하는 전체 정보를 반환한다.
        /// </summary>
        public DataTable SelectAll()
        {
            // The language type is inserted as a column name inside the type-name subquery.
            string _selectAll = string.Format(_selRegIcon, SysVariable.Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(_selectAll);

            return dt;
        }

        /// <summary>
        /// IconType 정보를 화면에 나타내기 위해 IconType 에 맞는 텍스트를 반환하다.
        /// </summary>
        public DataTable SelectIconType()
        {
            string _selectIconType = string.Format(_selIconType, SysVariable.Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(_selectIconType);

            return dt;
        }

        /// <summary>
        /// Default = 1 인 IconType에 해당하는 정보를 반환한다.
        /// </summary>
        public DataTable SelectDefaultIcon()
        {
            return SysVariable.QueryHelper.FillDataTable(_selDefaultIcon);
        }

        /// <summary>
        /// Group ID에 해당하는 정보를 반환한다.
        /// </summary>
        public int SelectGroupID()
        {
            int Count = 0;
            // The reader is read to the end and keeps the last value. MAX returns one row, and
            // it is null when the table is empty, in which case 0 is returned.
            using (OleDbDataReader Reader = SysVariable.QueryHelper.ExecuteReader(_getIconGroupID, null))
            {
                while (Reader.Read())
                {
                    if (!Reader.IsDBNull(0))
                        Count = Reader.GetInt32(0);
                }
            }

            return Count;
        }

        /// <summary>
        /// Icon State가 Selected 상태에 해당할때 Icon 정보를 반환한다.
        /// </summary>
        /// <param name="IconGroupID"></param>
        public DataTable SelectDoubleClicked(int IconGroupID)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = IconGroupID;

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(_selDoubleClicked, p);

            return dt;
        }

        /// <summary>
        /// Icon Group이 중복되었는지 체크
        /// </summary>
        /// <param name="iconData"></param>
        public bool IsExistGroup(IconDM iconData)
        {
            bool isExist = false;

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = iconData.GroupId;
            p.Add(new OleDbParameter("p_ICNGroupName", OleDbType.VarWChar)).Value = iconData.GroupName;

            // Only the first row is read; one matching group is enough to report a duplicate.
            using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_getGroupId, p))
            {
                if (reader.Read())
                {
                    isExist = true;
                }
            }

            return isExist;
        }

        /// <summary>
        /// Icon Group의 Default 값이 중복되었는지 체크
        /// </summary>
        /// <param name="iconData"></param>
        public bool IsDefault(IconDM iconData)
        {
            bool isExist = false;

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_ICNGroupID", OleDbType.Integer)).Value = iconData.GroupId;

            // True when the group with this id is flagged ICNDEFAULT = 1; an id with no group also
            // gives false.
            using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isDefault, p))
            {
                if (reader.Read())
                {
                    isExist = true;
                }
            }

            return isExist;
        }
    }
}
