// Queries of the door selection tree (DoorTree): buildings, their floors (keyed by the building-floor link
// BLFID) and the doors placed on each, and the door-name search.
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common
{
    public class DoorTreeDAL
    {
        private const string _selBuilding = @" SELECT BLDID, BLDNAME FROM SA_SYS_BUILDING ORDER BY BLDID ";

        private const string _selBuildingFloor = @" SELECT BLF.BLFID, FLR.FLRNAME
                                                    FROM SA_SYS_BUILDING_FLOOR BLF
                                                    INNER JOIN SA_SYS_FLOOR FLR ON BLF.FLRID = FLR.FLRID
                                                    WHERE BLF.BLDID = ?
                                                    ORDER BY FLR.FLRSEQ, BLF.BLFID ";

        private const string _selDoor = @" SELECT DOORID, DOORNAME FROM T_SYS_DEVICE_DR WHERE BLFID = ? ORDER BY DOORID ";

        /// <summary>Doors of the company whose name contains the term (SA_ACC_COMPANYDOOR).</summary>
        private const string _searchDoor = @" SELECT DR.DOORID, DR.DOORNAME
                                              FROM T_SYS_DEVICE_DR DR
                                              INNER JOIN SA_ACC_COMPANYDOOR CD ON DR.DOORID = CD.DOORID
                                              WHERE DR.DOORNAME LIKE ? AND CD.CMPID = ?
                                              ORDER BY DR.DOORID ";

        public DataTable GetBuildingTree()
        {
            return SysVariable.QueryHelper.FillDataTable(_selBuilding);
        }

        public DataTable GetBuildingFloorList(int bldId)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value = bldId;
            return SysVariable.QueryHelper.FillDataTable(_selBuildingFloor, p);
        }

        public DataTable GetDoor(int blfId)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = blfId;
            return SysVariable.QueryHelper.FillDataTable(_selDoor, p);
        }

        public DataTable SearchEmployee(string doorName, int cmpId)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_DOORNAME", OleDbType.VarWChar)).Value = "%" + doorName.Trim() + "%";
            p.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = cmpId;
            return SysVariable.QueryHelper.FillDataTable(_searchDoor, p);
        }
    }
}
