using System.Collections.Generic;
using System.Data;

namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    /// <summary>
    /// Antipass-back group search: groups (AC_ACC_ANTIPASSBACKGROUP, APBID shown in the
    /// APBDOORGROUPID column the search grid relates on) with the doors of the door groups set
    /// under them; deletion of groups and of doors under a group.
    /// </summary>
    public class SearchAntipassBackGroupDAL
    {
        private const string _selGroup = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   G.APBID AS APBDOORGROUPID,
                   G.APBNAME,
                   G.DESCRIPTION
            FROM   AC_ACC_ANTIPASSBACKGROUP G
            WHERE  1 = 1
            ";

        private const string _fromDoors = @"
            FROM   AC_ACC_ANTIPASSBACKSET S
                   INNER JOIN AC_ACC_ANTIPASSBACKGROUP G
                   ON S.APBID = G.APBID
                   INNER JOIN AC_ACC_ANTIPASSBACK_DOOR A
                   ON S.APBDOORGROUPID = A.APBDOORGROUPID";

        private const string _delSet = "DELETE FROM AC_ACC_ANTIPASSBACKSET WHERE APBID = ?";
        private const string _delGroup = "DELETE FROM AC_ACC_ANTIPASSBACKGROUP WHERE APBID = ?";
        private const string _delDoor = @"
            DELETE FROM AC_ACC_ANTIPASSBACK_DOOR
            WHERE  APBDOORGROUPID IN (SELECT APBDOORGROUPID FROM AC_ACC_ANTIPASSBACKSET WHERE APBID = ?)
            AND    DOORID = ?";

        public DataSet Search(SearchAntipassBackGroupDM searchData)
        {
            string name = searchData == null ? null : searchData.AntipassBackGroupName;
            return SearchAPBDoorGroupDAL.SearchGroups(_selGroup,
                string.Format(SearchAPBDoorGroupDAL.SelDoorRows, "S.APBID", _fromDoors), "G.APBNAME", name, "S.APBID");
        }

        public Jalrevio.Enterprise.Action.ActionResult Delete(List<DeleteAPBDoorGroupDM> deleteList)
        {
            List<string[]> items = new List<string[]>();
            foreach (DeleteAPBDoorGroupDM item in deleteList)
                items.Add(new string[] { item.Gubun, item.APBDoorGroupID, item.DoorID });
            return SearchAPBDoorGroupDAL.DeleteItems(items, new string[] { _delSet, _delGroup }, _delDoor);
        }
    }
}
