using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // Access groups through RegAccessGroupForm's own handlers and RegAccessGroupDAL, against the database.
    [Collection("config.xml")]
    public class AccessGroupTests : IClassFixture<AccessControlFixture>
    {
        private readonly AccessControlFixture _ac;
        public AccessGroupTests(AccessControlFixture ac) { _ac = ac; }

        private const string GroupDoors = "SELECT COUNT(*) FROM SA_ACC_ACCESSGROUPDOOR WHERE ACGID = ? AND TSCID > 0";

        private static ActionResult Do(RegAccessGroupForm form, string handler, string tool)
        {
            return (ActionResult)CardHolderTests.Call(form, handler, new ActionArgs(tool, null));
        }

        [Fact]
        public void GroupIsSavedWithDoorsAndScheduleEditedAndDeleted()
        {
            var messages = new List<string>();
            string name = "Lobby " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int acgid = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegAccessGroupForm())
                {
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbCompany").Value = _ac.CmpId;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbTimeSchedule").Value = _ac.TscId;
                    UltraGrid companyDoors = CardHolderTests.Field<UltraGrid>(form, "gridCompanyDoor");

                    Assert.Null(Do(form, "RegAccessGroupForm_DataSave", "Tool_Save"));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxAccessGroupName").Text = name;
                    Assert.Null(Do(form, "RegAccessGroupForm_DataSave", "Tool_Save"));
                    Assert.Equal(2, messages.Count);

                    foreach (UltraGridRow row in companyDoors.Rows) row.Selected = Array.IndexOf(_ac.DoorIds, Convert.ToInt32(row.Cells["ID"].Value)) >= 0;
                    CardHolderTests.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    Assert.True(Do(form, "RegAccessGroupForm_DataSave", "Tool_Save").IsSucceed, string.Join(" | ", messages));
                    int id = CardHolderTests.Field<int>(form, "m_acgID");
                    Assert.Equal(2, AccessControlFixture.Count(GroupDoors, id));

                    UltraGrid groupDoors = CardHolderTests.Field<UltraGrid>(form, "gridAccessGroupDoor");
                    groupDoors.Rows[0].Selected = true;
                    CardHolderTests.Call(form, "btnRemove_Click", form, EventArgs.Empty);
                    Assert.True(Do(form, "RegAccessGroupForm_DataSave", "Tool_Save").IsSucceed);
                    Assert.Equal(1, AccessControlFixture.Count(GroupDoors, id));

                    Assert.True(Do(form, "RegAccessGroupForm_DataDelete", "Tool_Delete").IsSucceed);
                    return id;
                }
            });
            Assert.Equal(0, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_ACCESSGROUPDOOR WHERE ACGID = ?", acgid));
            Assert.Equal(0, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_ACCESSGROUP WHERE ACGID = ?", acgid));
        }

        [Fact]
        public void DoorsNoCompanyHoldsAreListedToTheAdministrator()
        {
            int door = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (" + _ac.DeviceIdx + ", 3, 'Door 3') RETURNING DOORID"));
            try
            {
                using (var form = new RegAccessGroupForm())
                {
                    var listed = new List<int>();
                    foreach (UltraGridRow row in CardHolderTests.Field<UltraGrid>(form, "gridCompanyDoor").Rows) listed.Add(Convert.ToInt32(row.Cells["ID"].Value));
                    Assert.Contains(door, listed);
                }
            }
            finally { SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE_DR WHERE DOORID = " + door); }
        }

        [Fact]
        public void GroupSaveRebuildsTheDoorsOfItsCardsAndAUsedGroupIsKept()
        {
            var messages = new List<string>();
            int psnid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID) VALUES ('G1', 'Group Holder', " + _ac.CmpId + ") RETURNING PSNID"));
            SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, ACCESSGROUPID, SETACCESSDOOR) VALUES (" + psnid + ", '12300001', " + _ac.AcgId + ", 0) RETURNING PSCID");
            const string cardDoors = "SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSNID = ?";
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegAccessGroupForm(new DataTable { Columns = { "ACGID" }, Rows = { { _ac.AcgId } } }))
                {
                    Assert.Equal(_ac.AcgId, CardHolderTests.Field<int>(form, "m_acgID"));
                    Assert.True(Do(form, "RegAccessGroupForm_DataSave", "Tool_Save").IsSucceed, string.Join(" | ", messages));
                    Assert.Equal(2, AccessControlFixture.Count(cardDoors, psnid));

                    Assert.Null(Do(form, "RegAccessGroupForm_DataDelete", "Tool_Delete"));
                    return 0;
                }
            });
            Assert.Equal(1, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_ACCESSGROUP WHERE ACGID = ?", _ac.AcgId));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = " + psnid);
        }

        // The search list's delete of one door row of a group (a "D" entry) unlinks that door only.
        [Fact]
        public void ADoorDeletedFromTheSearchListLeavesTheGroupWithItsOtherDoor()
        {
            var doors = new DataTable { Columns = { "FLAG", "DEVICEIDX", "DOORID", "TSCID" } };
            foreach (int door in _ac.DoorIds) doors.Rows.Add("INSERT", _ac.DeviceIdx, door, _ac.TscId);
            var group = new AccessGroupDM("Gate " + Guid.NewGuid().ToString("N").Substring(0, 6)) { CompanyID = _ac.CmpId };
            Assert.True(new RegAccessGroupDAL().Save(group, doors).IsSucceed);

            var entry = new DeleteAccessGroupDM { Gubun = "D", AccessGroupID = group.AccessGroupID.ToString(), DoorID = _ac.DoorIds[0].ToString() };
            Assert.True(new SearchAccessGroupDAL().Delete(new List<DeleteAccessGroupDM> { entry }).IsSucceed);
            Assert.Equal(1, AccessControlFixture.Count(GroupDoors, group.AccessGroupID));
            Assert.Equal(1, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_ACCESSGROUP WHERE ACGID = ?", group.AccessGroupID));
            new SearchAccessGroupDAL().Delete(new[] { group.AccessGroupID });
        }
    }
}
