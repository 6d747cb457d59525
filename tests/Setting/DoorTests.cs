using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Functions;
using Xunit;

namespace Jalrevio.Tests
{
    // Doors of a controller: what the door form saves for a new controller (its model and door count taken from the
    // controller, as RegDoorForm prepares them) is found again as the form reloads it after the save.
    [Collection("config.xml")]
    public class DoorTests : IClassFixture<EnterpriseFixture>
    {
        private static T Field<T>(Form form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        private static RegDoorForm Open(int deviceIdx)
        {
            var form = new RegDoorForm { MenuId = "Menu_RegDoor" };
            form.Show();
            Application.DoEvents();
            form.DataViewGridCombo.Value = deviceIdx;
            return form;
        }

        // A C34's two doors named in the door form, with the Plan left as it is and door 2's reader type empty, are saved
        // as the form gathers them (its Save first checks the free licence's door count, past in the shared database);
        // opened again, the form shows each door in its own tab, and its Receive window the controller's two doors;
        // then a controller with no door chosen in the device combo shows empty door tabs.
        [Fact]
        public void BothDoorsOfAControllerAreSavedAndShownAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DeviceDM device = NewController();
            DeviceDM empty = NewController();
            string name = "Door " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] shown = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (RegDoorForm form = Open(device.DeviceId))
                {
                    Assert.True(Field<UltraTabControl>(form, "uTab").Tabs[1].Enabled);
                    Field<UltraTextEditor>(form, "tbxDoorName1").Text = name + "a";
                    Field<UltraTextEditor>(form, "tbxDoorName2").Text = name + "b";
                    Field<UltraCombo>(form, "cmbBuildingFloor1").Value = "1";
                    Field<UltraCombo>(form, "cmbBuildingFloor2").Value = "1";
                    Field<UltraTextEditor>(form, "utxt_ReaderName_In_1").Text = "In a";
                    Field<UltraTextEditor>(form, "utxt_ReaderName_In_2").Text = "In b";
                    object door = typeof(RegDoorForm).GetMethod("GetDoorData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { device.DeviceId });
                    Assert.True(new RegDoorDAL().Save((DoorDM)door).IsSucceed);
                }
                using (RegDoorForm form = Open(device.DeviceId))
                {
                    VisitorRegistrationTests.Press(form, "Tool_Receive");
                    string received2;
                    using (Form received = Application.OpenForms.OfType<RegDoorReceiveForm>().Single())
                        received2 = Field<UltraTextEditor>(received, "tbxDoorName2").Text;
                    string[] doors = { Field<UltraTextEditor>(form, "tbxDoorName2").Text, Field<UltraTextEditor>(form, "utxt_ReaderName_In_2").Text, received2 };
                    Field<UltraCombo>(form, "cmbDeviceName").Value = empty.DeviceId;
                    return doors.Concat(new[] { Field<UltraTextEditor>(form, "tbxDoorName1").Text, Field<UltraTextEditor>(form, "tbxDoorName2").Text,
                                                Field<UltraTextEditor>(form, "utxt_ReaderName_In_1").Text, Func.ConvStr(Field<UltraCombo>(form, "cmbDeviceName").Value) }).ToArray();
                }
            });
            Assert.Equal(new[] { name + "b", "In b", name + "b", "", "", "", empty.DeviceId.ToString() }, shown);
        }

        // Both doors saved, then the form reopened, door 1 renamed and saved again: the stored doors are updated in place,
        // so their DOORIDs (named by access groups, areas, plans) stay as they were.
        [Fact]
        public void ASecondSaveKeepsBothDoorIds()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DeviceDM device = NewController();
            Func<string, bool> save = (rename) => CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (RegDoorForm form = Open(device.DeviceId))
                {
                    Field<UltraTextEditor>(form, "tbxDoorName1").Text = rename;
                    Field<UltraTextEditor>(form, "tbxDoorName2").Text = "Door b";
                    Field<UltraCombo>(form, "cmbBuildingFloor1").Value = "1";
                    Field<UltraCombo>(form, "cmbBuildingFloor2").Value = "1";
                    object door = typeof(RegDoorForm).GetMethod("GetDoorData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { device.DeviceId });
                    return new RegDoorDAL().Save((DoorDM)door).IsSucceed;
                }
            });
            Func<string> ids = () => string.Join(",", new RegDoorDAL().GetDeviceDoorList(device.DeviceId).Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["DOORID"])));
            Assert.True(save("Door a"));
            string first = ids();
            Assert.True(save("Door a2"));
            Assert.Equal(first, ids());
            Assert.Equal("Door a2", Func.ConvStr(new RegDoorDAL().SelectDoorList(int.Parse(first.Split(',')[0])).Rows[0]["DOORNAME"]));
        }

        // Door 1's out reader set to a biometric reader (a B30 saved as the controller form saves it) and saved; the form
        // opened again shows that biometric reader, and a second save from it keeps the reader's BioReader option.
        [Fact]
        public void AReopenedDoorKeepsItsBiometricOutReader()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DeviceDM device = NewController();
            DeviceDM bio = NewController("B30");
            Func<bool, object> save = (choose) => CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (RegDoorForm form = Open(device.DeviceId))
                {
                    Field<UltraTextEditor>(form, "tbxDoorName1").Text = "Lobby";
                    Field<UltraCombo>(form, "cmbBuildingFloor1").Value = "1";
                    if (choose)
                    {
                        Field<UltraComboEditor>(form, "uCmb_ReaderUse_Out_1").SelectedIndex = 1;
                        Field<UltraComboEditor>(form, "uCmb_ReaderType_Out_1").Value = "BIO";
                        Field<UltraComboEditor>(form, "uCmb_BioReader_Out_1").Value = bio.DeviceId;
                    }
                    object shown = Field<UltraComboEditor>(form, "uCmb_BioReader_Out_1").Text;
                    object door = typeof(RegDoorForm).GetMethod("GetDoorData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { device.DeviceId });
                    Assert.True(new RegDoorDAL().Save((DoorDM)door).IsSucceed);
                    return shown;
                }
            });
            save(true);
            Assert.Equal(bio.DeviceName, save(false));
            Assert.Equal(bio.DeviceId, Func.ConvInt(new RegDoorDAL().GetDeviceDoorReader(device.DeviceId).Rows[0]["BioReader_2"]));
        }

        // Each picture column of the door icon drop-downs is headed by its own state: lock-open pictures under "Lock, open",
        // unlock-close pictures under "Unlock, closed". A door icon group picked shows each state's picture (state n is n
        // pixels wide) in its own box: state 2 (unlocked, closed) under "Unlock, closed", state 3 (locked, open) under
        // "Lock, open".
        [Fact]
        public void TheIconDropDownsHeadEachPictureByItsOwnState()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Icon " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int group = NewDoorIconGroup(name);
            try
            {
                using (RegDoorForm form = Open(NewController().DeviceId))
                {
                    var columns = Field<UltraCombo>(form, "cmbIcon4").DisplayLayout.Bands[0].Columns;
                    Assert.Equal(SysVariable.Localizer.GetLocalizedForm(new[] { "Cmn_LockOpen", "Cmn_UnlockClose" }),
                        new[] { columns["LOCKOPENIMAGE"].Header.Caption, columns["UNLOCKCLOSEIMAGE"].Header.Caption });

                    Field<UltraCombo>(form, "cmbIcon1").Value = group;
                    Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { "picLockClose1", "picUnlockClose1", "picLockOpen1", "picUnlockOpen1" }
                        .Select(box => ((System.Drawing.Image)Field<UltraPictureBox>(form, box).Image).Width).ToArray());
                }
            }
            finally
            {
                Execute("DELETE FROM SA_OPT_ICON WHERE ICNGROUPID = ?", group);
                Execute("DELETE FROM SA_OPT_ICON_GROUP WHERE ICNGROUPID = ?", group);
                Execute("DELETE FROM SA_OPT_ICON_IMAGE WHERE ICNFILENAME LIKE ?", name + "%");
            }
        }

        private static void Execute(string sql, params object[] values)
        {
            var p = new Jalrevio.Data.QueryHelper.OleDbParamList();
            foreach (object value in values)
                p.Add(new System.Data.OleDb.OleDbParameter("p", value is string ? System.Data.OleDb.OleDbType.VarWChar
                    : value is byte[] ? System.Data.OleDb.OleDbType.Binary : System.Data.OleDb.OleDbType.Integer)).Value = value;
            SysVariable.QueryHelper.ExecuteNonQuery(sql, p);
        }

        // A door icon group (type D1) as the icon registration stores it, its state n picture n pixels wide.
        private static int NewDoorIconGroup(string name)
        {
            Execute("INSERT INTO SA_OPT_ICON_GROUP (ICNDEFAULT, ICNTYPE, ICNGROUPNAME) VALUES ('0', 'D1', ?)", name);
            int group = Func.ConvInt(SysVariable.QueryHelper.FillDataTable("SELECT ICNGROUPID FROM SA_OPT_ICON_GROUP WHERE ICNGROUPNAME = '" + name + "'").Rows[0][0]);
            for (int state = 1; state <= 4; state++)
            {
                byte[] png;
                using (var bitmap = new System.Drawing.Bitmap(state, 1))
                using (var stream = new System.IO.MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    png = stream.ToArray();
                }
                Execute("INSERT INTO SA_OPT_ICON_IMAGE (ICNIMAGE, ICNFILELENGTH, ICNFILENAME) VALUES (?, ?, ?)", png, png.Length, name + state);
                Execute("INSERT INTO SA_OPT_ICON (ICNGROUPID, ICNIMAGEID, ICNSTATE) SELECT ?, ICNIMAGEID, ? FROM SA_OPT_ICON_IMAGE WHERE ICNFILENAME = ?", group, state, name + state);
            }
            return group;
        }

        // A C16 with two doors, its readers switched on ("-" off) in the order given: whichever goes first, each reader on
        // takes the number after the reader on before it (door 1's entry, door 1's exit, door 2's entry, door 2's exit),
        // so no two share one.
        [Fact]
        public void TheReadersOfAC16sTwoDoorsAreNumberedApart()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            int device = NewController("C16").DeviceId;
            Func<string[], int[]> numbers = (steps) =>
            {
                using (RegDoorForm form = Open(device))
                {
                    foreach (string step in steps)
                        Field<UltraComboEditor>(form, "uCmb_ReaderUse_" + step.TrimStart('-')).SelectedIndex = step.StartsWith("-") ? 0 : 1;
                    return new[] { "In_1", "Out_1", "In_2", "Out_2" }
                        .Select(r => Func.ConvInt(Field<UltraNumericEditor>(form, "unumReaderID_" + r).Value)).ToArray();
                }
            };
            Assert.Equal(new[] { 1, 2, 3, 4 }, numbers(new[] { "Out_1", "In_2", "Out_2" }));
            Assert.Equal(new[] { 1, 2, 3, 4 }, numbers(new[] { "In_2", "Out_2", "Out_1" }));
            Assert.Equal(new[] { 1, 2, 0, 3 }, numbers(new[] { "In_2", "-In_2", "Out_1", "Out_2" }));
            Assert.Equal(new[] { 1, 0, 2, 3 }, numbers(new[] { "In_2", "-In_2", "Out_2", "In_2" }));
        }

        // The reader combo made for one controller lists that controller's readers only.
        [Fact]
        public void TheReaderComboOfAControllerListsItsReadersOnly()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DeviceDM device = NewController();
            DeviceDM other = NewController();
            foreach (DeviceDM d in new[] { device, other })
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, READERID, READERNAME) VALUES (" + d.DeviceId + ", 1, '" + d.DeviceName + "')");
            string[] listed = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var combo = new UltraCombo())
                {
                    Jalrevio.Enterprise.Functions.Control.ControlData.MakeReaderCombo(combo, device.DeviceId.ToString());
                    return ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["READERNAME"])).ToArray();
                }
            });

            Assert.Equal(new[] { device.DeviceName }, listed);
        }

        // A C34 (or the model given) saved as the controller form saves it, on site and loop 9.
        private static DeviceDM NewController(string type = "C34")
        {
            var device = new DeviceDM();
            foreach (var property in typeof(DeviceDM).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite) property.SetValue(device, "0", null);
            device.SiteId = 9;
            device.LoopId = 9;
            device.DeviceSection = type.Substring(0, 1);
            device.DeviceType = type;
            device.DoorType = "2";
            device.DeviceAddress = new Random().Next(1, 255);
            device.DeviceName = "Ctrl " + Guid.NewGuid().ToString("N").Substring(0, 8);
            device.Active = 1;
            Assert.True(new RegDeviceDAL().Save(device).IsSucceed);
            return device;
        }

        [Fact]
        public void DoorOfANewControllerIsSavedAndReloaded()
        {
            DeviceDM device = NewController();
            DataRow controller = new RegDeviceDAL().GetDeviceList(device.DeviceId).Rows[0];

            var door = new DoorDM();
            foreach (var property in typeof(DoorDM).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite) property.SetValue(door, "0", null);
            door.SiteId = 9;
            door.LoopId = 9;
            door.DeviceId = door.DeviceIDX = device.DeviceId;
            door.DeviceType = Func.ConvStr(controller["DEVICETYPE"]);
            door.DoorType = Func.ConvInt(controller["DOORTYPE"]);
            door.DoorName = "Door " + Guid.NewGuid().ToString("N").Substring(0, 8);
            door.BuildingFloorId = 1;
            door.InReader = door.ReaderID1 = 1;
            door.OutReader = door.ReaderID2 = 2;
            door.ReaderUse_In_1 = "1";
            door.ReaderName_In_1 = "In";
            door.DoorName2 = door.DoorName3 = door.DoorName4 = "";

            Assert.True(new RegDoorDAL().Save(door).IsSucceed);
            DataTable doors = new RegDoorDAL().GetDeviceDoorList(device.DeviceId);
            DataRow stored = new RegDoorDAL().SelectDoorList(Func.ConvInt(doors.Rows[0]["DOORID"])).Rows[0];
            Assert.Equal(new object[] { door.DoorName, 1, 1, 2 },
                new object[] { Func.ConvStr(stored["DOORNAME"]), Func.ConvInt(stored["BLFID"]), Func.ConvInt(stored["INREADER"]), Func.ConvInt(stored["OUTREADER"]) });
        }
    }
}
