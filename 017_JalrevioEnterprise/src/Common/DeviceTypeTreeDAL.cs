// Queries of the reader/input selection tree (DeviceTypeTree): buildings, floors (BLFID), the readers and
// input points placed on a floor and the name search. Reader rows: READERIDX, DEVICEIDX, READERNAME,
// DEVICENAME, key "R"+DEVICEIDX+"_"+READERID (kept apart from the floor group keys "R"+BLFID); input rows: DEVICEIDX, INPUTNO, INPUTNAME, DEVICENAME,
// key "I"+DEVICEIDX+"_"+INPUTNO, ICNGROUPID. MAC1000 controllers are the C10/C11 models.
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common
{
    public class DeviceTypeTreeDAL
    {
        private const string _selBuilding = @" SELECT BLDID, BLDNAME FROM SA_SYS_BUILDING ORDER BY BLDID ";

        private const string _selBuildingFloor = @" SELECT BLF.BLFID, FLR.FLRNAME
                                                    FROM SA_SYS_BUILDING_FLOOR BLF
                                                    INNER JOIN SA_SYS_FLOOR FLR ON BLF.FLRID = FLR.FLRID
                                                    WHERE BLF.BLDID = ?
                                                    ORDER BY FLR.FLRSEQ, BLF.BLFID ";

        private const string _selReader = @" SELECT RD.READERIDX, RD.DEVICEIDX, RD.READERNAME, D.DEVICENAME,
                                                    'R' + CONVERT(VARCHAR, RD.DEVICEIDX) + '_' + CONVERT(VARCHAR, RD.READERID) AS TREEKEY
                                             FROM T_SYS_DEVICE_DR_RD RD
                                             INNER JOIN T_SYS_DEVICE D ON RD.DEVICEIDX = D.DEVICEIDX
                                             WHERE RD.BLFID = ? AND D.DEVICETYPE {0} ('C10', 'C11')
                                             ORDER BY RD.READERIDX ";

        private const string _selInput = @" SELECT I.DEVICEIDX, I.INPUTNO, I.INPUTNAME, D.DEVICENAME,
                                                   'I' + CONVERT(VARCHAR, I.DEVICEIDX) + '_' + CONVERT(VARCHAR, I.INPUTNO) AS TREEKEY,
                                                   I.ICNGROUPID
                                            FROM T_SYS_DEVICE_IN I
                                            INNER JOIN T_SYS_DEVICE D ON I.DEVICEIDX = D.DEVICEIDX
                                            WHERE I.BLFID = ?
                                            ORDER BY I.DEVICEIDX, I.INPUTNO ";

        /// <summary>Column 1 is the tree key the search selects.</summary>
        private const string _searchDevice = @" SELECT RD.READERNAME AS NAME, 'R' + CONVERT(VARCHAR, RD.DEVICEIDX) + '_' + CONVERT(VARCHAR, RD.READERID) AS TREEKEY
                                                FROM T_SYS_DEVICE_DR_RD RD
                                                INNER JOIN T_SYS_DEVICE D ON RD.DEVICEIDX = D.DEVICEIDX
                                                WHERE RD.READERNAME LIKE ? AND D.DEVICETYPE {0} ('C10', 'C11')
                                                UNION ALL
                                                SELECT I.INPUTNAME AS NAME, 'I' + CONVERT(VARCHAR, I.DEVICEIDX) + '_' + CONVERT(VARCHAR, I.INPUTNO) AS TREEKEY
                                                FROM T_SYS_DEVICE_IN I
                                                WHERE I.INPUTNAME LIKE ? AND {1} = 0 ";

        public DataTable GetBuildingTree()
        {
            return SysVariable.QueryHelper.FillDataTable(_selBuilding);
        }

        /// <summary>Floors of the building that hold a reader of the device kind (0: all but MAC1000, 1: MAC1000) or, for kind 0, an input point.</summary>
        public DataTable GetBuildingFloorList(int bldId, int device)
        {
            string sql = _selBuildingFloor.Replace("ORDER BY", string.Format(@"AND (BLF.BLFID IN (SELECT RD.BLFID FROM T_SYS_DEVICE_DR_RD RD INNER JOIN T_SYS_DEVICE D ON RD.DEVICEIDX = D.DEVICEIDX WHERE D.DEVICETYPE {0} ('C10', 'C11'))
                                                        OR ({1} = 0 AND BLF.BLFID IN (SELECT BLFID FROM T_SYS_DEVICE_IN)))
                                                    ORDER BY", device == 1 ? "IN" : "NOT IN", device));
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value = bldId;
            return SysVariable.QueryHelper.FillDataTable(sql, p);
        }

        public DataTable GetReader(int blfId)
        {
            return FillByFloor(string.Format(_selReader, "NOT IN"), blfId);
        }

        public DataTable GetReaderMac1000(int blfId)
        {
            return FillByFloor(string.Format(_selReader, "IN"), blfId);
        }

        public DataTable GetInput(int blfId)
        {
            return FillByFloor(_selInput, blfId);
        }

        public DataTable SearchDevice(string name, int device)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_READERNAME", OleDbType.VarWChar)).Value = "%" + name.Trim() + "%";
            p.Add(new OleDbParameter("p_INPUTNAME", OleDbType.VarWChar)).Value = "%" + name.Trim() + "%";
            return SysVariable.QueryHelper.FillDataTable(string.Format(_searchDevice, device == 1 ? "IN" : "NOT IN", device), p);
        }

        private DataTable FillByFloor(string sql, int blfId)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = blfId;
            return SysVariable.QueryHelper.FillDataTable(sql, p);
        }
    }
}
