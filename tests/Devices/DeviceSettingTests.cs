using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Functions;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // Device setting jobs on a controller registered as the controller form saves it (RegDeviceDAL), on a site whose
    // communication server is the UsClient stand-in: inputs and reader points saved and sent from their forms, the
    // controller's settings read back from the controller form's Receive, the cardholders a controller holds imported by
    // the cardholder sync, the settings Send Data offers, and the restart and anti-passback commands of the sync form.
    [Collection("config.xml")]
    public partial class DeviceSettingTests : IClassFixture<EnterpriseFixture>
    {
        private static int Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object v in values) p.Add(new OleDbParameter("p", v is int ? OleDbType.Integer : OleDbType.VarWChar)).Value = v;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        private static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(form, null);
            }
            throw new MissingFieldException(name);
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length && (args.Length == 0 || args[0] == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])))
                .Invoke(form, args);
        }

        // A site and loop of their own, a C34 controller on them saved as the controller form saves it, and the site's
        // connection to the stand-in.
        private static DeviceDM Controller(short site, string type = "C34", int address = 1)
        {
            Scalar("DELETE FROM T_SYS_SITE WHERE SITEID = ?", (int)site);
            Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE, IPADDRESS, IPPORT) VALUES (?, ?, 1, '127.0.0.1', '7001')", (int)site, "Site " + site);
            Scalar("DELETE FROM T_SYS_LOOP WHERE LOOPID = ?", (int)site);
            Scalar("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, ACTIVE, SITEID, COMMTYPE) VALUES (?, ?, 1, ?, 'CMT1')", (int)site, "Loop " + site, (int)site);
            var device = new DeviceDM();
            foreach (var property in typeof(DeviceDM).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite) property.SetValue(device, "0", null);
            device.SiteId = site;
            device.LoopId = site;
            device.DeviceSection = type.Substring(0, 1);
            device.DeviceType = type;
            device.DoorType = "2";
            device.DeviceAddress = address;
            device.DeviceName = "Ctrl " + Guid.NewGuid().ToString("N").Substring(0, 8);
            device.Active = 1;
            Assert.True(new RegDeviceDAL().Save(device).IsSucceed);
            device.DeviceIdx = device.DeviceId;

            SysVariable.ServerConnectionManager.Remove(site);
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "7001", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            return device;
        }

        // The site's connection closed and its site and loop rows removed (a site saved later takes the highest id).
        private static void Release(short site)
        {
            SysVariable.ServerConnectionManager.Remove(site);
            Scalar("DELETE FROM T_SYS_SITE WHERE SITEID = ?", (int)site);
            Scalar("DELETE FROM T_SYS_LOOP WHERE LOOPID = ?", (int)site);
        }

        private static List<List<KeyValuePair<string, string>>> Kept(short site, string table)
        {
            var tables = (IDictionary)typeof(SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UsClientServer.Device(site, site, 1));
            return tables.Contains(table) ? (List<List<KeyValuePair<string, string>>>)tables[table] : new List<List<KeyValuePair<string, string>>>();
        }

        private static void Choose(Form form, DeviceDM device)
        {
            Field<UltraCombo>(form, "cmbSite").Value = device.SiteId;
            Field<UltraCombo>(form, "cmbLoop").Value = device.LoopId;
            Field<UltraCombo>(form, "cmbDevice").Value = device.DeviceIdx;
        }

        [Fact]
        public void AnInputShowsItsStoredTypeIsRenamedSavedAndSentAndOneWithoutItsFloorIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 141;
            DeviceDM device = Controller(site);
            int blfId = Scalar("SELECT MIN(BLFID) FROM SA_SYS_BUILDING_FLOOR");
            var messages = new List<string>();
            string typeShown = null;

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegInputForm { MenuId = "Menu_RegIn" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    Call(form, "GetDeviceInData", (object)5);
                    typeShown = Field<UltraComboEditor>(form, "cmbType").Text;
                    Field<UltraTextEditor>(form, "txbInpName").Text = "Lobby sensor";
                    Field<UltraCombo>(form, "cmbBldFld").Value = null;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    Field<UltraCombo>(form, "cmbBldFld").Value = blfId;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                }
                return 0;
            });
            Release(site);

            Assert.Equal("General", typeShown);
            Assert.Contains(messages, m => m.Contains(SysVariable.Localizer.GetLocalizedForm("Cmn_BuildingFloor")));
            Assert.Contains(messages, m => m.Contains("Lobby sensor"));
            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Info_Send_Succeed").Message, messages.Last());
            Assert.Equal(15, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ?", device.DeviceIdx));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ? AND INPUTNO = 5 AND INPUTNAME = 'Lobby sensor' AND BLFID = ?", device.DeviceIdx, blfId));
            // The controller holds each input's output times (index 01-15) and the inputs' time schedules (21).
            Assert.All(new[] { "01", "05", "15", "21" }, i => Assert.Contains(Kept(site, "InoutTable"), r => r.Exists(p => p.Key == "IndexNo" && p.Value == i)));
        }

        [Fact]
        public void TheInputFormsReceiveWindowShowsCaptionsNotControlNamesAndDeletesAnInput()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 157;
            DeviceDM device = Controller(site);

            string[] shown = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegInputForm { MenuId = "Menu_RegIn" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    VisitorRegistrationTests.Press(form, "Tool_Receive");
                    using (Form received = Application.OpenForms.OfType<RegInputReceiveForm>().Single())
                    {
                        Call(received, "GetDeviceInData", (object)5);
                        VisitorRegistrationTests.Press(received, "Tool_Delete");
                        // The window shows the controller's site and loop, as the door Receive window does, and is no larger than
                        // the input form (it kept its designer size, 1371x1062, off a 1280x1024 screen).
                        return new[] { received.Text, Field<Control>(received, "lblSite").Text, Field<UltraGrid>(received, "grdIn").DisplayLayout.Bands[0].Columns["INPUTNAME"].Header.Caption,
                                       Field<UltraCombo>(received, "cmbSite").Text, Field<UltraCombo>(received, "cmbLoop").Text, (received.Width <= form.Width && received.Height <= form.Height).ToString() };
                    }
                }
            });
            Release(site);

            Assert.Equal(new[] { SysVariable.Localizer.GetLocalizedForm("Menu_RegInputReceive"), SysVariable.Localizer.GetLocalizedForm("Cmn_Site"), SysVariable.Localizer.GetLocalizedForm("Cmn_InputName"), "Site " + site, "Loop " + site, "True" }, shown);
            Assert.Equal(new[] { 14, 0 }, new[] { Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ?", device.DeviceIdx), Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ? AND INPUTNO = 5", device.DeviceIdx) });
        }

        [Fact]
        public void AReaderPointsOutputTimeIsSavedAndSent()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 142;
            DeviceDM device = Controller(site);
            var messages = new List<string>();

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegReaderPointForm { MenuId = "Menu_RegReader" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    Call(form, "GetDeviceInData", (object)16);
                    Field<UltraComboEditor>(form, "uCmbOutput01").Value = "05";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            Release(site);

            Assert.Contains(messages, m => m.Contains(SysVariable.Localizer.GetLocalizedForm("Cmn_InputNo")));
            Assert.Equal(new[] { 16, 17, 18, 19 }, SysVariable.QueryHelper.FillDataTable("SELECT INPUTNO FROM STD_SYS_DEVICE_READERPOINT WHERE DEVICEIDX = " + device.DeviceIdx + " ORDER BY INPUTNO").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal(5, Scalar("SELECT OUTPUTTIME FROM STD_SYS_DEVICE_READERPOINT_OUT WHERE DEVICEIDX = ? AND INPUTNO = 16 AND OUTPUTNO = 1", device.DeviceIdx));
            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Info_Send_Succeed").Message, messages.Last());
            Assert.Contains(Kept(site, "InoutTable"), r => r.Exists(p => p.Value == "16") && r.Exists(p => p.Value.StartsWith("0500")));
        }

        [Fact]
        public void ANetworkInputAndReaderPointShowTheirAddressAndPort()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 164;
            DeviceDM device = Controller(site);
            var shown = new List<string>();

            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                Scalar("UPDATE T_SYS_DEVICE_IN SET INPUTITEM = 'NETWORK', IP = '10.0.0.5', PORT = 4005 WHERE DEVICEIDX = ? AND INPUTNO = 5", device.DeviceIdx);
                using (var form = new RegInputForm { MenuId = "Menu_RegIn" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    Call(form, "GetDeviceInData", (object)5);
                    shown.Add(Field<UltraTextEditor>(form, "tbxIP").Text);
                    shown.Add(Field<UltraTextEditor>(form, "tbxPort").Text);
                }
                using (var form = new RegReaderPointForm { MenuId = "Menu_RegReader" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    Scalar("UPDATE STD_SYS_DEVICE_READERPOINT SET INPUTITEM = 'NETWORK', IP = '10.0.0.16', PORT = 4016 WHERE DEVICEIDX = ? AND INPUTNO = 16", device.DeviceIdx);
                    Call(form, "GetDeviceInData", (object)16);
                    shown.Add(Field<UltraTextEditor>(form, "tbxIP").Text);
                    shown.Add(Field<UltraTextEditor>(form, "tbxPort").Text);
                }
                return 0;
            });
            Release(site);

            Assert.Equal(new[] { "10.0.0.5", "4005", "10.0.0.16", "4016" }, shown);
        }

        [Fact]
        public void TheControllerFormsReceiveReadsTheControllerAndKeepsWhatItRead()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 143;
            DeviceDM device = Controller(site);
            var messages = new List<string>();
            Assert.True(SysVariable.ServerConnectionManager.GetConnection(site).SetAntipassback("C34", site, 1, "2").Succeed);

            string antipassback = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegDeviceForm { MenuId = "Menu_RegDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Field<UltraCombo>(form, "DataViewGridCombo").Value = device.DeviceIdx;
                    VisitorRegistrationTests.Press(form, "Tool_Receive");
                    using (Form received = Application.OpenForms.OfType<RegDeviceReceiveForm>().Single())
                    {
                        VisitorRegistrationTests.Press(received, "Tool_Receive");
                        // Each value stands right of its label, level with it, on its own tab (as in the controller form).
                        foreach (string[] shown in new[] { new[] { "lblDescription", "tbxDescription", "tabBasicSetting" }, new[] { "lblDeviceType", "cmbDeviceType", "tabBasicSetting" },
                            new[] { "lblProductName", "tbxProductName", "tabBasicSetting" }, new[] { "lblArmDisarmUsed", "cmbArmDisarm", "tabInOutSetting" }, new[] { "lblVerifyLevel", "uNum_VerifyLevel", "tabBioSetting" } })
                        {
                            Control label = Field<Control>(received, shown[0]), value = Field<Control>(received, shown[1]);
                            Control page = value.Parent;
                            while (page != null && !(page is Infragistics.Win.UltraWinTabControl.UltraTabPageControl)) page = page.Parent;
                            Assert.Equal(shown[2], page?.Name);
                            ((Infragistics.Win.UltraWinTabControl.UltraTabPageControl)page).Tab.Selected = true;
                            Application.DoEvents();
                            System.Drawing.Rectangle l = page.RectangleToClient(label.Parent.RectangleToScreen(label.Bounds)), v = page.RectangleToClient(value.Parent.RectangleToScreen(value.Bounds));
                            Assert.True(Math.Abs(l.Top + l.Bottom - v.Top - v.Bottom) <= 8 && l.Right <= v.Left && v.Left - l.Right < 20, shown[0] + " " + l + ", " + shown[1] + " " + v);
                        }
                        return Func.ConvStr(Field<UltraComboEditor>(received, "cmbAntipassback").Value);
                    }
                }
            });
            Release(site);

            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Info_Rsv_Succeed").Message, messages.Last());
            // The ITDC family counts its anti-passback modes from 1, the form from 0.
            Assert.Equal("1", antipassback);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_OPTION WHERE DEVICEIDX = ? AND OPTIONCONFIG = 'ControllerVersion' AND OPTIONVALUE = '1.00'", device.DeviceIdx));
        }

        [Fact]
        public void CardholdersHeldInAControllerAreImported()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 145;
            DeviceDM device = Controller(site);
            string card = new Random().Next(10000000, 99999999).ToString();
            Assert.True(SysVariable.ServerConnectionManager.GetConnection(site).RegisterCardToiTDC(site, 1, "C34", card, "1234", "01", "01", "00", "00", "1", "1", "0", "0", "0").Succeed);
            var messages = new List<string>();

            int compared = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new Jalrevio.Enterprise.Management.SyncData.SyncCardholderForm { MenuId = "Menu_SyncCardHolder" })
                {
                    form.Show();
                    Application.DoEvents();
                    var tree = Field<Infragistics.Win.UltraWinTree.UltraTree>(form, "treeKind_C");
                    Func<Infragistics.Win.UltraWinTree.TreeNodesCollection, Infragistics.Win.UltraWinTree.UltraTreeNode> find = null;
                    find = nodes => nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => ((DeviceCommDM)n.Tag).DeviceIDX == device.DeviceIdx ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    find(tree.Nodes).CheckedState = CheckState.Checked;
                    Field<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "optDirection_C").CheckedIndex = 1;
                    Call(form, "btnSearch_C_Click", null, EventArgs.Empty);
                    int rows = Field<UltraGrid>(form, "grdSync_C").Rows.Count;
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                    return rows;
                }
            });
            Release(site);

            // The card held in the controller and its missing database side, then the cardholder saved under it.
            Assert.Equal(2, compared);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM C_PSN_CARDHOLDER P JOIN C_PSN_CARDHOLDER_CARD C ON C.PSNID = P.PSNID WHERE C.PSCCARDNO = ? AND P.PSNNO = ?", card, card));
        }

        [Fact]
        public void SendDataOffersTheSettingsOfTheControllersModels()
        {
            DataTable items = new DeviceCommDAL().GetAllConfigList(new[] { "C34", "C51" });

            Assert.Equal(new[] { "1", "2", "3", "4", "6", "7", "8", "13", "14", "28", "32", "35", "29" }, items.Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["POLISTCD"])));
            Assert.Superset(new HashSet<string> { "5", "6", "35" }, new HashSet<string>(new DeviceCommDAL().GetAllConfigList(new[] { "C10" }).Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["POLISTCD"]))));
            Assert.Empty(new DeviceCommDAL().GetAllConfigList(new string[0]).Rows);
        }

        [Fact]
        public void ARestartAndAnAntipassbackResetReachTheController()
        {
            const short site = 144;
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "7001", "", "test");
            new ConnectionManager().Add(connection);
            Assert.True(connection.Connect());

            Assert.True(connection.RestartController("C34", 1, 1).Succeed);
            Assert.True(connection.InitialzeAPB("C34", 1, 1).Succeed);
        }

        [Fact]
        public void AControllersDoorsHaveTheirDoorContactAndRelayInOutputMonitoring()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 147;
            DeviceDM device = Controller(site);
            Scalar("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME, ICNGROUPID) VALUES (?, 1, 'Door A', 2), (?, 2, 'Door B', 2)", device.DeviceIdx, device.DeviceIdx);
            DataRow[] doors = new Jalrevio.Enterprise.Monitoring.OutputMonitoring.OutStatusDAL().GetDoorLockData().Select("SITEID = " + site, "INPUTID");
            Scalar("DELETE FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = ?", device.DeviceIdx);
            Release(site);

            Assert.Equal(new[] { "1 1", "3 3" }, doors.Select(d => d["INPUTID"] + " " + d["OUTPUTID"]).ToArray());
        }

        // A controller's stored keypad input mode and usage code shown by the controller form each in its own field.
        [Fact]
        public void TheControllerFormShowsTheStoredKeypadInputModeAndUsageCodeInTheirOwnFields()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 171;
            DeviceDM device = Controller(site);
            Scalar("UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = '2' WHERE DEVICEIDX = ? AND OPTIONCODE = 'Keypad Input Mode'", device.DeviceIdx);
            Scalar("UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = '7' WHERE DEVICEIDX = ? AND OPTIONCODE = 'Keypad Input Usage Code'", device.DeviceIdx);
            string[] shown = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegDeviceForm { MenuId = "Menu_RegDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Field<UltraCombo>(form, "DataViewGridCombo").Value = device.DeviceIdx;
                    return new[] { Func.ConvStr(Field<UltraComboEditor>(form, "cmbKeypadInputMode").Value), Func.ConvStr(Field<UltraNumericEditor>(form, "uNum_KeypadInputUsageCode").Value) };
                }
            });
            Release(site);

            Assert.Equal(new[] { "2", "7" }, shown);
        }

        [Fact]
        public void AnEventsPriorityAndSaveTypeAndTheVoiceSettingsOnTheControllerFormAreStoredShownAgainAndSentAnotherControllerKeepsItsOwnAndNewOffersTheFreeAddresses()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 163;
            DeviceDM other = Controller(site, "C11", 2);
            DeviceDM device = Controller(site, "C10");
            DeviceDM lift = Controller(site, "C33", 5), reader = Controller(site, "B30", 6);
            Func<RegDeviceForm> open = () =>
            {
                var form = new RegDeviceForm { MenuId = "Menu_RegDevice" };
                form.Show();
                Application.DoEvents();
                Field<UltraCombo>(form, "DataViewGridCombo").Value = device.DeviceIdx;
                return form;
            };
            var messages = new List<string>();
            string reopened = null;
            string shown = CardHolderTests.WithMessages(messages, () =>
            {
                // A saved lift controller and biometric reader are in the form's list and open again, the reader's fingerprint
                // page usable and the lift page off after the lift.
                using (RegDeviceForm form = open())
                    reopened = string.Join(",", new[] { lift, reader }.Select(d => { Field<UltraCombo>(form, "DataViewGridCombo").Value = d.DeviceIdx; return Field<UltraTextEditor>(form, "tbxDeviceName").Text + ":" + Field<Control>(form, "tabFormatSetting").Enabled + Field<Control>(form, "tabLiftSetting").Enabled; }));
                using (RegDeviceForm form = open())
                {
                    ListBox events = Field<ListBox>(form, "lbxeventList");
                    ((Infragistics.Win.UltraWinTabControl.UltraTabPageControl)events.Parent.Parent.Parent).Tab.Selected = true;
                    events.SelectedIndex = 16;
                    Field<Button>(form, "btnRight").PerformClick();
                    UltraGrid saveTypes = Field<UltraGrid>(form, "gridEventSave");
                    saveTypes.ActiveRow = saveTypes.Rows[16];
                    Field<UltraComboEditor>(form, "cmbSaveType").Value = "1";
                    Field<UltraComboEditor>(form, "cmbVoiceMode").Value = "07";
                    Field<UltraComboEditor>(form, "cmbVoiceDescription").Value = "0";
                    Field<UltraComboEditor>(form, "cmbDuressMode").Value = "1";
                    Field<UltraNumericEditor>(form, "uNum_DuressPassword").Value = 4321;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                using (RegDeviceForm form = open())
                {
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                    string first = string.Join(",", Field<ListBox>(form, "lbxpriorityList").Items.Cast<DeviceEventDM>().Select(e => e.AlarmName))
                        + "|" + Field<UltraComboEditor>(form, "cmbVoiceMode").Text + "|" + Field<UltraComboEditor>(form, "cmbVoiceDescription").Text
                        + "|" + Field<UltraNumericEditor>(form, "uNum_DuressPassword").Enabled + " " + Field<UltraNumericEditor>(form, "uNum_DuressPassword").Value;
                    // A C11 (which the model list leaves out), picked in the same form, shows its events and saves its own (no) priorities and save types.
                    Field<UltraCombo>(form, "DataViewGridCombo").Value = other.DeviceIdx;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    string lists = first + "|" + Field<ListBox>(form, "lbxpriorityList").Items.Count + "|" + Field<ListBox>(form, "lbxeventList").Items.Count;
                    // New after a loaded controller: the address opens again, empty, and offers the loop's free addresses only.
                    VisitorRegistrationTests.Press(form, "Tool_New");
                    UltraComboEditor address = Field<UltraComboEditor>(form, "cmbDeviceID");
                    string opened = lists + "|" + address.ReadOnly + "|" + address.Items[0].DataValue + "|" + address.Text;
                    // A C34 picked after the C10 and C11 offers its own door list.
                    Field<UltraComboEditor>(form, "cmbDeviceSection").Value = "C";
                    Field<UltraComboEditor>(form, "cmbDeviceType").Value = "C34";
                    return opened + "|" + string.Join(",", Field<UltraComboEditor>(form, "cmbDoorType").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                }
            });
            Release(site);

            Assert.Equal(lift.DeviceName + ":FalseTrue," + reader.DeviceName + ":TrueFalse", reopened);
            Assert.Equal("Door forced open|07|Disable|True 4321|0|22|False|3||2 Door,3 Door,4 Door", shown);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_ALARM WHERE DEVICEIDX = ? AND (PRIORITY = 1 OR SAVETYPE <> 0)", other.DeviceIdx));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_ALARM WHERE DEVICEIDX = ? AND EVENTID = 17 AND PRIORITY = 1 AND SAVETYPE = 1", device.DeviceIdx));
            // Event 17 takes the controller's priority and save slot 20.
            Assert.Contains(Kept(site, "PriorityEvent"), r => r[0].Value == new string('0', 19) + "1" + new string('0', 44));
            Assert.Contains(Kept(site, "ImageEvent"), r => r[0].Value == new string('0', 19) + "1" + new string('0', 44));
            // The volume goes as one character under function C, the voice description under D.
            Assert.Contains(Kept(site, "FunctionSetting"), r => r[0].Value == "C" && r[1].Value == "7");
            Assert.Contains(Kept(site, "FunctionSetting"), r => r[0].Value == "D" && r[1].Value == "0");
        }
    }
}
