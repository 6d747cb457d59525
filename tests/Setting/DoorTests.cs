using System;
using System.Data;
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
        [Fact]
        public void DoorOfANewControllerIsSavedAndReloaded()
        {
            var device = new DeviceDM();
            foreach (var property in typeof(DeviceDM).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite) property.SetValue(device, "0", null);
            device.SiteId = 9;
            device.LoopId = 9;
            device.DeviceSection = "C";
            device.DeviceType = "C34";
            device.DoorType = "2";
            device.DeviceAddress = new Random().Next(1, 255);
            device.DeviceName = "Ctrl " + Guid.NewGuid().ToString("N").Substring(0, 8);
            device.Active = 1;
            Assert.True(new RegDeviceDAL().Save(device).IsSucceed);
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
