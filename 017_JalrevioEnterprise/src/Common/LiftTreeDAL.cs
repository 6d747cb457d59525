/*
 * Runs the read-only OLE DB queries behind LiftTree: buildings that have lifts, the lifts of one
 * building, the floors of one lift, and lifts whose name contains a search word. Each method
 * returns the DataTable filled by SysVariable.QueryHelper, with columns in the order whose indexes
 * LiftTree reads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.Common
{
    public class LiftTreeDAL
    {
        /// <summary>
        /// Grouped on SA_LIFT.BLDID, so only buildings with at least one lift appear, one row each;
        /// the left join keeps lifts whose building row is missing, with a null name.
        /// </summary>
        private const string _selLiftBuilding = @" SELECT SL.BLDID,
                                                    MAX(BLDNAME) AS BLDNAME
                                                    FROM SA_LIFT SL
                                                    LEFT OUTER JOIN SA_SYS_BUILDING SSB ON SL.BLDID = SSB.BLDID
                                                    GROUP BY SL.BLDID ";

        /// <summary>
        /// The single ? is a positional OLE DB parameter, bound to the building id added in
        /// GetLiftList.
        /// </summary>
        private const string _selLift = @" SELECT LIFTID,
                                            MAX(LIFTNAME)AS LIFTNAME
                                            FROM SA_LIFT SL
                                            LEFT OUTER JOIN SA_SYS_BUILDING SSB ON SL.BLDID = SSB.BLDID
                                            WHERE SL.BLDID = ?
                                            GROUP BY LIFTID
                                            ORDER BY LIFTID ";

        /// <summary>
        /// Returns LIFTID, FLRID and FLRNAME; since all joins are left joins, a lift with no floors
        /// still yields one row with null floor columns.
        /// </summary>
        private const string _selLiftFloor = @" SELECT SL.LIFTID,FLR.FLRID ,FLR.FLRNAME
                                                FROM SA_LIFT SL
                                                LEFT OUTER JOIN SA_LIFT_FLOOR  SLF ON SL.LIFTID = SLF.LIFTID
                                                LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF ON SL.BLDID = BLF.BLDID AND SLF.BLFID = BLF.BLFID
                                                LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BLF.FLRID = FLR.FLRID
                                                WHERE SL.LIFTID = ?
                                                GROUP BY SL.LIFTID,FLR.FLRID ,FLR.FLRNAME ";

        private const string _searchLift = @" SELECT LIFTID,LIFTNAME FROM SA_LIFT ";


        public DataTable GetLiftBuildingTree()
        {
            return SysVariable.QueryHelper.FillDataTable(_selLiftBuilding);
        }

        public DataTable GetLiftList(int bldId)
        {
            OleDbParamList oleParams = new OleDbParamList();
            oleParams.Add(new OleDbParameter("p_buildingId", OleDbType.Integer)).Value = bldId;

            return SysVariable.QueryHelper.FillDataTable(_selLift, oleParams);
        }

        public DataTable GetLiftFloor(int liftId)
        {
            OleDbParamList oleParams = new OleDbParamList();
            oleParams.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;

            return SysVariable.QueryHelper.FillDataTable(_selLiftFloor, oleParams);
        }

        /// <summary>
        /// An empty name adds no WHERE clause and returns every lift. Otherwise the trimmed name is
        /// wrapped in wildcards for a substring match, so " A1 " becomes "%A1%".
        /// </summary>
        public DataTable SearchLift(string liftName)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(_searchLift);

            OleDbParamList oleParams = new OleDbParamList();

            if (liftName.Length != 0)
            {
                strSQL.Append(" WHERE LIFTNAME LIKE ? ");
                oleParams.Add(new OleDbParameter("p_liftName", OleDbType.VarWChar)).Value = "%" + liftName.Trim() + "%";
            }

            strSQL.AppendFormat( " ORDER BY LIFTID,LIFTNAME ");

            return SysVariable.QueryHelper.FillDataTable(strSQL.ToString(), oleParams);
        }
    }
}
